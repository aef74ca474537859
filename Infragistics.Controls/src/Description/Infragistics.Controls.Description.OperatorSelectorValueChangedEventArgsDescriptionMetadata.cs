/*
 * Registers OperatorSelectorValueChangedEventArgs with a TypeDescriptionContext. The static map
 * describes OldValue and NewValue as string-valued exported types, each with a companion @names
 * entry that lists the accepted names. Register adds a factory for new descriptions before
 * registering the map.
 */
using System.Collections.Generic;
using Infragistics.Controls.Query;
using Infragistics.Controls.Interactions;

namespace Infragistics.Controls.Description
{
    
    
    
    public partial class OperatorSelectorValueChangedEventArgsDescriptionMetadata 
    {
        
        private static Dictionary<string, string> _metadata;
        
        
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ( _metadata == null )
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if ( context.HasMetadata(_metadata) )
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // The plain key gives the type as a string-valued
            // ColumnComparisonConditionOperatorType. The key with the @names suffix holds the
            // names separated by semicolons, so splitting it on ';' yields Equals first and Custom
            // last.
            metadata["OldValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            metadata["OldValue@names"] = @"Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
            // These NewValue entries repeat the OldValue entries word for word; editing one list
            // without the other would leave the two properties with different name lists.
            metadata["NewValue"] = "ExportedType:string:ColumnComparisonConditionOperatorType";
            metadata["NewValue@names"] = @"Equals;NotEquals;LessThan;LessThanOrEqualTo;GreaterThan;GreaterThanOrEqualTo;Top;Bottom;TopPercentile;BottomPercentile;True;False;Contains;DoesNotContain;StartsWith;DoesNotStartWith;EndsWith;DoesNotEndWith;Today;Tomorrow;Yesterday;NextWeek;ThisWeek;LastWeek;NextMonth;ThisMonth;LastMonth;NextQuarter;ThisQuarter;LastQuarter;NextYear;ThisYear;LastYear;YearToDate;Q1;Q2;Q3;Q4;Month;Year;Empty;NotEmpty;IsNull;IsNotNull;Custom";
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // This call precedes context.Register, so the map passed there is already built and
            // filled.
            EnsureMetadata(context);
                        context.RegisterDescriptionConstructor("OperatorSelectorValueChangedEventArgs", () => {
                return new OperatorSelectorValueChangedEventArgsDescription();
            });
			context.Register("OperatorSelectorValueChangedEventArgs", _metadata);
        }
    }
}
