/*
 * Turns one address into a BinaryReader by trying up to three sources in order. A relative address
 * is first looked up as an embedded application resource. An address whose host holds the
 * site-of-origin marker is read with Application.GetRemoteStream, and any other address is fetched
 * with WebClient. Each path ends by raising the completion event with either a reader or an error;
 * the first two do so synchronously, the web path later from WebClient's callback.
 */
namespace Infragistics.Controls.Maps
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Net;
    using System.Windows;
    using System.Windows.Resources;

    /// <summary>
    /// Reads a single uri asynchronously into a BinaryReader.
    /// </summary>
    internal class UriProcessor
    {
        #region Constructor

        internal UriProcessor(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException("uri");
            }

            Uri = uri;
        }

        #endregion //Constructor

        #region Properties

        internal Uri Uri
        {
            get;
            private set;
        }

        #endregion //Properties

        #region Methods

        internal void GetBinaryReaderAsync()
        {
            BinaryReader resourceReader = null;
            Exception resourceError = null;
            try
            {
                // Only relative addresses are tried as resources; any exception from the lookup is
                // kept and reported as the error when no resource is found.
                if (!Uri.IsAbsoluteUri)
                {
                    StreamResourceInfo resourceInfo = Application.GetResourceStream(new Uri(Uri.OriginalString, UriKind.Relative));
                    // A null result means there is no such resource.
                    if (resourceInfo != null)
                    {
                        Stream stream = resourceInfo.Stream;
                        resourceReader = new BinaryReader(stream);
                    }
                }
            }
            catch (Exception ex)
            {
                resourceError = ex;
            }

            if (resourceReader != null)
            {
                OnGetBinaryReaderCompleted(new GetBinaryReaderCompletedEventArgs(resourceReader, null, false, null));
                // Returning here keeps the later branches from raising a second completion
                // for the same address.
                return;
            }

            if (!Uri.IsAbsoluteUri)
            {
                OnGetBinaryReaderCompleted(new GetBinaryReaderCompletedEventArgs(null, resourceError ?? new FileNotFoundException(Uri.OriginalString), false, null));
                return;
            }

            // A pack site-of-origin address carries this marker in its host part, so the file is
            // read from the application's site of origin instead of over the web.
            if (Uri.Host.Contains("siteoforigin:"))
            {
                BinaryReader reader;
                try
                {
                    reader = new BinaryReader(Application.GetRemoteStream(Uri).Stream);
                }
                catch (FileNotFoundException ex)
                {
                    // A missing file is reported with a null reader and the exception as the
                    // error.
                    OnGetBinaryReaderCompleted(new GetBinaryReaderCompletedEventArgs(null, ex, false, null));
                    return;
                }
                OnGetBinaryReaderCompleted(new GetBinaryReaderCompletedEventArgs(reader, null, false, null));
            }
            else
            {
                WebClient client = new WebClient();
                client.OpenReadCompleted += (sender, e) =>
                {
                    BinaryReader reader;
                    // On an error or a cancellation no reader is built; the error, the cancel flag
                    // and the user state are passed on unchanged.
                    if (e.Error == null && e.Result != null)
                    {
                        reader = new BinaryReader(e.Result);
                    }
                    else
                    {
                        reader = null;
                    }

                    OnGetBinaryReaderCompleted(new GetBinaryReaderCompletedEventArgs(reader, e.Error, e.Cancelled, e.UserState));
                };
                client.OpenReadAsync(Uri);
            }
        }

        private void OnGetBinaryReaderCompleted(GetBinaryReaderCompletedEventArgs e)
        {
            if (GetBinaryReaderCompleted != null)
            {
                GetBinaryReaderCompleted(this, e);
            }
        }

        #endregion //Methods

        #region Events

        internal event EventHandler<GetBinaryReaderCompletedEventArgs> GetBinaryReaderCompleted;

        #endregion //Events

        #region GetBinaryReaderCompletedEventArgs

        internal class GetBinaryReaderCompletedEventArgs : AsyncCompletedEventArgs
        {
            internal GetBinaryReaderCompletedEventArgs(BinaryReader result, Exception error, bool cancelled, object userState)
                : base(error, cancelled, userState)
            {
                Result = result;
            }

            internal BinaryReader Result
            {
                get;
                private set;
            }
        }

        #endregion //GetBinaryReaderCompletedEventArgs
    }
}
