// The data-collection add-in (Tormera.Devices.DataCollectionGui) shows this add-in's command texts (e.g. the send and retrieve
// device configuration commands of its site explorer).
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tormera.Devices.DataCollectionGui")]
