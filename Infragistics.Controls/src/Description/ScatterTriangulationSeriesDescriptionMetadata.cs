/*
 * Builds on first use a static dictionary mapping ScatterTriangulationSeries property names to
 * type descriptor strings, starting from the SeriesDescription entries, and registers it with a
 * context. No description constructor is registered, since the described class is abstract.
 */
using System;
using System.Collections.Generic;
using Infragistics;

namespace Infragistics.Controls.Description
{
	public class ScatterTriangulationSeriesDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;
		private static void EnsureMetadata( TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// A context that already reports this dictionary returns here, so its dependencies are
			// not registered twice.
			if (context.HasMetadata(_metadata))
			{
				return ;
			}

			context.MarkSeen(_metadata);
			
			TriangulationStatusEventArgsDescriptionMetadata.Register(context);
		}

		 internal static void FillMetadata(Dictionary<string, string> metadata) {
			
			
			// Base entries go in first; any key reassigned below ends with this type's value.
			SeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["XMemberPath"] = "String";
			metadata["YMemberPath"] = "String";
			metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
			metadata["XAxisRef@nameBinding"] = "true";
			metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
			metadata["YAxisRef@nameBinding"] = "true";
			metadata["TrianglesSourceRef"] = "(w:TrianglesSource,wf:TrianglesSource)DataRef::object";
			metadata["TriangleVertexMemberPath1"] = "String";
			metadata["TriangleVertexMemberPath2"] = "String";
			metadata["TriangleVertexMemberPath3"] = "String";
			metadata["XMemberAsLegendLabel"] = "String";
			metadata["YMemberAsLegendLabel"] = "String";
			metadata["XMemberAsLegendUnit"] = "String";
			metadata["YMemberAsLegendUnit"] = "String";
			metadata["TriangulationStatusChangedRef"] = "EventRef::triangulationStatusChanged";
		}
		
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
	
			context.Register("ScatterTriangulationSeries", _metadata);
			return ;
		}
	}
}
