/*
 * A speed writer is a Tmg2001Writer built with record type "D".
 */
using DorriVia;
using Tormera.Tmg2001.Common;

namespace Tormera.Tmg2001.Speed
{
    internal class SpeedWriter : Tmg2001Writer
    {
        public SpeedWriter(IDataPersistence persistence)
            : base(persistence, "D")
        {
        }
    }
}
