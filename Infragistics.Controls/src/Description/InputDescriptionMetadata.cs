using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Description;

#nullable enable

namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class InputDescription : InputGroupItemDescription
    {
        public override string Type
        {
            get
            {
                return "Input";
            }
        }
        #region BaseTheme
        string _baseTheme;
        /// <summary>
        /// The base theme of the control.
        /// </summary>
        [ClientName("baseTheme")]
        public string BaseTheme
        {
            get { return this._baseTheme; }
            set
            {
                this._baseTheme = value;
                MarkDirty("BaseTheme");
            }
        }
        #endregion
        #region Density
        string _density;
        /// <summary>
        /// Display density of the control.
        /// </summary>
        [ClientName("density")]
        public string Density
        {
            get { return this._density; }
            set
            {
                this._density = value;
                MarkDirty("Density");
            }
        }
        #endregion
        #region ActualDensity
        string _actualDensity;
        /// <summary>
        /// Returns active control display density.
        /// </summary>
        [ClientName("actualDensity")]
        public string ActualDensity
        {
            get { return this._actualDensity; }
            set
            {
                this._actualDensity = value;
                MarkDirty("ActualDensity");
            }
        }
        #endregion
        #region Mask
        string _mask;
        /// <summary>
        /// Gets/sets the mask used to auto-format the user input.
        /// </summary>
        /// <example value="(000)000-0000" />
        [ClientName("mask")]
        public string Mask
        {
            get { return this._mask; }
            set
            {
                this._mask = value;
                MarkDirty("Mask");
            }
        }
        #endregion
        #region PromptChar
        string _promptChar;
        /// <summary>
        /// Gets/sets the character used to show prompts within the input.
        /// </summary>
        [ClientName("promptChar")]
        public string PromptChar
        {
            get { return this._promptChar; }
            set
            {
                this._promptChar = value;
                MarkDirty("PromptChar");
            }
        }
        #endregion
        #region IncludeLiterals
        bool _includeLiterals;
        /// <summary>
        /// Determines if literal input characters for the input should be included in the VisibleText.
        /// </summary>
        [ClientName("includeLiterals")]
        public bool IncludeLiterals
        {
            get { return this._includeLiterals; }
            set
            {
                this._includeLiterals = value;
                MarkDirty("IncludeLiterals");
            }
        }
        #endregion
        #region ShowSpinner
        bool _showSpinner;
        /// <summary>
        /// Determines if the Input control spinner buttons are shown
        /// </summary>
        [ClientName("showSpinner")]
        public bool ShowSpinner
        {
            get { return this._showSpinner; }
            set
            {
                this._showSpinner = value;
                MarkDirty("ShowSpinner");
            }
        }
        #endregion
        #region ActualTextColor
        string _actualTextColor;
        /// <summary>
        /// Gets the current text color.
        /// </summary>
        [ClientName("actualTextColor")]
        public string ActualTextColor
        {
            get { return this._actualTextColor; }
            set
            {
                this._actualTextColor = value;
                MarkDirty("ActualTextColor");
            }
        }
        #endregion
        #region ActualHoverTextColor
        string _actualHoverTextColor;
        /// <summary>
        /// Gets the current hover text color.
        /// </summary>
        [ClientName("actualHoverTextColor")]
        public string ActualHoverTextColor
        {
            get { return this._actualHoverTextColor; }
            set
            {
                this._actualHoverTextColor = value;
                MarkDirty("ActualHoverTextColor");
            }
        }
        #endregion
        #region TextColor
        string _textColor;
        /// <summary>
        /// Gets/sets the text color of the component.
        /// </summary>
        [ClientName("textColor")]
        public string TextColor
        {
            get { return this._textColor; }
            set
            {
                this._textColor = value;
                MarkDirty("TextColor");
            }
        }
        #endregion
        #region FontFamily
        string _fontFamily;
        /// <summary>
        /// Gets or sets the font family.
        /// </summary>
        [ClientName("fontFamily")]
        [NativeProperty]
        public string FontFamily
        {
            get { return this._fontFamily; }
            set
            {
                this._fontFamily = value;
                MarkDirty("FontFamily");
            }
        }
        #endregion
        #region FontSize
        double _fontSize;
        /// <summary>
        /// Gets or sets the font size, in CSS units.
        /// </summary>
        [ClientName("fontSize")]
        [NativeProperty]
        public double FontSize
        {
            get { return this._fontSize; }
            set
            {
                this._fontSize = value;
                MarkDirty("FontSize");
            }
        }
        #endregion
        #region FontStyle
        string _fontStyle;
        /// <summary>
        /// Gets or sets the font style.
        /// </summary>
        [ClientName("fontStyle")]
        [NativeProperty]
        public string FontStyle
        {
            get { return this._fontStyle; }
            set
            {
                this._fontStyle = value;
                MarkDirty("FontStyle");
            }
        }
        #endregion
        #region FontWeight
        string _fontWeight;
        /// <summary>
        /// Gets/sets the font weight of the component.
        /// </summary>
        [ClientName("fontWeight")]
        [NativeProperty]
        public string FontWeight
        {
            get { return this._fontWeight; }
            set
            {
                this._fontWeight = value;
                MarkDirty("FontWeight");
            }
        }
        #endregion
        #region InputType
        string _inputType;
        /// <summary>
        /// Gets/sets the html input type for the input.
        /// </summary>
        [ClientName("inputType")]
        public string InputType
        {
            get { return this._inputType; }
            set
            {
                this._inputType = value;
                MarkDirty("InputType");
            }
        }
        #endregion
        #region Placeholder
        string _placeholder;
        /// <summary>
        /// Sets string value to be used in the placeholder attribute of the input element.
        /// </summary>
        [ClientName("placeholder")]
        public string Placeholder
        {
            get { return this._placeholder; }
            set
            {
                this._placeholder = value;
                MarkDirty("Placeholder");
            }
        }
        #endregion
        #region HoverTextColor
        string _hoverTextColor;
        /// <summary>
        /// Gets/sets the hover text color of the component.
        /// </summary>
        [ClientName("hoverTextColor")]
        public string HoverTextColor
        {
            get { return this._hoverTextColor; }
            set
            {
                this._hoverTextColor = value;
                MarkDirty("HoverTextColor");
            }
        }
        #endregion
        #region Id
        string _id;
        /// <summary>
        /// Gets/sets the id of the component.
        /// </summary>
        [ClientName("id")]
        public string Id
        {
            get { return this._id; }
            set
            {
                this._id = value;
                MarkDirty("Id");
            }
        }
        #endregion
        #region TabIndex
        int _tabIndex;
        /// <summary>
        /// Sets tabindex attribute to the native input element. This value overrides the IgcInputDefaultOptions.tabIndex default value for this instance.
        /// </summary>
        [ClientName("tabIndex")]
        public int TabIndex
        {
            get { return this._tabIndex; }
            set
            {
                this._tabIndex = value;
                MarkDirty("TabIndex");
            }
        }
        #endregion
        #region For
        string _for;
        /// <summary>
        /// Gets/Sets ID of an associated element.
        /// </summary>
        [ClientName("for")]
        public string For
        {
            get { return this._for; }
            set
            {
                this._for = value;
                MarkDirty("For");
            }
        }
        #endregion
        #region AriaLabel
        string _ariaLabel;
        /// <summary>
        /// Gets/Sets an accessible label to the input. This value overrides the IgcInputDefaultOptions.ariaLabel default value for this instance.
        /// </summary>
        [ClientName("ariaLabel")]
        public string AriaLabel
        {
            get { return this._ariaLabel; }
            set
            {
                this._ariaLabel = value;
                MarkDirty("AriaLabel");
            }
        }
        #endregion
        #region IsHover
        bool _isHover;
        /// <summary>
        /// Gets the hover state of the component.
        /// </summary>
        [ClientName("isHover")]
        public bool IsHover
        {
            get { return this._isHover; }
            set
            {
                this._isHover = value;
                MarkDirty("IsHover");
            }
        }
        #endregion
        #region Value
        string _value;
        /// <summary>
        /// The current text of the control as a string value.
        /// </summary>
        [ClientName("value")]
        public string Value
        {
            get { return this._value; }
            set
            {
                this._value = value;
                MarkDirty("Value");
            }
        }
        #endregion
        #region Disabled
        bool _disabled;
        /// <summary>
        /// Sets disabled attribute to the native input element.
        /// </summary>
        [ClientName("disabled")]
        public bool Disabled
        {
            get { return this._disabled; }
            set
            {
                this._disabled = value;
                MarkDirty("Disabled");
            }
        }
        #endregion
        #region Readonly
        bool _readonly;
        /// <summary>
        /// Sets readonly attribute to the native input element.
        /// </summary>
        [ClientName("readonly")]
        public bool Readonly
        {
            get { return this._readonly; }
            set
            {
                this._readonly = value;
                MarkDirty("Readonly");
            }
        }
        #endregion
        #region TextAlignment
        string _textAlignment;
        /// <summary>
        /// Horizontal text alignment of the input contents.
        /// </summary>
        /// <remarks>Stretch will align the input contents Right for a right-to-left language, and Left for a left-to-right language.</remarks>
        [ClientName("textAlignment")]
        public string TextAlignment
        {
            get { return this._textAlignment; }
            set
            {
                this._textAlignment = value;
                MarkDirty("TextAlignment");
            }
        }
        #endregion
        #region SelectionStart
        int _selectionStart;
        /// <summary>
        /// Gets/Sets the character index of the first selected character.
        /// </summary>
        [ClientName("selectionStart")]
        public int SelectionStart
        {
            get { return this._selectionStart; }
            set
            {
                this._selectionStart = value;
                MarkDirty("SelectionStart");
            }
        }
        #endregion
        #region SelectionEnd
        int _selectionEnd;
        /// <summary>
        /// Gets/Sets  the character index after the last selected character.
        /// </summary>
        [ClientName("selectionEnd")]
        public int SelectionEnd
        {
            get { return this._selectionEnd; }
            set
            {
                this._selectionEnd = value;
                MarkDirty("SelectionEnd");
            }
        }
        #endregion
        #region KeyDownRef
        string _keyDown;
        /// <summary>
        /// This event gets fired when the user presses a keyboard button. This is a Capturable Event.
        /// </summary>
        [ClientName("keyDownRef")]
        [NativeProperty]
        public string KeyDownRef
        {
            get { return this._keyDown; }
            set
            {
                this._keyDown = value;
                MarkDirty("KeyDownRef");
            }
        }
        #endregion
        #region KeyUpRef
        string _keyUp;
        /// <summary>
        /// This event gets fired when the keyboard button is released. This is a Capturable Event.
        /// </summary>
        [ClientName("keyUpRef")]
        [NativeProperty]
        public string KeyUpRef
        {
            get { return this._keyUp; }
            set
            {
                this._keyUp = value;
                MarkDirty("KeyUpRef");
            }
        }
        #endregion
        #region KeyPressRef
        string _keyPress;
        /// <summary>
        /// This event gets fired as the user types in the input element.
        /// </summary>
        [ClientName("keyPressRef")]
        [NativeProperty]
        public string KeyPressRef
        {
            get { return this._keyPress; }
            set
            {
                this._keyPress = value;
                MarkDirty("KeyPressRef");
            }
        }
        #endregion
        #region ChangeRef
        string _change;
        /// <summary>
        /// This event gets fired when the input element changes.
        /// </summary>
        [ClientName("changeRef")]
        [NativeProperty]
        public string ChangeRef
        {
            get { return this._change; }
            set
            {
                this._change = value;
                MarkDirty("ChangeRef");
            }
        }
        #endregion
        #region ChangingRef
        string _changing;
        /// <summary>
        /// This event gets fired as the value changes when the user enters a key while the masked input is focused.
        /// </summary>
        [ClientName("changingRef")]
        [NativeProperty]
        public string ChangingRef
        {
            get { return this._changing; }
            set
            {
                this._changing = value;
                MarkDirty("ChangingRef");
            }
        }
        #endregion
        #region CompositionEndRef
        string _compositionEnd;
        /// <summary>
        /// This event gets fired on composition end to update underlying value.
        /// </summary>
        [ClientName("compositionEndRef")]
        [NativeProperty]
        public string CompositionEndRef
        {
            get { return this._compositionEnd; }
            set
            {
                this._compositionEnd = value;
                MarkDirty("CompositionEndRef");
            }
        }
        #endregion
    }

    public class InputDescriptionMetadata
    {
        private static Dictionary<string, string>? _metadata;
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
            KeyEventArgsDescriptionMetadata.Register(context);
            InputChangeEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            InputGroupItemDescriptionMetadata.FillMetadata(metadata);
            metadata["__qualifiedNameTS"] = "String:XInput";
            metadata["BaseTheme"] = @"ExportedType:string:BaseControlTheme";
            metadata["BaseTheme@names"] = @"Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
            metadata["Density"] = @"ExportedType:string:ControlDisplayDensity";
            metadata["Density@names"] = @"Auto;Comfortable;Cosy;Compact";
            metadata["ActualDensity"] = @"ExportedType:string:ControlDisplayDensity";
            metadata["ActualDensity@names"] = @"Auto;Comfortable;Cosy;Compact";
            metadata["Mask"] = @"String";
            metadata["PromptChar"] = @"String";
            metadata["IncludeLiterals"] = @"Boolean";
            metadata["ShowSpinner"] = @"Boolean";
            metadata["ActualTextColor"] = @"Brush";
            metadata["ActualHoverTextColor"] = @"Brush";
            metadata["TextColor"] = @"Brush";
            metadata["FontFamily"] = @"(w:FontFamily/FontFamilyTransform,xam:FontFamily,wf:FontFamily,web:textStyle/FontFamilyTransform)String";
            metadata["FontSize"] = @"(w:FontSize,xam:FontSize,wf:FontSize,web:textStyle/FontSizeTransform)Number:double";
            metadata["FontStyle"] = @"(w:FontStyle/FontStyleTransform,xam:FontFamily/FontStyleTransform,wf:FontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
            metadata["FontWeight"] = @"(w:FontWeight/FontWeightTransform,xam:FontFamily/FontWeightTransform,wf:FontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
            metadata["InputType"] = @"String";
            metadata["Placeholder"] = @"String";
            metadata["HoverTextColor"] = @"Brush";
            metadata["Id"] = @"String";
            metadata["TabIndex"] = @"Number:int";
            metadata["For"] = @"(w:ForAttribute,xam:ForAttribute,wf:ForAttribute)String";
            metadata["AriaLabel"] = @"String";
            metadata["IsHover"] = @"Boolean";
            metadata["Value"] = @"String";
            metadata["Disabled"] = @"(w:IsDisabled,xam:IsDisabled,wf:IsDisabled)Boolean";
            metadata["Readonly"] = @"(w:IsReadOnly,xam:IsReadOnly,wf:IsReadOnly)Boolean";
            metadata["TextAlignment"] = @"ExportedType:string:HorizontalAlignment";
            metadata["TextAlignment@names"] = @"Left;Center;Right;Stretch";
            metadata["SelectionStart"] = @"Number:int";
            metadata["SelectionEnd"] = @"Number:int";
            metadata["KeyDownRef"] = @"EventRef::keyDown";
            metadata["KeyUpRef"] = @"EventRef::keyUp";
            metadata["KeyPressRef"] = @"EventRef::keyPress";
            metadata["ChangeRef"] = @"EventRef::change";
            metadata["ChangingRef"] = @"EventRef::changing";
            metadata["CompositionEndRef"] = @"EventRef::compositionEnd";
        }
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("Input", () => { return new InputDescription(); });
            context.Register("Input", _metadata);
        }
    }
}
