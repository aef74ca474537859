/*
 * Describes a numeric angle axis, which adds a start-angle offset and a label mode to the numeric
 * axis base settings, and registers it. Setters store the value and call MarkDirty with the
 * property name. FillMetadata copies the base axis entries and then writes the same names as keys.
 * Register builds the static table on first use, then files a factory and the table under
 * "NumericAngleAxis". The Module class forwards to Register.
 */
using System;
using Infragistics.Controls.Charts;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class NumericAngleAxisDescription : NumericAxisBaseDescription
	{
        #region Constructors
        public override string Type
        {
            get{ return "NumericAngleAxis"; }
        }

        public NumericAngleAxisDescription() : base()
        {
        }
		#endregion
		#region Public Properties

        /// <summary>
        /// A double with no range or unit check; it is 0.0 until set.
        /// </summary>
        double _startAngleOffset;
        
        [System.Runtime.CompilerServices.ClientName("startAngleOffset")]
        public double StartAngleOffset
        {
            get
            {
                return this._startAngleOffset;
            }
            set
            {
                this._startAngleOffset = value;
                this.MarkDirty("StartAngleOffset");
            }
        }
        /// <summary>
        /// Held as a string. The metadata tags it with the AxisAngleLabelMode type and lists three
        /// names for it.
        /// </summary>
        string _labelMode;
        
        [System.Runtime.CompilerServices.ClientName("labelMode")]
        public string LabelMode
        {
            get
            {
                return this._labelMode;
            }
            set
            {
                this._labelMode = value;
                this.MarkDirty("LabelMode");
            }
        }
		#endregion
	}

    public class NumericAngleAxisDescriptionMetadata
    {
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // Returns early for a context that already reports this table; otherwise only the mark
            // is recorded.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			// Base axis entries go in first, so StartAngleOffset or LabelMode written afterwards
			// replace any base entry with the same key.
			NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
			
			metadata["StartAngleOffset"] = "Number:double";
			
			metadata["LabelMode"] = "ExportedType:string:AxisAngleLabelMode";
			
			metadata["LabelMode@names"] = "Auto;Center;ClosestPoint";
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            context.RegisterDescriptionConstructor("NumericAngleAxis", () => { return new NumericAngleAxisDescription(); });
            context.Register("NumericAngleAxis", _metadata);
        }
    }

	[System.Runtime.CompilerServices.DontObfuscate]
	public class NumericAngleAxisDescriptionModule
	{
        public static void Register(TypeDescriptionContext context)
        {
            NumericAngleAxisDescriptionMetadata.Register(context);
        }
	}
}
