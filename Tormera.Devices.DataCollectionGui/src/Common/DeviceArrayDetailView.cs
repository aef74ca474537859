using System.Windows.Forms;

namespace Tormera.Devices.DataCollectionGui.Common;
