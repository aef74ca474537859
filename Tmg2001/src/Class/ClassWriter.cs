/*
 * Writer that stamps each output line with record type "C" through Tmg2001Writer.
 */
using DorriVia;
using Tormera.Tmg2001.Common;

namespace Tormera.Tmg2001.Class
{
    internal class ClassWriter : Tmg2001Writer
    {
        public ClassWriter(IDataPersistence persistence)
            : base(persistence, "C")
        {}
    }
}
