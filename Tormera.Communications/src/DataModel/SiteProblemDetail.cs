/*
 * Holds one problem observed at a site and turns its problem code into user-facing text. A new
 * record starts with its resolved time set to DeviceDetail.Never, the shared no-date value, until
 * a caller sets it. GetLocalizedText reads only ProblemCode and ProblemSource and formats them
 * with the current culture.
 */
using System;
using System.Globalization;

namespace Tormera.Communications.DataModel
{
    /// <inheritdoc />
    public class SiteProblemDetail : ISiteProblemDetail
    {

        #region Implementation of ISiteProblemDetails

        /// <inheritdoc />
        public int Id { get; set; }
        /// <inheritdoc />
        public int SiteId { get; set; }
        /// <inheritdoc />
        public string ProblemCode { get; set; }
        /// <inheritdoc />
        public string ProblemSource { get; set; }
        /// <inheritdoc />
        public SiteProblemState ProblemState { get; set; }
        /// <inheritdoc />
        public string ProblemDetail { get; set; }
        /// <inheritdoc />
        public DateTime ProblemObservedUtc { get; set; }
        /// <inheritdoc />
        public DateTime ProblemResolvedUtc { get; set; } = DeviceDetail.Never;
        #endregion

        /// <inheritdoc />
        public override string ToString()
        {
            // Doubled braces give literal braces: SiteId 7, code "LoopShort" and source "Loop 2"
            // yield "{SiteProblemDetail SiteId: 7, ProblemCode: LoopShort, ProblemSource: Loop
            // 2}".
            return $"{{SiteProblemDetail SiteId: {SiteId}, ProblemCode: {ProblemCode}, ProblemSource: {ProblemSource}}}";
        }
    }

    /// <summary>
    /// Extension methods for <see cref="SiteProblemDetail"/>
    /// </summary>
    public static class SiteProblemDetailExtensions
    {
        /// <summary>
        /// Gets the localized text description for a <see cref="SiteProblemDetail"/> (<see cref="SiteProblemDetail.ProblemCode"/>) with source (<see cref="SiteProblemDetail.ProblemSource"/>).
        /// </summary>
        /// <param name="details">The details object to get a description for.</param>
        /// <returns>A localized text description.</returns>
        public static string GetLocalizedText(this SiteProblemDetail details)
        {
            // String matching here is exact and case-sensitive, so "loopopen" or a null code falls
            // through to the generic text; a null details argument throws when ProblemCode is
            // read.
            switch (details.ProblemCode)
            {
                case "LoopOpen":
                    // The chosen resource already names the problem, so only the source is passed
                    // as a format argument.
                    return string.Format(CultureInfo.CurrentCulture,
                        Properties.Resources.SiteProblemDetail_LoopOpenCircuit, details.ProblemSource);
                case "LoopShort":
                    return string.Format(CultureInfo.CurrentCulture,
                        Properties.Resources.SiteProblemDetail_LoopShortCircuit, details.ProblemSource);
                case "LoopDrift":
                    return string.Format(CultureInfo.CurrentCulture,
                        Properties.Resources.SiteProblemDetail_LoopDrift, details.ProblemSource);
            }

            // Any unrecognized code still produces text, passing the code first and the source
            // second to match the resource's argument order.
            return string.Format(CultureInfo.CurrentCulture,
                Properties.Resources.SiteProblemDetail_OtherProblemCode, details.ProblemCode, details.ProblemSource);
        }
    }
}
