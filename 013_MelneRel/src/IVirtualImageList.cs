/*
 * Exposes the ImageLoader through which images reach the image list.
 */
namespace MelneRel
{
  public interface IVirtualImageList
  {
    ImageLoader Images { get; }

  }
}
