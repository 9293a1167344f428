/*
 * Decides whether a MynumberData record passes a filter. FilterManager holds a list of named
 * FilterItem objects and one selected item. Its Check passes everything when nothing is selected
 * and otherwise asks the selected item. A FilterItem ANDs its enabled FilterDetail conditions,
 * stopping at the first failure, and then lets an optional AddCheck handler give the final answer.
 * Each FilterDetail reads one value from the record by ITTagName. It tests that value as text
 * against a regular-expression pattern or as a date against an optional range of whole days.
 * Exceptions inside a check become a failed match instead of reaching the caller.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

using Hand.Fendevio.FendevioCommon2;

namespace Hand.Fendevio.MynumberAdminTool {
    public class FilterManager : SerializableClass {
        /// <summary>
        /// Starts with an empty list so the indexer works at once. The FilterItems setter accepts
        /// null, and after that the indexer throws.
        /// </summary>
        public FilterManager() {
            filterItems = new List<FilterItem>();
        }
        public List<FilterItem> FilterItems {
            get {
                return filterItems;
            }
            set {
                filterItems = value;
            }
        }
        /// <summary>
        /// キーで検索
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public FilterItem this[string Key_] {
            // Scans the list in order and returns the first item whose Key equals Key_ under
            // ordinal string comparison. Later duplicates of that key are never returned, and no
            // match gives null.
            get {
                foreach (FilterItem item in filterItems) {
                    if (item.Key == Key_) {
                        return item;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// 現在設定されているフィルター
        /// </summary>
        public FilterItem CurrentFilterItem {
            get {
                return currentFilterItem;
            }
        }
        /// <summary>
        /// 選択処理
        /// </summary>
        /// <param name="FilterItem_"></param>
        public void Select(FilterItem FilterItem_) {
            // Any item may be passed, including one not in FilterItems. Passing null clears the
            // selection, so Check then lets every record through.
            currentFilterItem = FilterItem_;
        }
        public bool Check(MynumberData MynumberData_) {
            // With no selection every record passes, so an unselected user or system filter never
            // hides anything.
            if (currentFilterItem == null) {
                return true;
            }
            return currentFilterItem.Check(MynumberData_);
        }
        /// <summary>
        /// 条件
        /// </summary>
        private List<FilterItem> filterItems;
        /// <summary>
        /// 現在設定されている条件
        /// </summary>
        private FilterItem currentFilterItem;

    }
    /// <summary>
    /// フィルター条件集合
    /// </summary>
    [Serializable]
    public class FilterItem {
        /// <summary>
        /// Starts with an empty detail list, so an item with no conditions passes every record
        /// unless AddCheck says otherwise.
        /// </summary>
        public FilterItem() {
            filterDetails = new List<FilterDetail>();
        }

        public List<FilterDetail> FilterDetails {
            get {
                return filterDetails;
            }
            set {
                filterDetails = value;
            }
        }
        public string Caption {
            get {
                return this.caption;
            }
            set {
                this.caption = value;
            }
        }
        public string Key {
            get {
                return this.key;
            }
            set {
                this.key = value;
            }
        }
        /// <summary>
        /// キーで配下の条件を検索
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public FilterDetail this[string Key_] {
            // Linear scan by ordinal Key equality; the first match wins and no match returns null.
            get {
                foreach (FilterDetail fd in filterDetails) {
                    if (fd.Key == Key_) {
                        return fd;
                    }
                }
                return null;
            }
        }
        /// <summary>
        /// データの適合チェック
        /// </summary>
        /// <param name="MynumberData_"></param>
        /// <returns></returns>
        public bool Check(MynumberData MynumberData_) {
            // Example: details A (enabled, passes), B (disabled) and C (enabled, fails). A leaves
            // ret true, B is skipped without being evaluated, and C returns false before AddCheck
            // runs. With no enabled details, ret stays true.
            try {
                bool ret = true;
                foreach (FilterDetail fDetail in filterDetails) {
                    if (fDetail.Enabled) {
                        ret = fDetail.Check(MynumberData_);
                        if (!ret) {
                            return false;
                        }
                    }
                }
                // This is reached only when every enabled detail passed, so ret is true here and
                // the handler's result replaces it. With several subscribers, the multicast call
                // returns the last handler's value.
                if (AddCheck != null) {
                    ret = AddCheck(MynumberData_);
                }
                return ret;
            }
            catch (Exception) {
                // An exception from a handler, or a null entry in FilterDetails, counts as no
                // match. FilterDetail.Check already catches its own errors.
                return false;
            }
        }
        /// <summary>
        /// 条件追加デリゲート
        /// </summary>
        /// <param name="mynumberData_"></param>
        public delegate bool InvokeAddCheck(MynumberData mynumberData_);
        /// <summary>
        /// 条件追加デリゲート
        /// </summary>
        public event InvokeAddCheck AddCheck;
        /// <summary>
        /// 個別条件集合
        /// </summary>
        private List<FilterDetail> filterDetails;
        /// <summary>
        /// 見出し
        /// </summary>
        private string caption;
        /// <summary>
        /// 見出しを引くときのキー
        /// </summary>
        private string key;

    }
    /// <summary>
    /// 個別の条件設定
    /// </summary>
    [Serializable]
    public class FilterDetail {
        /// <summary>
        /// DateTime.MinValue in a date bound means "not set" to Check. Empty CheckString or
        /// ITTagName turns a string condition into one that always passes.
        /// </summary>
        public FilterDetail() {
            iTTagName = string.Empty;
            checkString = string.Empty;
            dateMin = DateTime.MinValue;
            dateMax = DateTime.MinValue;
            intMin = Int32.MinValue;
            intMax = Int32.MinValue;
        }

        /// <summary>
        /// 有効無効
        /// </summary>
        public bool Enabled {
            get {
                return enabled;
            }
            set {
                enabled = value;
            }
        }
        /// <summary>
        /// キー
        /// </summary>
        public string Key {
            get {
                return key;
            }
            set {
                key = value;
            }
        }
        /// <summary>
        /// 項目ID
        /// </summary>
        public string ITTagName {
            get {
                return iTTagName;
            }
            set {
                iTTagName = value;
            }
        }
        /// <summary>
        /// 条件指定型
        /// </summary>
        public StringFilterType FilterType {
            get {
                return filterType;
            }
            set {
                filterType = value;
            }
        }
        /// <summary>
        /// データ型
        /// </summary>
        public FilterDataType DataType {
            get {
                return dataType;
            }
            set {
                dataType = value;
            }
        }
        /// <summary>
        /// 検証用文字列
        /// </summary>
        public string CheckString {
            get {
                return checkString;
            }
            set {
                checkString = value;
            }
        }
        /// <summary>
        /// 検証用日付小
        /// </summary>
        public DateTime DateMin {
            get {
                return dateMin;
            }
            set {
                // Keeps only the date part, so a value with a time of day is stored as midnight of
                // that day.
                dateMin = value.Date;
            }
        }
        /// <summary>
        /// 検証用日付大
        /// </summary>
        public DateTime DateMax {
            get {
                return dateMax;
            }
            set {
                // Also truncated to the date, and Check truncates the record's value too. A record
                // falling anywhere on the DateMax day therefore still passes.
                dateMax = value.Date;
            }
        }
        /// <summary>
        /// 検証用数値小
        /// </summary>
        public int IntMin {
            get {
                return intMin;
            }
            set {
                intMin = value;
            }
        }
        /// <summary>
        /// 検証用数値大
        /// </summary>
        public int IntMax {
            get {
                return intMax;
            }
            set {
                intMax = value;
            }
        }

        /// <summary>
        /// 指定したデータが条件に合致しているか
        /// </summary>
        /// <param name="MynumberData_"></param>
        /// <returns></returns>
        public bool Check(MynumberData MynumberData_) {
            // ret starts true, so a string condition skipped by the emptiness test below passes
            // every record.
            bool ret = true;

            try {
                switch (dataType) {
                    case FilterDataType.String:
                        if (CheckString != string.Empty && iTTagName != string.Empty) {
                            // ItItem returns an empty string for a missing item, so a missing tag
                            // is tested as "" rather than failing.
                            string value = Utility.RemoveAttentionString(MynumberData_.ItItem(iTTagName));
                            switch (filterType) {
                                case StringFilterType.次の値に一致する:
                                    // CheckString is used as a regex pattern, not as literal text.
                                    // The ^( )$ wrapper makes the pattern match the whole value,
                                    // so a|b matches exactly "a" or "b". An invalid pattern
                                    // throws, and the catch turns that into false.
                                    Regex reg1 = new Regex("^(" + checkString + ")$");
                                    ret = reg1.IsMatch(value);
                                    break;
                                case StringFilterType.次の値を含む:
                                    // Unanchored, so this is true when the pattern occurs anywhere
                                    // in the value, including the empty pattern matching
                                    // everything.
                                    Regex reg2 = new Regex(checkString);
                                    ret = reg2.IsMatch(value);
                                    break;
                                case StringFilterType.次の値を含まない:
                                    Regex reg3 = new Regex(checkString);
                                    // Exact inverse of the "contains" case with the same
                                    // unanchored pattern.
                                    ret = !reg3.IsMatch(value);
                                    break;
                                case StringFilterType.次の値で始まる:
                                    Regex reg4 = new Regex("^" + checkString);
                                    ret = reg4.IsMatch(value);
                                    break;
                                case StringFilterType.次の値で終わる:
                                    Regex reg5 = new Regex(checkString + "$");
                                    ret = reg5.IsMatch(value);
                                    break;
                                default:
                                    // An enum value outside the five handled cases never matches.
                                    ret = false;
                                    break;
                            }
                        }
                        break;
                    case FilterDataType.DateTimeRaw:
                        // The record value must parse with DateTime.Parse under the current
                        // culture. A missing item yields "", which throws and becomes false. So a
                        // date condition rejects such a record even when neither bound is set.
                        DateTime value2 = DateTime.Parse(MynumberData_.ItItem(iTTagName)).Date;
                        // A bound equal to DateTime.MinValue is skipped, and set bounds are
                        // inclusive. With only DateMax set, every day up to and including DateMax
                        // passes.
                        if (dateMin > DateTime.MinValue) {
                            ret = (DateTime.Compare(value2, dateMin) >= 0) ? true : false;
                        }
                        // The upper bound is tested only if the lower one passed, so a single
                        // false result is never overwritten.
                        if (ret && dateMax > DateTime.MinValue) {
                            ret = (DateTime.Compare(value2, dateMax) <= 0) ? true : false;
                        }
                        break;
                    default:
                        // Any other data type never matches.
                        ret = false;
                        break;
                }
            }
            catch (Exception) {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// 個別条件
        /// </summary>
        private bool enabled;
        /// <summary>
        /// キー
        /// </summary>
        private string key;
        /// <summary>
        /// IT部品ID
        /// </summary>
        private string iTTagName = string.Empty;
        /// <summary>
        /// 型設定
        /// </summary>
        private StringFilterType filterType;
        /// <summary>
        /// データ型
        /// </summary>
        private FilterDataType dataType;
        /// <summary>
        /// 条件用文字列
        /// </summary>
        private string checkString = string.Empty;
        /// <summary>
        /// 条件用日付小
        /// </summary>
        private DateTime dateMin = DateTime.MinValue;
        /// <summary>
        /// 条件用日付大
        /// </summary>
        private DateTime dateMax = DateTime.MinValue;
        /// <summary>
        /// 条件用数値小
        /// </summary>
        private int intMin = Int32.MinValue;
        /// <summary>
        /// 条件用数値大
        /// </summary>
        private int intMax = Int32.MinValue;
    }
}
