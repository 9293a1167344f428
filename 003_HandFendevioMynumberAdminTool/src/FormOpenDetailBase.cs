/*
 * Shows one opened data file in a grid and lets the user save, delete rows or change its password.
 * The constructors pick a grid control by the file's extension, or a debug control, dock it in the
 * fill panel and give it the CipherDataManager. The manager's save-state changes go to the
 * overridable ChangeSaveState. Load locks the grid for read-only data and lists the rows, Shown
 * focuses the first row and closing stores the column layout. Save and delete run on a
 * DialogProgressMynumber worker that copies NUMBER1, calls SaveDataTable and then cipherD.Save;
 * afterwards temporary files are deleted and MessageMan reports the outcome.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCipher;
using System.Threading;

namespace Hand.Fendevio.MynumberAdminTool
{
    public partial class FormOpenDetailBase : FormBase
    {
        /// <summary>
        /// Set only by the constructors that take a manager, so after the parameterless constructor
        /// it is null; Load tests it for null before the read-only check.
        /// </summary>
        protected CipherDataManager cipherD;
        /// <summary>
        /// The grid control chosen in the constructor; every handler here works through its
        /// ultraGridDataList.
        /// </summary>
        protected UserControlDataListDetailBase userControlDataListDetailBase1;
        /// <summary>
        /// While this is false, Shown puts the first row into edit mode.
        /// </summary>
        protected bool isDebugMode = false;
        /// <summary>
        /// Read by the single-argument constructor to decide whether cell edits drive the delete
        /// button.
        /// </summary>
        protected bool isDeleteMode = false;
       
        /// <summary>完了ログ書き込み</summary>
        public event Event_PasswordLog onComplete_PasswordLog;

        /// <summary>
        /// Raised after a finished delete with true, the copy of NUMBER1 taken before deleting,
        /// every row left in NUMBER1, the product type and the manager.
        /// </summary>
        public delegate void After_MynumberTableSave(bool Delete_, DataTable BeforeMyNumberTable_, DataRow[] AfterMyNumberRow_, ProductType Type_, CipherDataManager C);
        public event After_MynumberTableSave onAfter_MynumberTableSave;

        /// <summary>
        /// Builds only the designer controls; no grid control or manager is attached, so the grid
        /// steps in Load and Shown are skipped.
        /// </summary>
        public FormOpenDetailBase()
        {
            InitializeComponent();
        }

        public FormOpenDetailBase(CipherDataManager cipherD_)
        {
            InitializeComponent();

            cipherD = cipherD_;
            // Lets a subclass override of ChangeSaveState react when the manager reports a change
            // of save state.
            cipherD.ChangeSaveState += new CipherDataManager.InvokeChangeSaveState(ChangeSaveState);

            // The extension is compared exactly, so case matters: "a.mhotei" gets the Hotei
            // control, while "a.MHOTEI" falls to the default base control.
            switch (Path.GetExtension(cipherD.FilePath))
            {
                case ".mhotei":
                    userControlDataListDetailBase1 = new UserControlDataListDetailHotei();
                    break;
                case ".mgenka":
                    userControlDataListDetailBase1 = new UserControlDataListDetailGenka();
                    break;
                case ".mshohi":
                    userControlDataListDetailBase1 = new UserControlDataListDetailShohi();
                    break;
                case ".msozok":
                    userControlDataListDetailBase1 = new UserControlDataListDetailSozok(isDebugMode);
                    break;
                case ".mshotok":
                    userControlDataListDetailBase1 = new UserControlDataListDetailShotoku();
                    break;
                default:
                    userControlDataListDetailBase1 = new UserControlDataListDetailBase();
                    break;
            }

            // Docking and adding to panel1 here, before Load, lets the grid fill the area above
            // the bottom button bar.
            userControlDataListDetailBase1.Dock = DockStyle.Fill;
            panel1.Controls.Add(userControlDataListDetailBase1);

            // Gives the control the data it lists and later writes back in SaveDataTable.
            userControlDataListDetailBase1.CipherD = cipherD;

            // Only in delete mode does editing a cell, such as a selection check, update the
            // delete button.
            if(isDeleteMode)
                userControlDataListDetailBase1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);

            // The read-only banner is shown exactly when the manager reports read-only data.
            labelReadOnly.Visible = cipherD.IsReadOnly;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cipherD_"></param>
        public FormOpenDetailBase(CipherDataManager cipherD_, bool isDelete_, bool isDebug_)
        {
            InitializeComponent();

            cipherD = cipherD_;
            cipherD.ChangeSaveState += new CipherDataManager.InvokeChangeSaveState(ChangeSaveState);

            // The debug control is used only when viewing, not deleting, with debug on. Every
            // other combination picks a control by extension, as the other constructor does,
            // except that the Sozok control is built without a debug argument.
            if (isDelete_ == false && isDebug_ == true)
            {
                userControlDataListDetailBase1 = new UserControlDataListDetailDebug();
            }
            else
            {
                switch (Path.GetExtension(cipherD.FilePath))
                {
                    case ".mhotei":
                        userControlDataListDetailBase1 = new UserControlDataListDetailHotei();
                        break;
                    case ".mgenka":
                        userControlDataListDetailBase1 = new UserControlDataListDetailGenka();
                        break;
                    case ".mshohi":
                        userControlDataListDetailBase1 = new UserControlDataListDetailShohi();
                        break;
                    case ".msozok":
                        userControlDataListDetailBase1 = new UserControlDataListDetailSozok();
                        break;
                    case ".mshotok":
                        userControlDataListDetailBase1 = new UserControlDataListDetailShotoku();
                        break;
                    default:
                        userControlDataListDetailBase1 = new UserControlDataListDetailBase();
                        break;
                }
            }

            userControlDataListDetailBase1.Dock = DockStyle.Fill;
            panel1.Controls.Add(userControlDataListDetailBase1);

          
            userControlDataListDetailBase1.CipherD = cipherD;

            // In delete mode, any cell edit in the grid recomputes whether delete is allowed.
            if(isDelete_) userControlDataListDetailBase1.ultraGridDataList.AfterCellUpdate += new CellEventHandler(ultraGridDataList_AfterCellUpdate);

            labelReadOnly.Visible = cipherD.IsReadOnly;

        }

        /// <summary>
        /// Enables delete when GetSelectData returns at least one id. For example, checking one row
        /// gives a count of 1 and enables the button, and unchecking it gives 0 and disables it.
        /// </summary>
        void ultraGridDataList_AfterCellUpdate(object sender, CellEventArgs e)
        {
            buttonDelete.Enabled = 0 < userControlDataListDetailBase1.GetSelectData().Count;
        }
        
        #region ● メソッド

        /// <summary>
        /// 補助情報が変更された際に呼ばれるデリゲート
        /// </summary>
        protected virtual void ChangeSaveState()
        {
        }
        #endregion

        #region ● イベント

        /// <summary>
        /// For read-only data, every band-0 column becomes NoEdit, rows allow extended selection
        /// and the save, password and delete buttons are disabled. Column settings are then loaded,
        /// the rows are listed, and the message manager is passed to the control.
        /// </summary>
        private void FormOpenDetailBase_Load(object sender, EventArgs e)
        {
            if (cipherD != null && cipherD.IsReadOnly)
            {
                //セルの編集を不可とする
                foreach (UltraGridColumn col in userControlDataListDetailBase1.ultraGridDataList.DisplayLayout.Bands[0].Columns)
                    col.CellActivation = Activation.NoEdit;

                userControlDataListDetailBase1.ultraGridDataList.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;

                buttonSave.Enabled = false;
                buttonPassword.Enabled = false;
                buttonDelete.Enabled = false;
            }

            if (userControlDataListDetailBase1 != null)
            {
                userControlDataListDetailBase1.LoadColumnSetting();
                userControlDataListDetailBase1.ListupData();

                userControlDataListDetailBase1.MessageMan = MessageMan;
            }

            this.Refresh();
        }

        /// <summary>
        /// Focuses the grid. Outside debug mode, and when there are rows, it activates row 0's
        /// "DeleteDate" cell and enters edit mode, so the grid must have a column with that key.
        /// </summary>
        private void FormOpenDetailBase_Shown(object sender, EventArgs e)
        {
            if (userControlDataListDetailBase1 != null)
            {
                userControlDataListDetailBase1.ultraGridDataList.Focus();

                if (isDebugMode == false && userControlDataListDetailBase1.ultraGridDataList.Rows.Count > 0)
                {
                    userControlDataListDetailBase1.ultraGridDataList.ActiveCell = userControlDataListDetailBase1.ultraGridDataList.Rows[0].Cells["DeleteDate"];

                    userControlDataListDetailBase1.ultraGridDataList.PerformAction(UltraGridAction.EnterEditMode);
                }
            }
        }

        private void FormOpenDetailBase_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stores the column layout that LoadColumnSetting restores on the next Load.
            userControlDataListDetailBase1.SaveColumnSetting();
        }

        private void FormOpenDetailBase_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Alt+S acts only when the manager reports unsaved changes,
            // and then it calls the control's CheckInputData, not SaveProc.
            if (e.KeyCode == Keys.Escape)//閉じる
            {
                this.Close();
                return;
            }
            if (e.KeyCode == Keys.S && e.Alt && cipherD.Modified) //保存
            {
                this.userControlDataListDetailBase1.CheckInputData();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        protected bool SaveProc()
        {
            DataTable _BeforeDataTable = null;
            // Commits any cell still being edited into the data source, so the copy and the save
            // include it.
            userControlDataListDetailBase1.ultraGridDataList.UpdateData();

            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                bool _result = true;
                bool _saveFinish = false;

                _dialog.Text = "データを保存しています";
                _dialog.AutoProgress = 100;//ログなしのため、１００進む。
                _dialog.SetNextStopPosition(80);
                // The worker must set DialogResult on every path to end ShowDialog: OK on success
                // or on an error kept in Threadexception, and Cancel when the thread was aborted.
                _dialog.Worker = (ParameterizedThreadStart)delegate(object e)
                {
                    try
                    {
                        //比較用の変更前のデータテーブルをコピー
                        _BeforeDataTable = cipherD.T.Tables["NUMBER1"].Copy();

                        string _message = string.Format(@"データ保存中・・・");
                        _dialog.SetFileName(_message);

                        // The control writes its rows into the manager's tables before the manager
                        // saves the file, so this order must be kept.
                        userControlDataListDetailBase1.SaveDataTable();
                        cipherD.Save();
                        
                        // _result is still true inside the worker, so _saveFinish becomes true
                        // only when SaveDataTable and Save both returned without throwing.
                        _saveFinish = _result;
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException _ex)
                    {
                        if (Utility.IsExistThreadAbortException(_ex)) _dialog.DialogResult = DialogResult.Cancel;
                        else
                        {
                            _dialog.Threadexception = _ex;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        LambdaException _lambdaException = new LambdaException("", ex);
                        _dialog.Threadexception = _lambdaException;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                };

                // A Cancel result, from an abort, clears _result.
                _result &= (_dialog.ShowDialog() != DialogResult.Cancel);

                // Temporary files are removed whatever the outcome, before any message is shown.
                cipherD.TemporaryFileDelete();

                // 例外処理
                if (_dialog.Threadexception != null)
                {
                    // Reports the error under the "保存" label and marks the save as failed.
                    ExceptionProcAtSave(_dialog.Threadexception, "保存");
                    _result = false;
                }

                // A finished save wins over a failed result: if Save completed but the dialog
                // still ended with Cancel, _result is set back to true.
                if (_saveFinish)
                {
                    _result = true;
                }

                if (_result == false)
                    return false;

                // Even after success, a file missing at FilePath is reported with N54 and counts
                // as failure.
                if (File.Exists(cipherD.FilePath) == false)
                {
                    MessageMan.MessageShow("N54", "保存", "");
                    return false;
                }

                MessageMan.MessageShow("N59", "保存", "", "（ファイル名：" + Path.GetFileName(cipherD.FilePath) + "）",
                    "\r\n\r\nファイル名：" + Path.GetFileName(cipherD.FilePath),
                    "\r\nパス名：" + Path.GetDirectoryName(cipherD.FilePath));
                    
                // Clearing Modified after the success message stops Alt+S from doing anything
                // until new edits are made.
                cipherD.Modified = false;

                return true;
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveProc();
        }

        /// <summary>
        /// 保存時のエラー
        /// </summary>
        /// <param name="ex_"></param>
        /// <param name="arg_">保存・削除</param>
        private void ExceptionProcAtSave(LambdaException ex_, string arg_)
        {
            // The exception's judgment gives a message code, and an empty code shows nothing. M17
            // shows N55 and exits the application. M18 to M21 become N54, N56, N57 and N58, and
            // any other code is shown as it is.
            string _messageResult = ex_.JudgmentException(ExceptionSituation.ExecutionType);
            if (_messageResult == "") return;
            switch (_messageResult)
            {
                case "M17":
                    MessageMan.MessageShow("N55", arg_, "", ex_.GetExceptionDetailString());
                    System.Windows.Forms.Application.Exit();
                    return;
                case "M18":
                    _messageResult = "N54";
                    break;
                case "M19":
                    _messageResult = "N56";
                    break;
                case "M20":
                    _messageResult = "N57";
                    break;
                case "M21":
                    _messageResult = "N58";
                    break;
            }
            MessageMan.MessageShow(_messageResult, arg_, ex_.GetExceptionDetailString());
        }

       

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            DataTable _BeforeDataTable = null;
            // Ids of the selected rows; with none selected nothing happens.
            List<string> _selectData = userControlDataListDetailBase1.GetSelectData();
            if (_selectData.Count < 1) return;

            // 削除確認メッセージ
            string _deleteComment = "";
            // Only .mhotei files add the note about dependants to the confirmation, and deleting
            // goes ahead only when the answer is "N53Yes".
            if (Path.GetExtension(cipherD.FilePath) == ".mhotei")
                _deleteComment = "※社員のマイナンバーを削除すると、\r\n\u3000その扶養親族のマイナンバーも併せて削除されます";

            string _messageResult = MessageMan.MessageShow("N53", _deleteComment);
            if (_messageResult != "N53Yes") return;

            //データの削除
            using (DialogProgressMynumber _dialog = new DialogProgressMynumber())
            {
                bool _result = true;
                bool _saveFinish = false;

                _dialog.Text = "データを削除しています";
                _dialog.AutoProgress = 100;//ログなしのため、１００進む。
                _dialog.SetNextStopPosition(80);
                _dialog.Worker = (ParameterizedThreadStart)delegate(object arg)
                {
                    try
                    {
                        //比較用の変更前のデータテーブルをコピー
                        _BeforeDataTable = cipherD.T.Tables["NUMBER1"].Copy();

                        string _message = string.Format(@"データ削除中・・・");
                        _dialog.SetFileName(_message);

                        foreach (string item in _selectData)
                        {
                            // Rows are looked up by mynumber_id. An id with no match is skipped,
                            // and only the first match is removed.
                            DataRow[] _deteleRow = cipherD.T.Tables["NUMBER1"].Select("mynumber_id = '" + item + "'");
                            if (_deteleRow.Length == 0) continue;

                            switch (cipherD.Procuct)
                            {
                                case ProductType.Hotei:
                                    // For Hotei, a row with an empty parent_id is top-level, and
                                    // every row whose parent_id equals its mynumber_id is removed
                                    // first. For example, deleting "A" also removes the rows with
                                    // parent_id "A". If such a dependant was selected too, its
                                    // later lookup finds nothing and is skipped.
                                    if (_deteleRow[0]["parent_id"].ToString() == "")
                                    {//本人なら、扶養親族も全部削除する。
                                        DataRow[] _hukusos = cipherD.T.Tables["NUMBER1"].Select(
                                            "parent_id = '" + _deteleRow[0]["mynumber_id"].ToString() + "'");
                                        foreach (DataRow _hukuso in _hukusos)
                                            cipherD.T.Tables["NUMBER1"].Rows.Remove(_hukuso);
                                    }
                                    break;
                                case ProductType.Shohi:
                                    break;
                            }
                            cipherD.T.Tables["NUMBER1"].Rows.Remove(_deteleRow[0]);
                        }
                          
                        userControlDataListDetailBase1.SaveDataTable();

                        cipherD.Save();

                        _saveFinish = _result;
                        _dialog.SetPosition(100);
                        _dialog.DialogResult = DialogResult.OK;
                    }
                    catch (LambdaException _ex)
                    {
                        if (Utility.IsExistThreadAbortException(_ex)) _dialog.DialogResult = DialogResult.Cancel;
                        else
                        {
                            _dialog.Threadexception = _ex;
                            _dialog.DialogResult = DialogResult.OK;
                        }
                    }
                    catch (ThreadAbortException)
                    {
                        _dialog.DialogResult = DialogResult.Cancel;
                    }
                    catch (Exception ex)
                    {
                        LambdaException _lambdaException = new LambdaException("", ex);
                        _dialog.Threadexception = _lambdaException;
                        _dialog.DialogResult = DialogResult.OK;
                    }
                };

                // As in SaveProc, a Cancel result clears _result, and a finished delete sets it
                // true again below.
                _result &= (_dialog.ShowDialog() != DialogResult.Cancel);

                cipherD.TemporaryFileDelete();

                // 例外処理
                if (_dialog.Threadexception != null)
                {
                    ExceptionProcAtSave(_dialog.Threadexception, "削除");
                    _result = false;
                }

                if (_saveFinish)
                {
                    _result = true;

                    // Raised only when the worker finished. It passes the pre-delete copy and a
                    // Select() of every remaining row.
                    onAfter_MynumberTableSave(true, _BeforeDataTable, cipherD.T.Tables["NUMBER1"].Select(), cipherD.Procuct, cipherD);
                }

                if (_result == false)
                    return;

                if (File.Exists(cipherD.FilePath) == false)
                {
                    MessageMan.MessageShow("N54", "削除", "");
                    return;
                }

                MessageMan.MessageShow("N59", "削除", "選択された", "", "", "");

            }

            //戻して
            buttonDelete.Enabled = false;

            // Reached only on success; the early returns leave the button state and the list as
            // they were.
            userControlDataListDetailBase1.ListupData();
        }

        private void buttonPassword_Click(object sender, EventArgs e)
        {
            // If the work directory check fails, the form closes without opening the dialog.
            if (!Utility.CheckWorkDirectory(Path.GetDirectoryName(cipherD.FilePath), MessageMan))
            {
                this.Close();
                return;
            }

            // The dialog gets this form's help, its log event, its error handler and its directory
            // check.
            using (DialogPasswordChange _dialog = new DialogPasswordChange(cipherD, ConfigManager.Setting.IsTooltipShow))
            {
                _dialog.ShowHelpPDF += MgmtHelp.HelpMain;
                //ログ
                _dialog.onEvent_PasswordLog += onComplete_PasswordLog;
                // Binds the one-argument ExceptionProcAtSave, which reports password-change errors
                // with P00.
                _dialog.ExceptionProcAtSave += ExceptionProcAtSave;
                _dialog.MessageManagerLambda = MessageMan;
                _dialog.CheckMynumberWorkDirectory += CheckMynumberWorkDirectory;

                _dialog.Icon = this.Icon;

                _dialog.ShowDialog();
            }
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            // Opens help for this form's name at HELP_INDEX.
            MgmtHelp.HelpMain(this.Name, HELP_INDEX);
        }

        private void ExceptionProcAtSave(LambdaException ex_)
        {
            MessageMan.MessageShow("P00", "パスワード変更の際にエラーが発生しました", ex_.Message);
        }

        private bool CheckMynumberWorkDirectory(string checkDirectory_, WorkDirectoryType wdType_, MessageManager messageMan_, bool isNew_, bool isLocal = true)
        {
            // Fits the dialog's check signature by passing only the directory and message manager
            // to Utility.CheckWorkDirectory; the other arguments do not affect the result.
            return Utility.CheckWorkDirectory(checkDirectory_, messageMan_);
        }
        #endregion
    }
}
