/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The libraries a graph control or palette has loaded.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace Netron.GraphLib.Configuration
{
	public class GraphObjectsLibraryCollection : Collection<GraphObjectsLibrary>
	{
		/// <summary>The summary of the shape with the key in any library; null when none has it.</summary>
		public ShapeSummary Find(string key)
		{
			return this.Select(library => library.Find(key)).FirstOrDefault(summary => summary != null);
		}

		public GraphObjectsLibrary LibraryOf(ShapeSummary summary)
		{
			return this.FirstOrDefault(library => library.ShapeSummaries.Contains(summary));
		}
	}
}
