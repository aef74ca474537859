/*
 * Describes a stepper control: its steps, layout, animation settings and references for two
 * step-change events. Each property is backed by a private field, and its setter stores the value
 * and then passes the C# property name to MarkDirty. Those names match the keys in
 * WebStepperDescriptionMetadata, which also registers the step and event-args metadata this
 * description refers to. Type returns WebStepper, the name used for the registered constructor.
 */
using Infragistics;
using Infragistics.Description;
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
    [DontHideAttribute, DontObfuscateAttribute]
    public class WebStepperDescription : Description
    {
        /// <summary>
        /// Holds step descriptions by reference; replacing the whole array calls MarkDirty, but
        /// changing a step inside it goes only through that step's own setters.
        /// </summary>
        private WebStepDescription[] _steps;
        /// <summary>
        /// Orientation, StepType, the two animations and TitlePosition are plain strings here; the
        /// allowed names for each are listed in the metadata and are not checked by the setters.
        /// </summary>
        private string _orientation;
        private string _stepType;
        /// <summary>
        /// Booleans default to false and the double to 0, so AnimationDuration reads 0 until
        /// assigned.
        /// </summary>
        private bool _linear;
        private bool _contentTop;
        private string _verticalAnimation;
        private string _horizontalAnimation;
        /// <summary>
        /// Stored as given with no range check; the metadata types it only as a double.
        /// </summary>
        private double _animationDuration;
        private string _titlePosition;
        /// <summary>
        /// The two event fields drop the Ref suffix, while the properties, ClientName values and
        /// MarkDirty names keep it. The metadata describes these as event references to
        /// activeStepChanging and activeStepChanged.
        /// </summary>
        private string _activeStepChanging;
        private string _activeStepChanged;
        [ClientName("steps")]
        public WebStepDescription[] Steps
        {
            get
            {
                return this._steps;
            }
            set
            {
                this._steps = value;
                this.MarkDirty("Steps");
            }
        }
        [ClientName("orientation")]
        public string Orientation
        {
            get
            {
                return this._orientation;
            }
            set
            {
                this._orientation = value;
                this.MarkDirty("Orientation");
            }
        }
        [ClientName("stepType")]
        public string StepType
        {
            get
            {
                return this._stepType;
            }
            set
            {
                this._stepType = value;
                this.MarkDirty("StepType");
            }
        }
        [ClientName("linear")]
        public bool Linear
        {
            get
            {
                return this._linear;
            }
            set
            {
                this._linear = value;
                this.MarkDirty("Linear");
            }
        }
        [ClientName("contentTop")]
        public bool ContentTop
        {
            get
            {
                return this._contentTop;
            }
            set
            {
                this._contentTop = value;
                this.MarkDirty("ContentTop");
            }
        }
        [ClientName("verticalAnimation")]
        public string VerticalAnimation
        {
            get
            {
                return this._verticalAnimation;
            }
            set
            {
                this._verticalAnimation = value;
                this.MarkDirty("VerticalAnimation");
            }
        }
        [ClientName("horizontalAnimation")]
        public string HorizontalAnimation
        {
            get
            {
                return this._horizontalAnimation;
            }
            set
            {
                this._horizontalAnimation = value;
                this.MarkDirty("HorizontalAnimation");
            }
        }
        [ClientName("animationDuration")]
        public double AnimationDuration
        {
            get
            {
                return this._animationDuration;
            }
            set
            {
                this._animationDuration = value;
                this.MarkDirty("AnimationDuration");
            }
        }
        [ClientName("titlePosition")]
        public string TitlePosition
        {
            get
            {
                return this._titlePosition;
            }
            set
            {
                this._titlePosition = value;
                this.MarkDirty("TitlePosition");
            }
        }
        /// <summary>
        /// NativeProperty is applied only to the two event reference properties in this class.
        /// </summary>
        [NativeProperty, ClientName("activeStepChangingRef")]
        public string ActiveStepChangingRef
        {
            get
            {
                return this._activeStepChanging;
            }
            set
            {
                this._activeStepChanging = value;
                // Marks ActiveStepChangingRef, the property name rather than the field name, so it
                // matches the metadata key.
                this.MarkDirty("ActiveStepChangingRef");
            }
        }
        [NativeProperty, ClientName("activeStepChangedRef")]
        public string ActiveStepChangedRef
        {
            get
            {
                return this._activeStepChanged;
            }
            set
            {
                this._activeStepChanged = value;
                this.MarkDirty("ActiveStepChangedRef");
            }
        }
        public virtual string Type
        {
            get
            {
                // Same string WebStepperDescriptionMetadata uses for
                // RegisterDescriptionConstructor and context.Register.
                return "WebStepper";
            }
        }
        public WebStepperDescription()
        {
        }
    }
}
