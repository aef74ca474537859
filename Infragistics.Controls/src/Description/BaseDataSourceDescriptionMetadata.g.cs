namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;
    using Infragistics.Models;

    /// <summary>
    /// Register this class to provide description metadata for the <see cref="Infragistics.Controls.Description.BaseDataSourceDescription"/> class.
    /// </summary>
    public class BaseDataSourceDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata = null;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (BaseDataSourceDescriptionMetadata._metadata == null)
            {
                BaseDataSourceDescriptionMetadata._metadata = new Dictionary<string, string>();
BaseDataSourceDescriptionMetadata.FillMetadata(BaseDataSourceDescriptionMetadata._metadata);
            }

            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);


            // Register children
DataSourceSchemaChangedEventArgsDescriptionMetadata.Register(context);
DataSourceRowExpansionChangedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
			metadata["IsReadOnly"] = @"Boolean";
			metadata["IsBatchingEnabled"] = @"Boolean";
			metadata["ActualCount"] = @"Number:int";
			metadata["FirstVisibleIndexRequested"] = @"Number:int";
			metadata["LastVisibleIndexRequested"] = @"Number:int";
			metadata["DeferAutoRefresh"] = @"Boolean";
			metadata["PrimaryKey"] = @"Array:string";
			metadata["PropertiesRequested"] = @"Array:string";
			metadata["SectionHeaderDisplayMode"] = @"ExportedType:string:DataSourceSectionHeaderDisplayMode";
			metadata["SectionHeaderDisplayMode@names"] = @"Combined;Split";
			metadata["IsSectionCollapsable"] = @"Boolean";
			metadata["IsSectionExpandedDefault"] = @"Boolean";
			metadata["IncludeSummaryRowsInSection"] = @"Boolean";
			metadata["IsSectionSummaryRowsAtBottom"] = @"Boolean";
			metadata["IsSectionHeaderNormalRow"] = @"Boolean";
			metadata["IsSectionContentVisible"] = @"Boolean";
			metadata["ShouldEmitSectionHeaders"] = @"Boolean";
			metadata["ShouldEmitSectionFooters"] = @"Boolean";
			metadata["ShouldEmitShiftedRows"] = @"Boolean";
			metadata["ShouldEmitSummaryRows"] = @"Boolean";
			metadata["SchemaChangedRef"] = @"EventRef::schemaChanged";
			metadata["RowExpansionChangedRef"] = @"EventRef::rowExpansionChanged";
        }

        /// <summary>
        /// Registers this type in the given context.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            BaseDataSourceDescriptionMetadata.EnsureMetadata(context);
            context.Register("BaseDataSource", BaseDataSourceDescriptionMetadata._metadata);
        }
}}
