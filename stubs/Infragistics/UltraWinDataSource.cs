// Stand-in for the Infragistics WinForms suite (namespace Infragistics.Win.UltraWinDataSource).
// An in-memory band of typed columns and rows that UltraGrid shows and edits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Infragistics.Win.UltraWinDataSource
{
    /// <summary>メモリ上のデータソース(1バンド)</summary>
    public class UltraDataSource : Component, ISupportInitialize
    {
        private readonly UltraDataBand band;
        private readonly UltraDataRowsCollection rows;

        /// <summary>スキーマ変更(列の追加・置換)</summary>
        internal event EventHandler SchemaChanged;
        /// <summary>行の追加(行)・全体の変更(null)</summary>
        internal event Action<UltraDataRow> RowsChanged;
        /// <summary>セル値の変更</summary>
        internal event Action<UltraDataRow, string> CellChanged;

        public UltraDataSource(IContainer container)
        {
            band = new UltraDataBand(this);
            rows = new UltraDataRowsCollection(this);
            if (container != null) container.Add(this);
        }

        public UltraDataBand Band { get { return band; } }
        public UltraDataRowsCollection Rows { get { return rows; } }
        public bool AllowAdd { get; set; } = true;
        public bool AllowDelete { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }

        internal void OnSchemaChanged() { SchemaChanged?.Invoke(this, EventArgs.Empty); }
        internal void OnRowsChanged(UltraDataRow added) { RowsChanged?.Invoke(added); }
        internal void OnCellChanged(UltraDataRow row, string key) { CellChanged?.Invoke(row, key); }
    }

    /// <summary>データソースのバンド</summary>
    public class UltraDataBand
    {
        internal UltraDataBand(UltraDataSource owner) { Columns = new UltraDataColumnsCollection(owner); }
        public string Key { get; set; } = "Band 0";
        public UltraDataColumnsCollection Columns { get; }
    }

    /// <summary>列コレクション(キーは大文字小文字を区別しない)</summary>
    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly UltraDataSource owner;
        private readonly List<UltraDataColumn> list = new List<UltraDataColumn>();

        internal UltraDataColumnsCollection(UltraDataSource owner) { this.owner = owner; }

        internal bool Exists(string key) { return IndexOf(key) >= 0; }

        /// <summary>列を追加する(同じキーの列は置き換える)</summary>
        public void AddRange(object[] columns)
        {
            foreach (UltraDataColumn c in columns)
            {
                int i = IndexOf(c.Key);
                if (i >= 0) list[i] = c; else list.Add(c);
            }
            owner.OnSchemaChanged();
        }

        internal int IndexOf(string key)
        {
            for (int i = 0; i < list.Count; i++)
                if (string.Equals(list[i].Key, key, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }

        public IEnumerator<UltraDataColumn> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>データ列</summary>
    public class UltraDataColumn
    {
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; }
        public Type DataType { get; set; } = typeof(string);
        public DefaultableBoolean ReadOnly { get; set; }
    }

    /// <summary>行コレクション</summary>
    public class UltraDataRowsCollection : IEnumerable<UltraDataRow>
    {
        private readonly UltraDataSource owner;
        private readonly List<UltraDataRow> list = new List<UltraDataRow>();

        internal UltraDataRowsCollection(UltraDataSource owner) { this.owner = owner; }

        /// <summary>空の行を末尾に追加する</summary>
        public UltraDataRow Add()
        {
            var row = new UltraDataRow(owner);
            list.Add(row);
            owner.OnRowsChanged(row);
            return row;
        }

        public void Clear()
        {
            list.Clear();
            owner.OnRowsChanged(null);
        }

        public IEnumerator<UltraDataRow> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>データ行(未設定のセルは DBNull)</summary>
    public class UltraDataRow
    {
        private readonly UltraDataSource owner;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        internal UltraDataRow(UltraDataSource owner) { this.owner = owner; }

        public object this[string columnKey]
        {
            get
            {
                object v;
                return values.TryGetValue(columnKey, out v) ? v : DBNull.Value;
            }
            set { SetCellValue(columnKey, value); }
        }

        public void SetCellValue(string columnKey, object value)
        {
            if (!owner.Band.Columns.Exists(columnKey)) throw new ArgumentException("列がありません: " + columnKey);
            values[columnKey] = value ?? DBNull.Value;
            owner.OnCellChanged(this, columnKey);
        }
    }
}
