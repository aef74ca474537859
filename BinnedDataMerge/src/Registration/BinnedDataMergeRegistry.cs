/*
 * Registers with StructureMap a named, container-scoped folder lookup and the default token
 * replacer for source sites.
 */
using System;
using Tormera.Common;
using Tormera.Common.Text;
using StructureMap;


namespace Telnetix.Device.DataCollection.Registration
{
	/// <summary>
	/// StructureMap configuration for the BinnedDataMerge assembly
	/// </summary>
	public class BinnedDataMergeRegistry : Registry
	{
		#region Construction
		/// <summary>
		/// default constructor
		/// </summary>
		public BinnedDataMergeRegistry()
		{ 
            // Registered under the name ApplicationDataPath so it can be resolved by name; the
            // last delegate is empty, so any value passed to it is ignored.
            For<FolderLookupBase>().ContainerScoped().Add( new SimpleFolderLookup( StandardFolder.ApplicationData, () => Environment.CurrentDirectory, value => { } ) ).Named( "ApplicationDataPath" );
			// Unnamed requests for ITokenReplacer<SourceSite> resolve to SourceSiteTokenReplacer.
			For<ITokenReplacer<SourceSite>>().Use<SourceSiteTokenReplacer>();
		}
		#endregion
	}

}
