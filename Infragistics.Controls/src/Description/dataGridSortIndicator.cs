/*
 * Describes a data grid sort indicator as a set of settable values and registers its metadata.
 * DataGridSortIndicatorDescription holds one backing field per property. Each setter stores the
 * value and calls MarkDirty with the property's own name, and those names are the same keys
 * FillMetadata writes into the metadata table. Register ensures the table exists and registers the
 * render-completed event-args metadata when the context has not yet seen this table. It then
 * registers a factory that creates a new description, and the table, under
 * "DataGridSortIndicator".
 */
using System;
using Infragistics.Controls.Grids;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide]
	[System.Runtime.CompilerServices.DontObfuscate]
	public class DataGridSortIndicatorDescription : Description
	{
        #region Constructors
        /// <summary>
        /// Returns the same string Register uses as the key for the factory and the metadata.
        /// </summary>
        public virtual string Type
        {
            get{ return "DataGridSortIndicator"; }
        }

        public DataGridSortIndicatorDescription() : base()
        {
        }
		#endregion
		#region Public Properties

        string _sortDirection;
        
        [System.Runtime.CompilerServices.ClientName("sortDirection")]
        public string SortDirection
        {
            get
            {
                return this._sortDirection;
            }
            // MarkDirty receives the literal property name, so renaming the property also means
            // changing this string and the matching metadata key.
            set
            {
                this._sortDirection = value;
                this.MarkDirty("SortDirection");
            }
        }
        string _iconColor;
        
        [System.Runtime.CompilerServices.ClientName("iconColor")]
        public string IconColor
        {
            get
            {
                return this._iconColor;
            }
            set
            {
                this._iconColor = value;
                this.MarkDirty("IconColor");
            }
        }
        bool _isAnimationEnabled;
        
        [System.Runtime.CompilerServices.ClientName("isAnimationEnabled")]
        public bool IsAnimationEnabled
        {
            get
            {
                return this._isAnimationEnabled;
            }
            set
            {
                this._isAnimationEnabled = value;
                this.MarkDirty("IsAnimationEnabled");
            }
        }
        double _pixelScalingRatio;
        
        [System.Runtime.CompilerServices.ClientName("pixelScalingRatio")]
        public double PixelScalingRatio
        {
            get
            {
                return this._pixelScalingRatio;
            }
            set
            {
                this._pixelScalingRatio = value;
                this.MarkDirty("PixelScalingRatio");
            }
        }
        double _actualPixelScalingRatio;
        
        [System.Runtime.CompilerServices.ClientName("actualPixelScalingRatio")]
        public double ActualPixelScalingRatio
        {
            get
            {
                return this._actualPixelScalingRatio;
            }
            set
            {
                this._actualPixelScalingRatio = value;
                this.MarkDirty("ActualPixelScalingRatio");
            }
        }
        string _sortIndicatorStyle;
        
        [System.Runtime.CompilerServices.ClientName("sortIndicatorStyle")]
        public string SortIndicatorStyle
        {
            get
            {
                return this._sortIndicatorStyle;
            }
            set
            {
                this._sortIndicatorStyle = value;
                this.MarkDirty("SortIndicatorStyle");
            }
        }
        string _renderCompleted;
        
        /// <summary>
        /// The value is held as a name string; its metadata tag is EventRef with the
        /// renderCompleted event name.
        /// </summary>
        [System.Runtime.CompilerServices.NativeProperty]
        [System.Runtime.CompilerServices.ClientName("renderCompletedRef")]
        public string RenderCompletedRef
        {
            get
            {
                return this._renderCompleted;
            }
            set
            {
                this._renderCompleted = value;
                this.MarkDirty("RenderCompletedRef");
            }
        }
		#endregion
	}

    public class DataGridSortIndicatorDescriptionMetadata
    {
        /// <summary>
        /// Filled on the first EnsureMetadata call and reused for every context afterwards.
        /// </summary>
        static Dictionary<string, string> _metadata;
        static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }

            // A context that already reports this dictionary gets no second pass; otherwise the
            // dictionary is marked before the nested event-args registration runs.
            if (context.HasMetadata(_metadata))
                return;

            context.MarkSeen(_metadata);

            SortIndicatorRenderCompletedEventArgsDescriptionMetadata.Register(context);
        }

        internal static void FillMetadata(Dictionary<string, string> metadata)
        {

			
			// Enum-like properties are stored as strings. The tag names the exported type, and the
			// companion @names key lists its values separated by semicolons, so splitting
			// None;Ascending;Descending gives three names.
			metadata["SortDirection"] = "ExportedType:string:ColumnSortDirection";
			
			metadata["SortDirection@names"] = "None;Ascending;Descending";
			
			metadata["IconColor"] = "Brush";
			
			metadata["IsAnimationEnabled"] = "Boolean";
			
			metadata["PixelScalingRatio"] = "Number:double";
			
			metadata["ActualPixelScalingRatio"] = "Number:double";
			
			// Uses the same pairing as SortDirection: a type tag plus a four-name @names list
			// ending in Unset.
			metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			
			metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
			
			metadata["RenderCompletedRef"] = "EventRef::renderCompleted";
			
		}        
        /// <summary>Register description constructors and type metadata to context.</summary>
        /// <param name="context">The context for registrations.</param>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);

            // Each factory call returns a fresh description whose fields hold language defaults
            // (null strings, false, 0.0) until they are set.
            context.RegisterDescriptionConstructor("DataGridSortIndicator", () => { return new DataGridSortIndicatorDescription(); });
            context.Register("DataGridSortIndicator", _metadata);
        }
    }
}
