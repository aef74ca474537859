/*
 * Copies a SecureString's characters into an ordinary managed string by passing it through a
 * NetworkCredential and reading its Password; null input throws.
 */
using System;
using System.Net;
using System.Security;

namespace Tormera.Core
{
    public static class SecureStringExtensions
    {
        public static string ConvertToUnsecureString(this SecureString secureContent)
        {
            if (secureContent == null)
            {
                throw new ArgumentNullException(nameof(secureContent));
            }

            var credential = new NetworkCredential(string.Empty, secureContent);
            return credential.Password;
        }
    }
}
