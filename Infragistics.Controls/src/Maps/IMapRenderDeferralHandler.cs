namespace Infragistics.Controls.Maps
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// Contains methods for handling deferral.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public interface IMapRenderDeferralHandler
	{
		/// <summary>
		/// See <see cref="Infragistics.Controls.Maps.MapRenderDeferralHandler.Register(System.Windows.DependencyObject, Action{bool})"/>.
		/// </summary>
		void Register(System.Windows.DependencyObject source, Action<bool> refresh);

		/// <summary>
		/// See <see cref="Infragistics.Controls.Maps.MapRenderDeferralHandler.UnRegister(System.Windows.DependencyObject)"/>.
		/// </summary>
		void UnRegister(System.Windows.DependencyObject source);

		/// <summary>
		/// See <see cref="Infragistics.Controls.Maps.MapRenderDeferralHandler.DeferredRefresh()"/>.
		/// </summary>
		void DeferredRefresh();
	}
}
