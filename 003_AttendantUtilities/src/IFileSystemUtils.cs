/*
 * Contract for file, directory, text and image operations. In FileSystemUtils, SaveImage disposes
 * the image it is given and GetFiles returns an empty list for a missing folder.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace Attendant.Utilities
{
    public interface IFileSystemUtils
    {
        List<string> GetFiles(string folder);
        string GetFileNameWithoutExtension(string file);
        Image LoadImage(string file);
        void SaveImage(Image image, string file, ImageFormat imageFormat);
        bool Exists(string file);
        void Delete(string file);
        bool ExistsDir(string directory);
        void DeleteDir(string directory, bool recursive);
        void CreateDir(string directory);
        void WriteAllText(string file, string text);
        string ReadAllText(string file);
    }
}
