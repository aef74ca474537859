/*
 * Specializes IxletecWriter for speed exports by handing it the persistence store and the fixed
 * code "D".
 */
using Tormera.Common.IO;
using DorriVia;
using Tormera.WelriRio.Common;

namespace Tormera.WelriRio.Speed
{
    class SpeedWriter : IxletecWriter
    {

        public SpeedWriter(IDataPersistence persistence) : base(persistence, "D")
        {
        }
    }
}
