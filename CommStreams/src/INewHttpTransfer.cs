/*
 * A device reached over HTTP (the ADR 6000's web server): requests by URL relative to the
 * device's address, the way HttpClientWrapper makes them, authentication included.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Tormera.Communications
{
    public interface INewHttpTransfer
    {
        HttpResponseMessage GetRelativeUrlByHttp(string relativeUrl);

        Task<HttpResponseMessage> GetRelativeUrlByHttpAsync(string relativeUrl, CancellationToken cancellationToken);

        HttpResponseMessage PostToRelativeUrlByHttp(string relativeUrl, Func<HttpContent> getPostContent);

        HttpResponseMessage UploadFile(string relativeUrl, string remoteName, string localFileName);
    }
}
