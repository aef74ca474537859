namespace Tormera.Devices.DataCollection.ADR.Binned
{
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// The studies of a binned file, in the order their values follow each other in an interval.
    /// </summary>
    public class BinnedStudyCollection : List<BinnedStudy>
    {
        /// <summary>
        /// Index of the first study that has a heading of each of the given types (None asks for
        /// nothing, and every study is recorded by time, so DateTime asks for nothing either), or
        /// -1 when no study has them all.
        /// </summary>
        public int FirstStudyWithDataFor(params BinnedStudyHeadingType[] headingTypes)
        {
            return FindIndex(study => headingTypes.All(t => t == BinnedStudyHeadingType.None || t == BinnedStudyHeadingType.DateTime || study.HeadingIndexFor(t) >= 0));
        }

        /// <summary>
        /// Index of the study that has headings of the most of the given types (the first such
        /// study on a tie), or null when no study has any of them.
        /// </summary>
        public int? BestMatchFor(params BinnedStudyHeadingType[] headingTypes)
        {
            int? best = null;
            var bestMatches = 0;
            for (var i = 0; i < Count; i++)
            {
                var matches = headingTypes.Count(t => t != BinnedStudyHeadingType.None && this[i].HeadingIndexFor(t) >= 0);
                if (matches > bestMatches)
                {
                    best = i;
                    bestMatches = matches;
                }
            }

            return best;
        }
    }
}
