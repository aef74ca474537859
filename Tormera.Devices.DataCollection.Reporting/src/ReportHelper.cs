/*
 * Static helpers for report rendering. One thins date labels on graph axes to one every six hours;
 * the other loads an optional banner image from a configured path. Image loading failures are
 * logged and give null instead of throwing.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Tormera.Common;
using Tormera.Common.Services;


namespace Tormera.Devices.DataCollection.Reporting
{
	public static class ReportHelper
	{
		/// <summary>
		/// Matches two non-space tokens separated by " | ", where the second token is parsed as the
		/// time.
		/// </summary>
		private static readonly Regex DefaultFormatRegex = new Regex(@"^(\S+)\s\|\s(\S+)$");

		public static string GetLabelForGraph(string originalLabel)
		{
			DateTime dateValue;
			var match = DefaultFormatRegex.Match(originalLabel);
			if (match.Success)
			{
				// A label that does not parse as a date under the current culture is returned
				// unchanged.
				if (!DateTime.TryParse(match.Groups[2].Value, out dateValue)) return originalLabel;
			}
			else
			{
				if (!DateTime.TryParse(originalLabel, out dateValue)) return originalLabel;
			}
            // Only whole hours divisible by six are kept: 06:00 shows as "06:00", while 06:30 or
            // 07:00 becomes empty.
            return ((dateValue.Hour % 6) == 0) && (dateValue.Minute == 0) ? dateValue.ToString("HH:mm", CultureInfo.InvariantCulture) : string.Empty;
        }

		public static Image GetHeaderImage()
		{
			Image headerImage = null;

			try
			{
				// With no registered property service or no configured path, null is returned and
				// nothing is logged.
				var propertyService = ObjectFactory.TryGetInstance<IPropertyService>();
				if (propertyService != null)
				{
					var bannerImagePath = propertyService.GetValue<string>("Reporting.BannerImagePath");
					if (!string.IsNullOrEmpty(bannerImagePath))
					{
						var absolutePath = new FileUtility(null).GetAbsolutePath(bannerImagePath, StandardFolder.User);
						using (var fileStream = File.OpenRead(absolutePath))
						using (var sourceImage = Image.FromStream(fileStream))
						{
							// Copying into a new Bitmap lets the stream and the source image be
							// disposed, since an image read from a stream needs that stream to
							// stay open.
							headerImage = new Bitmap(sourceImage);
						}
					}
				}
			}
			catch (Exception ex)
			{
				var log = typeof(ReportHelper).Log();
				log.Warn("The specified report header image could not be found, or appears not to be one of the supported image types.");
				log.Debug("Exception associated with previous message", ex);
			}

			return headerImage;
		}
	}
}
