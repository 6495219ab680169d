/*
 * Extends a list-view column header with per-column settings that the list can read: a display
 * type, an object type, a secondary column index, alignment, an optional button control, a hidden
 * alternative link and a tooltip flag. All of these are kept in public fields.
 */
using System.Windows.Forms;
using VirtualListView2013;
using static MelneRel.ColumnHeaderAdv;

namespace MelneRel
{
    public class ColumnHeaderAdv : ColumnHeader
    {
        /// <summary>
        /// Every column starts null-typed and left-aligned, with no secondary column (-1) and with
        /// tooltips on.
        /// </summary>
        public ColumnHeaderAdv()
        {
            m_iTypeCol = MeltaniaVirtualListView.ColunmType.LST_TYPE_NULL;
            m_iObjectTypeCol = ColunmObjectType.LST_OBJTYPE_NULL;
            m_iColumnSecondary = -1;
            m_oColumnAlign = ColumnAlignment.COL_LEFT;
            m_showTextTooltip = true;
        }



        /// <summary>
        /// The link starts hidden, and Row can be set only from inside this assembly.
        /// </summary>
        public class AlternativeLink : LinkLabel
        {
            public int Id { get; private set; }
            public int Row { get; internal set; }
            public AlternativeLink(int id, string linkText)
            {
                this.Id = id;
                this.Text = linkText;
                this.Visible = false;
            }
        }

        public enum ColumnAlignment
        {
            COL_LEFT = 0,
            COL_RIGHT = 1,
            COL_CENTER = 2
        };

        public MeltaniaVirtualListView.ColunmType m_iTypeCol;
        public ColunmObjectType m_iObjectTypeCol;
        public int m_iColumnSecondary;
        public ColumnAlignment m_oColumnAlign;
        public CustomFunctionControl m_oControlButtonList;
        public AlternativeLink _AlternativeLink;
        public bool _AlternativeLinkEnabled;
        public bool m_showTextTooltip = true;
    }
}
