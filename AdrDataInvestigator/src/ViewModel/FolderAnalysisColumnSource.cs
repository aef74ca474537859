/*
 * Describes the seven grid columns of the folder analysis results, each bound by name to a
 * FileAnalysisResult property, and offers one shared default instance.
 */
using Tormera.Common;
using Tormera.Common.WPF.Behaviors;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    internal class FolderAnalysisColumnSource : GridColumnSource
    {
        public FolderAnalysisColumnSource()
            : base(new SimpleMemoryContext())
        {
            // Every column carries the same view name, which ties them all to one grid.
            const string gridViewName = @"FolderAnalysisResultViewName";
            var displayOrder = 0;

            // DisplayMember and SortPropertyName are plain strings naming FileAnalysisResult
            // properties, so renaming such a property needs the matching string changed here. The
            // Valid column has no DisplayMember: it draws through the FileValidationStatusCellKey
            // template and sorts by the ValidationState text, such as "Valid" or "2 issues".
            Add(
                new[]
                {
                    new ColumnDescriptor
                    {
                        // Post-increment gives Ids 0 to 6 in the order the columns are listed, so
                        // reordering the entries changes the Ids.
                        Id = displayOrder++,
                        DisplayMember = "FullPath",
                        LocalizedColumnName = "Full path",
                        GridViewName = gridViewName
                    },
                    new ColumnDescriptor
                    {
                        Id = displayOrder++,
                        DisplayMember = "DataFileType",
                        LocalizedColumnName = "Type",
                        GridViewName = gridViewName
                    },
                    new ColumnDescriptor
                    {
                        Id = displayOrder++,
                        CellTemplateKey = "FileValidationStatusCellKey",
                        SortPropertyName = "ValidationState",
                        LocalizedColumnName = "Valid",
                        GridViewName = gridViewName
                    },
                    new ColumnDescriptor
                    {
                        Id = displayOrder++,
                        DisplayMember = "SiteID",
                        LocalizedColumnName = "Site Id",
                        GridViewName = gridViewName
                    },

                    new ColumnDescriptor
                    {
                        Id = displayOrder++,
                        DisplayMember = "StationNumber",
                        LocalizedColumnName = "Station Number",
                        GridViewName = gridViewName
                    },
                    new ColumnDescriptor
                    {
                        Id = displayOrder++,
                        DisplayMember = "Started",
                        LocalizedColumnName = "Started",
                        GridViewName = gridViewName
                    },
                    new ColumnDescriptor
                    {
                        Id = displayOrder++,
                        DisplayMember = "Finished",
                        LocalizedColumnName = "Finished",
                        GridViewName = gridViewName
                    }
                });
        }

        /// <summary>
        /// Created during type initialization and shared by every caller of Default.
        /// </summary>
        public static FolderAnalysisColumnSource Default { get; } = new FolderAnalysisColumnSource();
    }
}
