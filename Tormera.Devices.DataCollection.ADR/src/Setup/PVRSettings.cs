/*
 * Collects the PVR recording options: a yes/no flag for recording PVR files, an array-settings
 * table and a file-filter block. GetSetupObject supplies a new, empty block of the right type for
 * each identifier. The properties read and write through the collection's indexer or its bool
 * helpers, and the two nested blocks appear as expandable, nullable entries in a property grid.
 */
using System.ComponentModel;

using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{

	public class PVRSettings : SetupObjectCollection<PVRSettingDetail>
		{
        /// <summary>
        /// Identifiers not listed here fall through to the base collection's choice of block.
        /// </summary>
        protected internal override IAdrObjectBlock GetSetupObject( PVRSettingDetail blockId )
        {
            IAdrObjectBlock returnValue;

            switch ( blockId )
            {
                case PVRSettingDetail.RecordPvrFiles: returnValue = new SetupObjectBooleanValue(); break;
                case PVRSettingDetail.ArraySettings: returnValue = new PVRArraySettingsTable(); break;
                case PVRSettingDetail.Filters: returnValue = new PVRFileFilters(); break;
                default: returnValue = base.GetSetupObject( blockId ); break;
            }

            return returnValue;
        }

        public bool? RecordPvrFiles { get => RetrieveAsBool( PVRSettingDetail.RecordPvrFiles ); set => SetFromBool( PVRSettingDetail.RecordPvrFiles, value ); }

        [TypeConverter( typeof( GenericExpandableObjectConverter<PVRArraySettingsTable> ) )]
        [Editor( typeof( NullableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
        public PVRArraySettingsTable ArraySettings => this[PVRSettingDetail.ArraySettings] as PVRArraySettingsTable;

        [TypeConverter( typeof( GenericExpandableObjectConverter<PVRFileFilters> ) )]
        [Editor( typeof( NullableTypeEditor ), typeof( System.Drawing.Design.UITypeEditor ) )]
        public PVRFileFilters Filters => this[PVRSettingDetail.Filters] as PVRFileFilters;
        }
}
