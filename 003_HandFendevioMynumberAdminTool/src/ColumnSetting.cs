/*
 * Holds the display settings of one grid column as plain get/set properties and can copy them all
 * onto another instance. Later in this document, MynumberDataCollection walks a list of these for
 * each record. A column with a non-empty Format and IsUse set gets the decoded text in the cell
 * named by Key. An IsCheckBox column gets the inverse of IsUse instead. No property checks or
 * reacts to its value. Deriving from Component lets a designer host the class, and
 * DesignTimeVisible(false) keeps it off the design surface.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// 列の設定を保持するクラス
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ColumnSetting : System.ComponentModel.Component
    {
        // 列のキー
        private string _key = "";
        // 列の並び順
        private int no;
        // 表見出し
        private string _caption = "";
        // 表示形式
        private string _format = "";
        // 使用
        private bool _isUse = true;
        // デフォルト表示
        private bool _isDefaultVisible = true;
        // 非表示時に列選択肢を非表示にする
        private bool excludeFromColumnChooser = false;
        // 文字型で入力する時の許可文字列数
        private int strCount = 10;
        // 表示画面上の左から何番目にくるか　０はじまり
        private int visiblePosition = -1;
        // グループ化の際にグループ行のにおけるグループ値が格納される列の位置
        private int groupNo = -1;

        /// <summary>
        /// Created only by InitializeComponent and released in Dispose; Dispose skips it while it
        /// is null.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用　アプリ導入時のデフォルトを指定(表示しないのにしておくと不整合おきた場合なにもみえなくなるので注意)
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool IsUse
        {
            // Besides display, this flag decides whether MynumberDataCollection fills the column
            // from Format at all.
            get { return _isUse; }
            set { _isUse = value; }
        }
        /// <summary>
        /// デフォルト表示　アプリ導入時のデフォルトを指定
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool IsDefaultVisible
        {
            get { return _isDefaultVisible; }
            set { _isDefaultVisible = value; }
        }
        /// <summary>
        /// 非表示時に列選択肢を非表示にする
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ExcludeFromColumnChooser
        {
            get { return excludeFromColumnChooser; }
            set { excludeFromColumnChooser = value; }
        }
        /// <summary>
        /// 対象データ内容の左右の寄せ
        /// </summary>
        [System.ComponentModel.DefaultValue(Infragistics.Win.HAlign.Left)]
        public HAlign TextHAlign
        {
            get { return _textHAlign; }
            set { _textHAlign = value; }
        }
        /// <summary>
        /// Has no initializer, so it starts at the enum's zero value; the DefaultValue attribute
        /// above only steers the designer and sets nothing at run time.
        /// </summary>
        private HAlign _textHAlign;

        /// <summary>
        /// グリッドヘッダ上に表示するラベルの指定
        /// </summary>
        public Label Label
        {
            get { return _label; }
            set { _label = value; }
        }
        private Label _label = null;

        /// <summary>
        /// 表示内容がチェックボックスかどうか
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsCheckBox
        {
            get { return isCheckBox; }
            set { isCheckBox = value; }
        }
        private bool isCheckBox = false;

        /// <summary>
        /// グリッドヘッダからソートした時の既定値
        /// </summary>
        [System.ComponentModel.DefaultValue(Infragistics.Win.UltraWinGrid.SortIndicator.None)]
        public SortIndicator DefaultSort
        {
            get { return defaultSort; }
            set { defaultSort = value; }
        }
        /// <summary>
        /// Starts at None. Like the other DefaultValue attributes here, the one above only tells
        /// the designer which value it may omit.
        /// </summary>
        private SortIndicator defaultSort = SortIndicator.None;

        /// <summary>
        /// 文字型の編集における入力可能文字数　計算処理のために使用
        /// </summary>
        public int StrCount
        {
            // Starts at 10 from the field initializer. No range check is made, so zero or negative
            // counts are stored as given.
            get { return this.strCount; }
            set { strCount = value; }
        }

        /// <summary>
        /// ポジションに関係なく正しく並び替えるかどうか
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsParticularSort
        {
            get { return isParticularSort; }
            set { isParticularSort = value; }
        }
        private bool isParticularSort = false;

        /// <summary>
        /// All fields keep their initializer values: VisiblePosition and GroupNo start at -1,
        /// StrCount at 10, IsUse and IsDefaultVisible at true, DefaultSort at None and the strings
        /// at empty.
        /// </summary>
        public ColumnSetting() { }

        /// <summary>
        /// 列の識別キー
        /// </summary>
        public string Key
        {
            get
            {
                return _key;
            }
            set
            {
                _key = value;
            }
        }
        /// <summary>
        /// 列の並び順
        /// </summary>
        public int No
        {
            get
            {
                return no;
            }
            set
            {
                no = value;
            }
        }
        /// <summary>
        /// 表見出し
        /// </summary>
        public string Caption
        {
            get
            {
                return _caption;
            }
            set
            {
                _caption = value;
            }
        }
        /// <summary>
        /// 表示形式
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        public string Format
        {
            // When Format is null or empty, MynumberDataCollection leaves this column's cell
            // unset. Otherwise it passes Format with the record to Utility.FieldFormatDecode.
            get
            {
                return _format;
            }
            set
            {
                _format = value;
            }
        }

        /// <summary>
        /// 表示画面上の左から何番目にくるか　０はじまり
        /// </summary>
        public int VisiblePosition
        {
            get
            {
                return visiblePosition;
            }
            set
            {
                // Starts at -1 from the initializer; the setter takes any int without comparing it
                // to the number of columns.
                visiblePosition = value;
            }
        }

        /// <summary>
        /// グループ化の際にグループ行のにおけるグループ値が格納される列の位置
        /// </summary>
        [System.ComponentModel.DefaultValue(-1)]
        public int GroupNo
        {
            get
            {
                return groupNo;
            }
            set
            {
                groupNo = value;
            }
        }

        /// <summary>
        /// 長さ
        /// </summary>
        public decimal Length
        {
            get
            {
                return length;
            }
            set
            {
                // Backed by a decimal that starts at 0; the value is stored without any check.
                length = value;
            }
        }
        private decimal length;

        /// <summary>
        /// オブジェクトを他のオブジェクトにコピーする
        /// </summary>
        /// <param name="dest_">コピー先オブジェクト</param>
        public void CopyTo(ColumnSetting dest_)
        {
            // Overwrites every settable property of dest_ through its setters, so afterwards the
            // two agree field by field. The components container is not touched. A null dest_
            // throws NullReferenceException at the first assignment, before anything is copied.
            dest_.Key = this._key;
            dest_.No = this.no;
            dest_.Caption = this._caption;
            dest_.Format = this._format;
            dest_.IsUse = this._isUse;
            dest_.IsDefaultVisible = this._isDefaultVisible;
            dest_.ExcludeFromColumnChooser = this.excludeFromColumnChooser;
            dest_.TextHAlign = this._textHAlign;
            dest_.Label = this._label;
            dest_.IsCheckBox = this.isCheckBox;
            dest_.DefaultSort = this.defaultSort;
            dest_.StrCount = this.strCount;
            // Reads the property rather than the field, but the getter returns that same field, so
            // the copied value is identical.
            dest_.IsParticularSort = this.IsParticularSort;
            dest_.VisiblePosition = this.visiblePosition;
            dest_.GroupNo = this.groupNo;
            dest_.Length = this.length;
        }

        #region Component Designer generated code

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, when disposing is true. A
            // finalizer-driven call runs only the base cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナ サポートに必要なメソッドで、コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
