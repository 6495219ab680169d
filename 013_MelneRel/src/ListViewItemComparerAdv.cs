/*
 * Extends the single-column row comparer with a second column that only decides rows whose first
 * column compares equal. The overridden Compare runs a four-argument Compare on the primary column
 * and, on a tie, again on the secondary one, both in the same sort direction. For timestamp
 * columns it prefers a precomputed value kept in each row's Tag when both rows carry a CustomTag,
 * and otherwise parses the cell text. The time and timestamp parsers are private static copies
 * with the same fixed-position rules as the base class.
 */
using System;
using System.Windows.Forms;
using MeltaniaVirtualListView;

namespace MelneRel
{
    /// <summary>
    /// Relies on the base class's implicit protected parameterless constructor, then sets the
    /// inherited fields directly.
    /// </summary>
    internal class ListViewItemComparerAdv : ListViewItemComparer
    {
        /// <summary>
        /// A negative value turns the tie-break off; zero or more names the SubItems index used
        /// when the primary column ties.
        /// </summary>
        private int m_iColumnSecondary;
        private ColunmType m_iSecondaryType;

        public ListViewItemComparerAdv(int iColumnPrimary, ColunmType iPrimaryType, SortOrder srtOrder, int iColumnSecondary , ColunmType iSecondaryType )
        {
            m_iColumn = iColumnPrimary;
            m_iColumnType = iPrimaryType;
            m_srtOrder = srtOrder;
            m_iColumnSecondary = iColumnSecondary;
            m_iSecondaryType = iSecondaryType;
        }

        /// <summary>
        /// Example: rows sorted by a name column that holds the same text in both rows are then
        /// ordered by the secondary column; if that also ties, 0 is returned.
        /// </summary>
        public override int Compare(ListViewItem p1, ListViewItem p2)
        {
            int iRet = Compare(p1, p2, m_iColumn, m_iColumnType);
            // The secondary column uses the same m_srtOrder, so a descending sort reverses both
            // levels.
            if ((iRet == 0) && (m_iColumnSecondary >= 0))
            {
                return Compare(p1, p2, m_iColumnSecondary , m_iSecondaryType);
            }
            else
            {
                return iRet;
            }
        }

        /// <summary>
        /// Compares one given column with one given type, using the comparer's sort direction; any
        /// column index can be passed, not just the two stored ones.
        /// </summary>
        public int Compare(ListViewItem p1, ListViewItem p2, int iCol , ColunmType iType)
        {
            int iRet = 0;
            switch (iType)
            {
                // An untyped column always ties, which hands the decision to the secondary column
                // when one is set.
                case ColunmType.LST_TYPE_NULL:
                    {
                        iRet = 0;
                        break;
                    }
                case ColunmType.LST_TYPE_STR:
                    {
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            iRet = String.Compare(p1.SubItems[iCol].Text, p2.SubItems[iCol].Text);
                        }
                        else
                        {
                            iRet = String.Compare(p2.SubItems[iCol].Text, p1.SubItems[iCol].Text);
                        }
                        break;
                    }
                // Times are parsed into the same first day, so only the time of day matters.
                case ColunmType.LST_TYPE_TIME:
                    {
                        DateTime oDate1 = DeformattaOra(p1.SubItems[iCol].Text);
                        DateTime oDate2 = DeformattaOra(p2.SubItems[iCol].Text);

                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            iRet = oDate1.CompareTo(oDate2);
                        }
                        else
                        {
                            iRet = oDate2.CompareTo(oDate1);
                        }
                        break;
                    }
                // Returns at once instead of breaking; the result is the same as falling through
                // to the final return.
                case ColunmType.LST_TYPE_INT:
                    {
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            return Convert.ToInt32(p1.SubItems[iCol].Text).CompareTo(Convert.ToInt32(p2.SubItems[iCol].Text));
                        }
                        else
                        {
                            return Convert.ToInt32(p2.SubItems[iCol].Text).CompareTo(Convert.ToInt32(p1.SubItems[iCol].Text));
                        }
                    }
                case ColunmType.LST_TYPE_DATE_TIME:
                    {
                        DateTime oDate1 , oDate2 ;

                        // Both tags must be CustomTag; if only one row has one, both rows fall
                        // back to text parsing, so the two values are always obtained the same
                        // way.
                        if (p1.Tag is CustomTag && p2.Tag is CustomTag)
                        {
                            // The stored oDateForCompare is used as is and the cell text is not
                            // read, so order follows that value even if the displayed text
                            // differs.
                            oDate1 = ((CustomTag)p1.Tag).oDateForCompare;
                            oDate2 = ((CustomTag)p2.Tag).oDateForCompare;}

                        // caso in cui si forza i dati inseriti (es. listViewLastInput)
                        else
                        {
                            // Same fixed-position parsing as the base class; unrecognised lengths
                            // give the earliest DateTime.
                            oDate1 = DeformattaDataOra(p1.SubItems[iCol].Text);
                            oDate2 = DeformattaDataOra(p2.SubItems[iCol].Text);
                        }

                        if (m_srtOrder == SortOrder.Ascending)
                        {
                            iRet = oDate1.CompareTo(oDate2);
                        }
                        else
                        {
                            iRet = oDate2.CompareTo(oDate1);
                        }
                        break;
                    }
                // Types not named above compare as culture-sensitive text, like the string branch.
                default:
                    {
                        iRet = 0;
                        if (m_srtOrder == SortOrder.Ascending)
                        {
                              iRet = String.Compare(p1.SubItems[iCol].Text, p2.SubItems[iCol].Text);

                        }
                        else
                        {
                            iRet = String.Compare(p2.SubItems[iCol].Text, p1.SubItems[iCol].Text);

                        }
                        break;
                    }
            }
            return iRet;
        }

        /// <summary>
        /// The base class's parsers carry no access modifier and so are private, which keeps them
        /// out of reach here; this copy follows the same rules, with lengths 5 and 8 read as
        /// minutes:seconds and hours:minutes:seconds.
        /// </summary>
        static DateTime DeformattaOra(string sOra)
        {
            string sOre = "00";
            string sMin = "00";
            string sSec = "00";
            switch (sOra.Length)
            {
                case 5:
                    {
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
            return new DateTime(1, 1, 1, Convert.ToInt16(sOre), Convert.ToInt16(sMin), Convert.ToInt16(sSec));
        }

        /// <summary>
        /// Same layout as the base parser: 16 or 19 characters with fixed positions, any other
        /// length giving the smallest DateTime, and bad digits or out-of-range parts throwing.
        /// </summary>
        static DateTime DeformattaDataOra(string sDataOra)
        {
            string sDay = "01";
            string sMonth = "01";
            string sYear = "01";
            string sOre = "00";
            string sMin = "00";
            string sSec = "00";
            switch (sDataOra.Length)
            {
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
            return new DateTime
            (
                Convert.ToInt16(sYear), Convert.ToInt16(sMonth), Convert.ToInt16(sDay),
                Convert.ToInt16(sOre), Convert.ToInt16(sMin), Convert.ToInt16(sSec)
            );
        }
    }
}
