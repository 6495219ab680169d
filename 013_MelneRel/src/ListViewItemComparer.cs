/*
 * Sorts ListView rows by the text of one chosen subitem column, treating that text as plain
 * strings, whole numbers, times of day or day-month-year timestamps depending on a column type
 * given at construction. Compare picks a branch from the column type, pulls both items' cell
 * texts, converts them where needed with the two static parsers, and reverses the order for
 * descending sorts by swapping the operands. Fields are protected and a parameterless constructor
 * exists so a subclass can fill them in itself.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MeltaniaVirtualListView;

namespace MelneRel
{
    /// <summary>
    /// Column, type and direction are fixed once built; to sort by another column or direction a
    /// new comparer must be created.
    /// </summary>
    public class ListViewItemComparer : System.Collections.Generic.IComparer<ListViewItem>
    {
        protected SoldaTra.Common.Collections.ISortComparer comparer;
        /// <summary>
        /// Selects the branch in Compare; any value not named in the switch falls to the default
        /// branch and compares as text.
        /// </summary>
        protected ColunmType m_iColumnType;
        /// <summary>
        /// Index into SubItems, where index 0 is the item's own text; an index past the last
        /// subitem throws ArgumentOutOfRangeException on the first comparison.
        /// </summary>
        protected int m_iColumn;
        protected SortOrder m_srtOrder;

        /// <summary>
        /// Leaves column, type and order at their default values; a derived class must assign the
        /// protected fields itself, as ListViewItemComparerAdv does.
        /// </summary>
        protected ListViewItemComparer()
        {

        }

        public ListViewItemComparer(int iColumn, ColunmType iColumnType, SortOrder srtOrder)
        {
            m_iColumn  = iColumn;
            m_iColumnType = iColumnType;
            m_srtOrder  = srtOrder;
        }

        public SoldaTra.Common.Collections.ISortComparer Comparer
        {
            get { return this.comparer; }
            set { this.comparer = value; }
        }

        /// <summary>
        /// Each branch gets descending order by passing the second item first rather than negating
        /// the result, so the sign rules of the underlying CompareTo or String.Compare are kept as
        /// they are.
        /// </summary>
        public virtual int Compare(ListViewItem p1, ListViewItem p2)
        {
            switch (m_iColumnType)
            {
                // Every pair is equal, so the relative order of rows is left to whatever sorting
                // routine uses this comparer.
                case ColunmType.LST_TYPE_NULL:
                    {
                        return 0;
                    }
                case ColunmType.LST_TYPE_STR:
                    {
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            // The two-argument String.Compare is culture-sensitive and
                            // case-sensitive.
                            return String.Compare(p1.SubItems[m_iColumn].Text, p2.SubItems[m_iColumn].Text);
                        }
                        else
                        {
                            return String.Compare(p2.SubItems[m_iColumn].Text, p1.SubItems[m_iColumn].Text);

                        }
                    }
                case ColunmType.LST_TYPE_INT:
                    {
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            // Numeric parsing makes "9" sort before "10", which text comparison
                            // would reverse; empty or non-numeric text throws FormatException and
                            // values beyond the int range throw OverflowException, stopping the
                            // sort.
                            return Convert.ToInt32(p1.SubItems[m_iColumn].Text).CompareTo(Convert.ToInt32(p2.SubItems[m_iColumn].Text));

                        }
                        else
                        {
                            return Convert.ToInt32(p2.SubItems[m_iColumn].Text).CompareTo(Convert.ToInt32(p1.SubItems[m_iColumn].Text));

                        }
                    }
                case ColunmType.LST_TYPE_TIME:
                    {
                        // Both values fall on the same first day, so only the time of day decides
                        // the order.
                        DateTime oDate1 = ListViewItemComparer.DeformattaOra(p1.SubItems[m_iColumn].Text);
                        DateTime oDate2 = ListViewItemComparer.DeformattaOra(p2.SubItems[m_iColumn].Text);

                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            return oDate1.CompareTo(oDate2);
                        }
                        else
                        {
                            return oDate2.CompareTo(oDate1);
                        }
                    }
                case ColunmType.LST_TYPE_DATE_TIME:
                    {
                        // Texts of an unrecognised length parse to the earliest DateTime and so
                        // come first in ascending order.
                        DateTime oDate1 = ListViewItemComparer.DeformattaDataOra(p1.SubItems[m_iColumn].Text);
                        DateTime oDate2 = ListViewItemComparer.DeformattaDataOra(p2.SubItems[m_iColumn].Text);
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            return oDate1.CompareTo(oDate2);
                        }
                        else
                        {
                            return oDate2.CompareTo(oDate1);
                        }
                    }
                // Same as the string branch, so unknown column types still give a text ordering.
                default:
                    {
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                              return String.Compare(p1.SubItems[m_iColumn].Text, p2.SubItems[m_iColumn].Text);
                        }
                        else
                        {
                              return String.Compare(p2.SubItems[m_iColumn].Text, p1.SubItems[m_iColumn].Text);
                        }
                    }
            }
        }

        /// <summary>
        /// Reads a time from fixed character positions; separator characters are never checked,
        /// only the length and the digits.
        /// </summary>
        static DateTime DeformattaOra(string sOra)
        {
            string sOre = "00";
            string sMin = "00";
            string sSec = "00";
            // Any length other than 5 or 8 keeps all three parts at "00", so such cells all read
            // as midnight and tie with each other.
            switch (sOra.Length)
            {
                case 5:
                    {
                        // A 5-character value is taken as minutes and seconds, not hours and
                        // minutes: "07:45" becomes 0 h 7 min 45 s.
                        sMin = sOra.Substring(0, 2);
                        sSec = sOra.Substring(3, 2);
                        break;
                    }
                case 8:
                    {
                        sOre = sOra.Substring(0, 2);
                        sMin = sOra.Substring(3, 2);
                        sSec = sOra.Substring(6, 2);
                        break;
                    }
            }
            // Non-digit text throws FormatException from Convert.ToInt16, and an hour above 23 or
            // minutes or seconds above 59 make the DateTime constructor throw
            // ArgumentOutOfRangeException.
            return new DateTime(1, 1, 1, Convert.ToInt16(sOre), Convert.ToInt16(sMin), Convert.ToInt16(sSec));
        }

        /// <summary>
        /// Expects day, month and four-digit year at positions 0, 3 and 6, then hour at 11, minute
        /// at 14 and, for 19 characters, second at 17.
        /// </summary>
        static DateTime DeformattaDataOra(string sDataOra)
        {
            string sDay = "01";
            string sMonth = "01";
            // With these defaults any other length yields year 1, month 1, day 1 at midnight, the
            // smallest DateTime value.
            string sYear = "01";
            string sOre = "00";
            string sMin = "00";
            string sSec = "00";
            switch (sDataOra.Length)
            {
                // The 16-character form has no seconds, so seconds stay at zero.
                case 16:
                    {
                        sDay = sDataOra.Substring(0, 2);
                        sMonth = sDataOra.Substring(3, 2);
                        sYear = sDataOra.Substring(6, 4);
                        sOre = sDataOra.Substring(11, 2);
                        sMin = sDataOra.Substring(14, 2);
                        break;
                    }
                case 19:
                    {
                        sDay = sDataOra.Substring(0, 2);
                        sMonth = sDataOra.Substring(3, 2);
                        sYear = sDataOra.Substring(6, 4);
                        sOre = sDataOra.Substring(11, 2);
                        sMin = sDataOra.Substring(14, 2);
                        sSec = sDataOra.Substring(17, 2);
                        break;
                    }
            }
            // A month above 12 or a day past the month's end throws ArgumentOutOfRangeException
            // from the constructor.
            return new DateTime
            (
                Convert.ToInt16(sYear), Convert.ToInt16(sMonth), Convert.ToInt16(sDay),
                Convert.ToInt16(sOre), Convert.ToInt16(sMin), Convert.ToInt16(sSec)
            );
        }
    }
}
