/*
 * Registers FunctionFilterExpression with a TypeDescriptionContext. It supplies a factory for
 * FunctionFilterExpressionDescription and a static dictionary, built on first use, that maps each
 * property name to a descriptor string.
 */
using Infragistics;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description {
    public class FunctionFilterExpressionDescriptionMetadata {

        static System.Collections.Generic.Dictionary<string, string> _metadata;
        /// <summary>
        /// Creates and fills the dictionary once. On every call it then checks the context,
        /// returning early if the context already has the dictionary and marking it seen otherwise.
        /// </summary>
        static void EnsureMetadata (TypeDescriptionContext context) {
            if (null == _metadata) {
                _metadata = new System.Collections.Generic.Dictionary<string, string> ();
                FillMetadata (_metadata);
            }
            if (context.HasMetadata (_metadata))
                return;

            context.MarkSeen (_metadata);
            
        }
    
        internal static void FillMetadata (System.Collections.Generic.Dictionary<string, string> metadata) {
			// The inherited FilterExpression keys are added first, so the entries below extend
			// that base set.
			FilterExpressionDescriptionMetadata.FillMetadata (metadata);
			metadata["FunctionType"] = "ExportedType:string:FilterExpressionFunctionType";
			// Companion key to FunctionType: the accepted names as one semicolon-separated string,
			// 25 entries running from Contains to Cast.
			metadata["FunctionType@names"] = "Contains;EndsWith;StartsWith;Length;IndexOf;Replace;Substring;ToLower;ToUpper;Trim;Concat;Day;Hour;Minute;Month;Second;Year;Round;Floor;Ceiling;Date;Time;Now;IsOf;Cast";
			// Describes the arguments as a collection of FilterExpression items, matching the
			// FilterExpressionDescription[] property.
			metadata["FunctionArguments"] = "Collection:FilterExpression:FilterExpressionCollection:FilterExpression";
		}

        public static void Register (TypeDescriptionContext context)
        {
            EnsureMetadata (context);
				context.RegisterDescriptionConstructor ("FunctionFilterExpression", () => { return new FunctionFilterExpressionDescription(); });
            context.Register ("FunctionFilterExpression", _metadata);
        }
    }
}
