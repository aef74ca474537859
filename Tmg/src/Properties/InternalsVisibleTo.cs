using System.Runtime.CompilerServices;

// The TMG 2001 exports implement the export-from-binned-data interface of this assembly.
[assembly: InternalsVisibleTo("Tmg2001")]
// The export tests register the exports as the TMG registry does.
[assembly: InternalsVisibleTo("Tormera.Tests")]
