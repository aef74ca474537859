namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// What a report needs to know of one imported study it was made from.
    /// </summary>
    public interface IStudySummary
    {
        int ImportedStudyId { get; }

        string SourceFile { get; }

        int? StudyIndex { get; }

        string Description { get; }

        StudyType StudyType { get; }
    }
}
