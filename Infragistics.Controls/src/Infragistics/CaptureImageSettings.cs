/*
 * Holds image-capture options (an output format and a clipboard flag) and maps the format to a
 * base64 data URI prefix. Jpeg gets the JPEG prefix, while Png and any other value fall back to
 * the PNG one.
 */
using Infragistics.Windows.Compatibility;

namespace Infragistics
{
    [Widget]
    public class CaptureImageSettings
    {
        public CaptureImageFormat Format { get; set; }

        public bool AddToClipboard { get; set; }

        internal string DataUriEncodingPrefix
        {
            get
            {
                switch (this.Format)
                {
                    case CaptureImageFormat.Jpeg:
                        return "data:image/jpeg;base64,";
                    case CaptureImageFormat.Png:
                    default:
                        return "data:image/png;base64,";
                }
            }
        }
    }
}
