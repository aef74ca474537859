/*
 * Names the context keys used by the file states; each key's text equals its constant's name, so
 * File is "File". Only File is public.
 */
using System.IO;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using DorriVia;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Core.FiniteStateMachine.States
{
    public static class StandardFileContext
    {
        internal const string BinnedData = nameof(BinnedData);
        public const string File = nameof(File);
        internal const string Site = nameof(Site);
        internal const string Metadata = nameof(Metadata);
    }
}
