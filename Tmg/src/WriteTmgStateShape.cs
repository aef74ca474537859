/*
 * Designer shape for the WriteTmg state, tied to it by the shared GUID in both attributes. It
 * wraps a new WriteTmgState and passes "Filename" through its connectors. Its description names an
 * example folder for the current UTC time. Paint adds two centred lines at the bottom: the export
 * root folder and the per-period subfolder. Configuration opens a ConfigureTmg2013 dialog.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Text;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Core.FiniteStateMachine;
using Tormera.Core.FiniteStateMachine.Gui;
using Tmg.Properties;

namespace Tmg
{
    [NetronGraphShape("8F9A845E-A629-4647-AFD2-12F13F577FFD", typeof(WriteTmgStateShape), typeof(Resources))]
    internal class WriteTmgStateShape : BasicPassFailStateShape
    {
        /// <summary>
        /// Built from the global property service, not from the wrapped state's private store.
        /// </summary>
        private readonly TmgNaming _naming = new TmgNaming(ObjectFactory.TryGetInstance<IPropertyService>());

        public WriteTmgStateShape() : 
            base(Resources.ResourceManager, new WriteTmgState())
        {
            // The shape receives "Filename" from the previous state and forwards it on both the
            // success and the fail outputs.
            Previous.Connector.Receives.Add("Filename");
            Next.Connector.Sends.Add("Filename");
            Fail.Connector.Sends.Add("Filename");

            Text = string.Format(CultureInfo.CurrentCulture, 
                "Writes TMG format data for configured sites to a folder similar to {0}",
                _naming.GetExportFolder(DateTime.UtcNow));
        }

        public override void Paint(Graphics g)
        {
            ArgumentNullException.ThrowIfNull(g);
            base.Paint(g);
            using var format = new StringFormat {Alignment = StringAlignment.Center };
            // Two lines are drawn centred at X + Width/2, above the bottom edge with an 8-pixel
            // margin. With a font height of 12, the first line sits at Bottom - 32 and the second
            // at Bottom - 20.
            g.DrawString(_naming.GetExportRootFolder(), Font, TextBrush, 
                Rectangle.X + (float)Rectangle.Width / 2, Rectangle.Bottom - (Font.GetHeight(g) * 2 + 8), format);
            g.DrawString(GetFolderCreationDetail(), Font, TextBrush, 
                Rectangle.X + (float)Rectangle.Width / 2, Rectangle.Bottom - (Font.GetHeight(g) + 8), format);
        }

        private string GetFolderCreationDetail()
        {
            // The period enum's name is used as the resource key for its localized description.
            var periodDescription = Resource.ResourceManager.GetString(
                _naming.GetExportPeriod().ToString(), 
                CultureInfo.CurrentCulture);
            return string.Format(CultureInfo.CurrentCulture, Resource.CreatingSubFolderFor, periodDescription);
        }

        /// <summary>
        /// Each access creates a new configuration behaviour that wraps this shape.
        /// </summary>
        public override IConfigureStateBehavior ConfigureBehavior => new ConfigureTmg2013(this, ObjectFactory.GetInstance<IDialogService>());
    }
}
