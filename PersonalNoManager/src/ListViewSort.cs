/*
 * Sorts ListView rows by the text of one column and acts as the IComparer for the list. Setting
 * Column picks the column and either flips the direction or resets it. Compare then reads that
 * column's sub-item text from each row. It compares the text as a string, a long or a DateTime
 * according to ColumnModes, and negates the result for descending order.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace PersonalNoManager
{
    /// <summary>
    /// リストビューの列クリックによる並び替え
    /// 同じ列を続けてクリックすると、昇順・降順が入れ替わる
    /// </summary>
    public class ListViewSort : IComparer
    {
        /// <summary>
        /// 列の比較方法
        /// </summary>
        public enum ComparerMode
        {
            String,
            Integer,
            DateTime
        };

        private int iColumn = 0;
        private SortOrder soOrder = SortOrder.Ascending;

        /// <summary>
        /// 列ごとの比較方法（指定の無い列は文字列として比較）
        /// </summary>
        public ComparerMode[] ColumnModes { get; set; }

        /// <summary>
        /// 並び替えの対象列
        /// </summary>
        public int Column
        {
            get { return iColumn; }
            set
            {
                // 同じ列の場合は並び順を反転、別の列の場合は昇順から
                if (iColumn == value)
                {
                    // The starting state is column 0 ascending, so the first set to 0 gives
                    // descending; setting 1 then gives ascending, and setting 1 again gives
                    // descending.
                    soOrder = (soOrder == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
                }
                else
                {
                    soOrder = SortOrder.Ascending;
                }
                iColumn = value;
            }
        }

        public int Compare(object x, object y)
        {
            // Both items need a sub-item at iColumn, or the SubItems indexer throws.
            string szX = ((ListViewItem)x).SubItems[iColumn].Text;
            string szY = ((ListViewItem)y).SubItems[iColumn].Text;

            ComparerMode mode = ComparerMode.String;
            if (ColumnModes != null && iColumn < ColumnModes.Length)
            {
                mode = ColumnModes[iColumn];
            }

            int result;
            switch (mode)
            {
                case ComparerMode.Integer:
                    // long.Parse throws on empty or non-digit text, so an Integer column needs a
                    // number in every row.
                    result = long.Parse(szX).CompareTo(long.Parse(szY));
                    break;
                case ComparerMode.DateTime:
                    result = System.DateTime.Parse(szX).CompareTo(System.DateTime.Parse(szY));
                    break;
                default:
                    result = string.Compare(szX, szY);
                    break;
            }
            // Negating reverses the order: a negative result (x before y) becomes positive when
            // descending.
            return (soOrder == SortOrder.Descending) ? -result : result;
        }
    }
}
