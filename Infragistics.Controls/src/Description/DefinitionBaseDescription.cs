/*
 * Holds the cell-styling settings a subclass inherits as plain values: every property whose
 * metadata kind is Brush is a string, border widths are ints, opacities and font size are doubles,
 * alignments and line-break modes are strings, and three event references are strings. Each setter
 * stores the value in its backing field and then calls MarkDirty with the property's own name.
 * That name is also the key DefinitionBaseDescriptionMetadata.FillMetadata uses for the property's
 * type string. Type returns "DefinitionBase", the name that metadata is registered under. No
 * setter validates, converts or compares, so the fields hold exactly what callers assign and start
 * at null, 0 or 0.0.
 */
namespace Infragistics.Controls.Description
{
	[global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.DontObfuscateAttribute]
	public abstract class DefinitionBaseDescription : Description
	{
		
		/// <summary>
		/// Virtual so a subclass can report its own name. This value matches the "DefinitionBase"
		/// key in DefinitionBaseDescriptionMetadata.Register, and nothing links the two literals,
		/// so renaming one alone leaves the description and its metadata under different names.
		/// </summary>
		public virtual string Type
		{
			get { return "DefinitionBase"; }
		}
		/// <summary>
		/// Assigns nothing, so no MarkDirty call happens at construction; every property keeps its
		/// C# default until its setter runs.
		/// </summary>
		public DefinitionBaseDescription() { }

		/// <summary>
		/// Null until set. The string is stored exactly as given; nothing here parses it as a
		/// brush, because the "Brush" kind exists only in FillMetadata.
		/// </summary>
		string _background = default(string);
		/// <summary>
		/// Properties Background, Border, ActivationBorder, ErrorBorder, ActualBorder are thickness/brush properties overriding DefinitionBase class properties used for cell styling.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("background")]
		public string Background
		{
			get { return _background; }
			// The field is assigned before MarkDirty, so the new value is already readable during
			// that call. Every setter in this class keeps that order and calls MarkDirty even when
			// the value is unchanged: setting "Red" twice calls MarkDirty("Background") twice.
			set { _background = value; MarkDirty("Background"); }
		}


		/// <summary>
		/// Border and ActualBorder have separate fields. Setting Border changes neither
		/// ActualBorder nor any other Actual property, so any link between a setting and its Actual
		/// value is made outside this class.
		/// </summary>
		string _border = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.Border" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("border")]
		public string Border
		{
			get { return _border; }
			// The MarkDirty argument is the same text as the "Border" key in FillMetadata, and the
			// same pairing holds for every property in this file; only the matching literals
			// connect them.
			set { _border = value; MarkDirty("Border"); }
		}


		string _activationBorder = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActivationBorder" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("activationBorder")]
		public string ActivationBorder
		{
			get { return _activationBorder; }
			set { _activationBorder = value; MarkDirty("ActivationBorder"); }
		}


		string _errorBorder = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ErrorBorder" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("errorBorder")]
		public string ErrorBorder
		{
			get { return _errorBorder; }
			set { _errorBorder = value; MarkDirty("ErrorBorder"); }
		}


		string _actualBorder = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualBorder" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualBorder")]
		public string ActualBorder
		{
			get { return _actualBorder; }
			set { _actualBorder = value; MarkDirty("ActualBorder"); }
		}


		/// <summary>
		/// Zero until set. The twelve width fields are independent ints with no range check, so a
		/// negative or very large width is stored unchanged; each is tagged "Number:int" in
		/// FillMetadata.
		/// </summary>
		int _borderLeftWidth = default(int);
		/// <summary>
		/// Properties BorderLeftWidth, BorderTopWidth, BorderRightWidth, BorderBottomWidth, ActivationBorderLeftWidth, ActivationBorderTopWidth, ActivationBorderRightWidth, ActivationBorderBottomWidth, ErrorBorderLeftWidth, ErrorBorderTopWidth, ErrorBorderRightWidth, ErrorBorderBottomWidth are thickness properties overriding DefinitionBase class properties used for cell styling.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("borderLeftWidth")]
		public int BorderLeftWidth
		{
			get { return _borderLeftWidth; }
			set { _borderLeftWidth = value; MarkDirty("BorderLeftWidth"); }
		}


		int _borderTopWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.BorderTopWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("borderTopWidth")]
		public int BorderTopWidth
		{
			get { return _borderTopWidth; }
			set { _borderTopWidth = value; MarkDirty("BorderTopWidth"); }
		}


		int _borderRightWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.BorderRightWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("borderRightWidth")]
		public int BorderRightWidth
		{
			get { return _borderRightWidth; }
			set { _borderRightWidth = value; MarkDirty("BorderRightWidth"); }
		}


		int _borderBottomWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.BorderBottomWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("borderBottomWidth")]
		public int BorderBottomWidth
		{
			get { return _borderBottomWidth; }
			set { _borderBottomWidth = value; MarkDirty("BorderBottomWidth"); }
		}


		/// <summary>
		/// The activation widths are their own left, top, right and bottom set, not derived from
		/// the plain border widths, so setting BorderLeftWidth to 2 leaves
		/// ActivationBorderLeftWidth at whatever it already held.
		/// </summary>
		int _activationBorderLeftWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActivationBorderLeftWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("activationBorderLeftWidth")]
		public int ActivationBorderLeftWidth
		{
			get { return _activationBorderLeftWidth; }
			set { _activationBorderLeftWidth = value; MarkDirty("ActivationBorderLeftWidth"); }
		}


		int _activationBorderTopWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActivationBorderTopWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("activationBorderTopWidth")]
		public int ActivationBorderTopWidth
		{
			get { return _activationBorderTopWidth; }
			set { _activationBorderTopWidth = value; MarkDirty("ActivationBorderTopWidth"); }
		}


		int _activationBorderRightWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActivationBorderRightWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("activationBorderRightWidth")]
		public int ActivationBorderRightWidth
		{
			get { return _activationBorderRightWidth; }
			set { _activationBorderRightWidth = value; MarkDirty("ActivationBorderRightWidth"); }
		}


		int _activationBorderBottomWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActivationBorderBottomWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("activationBorderBottomWidth")]
		public int ActivationBorderBottomWidth
		{
			get { return _activationBorderBottomWidth; }
			set { _activationBorderBottomWidth = value; MarkDirty("ActivationBorderBottomWidth"); }
		}


		/// <summary>
		/// The error widths likewise form a separate set of four, independent of both groups above.
		/// </summary>
		int _errorBorderLeftWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ErrorBorderLeftWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("errorBorderLeftWidth")]
		public int ErrorBorderLeftWidth
		{
			get { return _errorBorderLeftWidth; }
			set { _errorBorderLeftWidth = value; MarkDirty("ErrorBorderLeftWidth"); }
		}


		int _errorBorderTopWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ErrorBorderTopWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("errorBorderTopWidth")]
		public int ErrorBorderTopWidth
		{
			get { return _errorBorderTopWidth; }
			set { _errorBorderTopWidth = value; MarkDirty("ErrorBorderTopWidth"); }
		}


		int _errorBorderRightWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ErrorBorderRightWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("errorBorderRightWidth")]
		public int ErrorBorderRightWidth
		{
			get { return _errorBorderRightWidth; }
			set { _errorBorderRightWidth = value; MarkDirty("ErrorBorderRightWidth"); }
		}


		int _errorBorderBottomWidth = default(int);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ErrorBorderBottomWidth" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("errorBorderBottomWidth")]
		public int ErrorBorderBottomWidth
		{
			get { return _errorBorderBottomWidth; }
			set { _errorBorderBottomWidth = value; MarkDirty("ErrorBorderBottomWidth"); }
		}


		/// <summary>
		/// Every Actual value in this class is an ordinary settable field and none is computed from
		/// its non-Actual counterpart, so ActualBackground stays null after Background is set
		/// unless it is assigned too.
		/// </summary>
		string _actualBackground = default(string);
		/// <summary>
		/// Properties ActualBackground, ActualActivationBorder, ActualErrorBorder, StickyRowBackground, ActualStickyRowBackground, PinnedRowBackground, ActualPinnedRowBackground, LastStickyRowBackground, ActualLastStickyRowBackground describe the resolved colors of the cell elements.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualBackground")]
		public string ActualBackground
		{
			get { return _actualBackground; }
			set { _actualBackground = value; MarkDirty("ActualBackground"); }
		}


		string _actualActivationBorder = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualActivationBorder" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualActivationBorder")]
		public string ActualActivationBorder
		{
			get { return _actualActivationBorder; }
			set { _actualActivationBorder = value; MarkDirty("ActualActivationBorder"); }
		}


		string _actualErrorBorder = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualErrorBorder" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualErrorBorder")]
		public string ActualErrorBorder
		{
			get { return _actualErrorBorder; }
			set { _actualErrorBorder = value; MarkDirty("ActualErrorBorder"); }
		}


		/// <summary>
		/// Sticky, pinned and last-sticky row backgrounds each come as a setting and an Actual
		/// pair, all strings tagged "Brush".
		/// </summary>
		string _stickyRowBackground = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.StickyRowBackground" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("stickyRowBackground")]
		public string StickyRowBackground
		{
			get { return _stickyRowBackground; }
			set { _stickyRowBackground = value; MarkDirty("StickyRowBackground"); }
		}


		string _actualStickyRowBackground = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualStickyRowBackground" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualStickyRowBackground")]
		public string ActualStickyRowBackground
		{
			get { return _actualStickyRowBackground; }
			set { _actualStickyRowBackground = value; MarkDirty("ActualStickyRowBackground"); }
		}


		string _pinnedRowBackground = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.PinnedRowBackground" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("pinnedRowBackground")]
		public string PinnedRowBackground
		{
			get { return _pinnedRowBackground; }
			set { _pinnedRowBackground = value; MarkDirty("PinnedRowBackground"); }
		}


		string _actualPinnedRowBackground = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualPinnedRowBackground" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualPinnedRowBackground")]
		public string ActualPinnedRowBackground
		{
			get { return _actualPinnedRowBackground; }
			set { _actualPinnedRowBackground = value; MarkDirty("ActualPinnedRowBackground"); }
		}


		string _lastStickyRowBackground = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.LastStickyRowBackground" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("lastStickyRowBackground")]
		public string LastStickyRowBackground
		{
			get { return _lastStickyRowBackground; }
			set { _lastStickyRowBackground = value; MarkDirty("LastStickyRowBackground"); }
		}


		string _actualLastStickyRowBackground = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualLastStickyRowBackground" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualLastStickyRowBackground")]
		public string ActualLastStickyRowBackground
		{
			get { return _actualLastStickyRowBackground; }
			set { _actualLastStickyRowBackground = value; MarkDirty("ActualLastStickyRowBackground"); }
		}


		/// <summary>
		/// Starts at 0.0 and is not clamped, so values outside 0 to 1 are kept as given;
		/// FillMetadata tags it "Number:double".
		/// </summary>
		double _contentOpacity = default(double);
		[global::System.Runtime.CompilerServices.ClientNameAttribute("contentOpacity")]
		public double ContentOpacity
		{
			get { return _contentOpacity; }
			set { _contentOpacity = value; MarkDirty("ContentOpacity"); }
		}


		/// <summary>
		/// Kept as a string rather than an enum. FillMetadata names the exported type
		/// CellContentHorizontalAlignment and lists Left, Center, Right, Stretch and Auto under
		/// "HorizontalAlignment@names", but this setter accepts any string, including null.
		/// </summary>
		string _horizontalAlignment = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.HorizontalAlignment" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("horizontalAlignment")]
		public string HorizontalAlignment
		{
			get { return _horizontalAlignment; }
			set { _horizontalAlignment = value; MarkDirty("HorizontalAlignment"); }
		}


		/// <summary>
		/// Same pattern as HorizontalAlignment, with Top, Center, Bottom, Stretch and Auto listed
		/// for CellContentVerticalAlignment.
		/// </summary>
		string _verticalAlignment = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.VerticalAlignment" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("verticalAlignment")]
		public string VerticalAlignment
		{
			get { return _verticalAlignment; }
			set { _verticalAlignment = value; MarkDirty("VerticalAlignment"); }
		}


		/// <summary>
		/// LineBreakMode and ActualLineBreakMode share the TextCellLineBreakMode type and the names
		/// Ellipsis, NoWrap, WordWrap and CharacterWrap in the metadata, yet they are stored
		/// separately.
		/// </summary>
		string _lineBreakMode = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.LineBreakMode" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("lineBreakMode")]
		public string LineBreakMode
		{
			get { return _lineBreakMode; }
			set { _lineBreakMode = value; MarkDirty("LineBreakMode"); }
		}


		string _actualLineBreakMode = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualLineBreakMode" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualLineBreakMode")]
		public string ActualLineBreakMode
		{
			get { return _actualLineBreakMode; }
			set { _actualLineBreakMode = value; MarkDirty("ActualLineBreakMode"); }
		}


		/// <summary>
		/// TextColor and ActualTextColor are strings tagged "Brush", like the backgrounds.
		/// </summary>
		string _textColor = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.TextColor" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
		public string TextColor
		{
			get { return _textColor; }
			set { _textColor = value; MarkDirty("TextColor"); }
		}


		string _actualTextColor = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualTextColor" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualTextColor")]
		public string ActualTextColor
		{
			get { return _actualTextColor; }
			set { _actualTextColor = value; MarkDirty("ActualTextColor"); }
		}


		/// <summary>
		/// Pinned row opacity and its Actual value are unclamped doubles that start at 0.0 and are
		/// tagged "Number:double".
		/// </summary>
		double _pinnedRowOpacity = default(double);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.PinnedRowOpacity" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("pinnedRowOpacity")]
		public double PinnedRowOpacity
		{
			get { return _pinnedRowOpacity; }
			set { _pinnedRowOpacity = value; MarkDirty("PinnedRowOpacity"); }
		}


		double _actualPinnedRowOpacity = default(double);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.ActualPinnedRowOpacity" />
		[global::System.Runtime.CompilerServices.ClientNameAttribute("actualPinnedRowOpacity")]
		public double ActualPinnedRowOpacity
		{
			get { return _actualPinnedRowOpacity; }
			set { _actualPinnedRowOpacity = value; MarkDirty("ActualPinnedRowOpacity"); }
		}


		/// <summary>
		/// The four font properties and the three event references below carry
		/// NativePropertyAttribute. In FillMetadata, the font entries are the ones whose type
		/// string begins with a parenthesized list of targets.
		/// </summary>
		string _fontFamily = default(string);
		/// <summary>
		/// Desc font properties: <see cref="FontFamily"/>, <see cref="FontSize"/>, <see cref="FontStyle"/>, <see cref="FontWeight"/>
		/// </summary>
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("fontFamily")]
		public string FontFamily
		{
			get { return _fontFamily; }
			set { _fontFamily = value; MarkDirty("FontFamily"); }
		}


		/// <summary>
		/// FontSize is the only double among the font values, matching "Number:double" at the end
		/// of its metadata string, where the other three end in "String".
		/// </summary>
		double _fontSize = default(double);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.FontSize" />
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("fontSize")]
		public double FontSize
		{
			get { return _fontSize; }
			set { _fontSize = value; MarkDirty("FontSize"); }
		}


		string _fontStyle = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.FontStyle" />
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("fontStyle")]
		public string FontStyle
		{
			get { return _fontStyle; }
			set { _fontStyle = value; MarkDirty("FontStyle"); }
		}


		string _fontWeight = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.FontWeight" />
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("fontWeight")]
		public string FontWeight
		{
			get { return _fontWeight; }
			set { _fontWeight = value; MarkDirty("FontWeight"); }
		}


		/// <summary>
		/// The field is named without the Ref suffix, but the client name, the MarkDirty key and
		/// the metadata key all carry it. FillMetadata tags this "EventRef::dataBinding", and the
		/// property holds only whatever reference string the caller assigns.
		/// </summary>
		string _dataBinding = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.DataBinding" />
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("dataBindingRef")]
		public string DataBindingRef
		{
			get { return _dataBinding; }
			set { _dataBinding = value; MarkDirty("DataBindingRef"); }
		}


		/// <summary>
		/// Same shape as DataBindingRef, with the metadata "EventRef::dataBound".
		/// </summary>
		string _dataBound = default(string);
		/// <inheritdoc cref="Infragistics.Collections.IDefinitionBase.DataBound" />
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("dataBoundRef")]
		public string DataBoundRef
		{
			get { return _dataBound; }
			set { _dataBound = value; MarkDirty("DataBoundRef"); }
		}


		/// <summary>
		/// Tagged "EventRef::cellStyleKeyRequested". Registering DefinitionBase metadata also
		/// registers CellStyleRequestedEventArgsDescriptionMetadata and
		/// DataBindingEventArgsDescriptionMetadata.
		/// </summary>
		string _cellStyleKeyRequested = default(string);
		/// <inheritdoc cref="IGridModel.CellStyleKeyRequested" />
		[global::System.Runtime.CompilerServices.NativePropertyAttribute]
		[global::System.Runtime.CompilerServices.ClientNameAttribute("cellStyleKeyRequestedRef")]
		public string CellStyleKeyRequestedRef
		{
			get { return _cellStyleKeyRequested; }
			set { _cellStyleKeyRequested = value; MarkDirty("CellStyleKeyRequestedRef"); }
		}


	}

}
