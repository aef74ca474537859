/*
 * Hosts a Netron graph editor for a state machine diagram. It loads shape libraries from
 * application assemblies marked with StateMachineLibraryAttribute, turns a serialized StateMachine
 * into shapes, and turns the shapes back into a StateMachine that it sends to the host service.
 * Library loading and graph event wiring happen once, in InitializeIfNeeded, which both
 * GetRemoteConfiguration and InitializeDiagramFromString call before touching the graph. The
 * Modified, LayoutModified and ConfigurationSource setters all repaint the canvas gradient through
 * SetBackgroundColor and raise their changed events only on a real change. Progress and status for
 * long steps go out through OnProgressUpdate and OnStatusUpdate.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows;
using Netron.GraphLib;
using Netron.GraphLib.UI;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Core.ExceptionHandling;
using Tormera.Core.FiniteStateMachine.InterprocessCommunication;
using Tormera.Core.FiniteStateMachine.Properties;
using log4net;

namespace Tormera.Core.FiniteStateMachine.Gui
{
    public class StateMachineGuiControl : System.Windows.Forms.UserControl, IStatusProvider, IProgressProvider
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(StateMachineGuiControl));

        /// <summary>
        /// Holds the single selected shape if it implements IStateShape, otherwise null.
        /// Double-click configures this shape, and removing it from the graph clears it.
        /// </summary>
        private IStateShape _currentShape;
        /// <summary>
        /// Set once InitializeIfNeeded has loaded the libraries and wired the graph events, so
        /// later calls skip both.
        /// </summary>
        private bool _initialized;
        /// <summary>
        /// Set before the remote fetch starts, so repeated calls to PerformDelayedInitialization
        /// fetch the configuration at most once.
        /// </summary>
        private bool _retrievedFromService;
        /// <summary>
        /// Backing fields for Modified and LayoutModified. Writing them directly would skip both
        /// the changed events and the background repaint.
        /// </summary>
        private bool _modified;
        private StateMachineConfigurationSource _configurationSource;
        private bool _layoutModified;

        private readonly IShowCustomQueryCommand _showCustomQueryCommand;

        private GraphControl graphControl;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private GraphShapesView graphShapesView1;
        private IContainer components;

        /// <summary>
        /// Shared by two paths: LoadShapeLibraries gives it the libraries' connection information,
        /// and GraphControlConnectionAdded passes it each rejected endpoint pair.
        /// </summary>
        private readonly InvalidConnectionMessageStrategy _invalidConnectionStrategy = new InvalidConnectionMessageStrategy();

        /// <summary>
        /// Only builds the child controls. No shape libraries are loaded until InitializeIfNeeded
        /// runs.
        /// </summary>
        public StateMachineGuiControl(IShowCustomQueryCommand showCustomQueryCommand)
        {
            InitializeComponent();

            _showCustomQueryCommand = showCustomQueryCommand;

            _logger.Debug("Initialized StateMachineControl");
        }

        /// <summary>
        /// A selection of zero or several shapes clears the current shape, so a following
        /// double-click does nothing.
        /// </summary>
        private void GraphControlClick(object sender, System.EventArgs e)
        {
            SetCurrentShape(graphControl.SelectedShapes.Count == 1
                                ? graphControl.SelectedShapes[0]
                                : null);
        }

        /// <summary>
        /// A shape that does not implement IStateShape is stored as null, just like no selection.
        /// </summary>
        private void SetCurrentShape(Shape shape)
        {
            _currentShape = shape as IStateShape;
        }

        private void GraphControlDoubleClick(object sender, System.EventArgs e)
        {
            if (_currentShape == null)
            {
                return;
            }

            // A missing behavior and the null-object behavior both mean the state has nothing to
            // configure, so the user gets an information box instead.
            if (_currentShape.ConfigureBehavior != null && !(_currentShape.ConfigureBehavior is NullConfigureStateBehavior))
            {
                // Starts as NotChanged, so a Configure call that throws leaves the Modified flag
                // untouched.
                ConfigureResponse configureResult = ConfigureResponse.NotChanged;

                try
                {
                    configureResult = _currentShape.ConfigureBehavior.Configure();
                }
                catch (System.Exception exception)
                {
                    _logger.Error("Unhandled error observed in configuration behavior.", exception);
                    // The exception is logged and reported without interrupting the user, and the
                    // handler still goes on to repaint.
                    SubmitToFogbugz.SilentlySubmitException(exception);
                }

                // Repaints the canvas and its children whatever the outcome, since the behavior
                // may have changed what the shape draws.
                graphControl.Invalidate(true);

                if (configureResult != ConfigureResponse.NotChanged)
                {
                    Modified = true;
                }
            }
            else
            {
                _showCustomQueryCommand.ShowMessageBox(Resources.NoCustomizablePropertiesMessage, Resources.NoCustomizablePropertiesCaption, MessageBoxButton.OK, MessageBoxImage.Information);
            }
        }

        /// <summary>
        /// Runs once, after the libraries are loaded. It replaces the designer's BothOpenArrow
        /// connection end with a single arrow and attaches the add, remove and connection handlers
        /// that track edits.
        /// </summary>
        private void InitializeNetronSettings()
        {
            graphControl.DefaultConnectionEnd = ConnectionEnd.ArrowAnchor;
            graphControl.OnConnectionAdded += new ConnectionInfo(GraphControlConnectionAdded);
            graphControl.OnShapeAdded += new ShapeInfo(GraphControlShapeAdded);
            graphControl.OnShapeRemoved += new ShapeInfo(GraphControlShapeRemoved);
            graphShapesView1.ShowAs(ShapesView.TreeList);
        }

        private void LoadShapeLibraries()
        {
            // Reports 0 of 1 before the assembly count is known, so listeners show activity
            // straight away.
            SendProgressUpdate(1, 0);
            SendStatusUpdate("Loading shape libraries.");

            // Takes the assembly list registered under the name "Application" and keeps only the
            // assemblies carrying StateMachineLibraryAttribute.
            var libraries = ObjectFactory
                .GetNamedInstance<List<Assembly>>("Application")
                .Where(a => a.GetCustomAttribute<StateMachineLibraryAttribute>() != null)
                .ToArray();

            var totalLibrariesToLoad = libraries.Length;
            SendProgressUpdate(totalLibrariesToLoad, 0);

            for (int i = 0; i < totalLibrariesToLoad; i++)
            {
                var library = libraries[i];

                _logger.DebugFormat("Loading shape library {0} ({1})", library.GetAssemblyTitle(), library.GetInformationalVersionString());

                // Each library goes to both the canvas, which creates its shapes, and the side
                // palette, which lists them.
                graphControl.AddLibraryFromAssembly(library);
                graphShapesView1.AddLibraryFromAssembly(library);

                // Progress counts finished libraries; for example, three libraries report 1/3,
                // then 2/3, then 3/3.
                SendProgressUpdate(totalLibrariesToLoad, i + 1);
            }

            SendStatusUpdate("Configuring connection information.");
            // Connection information is handed to the strategy only when more than one library is
            // loaded; with zero or one library it is left unconfigured.
            if (graphControl.Libraries.Count > 1)
            {
                _invalidConnectionStrategy.ConfigureConnectionInformation(graphControl.Libraries);
            }
        }

        /// <summary>
        /// Any added shape marks the diagram modified. It also becomes the only selection and the
        /// current shape, so a double-click right after dropping it configures it.
        /// </summary>
        private void GraphControlShapeAdded(object sender, Shape shape)
        {
            Modified = true;

            var stateShape = shape as BasicStateShape;
            if (stateShape != null)
            {
                // Only BasicStateShape instances are snapped to the grid here; other shapes keep
                // their exact drop position.
                stateShape.SnapToGrid();
            }

            graphControl.SelectedShapes.Clear();
            graphControl.SelectedShapes.Add(shape);

            SetCurrentShape(shape);
        }

        private void GraphControlShapeRemoved(object sender, Shape shape)
        {
            Modified = true;

            if (_currentShape == shape)
            {
                SetCurrentShape(null);
            }
        }

        /// <summary>
        /// The target shape decides whether a connection is valid. When the target does not belong
        /// to an IStateShape, the method returns false without calling the strategy and without
        /// setting Cancel.
        /// </summary>
        private bool GraphControlConnectionAdded(object sender, ConnectionEventArgs e)
        {
            var stateShape = e.To.BelongsTo as IStateShape;
            if (stateShape == null)
            {
                return false;
            }

            var result = stateShape.IncomingConnectionValid(e);

            if (!result)
            {
                _invalidConnectionStrategy.HandleInvalidConnection(e.From, e.To);
                // Setting Cancel tells the graph control to drop the connection after the strategy
                // has handled the rejected pair.
                e.Cancel = true;
            }

            return result;
        }

        /// <summary>
        /// Lets each state shape build its own connections against the whole graph. It is called
        /// only after both trigger and state shapes have been added.
        /// </summary>
        private void UpdateConnections()
        {
            foreach (IStateShape shape in graphControl.Shapes.OfType<IStateShape>())
            {
                shape.UpdateConnections(graphControl);
            }
        }

        public event System.EventHandler<StatusEventArgs> OnStatusUpdate;

        /// <summary>
        /// With no subscriber, the message is neither raised nor logged.
        /// </summary>
        private void SendStatusUpdate(string message)
        {
            if (OnStatusUpdate != null)
            {
                _logger.Debug(message);
                OnStatusUpdate(this, new StatusEventArgs(message, System.DateTime.Now, StatusLevel.Information));
            }
        }

        /// <summary>
        /// Progress carries no message text; the fraction is stepsSoFar out of stepsInTask, for
        /// example 2 of 4.
        /// </summary>
        private void SendProgressUpdate(int stepsInTask, int stepsSoFar)
        {
            OnProgressUpdate.Raise(this, new ProgressEventArgs(string.Empty, stepsInTask, stepsSoFar, 1));
        }

        /// <summary>
        /// Fetches the serialized machine from the host service and rebuilds the diagram from it.
        /// Any exception from the fetch or the rebuild is logged, reported as a failed status and
        /// turned into a false result instead of being thrown.
        /// </summary>
        public async Task<bool> GetRemoteConfiguration()
        {
            bool retrievedOk = false;

            InitializeIfNeeded();

            SendProgressUpdate(1, 0);
            SendStatusUpdate(Resources.AttemptingToRetrieveAutomaticProcessingConfiguration);
            // Assumes success; each failure path below overwrites it.
            string status = Resources.OperationComplete;

            try
            {
                var client = new StateMachineHostClient();

                var configuration = await client.GetCurrentConfigurationAsync();
                _logger.DebugFormat("Configuration retrieved : {0}", configuration);

                // Passing Service as the source gives the canvas the service color once the load
                // succeeds.
                retrievedOk = InitializeDiagramFromString(configuration, StateMachineConfigurationSource.Service);
                if (!retrievedOk)
                {
                    status = Resources.OperationFailed;
                }
            }
            catch (System.Exception exception)
            {
                status = Resources.OperationFailed;
                _logger.Error(exception);
            }

            SendStatusUpdate(status);
            SendProgressUpdate(1, 1);

            return retrievedOk;
        }

        private void InitializeIfNeeded()
        {
            if (!_initialized)
            {
                LoadShapeLibraries();
                InitializeNetronSettings();

                Enter -= PerformDelayedInitialization;

                _initialized = true;
            }
        }

        /// <summary>
        /// An empty string builds a new, empty StateMachine, and any other string is deserialized.
        /// If deserialization fails, the method returns false and the current diagram stays as it
        /// was. A null string throws when Length is read.
        /// </summary>
        public bool InitializeDiagramFromString(string configuration, StateMachineConfigurationSource source)
        {
            StateMachine newMachine = null;
            var result = false;

            InitializeIfNeeded();

            SendStatusUpdate("Preparing diagram for display.");

            if (configuration.Length !=0 )
            {
                try
                {
                    newMachine = NetReflectorSerializationHelper.Deserialize<StateMachine>(configuration);
                }
                catch (TormeraSerializationException exception)
                {
                    SendStatusUpdate(Resources.OperationFailed);
                    _logger.Error("Unable to instantiate machine using NetReflector.", exception);
                }
            }
            else
            {
                newMachine = new StateMachine(ObjectFactory.Container);
            }

            if (newMachine != null)
            {
                // Layout is suspended on both this control and the graph while the old shapes are
                // removed and the new ones added, so the layout runs once on resume.
                SuspendLayout();
                graphControl.SuspendLayout();

                // Selecting everything and deleting it clears the previous diagram before the new
                // one is drawn.
                graphControl.SelectAll(true);
                graphControl.Delete();

                // Triggers and states are added before connections are updated, so every shape
                // exists when connections are built.
                AddTriggerShapes(newMachine);
                AddStateShapes(newMachine);
                UpdateConnections();

                // Replaces the SpringEmbedder algorithm that InitializeComponent set.
                graphControl.GraphLayoutAlgorithm = GraphLayoutAlgorithms.KawaguchiChart;

                graphControl.ResumeLayout(true);
                ResumeLayout(true);

                LastSavedAs = newMachine.LastSavedAs;
                ConfigurationSource = source;
                // Clears both flags after the rebuild, so a freshly loaded diagram starts out
                // unmodified.
                Modified = false;
                LayoutModified = false;
                result = true;

                SendStatusUpdate(Resources.OperationComplete);
            }

            return result;
        }

        /// <summary>
        /// The foreach casts each value to IState. An InvalidCastException stops the remaining
        /// states from being added, keeps the ones already drawn, and is only logged as a warning.
        /// </summary>
        private void AddStateShapes(StateMachine machine)
        {
            if (machine.States != null)
            {
                try
                {
                    foreach (IState node in machine.States.Values)
                    {
                        AddShapeByStateGuiAttribute(node);
                    }
                }
                catch (System.InvalidCastException ex)
                {
                    _logger.Warn("Caught invalid cast exception.", ex);
                }
            }
        }

        /// <summary>
        /// OfType silently skips any trigger that is not an IStateWalkerTrigger, so such triggers
        /// get no shape.
        /// </summary>
        private void AddTriggerShapes(StateMachine machine)
        {
            if (machine.Triggers != null)
            {
                try
                {
                    foreach (var plugin in machine.Triggers.Values.OfType<IStateWalkerTrigger>())
                    {
                        AddShapeByStateGuiAttribute(plugin);
                    }
                }
                catch (System.InvalidCastException ex)
                {
                    _logger.Warn("Caught invalid cast exception.", ex);
                }
            }
        }

        /// <summary>
        /// The state type, including inherited attributes, must carry exactly one
        /// StateGUIAttribute. With none or several, no shape is added and nothing is logged.
        /// </summary>
        private void AddShapeByStateGuiAttribute(IStateBasics state)
        {
            var attributes = state.GetType().GetCustomAttributes(typeof(StateGUIAttribute), true);

            if (attributes.GetLength(0) == 1)
            {
                var attribute = attributes[0] as StateGUIAttribute;

                if (attribute != null)
                {
                    _logger.DebugFormat("Adding shape for {0}. Top = {1}, Left = {2}", state.GetType().Name, state.DisplayTop, state.DisplayLeft);

                    // The shape kind comes from the attribute's NetronShapeID, and its position
                    // from the stored DisplayLeft and DisplayTop.
                    var addedShape = graphControl.AddShape(attribute.NetronShapeID, new PointF(state.DisplayLeft, state.DisplayTop));

                    if (addedShape == null)
                    {
                        _logger.ErrorFormat("The {0} state appears not to have a valid shape associated with it.", state.GetType().Name);
                        return;
                    }

                    var newShape = addedShape as IStateShape;

                    if (newShape != null)
                    {
                        try
                        {
                            // The shape keeps the state's Id as its UID only when that Id parses
                            // as a GUID.
                            addedShape.UID = new System.Guid(state.Id);
                        }
                        catch (System.FormatException)
                        {
                            // the identifier is not a valid GUID. This means that it must have been manually created through the serialized plan
                            // in which case this is a perfectly acceptable circumstance. Ignore to maintain user provided ID.
                        }
                        // Links the shape back to its state object; GetMachineFromDiagram reads
                        // the diagram from this link.
                        newShape.StateObject = state;
                    }
                    else
                    {
                        _logger.ErrorFormat("Shape added ({0}) did not implement the IStateShape interface", addedShape.GetType());
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds a StateMachine from the shapes. Shapes that are not IStateShape are skipped,
        /// triggers go into a fresh Triggers dictionary, and all other state objects go into
        /// States, both keyed by Id. A repeated trigger Id makes Dictionary.Add throw.
        /// </summary>
        internal StateMachine GetMachineFromDiagram()
        {
            var newMachine = new StateMachine(ObjectFactory.Container) {Triggers = new Dictionary<string, IStateBasics>()};

            // The query is lazy. Any runs BeforeSave on shapes only until the first one returns
            // false, so shapes after it are not asked.
            var shapesMissingProps = graphControl.Shapes.OfType<IStateShape>().Where(stateShape => !stateShape.BeforeSave());

            if (shapesMissingProps.Any())
            {
                throw new System.ArgumentException("Diagram does not represent a valid configuration.");
            }

            foreach (Shape shape in graphControl.Shapes)
            {
                var stateShape = shape as IStateShape;

                if (stateShape == null)
                {
                    continue;
                }

                _logger.DebugFormat("Handling shape of type {0} with ID {1}", stateShape.GetType(), shape.UID);

                IStateBasics node = stateShape.StateObject;

                if (node is IStateWalkerTrigger)
                {
                    _logger.DebugFormat("Shape of type {0} is a trigger", node.GetType());
                    newMachine.Triggers.Add(node.Id, node);
                }
                else
                {
                    _logger.DebugFormat("Shape of type {0} is a regular shape", node.GetType());
                    newMachine.States.Add(node.Id, node as IState);
                }
            }

            return newMachine;
        }

        /// <summary>
        /// Stops at the first shape whose validation fails. Shapes that are not ICanValidate are
        /// ignored, so a diagram without any counts as valid.
        /// </summary>
        public bool DiagramValid()
        {
            var result = true;

            var handler = new ValidationFailureHandler(ShowValidationFailure);

            foreach (Shape shape in graphControl.Shapes)
            {
                var validate = shape as ICanValidate;

                if (validate != null)
                {
                    result = validate.PerformValidation(handler, null);

                    if (!result)
                    {
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Warnings pass silently and return true; any other severity shows a message box and
        /// returns false.
        /// </summary>
        private static bool ShowValidationFailure(object sender, IValidationFailure failure)
        {
            if (failure.Severity != FailureSeverity.Warning)
            {
                System.Windows.Forms.MessageBox.Show(failure.Message, Resources.InvalidConfiguration, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds and serializes the machine, then blocks the calling thread until the service
        /// answers. Exceptions from GetMachineFromDiagram propagate to the caller. The flags and
        /// the source change only when the service reports Success.
        /// </summary>
        public bool SetRemoteConfiguration()
        {
            var updatedOk = false;
            var machine = GetMachineFromDiagram();
            machine.LastModified = System.DateTime.UtcNow;

            var machineAsString = NetReflectorSerializationHelper.Serialize(machine);

            var client = new StateMachineHostClient();

            // Task.Run unwraps the returned task, so the continuation sees the service response
            // task itself.
            var task = Task.Run(  ()=> client.SendNewConfigurationAsync(machineAsString));

            var updateStatus = task.ContinueWith(response =>
                              {
                                  // IsCompletedSuccessfully is checked first, so a faulted or
                                  // canceled call yields false instead of throwing from Result.
                                  updatedOk = response.IsCompletedSuccessfully && response.Result.Result == ConfigurationChangeResult.Success;
                                  if (updatedOk)
                                  {
                                      _logger.Info("Automatic Processing Service accepted the updated configuration.");
                                  }
                                  else
                                  {
                                      _logger.Info("Automatic Processing Service rejected the updated configuration.");
                                  }

                                  return updatedOk;
                              });
            // Reading Result waits synchronously for the continuation above to finish.
            if (updateStatus.Result)
            {
                ConfigurationSource = StateMachineConfigurationSource.Service;
                Modified = false;
                LayoutModified = false;
            }
            return updateStatus.Result;
        }

        /// <summary>
        /// The setter repaints the background on every assignment but raises ModifiedChanged only
        /// when the value actually changes.
        /// </summary>
        [DefaultValue(false)]
        public bool Modified
        {
            get
            {
                return _modified;
            }

            internal set
            {
                var modifiedChanged = _modified != value;
                _modified = value;

                if (modifiedChanged && ModifiedChanged != null)
                {
                    ModifiedChanged.Raise(this, System.EventArgs.Empty);
                }

                SetBackgroundColor();
            }
        }

        /// <summary>
        /// Records canvas-only changes such as moved shapes; it raises LayoutModifiedChanged only
        /// on a real change and always repaints.
        /// </summary>
        [DefaultValue(false)]
        public bool LayoutModified
        {
            get
            {
                return _layoutModified;
            }

            internal set
            {
                var layoutChanged = _layoutModified != value;
                _layoutModified = value;

                if (layoutChanged)
                {
                    LayoutModifiedChanged.Raise(this, System.EventArgs.Empty);
                }

                SetBackgroundColor();
            }
        }

        /// <summary>
        /// The gradient top shows the source: pale green for Service, cornflower blue for File,
        /// burlywood otherwise. The bottom is pink when modified, orange when only the layout
        /// moved, and pale green otherwise. For example, a file-loaded diagram with one moved shape
        /// fades from cornflower blue to orange.
        /// </summary>
        private void SetBackgroundColor()
        {
            Color topColor;

            switch (_configurationSource)
            {
                case StateMachineConfigurationSource.Service:
                    topColor = Color.PaleGreen;
                    break;

                case StateMachineConfigurationSource.File:
                    topColor = Color.CornflowerBlue;
                    break;

                default:
                    topColor = Color.BurlyWood;
                    break;
            }

            graphControl.BackgroundType = CanvasBackgroundType.Gradient;
            graphControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;

            graphControl.GradientTop = topColor;

            if (_modified)
            {
                graphControl.GradientBottom = Color.LightPink;
            }
            else
            {
                graphControl.GradientBottom = _layoutModified ? Color.Orange : Color.PaleGreen;
            }
        }

        public StateMachineConfigurationSource ConfigurationSource
        {
            get
            {
                return _configurationSource;
            }

            // Raises ConfigurationSourceChanged only when the value differs, but repaints on every
            // assignment.
            set
            {
                var configurationChanged = _configurationSource != value;
                _configurationSource = value;

                if (configurationChanged)
                {
                    ConfigurationSourceChanged.Raise(this, System.EventArgs.Empty);
                }

                SetBackgroundColor();
            }
        }

        private void PerformDelayedInitialization(object sender, System.EventArgs e)
        {
            PerformDelayedInitialization();
        }

        public event System.EventHandler DelayedInitializationComplete;

        /// <summary>
        /// this initialization is delayed because retrieving the remote configuration triggers
        /// events that don't have listeners ready to deal with them yet. Invoking this lets the
        /// control perform its delayed initialization.
        /// </summary>
        internal async void PerformDelayedInitialization()
        {
            // The flag is set before the await, so a second call made during the fetch does not
            // start another one. DelayedInitializationComplete fires on every call, whether or not
            // a fetch happened.
            if (!_retrievedFromService)
            {
                _retrievedFromService = true;
                await GetRemoteConfiguration();
            }

            DelayedInitializationComplete.Raise(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Only a real change of position sets LayoutModified; a move does not set Modified.
        /// </summary>
        private void GraphControlShapePositionChanged(object sender, Shape shape, RectangleF previousLocation)
        {
            if (!shape.Rectangle.Equals(previousLocation))
            {
                LayoutModified = true;
            }
        }

        /// <summary>
        /// Copied from the loaded machine in InitializeDiagramFromString.
        /// </summary>
        public string LastSavedAs { get; internal set; }

        public event System.EventHandler ModifiedChanged;

        public event System.EventHandler LayoutModifiedChanged;

        public event System.EventHandler ConfigurationSourceChanged;

        public event System.EventHandler<ProgressEventArgs> OnProgressUpdate;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a canvas that fills the area, plus a 3-pixel splitter and a 240-pixel palette
        /// panel docked right. The canvas is added first, so WinForms docks it last into the space
        /// the right-docked controls leave. The click, double-click and position handlers are wired
        /// here, before any library is loaded.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            splitter1 = new System.Windows.Forms.Splitter();
            panel1 = new System.Windows.Forms.Panel();
            graphShapesView1 = new GraphShapesView();
            graphControl = new GraphControl();
            panel1.SuspendLayout();
            ((ISupportInitialize)graphShapesView1).BeginInit();
            SuspendLayout();

            splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            splitter1.Location = new System.Drawing.Point(493, 0);
            splitter1.Name = "splitter1";
            splitter1.Size = new System.Drawing.Size(3, 584);
            splitter1.TabIndex = 1;
            splitter1.TabStop = false;

            panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panel1.Controls.Add(graphShapesView1);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(496, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(240, 584);
            panel1.TabIndex = 2;

            graphShapesView1.Dock = System.Windows.Forms.DockStyle.Fill;
            graphShapesView1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            graphShapesView1.Location = new System.Drawing.Point(0, 0);
            graphShapesView1.Name = "graphShapesView1";
            graphShapesView1.Size = new System.Drawing.Size(236, 580);
            graphShapesView1.TabIndex = 0;
            graphShapesView1.View = System.Windows.Forms.View.LargeIcon;

            graphControl.AllowDrop = true;
            graphControl.AutomataPulse = 10;
            graphControl.AutoScroll = true;
            graphControl.BackgroundColor = System.Drawing.SystemColors.Control;
            graphControl.BackgroundImagePath = null;
            graphControl.BackgroundType = CanvasBackgroundType.FlatColor;
            graphControl.DefaultConnectionEnd = ConnectionEnd.BothOpenArrow;
            graphControl.DefaultConnectionPath = "Default";
            graphControl.Dock = System.Windows.Forms.DockStyle.Fill;
            graphControl.DoTrack = false;
            graphControl.EnableContextMenu = false;
            graphControl.EnableLayout = false;
            graphControl.EnableToolTip = true;
            graphControl.FileName = null;
            graphControl.GradientBottom = Color.White;
            graphControl.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            graphControl.GradientTop = Color.LightSteelBlue;
            graphControl.GraphLayoutAlgorithm = GraphLayoutAlgorithms.SpringEmbedder;
            graphControl.GridSize = 10;
            graphControl.Location = new System.Drawing.Point(0, 0);
            graphControl.Name = "graphControl";
            graphControl.RestrictToCanvas = false;
            graphControl.ShowGrid = true;
            graphControl.Size = new System.Drawing.Size(493, 584);
            graphControl.Snap = true;
            graphControl.TabIndex = 0;
            graphControl.Text = "graphControl";
            graphControl.Zoom = 1F;
            graphControl.OnShapePositionChanged += new ShapeMoveInfo(GraphControlShapePositionChanged);
            graphControl.DoubleClick += new System.EventHandler(GraphControlDoubleClick);
            graphControl.Click += new System.EventHandler(GraphControlClick);

            Controls.Add(graphControl);
            Controls.Add(splitter1);
            Controls.Add(panel1);
            Name = "StateMachineGuiControl";
            Size = new System.Drawing.Size(736, 584);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)graphShapesView1).EndInit();
            ResumeLayout(false);
        }
    }
}
