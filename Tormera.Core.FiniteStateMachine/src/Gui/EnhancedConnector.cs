using Netron.GraphLib;
using Tormera.Common;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    #region These were taken from reading the Netron source... this isn't well documented

    [Flags]
    public enum ConnectionPoints
    {
        Previous          = 1,
        PreviousRequired  = Previous * 2,
        Next              = PreviousRequired * 2,
        NextRequired      = Next * 2,
        Fail              = NextRequired * 2,
        FailRequired      = Fail * 2,

        // Other names the shapes use: the input, output and failure connectors by role or by the
        // side of the shape they sit on, and the required forms.
        Input             = Previous,
        EntryPoint        = Previous,
        Left              = Previous,
        Top               = Previous,
        Output            = Next,
        Pass              = Next,
        Right             = Next,
        Bottom            = Fail,
        PassFailExit      = Next | Fail,
        Next2             = NextRequired,
        Fail2             = FailRequired
    }

    #endregion


    public interface IEnhancedConnector : ICanValidate
    {
        bool        Valid           { get; }
        bool        Required        { get; }
        RectangleF  Rectangle       { get; }
        PointF      ConnectionPoint { get; }
        Connector   Connector       { get; }
        
        void PaintMyself( Graphics g );
    }
}
