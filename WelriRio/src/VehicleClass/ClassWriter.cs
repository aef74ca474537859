/*
 * Specializes IxletecWriter for vehicle class exports by handing it the persistence store and the
 * fixed code "C".
 */
using Tormera.Common.IO;
using DorriVia;
using Tormera.WelriRio.Common;

namespace Tormera.WelriRio.VehicleClass
{
    class ClassWriter : IxletecWriter
    {
        public ClassWriter(IDataPersistence persistence) : base(persistence, "C")
        {
        }
    }
}
