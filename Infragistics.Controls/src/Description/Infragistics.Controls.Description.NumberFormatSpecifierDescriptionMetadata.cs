/*
 * Builds the property table for NumberFormatSpecifier in three steps: it copies the
 * FormatSpecifier entries, adds the number-formatting options, and finally adds a few extra keys.
 * It registers that table with a context together with a factory for
 * NumberFormatSpecifierDescription. The dictionary is filled once per process and shared, and each
 * context marks it seen before Register adds the constructor and table under the
 * NumberFormatSpecifier key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    
    public class NumberFormatSpecifierDescriptionMetadata
    {
        private static Dictionary<string, string> _metadata;

        /// <summary>
        /// Keys starting with two underscores hold per-framework package-name strings and a
        /// __skipSuffix Boolean. Unlike the option keys, they are written after everything else.
        /// </summary>
        private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
        {
                        metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-core";
            
                        metadata["__importTypesReact"] = "String:igniteui-react-core";
            
                        metadata["__importTypesAngular"] = "String:igniteui-angular-core";
            
                        metadata["__skipSuffix"] = "Boolean";
        }
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            
            context.MarkSeen(_metadata);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Runs first, so the keys below overwrite any same-named base key. Because the indexer
            // replaces values, a base Locale entry would be replaced by the String written here.
            FormatSpecifierDescriptionMetadata.FillMetadata(metadata);
                        metadata["Locale"] = "String";
            
                        metadata["CompactDisplay"] = "String";
            
                        metadata["Currency"] = "String";
            
                        metadata["CurrencyDisplay"] = "String";
            
                        metadata["CurrencySign"] = "String";
            
                        metadata["CurrencyCode"] = "String";
            
                        metadata["LocaleMatcher"] = "String";
            
                        metadata["Notation"] = "String";
            
                        metadata["NumberingSystem"] = "String";
            
                        metadata["SignDisplay"] = "String";
            
                        metadata["Style"] = "String";
            
                        metadata["Unit"] = "String";
            
                        metadata["UnitDisplay"] = "String";
            
                        // UseGrouping is the only Boolean option. The five digit-count limits that
                        // follow are Number:int, and the other options are plain String.
                        metadata["UseGrouping"] = "Boolean";
            
                        metadata["MinimumIntegerDigits"] = "Number:int";
            
                        metadata["MinimumFractionDigits"] = "Number:int";
            
                        metadata["MaximumFractionDigits"] = "Number:int";
            
                        metadata["MinimumSignificantDigits"] = "Number:int";
            
                        metadata["MaximumSignificantDigits"] = "Number:int";
            
            RegisterOtherMetadata(metadata);
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("NumberFormatSpecifier", () => { return new NumberFormatSpecifierDescription(); });
            context.Register("NumberFormatSpecifier", _metadata);
        }
    }
}
