/*
 * Shared helpers for the admin tool's forms, covering single-instance startup, file and folder
 * checks, byte-size text, template expansion over a MynumberData item, DPI-aware window sizing and
 * placement, grid and tooltip helpers, OS detection and detail arrays for the My Number work log.
 * The methods hold no shared state apart from the static mutex that IsDuplexExecution keeps for
 * the life of the process. Every DPI helper scales against a 96 DPI baseline read through GetDpiX.
 * The log-folder method configures the shared FendevioLogControl instance before writing entries,
 * and it builds those entries with MyNumberLogDetailChangeFolder.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.IO;
using Hand.Fendevio.FendevioCommon2;
using Hand.Fendevio.FendevioLog;
using Hand.Fendevio.FendevioCipher;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>共有ユーティリティ</summary>
    public static class Utility
    {
        /// <summary>
        /// Result type of GetOS, which maps NT version numbers onto these values and falls back to
        /// Win8 for anything it does not recognise.
        /// </summary>
        public enum OSType
        {
            Win2000,
            WinXP,
            WinVista,
            Win7,
            Win8
        }

        private const int YEAR_FOR_WAREKI = 1988;

        /// <summary>Mutexオブジェクト</summary>
        private static Mutex mutex = null;

        /// <summary>ウインドウを有効化する</summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        /// <summary>SwRestore</summary>
        private const int SW_RESTORE = 9;

        /// <summary>ウィンドウを表示する</summary>
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        /// <summary>ウィンドウがアイコン化されているか調べる</summary>
        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        /// <summary>自分のアプリが二重起動されているかチェックする</summary>
        /// <remarks>二重起動されていない場合はMutexを生成する</remarks>
        /// <returns>true : 二重起動
        ///          false : 二重起動されていない</returns>
        public static bool IsDuplexExecution(String mutexName_)
        {
            // In debug mode the check is skipped and no mutex is created, so several copies can
            // run side by side.
            if (ConfigManager.GetInstance().Setting.IsDebugMode)
            {
                return false;
            }

            // The mutex is kept in a static field so the reference stays reachable, and this
            // instance stays the holder, for as long as the process runs.
            mutex = new Mutex(false, mutexName_);
            // WaitOne with a zero timeout does not block: it returns false at once when another
            // process already holds the named mutex.
            if (!mutex.WaitOne(0, false))
            {
                // 二重起動されている
                MessageBox.Show("二重起動されています。", mutexName_);

                // 既に起動しているプロセスをアクティブにする
                Process cur_prc = Process.GetCurrentProcess();
                // Every running process is scanned, and a match is made by executable path
                // compared without regard to case, so only other copies of this same program are
                // brought forward.
                System.Diagnostics.Process[] prcs = System.Diagnostics.Process.GetProcesses();
                foreach (Process prc in prcs)
                {
                    try
                    {
                        // Reading MainModule can throw Win32Exception for processes this one may
                        // not inspect, and the catch below skips those.
                        if ((prc.Id != cur_prc.Id) && (String.Compare(prc.MainModule.FileName, cur_prc.MainModule.FileName, true) == 0))
                        {
                            IntPtr hWnd = prc.MainWindowHandle;
                            // A minimised window is restored first, because bringing an iconic
                            // window to the foreground would leave it minimised.
                            if (IsIconic(hWnd))
                            {
                                ShowWindowAsync(hWnd, SW_RESTORE);
                            }
                            SetForegroundWindow(hWnd);
                        }
                    }
                    catch (Win32Exception)
                    {
                        continue;
                    }
                }
                // True tells the caller that another instance is running and that this one should
                // stop.
                return true;
            }
            // This instance now holds the mutex, so later launches will find it taken.
            return false;
        }

        /// <summary>ファイルが他ユーザーによって使用中かどうかを判定する</summary>
        /// <param name="fileName_">チェックを行うファイルのフルパス</param>
        /// <returns>true : 使用中, false ; 使用中でない</returns>
        public static bool IsInUseFile(string fileName_)
        {
            // ファイルの存在チェック
            if (!File.Exists(fileName_)) return false;

            // A missing file was already reported as not in use, so false here means the file
            // exists and could be opened.
            bool inUse = false;

            try
            {
                // With no FileShare argument the stream requests read sharing and refuses writers.
                // The open therefore fails when another handle has the file for writing, and any
                // exception, whatever its cause, is counted as in use.
                FileStream s = new FileStream(fileName_, FileMode.Open, FileAccess.Read);
                s.Close();
                s.Dispose();
            }
            catch
            {
                inUse = true;
            }

            return inUse;
        }

        /// <summary>税目の作業フォルダの有効性チェックを行う</summary>
        /// <param name="FolderPath_">チェックするフォルダのパス</param>
        /// <param name="MessageMan_">MessageManagerクラス</param>
        /// <returns>true : エラーなし, false : エラーあり</returns>
        /// <remarks>無効なパスが設定されている場合はユーザーにエラーメッセージを表示</remarks>
        public static bool CheckWorkDirectory(String FolderPath_, MessageManager MessageMan_)
        {
            // The path is never changed inside the loop, so a retry can only succeed if the folder
            // itself is fixed outside the program between attempts.
            String FilePath = FolderPath_;
            bool ReCheck = true;
            bool ret = true;

            //エラーがなくなるまでループ
            while (ReCheck)
            {
                // Both flags are reset at the top of each pass, so the value returned reflects
                // only the last check made.
                ret = true;
                ReCheck = false;

                FileSystemError fe = FSManager.FolderCheck(FilePath);

                // A missing folder or missing access rights is treated as recoverable: N70 offers
                // Retry, which loops, while Cancel or any other answer ends with false.
                if ((fe & FileSystemError.NONEXISTENCE) != 0 || (fe & FileSystemError.NOAUTHORITY) != 0)
                {
                    ret = false;
                    switch (MessageMan_.MessageShow("N70", FilePath, FSManager.GetFileSystemErrorString(fe)))
                    {
                        case "N70Cancel":
                            break;
                        case "N70Retry":
                            ReCheck = true;
                            break;
                    }
                }
                else if ((fe & FileSystemError.LENGTHOVER) != 0 || (fe & FileSystemError.CHARERROR) != 0)
                {
                    ret = false;
                    MessageMan_.MessageShow("N71", FilePath);
                }
            }

            // True only when the last FolderCheck reported none of the four checked error flags;
            // any other flags it returns are ignored.
            return ret;
        }

		/// <summary>サイズの文字列を作成する</summary>
		/// <param name="_size">サイズ[Byte]</param>
		/// <returns>サイズの文字列</returns>
		public static string GetSizeString(ulong _size)
		{
			// Both integer overloads widen to double so that a single routine holds the unit
			// logic.
			return GetSizeString((double)_size);
		}

		/// <summary>サイズの文字列を作成する</summary>
		/// <param name="_size">サイズ[Byte]</param>
		/// <returns>サイズの文字列</returns>
		public static string GetSizeString(long _size)
		{
			return GetSizeString((double)_size);
		}

		/// <summary>サイズの文字列を作成する</summary>
		/// <param name="_size">サイズ[Byte]</param>
		/// <returns>サイズの文字列</returns>
		public static string GetSizeString(double _dsize)
		{
			// Each else-if divides _dsize in place before testing it, so each branch sees the
			// value already scaled by the branches before it. For example, 5,242,880 bytes becomes
			// 5120 (not below 1024), then 5, which gives " 5.00MB".
			string _strReturn;

			// 1kB未満の場合
			if (_dsize < 1024)
			{
				// Anything below 1024 bytes, zero included, is shown as a flat "1KB" instead of a
				// fraction.
				_strReturn = "1KB";
			}
			// 1MB未満の場合
			else if (((_dsize = _dsize / 1024) < 1024))
			{
				// Two decimals padded to width five, so values under 10 gain a leading space. The
				// decimal mark follows the current culture.
				_strReturn = _dsize.ToString("f2").PadLeft(5) + "KB";
			}
			// 1GB未満の場合
			else if (((_dsize = _dsize / 1024) < 1024))
			{
				_strReturn = _dsize.ToString("f2").PadLeft(5) + "MB";
			}
			// 1TB未満の場合
			else if (((_dsize = _dsize / 1024) < 1024))
			{
				_strReturn = _dsize.ToString("f2").PadLeft(5) + "GB";
			}
			// 1TB以上の場合
			else
			{
				// Beyond GB there is no further test, so very large values stay in TB and may
				// exceed the five-character width.
				_dsize = _dsize / 1024;
				_strReturn = _dsize.ToString("f2").PadLeft(5) + "TB";
			}
			return _strReturn;
		}

		/// <summary>サイズの文字列をサイズへ変換する</summary>
		/// <param name="sizeString_">サイズの文字列</param>
		/// <returns>サイズ[Byte]</returns>
		public static decimal SizeStringToSize(string sizeString_)
		{
			// Stays 0 when no unit suffix is found or when parsing throws, so the caller cannot
			// tell "0", bytes without a unit and bad text apart.
			decimal rtSize = 0;
			try
			{
				// Suffixes are tested in the order KB, MB, GB, TB, and the first one found decides
				// the multiplier. For example, " 5.00MB" parses to 5 and multiplies to 5,242,880,
				// because leading spaces such as the padding GetSizeString adds are accepted by
				// the default number style.
				if (sizeString_.IndexOf("KB") >= 0)
				{
                    rtSize = decimal.Parse(sizeString_.Replace("KB", "")) * 1024;
                }
                else if (sizeString_.IndexOf("MB") >= 0)
                {
                    rtSize = decimal.Parse(sizeString_.Replace("MB", "")) * 1024 * 1024;
				}
                else if (sizeString_.IndexOf("GB") >= 0)
                {
                    rtSize = decimal.Parse(sizeString_.Replace("GB", "")) * 1024 * 1024 * 1024;
				}
                else if (sizeString_.IndexOf("TB") >= 0)
                {
                    rtSize = decimal.Parse(sizeString_.Replace("TB", "")) * 1024 * 1024 * 1024 * 1024;
				}
			}
			catch (Exception) { }
			// Converting GetSizeString output back is approximate: "1KB" yields 1024 whatever the
			// original size was below that.
			return rtSize;
		}

		/// <summary>フォーマットに沿った文字列を返す</summary>
		/// <param name="formatString_">フォーマット "<項目番号><項目番号=値(一覧)><項目番号;format1-3,4-13,14-19>"</param>
		/// <param name="md_">MynumberDataオブジェクト</param>
		/// <returns>フォーマット</returns>
		public static string FieldFormatDecode(MynumberData md_, string formatString_)
        {
            // Each angle-bracket group is a placeholder, and text outside the brackets is kept as
            // it is.
            Regex r = new Regex("<[^>]+>");
            String tmp, ret = "";
            String[] fs, ss;
            bool fFlg = false;

            // Placeholders are replaced in order of appearance inside ret, which starts as the
            // whole template.
            if (r.IsMatch(formatString_))
            {
                // 区切り文字があればそれに従って分解
                ret = formatString_;
                foreach (Match m2 in r.Matches(formatString_))
                {
                    // The brackets are stripped to leave the spec, for example "A=1:X,2:Y",
                    // "A;000" or just "A".
                    tmp = Regex.Replace(m2.Value, "<|>", "");
                    // 値による変換指定か確認
                    fs = tmp.Split(new char[] { '=' });
                    // A value map "item=v1:text1,v2:text2" selects the text whose key equals the
                    // item's value.
                    if (fs.Length > 1)
                    {
                        // 値の取得
                        tmp = md_.ItItem(fs[0]);
                        foreach (string fd in fs[1].Split(new char[] { ',' }))
                        {
                            if (fd.Split(new char[] { ':' })[0] == tmp)
                            {
                                // Curly braces in the chosen text become angle brackets, and the
                                // recursive call expands them. For example "<K=1:{A},2:B>" with K
                                // equal to "1" is replaced by the value of item A.
                                string ft = fd.Split(new char[] { ':' })[1];
                                ft = ft.Replace("{", "<");
                                ft = ft.Replace("}", ">");
                                ret = Regex.Replace(ret, m2.Value, FieldFormatDecode(md_, ft));
                                fFlg = true;
                                break;
                            }
                        }
                        if (!fFlg)
                        {
                            // When no key matches, the whole result is emptied, not just this
                            // placeholder, and later placeholders then have nothing left to
                            // replace in.
                            ret = "";
                        }
                        // Reset so that the next value-map placeholder starts unmatched.
                        fFlg = false;
                    }
                    else
                    {
                        // 数値フォーマットか確認
                        fs = tmp.Split(new char[] { ';' });
                        if (fs.Length > 1)
                        {
                            // "item;format" applies a numeric format string. For example "<A;000>"
                            // with A equal to "7" becomes "007". An empty value counts as 0, and
                            // any other value must parse as an int.
                            tmp = md_.ItItem(fs[0]);
                            tmp = string.IsNullOrEmpty(tmp) ? "0" : tmp; //null値を0に
                            tmp = string.Format("{0:" + fs[1] + "}", int.Parse(tmp));
                            // The placeholder text is passed to Regex.Replace as a pattern, so
                            // every occurrence of the same placeholder is replaced in one step.
                            ret = Regex.Replace(ret, m2.Value, tmp);
                        }
                        else
                        {
                            // 空白置き換え
                            tmp = md_.ItItem(tmp);
                            // Dollar signs are doubled because Regex.Replace reads "$" in a
                            // replacement string as a group substitution, and the item value must
                            // be inserted literally.
                            tmp = tmp.Replace("$", "$$");
                            ret = Regex.Replace(ret, m2.Value, tmp);
                        }
                    }
                }
            }
            else if (formatString_.IndexOf("X_") >= 0)
            {
                // 特殊ケース
                if (formatString_ == "X_SHINKOKUKBNkubunCD")
                {
                    // This one code is turned into display text through ShinkokuKubunString, while
                    // other X_ names return the raw item value.
                    ret = LambdaMainProperty.ShinkokuKubunString(md_.ItItem(formatString_));
                }
                else
                {
                    ret = md_.ItItem(formatString_);
                }
            }
            else
            {
                // A string with no placeholder and no X_ marker is returned unchanged as a
                // literal.
                ret = formatString_;
            }

            return ret;
        }

        /// <summary>ファイル名から注意喚起文字列を削除する</summary>
        /// <param name="hojinName_">調査対象ファイル</param> 
        /// <returns>【他のユーザーが使用中です】、【現在開いているデータです】を削除したファイル</returns>
        public static String RemoveAttentionString(this String hojinName_)
        {
            // Strips both UI warning markers so that the bare name can be logged or compared. Any
            // exception is swallowed and the input comes back as it was.
            try
            {
                hojinName_ = hojinName_.Replace("【他のユーザーが使用中です】", "");
                hojinName_ = hojinName_.Replace("【現在開いているデータです】", "");
            }
            catch (Exception) { }
            return hojinName_;
        }

        /// <summary>フォームをディスプレイのワークエリアの横幅と縦幅の90%にする</summary>
        /// <param name="form_">ｺﾝﾄﾛｰﾙ</param>
        public static void FormDefaultSizeSet(Form form_)
        {
            try
            {
                // Each dimension is truncated to an int after scaling. For example, a
                // 1920-pixel-wide work area gives 1728.
                form_.Width = (int)(Screen.GetWorkingArea(form_).Width * 0.9);
                form_.Height = (int)(Screen.GetWorkingArea(form_).Height * 0.9);
            }
            catch (Exception) { }
        }
        /// <summary>フォームをディスプレイのワークエリアの横幅と縦幅にｺﾝﾄﾛｰﾙﾎﾞｯｸｽのﾌｫｰﾑの大きさが収まるようにする</summary>
        /// <param name="form_">ｺﾝﾄﾛｰﾙ</param>
        public static void FormSizeAdjust(Form form_)
        {
            try
            {
                // Only shrinks: a form already within the work area of its screen is left at its
                // size.
                if (form_.Height > Screen.GetWorkingArea(form_).Height)
                {
                    form_.Height = Screen.GetWorkingArea(form_).Height;
                }

                if (form_.Width > Screen.GetWorkingArea(form_).Width)
                {
                    form_.Width = Screen.GetWorkingArea(form_).Width;
                }
            }
            catch (Exception) { }
        }
        /// <summary>フォームをディスプレイのワークエリアに収まるように移動する</summary>
        /// <param name="form_">ｺﾝﾄﾛｰﾙ</param>
        public static void FormLocationAdjust(Form form_)
        {
            try
            {
                // Left is checked before right, so a form wider than the work area ends with its
                // right edge aligned and its left edge off screen.
                if (form_.Left < Screen.GetWorkingArea(form_).Left)
                {
                    form_.Left = Screen.GetWorkingArea(form_).Left;
                }

                if (form_.Right > Screen.GetWorkingArea(form_).Right)
                {
                    // Shifts the form left while keeping its width. For example, with a work area
                    // of 0 to 1920, Left 1800 and Width 400, Left becomes 1520.
                    form_.Left = Screen.GetWorkingArea(form_).Right - form_.Width;
                }

                if (form_.Top < Screen.GetWorkingArea(form_).Top)
                {
                    form_.Top = Screen.GetWorkingArea(form_).Top;
                }

                // Top is handled like Left, so a form taller than the work area ends up with its
                // bottom edge aligned.
                if (form_.Bottom > Screen.GetWorkingArea(form_).Bottom)
                {
                    form_.Top = Screen.GetWorkingArea(form_).Bottom - form_.Height;
                }
            }
            catch (Exception) { }
        }

        /// <summary>DPIの倍率に合わせて、入力したサイズを画面の大きさ対応修正をして返す</summary>
        /// <param name="form_">コントロール</param>
        /// <param name="size_">コントロール</param>
        /// <returns>DPIの倍率のサイズ</returns>
        public static Size SizeAdjustDPI(Form form_, Size size_)
        {
            // Starts as a copy of the input, so at 96 DPI or on any failure the size comes back
            // unscaled.
            Size WindowSize = new Size(size_.Width, size_.Height);
            try
            {
                float fdpix = GetDpiX(form_.Handle); //現DPIX
                if (fdpix != 96f)
                {
                    // The factor is DPI divided by 96. For example, at 144 DPI it is 1.5, so
                    // 1000x700 becomes 1500x1050.
                    WindowSize.Height = (int)((fdpix / 96f) * size_.Height);
                    WindowSize.Width = (int)((fdpix / 96f) * size_.Width);
                }
            }
            catch { }
            return WindowSize;
        }
        /// <summary>DPIの倍率に合わせて、フォームサイズを画面の大きさ対応修正をする、大きさ指定</summary>
        /// <param name="form_">コントロール</param>
        /// <param name="size_">コントロール</param>
        public static void FormSizeChange(Form form_, Size size_)
        {
            try
            {
                float fdpix = GetDpiX(form_.Handle); //現DPIX
                // At exactly 96 DPI the form is left alone instead of being set to size_, so the
                // size it was designed with stands.
                if (fdpix != 96f)
                {
                    form_.Height = (int)((fdpix / 96f) * size_.Height);
                    form_.Width = (int)((fdpix / 96f) * size_.Width);
                }
            }
            catch { }
        }
        /// <summary>DPIの倍率に合わせて、フォームサイズを画面の大きさ対応修正をする</summary>
        /// <param name="form_">コントロール</param>
        public static void FormSizeChange(Form form_)
        {
            // The default base size is 1000x700 logical pixels, scaled only when DPI differs from
            // 96.
            FormSizeChange(form_, new Size(1000, 700));
        }
        /// <summary>DPIの倍率に合わせて、フォームサイズをリセットをする</summary>
        /// <param name="form_">コントロール</param>
        public static void FormSizeReset(Form form_)
        {
            // Unlike FormSizeChange, this sets the size even at 96 DPI and has no catch, so the
            // form always ends at 1000x700 scaled, and a failure in GetDpiX reaches the caller.
            form_.Height = (int)((GetDpiX(form_.Handle) / 96f) * 700);
            form_.Width = (int)((GetDpiX(form_.Handle) / 96f) * 1000);
        }
        /// <summary>DPIの倍率に合わせて、フォームの最小サイズを画面の大きさ対応修正をする</summary>
        /// <param name="form_">コントロール</param>
        public static void FormMinimumSizeChange(Form form_)
        {
            try
            {
                float fdpix = GetDpiX(form_.Handle); //現DPIX
                if (fdpix != 96f)
                {
                    // The base minimum is 630x469, applied only off 96 DPI, so at 96 DPI the
                    // existing MinimumSize is kept.
                    form_.MinimumSize = new Size((int)((fdpix / 96f) * 630), (int)((fdpix / 96f) * 469));
                }
            }
            catch { }
        }
        /// <summary>DPIの倍率に合わせて、フォームの最小サイズを画面の大きさ対応修正をする、大きさ指定</summary>
        /// <param name="form_">コントロール</param>
        /// <param name="size_">コントロール</param>
        public static void FormMinimumSizeChange(Form form_, Size size_)
        {
            try
            {
                float fdpix = GetDpiX(form_.Handle); //現DPIX
                if (fdpix != 96f)
                {
                    form_.MinimumSize = new Size((int)((fdpix / 96f) * size_.Width), (int)((fdpix / 96f) * size_.Height));
                }
            }
            catch { }
        }

        /// <summary>ウィンドウの現在のDPIXを返す（Graphicsはすぐに破棄する）</summary>
        /// <param name="ptr_">ハンドル</param>
        public static float GetDpiX(IntPtr ptr_)
        {
            // The Graphics object exists only to read DpiX and is disposed right away by the using
            // block.
            using (Graphics g = Graphics.FromHwnd(ptr_))
            {
                return g.DpiX;
            }
        }

        /// <summary>DPIの倍率に合わせて、入力した値を返す</summary>
        /// <param name="ptr_">ハンドル</param>
        /// <param name="value_">変更したい値</param>
        /// <returns>DPIXの倍率に合わせて値を戻す</returns>
        public static int AdjustDPI(IntPtr ptr_, int value_)
        {
            int retns = value_;
            try
            {
                float fdpix = GetDpiX(ptr_); //現DPIX
                if (fdpix != 96f)
                {
                    // Truncates after scaling. For example, 100 at 120 DPI gives 125, and on any
                    // failure the input is returned unchanged.
                    retns = (int)((fdpix / 96f) * value_);
                }
            }
            catch { }
            return retns;
        }

        /// <summary>スレッド停止特別例外処理判定</summary>
        public static bool IsExistThreadAbortException(Exception exception_)
        {
            // Walks the InnerException chain, testing only the inner exceptions, so a
            // ThreadAbortException passed in directly at the top level returns false.
            for (Exception ex = exception_; ex.InnerException != null; ex = ex.InnerException)
            {
                if (ex.InnerException is ThreadAbortException)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>ツールチップを無効を切替える</summary>
        /// <param name="control_">ｺﾝﾄﾛｰﾙ</param>
        /// <param name="enable_">有効</param>
        public static void SetTooltipEnable(UltraToolTipManager tooltipMan_, Control control_, Boolean enable_)
        {
            // The existing tooltip info is read, changed and set back, so its text and title stay
            // as they were.
            UltraToolTipInfo tooltipinfo = tooltipMan_.GetUltraToolTip(control_);
            tooltipinfo.Enabled = enable_ ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;

            tooltipMan_.SetUltraToolTip(control_, tooltipinfo);
        }

        /// <summary>ツールチップを設定する</summary>
        /// <param name="control_">ｺﾝﾄﾛｰﾙ</param>
        /// <param name="tooltipText_">内容</param>
        /// <param name="tooltipTitle_">タイトル</param>
        public static void SetTooltip(UltraToolTipManager tooltipManager_, Control control_, string tooltipText_, string tooltipTitle_)
        {
            // Replaces any earlier tooltip on the control, with the default image and the default
            // enabled state.
            UltraToolTipInfo tooltipinfo = new UltraToolTipInfo(tooltipText_, Infragistics.Win.ToolTipImage.Default, tooltipTitle_, Infragistics.Win.DefaultableBoolean.Default);
            tooltipManager_.SetUltraToolTip(control_, tooltipinfo);
        }

        /// <summary>マウスをクリックした行を返す</summary>
        /// <param name="grid_">ｸﾞﾘｯﾄﾞｺﾝﾄﾛｰﾙ</param>
        /// <param name="X_">Ｘ座標</param>
        /// <param name="Y_">Ｙ座標</param>
        /// <returns>ｸﾞﾘｯﾄﾞの行</returns>
        /// <remarks>CellChangeやCellActivateでセルを移動するとき
        /// 複数行選択状態でマウスをクリックして1行のみの選択にした場合、
        /// ｸﾘｯｸした行ではなく選択されていた複数行の先頭行が取得できる判定(ﾏｳｽ以外でも判定されてしまう)</remarks>
        public static UltraGridRow GetMouseSelectRow(UltraGridBase grid_, int X_, int Y_)
        {
            UltraGridRow row = null;
            try
            {
                // Hit-tests the grid at the client point and takes the row from the context of the
                // UI element found, so a click outside any row gives null.
                var ugRow = grid_.DisplayLayout.UIElement.ElementFromPoint(new Point(X_, Y_)).GetContext(typeof(UltraGridRow));
                row = (UltraGridRow)ugRow;
                if (row != null)
                {
                    // If the clicked row is not selected but the row above it is, that row is
                    // returned instead. If neither is selected the result is null, and row 0 is
                    // returned as found whether or not it is selected.
                    if (!grid_.Rows[row.Index].Selected && row.Index > 0)
                    {
                        if (grid_.Rows[row.Index - 1].Selected)
                        {
                            row = grid_.Rows[row.Index - 1];
                        }
                        else
                        {
                            row = null;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure during the hit test or the lookup yields null, so callers need only
                // check for null.
                row = null;
            }
            return row;
        }

        /// <summary>OSの種類を返す</summary>
        public static OSType GetOS()
        {
            OperatingSystem osInfo = System.Environment.OSVersion;
            // Win8 is the fallback for non-NT platforms and for every version that the branches
            // below do not name.
            OSType retOSType = OSType.Win8;

            if (osInfo.Platform == System.PlatformID.Win32NT)
            {
                // Major 5 splits on the minor number: 5.0 is Win2000 and any other 5.x is WinXP.
                if (osInfo.Version.Major == 5)
                {
                    if (osInfo.Version.Minor == 0)
                    {
                        retOSType = OSType.Win2000;
                    }
                    else
                    {
                        retOSType = OSType.WinXP;
                    }
                }
                else if (osInfo.Version.Major == 6)
                {
                    // 6.0 is Vista and 6.1 is Win7, while 6.2 and above fall to Win8.
                    switch (osInfo.Version.Minor)
                    {
                        case 0:
                            retOSType = OSType.WinVista;
                            break;
                        case 1:
                            retOSType = OSType.Win7;
                            break;
                        default:
                            retOSType = OSType.Win8;
                            break;
                    }
                }
                else
                {
                    retOSType = OSType.Win8;
                }
            }
            return retOSType;
        }

        /// <summary>マイナンバー作業ログのログフォルダ設定が変更された場合にログへ出力</summary>
        /// <param name="value_">変更後データ格納フォルダ</param>
        /// <param name="DataBefore_">変更前データ格納フォルダ</param>
        /// <param name="LogBefore_">変更前ログフォルダ</param>
        /// <param name="mm_">エラーメッセージ出力用MessageManagerクラス</param>
        /// <param name="mcon_">マイナンバー環境設定情報</param>
        public static void SettingMyNumberLogFolderChange(string value_, string DataBefore_, string LogBefore_, MessageManager mm_, MynumberConfigManager mcon_)
        {
            try
            {
                // When log writing is off, nothing happens unless the log folder changed. A change
                // sets up the dedicated folder, switches writing on and shows N73 before the
                // entries are written.
                if (!FendevioLogControl.IsFendevioLogControl.IsLogWrite)
                {
                    // LogBefore_ is the folder before the change, and mcon_.Setting is expected to
                    // already hold the values after it.
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        // マイナンバー専用ログフォルダ設定を行う
                        FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                        FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = mcon_.Setting.LogDirectory;
                        FendevioLogControl.IsFendevioLogControl.IsLogWrite = true;
                        mm_.MessageShow("N73");

                        // データ格納先が変更された場合の書き込み
                        if (mcon_.Setting.DataDirectory != DataBefore_)
                        {
                            // The entries are written only after IsLogWrite is set, so they go to
                            // the newly configured folder.
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.SettingDataPath, String.Empty,
                                                                                  MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                        }

                        // ログフォルダが変更された場合の書き込み
                        if (mcon_.Setting.LogDirectory != LogBefore_)
                        {
                            FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, String.Empty,
                                                                                  MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                        }


                    }
                }
                else
                {
                    // マイナンバー専用ログフォルダ設定を行う
                    FendevioLogControl.IsFendevioLogControl.SetMyNumberConfigFilePath = mcon_.GetfileName;
                    // With writing already on, the paths are refreshed without a message, and an
                    // entry is written for each folder that changed.
                    FendevioLogControl.IsFendevioLogControl.IsMyNumberFolderPath = mcon_.Setting.LogDirectory;

                    // データ格納先が変更された場合の書き込み
                    if (mcon_.Setting.DataDirectory != DataBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.SettingDataPath, String.Empty,
                                                                              MyNumberLogDetailChangeFolder(DataBefore_, mcon_.Setting.DataDirectory));
                    }

                    // ログフォルダが変更された場合の書き込み
                    if (mcon_.Setting.LogDirectory != LogBefore_)
                    {
                        FendevioLogControl.IsFendevioLogControl.ExecWriteMLog(FendevioMyNumberLogType.SettingLogPath, String.Empty,
                                                                              MyNumberLogDetailChangeFolder(LogBefore_, mcon_.Setting.LogDirectory));
                    }
                }
            }
            catch (LambdaException ex)
            {
                // Only a LambdaException is caught and reported with N79 together with the new log
                // folder, while other exceptions reach the caller.
                mm_.MessageShow("N79", mcon_.Setting.LogDirectory, ex.Message);
            }
        }

        /// <summary>マイナンバー作業ログのログ項目フォルダ変更用詳細セット </summary>
        /// <param name="BFolderPath_">変更前フォルダ</param>
        /// <param name="AFolderPath_">変更後フォルダ</param>
        private static string[] MyNumberLogDetailChangeFolder(string BFolderPath_, string AFolderPath_)
        {
            // An eleven-slot detail array in which slot 9 holds the folder before the change, slot
            // 10 the folder after it, and the rest are empty strings.
            string[] detail = { String.Empty, String.Empty, String.Empty, String.Empty, String.Empty,
                                String.Empty, String.Empty, String.Empty, String.Empty, BFolderPath_, 
                                AFolderPath_ };
            return detail;
        }

        /// <summary>マイナンバー作業ログの共通ログ項目詳細セット</summary>
        /// <param name="ug_">対象グリッド画面</param>
        /// <param name="row_">対象行</param>
        /// <remarks>Cipherを展開しない場合</remarks>
        public static string[] MyNumberLogDetailCommon(UltraGrid ug_, UltraGridRow row_)
        {
            // Slots 6 to 12 and 14 are filled, while 0 to 5 and 13 stay null. A column missing
            // from band 0 gives an empty string, and an exception partway through leaves the
            // remaining slots null.
            string[] detail = new string[15];

            try
            {
                detail[6] = ug_.DisplayLayout.Bands[0].Columns.Exists("FullPathName") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["FullPathName"]) : String.Empty;
                detail[7] = ug_.DisplayLayout.Bands[0].Columns.Exists("Zeimoku") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["Zeimoku"]) : String.Empty;
                detail[8] = ug_.DisplayLayout.Bands[0].Columns.Exists("HojinNo") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["HojinNo"]) : String.Empty;
                // The attention markers are stripped from the name, so the log records the bare
                // name without UI warnings.
                detail[9] = ug_.DisplayLayout.Bands[0].Columns.Exists("HojinName") ? RemoveAttentionString(row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["HojinName"])) : String.Empty;
                detail[10] = ug_.DisplayLayout.Bands[0].Columns.Exists("RegistSum") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["RegistSum"]) : String.Empty;
                detail[11] = ug_.DisplayLayout.Bands[0].Columns.Exists("DeleteYotei") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["DeleteYotei"]) : String.Empty;
                detail[12] = ug_.DisplayLayout.Bands[0].Columns.Exists("DataVersion") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["DataVersion"]) : String.Empty;
                detail[14] = ug_.DisplayLayout.Bands[0].Columns.Exists("Cloud") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["Cloud"]) : String.Empty;
            }
            catch
            {
            }

            return detail;
        }
        /// <summary>マイナンバー作業ログの共通ログ項目詳細セット</summary>
        /// <param name="ug_">対象グリッド画面</param>
        /// <param name="row_">対象行</param>
        /// <param name="C">展開済みのマイナンバーデータのCipherManager</param>
        /// <remarks>Cipherを展開した場合(マスタ削除情報取得、CSV出力)</remarks>
        public static string[] MyNumberLogDetailCommon(UltraGrid ug_, UltraGridRow row_, CipherDataManager C)
        {
            // Thirteen slots with no Cloud slot. Slot 6 takes the file path from the opened cipher
            // data instead of a grid column, and is empty when C is null.
            string[] detail = new string[13];

            try
            {
                detail[6] = C != null ? C.FilePath : String.Empty;
                detail[7] = ug_.DisplayLayout.Bands[0].Columns.Exists("Zeimoku") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["Zeimoku"]) : String.Empty;
                detail[8] = ug_.DisplayLayout.Bands[0].Columns.Exists("HojinNo") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["HojinNo"]) : String.Empty;
                detail[9] = ug_.DisplayLayout.Bands[0].Columns.Exists("HojinName") ? RemoveAttentionString(row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["HojinName"])) : String.Empty;
                detail[10] = ug_.DisplayLayout.Bands[0].Columns.Exists("RegistSum") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["RegistSum"]) : String.Empty;
                detail[11] = ug_.DisplayLayout.Bands[0].Columns.Exists("DeleteYotei") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["DeleteYotei"]) : String.Empty;
                detail[12] = ug_.DisplayLayout.Bands[0].Columns.Exists("DataVersion") ? row_.GetCellText(ug_.DisplayLayout.Bands[0].Columns["DataVersion"]) : String.Empty;
            }
            catch
            {
            }

            return detail;
        }

    }
}
