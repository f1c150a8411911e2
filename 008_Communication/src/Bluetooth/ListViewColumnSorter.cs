/*
 * Compares two list items by the text of column SortColumn, ordinal and case-insensitive,
 * reversing the result for Descending and treating every pair as equal when Order is None.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Communication.Bluetooth
{
    /// <summary>
    /// 设备列表的排序器：按 SortColumn 列的文本比较，Order 决定升序或降序
    /// </summary>
    public class ListViewColumnSorter : IComparer
    {
        public int SortColumn { get; set; }
        public SortOrder Order { get; set; } = SortOrder.None;

        public int Compare(object x, object y)
        {
            ListViewItem itemX = (ListViewItem)x;
            ListViewItem itemY = (ListViewItem)y;
            // An item with fewer subitems compares as empty text, so it sorts first in ascending
            // order.
            string textX = SortColumn < itemX.SubItems.Count ? itemX.SubItems[SortColumn].Text : string.Empty;
            string textY = SortColumn < itemY.SubItems.Count ? itemY.SubItems[SortColumn].Text : string.Empty;
            int result = string.Compare(textX, textY, StringComparison.OrdinalIgnoreCase);
            if (Order == SortOrder.Descending)
            {
                return -result;
            }
            return Order == SortOrder.Ascending ? result : 0;
        }
    }
}
