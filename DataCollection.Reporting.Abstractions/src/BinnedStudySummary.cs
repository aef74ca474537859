/*
 * Presents a binned study as an IStudySummary. The type is fixed as Binned, the id, index and
 * source file are kept as given, and Description and AvailableBinned read the wrapped study on
 * each access.
 */
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    public class BinnedStudySummary : IStudySummary
    {
        private readonly BinnedStudy _study;

        public BinnedStudySummary(int importedStudyId, BinnedStudy binnedStudy, int studyIndex, string originalFileName)
        {
            ImportedStudyId = importedStudyId;
            _study = binnedStudy;
            
            StudyIndex = studyIndex;
            SourceFile = originalFileName;
        }

        public StudyType StudyType => StudyType.Binned;
        public string SourceFile { get; }
        public int ImportedStudyId { get; }
        public string Description => _study.MediumHeadingDetails();
        public int? StudyIndex { get; }

        public BinnedStudyHeadingFlags AvailableBinned => _study.HeadingFlags;
    }
}
