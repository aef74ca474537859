namespace Infragistics.Controls.DataSource
{
	///<summary>Definition for filter builder callback.</summary>
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public delegate FilterExpression DataSourceFilterBuilderBuildCallback(FilterFactory b);
}
