/*
 * Turns the shared open-data form into a delete screen: it enables file deletion, check boxes and
 * the button panel, allows multi-selection on load and relabels the Open tool for per-person
 * deletion.
 */
using System;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class FormDelete : FormOpenBase
    {
        public FormDelete()
        {
            InitializeComponent();
            CanFileDelete = true;
            userControlDataList1.Check.IsUse = true;
            userControlDataList1.IsUseButtonPanel = true;
        }

        private void FormDelete_Load(object sender, EventArgs e)
        {
            userControlDataList1.MultiSelect = true;
            ultraToolbarsManager1.Tools["Open"].SharedProps.Caption = "各人別に削除(&O)";
            ultraToolbarsManager1.Tools["Open"].SharedProps.ToolTipText = "データを開いてマイナンバーを個々に削除します";
        }
    }
}
