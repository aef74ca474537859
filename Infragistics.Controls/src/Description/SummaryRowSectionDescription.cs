/*
 * Lets a description context create and describe a summary row section under the key
 * "SummaryRowSection". SummaryRowSectionDescriptionModule.Register forwards to the metadata class.
 * That class fills one static dictionary with the inherited SummaryRowDescription entries, checks
 * it against the context and marks it seen. It then registers a factory for new
 * SummaryRowSectionDescription instances and the dictionary, both under that key.
 */
namespace Infragistics.Controls.Description
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    using System.Runtime.CompilerServices;
    
    
    [DontObfuscate]
    [DontHide]
    public class SummaryRowSectionDescription : SummaryRowDescription
    {
        /// <summary>
        /// The text returned here is the same string used as the registration key in
        /// SummaryRowSectionDescriptionMetadata.Register.
        /// </summary>
        public override string Type
        {
            get
            {
                return "SummaryRowSection";
            }
        }
        
        public SummaryRowSectionDescription()
            : base()
        {
        }
    }
    
    public class SummaryRowSectionDescriptionMetadata
    {
        /// <summary>
        /// Shared by all contexts; it stays null until the first EnsureMetadata call fills it.
        /// </summary>
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if ((_metadata == null))
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // MarkSeen is only reached the first time a given context sees this dictionary.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }
        
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // No section-specific entries are added, so the metadata equals the summary row base
            // set.
            SummaryRowDescriptionMetadata.FillMetadata(metadata);
        }
        
        public static void Register(TypeDescriptionContext context)
        {
            // Must come first: on a first call _metadata is still null until EnsureMetadata fills
            // it.
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("SummaryRowSection", () => new SummaryRowSectionDescription());
            context.Register("SummaryRowSection", _metadata);
        }
    }
    
    [DontObfuscate]
    public class SummaryRowSectionDescriptionModule
    {
        public static void Register(TypeDescriptionContext context)
        {
            SummaryRowSectionDescriptionMetadata.Register(context);
        }
    }
}
