/*
 * Stand-in for Netron GraphLib (served by no package registry), written from the callers in this
 * suite. The WinForms canvas of a graph: it creates shapes from the loaded libraries by key (also
 * when a palette entry is dropped on it), lets the user select, move and delete shapes and drag a
 * connection from one connector to another (the OnConnectionAdded listeners may refuse it), and
 * paints the background, grid, connections and shapes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Netron.GraphLib.Configuration;
using Netron.GraphLib.Interfaces;

namespace Netron.GraphLib
{
	public class GraphControl : ScrollableControl, IGraphSite
	{
		private readonly ToolTip _toolTip = new ToolTip();
		private Connector _connectingFrom;
		private PointF _connectingTo;
		private Shape _moving;
		private RectangleF _movingFrom;
		private PointF _lastMouse;
		private Shape _hovered;

		public GraphControl()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
		}

		public event ConnectionInfo OnConnectionAdded;

		public event ShapeInfo OnShapeAdded;

		public event ShapeInfo OnShapeRemoved;

		public event ShapeMoveInfo OnShapePositionChanged;

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ShapeCollection Shapes { get; } = new ShapeCollection();

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ConnectionCollection Connections { get; } = new ConnectionCollection();

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ShapeCollection SelectedShapes { get; } = new ShapeCollection();

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public GraphObjectsLibraryCollection Libraries { get; } = new GraphObjectsLibraryCollection();

		public ConnectionEnd DefaultConnectionEnd { get; set; } = ConnectionEnd.ArrowAnchor;

		public string DefaultConnectionPath { get; set; } = "Default";

		/// <summary>
		/// EnableLayout, GraphLayoutAlgorithm and AutomataPulse are only stored in this stub, which
		/// never lays the graph out, unlike Netron, which runs its automatic layout while
		/// EnableLayout is on.
		/// </summary>
		public GraphLayoutAlgorithms GraphLayoutAlgorithm { get; set; }

		public bool EnableLayout { get; set; }

		public int AutomataPulse { get; set; }

		public CanvasBackgroundType BackgroundType { get; set; }

		public Color BackgroundColor { get; set; } = SystemColors.Control;

		public string BackgroundImagePath { get; set; }

		public LinearGradientMode GradientMode { get; set; }

		public Color GradientTop { get; set; } = Color.White;

		public Color GradientBottom { get; set; } = Color.White;

		public bool DoTrack { get; set; }

		/// <summary>
		/// EnableContextMenu is only stored here and no context menu is ever shown, unlike Netron,
		/// which offers its own menu on the canvas when this is on.
		/// </summary>
		public bool EnableContextMenu { get; set; }

		public bool EnableToolTip { get; set; }

		public string FileName { get; set; }

		public int GridSize { get; set; } = 10;

		public bool ShowGrid { get; set; }

		public bool Snap { get; set; }

		public bool RestrictToCanvas { get; set; }

		public float Zoom { get; set; } = 1F;

		public void AddLibraryFromAssembly(Assembly assembly)
		{
			if (Libraries.All(l => l.Assembly != assembly))
			{
				Libraries.Add(new GraphObjectsLibrary(assembly));
			}
		}

		/// <summary>Creates the shape of the key at the location; null when no library has the key.</summary>
		public Shape AddShape(string key, PointF location)
		{
			var summary = Libraries.Find(key);
			if (summary == null)
			{
				return null;
			}

			var type = Libraries.LibraryOf(summary).Assembly.GetType(summary.ReflectionName, false, true);
			if (type == null || !(Activator.CreateInstance(type, true) is Shape shape))
			{
				return null;
			}

			shape.Rectangle = new RectangleF(location, shape.Rectangle.Size);
			shape.Site = this;
			Shapes.Add(shape);
			OnShapeAdded?.Invoke(this, shape);
			UpdateScrollArea();
			Invalidate();
			return shape;
		}

		public Connection AddConnection(Connector from, Connector to)
		{
			if (from == null || to == null)
			{
				return null;
			}

			if (!from.AllowMultipleConnections)
			{
				foreach (var old in from.Connections.ToList())
				{
					RemoveConnection(old);
				}
			}

			var connection = new Connection(from, to);
			from.Connections.Add(connection);
			to.Connections.Add(connection);
			Connections.Add(connection);
			Invalidate();
			return connection;
		}

		public void SelectAll(bool select)
		{
			SelectedShapes.Clear();
			foreach (var shape in Shapes)
			{
				shape.IsSelected = select;
				if (select)
				{
					SelectedShapes.Add(shape);
				}
			}

			Invalidate();
		}

		/// <summary>Removes the selected shapes with their connections.</summary>
		public void Delete()
		{
			foreach (var shape in SelectedShapes.ToList())
			{
				foreach (var connection in Connections.Where(c => c.From.BelongsTo == shape || c.To.BelongsTo == shape).ToList())
				{
					RemoveConnection(connection);
				}

				Shapes.Remove(shape);
				shape.Site = null;
				shape.IsSelected = false;
				OnShapeRemoved?.Invoke(this, shape);
			}

			SelectedShapes.Clear();
			UpdateScrollArea();
			Invalidate();
		}

		private void RemoveConnection(Connection connection)
		{
			connection.From.Connections.Remove(connection);
			connection.To.Connections.Remove(connection);
			Connections.Remove(connection);
		}

		private PointF ToGraph(Point point)
		{
			return new PointF((point.X - AutoScrollPosition.X) / Zoom, (point.Y - AutoScrollPosition.Y) / Zoom);
		}

		private Connector ConnectorAt(PointF point)
		{
			return Shapes.Reverse().SelectMany(s => s.Connectors).FirstOrDefault(c => c.Hit(point));
		}

		private Shape ShapeAt(PointF point)
		{
			return Shapes.Reverse().FirstOrDefault(s => s.Hit(point));
		}

		private void Select(Shape shape)
		{
			foreach (var selected in SelectedShapes)
			{
				selected.IsSelected = false;
			}

			SelectedShapes.Clear();
			if (shape != null)
			{
				shape.IsSelected = true;
				SelectedShapes.Add(shape);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Focus();
			var point = ToGraph(e.Location);
			_lastMouse = point;
			_connectingFrom = ConnectorAt(point);
			if (_connectingFrom == null)
			{
				_moving = ShapeAt(point);
				_movingFrom = _moving?.Rectangle ?? RectangleF.Empty;
				Select(_moving);
			}

			Invalidate();
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			var point = ToGraph(e.Location);
			if (_connectingFrom != null)
			{
				_connectingTo = point;
				Invalidate();
			}
			else if (_moving != null && e.Button == MouseButtons.Left)
			{
				_moving.Move(new PointF(point.X - _lastMouse.X, point.Y - _lastMouse.Y));
				Invalidate();
			}
			else if (EnableToolTip)
			{
				var shape = ShapeAt(point);
				if (shape != _hovered)
				{
					_hovered = shape;
					_toolTip.SetToolTip(this, shape?.Text ?? string.Empty);
				}
			}

			_lastMouse = point;
			base.OnMouseMove(e);
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			var point = ToGraph(e.Location);
			if (_connectingFrom != null)
			{
				var to = ConnectorAt(point);
				if (to != null && to != _connectingFrom)
				{
					TryConnect(_connectingFrom, to);
				}

				_connectingFrom = null;
			}
			else if (_moving != null)
			{
				if (Snap && GridSize > 0)
				{
					var r = _moving.Rectangle;
					_moving.Rectangle = new RectangleF((float)Math.Round(r.X / GridSize) * GridSize, (float)Math.Round(r.Y / GridSize) * GridSize, r.Width, r.Height);
				}

				OnShapePositionChanged?.Invoke(this, _moving, _movingFrom);
				_moving = null;
				UpdateScrollArea();
			}

			Invalidate();
			base.OnMouseUp(e);
		}

		/// <summary>Makes the connection the user drew unless a listener refuses it.</summary>
		private void TryConnect(Connector from, Connector to)
		{
			var args = new ConnectionEventArgs(from, to);
			var accepted = true;
			if (OnConnectionAdded != null)
			{
				foreach (ConnectionInfo listener in OnConnectionAdded.GetInvocationList())
				{
					accepted &= listener(this, args);
				}
			}

			if (accepted && !args.Cancel)
			{
				AddConnection(from, to);
			}
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				Delete();
			}

			base.OnKeyDown(e);
		}

		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			drgevent.Effect = drgevent.Data.GetDataPresent(typeof(string)) ? DragDropEffects.Copy : DragDropEffects.None;
			base.OnDragEnter(drgevent);
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			if (drgevent.Data.GetData(typeof(string)) is string key)
			{
				AddShape(key, ToGraph(PointToClient(new Point(drgevent.X, drgevent.Y))));
			}

			base.OnDragDrop(drgevent);
		}

		private void UpdateScrollArea()
		{
			if (Shapes.Count > 0)
			{
				AutoScrollMinSize = new Size((int)((Shapes.Max(s => s.Rectangle.Right) + GridSize) * Zoom), (int)((Shapes.Max(s => s.Rectangle.Bottom) + GridSize) * Zoom));
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			var g = e.Graphics;
			PaintBackground(g);
			g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
			g.ScaleTransform(Zoom, Zoom);
			g.SmoothingMode = SmoothingMode.AntiAlias;

			foreach (var connection in Connections)
			{
				connection.Paint(g, DefaultConnectionEnd);
			}

			if (_connectingFrom != null)
			{
				using var pen = new Pen(Color.Gray) { DashStyle = DashStyle.Dash };
				g.DrawLine(pen, _connectingFrom.Point, _connectingTo);
			}

			foreach (var shape in Shapes)
			{
				shape.Paint(g);
			}

			base.OnPaint(e);
		}

		private void PaintBackground(Graphics g)
		{
			if (BackgroundType == CanvasBackgroundType.Gradient && ClientSize.Width > 0 && ClientSize.Height > 0)
			{
				using var brush = new LinearGradientBrush(ClientRectangle, GradientTop, GradientBottom, GradientMode);
				g.FillRectangle(brush, ClientRectangle);
			}
			else
			{
				// An Image background is cleared to BackgroundColor in this stub and
				// BackgroundImagePath is never drawn, unlike Netron, which paints that image on
				// the canvas.
				g.Clear(BackgroundColor);
			}

			if (ShowGrid && GridSize > 0)
			{
				var step = GridSize * Zoom;
				for (var x = AutoScrollPosition.X % step; x < ClientSize.Width; x += step)
				{
					for (var y = AutoScrollPosition.Y % step; y < ClientSize.Height; y += step)
					{
						g.FillRectangle(Brushes.DarkGray, x, y, 1, 1);
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_toolTip.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
