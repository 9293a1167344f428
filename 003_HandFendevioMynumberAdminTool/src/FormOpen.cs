/*
 * Sets up a data list form for viewing records, turning off the list's check feature and button
 * panel so a row is chosen by double-clicking it. Both constructors run the designer layout first
 * and then the same list setup; the flag version also passes its value to the base form.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Hand.Fendevio.Common;

namespace Hand.Fendevio.MynumberAdminTool
{
  public class FormOpen : FormOpenBase
  {
    //------------------------------------------------------------
    #region フォーム

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public FormOpen()
    {
      // フォームの初期化
      InitializeComponent();

      // データリスト
      userControlDataList1.Check.IsUse = false;
      userControlDataList1.IsUseButtonPanel = false;
      // InitializeComponent must run before this, because the list control has to exist before its
      // settings change.
      userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(userControlDataList1_DataSelected);
    }

    /// <summary>
    /// コンストラクタ
    /// </summary>
    /// <param name="isDebug_"></param>
    public FormOpen(bool isDebug_)
      : base(isDebug_)
    {
      // フォームの初期化
      InitializeComponent();

      // データリスト
      userControlDataList1.Check.IsUse = false;
      userControlDataList1.IsUseButtonPanel = false;
      // Same setup as the parameterless constructor, so any change must be made in both.
      userControlDataList1.DoubleClickDataSelected += new UserControlDataList.DoubleClickDataSelectedHandler(userControlDataList1_DataSelected);
    }

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // InitializeComponent never assigns components, so it stays null and this branch is skipped.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #endregion
		//------------------------------------------------------------
    #region Windows フォーム デザイナで生成されたコード

    /// <summary>
    /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディタで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
      this.SuspendLayout();
      // 
      // ultraToolbarsManager1
      // 
      this.ultraToolbarsManager1.MenuSettings.ForceSerialization = true;
      this.ultraToolbarsManager1.ToolbarSettings.ShowToolTips = Infragistics.Win.DefaultableBoolean.True;

			this.userControlDataList1.Size = new Size(984, 600);

      // FormOpen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.ClientSize = new System.Drawing.Size(984, 663);
      this.Name = "FormOpen";
      this.Text = "データの確認";
      ((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    #region フィールド

    /// <summary>
    /// コンテナ
    /// </summary>
    private IContainer components;

    #endregion

  }
}
