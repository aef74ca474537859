/*
 * The diagram shape for the WriteTmg2022 step. It creates the step and passes the Filename value
 * from its entry to both exits. It draws the target folder and output format under the shape's
 * text and opens the configuration dialog when the shape is configured.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Resources;
using Netron.GraphLib;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Core.FiniteStateMachine.Gui;
using Tmg.Properties;
using Tmg.ViewModel;

namespace Tmg.StateMachine
{
    [NetronGraphShape(NetronShapeId, typeof(WriteTmg2022StateShape), typeof(Resources))]
    internal class WriteTmg2022StateShape : BasicPassFailStateShape
    {
        public const string NetronShapeId = "f84649d5-f98e-4112-a22a-d2b80dab6119";

        public WriteTmg2022StateShape()
            : base(Resources.ResourceManager, new WriteTmg2022State(), null, ConnectionPoints.EntryPoint | ConnectionPoints.PassFailExit)
        {
            // Filename is received at the entry and sent on both the pass and the fail exit, so
            // later steps get it either way.
            Previous.Connector.Receives.Add("Filename");
            Next.Connector.Sends.Add("Filename");
            Fail.Connector.Sends.Add("Filename");
            var state = StateObjectAs<WriteTmg2022State>();

            // The text is set once with the folder at construction, while Paint draws the current
            // folder every time.
            Text = string.Format(CultureInfo.CurrentCulture, "Writes TMG 2022 format data for configured sites to {0}", state.Folder);
        }

        public override void Paint(Graphics g)
        {
            ArgumentNullException.ThrowIfNull(g);
            base.Paint(g);
            var state = StateObjectAs<WriteTmg2022State>();
            using var format = new StringFormat { Alignment = StringAlignment.Center };
            // The folder goes two lines above the bottom and the format one line above, with 8
            // pixels of padding. With a 12-pixel font they are drawn at Bottom - 32 and Bottom -
            // 20.
            g.DrawString(
                state.Options.Folder,
                Font,
                TextBrush,
                Rectangle.X + (Rectangle.Width / 2),
                Rectangle.Bottom - ((Font.GetHeight(g) * 2) + 8),
                format);
            g.DrawString(
                LocalizedStringFor(state.Options.OutputFormat),
                Font,
                TextBrush,
                Rectangle.X + (Rectangle.Width / 2),
                Rectangle.Bottom - (Font.GetHeight(g) + 8),
                format);
        }

        static string LocalizedStringFor<TEnum>(TEnum value) where TEnum : Enum
        {
            // The key is the enum type name and value, such as
            // "Tmg2022OutputFormat_PipeDelimited". The key itself is shown when no resource
            // matches.
            var key = FormattableString.Invariant($"{typeof(TEnum).Name}_{value}");
            return Resources.ResourceManager.GetString(key, CultureInfo.CurrentCulture) ?? key;
        }

        /// <summary>
        /// Each read builds a new configure behavior bound to this shape and its step.
        /// </summary>
        public override IConfigureStateBehavior ConfigureBehavior =>
            new ConfigureWriteTmg2022State(this, ObjectFactory.GetInstance<IDialogService>());
    }
}
