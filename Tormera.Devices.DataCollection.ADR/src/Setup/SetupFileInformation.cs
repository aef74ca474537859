/*
 * Holds the descriptive header of a setup file: version number, level, creator, and long and short
 * descriptions. GetSetupObject picks a numeric or a string block for each identifier, and the
 * string properties read and write through the collection's string helpers. Version is read-only
 * here, and Level has no property of its own, so it is reached only through the collection.
 */
using System.ComponentModel;

using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Common;



namespace Tormera.Devices.DataCollection.ADR.Setup
{

    [TypeConverter( typeof( GenericExpandableObjectConverter<SetupFileInformation> ) )]
    public class SetupFileInformation : SetupObjectCollection<SetupDetail>
    {
        public string FileCreator { get => RetrieveAsString( SetupDetail.FileCreator ); set => SetFromString( SetupDetail.FileCreator, value ); }
        public string LongDescription { get => RetrieveAsString( SetupDetail.LongDescription ); set => SetFromString( SetupDetail.LongDescription, value ); }
        public string ShortDescription { get => RetrieveAsString( SetupDetail.ShortDescription ); set => SetFromString( SetupDetail.ShortDescription, value ); }
        public int? Version => this.RetrieveAsInteger( SetupDetail.VersionNumber );
        protected internal override IAdrObjectBlock GetSetupObject( SetupDetail blockId )
        {
            IAdrObjectBlock returnValue;

            switch ( blockId )
            {
                // Both identifiers get a numeric block built with the same argument.
                case SetupDetail.VersionNumber:
                case SetupDetail.Level:
                    returnValue = new SetupObjectNumericValue( 255 );
                    break;

                case SetupDetail.FileCreator:
                case SetupDetail.LongDescription:
                    returnValue = new SetupObjectStringValue();
                    break;

                // Only the short description gets a string block constructed with 20; the other
                // strings use the default constructor.
                case SetupDetail.ShortDescription:
                    returnValue = new SetupObjectStringValue( 20 );
                    break;

                default:
                    returnValue = base.GetSetupObject( blockId );
                    break;
            }

            return returnValue;
        }
    }
}
