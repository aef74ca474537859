/*
 * Builds, once per process, a table that maps each settable member of the "AnchoredRadialSeries"
 * description to a type string, and hands that table to a TypeDescriptionContext. Register calls
 * EnsureMetadata. EnsureMetadata lazily fills the shared static dictionary through FillMetadata,
 * which starts from the radial base entries, and then marks the table as seen in the context
 * unless the context already has it. Only metadata is registered for this type name; no
 * constructor is supplied.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Registration class used to register metadata for a type. This class's members should be treated as internal and not used directly.
    /// </summary>
    public class AnchoredRadialSeriesDescriptionMetadata
    {
        #region Methods

        #region Private

            /// <summary>
            /// Shared by every call and every context. It stays null until the first EnsureMetadata
            /// call, then holds the same dictionary instance for the rest of the process.
            /// </summary>
            private static System.Collections.Generic.Dictionary<System.String, System.String> _metadata;
            private static void EnsureMetadata( 
                Infragistics.Controls.Description.TypeDescriptionContext context)
            {
                if (AnchoredRadialSeriesDescriptionMetadata._metadata == null)
                {
					AnchoredRadialSeriesDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<System.String, System.String>();
                    AnchoredRadialSeriesDescriptionMetadata.FillMetadata(AnchoredRadialSeriesDescriptionMetadata._metadata);
                }

                // When the context already reports this exact table, the method returns early, so
                // MarkSeen runs at most once per context for it.
                if (context.HasMetadata(AnchoredRadialSeriesDescriptionMetadata._metadata))
                    return;

                context.MarkSeen(AnchoredRadialSeriesDescriptionMetadata._metadata);
            }

        #endregion // Private

        #endregion // Methods

        #region Internal Methods

            internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
            {
                // The base entries go in first. Any key set below with the same name replaces the
                // inherited value, because the dictionary indexer overwrites an existing key
                // instead of throwing.
                RadialBaseDescriptionMetadata.FillMetadata(metadata);


                metadata["ValueMemberPath"] = "String";
                metadata["HighlightedValueMemberPath"] = "String";
                metadata["ValueMemberAsLegendLabel"] = "String";
                metadata["ValueMemberAsLegendUnit"] = "String";
                metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
                // The "@names" companion key holds the names accepted for TrendLineType, separated
                // by semicolons.
                metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
                metadata["TrendLineBrush"] = "Brush";
                metadata["ActualTrendLineBrush"] = "Brush";
                metadata["TrendLineThickness"] = "Number:double";
                metadata["TrendLineDashArray"] = "DoubleCollection:double";
                metadata["TrendLinePeriod"] = "Number:int";
                metadata["TrendLineZIndex"] = "Number:int";
            }

            public static void Register(
                Infragistics.Controls.Description.TypeDescriptionContext context)
            {
                // EnsureMetadata must run first, because it is what makes _metadata non-null
                // before the table is passed to Register.
                AnchoredRadialSeriesDescriptionMetadata.EnsureMetadata(context);
				context.Register("AnchoredRadialSeries", AnchoredRadialSeriesDescriptionMetadata._metadata);
            }

        #endregion // Internal Methods
    } // Infragistics.Controls.Description.AnchoredRadialSeriesDescriptionMetadata
}
