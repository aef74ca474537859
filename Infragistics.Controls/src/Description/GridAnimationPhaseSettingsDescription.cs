/*
 * Holds the timing and easing settings of one grid animation phase as a plain Description: five
 * millisecond integers, one flag and an easing name. Every setter stores its value and then calls
 * MarkDirty with the property name. That name is also the key used in
 * GridAnimationPhaseSettingsDescriptionMetadata, while the ClientName attributes give the
 * camel-case names.
 */
using Infragistics;
using System;
using System.Windows;

namespace Infragistics.Controls.Description 
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class GridAnimationPhaseSettingsDescription : Infragistics.Controls.Description.Description
    {
			/// <summary>
			/// The backing fields start at the language defaults: 0 for the durations, false for
			/// the flag and null for the easing name. None of these defaults passes through
			/// MarkDirty.
			/// </summary>
			int _durationMilliseconds;
			int _holdInitialMilliseconds;
			int _perItemDelayMilliseconds;
			int _subItemDurationMilliseconds;
			int _desiredSubItemDurationMilliseconds;
			bool _shouldItemsFinishSimultaneously;
			string _easingFunctionType;

        /// <summary>
        /// Matches the key under which the metadata class registers this description's constructor
        /// and dictionary.
        /// </summary>
        public virtual string Type { get { return "GridAnimationPhaseSettings"; } }
        public GridAnimationPhaseSettingsDescription () { }
			
		[System.Runtime.CompilerServices.ClientName("durationMilliseconds")]
        public int DurationMilliseconds {
            get { return _durationMilliseconds; }
            // There is no range check, so zero or negative durations are stored exactly as given.
            set { _durationMilliseconds = value; MarkDirty ("DurationMilliseconds"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("holdInitialMilliseconds")]
        public int HoldInitialMilliseconds {
            get { return _holdInitialMilliseconds; }
            set { _holdInitialMilliseconds = value; MarkDirty ("HoldInitialMilliseconds"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("perItemDelayMilliseconds")]
        public int PerItemDelayMilliseconds {
            get { return _perItemDelayMilliseconds; }
            set { _perItemDelayMilliseconds = value; MarkDirty ("PerItemDelayMilliseconds"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("subItemDurationMilliseconds")]
        public int SubItemDurationMilliseconds {
            get { return _subItemDurationMilliseconds; }
            set { _subItemDurationMilliseconds = value; MarkDirty ("SubItemDurationMilliseconds"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("desiredSubItemDurationMilliseconds")]
        public int DesiredSubItemDurationMilliseconds {
            get { return _desiredSubItemDurationMilliseconds; }
            set { _desiredSubItemDurationMilliseconds = value; MarkDirty ("DesiredSubItemDurationMilliseconds"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("shouldItemsFinishSimultaneously")]
        public bool ShouldItemsFinishSimultaneously {
            get { return _shouldItemsFinishSimultaneously; }
            // Setting false over a default false still calls MarkDirty.
            set { _shouldItemsFinishSimultaneously = value; MarkDirty ("ShouldItemsFinishSimultaneously"); }
        }
		
		[System.Runtime.CompilerServices.ClientName("easingFunctionType")]
        public string EasingFunctionType {
            get { return _easingFunctionType; }
            // Any string is accepted here; the metadata lists Linear, CubicInOut, ExponentialInOut
            // and CircleInOut as the names for this property.
            set { _easingFunctionType = value; MarkDirty ("EasingFunctionType"); }
        }
	}
}
