/*
 * Scans a folder tree of person, year and category subfolders for .mlog files, decrypts each XML
 * value entry into tab-separated fields, filters the entries by date, name text and kind code, and
 * writes the matches into a newly created SQLite file in the working directory. Search must run
 * first, because it sets TEMPDB_FILENAME and the paging counters that ShowLog, GetDetail and
 * OutCsv read afterwards. The static IsLogListItems list defines the main table's columns in
 * CreateDB and the grid cell mapping in ShowLog. IsMyNumberFolderPath must be set before
 * GetUserList or Search. Entries whose field 2 is "9" use a different column set, and some of them
 * also add child rows keyed by the same id.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SQLite;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Hand.Fendevio.FendevioLog;
using Hand.Fendevio.FendevioLogCSV;
using Hand.Fendevio.FendevioCipher;

namespace Hand.Fendevio.MynumberAdminTool
{
    /// <summary>
    /// All members are static, so one search result (one temp database file and one set of page
    /// counters) is shared by every caller at a time.
    /// </summary>
    public class FendevioMyNumberLogSearch
    {
        //表示件数
        public static long MAXROW = 500;
        //現在ページ
        public static long CURPAGE = 0;
        //最大ページ数
        public static long MAXPAGE = 0;
        //データ件数
        public static long DATACOUNT = 0;

        #region 構造体
        /// <summary>
        /// Describes one list column. DBValue names the column in the main table and in the reader,
        /// and GridDBValue names the matching UltraDataSource column that ShowLog fills.
        /// </summary>
        public struct LogListItems
        {
            public string DispSettingValue;
            public string DisplayValue;
            /// <summary>
            /// CreateDB adds this as a TEXT column. It therefore must be a valid SQLite identifier,
            /// must not repeat key, PcName or ProcDateTime, which CreateDB always creates, and the
            /// items taken together must cover every column named by the INSERT prefixes below.
            /// </summary>
            public string DBValue;
            /// <summary>
            /// Column key in the UltraDataSource row that ShowLog writes the value into.
            /// </summary>
            public string GridDBValue;
            public bool Vislble;
            /// <summary>
            /// /デフォルト表示位置 なし＝-1
            /// </summary>
            public int DefultVisiblePosition;
            public LogListItems(string DispSettingValue_, string DisplayValue_, string DBValue_, string GridDBValue_, bool Vislble_, int DefultVisiblePosition_)
            {
                DispSettingValue = DispSettingValue_;
                DisplayValue = DisplayValue_;
                DBValue = DBValue_;
                GridDBValue = GridDBValue_;
                Vislble = Vislble_;
                DefultVisiblePosition = DefultVisiblePosition_;
            }
        }
        //詳細画面
        public class clsLayOut
        {
            /// <summary>
            /// GetDetail sets this heading on the first child row only and leaves it empty on the
            /// rows that follow.
            /// </summary>
            public string LabelTitle;
            public string Value;
            public clsLayOut(string Title_, string value_)
            {
                LabelTitle = Title_;
                Value = value_;
            }
        }
        //税目チェックがわの定義
        public struct CheckListItem
        {
            public string DisplayValue;
            /// <summary>
            /// Several underlying values can be grouped under one displayed label.
            /// </summary>
            public string[] Value;
            public CheckListItem(string DisplayValue_, string[] Value_)
            {
                DisplayValue = DisplayValue_;
                Value = Value_;
            }
            /// <summary>
            /// Returning the label lets list controls display the item by its text.
            /// </summary>
            public override string ToString()
            {
                return DisplayValue;
            }
        }
        //税目チェックがわの定義
        public struct CheckListItems
        {
            /// <summary>
            /// Ties the check box on the form to the values it stands for.
            /// </summary>
            public CheckBox CheckBox;
            public string DisplayValue;
            public string[] Value;
            public CheckListItems(CheckBox CheckBox_, string DisplayValue_, string[] Value_)
            {
                CheckBox = CheckBox_;
                DisplayValue = DisplayValue_;
                Value = Value_;
            }
            /// <summary>
            /// Returning the label lets list controls display the item by its text.
            /// </summary>
            public override string ToString()
            {
                return DisplayValue;
            }
        }
        #endregion
        //一時DB格納ファイル
        public static string TEMPDB_FILENAME = "";
        //データベース情報
        private static string MainTableName = "logMain";
        /// <summary>
        /// Child table for Backup and Restore entries, with several rows per main-table key.
        /// </summary>
        private static string BackUpRestorTableName = "LogBL";
        /// <summary>
        /// Child table for Delete entries, with several rows per main-table key.
        /// </summary>
        private static string DeleteTableName = "LogDel";
        /// <summary>
        /// Separator for multi-valued fields that SubTableWrite splits into child rows, built from
        /// the code point given as hex text and parsed in base 16.
        /// </summary>
        private static char SplitChar = Convert.ToChar(Convert.ToInt32("0xFFDC", 16));
        /// <summary>
        /// Shared 9-column prefix. AddLogRow supplies id, user and PC, and GetLogMainData supplies
        /// the next six values, so the counts match.
        /// </summary>
        private static string CommonCommand = "INSERT INTO " + MainTableName + "(key, UserName, PcName, ProcKubun, ProcDateTime, ProcDate, ProcTime, PgName, Ban";
        /// <summary>
        /// Twelve more columns for entries whose field 2 is "9". Each such branch in GetLogMainData
        /// appends exactly twelve literals.
        /// </summary>
        private static string KanriInsertCommand = ",MyNumberDataName,Zeimoku,JigyoshaNo,JigyoshaName,MotoFolder,SakiFolder,BeforeFolder,AfterFolder,TolokuSu,DeleteYotei,Result,Cloud) VALUES(";
        /// <summary>
        /// Eleven more columns for all other entries: eight come from fields 4 to 11 and three come
        /// from the kind-dependent switch in GetLogMainData.
        /// </summary>
        private static string OtherInsertCommand = ",JigyoshaNo,JigyoshaName,Nen,Shinkokukubun,PrintName,FendevioDataName,MyNumberDataName,CsvName,BeforeFolder,AfterFolder,Result) VALUES(";

        //マイナンバーフォルダのフルパス
        public static string IsMyNumberFolderPath { get; set; }
        /// <summary>
        /// Must be assigned before Search, because CreateDB iterates it, and before ShowLog, which
        /// maps each item to a grid cell.
        /// </summary>
        public static List<LogListItems> IsLogListItems { get; set; }

        #region 一覧ログ取得
        /// <summary>
        /// Returns the distinct top-level folder names that hold at least one year folder with a
        /// category folder (as IsZeimokuDir accepts it) containing .mlog files. Access-denied
        /// folders are skipped. Any other error ends the loop at that level, so the remaining
        /// siblings there are not scanned.
        /// </summary>
        public static List<string> GetUserList
        {
            get
            {
                List<string> retList = new List<string>();

                try
                {
                    // If the root path is null or absent, the exception reaches the outer catch
                    // and is rethrown to the caller.
                    DirectoryInfo DI = new DirectoryInfo(IsMyNumberFolderPath);
                    foreach (DirectoryInfo person in DI.GetDirectories())
                    {
                        try
                        {
                            foreach (DirectoryInfo nendo in person.GetDirectories())
                            {
                                try
                                {
                                    foreach (DirectoryInfo zeimoku in nendo.GetDirectories())
                                    {
                                        try
                                        {
                                            if (IsZeimokuDir(zeimoku.Name))
                                            {
                                                //税目ファイルがない場合含めない
                                                if (zeimoku.GetFiles("*.mlog").Length == 0) continue;

                                                // The break leaves only the category loop, so later
                                                // year folders of the same person are still visited.
                                                // The IndexOf check keeps the name from being added
                                                // twice.
                                                if (retList.IndexOf(person.Name) < 0)
                                                {
                                                    retList.Add(person.Name);
                                                    break;
                                                }
                                            }
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                            //認証失敗のディレクトリは無視
                                        }
                                        catch (Exception)
                                        {
                                            // Any error other than access denial stops scanning
                                            // the remaining categories of this year folder.
                                            break;
                                        }
                                    }
                                }
                                catch (UnauthorizedAccessException)
                                {
                                    //認証失敗のディレクトリは無視
                                }
                                catch (Exception)
                                {
                                    // Stops scanning the remaining year folders of this person.
                                    break;
                                }
                            }
                        }
                        catch (UnauthorizedAccessException)
                        {
                            //認証失敗のディレクトリは無視
                        }
                        catch (Exception)
                        {
                            // Stops scanning the remaining person folders, and the names collected
                            // so far are returned.
                            break;
                        }
                    }
                }
                catch(Exception)
                {
                    // A bare throw keeps the original stack trace.
                    throw;
                }

                return retList;
            }
        }
        /// <summary>
        /// Reports whether one candidate February 29 lies within the range. The year after the
        /// start is used when the start month is after February, otherwise the start year. Example:
        /// a start in March of year Y checks February 29 of Y+1 if Y+1 is a leap year. A start in
        /// January of a leap year checks that same year. Only that single candidate is tested, even
        /// for ranges that span several years.
        /// </summary>
        public static bool IsUruu(DateTime _startDatetime, DateTime _endDatetime)
        {
            try
            {
                int year = 0;
                DateTime date = DateTime.Now;

                if (_startDatetime.Month > 2)
                {
                    // For a start in year 9999, IsLeapYear(10000) throws, and the catch turns that
                    // into false.
                    year = _startDatetime.Year + 1;
                }
                else
                {
                    year = _startDatetime.Year;
                }

                if (DateTime.IsLeapYear(year))
                {
                    date = new DateTime(year, 2, 29, 0, 0, 0);

                    if (_startDatetime <= date && date <= _endDatetime)
                    {
                        return true;
                    }
                }


                return false;

            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Builds a new temp database from the log files. startMonth_ and endMonth_ bound the
        /// numeric file names, sd_ and ed_ bound each entry's timestamp, and user_ is a
        /// GetDirectories search pattern for the person folders. Progress moves the dialog from 50
        /// to 100. Errors while opening the database or creating the tables are rethrown. Errors
        /// inside a person's folders are swallowed, and the rows already read are kept.
        /// </summary>
        public static void Search(int startMonth_, int endMonth_, DateTime sd_, DateTime ed_, string jigyousyanamelike_, string user_, List<string> ZeihoName_, List<string> Syorikubun_, DialogProgress Dlg_)
        {
            string strCurrentUserName = string.Empty;
            string strCurrentPerson = string.Empty;

            // Running row id for the whole search. It is passed by ref through ReadLogFile so keys
            // stay unique across all files, and it becomes the key of main and child rows alike.
            long idCounter = 0;
            try
            {
                // ReadLogFile parses entry timestamps with this Japanese culture forced to the
                // Gregorian calendar. The false argument ignores user overrides of the culture.
                System.Globalization.CultureInfo culinfo = new System.Globalization.CultureInfo("ja-JP", false);
                culinfo.DateTimeFormat.Calendar = new System.Globalization.GregorianCalendar();

                // A fresh relative file name per call, so the database lands in the current
                // working directory and the earlier file is not touched here.
                TEMPDB_FILENAME = GetTempFileName();
                using (SQLiteConnection conn = new SQLiteConnection(String.Format("Data Source={0};", TEMPDB_FILENAME)))
                {
                    try
                    {
                        conn.Open();

                        #region DB作成
                        // Tables must exist before any insert, and the columns come from
                        // IsLogListItems.
                        CreateDB(conn);
                        #endregion

                        DirectoryInfo DI = new DirectoryInfo(IsMyNumberFolderPath);

                        //自分のユーザーだけ表示する場合はユーザー名で絞込
                        DirectoryInfo[] dirPersons = DI.GetDirectories(user_);
                        // Integer share of the 50 progress points per person. Example: with 3
                        // persons each gets 16, giving 48, and the last iteration tops this up to
                        // 50. With no persons the loop does not run.
                        int dirCntPerPer = dirPersons.Length == 0 ? 0 : 50 / dirPersons.Length;
                        int dirCntNow = 0;

                        for (int personIndex = 0; personIndex < dirPersons.Length; personIndex++)
                        {
                            DirectoryInfo person = dirPersons[personIndex];
                            // One transaction per person batches that person's inserts, and it is
                            // committed even after a caught error.
                            using (SQLiteTransaction tran = conn.BeginTransaction())
                            {
                                // Stored in the UserName column of every row from this folder.
                                strCurrentPerson = person.Name;
                                using (SQLiteCommand cmd = conn.CreateCommand())
                                {
                                    try
                                    {
                                        foreach (DirectoryInfo nendo in person.GetDirectories())
                                        {
                                            // The year folder name travels into ReadLogFile as its
                                            // pcName_ parameter and ends up in the PcName column.
                                            strCurrentUserName = nendo.Name;

                                            foreach (DirectoryInfo zeimoku in nendo.GetDirectories())
                                            {
                                                //税目の配下フォルダ内を検索
                                                if (ZeihoName_.IndexOf(Convert.ToString(FendevioLogCommon.GetZeihoTypeFolderType(zeimoku.Name))) >= 0)
                                                {
                                                    try
                                                    {
                                                        //税目一つをログファイル扱い
                                                        DirectoryInfo DirInfo = new DirectoryInfo(zeimoku.FullName);
                                                        FileInfo[] Files = DirInfo.GetFiles("*.mlog");
                                                        for (int intCnt = 0; intCnt < Files.Length; intCnt++)
                                                        {
                                                            FileInfo fileinfo = Files[intCnt];

                                                            //正規表現で判定だとNGの場合は破棄
                                                            string strFileName = Path.GetFileNameWithoutExtension(fileinfo.Name);
                                                            // The pattern is not anchored, so any name
                                                            // containing nine digits passes. TryParse then
                                                            // requires the whole name to be an integer. Example:
                                                            // "log123456789" passes the regex but fails
                                                            // TryParse, and a ten-digit name above
                                                            // Int32.MaxValue fails too.
                                                            if (Regex.IsMatch(strFileName, "[0-9]{9}") == true)
                                                            {

                                                                //数字で切り取ってみて、失敗したら名前が番号でない＝ログファイルでないと判定
                                                                int iin = 0;
                                                                if (Int32.TryParse(strFileName, out iin))
                                                                {
                                                                    // Both ends of the file-number range are inclusive.
                                                                    if (startMonth_ <= iin && endMonth_ >= iin)
                                                                    {
                                                                        //マルチスレッドにはできないので、従来通り個別にロジック設定
                                                                        ReadLogFile(fileinfo.FullName, jigyousyanamelike_, Syorikubun_, sd_, ed_, strCurrentPerson, strCurrentUserName, cmd, culinfo, ref idCounter);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                    catch (UnauthorizedAccessException)
                                                    {
                                                        //認証失敗のディレクトリは無視
                                                    }
                                                    catch (Exception)
                                                    {
                                                        //読めない税目フォルダは飛ばし、同じ年度の他の税目を続ける
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    catch (UnauthorizedAccessException)
                                    {
                                        //認証失敗のディレクトリは無視（読んだ分はコミットする）
                                    }
                                    catch (Exception)
                                    {
                                        //読めないフォルダは飛ばし、読んだ分をコミットして次の作業者へ
                                    }
                                }
                                // Commits whatever was inserted for this person, including after a
                                // caught folder error.
                                tran.Commit();
                            }

                            //ダイアログプログレス対応
                            dirCntNow += dirCntPerPer;
                            // On the last person the total is raised to exactly 50, which absorbs
                            // the remainder lost in the integer division.
                            if (personIndex == dirPersons.Length - 1)
                            {
                                if (dirCntNow < 50)
                                {
                                    dirCntNow += (50 - dirCntNow);
                                }
                            }
                            // Progress positions run from 50 to 100.
                            Dlg_.SetNextStopPosition(50 + dirCntNow);
                        }

                        //全件数取得
                        using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = "SELECT COUNT(*) FROM " + MainTableName;
                            // SQLite returns COUNT(*) as a 64-bit integer, so the cast to long
                            // matches.
                            DATACOUNT = (long)cmd.ExecuteScalar();
                            if (DATACOUNT > 0)
                            {
                                //最大ページ数
                                CURPAGE = 1;
                                // Ceiling division. Example: 1001 rows with MAXROW 500 gives (1001
                                // + 499) / 500 = 3 pages.
                                MAXPAGE = (DATACOUNT + MAXROW - 1) / MAXROW;
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }
                    finally
                    {
                        conn.Close();
                    }
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Appends detail lines for the given grid row to the caller's list without clearing it.
        /// The row's ProcKubun text is mapped back to a log type. Only Delete, Restore and Backup
        /// have child tables, so any other type leaves TableName empty and nothing is added. Any
        /// error during the query is swallowed, so the list may hold only part of the rows.
        /// </summary>
        public static void GetDetail(UltraGridRow Ug_, ref List<clsLayOut> clsLayOut_)
        {
            int intCount = 0;
            string TableName = string.Empty;
            string strKey = string.Empty;

            using (SQLiteConnection conn = new SQLiteConnection(String.Format("Data Source={0};", TEMPDB_FILENAME)))
            {
                string strProcDate = (string)Ug_.GetCellValue("ProcKubun");
                // The main table stores the kind as display text (written by GetLogMainData), and
                // this helper maps that text back to a type.
                switch (FendevioLogCommon.IsFendevioMyNumberLogTypeHantei(strProcDate))
                {
                    case FendevioMyNumberLogType.Delete:
                        TableName = DeleteTableName;
                        strKey = "　削除データ　　　　　　　　　　：";
                        break;
                    case FendevioMyNumberLogType.Restore:
                        strKey = "　リストアデータ　　　　　　　　：";
                        TableName = BackUpRestorTableName;
                        break;
                    case FendevioMyNumberLogType.Backup:
                        strKey = "　バックアップデータ　　　　　　：";
                        TableName = BackUpRestorTableName;
                        break;
                }
                conn.Open();
                try
                {
                    using (SQLiteCommand cmd = conn.CreateCommand())
                    {
                        if (TableName != string.Empty)
                        {
                            cmd.CommandText = "SELECT * from " + TableName + " WHERE key=@key";
                            // The key cell was copied from the main table in ShowLog, so it
                            // matches the key of the child rows written in the same search.
                            cmd.Parameters.AddWithValue("@key", Ug_.GetCellValue("key").ToString());
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    // Only the first child row carries the heading, and later rows
                                    // get an empty title.
                                    if (intCount != 0) { strKey = string.Empty; }
                                    if (TableName == DeleteTableName)
                                    {
                                        // For this category an empty name column falls back to the
                                        // tablename column, and the target screen is not shown.
                                        if (Ug_.GetCellValue("Zeimoku").ToString() == "減価償却")
                                        {
                                            clsLayOut_.Add(new FendevioMyNumberLogSearch.clsLayOut(strKey,
                                                                                               "削除者氏名：" + (reader["name"].ToString() == string.Empty ? reader["tablename"].ToString() : reader["name"].ToString())));
                                        }
                                        else
                                        {
                                            clsLayOut_.Add(new FendevioMyNumberLogSearch.clsLayOut(strKey,
                                                                                               "対象画面：" + reader["tablename"].ToString() + "、削除者氏名：" + reader["name"].ToString()));
                                        }
                                    }
                                    else
                                    {
                                        // Backup and Restore rows show the result in parentheses,
                                        // followed by category, number, name, registered count and
                                        // file name.
                                        clsLayOut_.Add(new FendevioMyNumberLogSearch.clsLayOut(strKey,
                                                                                               "(" + reader["Result"].ToString() + ")" +
                                                                                               "税目：" + reader["Zeimoku"].ToString()
                                                                                               + "、№：" + reader["NozeishaNo"].ToString()
                                                                                               + "、氏名又は事業者名：" + reader["NozeishaName"].ToString()
                                                                                               + "、番号登録者数：" + reader["TourokuSu"].ToString()
                                                                                               + "、ファイル名：" + reader["FileName"].ToString()));
                                    }
                                    intCount++;
                                }
                            }
                        }
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Loads one 1-based page of the main table into uds_. Example: page 3 gives offset (3 - 1)
        /// * 500 = 1000, so LIMIT 1000, 500. SortType_ is inserted as the ORDER BY text as given,
        /// so it must be a valid SQLite ordering expression. With MoveFirst_, the columns are
        /// auto-sized and the view scrolls to the top left. The page must hold at least one row,
        /// because row 0 is selected at the end.
        /// </summary>
        public static void ShowLog(UltraGrid ug_, UltraDataSource uds_, long Page_, string SortType_, bool MoveFirst_)
        {
            try
            {
                using (SQLiteConnection conn = new SQLiteConnection(String.Format("Data Source={0};", TEMPDB_FILENAME)))
                {
                    ug_.BeginUpdate();
                    conn.Open();
                    try
                    {
                        using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                            long offset = (Page_ - 1) * MAXROW;
                            cmd.CommandText = string.Format("SELECT * from " + MainTableName + " ORDER BY " + SortType_ + " LIMIT {0}, {1}", offset, MAXROW);
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                // Clears the previous page before it is filled.
                                uds_.Rows.Clear();

                                while (reader.Read())
                                {
                                    UltraDataRow udr = uds_.Rows.Add();

                                    // Keeps the key so that GetDetail can later look up the child
                                    // rows.
                                    udr["key"] = reader["key"];

                                    // Columns are filled in IsLogListItems order, and each DBValue
                                    // must exist in the reader.
                                    foreach (LogListItems logItems in IsLogListItems)
                                    {
                                        switch (logItems.DBValue)
                                        {
                                            case "FendevioDataName":
                                            case "MyNumberDataName":
                                                //ファイル名のみ表示（フルパス不要）
                                                try
                                                {
                                                    // FileInfo.Name keeps only the last path segment.
                                                    // Text that FileInfo rejects, such as text with
                                                    // invalid path characters, is shown unchanged by the
                                                    // catch.
                                                    FileInfo fileinfo = new FileInfo(reader[logItems.DBValue].ToString());
                                                    udr[logItems.GridDBValue] = fileinfo.Name;
                                                }
                                                catch
                                                {
                                                    udr[logItems.GridDBValue] = reader[logItems.DBValue].ToString();
                                                }
                                                break;
                                            default:
                                                //通常の表示
                                                udr[logItems.GridDBValue] = reader[logItems.DBValue].ToString();
                                                break;
                                        }

                                    }
                                }
                            }
                        }
                        if (MoveFirst_)
                        {
                            foreach (UltraGridColumn item in ug_.DisplayLayout.Bands[0].Columns)
                            {
                                // Sizes each column to the rows currently visible, including the
                                // header.
                                item.PerformAutoResize(PerformAutoSizeType.VisibleRows, true);
                            }

                            ug_.DisplayLayout.RowScrollRegions[0].Scroll(RowScrollAction.Top);
                            ug_.DisplayLayout.ColScrollRegions[0].Scroll(ColScrollAction.Left);

                        }

                        // Focuses the grid and makes the first row current.
                        ug_.Select();
                        ug_.Rows[0].Selected = true;
                        ug_.Rows[0].Activated = true;
                    }
                    finally
                    {
                        conn.Close();
                    }
                    ug_.EndUpdate();
                }
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Writes every row of the main table, not only the current page, as CSV ordered by
        /// ProcDateTime and then UserName. Each field is quoted and followed by a comma, the last
        /// one included, and inner quotes are doubled. Example: He said "x" becomes "He said
        /// ""x""",. Headers_ and DBValues_ are not checked against each other, and an unknown
        /// column name makes the reader throw, which is rethrown.
        /// </summary>
        public static void OutCsv(string FilePath_, List<string> Headers_, List<string> DBValues_)
        {
            //出力ファイル
            //ファイル作成を開始
            StringBuilder s = new StringBuilder();
            //データを整形

            string strSql = string.Empty;
            string Colum = string.Empty;

            try
            {
                //header
                foreach (string header in Headers_)
                {
                    s.Append("\"");
                    s.Append(header);
                    s.Append("\",");
                }

                // CRLF ends the header line and each data line.
                s.Append("\r\n");

                strSql = "SELECT * FROM " + MainTableName + " ORDER BY ProcDateTime ASC, UserName ASC";

                using (SQLiteConnection conn = new SQLiteConnection(String.Format("Data Source={0};", TEMPDB_FILENAME)))
                {
                    conn.Open();
                    try
                    {
                        using (SQLiteCommand cmd = conn.CreateCommand())
                        {
                            cmd.CommandText = strSql;
                            using (SQLiteDataReader reader = cmd.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    foreach (string item in DBValues_)
                                    {
                                        // Doubling quotes keeps each field inside its own quoted
                                        // value.
                                        Colum = reader[item].ToString().Replace("\"", "\"\"");

                                        s.Append("\"");
                                        s.Append(Colum);
                                        s.Append("\",");
                                    }
                                    s.Append("\r\n");
                                }
                            }
                        }
                    }
                    catch
                    {
                        throw;
                    }
                }

                // The false argument overwrites an existing file. Encoding.UTF8 writes a byte
                // order mark, and the whole text built in memory is written in one call.
                using (StreamWriter Writer = new StreamWriter(FilePath_, false, Encoding.UTF8))
                {
                    Writer.Write(s);
                    Writer.Close();
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
        #region 共通メソッド
        /// <summary>
        /// Reads one XML log file in sequence. A "Keys" element yields the key that decrypts every
        /// later "value" element. Each decrypted value is split on tabs: field 0 is the kind code,
        /// field 1 the timestamp, field 2 the category code, and further fields depend on the
        /// category. Entries need at least four fields, a parsable timestamp within the inclusive
        /// date range, a match on the name filter when one is given, and a kind code listed in
        /// Syorikubun_. FileShare.ReadWrite allows reading while another process has the file open
        /// for writing.
        /// </summary>
        private static void ReadLogFile(string filePath_, string jigyousyanamelike_, List<string> Syorikubun_, DateTime startDate_, DateTime endDate_, string userName_, string pcName_, SQLiteCommand cmd_, System.Globalization.CultureInfo culInfo_, ref long id_)
        {
            string[] Datas = null;

            try
            {
                using (FileStream fs = new FileStream(filePath_, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    using (XmlReader xr = XmlReader.Create(fs))
                    {
                        byte[] bytKey = null;
                        while (xr.Read())
                        {
                            if (xr.Name == "Keys")
                            {
                                bytKey = CipherUtility.DecryptKey(xr.ReadString(), "");
                            }
                            else if (xr.Name == "value")
                            {
                                // Uses the most recently read key, so a "value" element before any
                                // "Keys" element is decrypted with a null key.
                                Datas = CipherUtility.DecryptDataString(xr.ReadString(), bytKey).Split('\t');
                                DateTime LogTime;
                                // The timestamp is parsed with the ja-JP culture from Search, and
                                // AssumeLocal treats it as local time when no zone is given.
                                if (Datas.Length >= 4 && DateTime.TryParse(Datas[1], culInfo_, System.Globalization.DateTimeStyles.AssumeLocal, out LogTime))
                                {
                                    //日付がはみ出してない分の書き込みにする
                                    if (startDate_ <= LogTime && LogTime <= endDate_)
                                    {
                                        //事業者名チェック
                                        if (jigyousyanamelike_ != string.Empty)
                                        {
                                            //事業者名入力が文字列ありの場合は、事業者名部分一致で出力（あいまい検索）
                                            //半角スペースと全角スペースを削除
                                            jigyousyanamelike_ = jigyousyanamelike_.Replace("　", "").Replace(" ", "");

                                            // Category "9" entries keep the name in field 13, and
                                            // all others keep it in field 5.
                                            if (Datas[2] == "9")
                                            {
                                                string strProcDate = Datas[0];

                                                // With a non-empty name filter, these four kind
                                                // codes are dropped whatever their content.
                                                if (strProcDate == "1" || strProcDate == "2" || strProcDate == "17" || strProcDate == "18")
                                                {
                                                    //リストア・バックアップは対象外
                                                    continue;
                                                }
                                                else
                                                {
                                                    // An entry with fewer than 14 fields throws here,
                                                    // and the outer catch then abandons the rest of the
                                                    // file while rows already inserted stay.
                                                    string checkStr = Datas[13].Replace("　", "").Replace(" ", "");
                                                    if (checkStr.Contains(jigyousyanamelike_) == false)
                                                    {
                                                        //事業者名に検索文字列が含まれていない場合はスルー
                                                        continue;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                if (Datas[5].Replace("　", "").Replace(" ", "").Contains(jigyousyanamelike_) == false)
                                                {
                                                    //事業者名に検索文字列が含まれていない場合はスルー
                                                    continue;
                                                }
                                            }
                                        }
                                        // Kind codes are compared as the exact strings found in
                                        // field 0.
                                        if (Syorikubun_.IndexOf(Datas[0]) >= 0)
                                        {
                                            // The id is incremented even when AddLogRow swallows
                                            // an insert error, so keys can have gaps.
                                            AddLogRow(Datas, userName_, pcName_, cmd_, id_++);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                //読めないログファイルは飛ばし、残りのファイルを続ける
            }
        }

        /// <summary>
        /// Builds and runs one INSERT into the main table. The id, user and PC values are placed
        /// first with single quotes doubled, the rest comes from GetLogMainData, and the column
        /// list is chosen by field 2. Any error is swallowed, so that entry simply has no main row.
        /// </summary>
        private static void AddLogRow(string[] datas_, string userName_, string pcName_, SQLiteCommand cmd_, long id_)
        {
            String sql = string.Empty;
            try
            {
                string CommonData = string.Format("{0}, '{1}', '{2}', ", id_, userName_.Replace("'", "''"), pcName_.Replace("'", "''"));
                // GetLogMainData may write child rows through the same command. That has to happen
                // before CommandText is set below, which it does because the call runs first.
                CommonData += GetLogMainData(datas_, cmd_, id_);
                sql = CommonCommand;
                if (datas_[2] == "9")
                {
                    sql += KanriInsertCommand + CommonData + ")";
                }
                else
                {
                    sql += OtherInsertCommand + CommonData + ")";
                }
                cmd_.CommandText = sql;
                cmd_.ExecuteNonQuery();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Returns the SQL literal list for the main table after the first three values. Six common
        /// values (kind text, raw timestamp, date, time, category name, field 3) are followed by
        /// twelve or eleven kind-specific values. A non-numeric field 0 or 2 makes Convert.ToInt32
        /// throw, and AddLogRow then skips the entry. Fields indexed without a length check throw
        /// when absent, with the same result.
        /// </summary>
        private static string GetLogMainData(string[] datas_, SQLiteCommand cmd_, long id_)
        {
            string strsql = string.Empty;

            DateTime LogTime;
            string date = string.Empty;
            string time = string.Empty;

            //日付部分の加工
            if (DateTime.TryParse(datas_[1], out LogTime))
            {
                // This parse uses the current culture. When it fails, date and time stay empty. In
                // these formats "/" and ":" are replaced by the current culture's separators.
                date = LogTime.ToString("yyyy/MM/dd");
                time = LogTime.ToString("HH:mm:ss");
            }

            // The raw timestamp text goes into ProcDateTime, which is what OutCsv orders by.
            strsql = string.Format("'{0}', '{1}', '{2}','{3}','{4}','{5}'",
                                    FendevioLogCommon.IsFendevioMyNumberLogTypeHanteiString(datas_[0]),
                                    datas_[1].Replace("'", "''"),
                                    date,
                                    time,
                                   datas_[2] == "9" ? "マイナンバー管理" : FendevioLogCommon.GetZeihoName(Convert.ToInt32(datas_[2])),
                                   datas_[3].Replace("'", "''"));

            // The kind code is cast straight to the enum, so an unknown number still yields a
            // value and falls to the default branch.
            FendevioMyNumberLogType LogType = (FendevioMyNumberLogType)Convert.ToInt32(datas_[0]);

            if (datas_[2] == "9")
            {
                switch (LogType)
                {
                    // Fields 13 and 14 go into BeforeFolder and AfterFolder, and the other ten
                    // columns stay empty.
                    case FendevioMyNumberLogType.Login:
                    case FendevioMyNumberLogType.LoginTry:
                        strsql += string.Format(",'','','','','','','{0}','{1}','','','',''",
                                                TrimLogStr(datas_[13]),
                                                TrimLogStr(datas_[14]));
                        break;
                    // Fields 11 and 12 go into MotoFolder and SakiFolder, and the per-file details
                    // go to the child table.
                    case FendevioMyNumberLogType.Backup:
                        strsql += string.Format(",'','','','','{0}','{1}','','','','','',''",
                                                TrimLogStr(datas_[11]),
                                                TrimLogStr(datas_[12]));
                        SubTableWrite(FendevioMyNumberLogType.Backup, datas_, cmd_, id_);
                        break;
                    case FendevioMyNumberLogType.Restore:
                        // The order is swapped compared with Backup: field 12 goes into MotoFolder
                        // and field 11 into SakiFolder.
                        strsql += string.Format(",'','','','','{0}','{1}','','','','','',''",
                                                TrimLogStr(datas_[12]),
                                                TrimLogStr(datas_[11]));
                        SubTableWrite(FendevioMyNumberLogType.Restore, datas_, cmd_, id_);
                        break;
                    case FendevioMyNumberLogType.Delete:
                        // Field 10 is reduced to a file name. Fields 14 and 15 fill TolokuSu and
                        // DeleteYotei, and Cloud is the fixed local label.
                        strsql += string.Format(",'{0}','{1}','{2}','{3}','','','','','{4}','{5}','','ローカル'",
                                                TrimFileName(datas_[10]),
                                                TrimLogStr(datas_[11]),
                                                TrimLogStr(datas_[12]),
                                                TrimLogStr(datas_[13]),
                                                TrimLogStr(datas_[14]),
                                                TrimLogStr(datas_[15]));
                        SubTableWrite(FendevioMyNumberLogType.Delete, datas_, cmd_, id_);
                        break;
                    case FendevioMyNumberLogType.OpenEncryptFile:   //5
                    case FendevioMyNumberLogType.LoadOnlyFile:      //6
                        // Same layout as Delete, plus field 17 as Result. No child rows are
                        // written.
                        strsql += string.Format(",'{0}','{1}','{2}','{3}','','','','','{4}','{5}','{6}','ローカル'",
                                                TrimFileName(datas_[10]),
                                                TrimLogStr(datas_[11]),
                                                TrimLogStr(datas_[12]),
                                                TrimLogStr(datas_[13]),
                                                TrimLogStr(datas_[14]),
                                                TrimLogStr(datas_[15]),
                                                TrimLogStr(datas_[17]));
                        break;
                    case FendevioMyNumberLogType.OutCSV:
                        // Cloud takes field 18 when the entry has more than 18 fields, otherwise
                        // the fixed local label.
                        strsql += string.Format(",'{0}','{1}','{2}','{3}','','','','','{4}','{5}','{6}','{7}'",
                                                TrimFileName(datas_[10]),
                                                TrimLogStr(datas_[11]),
                                                TrimLogStr(datas_[12]),
                                                TrimLogStr(datas_[13]),
                                                TrimLogStr(datas_[14]),
                                                TrimLogStr(datas_[15]),
                                                TrimLogStr(datas_[17]),
                                                datas_.Length > 18 ? TrimLogStr(datas_[18]) : "ローカル");
                        break;
                    case FendevioMyNumberLogType.InPortFile:
                        strsql += string.Format(",'{0}','{1}','{2}','{3}','','','','','{4}','{5}','','ローカル'",
                                                TrimFileName(datas_[10]),
                                                TrimLogStr(datas_[11]),
                                                TrimLogStr(datas_[12]),
                                                TrimLogStr(datas_[13]),
                                                TrimLogStr(datas_[14]),
                                                TrimLogStr(datas_[15])
                                                );
                        break;
                    default:
                        // Unlike the named kinds, field 10 is only trimmed here and not reduced to
                        // a file name, and Cloud stays empty.
                        strsql += string.Format(",'{0}','{1}','{2}','{3}','','','','','{4}','{5}','',''",
                                                TrimLogStr(datas_[10]),
                                                TrimLogStr(datas_[11]),
                                                TrimLogStr(datas_[12]),
                                                TrimLogStr(datas_[13]),
                                                TrimLogStr(datas_[14]),
                                                TrimLogStr(datas_[15]));
                        break;
                }
            }
            else
            {
                //9以外の場合
                //事業者No〜フォルダ4つ
                for (int intCnt = 4; 11 >= intCnt; intCnt++)
                {
                    // Each of the eight fields 4 to 11 gets a leading comma. Fields beyond the
                    // entry's length become ''. Example: with 9 fields, indices 9, 10 and 11 are
                    // empty.
                    strsql += ",";
                    switch (intCnt)
                    {
                        case 9:
                        case 10:
                            //9, 10はファイル
                            strsql += string.Format("'{0}'", datas_.Length > intCnt ? TrimFileName(datas_[intCnt]) : string.Empty);
                            break;
                        case 7:
                            //7は新旧区分
                            strsql += string.Format("'{0}'", datas_.Length > intCnt ? FendevioLogCommon.ShinkokuKubunString(FendevioLogCommon.GetZeihoName(Convert.ToInt32(datas_[2])), TrimLogStr(datas_[intCnt])) : string.Empty);
                            break;
                        default:
                            //他は文字列（ログパスはトリム）
                            strsql += string.Format("'{0}'", datas_.Length > intCnt ? TrimLogStr(datas_[intCnt]) : string.Empty);
                            break;
                    }
                }

                // Re-reads the same kind code as before, so the value is unchanged.
                LogType = (FendevioMyNumberLogType)Convert.ToInt32(datas_[0]);
                switch (LogType)
                {
                    case FendevioMyNumberLogType.Login:　　　　　 //1
                    case FendevioMyNumberLogType.LoginTry:　　　  //2
                        // Fields 13 and 14 fill BeforeFolder and AfterFolder, and Result stays
                        // empty.
                        strsql += string.Format(",'{0}', '{1}',''", TrimLogStr(datas_[13]), TrimLogStr(datas_[14]));
                        break;
                    case FendevioMyNumberLogType.CreateEncryptFile: //4
                    case FendevioMyNumberLogType.OpenEncryptFile:   //5
                    case FendevioMyNumberLogType.LoadOnlyFile:      //6
                    case FendevioMyNumberLogType.ExportFile:        //25
                        // Field 13 becomes Result, and both folder columns stay empty.
                        strsql += string.Format(",'','','{0}'", TrimLogStr(datas_[13]));
                        break;
                    default:
                        strsql += ",'','',''";
                        break;
                }
            }
            return strsql;
        }

        /// <summary>
        /// Writes child rows for one main key. Each listed field is trimmed and then split on
        /// SplitChar, and one row is inserted per element of the first list, with shorter lists
        /// padded with empty text. Example: field 13 "A" SplitChar "B" and field 14 "x" give two
        /// rows, (id,'A','x',...) and (id,'B','',...). TrimLogStr runs before the split, so quotes
        /// are already doubled in each piece. When the first field is absent, the loop throws and
        /// the catch leaves no child rows.
        /// </summary>
        private static void SubTableWrite(FendevioMyNumberLogType logType_, string[] datas_, SQLiteCommand cmd_, long id_)
        {
            string sql = string.Empty;

            // Backup and Restore use all seven lists, and Delete uses six.
            string[][] Data = new string[7][];

            try
            {
                switch (logType_)
                {
                    case FendevioMyNumberLogType.Backup:
                    case FendevioMyNumberLogType.Restore:
                        // Fields 13 to 19 map to Result, Zeimoku, NozeishaNo, NozeishaName,
                        // FileName, TourokuSu and Cloud.
                        Data[0] = (datas_.Length > 13) ? TrimLogStr(datas_[13]).Split(SplitChar) : null;
                        Data[1] = (datas_.Length > 14) ? TrimLogStr(datas_[14]).Split(SplitChar) : null;
                        Data[2] = (datas_.Length > 15) ? TrimLogStr(datas_[15]).Split(SplitChar) : null;
                        Data[3] = (datas_.Length > 16) ? TrimLogStr(datas_[16]).Split(SplitChar) : null;
                        Data[4] = (datas_.Length > 17) ? TrimLogStr(datas_[17]).Split(SplitChar) : null;
                        Data[5] = (datas_.Length > 18) ? TrimLogStr(datas_[18]).Split(SplitChar) : null;
                        Data[6] = (datas_.Length > 19) ? TrimLogStr(datas_[19]).Split(SplitChar) : null;
                        for (int i = 0; i < Data[0].Length; i++)
                        {
                            sql = "INSERT INTO " + BackUpRestorTableName + " VALUES(";

                            // The INSERT has no column list, so it must supply all eight columns
                            // of the table in order. Without a seventh list, Cloud gets the local
                            // label.
                            sql += string.Format("{0},'{1}','{2}','{3}','{4}','{5}','{6}','{7}')",
                                                 id_ ,
                                                 Data[0] == null ? string.Empty : Data[0].Length > i ? Data[0][i] : string.Empty,
                                                 Data[1] == null ? string.Empty : Data[1].Length > i ? Data[1][i] : string.Empty,
                                                 Data[2] == null ? string.Empty : Data[2].Length > i ? Data[2][i] : string.Empty,
                                                 Data[3] == null ? string.Empty : Data[3].Length > i ? Data[3][i] : string.Empty,
                                                 Data[4] == null ? string.Empty : Data[4].Length > i ? Data[4][i] : string.Empty,
                                                 Data[5] == null ? string.Empty : Data[5].Length > i ? Data[5][i] : string.Empty,
                                                 Data[6] == null ? "ローカル" : Data[6].Length > i ? Data[6][i] : string.Empty);
                            cmd_.CommandText = sql;
                            cmd_.ExecuteNonQuery();
                        }
                        break;
                    case FendevioMyNumberLogType.Delete:
                        // Fields 17 to 22 map to tablename, name, zokugara, taishoku_date,
                        // delete_date and memo.
                        Data[0] = (datas_.Length > 17) ? TrimLogStr(datas_[17]).Split(SplitChar) : null;
                        Data[1] = (datas_.Length > 18) ? TrimLogStr(datas_[18]).Split(SplitChar) : null;
                        Data[2] = (datas_.Length > 19) ? TrimLogStr(datas_[19]).Split(SplitChar) : null;
                        Data[3] = (datas_.Length > 20) ? TrimLogStr(datas_[20]).Split(SplitChar) : null;
                        Data[4] = (datas_.Length > 21) ? TrimLogStr(datas_[21]).Split(SplitChar) : null;
                        Data[5] = (datas_.Length > 22) ? TrimLogStr(datas_[22]).Split(SplitChar) : null;


                        for (int i = 0; i < Data[0].Length; i++)
                        {
                            sql = "INSERT INTO " + DeleteTableName + " VALUES(";

                            // Supplies all seven columns of the delete table in order, because no
                            // column list is given.
                            sql += string.Format("{0},'{1}','{2}','{3}','{4}','{5}','{6}')",
                                                id_ ,
                                                Data[0] == null ? string.Empty : Data[0].Length > i ? Data[0][i] : string.Empty,
                                                Data[1] == null ? string.Empty : Data[1].Length > i ? Data[1][i] : string.Empty,
                                                Data[2] == null ? string.Empty : Data[2].Length > i ? Data[2][i] : string.Empty,
                                                Data[3] == null ? string.Empty : Data[3].Length > i ? Data[3][i] : string.Empty,
                                                Data[4] == null ? string.Empty : Data[4].Length > i ? Data[4][i] : string.Empty,
                                                Data[5] == null ? string.Empty : Data[5].Length > i ? Data[5][i] : string.Empty);
                            cmd_.CommandText = sql;
                            cmd_.ExecuteNonQuery();
                        }

                        break;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Creates the three tables in the new file. key INTEGER PRIMARY KEY makes the main key the
        /// rowid. PcName and ProcDateTime are always created, and every other column comes from
        /// IsLogListItems as TEXT. The child tables have no primary key, so one key can repeat
        /// across many rows. CREATE TABLE fails if the file already holds these tables, which is
        /// why Search uses a new file name each time.
        /// </summary>
        private static void CreateDB(SQLiteConnection conn_)
        {
            string strSql = string.Empty;
            using (SQLiteCommand cmd = conn_.CreateCommand())
            {
                strSql = "CREATE TABLE " + MainTableName + "(key INTEGER PRIMARY KEY, PcName TEXT, ProcDateTime TEXT";

                for (int intCnt = 0; intCnt < IsLogListItems.Count; intCnt++)
                {
                    LogListItems curItem = IsLogListItems[intCnt];
                    strSql += "," + curItem.DBValue + " TEXT";
                }
                strSql += ")";

                cmd.CommandText = strSql;
                cmd.ExecuteNonQuery();

                //バックアップ・リストア用

                //backup
                cmd.CommandText = "CREATE TABLE " + BackUpRestorTableName + "(key INTEGER, Result TEXT, Zeimoku TEXT, NozeishaNo TEXT, NozeishaName TEXT, FileName TEXT, TourokuSu TEXT, Cloud TEXT)";
                cmd.ExecuteNonQuery();
                //削除
                cmd.CommandText = "CREATE TABLE " + DeleteTableName + "(key INTEGER, tablename TEXT, name TEXT, zokugara TEXT, taishoku_date TEXT, delete_date TEXT, memo TEXT)";
                cmd.ExecuteNonQuery();

                cmd.CommandText = "CREATE INDEX idLookup ON " + MainTableName + "(key ASC)";
                cmd.ExecuteNonQuery();
                // Supports the ORDER BY ProcDateTime used in OutCsv.
                cmd.CommandText = "CREATE INDEX dateLookup ON " + MainTableName + "(ProcDateTime ASC)";
                cmd.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// The name is "temp_" followed by 17 timestamp digits down to milliseconds, relative to
        /// the current directory. Uniqueness rests only on that timestamp.
        /// </summary>
        private static string GetTempFileName()
        {
            return string.Format("temp_{0}.db", DateTime.Now.ToString("yyyyMMddHHmmssfff"));
        }
        /// <summary>
        /// Accepts nine exact, case-sensitive folder names. GetUserList uses it, while Search
        /// filters categories through the list its caller passes in.
        /// </summary>
        private static bool IsZeimokuDir(string dirName_)
        {
            switch (dirName_)
            {
                case "Kanri":
                case "Shotoku":
                case "Shohi":
                case "Hotei":
                case "Houjin":
                case "Sozoku":
                case "Genka":
                case "Uchiwake":
                case "Denshi":
                    return true;
                default:
                    return false;
            }
        }
        /// <summary>
        /// Drops the first and last character, which wrap each field, and doubles single quotes for
        /// SQL literals. Text of length 2 or less becomes empty. Example: "[O'Neil]" becomes
        /// O''Neil. A null argument throws on Length.
        /// </summary>
        private static string TrimLogStr(string data_)
        {
            data_ = data_.Length > 2 ? data_.Substring(1, data_.Length - 2) : "";
            return data_.Replace("'", "''");
        }
        /// <summary>
        /// Strips the wrapping characters like TrimLogStr, keeps only the last path segment, and
        /// doubles single quotes. Example: a wrapped dir\file.csv becomes file.csv. Text that
        /// FileInfo rejects keeps the stripped form.
        /// </summary>
        private static string TrimFileName(string data_)
        {
            string temp = data_.Length > 2 ? data_.Substring(1, data_.Length - 2) : string.Empty;
            try
            {
                FileInfo fileinfo = new FileInfo(temp);
                temp = fileinfo.Name;
            }
            catch
            {
            }
            return temp.Replace("'", "''");
            
        }
        #endregion
    }
}
