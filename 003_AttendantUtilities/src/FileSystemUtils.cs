/*
 * Instance wrapper over System.IO file and directory calls plus image loading and saving, so
 * callers can reach the file system through IFileSystemUtils and replace it. Only GetFiles,
 * GetFileNameWithoutExtension and LoadImage are virtual and can be overridden.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;

namespace Attendant.Utilities
{
    public class FileSystemUtils : IFileSystemUtils
    {
        public virtual List<string> GetFiles(string folder)
        {
            // A missing folder yields an empty list instead of the exception Directory.GetFiles
            // would throw.
            return Directory.Exists(folder) ? Directory.GetFiles(folder).ToList() : new List<string>();
        }

        public virtual string GetFileNameWithoutExtension(string file)
        {
            // The result is lower-cased, e.g. "C:\A\Logo.PNG" gives "logo". A null result stays
            // null through the null-conditional.
            return Path.GetFileNameWithoutExtension(file)?.ToLower();
        }

        public virtual Image LoadImage(string file)
        {
            // Copies into a new Bitmap and disposes the loaded image, so the file is not left
            // locked after return.
            using (Image loadedImage = Image.FromFile(file))
            {
                return new Bitmap(loadedImage);
            }
        }

        public void SaveImage(Image image, string file, ImageFormat imageFormat)
        {
            image.Save(file, imageFormat);
            // The image is disposed after saving, so callers must not use it afterwards.
            image.Dispose();
        }

        public bool Exists(string file)
        {
            return File.Exists(file);
        }


        public void Delete(string file)
        {
            File.Delete(file);
        }

        public bool ExistsDir(string directory)
        {
            return Directory.Exists(directory);
        }

        public void DeleteDir(string directory, bool recursive)
        {
            Directory.Delete(directory,recursive);
        }

        public void CreateDir(string directory)
        {
            Directory.CreateDirectory(directory);
        }

        public void WriteAllText(string file, string text)
        {
            File.WriteAllText(file, text);
        }

        public string ReadAllText(string file)
        {
            return File.ReadAllText(file);
        }
    }
}
