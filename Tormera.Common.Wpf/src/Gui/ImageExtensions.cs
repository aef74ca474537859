/*
 * Turns a System.Drawing image into a frozen WPF BitmapImage by encoding it as PNG into a memory
 * stream and decoding it from there; a null image gives null.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Tormera.Common.Gui
{
    public static class ImageExtensions
    {
        /// <summary>The image (a bitmap, or one read from a file) as a WPF image source.</summary>
        public static ImageSource ToImageSource(this Image bitmap)
        {
            if (bitmap == null)
            {
                return null;
            }

            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;
                var image = new BitmapImage();
                image.BeginInit();
                // OnLoad decodes all of the stream during EndInit, so the stream can be disposed
                // on return, and Freeze lets other threads use the result.
                image.CacheOption = BitmapCacheOption.OnLoad;
                image.StreamSource = stream;
                image.EndInit();
                image.Freeze();
                return image;
            }
        }
    }
}
