/*
 * Keeps images in an ordered list exposed as CustomImages, beside a WinForms ImageList and an
 * ImageLoader bound to this instance. ImageSize and ColorDepth only set properties on the
 * ImageList, while Add and Clear change only the custom list.
 */
namespace MelneRel
{
  using System.Collections.Generic;
  using System.Drawing;
  using System.Windows.Forms;

  public class VirtualImageList : IVirtualImageList
  {
    private ImageLoader m_ImageLoader;
    private ImageList m_legacyImageList;
    private List<Image> m_images;

    public VirtualImageList()
    {
      // Passing this lets the loader call Add and Clear on this instance.
      m_ImageLoader = new ImageLoader(this);
      m_legacyImageList = new ImageList();
      m_images = new List<Image>();
    }

    public ImageLoader Images
    {
      get { return m_ImageLoader; }
    }

    public ImageList ImageList
    {
      get { return m_legacyImageList; }
    }

    public List<Image> CustomImages
    {
      get { return m_images; }
    }

    public Size ImageSize
    {
      set { m_legacyImageList.ImageSize = value; }
    }
    public ColorDepth ColorDepth
    {
      set { m_legacyImageList.ColorDepth = value; }
    }

    public void Add(Image oBitmap)
    {
      // Appends in order, which ImageLoader.IndexOfKey uses to turn a list position into an index.
      m_images.Add(oBitmap);
    }

    public void Clear()
    {
      m_images.Clear();
    }
  }
}
