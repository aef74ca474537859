/*
 * Turns a BinnedStudy into a row of plain columns: the study hash, the flow mapping as a
 * comma-separated list, and the type and comma-separated limits of each of the first three
 * headings.
 */
using System.Linq;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.DataModel
{
    public class BinnedStudyDetail
    {
        public virtual int Id { get; set; }
        public virtual string StudyHash { get; set; }
        public virtual string FlowMapping { get; set; }
        public virtual BinnedStudyHeadingType Heading1Type { get; set; }
        public virtual string Heading1Limits { get; set; }
        public virtual BinnedStudyHeadingType Heading2Type { get; set; }
        public virtual string Heading2Limits { get; set; }
        public virtual BinnedStudyHeadingType Heading3Type { get; set; }
        public virtual string Heading3Limits { get; set; }

        /// <summary>
        /// Expects at least three headings, because indexes 0 to 2 are read without a check and a
        /// shorter list makes the indexing throw. The invariant culture keeps the text the same on
        /// every machine. With a culture that writes decimal commas, 0.5 would become "0,5" and
        /// could not be told apart from the list separator. Id is not set here.
        /// </summary>
        public static BinnedStudyDetail BuildFromStudy(BinnedStudy study)
        {
            return new BinnedStudyDetail
            {
                StudyHash = study.StudyHash(),
                FlowMapping = string.Join(",", study.FlowMapping.Select(s => s.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                Heading1Type = study.Headings[0].Type,
                Heading1Limits = string.Join(",", study.Headings[0].Limits.Select(s => s.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                Heading2Type = study.Headings[1].Type,
                Heading2Limits = string.Join(",", study.Headings[1].Limits.Select(s => s.ToString(System.Globalization.CultureInfo.InvariantCulture))),
                Heading3Type = study.Headings[2].Type,
                Heading3Limits = string.Join(",", study.Headings[2].Limits.Select(s => s.ToString(System.Globalization.CultureInfo.InvariantCulture)))
            };
        }
    }
}
