/*
 * Named list of RingSeriesVisualData items; it adds no members to List.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts.VisualData
{
	[DontObfuscateAttribute]
	public class RingSeriesVisualDataList : List<RingSeriesVisualData>
	{
	}
}
