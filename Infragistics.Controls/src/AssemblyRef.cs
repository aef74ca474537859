/// <summary>
/// Holds compile-time string constants naming sibling component assemblies, along with strings
/// labelled as the name, product and description of the assembly that contains this class. Because
/// the members are const, each value is copied into the code that uses it when that code is
/// compiled. A change therefore reaches only code that is rebuilt against the new value. The class
/// has no behavior and needs no instance; its members are read through the type name. Nothing here
/// loads or checks these assemblies; the strings are only names.
/// </summary>
internal class AssemblyRef
{
    private const string Preview = "";

	/// <summary>
	/// The Xam Data Chart assembly's name.
	/// </summary>
	internal const string XamDataChartAssemblyName = "Infragistics.WPF.Controls.Charts.XamDataChart";

	/// <summary>
	/// The XamTreemap Chart assembly's name.
	/// </summary>
	internal const string XamTreemapAssemblyName = "Infragistics.WPF.Controls.Charts.XamTreemap";

    /// <summary>
    /// The XGrid assembly's name.
    /// </summary>
    internal const string XGridAssemblyName = "Infragistics.WPF.Controls.Grids.XGrid";

    /// <summary>
    /// The XamNetworkNode assembly's name.
    /// </summary>
    internal const string XamNetworkNodeAssemblyName = "Infragistics.WPF.Controls.Maps.XamNetworkNode";

    /// <summary>
    /// The XamOrgChart assembly's name.
    /// </summary>
    internal const string XamOrgChartAssemblyName = "Infragistics.WPF.Controls.Maps.XamOrgChart";

    /// <summary>
    /// The XamDiagram assembly's name.
    /// </summary>
    internal const string XamDiagramAssemblyName = "Infragistics.WPF.Controls.Charts.XamDiagram";

	/// <summary>
	/// The XamSurfaceChart assembly's name.
	/// </summary>
	internal const string XamSurfaceChartAssemblyName = "Infragistics.WPF.Controls.Charts.XamSurfaceChart3D";

	/// <summary>
	/// The XamBarcode assembly's name.
	/// </summary>
	internal const string XamBarcodeAssemblyName = "Infragistics.WPF.Controls.Barcodes";

	/// <summary>
	/// The XamGeographicMap assembly's name.
	/// </summary>
	internal const string XamGeographicMapAssemblyName = "Infragistics.WPF.Controls.Maps.XamGeographicMap";

	/// <summary>
	/// The XamGauges assembly's name.
	/// </summary>
	internal const string XamGaugesAssemblyName = "Infragistics.WPF.Controls.Gauges";

	/// <summary>
	/// The XamSparkline assembly's name.
	/// </summary>
	internal const string XamSparklineAssemblyName = "Infragistics.WPF.Controls.Charts.XamSparkline";

	/// <summary>
	/// The XamRadialMenu assembly's name.
	/// </summary>
	internal const string XamRadialMenuAssemblyName = "Infragistics.WPF.Controls.Menus.XamRadialMenu";

	/// <summary>
	/// The XamZoomSlider assembly's name.
	/// </summary>
	internal const string XamZoomSliderAssemblyName = "Infragistics.WPF.Controls.Navigation.XamZoomSlider";

	/// <summary>
	/// The XamFinancialChart assembly's name.
	/// </summary>
	internal const string XamFinancialChartAssemblyName = "Infragistics.WPF.Controls.Charts.XamFinancialChart";

    /// <summary>
    /// The XamDockingManager assembly's name.
    /// </summary>
    internal const string XamDockingManagerAssemblyName = "Infragistics.WPF.Controls.Layouts.XamDockingManager";

    /// <summary>
    /// The XamGantt assembly's name.
    /// </summary>
    internal const string XamGanttAssemblyName = "Infragistics.WPF.Controls.Gantt";

    /// <summary>
    /// The XamSpreadsheet assembly's name.
    /// </summary>
    internal const string XamSpreadsheetAssemblyName = "Infragistics.WPF.Controls.Grids.XamSpreadsheet";

    /// <summary>
    /// The XamInputs assembly's name.
    /// </summary>
    internal const string XamInputsAssemblyName = "Infragistics.WPF.Controls.Inputs";

    /// <summary>
    /// The XamPropertyEditor assembly's name.
    /// </summary>
    internal const string XamPropertyEditorAssemblyName = "Infragistics.WPF.Controls.Grids.XamPropertyEditor";

    /// <summary>
    /// The XamLayouts assembly's name.
    /// </summary>
    internal const string XamLayoutsAssemblyName = "Infragistics.WPF.Controls.Layouts";
	
	/// <summary>
    /// The XamMultiColumnComboBox assembly's name.
    /// </summary>
    internal const string XamMultiColumnComboBoxAssemblyName = "Infragistics.WPF.Controls.Grids.XamMultiColumnComboBox";

	/// <summary>
	/// Current Infragistics assembly Name.
	/// </summary>
	internal const string AssemblyName = "Infragistics.WPF.DataVisualization";

    /// <summary>
    /// Current Infragistics assembly Product.
    /// </summary>
    internal const string AssemblyProduct = "Infragistics Ultimate";

    /// <summary>
    /// Current Infragistics assembly Description.
    /// </summary>
    internal const string AssemblyDescriptionBase = "DataVisualization Shared Library for WPF";
}
