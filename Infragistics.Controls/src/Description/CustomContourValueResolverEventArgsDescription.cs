/*
 * Describes the arguments of a custom contour value resolver as a single array of doubles. It
 * registers that shape with a TypeDescriptionContext under "CustomContourValueResolverEventArgs".
 * The metadata has no base entries, only ContourValues typed as a double array. Its Register is
 * called from CustomContourValueResolverDescriptionMetadata's EnsureMetadata rather than from a
 * module class.
 */
using System;
using System.Windows;
using System.Collections.Generic;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class CustomContourValueResolverEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "CustomContourValueResolverEventArgs";
            }
        }
		

        /// <summary>
        /// The array reference is stored as given, not copied, and null is stored too. Changing its
        /// elements afterwards alters ContourValues without a MarkDirty call; only assigning the
        /// property marks it dirty.
        /// </summary>
        double[] _contourValues;

        [System.Runtime.CompilerServices.ClientName("contourValues")]
        public double[] ContourValues
        {
            get { return _contourValues; }
            set 
            {   
                _contourValues = value;
                MarkDirty("ContourValues");
            }
        }

    }

    public class CustomContourValueResolverEventArgsDescriptionMetadata
    {
    	static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
                return;
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// No base FillMetadata call precedes this entry, so the dictionary holds exactly one key.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            metadata["ContourValues"] = ("Array:double");		}

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("CustomContourValueResolverEventArgs",
                 () => { return new CustomContourValueResolverEventArgsDescription(); });
            context.Register("CustomContourValueResolverEventArgs", _metadata);
        }
    }

    
}
