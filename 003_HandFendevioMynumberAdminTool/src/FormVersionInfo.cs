using System;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// バージョン情報
    /// </summary>
    public partial class FormVersionInfo : FormBase
    {
        public FormVersionInfo()
        {
            InitializeComponent();

            labelProductName.Text = Program.PRODUCTNAME;
            labelVersion.Text = "Version " + Program.VERSION;
            labelCopyright.Text = "Copyright (C) " + Program.COPYRIGHT_YEAR + " All Rights Reserved.";
            // Builds three lines split by Environment.NewLine, each a file name and its version
            // separated by a full-width space.
            labelDLLVersion.Text = "FendevioCommon2.dll　" + FendevioCommonDLLVersion + Environment.NewLine
                + "FendevioCipher.dll　" + FendevioCipherDLLVersion + Environment.NewLine
                + "FendevioLogCSV.dll　" + FendevioLogCSVDLLVersion;
        }

        // 共通DLLのバージョン
        public static string FendevioCommonDLLVersion
        {
            // Each property calls that library's own VersionClass.GetVersion on every read;
            // nothing is cached.
            get { return Hand.Fendevio.FendevioCommon2.VersionClass.GetVersion(); }
        }

        // 暗号DLLのバージョン
        public static string FendevioCipherDLLVersion
        {
            get { return Hand.Fendevio.FendevioCipher.VersionClass.GetVersion(); }
        }

        // CSVログDLLのバージョン
        public static string FendevioLogCSVDLLVersion
        {
            get { return Hand.Fendevio.FendevioLog.VersionClass.GetVersion(); }
        }

        /// <summary>
        /// Sets no DialogResult; the designer makes this button both AcceptButton and CancelButton,
        /// so Enter and Esc also close the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
