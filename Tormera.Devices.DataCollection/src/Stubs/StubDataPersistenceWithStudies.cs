/*
 * Seeds the in-memory persistence with two imported studies at construction, so
 * Query<ImportedStudy> returns them without further setup; their times span the day before
 * construction.
 */
using Tormera.Devices.DataCollection.DataModel;
using System;

namespace Tormera.Devices.DataCollection.Stubs;

public class StubDataPersistenceWithStudies : StubDataPersistence
{
    public StubDataPersistenceWithStudies()
    {
        // Type inference puts both studies in one list under ImportedStudy's full name, which
        // Store and Save also find for ImportedStudy objects.
        AddItems(
            new ImportedStudy()
            {
                SiteId = 1,
                FilePath = "SITE00000001\\File01.bin",
                DeviceLocalStart = DateTime.Now.AddDays(-1),
                DeviceLocalFinish = DateTime.Now
            },
            new ImportedStudy()
            {
                SiteId = 2,
                FilePath = "SITE00000002\\File02.bin",
                DeviceLocalStart = DateTime.Now.AddDays(-1),
                DeviceLocalFinish = DateTime.Now
            });
    }
}
