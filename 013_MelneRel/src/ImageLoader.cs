/*
 * Wraps a VirtualImageList and forwards each added image to it, also keeping keyed images in a
 * name map. IndexOfKey finds a keyed image's position by searching the list's CustomImages, so the
 * index follows insertion order.
 */
namespace MelneRel
{
  using System.Collections.Generic;
  using System.Drawing;

  public class ImageLoader
  {
    private readonly VirtualImageList m_virtualImageList;
    private Dictionary<string, Image> m_imagesByName = new Dictionary<string, Image>();

    public ImageLoader(VirtualImageList virtualImageList)
    {
      m_virtualImageList = virtualImageList;
    }
    public void Add(Image oBitmap)
    {
      m_virtualImageList.Add(oBitmap);
    }
    public void Add(string key, Image oBitmap)
    {
      // A duplicate key makes Dictionary.Add throw before the image is appended, so the map and
      // list stay in step.
      m_imagesByName.Add(key, oBitmap);
      m_virtualImageList.Add(oBitmap);
    }
    public void Clear()
    {
      m_imagesByName.Clear();
      m_virtualImageList.Clear();
    }
    public bool ContainsKey(string key)
    {
      return m_imagesByName.ContainsKey(key);
    }

    public int IndexOfKey(string key)
    {
      if (!m_imagesByName.ContainsKey(key))
      {
        return -1;
      }

      var image = m_imagesByName[key];
      var index = 0;
      // Matches by reference and returns the first hit; if the keyed image is no longer in the
      // list, the result is -1.
      foreach (var customImage in m_virtualImageList.CustomImages)
      {
        if (customImage == image)
        {
          return index;
        }

        index++;
      }

      return -1;
    }
  }
}
