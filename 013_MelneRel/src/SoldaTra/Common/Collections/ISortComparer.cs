/*
 * Defines a sort direction enum with display descriptions, and a non-generic comparer that carries
 * a settable direction.
 */
namespace SoldaTra.Common.Collections
{
  using System.Collections;
  using System.ComponentModel;

  public enum SortOrder
  {
    [Description("Ascending")]
    Ascending,
    [Description("Descending")]
    Descending,
    [Description("None")]
    None
  }

  public interface ISortComparer : IComparer
  {
    SortOrder SortOrder { get; set; }
  }
}
