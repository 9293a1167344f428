/*
 * Main menu window of the management tool. The constructor reads command-line flags, then Load
 * fills configManager and mynumberConfigManager, applies the visual style, and runs the
 * environment checks and log setup. Any failing step closes the form and stops the rest. Shown
 * then asks for the start password and runs the library version and update check, which may start
 * an external updater and close this form. Each menu button reloads the data settings and opens a
 * modal sub-form that shares messageManager1, whose dialogs return the ID of the clicked button.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Runtime.InteropServices;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioCipher;
using System.Windows.Forms;
using System.ComponentModel;
using System.Management;

namespace Hand.Fendevio.MynumberAdminTool {
	/// <summary>
	/// FormMenu の概要の説明です。
	/// </summary>
	public class FormMenu : FormBase {
		/// <summary>
		/// Assigned in FormMenu_Load from the shared instance and saved again in
		/// FormMenu_FormClosed; it is null before Load runs.
		/// </summary>
		private ConfigManager configManager;
		/// <summary>
		/// Reloaded at the start of the data, backup and log handlers so each one reads the folders
		/// as currently stored.
		/// </summary>
		private MynumberConfigManager mynumberConfigManager;
		/// <summary>
		/// Set when the command line reports the result of a previous update; FendevioUpdateShow
		/// then reports that result first, and clears the flag after a clean success.
		/// </summary>
		private bool isNoUpdate = false;
		/// <summary>
		/// Meaningful only while isNoUpdate is true: true for UPDATEFINISH, false for an argument
		/// containing UPDATEFAILED.
		/// </summary>
		private bool isUpdateSuccess = false;
		/// <summary>
		/// Text after the first '=' of the UPDATEFAILED argument; when non-empty it replaces the
		/// DLL name in the N26 message.
		/// </summary>
		private string updateErrorMessage = "";
		/// <summary>
		/// Taken from a ServerURL argument and passed unchanged to FormDownload.
		/// </summary>
		private string serverURL = "";
		/// <summary>
		/// When set, " true" is appended to the updater's argument string.
		/// </summary>
		private bool updateTestMode = false;
		/// <summary>
		/// Set by the exact argument DEBUGCHU; passed to FormOpen and makes btnSystem visible.
		/// </summary>
		private bool isDebugMode = false;

		// プロダクトタイプ
		public static ProductType ProductType {
			// Always MynumberManage; passed to FormDownload and stored on mynumberConfigManager
			// during Load.
			get { 
				return ProductType.MynumberManage; 
			}
		}

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// FormMenu のコンストラクタです。
		/// </summary>
		public FormMenu() {
			// Must run before the loop, because the DEBUGCHU case writes to btnSystem, which it
			// creates.
			InitializeComponent();

			// Every argument is tested against every rule, so one argument can set more than one
			// flag. Example: "UPDATEFAILED=abc" sets isNoUpdate true, isUpdateSuccess false and
			// updateErrorMessage "abc".
			foreach (string arg in System.Environment.GetCommandLineArgs()) {
				if (arg == "UPDATEFINISH") {
					isNoUpdate = true;
					isUpdateSuccess = true;
				} else if (arg.IndexOf("UPDATEFAILED") >= 0) {
					isNoUpdate = true;
					isUpdateSuccess = false;
					string[] temp = arg.Split('=');
					// "UPDATEFAILED" with no '=' leaves updateErrorMessage empty, so N26 falls
					// back to the DLL name text.
					if (temp.Length > 1) {
						this.updateErrorMessage = temp[1];
					}
				}

				// Substring match; an argument without '=' makes the index throw, the catch
				// ignores it, and serverURL stays as it was.
				if (arg.IndexOf("ServerURL") >= 0) {
					try {
						this.serverURL = arg.Split('=')[1];
					} catch { }
				}

				if (arg.IndexOf("UpdateTestMode") >= 0) {
					this.updateTestMode = true;
				}

				// Exact match, unlike the substring tests above.
				if (arg == "DEBUGCHU") {
					this.isDebugMode = true;
					this.btnSystem.Visible = true;
				}
			}

			// useUserOverride false makes number and date formatting follow the plain ja-JP
			// culture and ignore user changes to regional settings.
			System.Threading.Thread.CurrentThread.CurrentCulture =
				new System.Globalization.CultureInfo("ja-JP", false);

			// Hidden whatever the arguments are, so its handler is reachable only if other code
			// shows the button.
			btnlogBR.Visible = false;
		}

		private void FormMenu_Load(object sender, System.EventArgs e) {
			// Skips all runtime setup when the form is hosted by the designer.
			if (this.DesignMode) {
				return;
			}
			try {
				this.configManager = ConfigManager.GetInstance();

				this.configManager.Load();

				//マイナンバー専用の設定ファイルファイル管理
				this.mynumberConfigManager = MynumberConfigManager.GetInstance();
				this.mynumberConfigManager.Load();
				// ProductType is set after Load so the following Save writes it back together with
				// the loaded settings.
				this.mynumberConfigManager.ProductType = ProductType.MynumberManage;

				string strDataDir = mynumberConfigManager.Setting.DataDirectory;
				string strLogDir = mynumberConfigManager.Setting.LogDirectory;
				this.mynumberConfigManager.Save(false);

				// Must precede MyNumberLogFirstSetting and the log event handler, which show their
				// messages through MessageMan.
				MessageMan = messageManager1;
				MessageManager.IsTooltipShow = this.ConfigManager.Setting.IsTooltipShow;

				AppStyleLoad();

				// Each check closes the form itself and returns false; Load stops at the first
				// failure in the order resolution, drive, user, log setup. The help file name is
				// set only when all of them pass.
				if (!this.ResolutionCheck()) {
					return;
				}

				if (!this.DriveCheck()) {
					return;
				}

				if (!this.LoginUserCheck()) {
					return;
				}

				if (!MyNumberLogFirstSetting()) {
					return;
				}

				ShowHelp.pdfName = "MynumberKanri1.pdf";
			} catch (Exception ex) {
				// An exception from any step above, including a non-LambdaException from the log
				// setup, shows N01 with its text and closes the form.
				if (!this.DesignMode) {
					messageManager1.MessageShow("N01", ex.Message);
					this.Close();
				}
				return;
			}

			try {
				// Reached only when every check passed; a leftover UpdateTemp folder is removed
				// recursively, and a failure to remove it is ignored.
				string UpdateTempPath = Path.Combine(Application.StartupPath, "UpdateTemp");
				if (Directory.Exists(UpdateTempPath)) {
					Directory.Delete(UpdateTempPath, true);
				}
			} catch
			{ }
		}

		private void FormMenu_Shown(object sender, System.EventArgs e) {
			if (this.DesignMode) {
				return;
			}

			// If the password dialog is cancelled, the form is closed and no update check runs.
			// FendevioUpdateShow(false) still checks library versions, but it opens the download
			// page only when the IsUpdatePageShow setting is on. Exceptions are ignored.
			try {
				if (this.PasswordCheck()) {
					this.FendevioUpdateShow(false);
				}
			} catch {
			}
		}
		/// <summary>
		/// Builds the 23 log list column definitions in display order, with the last argument
		/// running 0 to 22; the fifth argument is true for items 0–9, 15 and 16 and false for the
		/// rest. It then creates the shared log objects and connects the access-message event.
		/// Returns false only when the user declines to continue without the log folder.
		/// </summary>
		private bool MyNumberLogFirstSetting() {
			try {

				//マイナンバー管理ログ一覧初期設定
				FendevioMyNumberLogSearch.IsLogListItems = new System.Collections.Generic.List<FendevioMyNumberLogSearch.LogListItems>();
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("処理年月日・時刻", "処理年月日", "ProcDate", "ProcDate", true, 0));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("処理年月日・時刻", "処理時刻", "ProcTime", "ProcTime", true, 1));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("ユーザー名", "ユーザー名", "UserName", "UserName", true, 2));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("製品名", "製品名", "PgName", "PgName", true, 3));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("版", "版", "Ban", "Ban", true, 4));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("税目", "税目", "Zeimoku", "Zeimoku", true, 5));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("№", "№", "JigyoshaNo", "JigyoshaNo", true, 6));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("氏名又は事業者名", "氏名又は事業者名", "JigyoshaName", "JigyoshaName", true, 7));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("年分等", "年分等", "Nen", "Nen", true, 8));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("申告(提出)区分", "申告(提出)区分", "Shinkokukubun", "Shinkokukubun", true, 9));

				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("帳票名", "帳票名", "PrintName", "PrintName", false, 10));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("魔法陣データのファイル名", "魔法陣データのファイル名", "FendevioDataName", "FendevioDataName", false, 11));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("マイナンバーデータのファイル名", "マイナンバーデータのファイル名", "MyNumberDataName", "MyNumberDataName", false, 12));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("番号登録者数", "番号登録者数", "TolokuSu", "TolokuSu", false, 13));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("直近の削除予定日", "直近の削除予定日", "DeleteYotei", "DeleteYotei", false, 14));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("処理区分", "処理区分", "ProcKubun", "ProcKubun", true, 15));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("処理結果", "処理結果", "Result", "Result", true, 16));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("取込CSVファイル名", "取込CSVファイル名", "CsvName", "CsvName", false, 17));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("保存先変更前フォルダ", "保存先変更前フォルダ", "BeforeFolder", "BeforeFolder", false, 18));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("保存先変更後フォルダ", "保存先変更後フォルダ", "AfterFolder", "AfterFolder", false, 19));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("バックアップ(リストア)元フォルダ", "バックアップ(リストア)元フォルダ", "MotoFolder", "MotoFolder", false, 20));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("バックアップ(リストア)先フォルダ", "バックアップ(リストア)先フォルダ", "SakiFolder", "SakiFolder", false, 21));
				FendevioMyNumberLogSearch.IsLogListItems.Add(new FendevioMyNumberLogSearch.LogListItems("ローカル／クラウド", "ローカル／クラウド", "Cloud", "Cloud", false, 22));

				// The log list and log control are static, so this replaces any instances created
				// before and every form reads these ones.
				Fendevio.FendevioLog.FendevioLogControl.IsFendevioMyNumberLogList = new Fendevio.FendevioLog.FendevioMyNumberLogList(false, 9, string.Empty);
				FendevioLog.FendevioLogControl.IsFendevioLogControl = new Fendevio.FendevioLog.FendevioLogControl(false, 9, string.Empty);
				FendevioLog.FendevioLogControl.IsFendevioLogControl.IsDebug = this.configManager.Setting.IsDebugMode;

				// Routes access-state changes reported by the log control to
				// IsFendevioLogControl_ExecAcsessMessage so they appear as dialogs on this form.
				FendevioLog.FendevioLogControl.IsFendevioLogControl.ExecAcsessMessage += new Fendevio.FendevioLog.FendevioLogControl.onAcsessMessage(IsFendevioLogControl_ExecAcsessMessage);
				FendevioLog.FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = this.mynumberConfigManager.GetfileName;
				FendevioLog.FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = this.mynumberConfigManager.Setting.LogDirectory;

			} catch (LambdaException ex) {
				//ログ用フォルダをアクセスできるかどうかの判断 
				if (MessageMan.MessageShow("N72") != "N01OK") {
					this.Close();
					return false;
				} else {
					FendevioLog.FendevioLogControl.IsFendevioLogControl.IsLogWrite = false;
				}
			}
			return true;
		}

		/// <summary>
		/// Error type 0 with null text shows N75, which says log access is available again. Type 0
		/// with text shows N74 with the supplied parts. Type 1 shows N81, whose placeholders take
		/// the log folder and its free bytes. Any other value shows nothing.
		/// </summary>
		private void IsFendevioLogControl_ExecAcsessMessage(string[] Message_, int ErrorType_) {
			switch (ErrorType_) {
				case 0:
					if (Message_ == null) {
						MessageMan.MessageShow("N75");
					} else {
						MessageMan.MessageShow("N74", Message_);
					}
					break;
				case 1:
					MessageMan.MessageShow("N81", Message_);
					break;
			}
		}

		private void AppStyleLoad() {
			try {
				// Looks for an installed family with that exact name and a Regular style. If it is
				// found, the first style resource is loaded; otherwise the alternative resource is
				// used. Any failure leaves the library's default styling.
				bool use_meirio = false;
				System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
				foreach (System.Drawing.FontFamily ff in ifc.Families) {
					//見つかったフォントに指定したフォント名を含むかどうか調べる
					if (ff.IsStyleAvailable(System.Drawing.FontStyle.Regular) && ff.Name == "メイリオ") {
						use_meirio = true;
						break;
					}
				}

				MemoryStream stream = new MemoryStream(use_meirio ?
					Properties.Resources.FendevioOriginalStyle
					: Properties.Resources.FendevioOriginalStyleMSG);

				Infragistics.Win.AppStyling.StyleManager.Load(stream);

			} catch { }
		}

		private bool ResolutionCheck() {

			try {

				// The DPI comes from a Graphics object on this form's handle, so the window handle
				// is created here if it does not yet exist.
				System.Drawing.Rectangle primaryScreen = System.Windows.Forms.Screen.PrimaryScreen.Bounds;
				System.Drawing.Graphics g;
				g = System.Drawing.Graphics.FromHwnd(this.Handle);
				float dpi = g.DpiX;
				g.Dispose();

				bool resolutionCheck = false;

				// The cast truncates, so 96.0 matches case 96. Any DPI other than 96 or 120, for
				// example 144, always produces the warning. The non-short-circuit | gives the same
				// result as ||.
				switch ((int)dpi) {
					case 96:
						// Example at 96 DPI: 1000×590 warns because the height is below 600.
						resolutionCheck = (primaryScreen.Width < 800 | primaryScreen.Height < 600);
						break;
					case 120:
						resolutionCheck = (primaryScreen.Width < 1024 | primaryScreen.Height < 768);
						break;
					default:
						resolutionCheck = true;
						break;
				}

				if (resolutionCheck) {

					// The two labels fill placeholders <0> and <1> of N02, which name the scaling
					// settings for 96 and 120 DPI in the wording of the running Windows version.
					Utility.OSType osVersion = Utility.GetOS();
					string SizeName = "";
					string SizeName1 = "";

					if (osVersion == Utility.OSType.WinVista) {
						SizeName = "既定のスケール";
						SizeName1 = "大きなスケール";
					} else if (osVersion == Utility.OSType.Win7) {
						SizeName = "小-100%";
						SizeName1 = "中-125%";

					} else {
						SizeName = "通常のサイズ";
						SizeName1 = "大きなサイズ";
					}

					// Only the N02OK button lets start-up continue; N02Cancel or closing the
					// dialog ends the program. An exception anywhere in this method lets start-up
					// continue.
					if (messageManager1.MessageShow("N02", SizeName, SizeName1) != "N02OK") {
						this.Close();
						return false;
					}
				}
			} catch (Exception) {
			}
			return true;
		}

		private bool DriveCheck() {

			try {

				// A leading backslash means a UNC path. Otherwise the first character is taken as
				// the drive letter, and any drive type other than Fixed is refused. Example:
				// "E:\Tool" on a removable drive gives Removable, shows N03 and closes. An
				// exception lets start-up continue.
				if (Application.StartupPath[0] == '\\' || (new DriveInfo(Application.StartupPath[0].ToString()).DriveType != DriveType.Fixed)) {
					messageManager1.MessageShow("N03");
					this.Close();
					return false;
				}
			} catch (Exception) {
			}
			return true;
		}

		private bool LoginUserCheck() {

			try {

				// An unauthenticated Windows identity shows N04, whose text concerns guest
				// accounts, and closes the form; an exception lets start-up continue.
				if (!System.Security.Principal.WindowsIdentity.GetCurrent().IsAuthenticated) {
					messageManager1.MessageShow("N04");
					this.Close();
					return false;
				}
			} catch (Exception) {
			}
			return true;
		}

		private bool PasswordCheck() {
			// An empty stored password skips the prompt entirely. Any result other than OK from
			// the password form closes the menu and returns false.
			if (this.configManager.Setting.Password != "") {
				using (FormPasswordStart frm = new FormPasswordStart()) {
					frm.MessageMan = this.messageManager1;
					if (frm.ShowDialog() != DialogResult.OK) {
						this.Close();
						return false;
					}
				}
			}
			return true;
		}

		private void FormMenu_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e) {
			// Respects a cancellation already made by an earlier handler.
			if (e.Cancel) {
				return;
			}
			// On Windows shutdown the close is cancelled after N05 is shown, so the menu stays
			// open. Every other close reason proceeds.
			if (e.CloseReason == CloseReason.WindowsShutDown) {
				messageManager1.MessageShow("N05", this);
				e.Cancel = true;
				return;
			}
		}

		private void FormMenu_FormClosed(object sender, FormClosedEventArgs e) {
			try {
				// configManager is still null if Load failed before assigning it; the resulting
				// exception, like any save failure, is ignored.
				configManager.Save();
			} catch {
			}
		}

		/// <summary>
		/// Returns an empty string when the three library versions equal the values the program
		/// expects. Otherwise it returns the names of the mismatched libraries joined by " , ". If
		/// reading a version throws, it returns a fixed failure text, which callers also treat as a
		/// mismatch.
		/// </summary>
		private string DLLVersionCheck() {
			string errorDLLName = "";

			try {
				//共通DLL
				if (FendevioCommon2.VersionClass.GetVersion() != Program.COMMON_VER) {
					errorDLLName += "FendevioCommon2.dll , ";
				}

				//暗号製品
				if (FendevioCipher.VersionClass.GetVersion() != Program.CIPHER_VER) {
					errorDLLName += "FendevioCipher.dll , ";
				}

				//CSVログ
				if (FendevioLog.VersionClass.GetVersion() != Program.LOG_VER) {
					errorDLLName += "FendevioLogCSV.dll , ";
				}

				// Drops the trailing separator. Example: "FendevioCipher.dll , FendevioLogCSV.dll , "
				// becomes "FendevioCipher.dll , FendevioLogCSV.dll".
				if (errorDLLName.EndsWith(" , ")) {
					errorDLLName = errorDLLName.Remove(errorDLLName.Length - 3);
				}

			} catch (Exception) {
				errorDLLName = "バージョンチェック失敗";
			}

			return errorDLLName;
		}

		private string GetVersion(string moduleName_) {

			// "0" is returned when the file's version information cannot be read.
			string needVersion = "0";

			try {
				needVersion = FileVersionInfo.GetVersionInfo(moduleName_).ProductVersion;
			} catch (Exception) {
			}

			return needVersion;
		}

		/// <summary>
		/// Window position settings are applied before the modal download form opens and saved
		/// after it closes. The form's ProgramFiles is returned, and null is returned on any
		/// exception; SearchUpdateFile treats null as "no updates".
		/// </summary>
		private ProgramFiles DownloadPageShow() {
			try {
				using (FormDownload frm = new FormDownload(this.serverURL, Hand.Fendevio.MynumberAdminTool.FormMenu.ProductType, this.configManager.Setting.IsTooltipShow, this.configManager.Setting.IsUseProxyServer)) {
					this.configManager.Setting.LoadFormSetting(frm, false);
					frm.VersionXMLFileName = "MynumberMgmtTool.xml";
					frm.Icon = this.Icon;
					frm.GetVersion = new FormDownload.InvokeGetVersion(GetVersion);
					frm.ShowDialog();
					this.configManager.Setting.SaveFormSetting(frm);
					return frm.ProgramFiles;
				}
			} catch (Exception) {
				return null;
			}
		}

		/// <summary>
		/// Returns the names from programFiles_ that also exist in the Update folder, each followed
		/// by '|'. Example: programs A.dll and B.exe, with the folder holding A.dll and C.txt,
		/// gives "A.dll|". An exception such as a missing folder returns whatever was collected so
		/// far.
		/// </summary>
		private string SearchUpdateFile(ProgramFiles programFiles_) {
			if (programFiles_ == null) {
				return string.Empty;
			}
			string updateFileName = string.Empty;
			System.Collections.Generic.List<string> fileName = new System.Collections.Generic.List<string>();

			try {

				foreach (ProgramFile item in programFiles_.Programs) {
					fileName.Add(item.FileName);
				}

				// The download form leaves the files in the Update folder beside the executable.
				foreach (string file in Directory.GetFiles(Path.Combine(Application.StartupPath, "Update"))) {
					// List.IndexOf uses ordinary string equality, so a name matches only when its
					// case is the same.
					if (fileName.IndexOf(Path.GetFileName(file)) != -1) {
						updateFileName += Path.GetFileName(file) + "|";
					}
				}
			} catch (Exception) {
			}

			return updateFileName;
		}

		private void FendevioUpdateShow(bool isManualUpdate_) {
			string errorDLLName = "";
			// Path taken after an updater restart. Success with matching libraries shows N25,
			// clears isNoUpdate so a later manual check runs normally, and skips the download
			// page. Success with a mismatch, or a reported failure, shows N26 and closes the form.
			if (isNoUpdate) {
				if (isUpdateSuccess) {
					errorDLLName = DLLVersionCheck();
					if (errorDLLName != "") {
						isUpdateSuccess = false;
					} else {
						messageManager1.MessageShow("N25", "");
						isNoUpdate = false;
						return;
					}
				}

				if (!isUpdateSuccess) {
					messageManager1.MessageShow("N26", updateErrorMessage != "" ? updateErrorMessage : "DLL名：" + errorDLLName);
					this.Close();
					return;
				}
			}

			// Normal start or manual check: any library mismatch shows N27 and closes before the
			// download page can open.
			errorDLLName = DLLVersionCheck();
			if (errorDLLName != "") {
				messageManager1.MessageShow("N27", "DLL名：" + errorDLLName);
				this.Close();
				return;
			}

			// The non-short-circuit | means the page opens when either the setting is on or the
			// user asked for a manual check.
			if (this.configManager.Setting.IsUpdatePageShow | isManualUpdate_) {
				string updateFile = "";
				string myPath = "";
				ProgramFiles programFiles = null;
				try {
					programFiles = DownloadPageShow();
					updateFile = SearchUpdateFile(programFiles);
					// The updater executable is moved out of the Update folder beside the running
					// executable, overwriting any older copy, before it is launched. Any failure
					// from the download form onward shows N28 and closes.
					string updateEXEPath = System.IO.Path.Combine(System.IO.Path.Combine(Application.StartupPath, "Update"), "FendevioUpdate2.exe");
					myPath = System.IO.Path.Combine(Application.StartupPath, "FendevioUpdate2.exe");

					FileInfo fi = new FileInfo(updateEXEPath);
					if (fi.Exists) {
						fi.CopyTo(myPath, true);
						fi.Delete();
					}
				} catch (Exception) {
					messageManager1.MessageShow("N28");
					this.Close();
					return;
				}
				//バージョンアップファイルがある場合はアップをかける
				if (updateFile != "" && File.Exists(myPath)) {
					try {
						ShellExecute(IntPtr.Zero, "open", "FendevioUpdate2.exe",
							"\"" + Application.ExecutablePath + "\" " //自分自身の実行ファイルのパス
							+ updateFile //アップデートされたファイルのリスト(末尾に"|"付いている)
							+ (programFiles.AfterUpdateEXEMD5 != "" ? " " + programFiles.AfterUpdateEXEMD5 : "") //自分自身(バージョンUP後)のMD5
							+ (this.updateTestMode ? " true" : ""),
							null, SHOW);
					} catch (Exception) {
						messageManager1.MessageShow("N28");
					}
					// The menu closes after any launch attempt, including a failed one, so the
					// updater can replace the running files.
					this.Close();
				}
			}
		}

		[System.Runtime.InteropServices.DllImport("shell32.dll")]
		static extern IntPtr ShellExecute(IntPtr hWnd, string lpVerb, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);

		/// <summary>
		/// SW_SHOW, passed as nShowCmd so the updater window is shown normally.
		/// </summary>
		private const int SHOW = 5;

		/// <summary>
		/// Passed as a delegate to the open, delete and settings forms. It is refused while
		/// LockDataDirectory reports true (N69) and runs only after the N06Yes answer. Returns true
		/// only when every reset step succeeded.
		/// </summary>
		private bool UltraSettingReset() {

			//魔法陣マイナンバーがいずれか起動している場合、「全ての設定を出荷状態に戻す」は不可とする。
			if (mynumberConfigManager.LockDataDirectory()) {
				messageManager1.MessageShow("N69");
				return false;
			}

			if (messageManager1.MessageShow("N06") != "N06Yes") {
				return false;
			}
			// The old folders must be read before SettingReset, because
			// Utility.SettingMyNumberLogFolderChange receives the new log folder together with the
			// old data and log folders.
			string beforeData = string.Empty;
			string beforLog = string.Empty;
			try {
				beforeData = mynumberConfigManager.Setting.DataDirectory;
				beforLog = mynumberConfigManager.Setting.LogDirectory;
				mynumberConfigManager.SettingReset();
				this.ConfigManager.SettingReset();
				UserControlDataList.SettingReset();
				UserControlDataListDetailBase.SettingReset();
				UserControlDataManage.SettingReset();
				FormMyNumberLogItiran.SettingReset();
				Utility.SettingMyNumberLogFolderChange(mynumberConfigManager.Setting.LogDirectory, beforeData, beforLog, MessageMan, this.mynumberConfigManager);

			} catch {
				return false;
			} finally {
				// Repaints the menu whether the reset succeeded or failed.
				this.Invalidate();
			}

			return true;
		}

		private void btnEdit_Click(object sender, System.EventArgs e) {
			// The settings are reloaded so a folder changed in another window is used. If the data
			// folder fails Utility.CheckWorkDirectory, no form opens.
			mynumberConfigManager.Load();
			//マイナンバー保存先フォルダチェック
			if (!Utility.CheckWorkDirectory(mynumberConfigManager.Setting.DataDirectory, MessageMan)) {
				return;
			}
			//マイナンバー・データを選択する
			using (FormOpen frm = new FormOpen(this.isDebugMode)) {
				frm.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
				frm.MessageMan = messageManager1;
				frm.ShowDialog();
			}
		}

		private void btnDel_Click(object sender, System.EventArgs e) {
			mynumberConfigManager.Load();
			//マイナンバー保存先フォルダチェック
			if (!Utility.CheckWorkDirectory(mynumberConfigManager.Setting.DataDirectory, MessageMan)) {
				return;
			}
			//マイナンバー・データを選択する
			using (FormDelete frm = new FormDelete()) {
				frm.UltraSettingReset = new FormOpenBase.InvokeUltraSettingReset(this.UltraSettingReset);
				frm.MessageMan = messageManager1;
				frm.ShowDialog();
			}
		}

		private void btnBackup_Click(object sender, System.EventArgs e) {
			mynumberConfigManager.Load();
			//マイナンバー保存先フォルダチェック
			if (!Utility.CheckWorkDirectory(mynumberConfigManager.Setting.DataDirectory, MessageMan)) {
				return;
			}
			// Unlike the edit and delete forms, this form gets no reset delegate.
			using (FormBackupRestore frm = new FormBackupRestore()) {
				frm.MessageMan = messageManager1;
				frm.ShowDialog();
			}
		}

		private void btnlog_Click(object sender, System.EventArgs e) {
			//ログ保存場所生存確認

			try {
				mynumberConfigManager.Load();
				// The log form opens only when FolderCheck returns NO_ERROR. The static folder
				// path is set before the form is constructed, so the search form can use it from
				// the start.
				if (FSManager.FolderCheck(mynumberConfigManager.Setting.LogDirectory) == FileSystemError.NO_ERROR) {
					FendevioLog.FendevioLogControl.IsFendevioLogControl.BeforLogconfigCheck();
					FendevioMyNumberLogSearch.IsMyNumberFolderPath = mynumberConfigManager.Setting.LogDirectory;
					using (FormMyNumberLogSearch frm = new FormMyNumberLogSearch(this.configManager.Setting.IsTooltipShow, this)) {
						frm.mynumberConfigManager = mynumberConfigManager;
						frm.MessageMan = messageManager1;
						frm.ShowDialog(this);
					}
				} else {
					// N00 puts the fixed text in the main line and the exception text, or nothing,
					// in the detail.
					MessageMan.MessageShow("N00", "マイナンバーログにアクセスできません。", string.Empty);
				}
			} catch (Exception er) {
				MessageMan.MessageShow("N00", "マイナンバーログにアクセスできません。", er.Message);
			}
		}

		private void btnSetting_Click(object sender, System.EventArgs e) {
			//各種設定
			using (FormOptionSetting frm = new FormOptionSetting()) {
				// The settings form gets the same reset routine as the data forms, so the reset
				// always goes through the lock and confirmation checks.
				frm.UltraSettingReset = new FormOptionSetting.InvokeUltraSettingReset(this.UltraSettingReset);
				frm.MessageMan = messageManager1;
				frm.ShowDialog();
			}
		}



		private void btnCancel_Click(object sender, System.EventArgs e) {
			//終了
			this.Close();
		}

		/// <summary>
		/// Errors here are shown with a plain MessageBox instead of messageManager1.
		/// </summary>
		private void btnlogBR_Click(object sender, EventArgs e) {
			try {
				using (FormMyNumberLogackupRestore frm = new FormMyNumberLogackupRestore(Fendevio.FendevioLog.FendevioLogControl.IsFendevioMyNumberLogList.ReadPCUSERNameLIST(), this.configManager, this.messageManager1)) {
					frm.ShowDialog();
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message);
			}
		}

		private void btnUpdate_Click(object sender, System.EventArgs e) {
			//アプリケーションのアップデート
			FendevioUpdateShow(true);
		}

		private void btnVersion_Click(object sender, System.EventArgs e) {
			//バーションの確認
			using (FormVersionInfo frm = new FormVersionInfo()) {
				frm.ShowDialog();
			}
		}

		private string DenshiMasterDLLVersion {
			get {
				// Reads the library's version resource from the startup folder; it throws if the
				// file is missing, and btnSystem_Click does not catch it.
				return FileVersionInfo.GetVersionInfo(Path.Combine(Application.StartupPath, "DenshiMaster2.dll")).ProductVersion;
			}
		}

		private void buttonHelp_Click(object sender, EventArgs e) {
			MgmtHelp.HelpMain(this.Name, HELP_INDEX);
		}

		/// <summary>
		/// Reachable only in DEBUGCHU mode. It builds "name,value" lines for the program,
		/// libraries, OS, runtime, each WMI processor instance, resolution and DPI. Example line:
		/// "Resolution,1920×1080". The clipboard copy replaces every line break with "&amp;br;",
		/// while the dialog shows the unmodified text.
		/// </summary>
		private void btnSystem_Click(object sender, EventArgs e) {
			StringBuilder buf = new StringBuilder();
			buf.Append(Program.EXE + ",").Append(Program.VERSION).Append(Environment.NewLine);
			buf.Append("DenshiMaster2.dll,").Append(this.DenshiMasterDLLVersion).Append(Environment.NewLine);
			buf.Append("FendevioCommon2.dll,").Append(FormVersionInfo.FendevioCommonDLLVersion).Append(Environment.NewLine);
			buf.Append("FendevioCipher.dll,").Append(FormVersionInfo.FendevioCipherDLLVersion).Append(Environment.NewLine);
			buf.Append("FendevioLogCSV.dll,").Append(FormVersionInfo.FendevioLogCSVDLLVersion).Append(Environment.NewLine);

			buf.Append(Environment.NewLine);
			buf.Append("Windows,").Append(System.Environment.OSVersion.VersionString).Append(Environment.NewLine);
			buf.Append(".Net Framework,").Append(System.Environment.Version.ToString()).Append(Environment.NewLine);

			buf.Append(Environment.NewLine);
			ManagementClass mc = new ManagementClass("Win32_Processor");
			ManagementObjectCollection moc = mc.GetInstances();
			// One pair of lines is written per Win32_Processor instance, so a machine with two
			// sockets lists two processors.
			foreach (ManagementObject str in moc) {
				buf.Append("Processor Name,").Append(str["Name"].ToString()).Append(Environment.NewLine);
				buf.Append("Processor ClockSpeed,").Append(str["MaxClockSpeed"].ToString()).Append(Environment.NewLine);
			}

			buf.Append(Environment.NewLine);
			buf.Append("Resolution,").Append(Screen.PrimaryScreen.Bounds.Width.ToString()).Append("×").Append(Screen.PrimaryScreen.Bounds.Height.ToString()).Append(Environment.NewLine);
			System.Drawing.Graphics g;
			g = System.Drawing.Graphics.FromHwnd(this.Handle);
			buf.Append("DPI,").Append(g.DpiX.ToString());
			g.Dispose();

			Clipboard.SetText(buf.ToString().Replace(Environment.NewLine, "&br;"));

			MessageManager.SimpleMessageShow("システム情報", "システム情報", buf.ToString(), "", MessageIconType.Question);
		}

		/// <summary>
		/// 使用されているリソースを解放します。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Disposes the designer container, which owns the tooltip manager and messageManager1.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMenu));
			this.btnEdit = new Infragistics.Win.Misc.UltraButton();
			this.btnDel = new Infragistics.Win.Misc.UltraButton();
			this.btnBackup = new Infragistics.Win.Misc.UltraButton();
			this.btnlog = new Infragistics.Win.Misc.UltraButton();
			this.btnSetting = new Infragistics.Win.Misc.UltraButton();
			this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.btnCancel = new Infragistics.Win.Misc.UltraButton();
			this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnVersion = new Infragistics.Win.Misc.UltraButton();
			this.btnUpdate = new Infragistics.Win.Misc.UltraButton();
			this.buttonHelp = new Infragistics.Win.Misc.UltraButton();
			this.btnlogBR = new Infragistics.Win.Misc.UltraButton();
			this.messageManager1 = new Hand.Fendevio.FendevioCommon2.MessageManager(this.components);
			this.messageButton1 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton2 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton3 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton4 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton5 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton6 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton7 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton8 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton9 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton10 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton11 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton12 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton13 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton14 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton15 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton16 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton17 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton18 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton19 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageButton20 = new Hand.Fendevio.FendevioCommon2.MessageButton();
			this.messageSetting1 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting2 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting3 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting4 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting5 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting6 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting7 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting8 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting9 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting10 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting11 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting12 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting13 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting14 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting15 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting16 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting17 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting18 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting19 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting20 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting21 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting22 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting23 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting24 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting25 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting26 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting27 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting28 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting29 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting30 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting31 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting32 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting33 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting34 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting35 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting36 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting37 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting38 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting39 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting40 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting41 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting42 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting43 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting44 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting45 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting46 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting47 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting48 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting49 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting50 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting51 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting52 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting53 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting54 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting55 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting56 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting57 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting58 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting59 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting60 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting61 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting62 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting63 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting64 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting65 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting66 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting67 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting68 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting69 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting70 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting71 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting72 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting73 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting74 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting75 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting76 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting77 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.messageSetting78 = new Hand.Fendevio.FendevioCommon2.MessageSetting();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.btnSystem = new Infragistics.Win.Misc.UltraButton();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
			this.ultraGroupBox3.SuspendLayout();
			this.ultraPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnEdit
			// 
			appearance19.BackColor = System.Drawing.Color.White;
			appearance19.BackColor2 = System.Drawing.Color.LightPink;
			appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnEdit.Appearance = appearance19;
			this.btnEdit.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnEdit.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			appearance20.BackColor = System.Drawing.Color.White;
			appearance20.BackColor2 = System.Drawing.Color.PaleTurquoise;
			appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnEdit.HotTrackAppearance = appearance20;
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Empty;
			this.btnEdit.Location = new System.Drawing.Point(38, 169);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(258, 48);
			this.btnEdit.TabIndex = 0;
			this.btnEdit.Text = "マイナンバーデータの確認";
			this.btnEdit.UseAppStyling = false;
			this.btnEdit.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnEdit.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDel
			// 
			appearance27.BackColor = System.Drawing.Color.White;
			appearance27.BackColor2 = System.Drawing.Color.LightPink;
			appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnDel.Appearance = appearance27;
			this.btnDel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnDel.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold);
			appearance28.BackColor = System.Drawing.Color.White;
			appearance28.BackColor2 = System.Drawing.Color.PaleTurquoise;
			appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnDel.HotTrackAppearance = appearance28;
			this.btnDel.ImageTransparentColor = System.Drawing.Color.Empty;
			this.btnDel.Location = new System.Drawing.Point(38, 238);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new System.Drawing.Size(258, 48);
			this.btnDel.TabIndex = 1;
			this.btnDel.Text = "マイナンバーデータの削除";
			this.btnDel.UseAppStyling = false;
			this.btnDel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnDel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
			// 
			// btnBackup
			// 
			appearance29.BackColor = System.Drawing.Color.White;
			appearance29.BackColor2 = System.Drawing.Color.LightPink;
			appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnBackup.Appearance = appearance29;
			this.btnBackup.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnBackup.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold);
			appearance30.BackColor = System.Drawing.Color.White;
			appearance30.BackColor2 = System.Drawing.Color.PaleTurquoise;
			appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnBackup.HotTrackAppearance = appearance30;
			this.btnBackup.Location = new System.Drawing.Point(38, 307);
			this.btnBackup.Name = "btnBackup";
			this.btnBackup.Size = new System.Drawing.Size(258, 48);
			this.btnBackup.TabIndex = 4;
			this.btnBackup.Text = "バックアップ・リストア";
			this.btnBackup.UseAppStyling = false;
			this.btnBackup.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnBackup.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
			// 
			// btnlog
			// 
			appearance33.BackColor = System.Drawing.Color.White;
			appearance33.BackColor2 = System.Drawing.Color.LightPink;
			appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnlog.Appearance = appearance33;
			this.btnlog.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnlog.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold);
			appearance34.BackColor = System.Drawing.Color.White;
			appearance34.BackColor2 = System.Drawing.Color.PaleTurquoise;
			appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnlog.HotTrackAppearance = appearance34;
			this.btnlog.Location = new System.Drawing.Point(38, 376);
			this.btnlog.Name = "btnlog";
			this.btnlog.Size = new System.Drawing.Size(258, 48);
			this.btnlog.TabIndex = 6;
			this.btnlog.Text = "ログの確認";
			this.btnlog.UseAppStyling = false;
			this.btnlog.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnlog.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnlog.Click += new System.EventHandler(this.btnlog_Click);
			// 
			// btnSetting
			// 
			appearance11.BackColor = System.Drawing.Color.White;
			appearance11.BackColor2 = System.Drawing.Color.LightGreen;
			appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnSetting.Appearance = appearance11;
			this.btnSetting.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnSetting.Font = new System.Drawing.Font("メイリオ", 11.25F, System.Drawing.FontStyle.Bold);
			appearance12.BackColor = System.Drawing.Color.White;
			appearance12.BackColor2 = System.Drawing.Color.PaleTurquoise;
			appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnSetting.HotTrackAppearance = appearance12;
			this.btnSetting.Location = new System.Drawing.Point(38, 477);
			this.btnSetting.Name = "btnSetting";
			this.btnSetting.Size = new System.Drawing.Size(258, 48);
			this.btnSetting.TabIndex = 7;
			this.btnSetting.Text = "各種設定";
			this.btnSetting.UseAppStyling = false;
			this.btnSetting.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnSetting.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
			// 
			// ultraToolTipManager1
			// 
			this.ultraToolTipManager1.ContainingControl = this;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			appearance21.BackColor = System.Drawing.Color.White;
			appearance21.BackColor2 = System.Drawing.Color.Silver;
			appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnCancel.Appearance = appearance21;
			this.btnCancel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnCancel.Font = new System.Drawing.Font("メイリオ", 9F);
			appearance22.BackColor = System.Drawing.Color.White;
			appearance22.BackColor2 = System.Drawing.Color.PaleTurquoise;
			this.btnCancel.HotTrackAppearance = appearance22;
			this.btnCancel.Location = new System.Drawing.Point(676, 16);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(115, 35);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "終了(&X)";
			this.btnCancel.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnCancel.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// ultraGroupBox3
			// 
			appearance35.BackColor = System.Drawing.Color.DarkGray;
			appearance35.BackColor2 = System.Drawing.Color.White;
			appearance35.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.ultraGroupBox3.Appearance = appearance35;
			this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedSolid;
			this.ultraGroupBox3.Controls.Add(this.btnVersion);
			this.ultraGroupBox3.Controls.Add(this.btnUpdate);
			this.ultraGroupBox3.Controls.Add(this.buttonHelp);
			this.ultraGroupBox3.Controls.Add(this.btnCancel);
			this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.ultraGroupBox3.Location = new System.Drawing.Point(0, 551);
			this.ultraGroupBox3.Name = "ultraGroupBox3";
			this.ultraGroupBox3.Size = new System.Drawing.Size(808, 66);
			this.ultraGroupBox3.TabIndex = 9;
			this.ultraGroupBox3.UseAppStyling = false;
			// 
			// btnVersion
			// 
			this.btnVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance1.BackColor = System.Drawing.Color.White;
			appearance1.BackColor2 = System.Drawing.Color.Silver;
			appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnVersion.Appearance = appearance1;
			this.btnVersion.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnVersion.Font = new System.Drawing.Font("メイリオ", 9F);
			appearance2.BackColor = System.Drawing.Color.White;
			appearance2.BackColor2 = System.Drawing.Color.PaleTurquoise;
			this.btnVersion.HotTrackAppearance = appearance2;
			this.btnVersion.Location = new System.Drawing.Point(275, 16);
			this.btnVersion.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnVersion.Name = "btnVersion";
			this.btnVersion.Size = new System.Drawing.Size(138, 35);
			this.btnVersion.TabIndex = 7;
			this.btnVersion.Text = "バージョン情報(&A)";
			this.btnVersion.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnVersion.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnVersion.Click += new System.EventHandler(this.btnVersion_Click);
			// 
			// btnUpdate
			// 
			this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance3.BackColor = System.Drawing.Color.White;
			appearance3.BackColor2 = System.Drawing.Color.Silver;
			appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
			this.btnUpdate.Appearance = appearance3;
			this.btnUpdate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
			this.btnUpdate.Font = new System.Drawing.Font("メイリオ", 9F);
			appearance4.BackColor = System.Drawing.Color.White;
			appearance4.BackColor2 = System.Drawing.Color.PaleTurquoise;
			this.btnUpdate.HotTrackAppearance = appearance4;
			this.btnUpdate.Location = new System.Drawing.Point(63, 16);
			this.btnUpdate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(200, 35);
			this.btnUpdate.TabIndex = 6;
			this.btnUpdate.Text = "更新プログラムのチェック(&U)";
			this.btnUpdate.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.btnUpdate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// buttonHelp
			// 
			this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance5.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance1.ImageBackground")));
			this.buttonHelp.Appearance = appearance5;
			this.buttonHelp.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
			appearance6.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
			this.buttonHelp.HotTrackAppearance = appearance6;
			this.buttonHelp.Location = new System.Drawing.Point(13, 15);
			this.buttonHelp.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.ShapeImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.ShapeImage")));
			this.buttonHelp.ShowFocusRect = false;
			this.buttonHelp.ShowOutline = false;
			this.buttonHelp.Size = new System.Drawing.Size(37, 37);
			this.buttonHelp.TabIndex = 5;
			this.buttonHelp.UseAppStyling = false;
			this.buttonHelp.UseFlatMode = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseHotTracking = Infragistics.Win.DefaultableBoolean.True;
			this.buttonHelp.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// btnlogBR
			// 
			this.btnlogBR.Location = new System.Drawing.Point(620, 9);
			this.btnlogBR.Name = "btnlogBR";
			this.btnlogBR.Size = new System.Drawing.Size(121, 54);
			this.btnlogBR.TabIndex = 10;
			this.btnlogBR.Text = "ログバックアップリストア";
			this.btnlogBR.Click += new System.EventHandler(this.btnlogBR_Click);
			// 
			// messageManager1
			// 
			this.messageManager1.IsDetailMessageDisp = true;
			this.messageManager1.MessageButtons.AddRange(new Hand.Fendevio.FendevioCommon2.MessageButton[] {
            this.messageButton1,
            this.messageButton2,
            this.messageButton3,
            this.messageButton4,
            this.messageButton5,
            this.messageButton6,
            this.messageButton7,
            this.messageButton8,
            this.messageButton9,
            this.messageButton10,
            this.messageButton11,
            this.messageButton12,
            this.messageButton13,
            this.messageButton14,
            this.messageButton15,
            this.messageButton16,
            this.messageButton17,
            this.messageButton18,
            this.messageButton19,
            this.messageButton20});
			this.messageManager1.MessageCheck = false;
			this.messageManager1.MessageSettings.AddRange(new Hand.Fendevio.FendevioCommon2.MessageSetting[] {
            this.messageSetting1,
            this.messageSetting2,
            this.messageSetting3,
            this.messageSetting4,
            this.messageSetting5,
            this.messageSetting6,
            this.messageSetting7,
            this.messageSetting8,
            this.messageSetting9,
            this.messageSetting10,
            this.messageSetting11,
            this.messageSetting12,
            this.messageSetting13,
            this.messageSetting14,
            this.messageSetting15,
            this.messageSetting16,
            this.messageSetting17,
            this.messageSetting18,
            this.messageSetting19,
            this.messageSetting20,
            this.messageSetting21,
            this.messageSetting22,
            this.messageSetting23,
            this.messageSetting24,
            this.messageSetting25,
            this.messageSetting26,
            this.messageSetting27,
            this.messageSetting28,
            this.messageSetting29,
            this.messageSetting30,
            this.messageSetting31,
            this.messageSetting32,
            this.messageSetting33,
            this.messageSetting34,
            this.messageSetting35,
            this.messageSetting36,
            this.messageSetting37,
            this.messageSetting38,
            this.messageSetting39,
            this.messageSetting40,
            this.messageSetting41,
            this.messageSetting42,
            this.messageSetting43,
            this.messageSetting44,
            this.messageSetting45,
            this.messageSetting46,
            this.messageSetting47,
            this.messageSetting48,
            this.messageSetting49,
            this.messageSetting50,
            this.messageSetting51,
            this.messageSetting52,
            this.messageSetting53,
            this.messageSetting54,
            this.messageSetting55,
            this.messageSetting56,
            this.messageSetting57,
            this.messageSetting58,
            this.messageSetting59,
            this.messageSetting60,
            this.messageSetting61,
            this.messageSetting62,
            this.messageSetting63,
            this.messageSetting64,
            this.messageSetting65,
            this.messageSetting66,
            this.messageSetting67,
            this.messageSetting68,
            this.messageSetting69,
            this.messageSetting70,
            this.messageSetting71,
            this.messageSetting72,
            this.messageSetting73,
            this.messageSetting74,
            this.messageSetting75,
            this.messageSetting76,
            this.messageSetting77,
            this.messageSetting78});
			// 
			// messageButton1
			// 
			this.messageButton1.Enable = false;
			this.messageButton1.ID = "N01OK";
			this.messageButton1.Text = "&OK";
			this.messageButton1.Tooltip = "";
			// 
			// messageButton2
			// 
			this.messageButton2.Enable = false;
			this.messageButton2.ID = "N02OK";
			this.messageButton2.Text = "起動(&S)";
			this.messageButton2.Tooltip = "このまま魔法陣を起動します";
			// 
			// messageButton3
			// 
			this.messageButton3.Enable = false;
			this.messageButton3.ID = "N02Cancel";
			this.messageButton3.Text = "終了(&E)";
			this.messageButton3.Tooltip = "魔法陣を終了します";
			// 
			// messageButton4
			// 
			this.messageButton4.Enable = false;
			this.messageButton4.ID = "N06No";
			this.messageButton4.Text = "いいえ(&N)";
			this.messageButton4.Tooltip = "設定を出荷状態に戻すのを中断します";
			// 
			// messageButton5
			// 
			this.messageButton5.Enable = false;
			this.messageButton5.ID = "N06Yes";
			this.messageButton5.Text = "はい(&Y)";
			this.messageButton5.Tooltip = "設定を出荷状態に戻します";
			// 
			// messageButton6
			// 
			this.messageButton6.Enable = false;
			this.messageButton6.ID = "N20No";
			this.messageButton6.Text = "いいえ(&N)";
			this.messageButton6.Tooltip = "";
			// 
			// messageButton7
			// 
			this.messageButton7.Enable = false;
			this.messageButton7.ID = "N20Yes";
			this.messageButton7.Text = "はい(&Y)";
			this.messageButton7.Tooltip = "";
			// 
			// messageButton8
			// 
			this.messageButton8.Enable = false;
			this.messageButton8.ID = "N30No";
			this.messageButton8.Text = "いいえ(&N)";
			this.messageButton8.Tooltip = "削除を中止します";
			// 
			// messageButton9
			// 
			this.messageButton9.Enable = false;
			this.messageButton9.ID = "N30Yes";
			this.messageButton9.Text = "はい(&Y)";
			this.messageButton9.Tooltip = "選択している「フィルタ設定」を削除します";
			// 
			// messageButton10
			// 
			this.messageButton10.Enable = false;
			this.messageButton10.ID = "N32No";
			this.messageButton10.Text = "いいえ(&N)";
			this.messageButton10.Tooltip = "マイナンバーデータの削除を中止します";
			// 
			// messageButton11
			// 
			this.messageButton11.Enable = false;
			this.messageButton11.ID = "N32Yes";
			this.messageButton11.Text = "はい(&Y)";
			this.messageButton11.Tooltip = "選択されているデータを完全に削除します。いったん削除すると元に戻せなくなります";
			// 
			// messageButton12
			// 
			this.messageButton12.Enable = false;
			this.messageButton12.ID = "上書き";
			this.messageButton12.Text = "はい(&Y)";
			this.messageButton12.Tooltip = "上書きを行います";
			// 
			// messageButton13
			// 
			this.messageButton13.Enable = false;
			this.messageButton13.ID = "N01Cancel";
			this.messageButton13.Text = "キャンセル";
			this.messageButton13.Tooltip = "";
			// 
			// messageButton14
			// 
			this.messageButton14.Enable = false;
			this.messageButton14.ID = "N53No";
			this.messageButton14.Text = "いいえ(&N)";
			this.messageButton14.Tooltip = "削除を中止します";
			// 
			// messageButton15
			// 
			this.messageButton15.Enable = false;
			this.messageButton15.ID = "N53Yes";
			this.messageButton15.Text = "はい(&Y)";
			this.messageButton15.Tooltip = "選択されているデータを削除します。いったん削除すると元に戻せなくなります";
			// 
			// messageButton16
			// 
			this.messageButton16.Enable = false;
			this.messageButton16.ID = "N60Cancel";
			this.messageButton16.Text = "キャンセル";
			this.messageButton16.Tooltip = "データを閉じるのを中断しデータの編集に戻る";
			// 
			// messageButton17
			// 
			this.messageButton17.Enable = false;
			this.messageButton17.ID = "N60No";
			this.messageButton17.Text = "いいえ(&N)";
			this.messageButton17.Tooltip = "編集中のデータを破棄してデータを閉じる";
			// 
			// messageButton18
			// 
			this.messageButton18.Enable = false;
			this.messageButton18.ID = "N60Yes";
			this.messageButton18.Text = "はい(&Y)";
			this.messageButton18.Tooltip = "編集中のデータを保存してデータを閉じる";
			// 
			// messageButton19
			// 
			this.messageButton19.Enable = false;
			this.messageButton19.ID = "N70Retry";
			this.messageButton19.Text = "再試行(&R)";
			this.messageButton19.Tooltip = "保存先フォルダの準備ができたら再度このボタンを押して下さい";
			// 
			// messageButton20
			// 
			this.messageButton20.Enable = false;
			this.messageButton20.ID = "N70Cancel";
			this.messageButton20.Text = "キャンセル";
			this.messageButton20.Tooltip = "";
			// 
			// messageSetting1
			// 
			this.messageSetting1.AcceptButton = "N01OK";
			this.messageSetting1.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting1.Button")));
			this.messageSetting1.CancelButton = "";
			this.messageSetting1.CheckBoxText = "";
			this.messageSetting1.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting1.ID = "N00";
			this.messageSetting1.MessageDetail = "<1>";
			this.messageSetting1.MessageMain = "<0>";
			this.messageSetting1.Title = "エラー";
			// 
			// messageSetting2
			// 
			this.messageSetting2.AcceptButton = "N01OK";
			this.messageSetting2.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting2.Button")));
			this.messageSetting2.CancelButton = "";
			this.messageSetting2.CheckBoxText = "";
			this.messageSetting2.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting2.ID = "N01";
			this.messageSetting2.MessageDetail = "魔法陣の起動中に重大なエラーが発生しました。\r\n以下の方法を試してみて下さい。\r\n\r\n・魔法陣を再起動し" +
    "てみる\r\n・パソコンを再起動してみる\r\n・魔法陣を再インストールしてみる\r\n\r\n<0>";
			this.messageSetting2.MessageMain = "魔法陣起動中にエラーが発生しました";
			this.messageSetting2.Title = "起動エラー";
			// 
			// messageSetting3
			// 
			this.messageSetting3.AcceptButton = "N02OK";
			this.messageSetting3.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting3.Button")));
			this.messageSetting3.CancelButton = "N02Cancel";
			this.messageSetting3.CheckBoxText = "";
			this.messageSetting3.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting3.ID = "N02";
			this.messageSetting3.MessageDetail = "魔法陣の推奨仕様は以下の通りです。\r\n\r\n・96DPI(<0>)の場合、800×600以上\r\n・120DPI(<1>)の場" +
    "合、1024×768以上\r\n\r\nこの範囲外の設定では画面表示がおかしくなったり、ボタンがモニターからはみ出して押せなかったり" +
    "する可能性もあります。\r\nできるだけ推奨設定の範囲内に設定を変更して下さい。";
			this.messageSetting3.MessageMain = "現在の画面の解像度、フォントサイズ(DPI)の設定は魔法陣の推奨するものではありません\r\nこのまま起動しますか" +
    "？";
			this.messageSetting3.Title = "画面解像度の制限";
			// 
			// messageSetting4
			// 
			this.messageSetting4.AcceptButton = "N01OK";
			this.messageSetting4.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting4.Button")));
			this.messageSetting4.CancelButton = "";
			this.messageSetting4.CheckBoxText = "";
			this.messageSetting4.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting4.ID = "N03";
			this.messageSetting4.MessageDetail = "魔法陣はローカルドライブにインストールして下さい。\r\n\r\n下記のような場所からアプリケーションを直接起動する" +
    "ことはできません。\r\n\r\n・USBメモリ\r\n・SDカード等のカード類\r\n・CD、DVD等のディスク\r\n・" +
    "ネットワークドライブ";
			this.messageSetting4.MessageMain = "USBメモリ、SDカード等のメディア、ネットワークドライブ等からアプリケーションを直接起動することはできません";
			this.messageSetting4.Title = "起動場所の制限";
			// 
			// messageSetting5
			// 
			this.messageSetting5.AcceptButton = "N01OK";
			this.messageSetting5.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting5.Button")));
			this.messageSetting5.CancelButton = "";
			this.messageSetting5.CheckBoxText = "";
			this.messageSetting5.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting5.ID = "N04";
			this.messageSetting5.MessageDetail = "魔法陣はゲストアカウントでは使用できません。\r\nゲストアカウント以外のユーザーでログインして使用して" +
    "下さい。";
			this.messageSetting5.MessageMain = "ゲストアカウントでは使用できません";
			this.messageSetting5.Title = "ユーザー制限";
			// 
			// messageSetting6
			// 
			this.messageSetting6.AcceptButton = "N01OK";
			this.messageSetting6.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting6.Button")));
			this.messageSetting6.CancelButton = "";
			this.messageSetting6.CheckBoxText = "";
			this.messageSetting6.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting6.ID = "N05";
			this.messageSetting6.MessageDetail = "Windowsのシャットダウン、ログオフは魔法陣を終了してから行ってください。";
			this.messageSetting6.MessageMain = "魔法陣起動中にWindowsのシャットダウン、ログオフを行わないで下さい";
			this.messageSetting6.Title = "魔法陣起動中";
			// 
			// messageSetting7
			// 
			this.messageSetting7.AcceptButton = "N06Yes";
			this.messageSetting7.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting7.Button")));
			this.messageSetting7.CancelButton = "N06No";
			this.messageSetting7.CheckBoxText = "";
			this.messageSetting7.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting7.ID = "N06";
			this.messageSetting7.MessageDetail = "すべての設定を出荷状態に戻します。\r\n\r\n　「はい」・・・設定を出荷状態に戻します\r\n　「いいえ」・・・" +
    "設定を出荷状態に戻すのを中断します";
			this.messageSetting7.MessageMain = "すべての設定を出荷状態に戻します\r\nよろしいですか？";
			this.messageSetting7.Title = "設定リセットの確認";
			// 
			// messageSetting8
			// 
			this.messageSetting8.AcceptButton = "N01OK";
			this.messageSetting8.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting8.Button")));
			this.messageSetting8.CancelButton = "";
			this.messageSetting8.CheckBoxText = "";
			this.messageSetting8.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting8.ID = "N07";
			this.messageSetting8.MessageDetail = "選択されたフォルダに問題があります。\r\n以下の点を確認し、再度選択しなおして下さい。\r\n\r\n・ドライブの" +
    "準備ができていない\r\n・フォルダにアクセス権がない\r\n・パス名が長すぎる\r\n\r\n\r\n※作業フォルダのフル" +
    "パス名は180文字以下のフォルダにして下さい。";
			this.messageSetting8.MessageMain = "選択されたフォルダに問題があります";
			this.messageSetting8.Title = "フォルダエラー";
			// 
			// messageSetting9
			// 
			this.messageSetting9.AcceptButton = "N01OK";
			this.messageSetting9.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting9.Button")));
			this.messageSetting9.CancelButton = "";
			this.messageSetting9.CheckBoxText = "";
			this.messageSetting9.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting9.ID = "N08";
			this.messageSetting9.MessageDetail = resources.GetString("messageSetting9.MessageDetail");
			this.messageSetting9.MessageMain = "作業フォルダはフロッピーディスクやCD・DVDなどには設定できません\r\nまたハードディスクの場合ルートディレクトリ" +
    "およびシステム関連の特殊フォルダには設定できません";
			this.messageSetting9.Title = "作業フォルダの制限";
			// 
			// messageSetting10
			// 
			this.messageSetting10.AcceptButton = "N20Yes";
			this.messageSetting10.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting10.Button")));
			this.messageSetting10.CancelButton = "N20No";
			this.messageSetting10.CheckBoxText = "";
			this.messageSetting10.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QuestionW;
			this.messageSetting10.ID = "N20";
			this.messageSetting10.MessageDetail = "";
			this.messageSetting10.MessageMain = "選択されたユーザのマイナンバーログのバックアップを実行します\r\nよろしいですか？";
			this.messageSetting10.Title = "マイナンバーログバックアップ";
			// 
			// messageSetting11
			// 
			this.messageSetting11.AcceptButton = "N01OK";
			this.messageSetting11.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting11.Button")));
			this.messageSetting11.CancelButton = "";
			this.messageSetting11.CheckBoxText = "";
			this.messageSetting11.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting11.ID = "N21";
			this.messageSetting11.MessageDetail = "";
			this.messageSetting11.MessageMain = "マイナンバーログのバックアップが完了しました。\r\n<0>";
			this.messageSetting11.Title = "マイナンバーログバックアップ";
			// 
			// messageSetting12
			// 
			this.messageSetting12.AcceptButton = "N20Yes";
			this.messageSetting12.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting12.Button")));
			this.messageSetting12.CancelButton = "N20No";
			this.messageSetting12.CheckBoxText = "";
			this.messageSetting12.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting12.ID = "N22";
			this.messageSetting12.MessageDetail = "リストア先に同ファイルが存在する場合は、\r\n別ファイルとしてリストアを行います。";
			this.messageSetting12.MessageMain = "選択されたユーザのマイナンバーログのリストアを実行します\r\nよろしいですか？";
			this.messageSetting12.Title = "マイナンバーログリストア";
			// 
			// messageSetting13
			// 
			this.messageSetting13.AcceptButton = "N01OK";
			this.messageSetting13.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting13.Button")));
			this.messageSetting13.CancelButton = "";
			this.messageSetting13.CheckBoxText = "";
			this.messageSetting13.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting13.ID = "N23";
			this.messageSetting13.MessageDetail = "";
			this.messageSetting13.MessageMain = "マイナンバーログのリストアが完了しました。";
			this.messageSetting13.Title = "マイナンバーログリストア";
			// 
			// messageSetting14
			// 
			this.messageSetting14.AcceptButton = "N20Yes";
			this.messageSetting14.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting14.Button")));
			this.messageSetting14.CancelButton = "N20No";
			this.messageSetting14.CheckBoxText = "";
			this.messageSetting14.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QuestionW;
			this.messageSetting14.ID = "N24";
			this.messageSetting14.MessageDetail = "";
			this.messageSetting14.MessageMain = "画面を閉じますがよろしいですか？";
			this.messageSetting14.Title = "マイナンバーログ一覧";
			// 
			// messageSetting15
			// 
			this.messageSetting15.AcceptButton = "N01OK";
			this.messageSetting15.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting15.Button")));
			this.messageSetting15.CancelButton = "";
			this.messageSetting15.CheckBoxText = "";
			this.messageSetting15.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting15.ID = "N25";
			this.messageSetting15.MessageDetail = "バージョンアップが正常に完了しているかどうか必ず[ヘルプ]－[バージョン情報]でバージョンをご確認ください。\r\n\r" +
    "\nなお、バージョンアップ中に[キャンセル]を押すなどして、正常にアップデートが完了していなかっ" +
    "た場合は再度自動バージョンUPを行ってください。メニューより[ヘルプ]－[更新プログラムのチェック]で自動バージョン" +
    "アップを行うことができます。";
			this.messageSetting15.MessageMain = "魔法陣のアップデートが終了しました";
			this.messageSetting15.Title = "アップデート終了";
			// 
			// messageSetting16
			// 
			this.messageSetting16.AcceptButton = "N01OK";
			this.messageSetting16.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting16.Button")));
			this.messageSetting16.CancelButton = "";
			this.messageSetting16.CheckBoxText = "";
			this.messageSetting16.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting16.ID = "N26";
			this.messageSetting16.MessageDetail = resources.GetString("messageSetting16.MessageDetail");
			this.messageSetting16.MessageMain = "正常にアップデートできませんでした";
			this.messageSetting16.Title = "アップデートエラー";
			// 
			// messageSetting17
			// 
			this.messageSetting17.AcceptButton = "N01OK";
			this.messageSetting17.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting17.Button")));
			this.messageSetting17.CancelButton = "";
			this.messageSetting17.CheckBoxText = "";
			this.messageSetting17.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting17.ID = "N27";
			this.messageSetting17.MessageDetail = "魔法陣のインストールまたはアップデートに失敗している可能性があります。\r\n大変お手数ですが、魔法陣を一度アン" +
    "インストールし、再度インストールを行ってください。\r\n\r\n<0>";
			this.messageSetting17.MessageMain = "魔法陣起動エラー";
			this.messageSetting17.Title = "起動エラー";
			// 
			// messageSetting18
			// 
			this.messageSetting18.AcceptButton = "N01OK";
			this.messageSetting18.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting18.Button")));
			this.messageSetting18.CancelButton = "";
			this.messageSetting18.CheckBoxText = "";
			this.messageSetting18.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting18.ID = "N28";
			this.messageSetting18.MessageDetail = "アップデート中にエラーが発生しました。\r\n正常にアップデートを完了できませんでしたので、魔法陣をアンインストー" +
    "ルし、再度インストールを行ってください。";
			this.messageSetting18.MessageMain = "アップデート中にエラーが発生しました";
			this.messageSetting18.Title = "アップデートエラー";
			// 
			// messageSetting19
			// 
			this.messageSetting19.AcceptButton = "N01OK";
			this.messageSetting19.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting19.Button")));
			this.messageSetting19.CancelButton = "";
			this.messageSetting19.CheckBoxText = "";
			this.messageSetting19.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting19.ID = "N29";
			this.messageSetting19.MessageDetail = "フィルタの名前には以下のような制限があります。\r\n\r\n　・すでに使用している名称はつけられません\r\n　・「" +
    "フィルタなし」という名前はつけられません\r\n　・名前なし";
			this.messageSetting19.MessageMain = "フィルタの名前が不正です";
			this.messageSetting19.Title = "フィルタ設定エラー";
			// 
			// messageSetting20
			// 
			this.messageSetting20.AcceptButton = "N30Yes";
			this.messageSetting20.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting20.Button")));
			this.messageSetting20.CancelButton = "N30No";
			this.messageSetting20.CheckBoxText = "";
			this.messageSetting20.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting20.ID = "N30";
			this.messageSetting20.MessageDetail = "　「はい」・・・選択している「フィルタ設定」を削除します\r\n　「いいえ」・・・削除を中止します";
			this.messageSetting20.MessageMain = "フィルタ設定「<0>」\r\nを削除しますか？";
			this.messageSetting20.Title = "設定の削除確認";
			// 
			// messageSetting21
			// 
			this.messageSetting21.AcceptButton = "N01OK";
			this.messageSetting21.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting21.Button")));
			this.messageSetting21.CancelButton = "";
			this.messageSetting21.CheckBoxText = "";
			this.messageSetting21.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting21.ID = "N31";
			this.messageSetting21.MessageDetail = "エラーの原因として、以下のようなことが考えられます。\r\n　・他のユーザーが開いている\r\n　・他の魔法陣" +
    "ソフトで開いている\r\n　・すでに削除されている\r\n\r\n<0>";
			this.messageSetting21.MessageMain = "データを削除する際にエラーが発生しました\r\nすでに存在しないデータ、もしくは削除できないデータがありました";
			this.messageSetting21.Title = "データ削除エラー";
			// 
			// messageSetting22
			// 
			this.messageSetting22.AcceptButton = "N32No";
			this.messageSetting22.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting22.Button")));
			this.messageSetting22.CancelButton = "";
			this.messageSetting22.CheckBoxText = "";
			this.messageSetting22.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting22.ID = "N32";
			this.messageSetting22.MessageDetail = "データを削除すると、元に戻すことはできません。\r\n本当に削除してもよろしいですか？\r\n\r\n　「はい」・・・" +
    "選択されているデータを完全に削除します\r\n　「いいえ」・・・削除を中止します";
			this.messageSetting22.MessageMain = "選択中のデータに保存されているマイナンバーをすべて削除します\r\n本当によろしいですか？";
			this.messageSetting22.Title = "データの削除";
			// 
			// messageSetting23
			// 
			this.messageSetting23.AcceptButton = "";
			this.messageSetting23.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting23.Button")));
			this.messageSetting23.CancelButton = "";
			this.messageSetting23.CheckBoxText = "";
			this.messageSetting23.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting23.ID = "N33";
			this.messageSetting23.MessageDetail = "CSVファイル「<0>」を作成する際にエラーが発生しました。";
			this.messageSetting23.MessageMain = "CSVファイル作成時にエラーが発生しました";
			this.messageSetting23.Title = "CSV作成エラー";
			// 
			// messageSetting24
			// 
			this.messageSetting24.AcceptButton = "";
			this.messageSetting24.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting24.Button")));
			this.messageSetting24.CancelButton = "";
			this.messageSetting24.CheckBoxText = "";
			this.messageSetting24.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting24.ID = "N34";
			this.messageSetting24.MessageDetail = "マイナンバーログのCSVファイルを保存しました。\r\n\r\nファイル名：<0>\r\nパス名：<1>";
			this.messageSetting24.MessageMain = "マイナンバーログのCSVファイルを保存しました\r\nファイル名：<0>";
			this.messageSetting24.Title = "CSV保存完了";
			// 
			// messageSetting25
			// 
			this.messageSetting25.AcceptButton = "N20Yes";
			this.messageSetting25.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting25.Button")));
			this.messageSetting25.CancelButton = "N20No";
			this.messageSetting25.CheckBoxText = "";
			this.messageSetting25.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting25.ID = "N35";
			this.messageSetting25.MessageDetail = "指定期間に該当するマイナンバーログの件数が多い場合、処理に時間がかかります。";
			this.messageSetting25.MessageMain = "指定期間<0>～<1>でマイナンバーログを検索します\r\nよろしいですか？";
			this.messageSetting25.Title = "ログ検索";
			// 
			// messageSetting26
			// 
			this.messageSetting26.AcceptButton = "N01OK";
			this.messageSetting26.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting26.Button")));
			this.messageSetting26.CancelButton = "";
			this.messageSetting26.CheckBoxText = "";
			this.messageSetting26.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting26.ID = "N36";
			this.messageSetting26.MessageDetail = "パスワードの文字として使用できるのはアルファベットと数字のみです。\r\n・a～z\r\n・A～Z\r\n・0～9";
			this.messageSetting26.MessageMain = "パスワードの文字が不正です";
			this.messageSetting26.Title = "パスワード文字の制限";
			// 
			// messageSetting27
			// 
			this.messageSetting27.AcceptButton = "N01OK";
			this.messageSetting27.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting27.Button")));
			this.messageSetting27.CancelButton = "";
			this.messageSetting27.CheckBoxText = "";
			this.messageSetting27.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting27.ID = "N37";
			this.messageSetting27.MessageDetail = "「新しいパスワード」と「確認用再入力」が異なっています。\r\nもう一度確認して下さい。";
			this.messageSetting27.MessageMain = "確認用パスワードが間違っています";
			this.messageSetting27.Title = "パスワードの不一致";
			// 
			// messageSetting28
			// 
			this.messageSetting28.AcceptButton = "N01OK";
			this.messageSetting28.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting28.Button")));
			this.messageSetting28.CancelButton = "";
			this.messageSetting28.CheckBoxText = "";
			this.messageSetting28.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting28.ID = "N38";
			this.messageSetting28.MessageDetail = "入力されたパスワードが起動用パスワードと異なっています。\r\n正しいパスワードを入力して下さい。";
			this.messageSetting28.MessageMain = "入力されたパスワードが間違っています";
			this.messageSetting28.Title = "パスワードエラー";
			// 
			// messageSetting29
			// 
			this.messageSetting29.AcceptButton = "N01OK";
			this.messageSetting29.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting29.Button")));
			this.messageSetting29.CancelButton = "";
			this.messageSetting29.CheckBoxText = "";
			this.messageSetting29.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting29.ID = "N999";
			this.messageSetting29.MessageDetail = "<0>";
			this.messageSetting29.MessageMain = "処理に失敗しました。";
			this.messageSetting29.Title = "システムエラー";
			// 
			// messageSetting30
			// 
			this.messageSetting30.AcceptButton = "N01OK";
			this.messageSetting30.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting30.Button")));
			this.messageSetting30.CancelButton = "";
			this.messageSetting30.CheckBoxText = "";
			this.messageSetting30.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting30.ID = "N51";
			this.messageSetting30.MessageDetail = "";
			this.messageSetting30.MessageMain = "前回利用した作業フォルダが見当たりません。\r\n不明な作業フォルダ ： \r\n<0>\r\n\r\n推奨の作業フォルダを指定" +
    "する場合は＜プリセット＞をクリックします\r\n推奨の作業フォルダ ： \r\n <1>";
			this.messageSetting30.Title = "作業フォルダエラー";
			// 
			// messageSetting31
			// 
			this.messageSetting31.AcceptButton = "N01OK";
			this.messageSetting31.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting31.Button")));
			this.messageSetting31.CancelButton = "";
			this.messageSetting31.CheckBoxText = "";
			this.messageSetting31.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting31.ID = "N39";
			this.messageSetting31.MessageDetail = "";
			this.messageSetting31.MessageMain = "同一フォルダにはバックアップできません";
			this.messageSetting31.Title = "バックアップ先の指定エラー";
			// 
			// messageSetting32
			// 
			this.messageSetting32.AcceptButton = "N01OK";
			this.messageSetting32.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting32.Button")));
			this.messageSetting32.CancelButton = "";
			this.messageSetting32.CheckBoxText = "";
			this.messageSetting32.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting32.ID = "N40";
			this.messageSetting32.MessageDetail = "";
			this.messageSetting32.MessageMain = "マイナンバーデータが選択されていません";
			this.messageSetting32.Title = "マイナンバーデータの選択エラー";
			// 
			// messageSetting33
			// 
			this.messageSetting33.AcceptButton = "N01OK";
			this.messageSetting33.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting33.Button")));
			this.messageSetting33.CancelButton = "";
			this.messageSetting33.CheckBoxText = "";
			this.messageSetting33.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting33.ID = "N41";
			this.messageSetting33.MessageDetail = "（考えられる原因）\r\n　・指定先がリネームされているか、削除されている\r\n　・指定先がLAN上にあり、" +
    "ネットワークが切断されている\r\n　・指定先がUSBメモリ等にあり、USBメモリ等が挿入されていない";
			this.messageSetting33.MessageMain = "指定された<0>が見当たりません";
			this.messageSetting33.Title = "<0>の指定エラー";
			// 
			// messageSetting34
			// 
			this.messageSetting34.AcceptButton = "N01OK";
			this.messageSetting34.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting34.Button")));
			this.messageSetting34.CancelButton = "";
			this.messageSetting34.CheckBoxText = "";
			this.messageSetting34.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting34.ID = "N42";
			this.messageSetting34.MessageDetail = "";
			this.messageSetting34.MessageMain = "空き容量が足りません";
			this.messageSetting34.Title = "空き容量不足";
			// 
			// messageSetting35
			// 
			this.messageSetting35.AcceptButton = "上書き";
			this.messageSetting35.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting35.Button")));
			this.messageSetting35.CancelButton = "N20No";
			this.messageSetting35.CheckBoxText = "";
			this.messageSetting35.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QuestionW;
			this.messageSetting35.ID = "N43";
			this.messageSetting35.MessageDetail = "【バックアップ元のファイル】\r\n     フォルダ名   ：<2>\r\n     ファイル名   ：<3>\r" +
    "\n     最終更新日時：<4>\r\n【バックアップ先のファイル】\r\n     フォルダ名   ：<5>\r\n     ファ" +
    "イル名   ：<6>\r\n     最終更新日時：<7>";
			this.messageSetting35.MessageMain = "バックアップ先に同名ファイルが存在します\r\nバックアップ先のマイナンバーデータを完全に破棄し、新しいマイナンバー" +
    "データに上書きしてもよろしいですか？\r\n\r\n税目                     ：  <0>\r\n氏名又は" +
    "事業者名  ：  <1>";
			this.messageSetting35.Title = "上書きの確認";
			// 
			// messageSetting36
			// 
			this.messageSetting36.AcceptButton = "N01OK";
			this.messageSetting36.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting36.Button")));
			this.messageSetting36.CancelButton = "";
			this.messageSetting36.CheckBoxText = "";
			this.messageSetting36.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting36.ID = "N44";
			this.messageSetting36.MessageDetail = "（考えられる原因）\r\n　・バックアップ先が他のPCで作業フォルダに指定されており、かつ、他のユーザーが" +
    "当該マイナンバーデータにアクセス中である。\r\n　・バックアップ先のマイナンバーデータにアクセス権が設定されている";
			this.messageSetting36.MessageMain = "マイナンバーデータ名　：　<0>\r\n他のユーザーが使用中の可能性があるため、このマイナンバーデータの" +
    "バックアップを中止します";
			this.messageSetting36.Title = "排他エラー";
			// 
			// messageSetting37
			// 
			this.messageSetting37.AcceptButton = "N01OK";
			this.messageSetting37.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting37.Button")));
			this.messageSetting37.CancelButton = "";
			this.messageSetting37.CheckBoxText = "";
			this.messageSetting37.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting37.ID = "N45";
			this.messageSetting37.MessageDetail = "（考えられる原因）\r\n　・システムドライブのルートを指定している\r\n　・Windowsフォルダの下を指定" +
    "している\r\n　・Program Filesフォルダの下を指定している\r\n　・ProgramDataフォルダの下を指定してい" +
    "る\r\n";
			this.messageSetting37.MessageMain = "バックアップ先のフォルダとして適切ではありません\r\n別のフォルダを指定して下さい";
			this.messageSetting37.Title = "バックアップ先の指定エラー";
			// 
			// messageSetting38
			// 
			this.messageSetting38.AcceptButton = "N01OK";
			this.messageSetting38.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting38.Button")));
			this.messageSetting38.CancelButton = "";
			this.messageSetting38.CheckBoxText = "";
			this.messageSetting38.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting38.ID = "N46";
			this.messageSetting38.MessageDetail = "";
			this.messageSetting38.MessageMain = "同一フォルダにはリストアできません";
			this.messageSetting38.Title = "リストア元の指定エラー";
			// 
			// messageSetting39
			// 
			this.messageSetting39.AcceptButton = "N01OK";
			this.messageSetting39.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting39.Button")));
			this.messageSetting39.CancelButton = "";
			this.messageSetting39.CheckBoxText = "";
			this.messageSetting39.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting39.ID = "N47";
			this.messageSetting39.MessageDetail = "（考えられる原因）\r\n　・指定先がリネームされているか、削除されている\r\n　・指定先がLAN上にあり、" +
    "ネットワークが切断されている\r\n　・指定先がUSBメモリ等にあり、USBメモリ等が挿入されていない";
			this.messageSetting39.MessageMain = "指定された<0>が見当たりません";
			this.messageSetting39.Title = "<0>の指定エラー";
			// 
			// messageSetting40
			// 
			this.messageSetting40.AcceptButton = "上書き";
			this.messageSetting40.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting40.Button")));
			this.messageSetting40.CancelButton = "N20No";
			this.messageSetting40.CheckBoxText = "";
			this.messageSetting40.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.QuestionW;
			this.messageSetting40.ID = "N48";
			this.messageSetting40.MessageDetail = "【リストア元のファイル】\r\n     フォルダ名   ：<2>\r\n     ファイル名   ：<3>     \r" +
    "\n     最終更新日時：<4>\r\n【リストア先のファイル】\r\n     フォルダ名   ：<5>\r\n     ファイ" +
    "ル名   ：<6>     \r\n     最終更新日時：<7>";
			this.messageSetting40.MessageMain = "作業フォルダに同名ファイルが存在します\r\n作業フォルダのマイナンバーデータを完全に破棄し、新しいマイナンバーデ" +
    "ータに上書きしてもよろしいですか？\r\n\r\n税目                     ：  <0>\r\n氏名又は事業者名" +
    "  ：  <1>";
			this.messageSetting40.Title = "上書きの確認";
			// 
			// messageSetting41
			// 
			this.messageSetting41.AcceptButton = "N01OK";
			this.messageSetting41.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting41.Button")));
			this.messageSetting41.CancelButton = "";
			this.messageSetting41.CheckBoxText = "";
			this.messageSetting41.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting41.ID = "N49";
			this.messageSetting41.MessageDetail = "（考えられる原因）\r\n　・作業フォルダがネットワーク上にあり、他のユーザーが当該マイナンバーデータに" +
    "アクセス中である\r\n　・作業フォルダのマイナンバーデータにアクセス権が設定されている";
			this.messageSetting41.MessageMain = "マイナンバーデータ名　：　<0>\r\n\r\n他のユーザーが使用中の可能性があるため、このマイナンバーデー" +
    "タのリストアを中止します";
			this.messageSetting41.Title = "排他エラー";
			// 
			// messageSetting42
			// 
			this.messageSetting42.AcceptButton = "N01OK";
			this.messageSetting42.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting42.Button")));
			this.messageSetting42.CancelButton = "";
			this.messageSetting42.CheckBoxText = "";
			this.messageSetting42.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting42.ID = "N50";
			this.messageSetting42.MessageDetail = "（考えられる原因）\r\n　・システムドライブのルートを指定している\r\n　・Windowsフォルダの下を指定" +
    "している\r\n　・Program Filesフォルダの下を指定している\r\n　・ProgramDataフォルダの下を指定してい" +
    "る";
			this.messageSetting42.MessageMain = "リストア元のフォルダとして適切ではありません\r\n別のフォルダを指定して下さい";
			this.messageSetting42.Title = "リストア元の指定エラー";
			// 
			// messageSetting43
			// 
			this.messageSetting43.AcceptButton = "N01OK";
			this.messageSetting43.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting43.Button")));
			this.messageSetting43.CancelButton = "";
			this.messageSetting43.CheckBoxText = "";
			this.messageSetting43.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting43.ID = "N52";
			this.messageSetting43.MessageDetail = "このデータは以下のような状態であるため、読み取り専用モードで開きます。\r\n\r\n\r\n<0>\r\n";
			this.messageSetting43.MessageMain = "このデータは「読み取り専用モード」で開きます";
			this.messageSetting43.Title = "読み取り専用モードの確認";
			// 
			// messageSetting44
			// 
			this.messageSetting44.AcceptButton = "N01OK";
			this.messageSetting44.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting44.Button")));
			this.messageSetting44.CancelButton = "";
			this.messageSetting44.CheckBoxText = "";
			this.messageSetting44.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting44.ID = "N66";
			this.messageSetting44.MessageDetail = "「保存先フォルダ」を変更するには全ての魔法陣製品でサインアウトする必要があります。\r\nサインアウトし" +
    "ているにも拘らずメッセージが表示される場合は、他の魔法陣製品を全て終了してから行って下さい。";
			this.messageSetting44.MessageMain = "データの編集中には「保存先フォルダ」を変更できません";
			this.messageSetting44.Title = "データ編集中";
			// 
			// messageSetting45
			// 
			this.messageSetting45.AcceptButton = "N53No";
			this.messageSetting45.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting45.Button")));
			this.messageSetting45.CancelButton = "";
			this.messageSetting45.CheckBoxText = "";
			this.messageSetting45.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting45.ID = "N53";
			this.messageSetting45.MessageDetail = "データを削除すると、元に戻すことはできません。\r\n本当に削除してもよろしいですか？\r\n\r\n　「はい」・・・" +
    "選択されているデータを削除します\r\n　「いいえ」・・・削除を中止します";
			this.messageSetting45.MessageMain = "選択されているデータを本当に削除しますか？\r\n\r\n<0>";
			this.messageSetting45.Title = "データの削除";
			// 
			// messageSetting46
			// 
			this.messageSetting46.AcceptButton = "N01OK";
			this.messageSetting46.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting46.Button")));
			this.messageSetting46.CancelButton = "";
			this.messageSetting46.CheckBoxText = "";
			this.messageSetting46.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting46.ID = "N54";
			this.messageSetting46.MessageDetail = "データ保存場所にデータを書き込むアクセス権があるか\r\nライトプロテクトされていないか\r\nディスクの準備" +
    "ができているか\r\n確認してください。\r\n\r\n<1>";
			this.messageSetting46.MessageMain = "<0>時にエラーが発生しました\r\nデータを<0>できませんでした";
			this.messageSetting46.Title = "<0>エラー";
			// 
			// messageSetting47
			// 
			this.messageSetting47.AcceptButton = "N01OK";
			this.messageSetting47.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting47.Button")));
			this.messageSetting47.CancelButton = "";
			this.messageSetting47.CheckBoxText = "";
			this.messageSetting47.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting47.ID = "N55";
			this.messageSetting47.MessageDetail = "<1><0>時にエラーが発生しました。\r\nパソコンが不安定になっている可能性もありますので、いったんパソ" +
    "コンを再起動して、再度魔法陣を起動しなおして下さい。\r\nなお前回<0>時点から現時点までの作業は保存で" +
    "きませんでした。\r\n\r\n<2>";
			this.messageSetting47.MessageMain = "<1><0>時にエラーが発生しました\r\nデータを<0>できませんでした";
			this.messageSetting47.Title = "<0>エラー";
			// 
			// messageSetting48
			// 
			this.messageSetting48.AcceptButton = "N01OK";
			this.messageSetting48.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting48.Button")));
			this.messageSetting48.CancelButton = "";
			this.messageSetting48.CheckBoxText = "";
			this.messageSetting48.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting48.ID = "N56";
			this.messageSetting48.MessageDetail = "保存場所がネットワーク上の他のパソコンにある場合、ネットワークの接続、そのパソコンの準備ができて" +
    "いるか確認して下さい。\r\n\r\n<1>";
			this.messageSetting48.MessageMain = "<0>時にエラーが発生しました\r\nデータを<0>できませんでした";
			this.messageSetting48.Title = "<0>エラー";
			// 
			// messageSetting49
			// 
			this.messageSetting49.AcceptButton = "N01OK";
			this.messageSetting49.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting49.Button")));
			this.messageSetting49.CancelButton = "";
			this.messageSetting49.CheckBoxText = "";
			this.messageSetting49.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting49.ID = "N57";
			this.messageSetting49.MessageDetail = "データ保存場所の空き容量が十分あるか確認して下さい。\r\n空き容量を確保した後、再度データを<0>して下さい" +
    "。\r\n\r\n<1>";
			this.messageSetting49.MessageMain = "<0>時にエラーが発生しました\r\nデータを<0>できませんでした";
			this.messageSetting49.Title = "<0>エラー";
			// 
			// messageSetting50
			// 
			this.messageSetting50.AcceptButton = "N01OK";
			this.messageSetting50.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting50.Button")));
			this.messageSetting50.CancelButton = "";
			this.messageSetting50.CheckBoxText = "";
			this.messageSetting50.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting50.ID = "N58";
			this.messageSetting50.MessageDetail = "データの<0>時にエラーが発生しました。\r\n確認後、再度データを<0>して下さい。\r\n\r\n<1>";
			this.messageSetting50.MessageMain = "<0>時にエラーが発生しました\r\nデータを<0>できませんでした";
			this.messageSetting50.Title = "<0>エラー";
			// 
			// messageSetting51
			// 
			this.messageSetting51.AcceptButton = "N01OK";
			this.messageSetting51.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting51.Button")));
			this.messageSetting51.CancelButton = "";
			this.messageSetting51.CheckBoxText = "";
			this.messageSetting51.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting51.ID = "N59";
			this.messageSetting51.MessageDetail = "<1>データを<0>しました。<3><4>";
			this.messageSetting51.MessageMain = "<0>完了しました\r\n<2>";
			this.messageSetting51.Title = "<0>完了";
			// 
			// messageSetting52
			// 
			this.messageSetting52.AcceptButton = "N60Yes";
			this.messageSetting52.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting52.Button")));
			this.messageSetting52.CancelButton = "N60Cancel";
			this.messageSetting52.CheckBoxText = "";
			this.messageSetting52.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting52.ID = "N60";
			this.messageSetting52.MessageDetail = "現在、データを編集中です。\r\n各ボタンを押したときの動作は以下の通りです。\r\n\r\n　「はい」・・・編集中の" +
    "データを保存してデータを閉じる\r\n　「いいえ」・・・編集中の内容を破棄してデータを閉じる\r\n　「キャンセル」" +
    "・・・データを閉じるのを中断しデータの編集に戻る";
			this.messageSetting52.MessageMain = "データを保存しますか？";
			this.messageSetting52.Title = "データ保存の確認";
			// 
			// messageSetting53
			// 
			this.messageSetting53.AcceptButton = "N01OK";
			this.messageSetting53.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting53.Button")));
			this.messageSetting53.CancelButton = "";
			this.messageSetting53.CheckBoxText = "";
			this.messageSetting53.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting53.ID = "N61";
			this.messageSetting53.MessageDetail = "";
			this.messageSetting53.MessageMain = "全てのマイナンバー情報を削除する場合は\r\nデータの削除からマイナンバーファイルの削除を行ってください。";
			this.messageSetting53.Title = "データの削除";
			// 
			// messageSetting54
			// 
			this.messageSetting54.AcceptButton = "N01OK";
			this.messageSetting54.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting54.Button")));
			this.messageSetting54.CancelButton = "";
			this.messageSetting54.CheckBoxText = "";
			this.messageSetting54.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting54.ID = "N62";
			this.messageSetting54.MessageDetail = "フルパス名が200文字を超えるフォルダを選択する事はできません。";
			this.messageSetting54.MessageMain = "選択されたフォルダのパス名が長すぎます";
			this.messageSetting54.Title = "フォルダエラー";
			// 
			// messageSetting55
			// 
			this.messageSetting55.AcceptButton = "N01OK";
			this.messageSetting55.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting55.Button")));
			this.messageSetting55.CancelButton = "";
			this.messageSetting55.CheckBoxText = "";
			this.messageSetting55.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting55.ID = "N63";
			this.messageSetting55.MessageDetail = "";
			this.messageSetting55.MessageMain = "全てのマイナンバーファイルの<0>が成功しました。";
			this.messageSetting55.Title = "<0>結果";
			// 
			// messageSetting56
			// 
			this.messageSetting56.AcceptButton = "N01OK";
			this.messageSetting56.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting56.Button")));
			this.messageSetting56.CancelButton = "";
			this.messageSetting56.CheckBoxText = "";
			this.messageSetting56.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting56.ID = "N64";
			this.messageSetting56.MessageDetail = "";
			this.messageSetting56.MessageMain = "一部のマイナンバーファイルの<0>が成功しました。";
			this.messageSetting56.Title = "<0>結果";
			// 
			// messageSetting57
			// 
			this.messageSetting57.AcceptButton = "N01OK";
			this.messageSetting57.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting57.Button")));
			this.messageSetting57.CancelButton = "";
			this.messageSetting57.CheckBoxText = "";
			this.messageSetting57.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting57.ID = "N65";
			this.messageSetting57.MessageDetail = "";
			this.messageSetting57.MessageMain = "全てのマイナンバーファイルの<0>が失敗しました。";
			this.messageSetting57.Title = "<0>結果";
			// 
			// messageSetting58
			// 
			this.messageSetting58.AcceptButton = "N01OK";
			this.messageSetting58.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting58.Button")));
			this.messageSetting58.CancelButton = "";
			this.messageSetting58.CheckBoxText = "";
			this.messageSetting58.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting58.ID = "N67";
			this.messageSetting58.MessageDetail = "最新のプログラムをインストールしてください";
			this.messageSetting58.MessageMain = "選択されたデータは未対応の税目です";
			this.messageSetting58.Title = "バージョンチェックエラー";
			// 
			// messageSetting59
			// 
			this.messageSetting59.AcceptButton = "N01OK";
			this.messageSetting59.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting59.Button")));
			this.messageSetting59.CancelButton = "";
			this.messageSetting59.CheckBoxText = "";
			this.messageSetting59.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting59.ID = "N68";
			this.messageSetting59.MessageDetail = "";
			this.messageSetting59.MessageMain = "存在しない日付が入力されたため、入力内容をクリアします";
			this.messageSetting59.Title = "入力エラー";
			// 
			// messageSetting60
			// 
			this.messageSetting60.AcceptButton = "N01OK";
			this.messageSetting60.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting60.Button")));
			this.messageSetting60.CancelButton = "";
			this.messageSetting60.CheckBoxText = "";
			this.messageSetting60.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting60.ID = "N69";
			this.messageSetting60.MessageDetail = "「全ての設定を出荷状態に戻す」には全ての魔法陣製品でサインアウトする必要があります。\r\nサインアウトしてい" +
    "るにも拘らずメッセージが表示される場合は、他の魔法陣製品を全て終了してから行って下さい。";
			this.messageSetting60.MessageMain = "データの編集中には「全ての設定を出荷状態に戻す」ことはできません";
			this.messageSetting60.Title = "データ編集中";
			// 
			// messageSetting61
			// 
			this.messageSetting61.AcceptButton = "N70Retry";
			this.messageSetting61.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting61.Button")));
			this.messageSetting61.CancelButton = "N70Cancel";
			this.messageSetting61.CheckBoxText = "";
			this.messageSetting61.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting61.ID = "N70";
			this.messageSetting61.MessageDetail = "保存先フォルダ\r\n\r\n「 <0> 」の\r\n<1>\r\n\r\n準備ができたら「再試行」ボタンを押して" +
    "下さい。\r\n保存先フォルダを変更する場合は「キャンセル」ボタンを押して、トップメニューの「各種設定」から行って下さい。";
			this.messageSetting61.MessageMain = "保存先フォルダエラーです";
			this.messageSetting61.Title = "保存先フォルダエラー";
			// 
			// messageSetting62
			// 
			this.messageSetting62.AcceptButton = "N01OK";
			this.messageSetting62.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting62.Button")));
			this.messageSetting62.CancelButton = "";
			this.messageSetting62.CheckBoxText = "";
			this.messageSetting62.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting62.ID = "N71";
			this.messageSetting62.MessageDetail = "保存先フォルダ\r\n\r\n「 <0> 」\r\n\r\nはアクセス権により読込みできません。\r\n保存先フォルダを変更" +
    "する場合はトップメニューの「各種設定」から行って下さい。\r\n";
			this.messageSetting62.MessageMain = "保存先フォルダエラーです";
			this.messageSetting62.Title = "保存先フォルダエラー";
			// 
			// messageSetting63
			// 
			this.messageSetting63.AcceptButton = "N01OK";
			this.messageSetting63.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting63.Button")));
			this.messageSetting63.CancelButton = "N01Cancel";
			this.messageSetting63.CheckBoxText = "";
			this.messageSetting63.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting63.ID = "N72";
			this.messageSetting63.MessageDetail = "「OK」・・・操作は継続しますが、マイナンバーログは保存できません。\r\n「キャンセル」・・・プログラム" +
    "を終了します。";
			this.messageSetting63.MessageMain = "マイナンバーログ保存先フォルダにアクセスできませんでした。\r\n操作を継続しますか？";
			this.messageSetting63.Title = "マイナンバーログ保存先フォルダエラー";
			// 
			// messageSetting64
			// 
			this.messageSetting64.AcceptButton = "N01OK";
			this.messageSetting64.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting64.Button")));
			this.messageSetting64.CancelButton = "";
			this.messageSetting64.CheckBoxText = "";
			this.messageSetting64.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting64.ID = "N73";
			this.messageSetting64.MessageDetail = "";
			this.messageSetting64.MessageMain = "マイナンバーログの保存が可能になりました。";
			this.messageSetting64.Title = "マイナンバーログ保存先";
			// 
			// messageSetting65
			// 
			this.messageSetting65.AcceptButton = "N01OK";
			this.messageSetting65.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting65.Button")));
			this.messageSetting65.CancelButton = "";
			this.messageSetting65.CheckBoxText = "";
			this.messageSetting65.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting65.ID = "N74";
			this.messageSetting65.MessageDetail = resources.GetString("messageSetting65.MessageDetail");
			this.messageSetting65.MessageMain = "マイナンバーログファイルにアクセスできなくなりました。\r\nマイナンバーログの保存を中止します。";
			this.messageSetting65.Title = "マイナンバーログ保存先";
			// 
			// messageSetting66
			// 
			this.messageSetting66.AcceptButton = "N01OK";
			this.messageSetting66.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting66.Button")));
			this.messageSetting66.CancelButton = "";
			this.messageSetting66.CheckBoxText = "";
			this.messageSetting66.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting66.ID = "N75";
			this.messageSetting66.MessageDetail = "";
			this.messageSetting66.MessageMain = "マイナンバーログファイルにアクセス可能になりました。\r\nマイナンバーログの保存を再開します。";
			this.messageSetting66.Title = "マイナンバーログ保存先";
			// 
			// messageSetting67
			// 
			this.messageSetting67.AcceptButton = "N01OK";
			this.messageSetting67.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting67.Button")));
			this.messageSetting67.CancelButton = "";
			this.messageSetting67.CheckBoxText = "";
			this.messageSetting67.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting67.ID = "N76";
			this.messageSetting67.MessageDetail = "選択されたフォルダに以下のような問題があります。\r\n・ドライブの準備ができていない\r\n・フォルダが存" +
    "在しない\r\n・フォルダにアクセス権がない\r\n・フォルダ名が長すぎる(※)\r\n\u3000\u3000（※フルパス名が180文" +
    "字程度に収まるようにして下さい）\r\n・空き容量が不足している\r\n\r\n再度選択しなおして下さい。";
			this.messageSetting67.MessageMain = "選択されたフォルダに問題があります";
			this.messageSetting67.Title = "フォルダエラー";
			// 
			// messageSetting68
			// 
			this.messageSetting68.AcceptButton = "N01OK";
			this.messageSetting68.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting68.Button")));
			this.messageSetting68.CancelButton = "";
			this.messageSetting68.CheckBoxText = "";
			this.messageSetting68.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting68.ID = "N77";
			this.messageSetting68.MessageDetail = "新しいプログラムで保存したデータを、古いバージョンのプログラムで開くことはできません。\r\n最新のプログラムをイ" +
    "ンストールしてください。";
			this.messageSetting68.MessageMain = "選択したデータは読み込みできないバージョンのデータです";
			this.messageSetting68.Title = "バージョンチェックエラー";
			// 
			// messageSetting69
			// 
			this.messageSetting69.AcceptButton = "N01OK";
			this.messageSetting69.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting69.Button")));
			this.messageSetting69.CancelButton = "";
			this.messageSetting69.CheckBoxText = "";
			this.messageSetting69.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting69.ID = "N78";
			this.messageSetting69.MessageDetail = "マイナンバーの削除機能は、マイナンバー管理プログラムのアップデート（Ver2.0以降）により対応します。";
			this.messageSetting69.MessageMain = "マイナンバーデータの削除はVer1.0では未対応です";
			this.messageSetting69.Title = "マイナンバーデータ削除";
			// 
			// messageSetting70
			// 
			this.messageSetting70.AcceptButton = "N01OK";
			this.messageSetting70.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting70.Button")));
			this.messageSetting70.CancelButton = "";
			this.messageSetting70.CheckBoxText = "";
			this.messageSetting70.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting70.ID = "N79";
			this.messageSetting70.MessageDetail = resources.GetString("messageSetting70.MessageDetail");
			this.messageSetting70.MessageMain = "選択されたフォルダに問題があります";
			this.messageSetting70.Title = "マイナンバーログ保存先";
			// 
			// messageSetting71
			// 
			this.messageSetting71.AcceptButton = "N01OK";
			this.messageSetting71.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting71.Button")));
			this.messageSetting71.CancelButton = "";
			this.messageSetting71.CheckBoxText = "";
			this.messageSetting71.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting71.ID = "N80";
			this.messageSetting71.MessageDetail = "以下のようなことが原因として考えられます。\r\n\r\n　・データが存在しない\r\n　・データが壊れている";
			this.messageSetting71.MessageMain = "マイナンバーデータのバージョンを確認できませんでした";
			this.messageSetting71.Title = "バージョンチェックエラー";
			// 
			// messageSetting72
			// 
			this.messageSetting72.AcceptButton = "N01OK";
			this.messageSetting72.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting72.Button")));
			this.messageSetting72.CancelButton = "";
			this.messageSetting72.CheckBoxText = "";
			this.messageSetting72.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting72.ID = "";
			this.messageSetting72.MessageDetail = "以下のようなことが原因として考えられます。\r\n\r\n　・データが存在しない\r\n　・データが壊れている";
			this.messageSetting72.MessageMain = "マイナンバーデータのバージョンを確認することができませんでした";
			this.messageSetting72.Title = "";
			// 
			// messageSetting73
			// 
			this.messageSetting73.AcceptButton = "N01OK";
			this.messageSetting73.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting73.Button")));
			this.messageSetting73.CancelButton = "";
			this.messageSetting73.CheckBoxText = "";
			this.messageSetting73.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting73.ID = "N81";
			this.messageSetting73.MessageDetail = "【マイナンバーログ保存先フォルダ】\r\n<0>\r\n空き容量　<1>byte";
			this.messageSetting73.MessageMain = "マイナンバーログファイルの保存先の空き容量が不足しています。\r\nマイナンバーログの保存を中止します。";
			this.messageSetting73.Title = "マイナンバーログ保存先";
			// 
			// messageSetting74
			// 
			this.messageSetting74.AcceptButton = "N01OK";
			this.messageSetting74.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting74.Button")));
			this.messageSetting74.CancelButton = "";
			this.messageSetting74.CheckBoxText = "";
			this.messageSetting74.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting74.ID = "N82";
			this.messageSetting74.MessageDetail = "  今回<0>を行わなかったファイルには、処理結果に「スキップ」と表示しています。\r\n\r\n<2>\r\n  " +
    "フォルダ名  ：<3>\r\n<4>\r\n  フォルダ名  ：<5>";
			this.messageSetting74.MessageMain = "<1>に同じファイルが存在したため、\r\n<0>を行いませんでした";
			this.messageSetting74.Title = "<0>の確認";
			// 
			// messageSetting75
			// 
			this.messageSetting75.AcceptButton = "N01OK";
			this.messageSetting75.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting75.Button")));
			this.messageSetting75.CancelButton = "";
			this.messageSetting75.CheckBoxText = "";
			this.messageSetting75.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting75.ID = "N83";
			this.messageSetting75.MessageDetail = "";
			this.messageSetting75.MessageMain = "指定された条件をみたすログは見つかりませんでした";
			this.messageSetting75.Title = "確認";
			// 
			// messageSetting76
			// 
			this.messageSetting76.AcceptButton = "N01OK";
			this.messageSetting76.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting76.Button")));
			this.messageSetting76.CancelButton = "";
			this.messageSetting76.CheckBoxText = "";
			this.messageSetting76.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Warning;
			this.messageSetting76.ID = "N84";
			this.messageSetting76.MessageDetail = "";
			this.messageSetting76.MessageMain = "<0>";
			this.messageSetting76.Title = "確認";
			// 
			// messageSetting77
			// 
			this.messageSetting77.AcceptButton = "N01OK";
			this.messageSetting77.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting77.Button")));
			this.messageSetting77.CancelButton = "";
			this.messageSetting77.CheckBoxText = "";
			this.messageSetting77.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Error;
			this.messageSetting77.ID = "N85";
			this.messageSetting77.MessageDetail = "";
			this.messageSetting77.MessageMain = "<1>";
			this.messageSetting77.Title = "エラー";
			// 
			// messageSetting78
			// 
			this.messageSetting78.AcceptButton = "N01OK";
			this.messageSetting78.Button = ((System.Collections.Generic.List<string>)(resources.GetObject("messageSetting78.Button")));
			this.messageSetting78.CancelButton = "";
			this.messageSetting78.CheckBoxText = "";
			this.messageSetting78.IconType = Hand.Fendevio.FendevioCommon2.MessageIconType.Question;
			this.messageSetting78.ID = "N86";
			this.messageSetting78.MessageDetail = "";
			this.messageSetting78.MessageMain = "このデータはクラウド(魔法陣会員サイト)に移行されています。\r\n魔法陣会員サイトでデータの確認を行ってください。";
			this.messageSetting78.Title = "確認";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(332, 172);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(360, 40);
			this.label1.TabIndex = 11;
			this.label1.Text = "登録されているマイナンバーの確認を行います。\r\nまた、各データのパスワードの変更も行うことができます。";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(332, 241);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(386, 40);
			this.label2.TabIndex = 12;
			this.label2.Text = "マイナンバーの削除を行います。\r\n削除予定日が到来したデータの一括削除も行うことができます。";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(332, 320);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(360, 20);
			this.label3.TabIndex = 13;
			this.label3.Text = "マイナンバーデータのバックアップやリストアを行います。";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(332, 389);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(308, 20);
			this.label4.TabIndex = 14;
			this.label4.Text = "マイナンバーに関する操作履歴の確認を行います。";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(332, 490);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(412, 20);
			this.label5.TabIndex = 15;
			this.label5.Text = "マイナンバーデータの保存先やログの保存先の変更などを行います。";
			// 
			// ultraPanel1
			// 
			appearance7.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance20.ImageBackground")));
			this.ultraPanel1.Appearance = appearance7;
			this.ultraPanel1.Location = new System.Drawing.Point(9, 13);
			this.ultraPanel1.Name = "ultraPanel1";
			this.ultraPanel1.Size = new System.Drawing.Size(270, 103);
			this.ultraPanel1.TabIndex = 16;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.White;
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.label6.Font = new System.Drawing.Font("メイリオ", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.label6.ForeColor = System.Drawing.Color.DarkGray;
			this.label6.Location = new System.Drawing.Point(535, 85);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(252, 44);
			this.label6.TabIndex = 17;
			this.label6.Text = "マイナンバー管理";
			// 
			// label7
			// 
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label7.BackColor = System.Drawing.Color.AliceBlue;
			this.label7.Location = new System.Drawing.Point(10, 138);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(787, 6);
			this.label7.TabIndex = 19;
			// 
			// btnSystem
			// 
			this.btnSystem.Location = new System.Drawing.Point(493, 9);
			this.btnSystem.Name = "btnSystem";
			this.btnSystem.Size = new System.Drawing.Size(121, 54);
			this.btnSystem.TabIndex = 20;
			this.btnSystem.Text = "システム情報";
			this.btnSystem.Visible = false;
			this.btnSystem.Click += new System.EventHandler(this.btnSystem_Click);
			// 
			// FormMenu
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(808, 617);
			this.Controls.Add(this.btnSystem);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.ultraPanel1);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnlogBR);
			this.Controls.Add(this.ultraGroupBox3);
			this.Controls.Add(this.btnSetting);
			this.Controls.Add(this.btnlog);
			this.Controls.Add(this.btnBackup);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnEdit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(824, 656);
			this.MinimizeBox = true;
			this.Name = "FormMenu";
			this.ShowInTaskbar = true;
			this.Text = "魔法陣　マイナンバー管理"; 
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMenu_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMenu_FormClosed);
			this.Load += new System.EventHandler(this.FormMenu_Load);
			this.Shown += new System.EventHandler(this.FormMenu_Shown);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
			this.ultraGroupBox3.ResumeLayout(false);
			this.ultraPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private Infragistics.Win.Misc.UltraButton btnEdit;
		private Infragistics.Win.Misc.UltraButton btnDel;
		private Infragistics.Win.Misc.UltraButton btnBackup;
		private Infragistics.Win.Misc.UltraButton btnlog;
		private Infragistics.Win.Misc.UltraButton btnSetting;
		private Infragistics.Win.UltraWinToolTip.UltraToolTipManager ultraToolTipManager1;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
		private Infragistics.Win.Misc.UltraButton btnCancel;
		/// <summary>
		/// Holds the 20 button definitions and 78 message definitions built in InitializeComponent.
		/// Lookups use the ID strings, not the field numbers: for example messageSetting2 is N01
		/// and messageSetting63 is N72. Callers compare the return value of MessageShow with button
		/// IDs such as "N02OK" or "N06Yes".
		/// </summary>
		private Hand.Fendevio.FendevioCommon2.MessageManager messageManager1;
		/// <summary>
		/// Hidden by the constructor after InitializeComponent.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnlogBR;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private Infragistics.Win.Misc.UltraButton buttonHelp;
		private Infragistics.Win.Misc.UltraButton btnVersion;
		private Infragistics.Win.Misc.UltraButton btnUpdate;
		private Infragistics.Win.Misc.UltraPanel ultraPanel1;
		private Label label6;
		private Label label7;
		/// <summary>
		/// Starts hidden; only the DEBUGCHU argument shows it.
		/// </summary>
		private Infragistics.Win.Misc.UltraButton btnSystem;
		/// <summary>
		/// Button IDs are shared between messages, for example N01OK serves most single-button
		/// messages and N20Yes/N20No serve N20, N22, N24 and N25.
		/// </summary>
		private MessageButton messageButton1;
		private MessageButton messageButton2;
		private MessageButton messageButton3;
		private MessageButton messageButton4;
		private MessageButton messageButton5;
		private MessageButton messageButton6;
		private MessageButton messageButton7;
		private MessageButton messageButton8;
		private MessageButton messageButton9;
		private MessageButton messageButton10;
		private MessageButton messageButton11;
		private MessageButton messageButton12;
		private MessageButton messageButton13;
		private MessageButton messageButton14;
		private MessageButton messageButton15;
		private MessageButton messageButton16;
		private MessageButton messageButton17;
		private MessageButton messageButton18;
		private MessageButton messageButton19;
		private MessageButton messageButton20;
		/// <summary>
		/// messageSetting72 has an empty ID, so code cannot select it by a message number.
		/// </summary>
		private MessageSetting messageSetting1;
		private MessageSetting messageSetting2;
		private MessageSetting messageSetting3;
		private MessageSetting messageSetting4;
		private MessageSetting messageSetting5;
		private MessageSetting messageSetting6;
		private MessageSetting messageSetting7;
		private MessageSetting messageSetting8;
		private MessageSetting messageSetting9;
		private MessageSetting messageSetting10;
		private MessageSetting messageSetting11;
		private MessageSetting messageSetting12;
		private MessageSetting messageSetting13;
		private MessageSetting messageSetting14;
		private MessageSetting messageSetting15;
		private MessageSetting messageSetting16;
		private MessageSetting messageSetting17;
		private MessageSetting messageSetting18;
		private MessageSetting messageSetting19;
		private MessageSetting messageSetting20;
		private MessageSetting messageSetting21;
		private MessageSetting messageSetting22;
		private MessageSetting messageSetting23;
		private MessageSetting messageSetting24;
		private MessageSetting messageSetting25;
		private MessageSetting messageSetting26;
		private MessageSetting messageSetting27;
		private MessageSetting messageSetting28;
		private MessageSetting messageSetting29;
		private MessageSetting messageSetting30;
		private MessageSetting messageSetting31;
		private MessageSetting messageSetting32;
		private MessageSetting messageSetting33;
		private MessageSetting messageSetting34;
		private MessageSetting messageSetting35;
		private MessageSetting messageSetting36;
		private MessageSetting messageSetting37;
		private MessageSetting messageSetting38;
		private MessageSetting messageSetting39;
		private MessageSetting messageSetting40;
		private MessageSetting messageSetting41;
		private MessageSetting messageSetting42;
		private MessageSetting messageSetting43;
		private MessageSetting messageSetting44;
		private MessageSetting messageSetting45;
		private MessageSetting messageSetting46;
		private MessageSetting messageSetting47;
		private MessageSetting messageSetting48;
		private MessageSetting messageSetting49;
		private MessageSetting messageSetting50;
		private MessageSetting messageSetting51;
		private MessageSetting messageSetting52;
		private MessageSetting messageSetting53;
		private MessageSetting messageSetting54;
		private MessageSetting messageSetting55;
		private MessageSetting messageSetting56;
		private MessageSetting messageSetting57;
		private MessageSetting messageSetting58;
		private MessageSetting messageSetting59;
		private MessageSetting messageSetting60;
		private MessageSetting messageSetting61;
		private MessageSetting messageSetting62;
		private MessageSetting messageSetting63;
		private MessageSetting messageSetting64;
		private MessageSetting messageSetting65;
		private MessageSetting messageSetting66;
		private MessageSetting messageSetting67;
		private MessageSetting messageSetting68;
		private MessageSetting messageSetting69;
		private MessageSetting messageSetting70;
		private MessageSetting messageSetting71;
		private MessageSetting messageSetting72;
		private MessageSetting messageSetting73;
		private MessageSetting messageSetting74;
		private MessageSetting messageSetting75;
		private MessageSetting messageSetting76;
		private MessageSetting messageSetting77;
		private MessageSetting messageSetting78;
	}
}
