/*
 * Hands out one shared SyncLink per channel name from a single lazily created registry. It creates
 * and registers the link the first time a name is asked for. Every caller that asks for the same
 * name gets the same object until the link is released with no charts left on it.
 */
using System.Collections.Generic;
using System.Windows;


namespace Infragistics.Controls.Charts
{	
	[System.Runtime.CompilerServices.DontObfuscate]
	internal class SyncLinkManager
	{
		private static SyncLinkManager _instance;

		private Dictionary<string, SyncLink> _links; 

		[System.Runtime.CompilerServices.DontObfuscate]
		public static SyncLinkManager Instance()
		{
			if (_instance == null)
				_instance = new SyncLinkManager();
			return _instance;
		}

		internal int LinkCount
		{
			get
			{
				return _links.Count;
			}
		}

		private SyncLinkManager()
		{
			_links = new Dictionary<string, SyncLink>();
		}

		[System.Runtime.CompilerServices.DontObfuscate]
		public SyncLink GetLink(string name)
		{
			SyncLink link;

			if (_links.TryGetValue(name, out link))
				return link;

			link = new SyncLink();
			link.SyncChannel = name;
			_links.Add(name, link);
			return link;
		}

		[System.Runtime.CompilerServices.DontObfuscate]
		public void ReleaseLink(SyncLink link)
		{
			// A link that still has charts, or that has no channel name, stays registered.
			if (link.Charts.Count == 0 && link.SyncChannel != null)
			{
				if (_links.ContainsKey(link.SyncChannel))
					_links.Remove(link.SyncChannel);
			}
		}
	}
}
