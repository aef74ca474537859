/*
 * Registers one IFileInformation per supported file type in a StructureMap container, each named
 * by the full type name of that file class, so a lookup by a file type's name returns the property
 * pages to show for it. A static helper builds each FileInformation, adding pages with Priority
 * values numbered from 1. The ADR6000 configuration package uses the same single-page layout as
 * setup files, but gets its own instance from a separate call.
 */
using StructureMap;
using Tormera;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    public class DataInvestigatorRegistry : Registry
    {
        public DataInvestigatorRegistry()
        {
            // Binned data files get three pages: a simple view, a text view and the advanced
            // property page.
            For<IFileInformation>().ContainerScoped().Add(GetBinnedDataFileInformation()).Named(typeof(AdrBinnedDataFile).FullName);
            For<IFileInformation>().ContainerScoped().Add(GetPvrDataFileInformation()).Named(typeof (PvrDataFile).FullName);
            For<IFileInformation>().ContainerScoped().Add(GetSetupFileInformation()).Named(typeof(ADRSetupFile).FullName);
            // Calling GetSetupFileInformation again gives this registration a FileInformation
            // object of its own rather than sharing one with ADRSetupFile.
            For<IFileInformation>().ContainerScoped().Add(GetSetupFileInformation()).Named(typeof(ADR6000ConfigurationPackage).FullName);
        }

        private static FileInformation GetBinnedDataFileInformation()
        {
            var fileInformation = new FileInformation();
            fileInformation.AddPage(new BinnedDataFileSimpleInterface { Priority = 1 });
            fileInformation.AddPage(new BinnedDataFileTextInterface { Priority = 2 });
            fileInformation.AddPage(new PropertyPageAdvanced() { Priority = 3 });      
            return fileInformation;
        }         

        private static FileInformation GetPvrDataFileInformation()
        {
            var fileInformation = new FileInformation();
            fileInformation.AddPage(new VehiclesSimpleInterface { Priority = 1 });
            fileInformation.AddPage(new PropertyPageAdvanced() { Priority = 2 });      
            return fileInformation;
        }   

        private static FileInformation GetSetupFileInformation()
        {
            var fileInformation = new FileInformation();
            fileInformation.AddPage(new PropertyPageAdvanced() { Priority = 1 });      
            return fileInformation;
        }         
    }
}
