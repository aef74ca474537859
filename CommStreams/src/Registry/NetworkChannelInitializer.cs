/*
 * Adds the two network channels on first run, each only when no channel of its type exists yet, so
 * repeated runs add nothing; their names come from the resources.
 */
using System;
using System.Linq;
using Tormera.Communications.Properties;

namespace Tormera.Communications.Registry
{
	public class NetworkChannelInitializer : IFirstTimeChannelInitializer
	{
		/// <summary>
		/// Order 2, against 1 for SerialChannelInitializer.
		/// </summary>
		public int InitializationOrder => 2;

		public void InitializeChannels(ICommChannelData data)
		{
			if (!data.Any(a => a is PermanentNetworkConnection))
			{
				data.Add(new PermanentNetworkConnection { Name = Resources.NetworkChannelInitializer_PermanentIP, LastUpdate = DateTime.UtcNow });
			}

			if (!data.Any(a => a is TcpChannel))
			{
				data.Add(new TcpChannel { Name = Resources.NetworkChannelInitializer_IPStream, LastUpdate = DateTime.UtcNow });
			}
		}
	}
}
