using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Toolbar
{
    /// <summary>
    /// Tool action information.
    /// </summary>
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    [DontHide]
    public class ToolActionInfo
	{
        /// <summary>
        /// Constructor.
        /// </summary>
        public ToolActionInfo()
        {
            this.IconCollectionName = "default";
            this.IconViewBoxLeft = double.NaN;
            this.IconViewBoxTop = double.NaN;
            this.IconViewBoxWidth = double.NaN;
            this.IconViewBoxHeight = double.NaN;
            this.PaddingLeft = double.NaN;
            this.PaddingRight = double.NaN;
            this.PaddingBottom = double.NaN;
            this.PaddingTop = double.NaN;
            this.IsDisabled = false;
            this.IsHighlighted = false;
        }

        /// <summary>
        /// Id of the parent tool, if this is a child tool.
        /// Used for child tool setup like radio.
        /// </summary>
        public string ParentId { get; set; }

        /// <summary>
        /// Command Id.
        /// </summary>
        public string CommandId { get; set; }

        /// <summary>
        /// Command argument, actually a command key.
        /// </summary>
        public string CommandArgument { get; set; }

        /// <summary>
        /// Command argument raw value.
        /// </summary>
        public object CommandArgumentValue { get; set; }

        /// <summary>
        /// Inner padding.
        /// </summary>
        public double PaddingLeft { get; set; }

        /// <summary>
        /// Inner padding.
        /// </summary>
        public double PaddingRight { get; set; }

        /// <summary>
        /// Inner padding.
        /// </summary>
        public double PaddingBottom { get; set; }

        /// <summary>
        /// Inner padding.
        /// </summary>
        public double PaddingTop { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        public string Name{ get; set; }

        /// <summary>
        /// Tooltip.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Subtitle.
        /// </summary>
        public string Subtitle { get; set; }

        /// <summary>
        /// Text to render in center.
        /// </summary>
        public string IconName { get; set; }

        /// <summary>
        /// Icon character collection name.
        /// </summary>
        public string IconCollectionName { get; set; }

        /// <summary>
        /// The left coord of viewbox used for icon rendering.
        /// </summary>
        public double IconViewBoxLeft { get; set; }

        /// <summary>
        /// The top coord of viewbox used for icon rendering.
        /// </summary>
        public double IconViewBoxTop { get; set; }

        /// <summary>
        /// The width coord of viewbox used for icon rendering.
        /// </summary>
        public double IconViewBoxWidth { get; set; }

        /// <summary>
        /// The height coord of viewbox used for icon rendering.
        /// </summary>
        public double IconViewBoxHeight { get; set; }

        /// <summary>
        /// Whether the command is disabled.
        /// </summary>
        public bool IsDisabled { get; set; }

        /// <summary>
        /// Whether the command is highlighted.
        /// It is dependent of some global options and could be skipped
        /// in specific cases.
        /// </summary>
        public bool IsHighlighted { get; set; }

        /// <summary>
        /// Text color
        /// </summary>
        public string TextColor { get; set; }

        /// <summary>
        /// Disabled text color
        /// </summary>
        public string DisabledTextColor { get; set; }

        /// <summary>
        /// Whether to close on click.
        /// </summary>
        public bool CloseOnExecute { get; set; }

        /// <summary>
        /// Nested actions.
        /// </summary>
        public ToolActionInfo[] Actions { get; set; }

        /// <summary>
        /// Action type.
        /// </summary>
        internal virtual ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.Unknown;
            }
        }
    }

    /// <summary>
    /// Tool checkbox information.
    /// </summary>
    public class ToolActionCheckboxInfo: ToolActionInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.Checkbox;
            }
        }

        /// <summary>
        /// Whether checkbox is checked.
        /// </summary>
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Tool radio button information.
    /// </summary>
    public class ToolActionRadioInfo : ToolActionInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.Radio;
            }
        }

        /// <summary>
        /// Whether the radio button is checked.
        /// </summary>
        public bool IsChecked { get; set; }

        /// <summary>
        /// Group name of the radio button.
        /// </summary>
        public string Channel { get; set; }
    }

    /// <summary>
    /// Tool icon button information.
    /// </summary>
    public class ToolActionIconButtonInfo : ToolActionInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.IconButton;
            }
        }

        /// <summary>
        /// Consturctor.
        /// </summary>
        public ToolActionIconButtonInfo()
        {
            this.TooltipDelay = 500;
        }

        /// <summary>
        /// The tooltip delay.
        /// </summary>
        public int TooltipDelay { get; set; }

        /// <summary>
        /// When this button is clicked, automatically opens menu.
        /// </summary>
        public bool IsMenuOpenOnStart { get; set; }
    }

    /// <summary>
    /// Tool label information.
    /// </summary>
    public class ToolActionLabelInfo : ToolActionInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.Label;
            }
        }
    }

    /// <summary>
    /// Tool icon menu information.
    /// </summary>
    public class ToolActionIconMenuInfo : ToolActionIconButtonInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.IconMenu;
            }
        }
    }

    /// <summary>
    /// Tool numeric input information.
    /// </summary>
    public class ToolActionNumberInputInfo : ToolActionInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.NumberInput;
            }
        }

        /// <summary>
        /// Number value.
        /// </summary>
        public double Value { get; set; }
    }

    /// <summary>
    /// Tool separator information.
    /// </summary>
    public class ToolActionSeparatorInfo : ToolActionInfo
    {
        /// <summary>
        /// Actin type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.Separator;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ToolActionSeparatorInfo()
        {
            this.Size = DeviceUtils.ToPixelUnits(2);
        }

        /// <summary>
        /// Size both in width and height depending on <see cref="ToolSection.ItemContainerOrientation"/>.
        /// </summary>
        public double Size { get; set; }

        /// <summary>
        /// Whether it is a group header separator.
        /// </summary>
        public bool IsGroupHeaderSeparator { get; set; }
    }

    /// <summary>
    /// Tool group header information.
    /// </summary>
    public class ToolActionGroupHeaderInfo : ToolActionInfo
    {
        /// <summary>
        /// Action type.
        /// </summary>
        internal override ToolActionType ToolActionType
        {
            get
            {
                return ToolActionType.GroupHeader;
            }
        }
    }

    /// <summary>
    /// Tool command information.
    /// </summary>
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    [DontHide]
    public class ToolCommand
	{

        /// <summary>
        /// Construtor.
        /// </summary>
        public ToolCommand()
        {
            this.ArgumentsList = null;
        }

        /// <summary>
        /// Command id.
        /// </summary>
        public string CommandId { get; set; }

        /// <summary>
        /// Read only property of arguments for the widget's official api.
        /// </summary>
        [JsonAPITreatAsCollection("ToolCommandArgument")]
        public ToolCommandArgument[] ArgumentsList { get; internal set; }
    }

    /// <summary>
    /// Tool command argument information.
    /// </summary>
    [JsonAPIWidget]
    [JsonAPIMarshalByValue]
    [DontObfuscate]
    [DontHide]
    public class ToolCommandArgument
    {
        /// <summary>
        /// Argument name.
        /// </summary>
        public string ArgumentName { get; set; }

        /// <summary>
        /// Value.
        /// </summary>
        [JsonAPIPrimitiveValue()]
        public object Value { get; set; }
    }
}
