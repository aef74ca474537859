namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// An eventhandler which supplies the information needed for contour value resolution.
	/// </summary>
	public delegate void CustomContourValueResolverEventHandler(object sender, CustomContourValueResolverEventArgs e);
}
