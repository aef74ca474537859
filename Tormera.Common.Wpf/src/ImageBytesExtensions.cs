/*
 * An image kept as the bytes of its file (e.g. a PNG in the resources of Tormera.Common, which holds
 * no drawing types) as a WPF image source.
 */
using System.IO;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Tormera.Common
{
    public static class ImageBytesExtensions
    {
        public static ImageSource ToImageSource(this byte[] image)
        {
            if (image == null)
            {
                return null;
            }

            using (var stream = new MemoryStream(image))
            {
                var source = new BitmapImage();
                source.BeginInit();
                source.CacheOption = BitmapCacheOption.OnLoad;
                source.StreamSource = stream;
                source.EndInit();
                source.Freeze();
                return source;
            }
        }
    }
}
