/*
 * Declares a list item with editable first-line text and setters for a sub-item's image, alignment
 * and text.
 */
namespace MelneRel
{
  using System.Windows.Forms;

  public interface ICallListViewItem
  {
    string FirstLineText { get; set; }
    void SetSubItemsImage(int subItemIndex, int imageIndex, HorizontalAlignment align);
    void SetSubItemText(int itemIndex, string text);
  }
}
