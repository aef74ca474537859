/*
 * Builds the property metadata for the DataGridComparisonOperatorSelector description type once
 * per process and registers it with a TypeDescriptionContext. Register is the entry point. It
 * calls EnsureMetadata, which fills the static dictionary through FillMetadata on first use. When
 * the context does not already report that dictionary, EnsureMetadata also registers the metadata
 * of the value-changed, opening and closing event-argument types. Register then records a factory
 * for DataGridComparisonOperatorSelectorDescription and the dictionary, both under the same type
 * name.
 */
namespace Infragistics.Controls.Description
{
    using Infragistics.Controls.Description;
    using System;
    using System.Collections.Generic;

    public class DataGridComparisonOperatorSelectorDescriptionMetadata
    {
        /// <summary>
        /// Shared by every context and every call. It is null until the first EnsureMetadata, and
        /// the same instance is handed to each context after that.
        /// </summary>
        private static Dictionary<string, string> _metadata;

        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();

                FillMetadata(_metadata);
            }

            // Returns before MarkSeen and the event-argument registrations whenever the context
            // reports this dictionary as present, so those calls only run on the other path.
            if (context.HasMetadata(_metadata))
            {
                return;
            }

            context.MarkSeen(_metadata);

            OperatorSelectorValueChangedEventArgsDescriptionMetadata.Register(context);
            OperatorSelectorOpeningEventArgsDescriptionMetadata.Register(context);
            OperatorSelectorClosingEventArgsDescriptionMetadata.Register(context);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["Value"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            // An @names entry lists the member names of the enumerated type declared on the key
            // without the suffix, as one semicolon-separated string: 45 names here.
            metadata["Value@names"] = "Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
            metadata["CustomFilterID"] = "String";
            metadata["CustomFilterIndex"] = "Number:int";
            metadata["DataType"] = "ExportedType:string:DataSourceSchemaPropertyType";
            metadata["DataType@names"] = "StringValue;IntValue;BooleanValue;LongValue;ShortValue;DoubleValue;DecimalValue;SingleValue;DateTimeValue;DateTimeOffsetValue;ByteValue;ObjectValue";
            metadata["MaxHeight"] = "Number:int";
            metadata["TextColor"] = "Brush";
            metadata["Background"] = "Brush";
            // EventRef entries pair each Ref property with the lower-camel event name after the
            // double colon.
            metadata["ValueChangedRef"] = "EventRef::valueChanged";
            metadata["OpeningRef"] = "EventRef::opening";
            metadata["OpenedRef"] = "EventRef::opened";
            metadata["ClosingRef"] = "EventRef::closing";
        }

        /// <summary>
        /// Registers type descriptions.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before context.Register below, because on the first call _metadata is still
            // null until EnsureMetadata creates and fills it.
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("DataGridComparisonOperatorSelector", () => new DataGridComparisonOperatorSelectorDescription());
            context.Register("DataGridComparisonOperatorSelector", _metadata);
        }
    }
}
