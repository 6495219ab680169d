/*
 * Types of the virtual list view that the comparers and ColumnHeaderAdv read: the display type of a
 * column, which decides how ListViewItemComparer orders its text, and the tag of a row whose
 * date-time column is sorted by the date it carries instead of its text.
 */
using System;

namespace MeltaniaVirtualListView
{
    public enum ColunmType
    {
        LST_TYPE_NULL,
        LST_TYPE_STR,
        LST_TYPE_INT,
        LST_TYPE_TIME,
        LST_TYPE_DATE_TIME
    }

    /// <summary>
    /// Tag of a row: ListViewItemComparerAdv sorts date-time columns by oDateForCompare.
    /// </summary>
    public class CustomTag
    {
        public DateTime oDateForCompare;
    }
}
