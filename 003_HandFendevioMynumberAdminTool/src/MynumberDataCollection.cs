/*
 * Finds data files in a directory and turns each one into a MynumberData. The records that pass
 * are written into the grid data source owned by a column-settings object. The constructor that
 * takes a UserControlDataList adopts that control's column settings and its two filters, then
 * assigns CurrentDirectory. That assignment scans at once: each matching file is read, checked
 * against the system filter and then the user filter, and added as a row. Assigning SelectDatas
 * instead lists the given paths with filtering off. mynumberDatas keeps every record read,
 * including those filtered out of the grid, and backs the file-name indexer. The public
 * SearchDirectory(string) only builds and returns records and touches no grid or field.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Infragistics.Win.UltraWinDataSource;

using Hand.Fendevio.FendevioCipher;
using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.MynumberAdminTool {
    /// <summary>
    /// マイナンバー検索クラス
    /// </summary>
    public class MynumberDataCollection {

        /// <summary>
        /// ディレクトリ内のファイル検索処理
        /// </summary>
        /// <param name="Directory_"></param>
        /// <returns></returns>
        public List<MynumberData> SearchDirectory(string Directory_) {
            // A missing directory yields an empty list rather than an error.
            List<MynumberData> ret = new List<MynumberData>();

            try {
                if (!Directory.Exists(Directory_)) {
                    return ret;
                }

                SearchOption so = SearchOption.TopDirectoryOnly;
                List<string> list = new List<string>();

                // Searches only the top level, with one GetFiles call per extension, so paths come
                // grouped in extension order rather than sorted.
                foreach (string FileExtension in CipherDataManager.GetAllFileExtensions()) {
                    list.AddRange(Directory.GetFiles(Directory_, "*" + FileExtension, so));
                }

                foreach (string filePath in list) {
                    try {
                        // Checked again because a file can vanish between listing and reading.
                        // Such a file, and any file whose header read throws, is left out
                        // silently.
                        if (!File.Exists(filePath)) {
                            continue;
                        }

                        FileInfo fileInfo = new FileInfo(filePath);
                        MynumberData md = new MynumberData();
                        md.SetFileInfo(fileInfo);
                        ret.Add(md);
                    }
                    catch (Exception) {
                    }
                }
            }
            catch (Exception ex) {
                // Only failures of the listing itself reach the caller, wrapped with an empty
                // message.
                throw new LambdaException("", ex);
            }
            return ret;
        }
        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public MynumberDataCollection() {
        }
        /// <summary>
        /// データリストコントロールからの初期化
        /// </summary>
        /// <param name="_parentDataListControl"></param>
        /// <param name="workDirectory_"></param>
        public MynumberDataCollection(UserControlDataList _parentDataListControl, string workDirectory_) {
            // These fields must be set before CurrentDirectory, because its setter scans at once
            // and uses columnSettings and both filters.
            mynumberDatas = new List<MynumberData>();
            columnSettings = _parentDataListControl.dataListColumnSettings1;
            systemFilter = _parentDataListControl.SystemFilter;
            userFilter = _parentDataListControl.UserFilter;
            CurrentDirectory = workDirectory_;
        }

        /// <summary>
        /// 作業中ディレクトリ
        /// </summary>
        public string CurrentDirectory {
            get {
                return currentDirectory;
            }
            set {
                // Any assignment, even of the same path, clears the grid and rescans; exceptions
                // from the scan reach the caller.
                currentDirectory = value;
                try {
                    SearchDirectory();
                }
                catch { throw; }
            }
        }
        /// <summary>
        /// データリストに表示するファイルの指定
        /// </summary>
        public List<String> SelectDatas {
            set {
                // A null list is stored but causes no refresh. A non-null list replaces the grid
                // contents with exactly those files, and no filter is applied.
                selectDatas = value;
                if (selectDatas != null) {
                    ListUpData(false);
                }
            }
        }
        /// <summary>
        /// ヘッダー読み出し時に他ユーザー使用チェックを行うか
        /// </summary>
        public bool IsInUseReadable {
            get { return isInUseReadable; }
            set { isInUseReadable = value; }
        }

        /// <summary>
        /// ファイル名で検索してヘッダー情報返却
        /// </summary>
        public MynumberData this[string fileName_] {
            get {
                // Compares full paths, because MynumberData.FileName holds FileInfo.FullName.
                // Returns null when the file was not read in the last refresh.
                foreach (MynumberData md in mynumberDatas) {
                    if (md.FileName == fileName_) {
                        return md;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// 作業ディレクトリを再検索
        /// </summary>
        public void ReDrawList() {
            try {
                SearchDirectory();
            }
            catch { throw; }
        }

        /// <summary>
        /// UltraDataRowのセルに値を設定
        /// </summary>
        /// <param name="row_"></param>
        /// <param name="key_"></param>
        /// <param name="value_"></param>
        private void ListUp_Sub(UltraDataRow row_, string key_, object value_) {
            // Null or empty values are skipped, leaving that cell unset.
            if (value_ == null) {
                return;
            }
            if (value_.ToString() == "") {
                return;
            }
            row_.SetCellValue(key_, value_);
        }
        /// <summary>
        /// マイナンバーデータを列情報に基づいてデータソースに追加
        /// </summary>
        /// <param name="md_"></param>
        /// <param name="filterOn_"></param>
        private void MdToDataRow(MynumberData md_, bool filterOn_) {
            // Both filters must pass, system first. Calls from SelectDatas bypass filtering.
            if (filterOn_) {
                if (!systemFilter.Check(md_)) {
                    return;
                }
                if (!userFilter.Check(md_)) {
                    return;
                }
            }
            if (!isInUseReadable) {
                // The search is for the marker text that MynumberData.HeaderRead prefixes onto
                // X_NOZEISHANM. Records built here never set PropertyMode, so files in use carry
                // the marker.
                if (md_.ItItem("X_NOZEISHANM").IndexOf("他のユーザーが使用中です") >= 0) {
                    return;
                }
            }
            if (columnSettings != null) {
                // The row is added before its cells are filled, so a column that throws leaves a
                // partly filled row.
                UltraDataRow row = columnSettings.ColumnDataSource.Rows.Add();
                string s;
                foreach (ColumnSetting col in columnSettings.Items) {
                    try {
                        if (col.Format != null && col.Format != "" && col.IsUse) {
                            s = Utility.FieldFormatDecode(md_, col.Format);
                            // Text longer than 1000 characters is cut to its first 1000, because
                            // Remove(1000) drops everything from index 1000 on.
                            if (s.Length > 1000)
                                s = s.Remove(1000);
                            ListUp_Sub(row, col.Key, s);
                        }
                        // Checkbox columns show the opposite of IsUse. This runs after the Format
                        // branch, so for a column with both, the bool overwrites the text.
                        if (col.IsCheckBox) {
                            ListUp_Sub(row, col.Key, !col.IsUse);
                        }
                    }
                    catch (Exception) {
                    }
                }
            }
        }
        /// <summary>
        /// 作業ディレクトリ内のファイル検索
        /// </summary>
        private void SearchDirectory() {
            try {
                // Cleared first, so a missing directory leaves an empty grid and no records.
                columnSettings.ColumnDataSource.Rows.Clear();
                mynumberDatas.Clear();
                if (!Directory.Exists(CurrentDirectory)) {
                    return;
                }

                SearchOption so = SearchOption.TopDirectoryOnly;
                List<string> list = new List<string>();

                foreach (string FileExtension in CipherDataManager.GetAllFileExtensions()) {
                    list.AddRange(Directory.GetFiles(CurrentDirectory, "*" + FileExtension, so));
                }

                // A new selection list is filled with every matching path, replacing any earlier
                // SelectDatas value and leaving a list handed in by a caller untouched.
                selectDatas = new List<string>();
                foreach (string s in list) {
                    selectDatas.Add(s);
                }

                // Directory scans always apply both filters.
                ListUpData(true);
            }
            catch (Exception e) {
                // On failure, the grid and records are emptied again before the wrapped exception
                // is thrown.
                columnSettings.ColumnDataSource.Rows.Clear();
                mynumberDatas.Clear();
                throw new LambdaException("", e);
            }
        }
        /// <summary>
        /// データソースを更新
        /// </summary>
        /// <param name="filterOn_"></param>
        private void ListUpData(bool filterOn_) {
            // Failures here are swallowed, per file and overall, so nothing from the refresh
            // itself reaches the caller.
            try {
                columnSettings.ColumnDataSource.Rows.Clear();
                // Records are collected again by MakeMynumberData before filtering, so
                // mynumberDatas can hold more entries than the grid shows.
                mynumberDatas.Clear();

                MynumberData md;
                FileInfo fi;
                foreach (string fileName in selectDatas) {
                    try {
                        if (!File.Exists(fileName)) {
                            continue;
                        }

                        fi = new FileInfo(fileName);
                        md = MakeMynumberData(fi);
                        MdToDataRow(md, filterOn_);
                    }
                    catch (Exception) {
                    }
                }

                // After the refill, the first grid row is selected and activated when any row
                // exists.
                if (columnSettings.Grid.Rows.Count > 0) {
                    columnSettings.Grid.Rows[0].Selected = true;
                    columnSettings.Grid.Rows[0].Activated = true;
                }
            }
            catch (Exception) {
            }
        }
        /// <summary>
        /// ファイルのメタ情報からマイナンバーデータオブジェクト生成
        /// </summary>
        /// <param name="fileInfo_"></param>
        /// <returns></returns>
        private MynumberData MakeMynumberData(FileInfo fileInfo_) {
            // A record is added to mynumberDatas only after SetFileInfo succeeds; a failed header
            // read leaves no entry.
            try {
                MynumberData md = new MynumberData();
                md.SetFileInfo(fileInfo_);
                mynumberDatas.Add(md);
                return md;
            }
            catch (Exception) {
                throw;
            }
        }

        private List<MynumberData> mynumberDatas;
        private DataListColumnSettings columnSettings;
        private string currentDirectory;
        private List<string> selectDatas;
        private FilterManager systemFilter;
        private FilterManager userFilter;
        /// <summary>
        /// True by default, so files in use are listed unless this is turned off.
        /// </summary>
        private bool isInUseReadable = true;
    }
}
