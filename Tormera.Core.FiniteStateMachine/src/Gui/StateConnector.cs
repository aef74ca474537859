/*
 * A connector of a state shape: the Netron connector the graph connects, where it sits on the
 * shape (input on the left, pass on the right, fail at the bottom), and whether the plan needs it
 * connected.
 */
using System.Drawing;
using System.Globalization;
using Netron.GraphLib;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine.Properties;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public class StateConnector : IEnhancedConnector
    {
        /// <summary>
        /// Picks which edge midpoint ConnectionPoint uses; any value other than Left or Right falls
        /// through to the bottom edge.
        /// </summary>
        public enum Side
        {
            Left,
            Right,
            Bottom,
        }

        /// <summary>
        /// Half the side of the square marker, so Rectangle is an 8 by 8 square centred on
        /// ConnectionPoint.
        /// </summary>
        private const float HalfSize = 4F;

        private readonly BasicStateShape _owner;
        private readonly Side _side;

        public StateConnector(BasicStateShape owner, string name, Side side, bool required, bool allowMultipleConnections)
        {
            _owner = owner;
            _side = side;
            Required = required;
            Connector = new Connector(owner, name, allowMultipleConnections);
        }

        /// <summary>
        /// An optional connector is always valid, and a required one is valid once it has at least
        /// one connection; PaintMyself and PerformValidation both read this.
        /// </summary>
        public bool Valid => !Required || Connector.Connections.Count > 0;

        public bool Required { get; }

        public Connector Connector { get; }

        /// <summary>
        /// Recomputed from the owner's current rectangle on each read, so the point follows the
        /// shape as it moves or resizes. For a shape at (10, 20) sized 100 by 40, Left gives (10,
        /// 40), Right gives (110, 40) and Bottom gives (60, 60).
        /// </summary>
        public PointF ConnectionPoint
        {
            get
            {
                var r = _owner.Rectangle;
                switch (_side)
                {
                    case Side.Left:
                        return new PointF(r.Left, r.Top + (r.Height / 2));
                    case Side.Right:
                        return new PointF(r.Right, r.Top + (r.Height / 2));
                    default:
                        return new PointF(r.Left + (r.Width / 2), r.Bottom);
                }
            }
        }

        public RectangleF Rectangle
        {
            get
            {
                var p = ConnectionPoint;
                // A connection point of (10, 40) gives the rectangle (6, 36, 8, 8).
                return new RectangleF(p.X - HalfSize, p.Y - HalfSize, 2 * HalfSize, 2 * HalfSize);
            }
        }

        public void PaintMyself(Graphics g)
        {
            var r = Rectangle;
            // Green when valid, red when a required connection is missing; the label goes to the
            // right of the marker, level with its bottom edge.
            g.FillRectangle(Valid ? Brushes.SeaGreen : Brushes.IndianRed, r);
            g.DrawRectangle(Pens.Black, r.X, r.Y, r.Width, r.Height);
            if (!string.IsNullOrEmpty(Connector.Text))
            {
                g.DrawString(Connector.Text, _owner.Font, _owner.TextBrush, r.Right + 2, r.Bottom);
            }
        }

        /// <summary>
        /// Returns true without calling the handler when valid; otherwise returns whatever the
        /// handler returns for an error-severity failure keyed by the connector's name.
        /// </summary>
        public bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
        {
            if (Valid)
            {
                return true;
            }

            var message = string.Format(CultureInfo.CurrentCulture, Resources.ConnectionRequired, _owner.Name, Connector.Name);
            return failureHandler(_owner, new ValidationFailure(Connector.Name, message, ValidationFailureSeverity.Error));
        }
    }
}
