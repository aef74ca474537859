/*
 * Carries the result of an image capture to event handlers: the encoded image string, the captured
 * image object and the settings used. All three are fixed when the object is built, and only code
 * inside the assembly can build one because the constructor is internal.
 */
using System;
using Infragistics.Collections;
using Infragistics.Windows.Compatibility;
using System.Windows.Interop;
using System.Windows.Media.Imaging;

namespace Infragistics
{
    [Widget]
    public class ImageCapturedEventArgs : EventArgs
    {
        private string _imageDataUri;
        private object _image;
        private CaptureImageSettings _settings;

        internal ImageCapturedEventArgs(string imageDataUri, object image, CaptureImageSettings settings)
        {
            this._imageDataUri = imageDataUri;
            this._image = image;
            this._settings = settings;
        }

        /// <summary>
        /// Returns the string passed in as imageDataUri unchanged; no prefix is added here.
        /// </summary>
        public string Base64Data { get { return this._imageDataUri; } }

        /// <summary>
        /// Returns a WPF RenderTargetBitmap containing the image data.
        /// </summary>
        public RenderTargetBitmap Image { get { return this._image != null ? (RenderTargetBitmap)this._image : null; } }
        public CaptureImageSettings Settings { get { return this._settings; } }
    }
}
