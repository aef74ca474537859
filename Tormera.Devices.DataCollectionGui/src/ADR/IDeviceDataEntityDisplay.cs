using Common.Utilities.Graphics;
using DevExpress.XtraReports.UI;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.ADR;
