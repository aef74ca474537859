using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Strongly-typed collection of <see cref="CalloutPlacementPositions"/> items.
	/// </summary>
	[Serializable]
	[TypeConverter(typeof(EnumCollectionConverter<CalloutPlacementPositions, CalloutPlacementPositionsCollection>))]
#if !WF
	[LikeWidget( LikeWidgetParam.Xam )]
	[LikeWidget( LikeWidgetParam.Uwp )]
#else
	[LikeWidget( LikeWidgetParam.Wf )]
#endif
	public class CalloutPlacementPositionsCollection : ObservableCollection<CalloutPlacementPositions>
	{
		/// <summary>
		/// Creates a new instance of CalloutPlacementPositionsCollection.
		/// </summary>
		public CalloutPlacementPositionsCollection()
		{
		}
	}
}
