/*
 * Types of the virtual list view that ColumnHeaderAdv keeps per column: the object type of a column
 * and the control that holds a column's buttons.
 */
using System.Windows.Forms;

namespace VirtualListView2013
{
    public enum ColunmObjectType
    {
        LST_OBJTYPE_NULL
    }

    /// <summary>
    /// Holds the buttons of a column (ColumnHeaderAdv.m_oControlButtonList).
    /// </summary>
    public class CustomFunctionControl : UserControl
    {
    }
}
