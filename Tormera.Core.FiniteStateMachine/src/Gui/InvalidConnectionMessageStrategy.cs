/*
 * Explains why a connection between two diagram shapes was refused, and builds the lookup that
 * explanation needs. ConfigureConnectionInformation runs first: it loads and creates every shape
 * in the libraries and records which shape types receive each connection key.
 * HandleInvalidConnection then asks the helper which shapes the origin connector could reach. It
 * shows either a plain refusal or a refusal that lists those targets. The dialog and helper are
 * injected through the second constructor, so either can be replaced.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    using System;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;
    using Netron.GraphLib;
    using Netron.GraphLib.Configuration;
    using Tormera.Common.Gui;

    /// <summary>
    /// Implements the mechanism for displaying information to the user when they
    /// try to connect inappropriate shapes in the state model diagram.
    /// </summary>
    public class InvalidConnectionMessageStrategy
    {
        /// <summary>
        /// One dialog instance is reused for every refusal; its buttons, caption and message are
        /// reset on each call.
        /// </summary>
        private ICustomButtonQuery dialog;
        private INetronHelper shapeHelper;

        /// <summary>
        /// Initializes a new instance of the InvalidConnectionMessageStrategy class.
        /// </summary>
        public InvalidConnectionMessageStrategy()
            : this(new Tormera.Common.Gui.CustomButtonQuery(), new NetronHelper())
        {
        }

        /// <summary>
        /// Initializes a new instance of the InvalidConnectionMessageStrategy class.
        /// </summary>
        /// <param name="messageDialog">
        /// The dialog box to use to display information.
        /// </param>
        /// <param name="shapeHelper">
        /// The helper to use to find details of shapes and connectors.
        /// </param>
        public InvalidConnectionMessageStrategy(ICustomButtonQuery messageDialog, INetronHelper shapeHelper)
        {
            // Both collaborators are stored as given; neither is checked for null.
            this.dialog = messageDialog;
            this.shapeHelper = shapeHelper;
        }

        /// <summary>
        /// Called by Netron when the connect action has a problem between the two given
        /// connectors.
        /// </summary>
        /// <param name="from">
        /// The origin of the connection attempt.
        /// </param>
        /// <param name="to">
        /// The intended target of the connection.
        /// </param>
        /// <returns>
        /// true if the connection was resolved and the error condition has been overcome;
        /// otherwise, false.
        /// </returns>
        public bool HandleInvalidConnection(Connector from, Connector to)
        {
            if (to == null)
            {
                throw new ArgumentNullException("to", Tormera.Core.FiniteStateMachine.Properties.Resources.ConnectionNullNotAllowed);
            }

            if (from == null)
            {
                throw new ArgumentNullException("from", Tormera.Core.FiniteStateMachine.Properties.Resources.ConnectionNullNotAllowed);
            }

            // This is empty when nothing has been registered for any key the origin sends, and the
            // empty case selects the shorter message.
            string acceptableTargetsText = this.shapeHelper.GetAcceptableTargets(from);
            this.dialog.SetStandardButtons(MessageBoxButtons.OK);
            this.dialog.Caption = Tormera.Core.FiniteStateMachine.Properties.Resources.CannotConnectShapes;

            // For example, if the origin sends one key and shapes named Alpha and Beta receive it,
            // the text is "Alpha, Beta" and the second message appends it after the two shape
            // names.
            if (acceptableTargetsText.Length == 0)
            {
                this.dialog.Message = string.Format(
                    CultureInfo.CurrentCulture,
                    Tormera.Core.FiniteStateMachine.Properties.Resources.CannotConnectShapesMessage,
                    this.shapeHelper.GetLocalizedShapeName(from.BelongsTo),
                    this.shapeHelper.GetLocalizedShapeName(to.BelongsTo));
            }
            else
            {
                this.dialog.Message = string.Format(
                    CultureInfo.CurrentCulture,
                    Tormera.Core.FiniteStateMachine.Properties.Resources.CannotConnectShapesAcceptableTargets,
                    this.shapeHelper.GetLocalizedShapeName(from.BelongsTo),
                    this.shapeHelper.GetLocalizedShapeName(to.BelongsTo),
                    acceptableTargetsText);
            }

            // The dialog is shown modally, and its result is ignored.
            this.dialog.ShowDialog();
            // Always returns false, because the message only explains the refusal and never makes
            // the connection valid.
            return false;
        }

        /// <summary>
        /// This method is responsible for determining the types of states and transitions
        /// indicated by each given shape within the libraries.
        /// </summary>
        /// <param name="libraries">
        /// The package of shapes for which to determine metadata.
        /// </param>
        /// <remarks>
        /// This method examines every shape within the given library to determine what
        /// type of connectors the shape constains. Connectors that send a given type of
        /// connection can only connect to shapes that receive that type of connection. A
        /// shape that receives more than one type of connection is composed of shapes from
        /// more than one library.
        /// </remarks>
        public void ConfigureConnectionInformation(GraphObjectsLibraryCollection libraries)
        {
            foreach (GraphObjectsLibrary library in libraries)
            {
                foreach (ShapeSummary summary in library.ShapeSummaries)
                {
                    // Each summary gives an assembly path and a type name; the type is created
                    // through a public parameterless constructor only so its connectors can be
                    // read.
                    Assembly assembly = Assembly.LoadFrom(summary.LibPath);
                    // The name lookup ignores case, and instances that are not a Shape are skipped
                    // without error.
                    if (assembly.CreateInstance(summary.ReflectionName, true, BindingFlags.Instance | BindingFlags.Public | BindingFlags.CreateInstance, null, Array.Empty<object>(), null, Array.Empty<object>()) is Shape shape)
                    {
                        foreach (IConnector connector in shape.Connectors)
                        {
                            foreach (string receiveKey in connector.Receives)
                            {
                                // Every receive key of every connector is registered against the
                                // shape's key and name; the helper drops repeats for the same
                                // shape.
                                this.shapeHelper.AddConnectionTarget(receiveKey, summary.Key, summary.Name);
                            }
                        } // end foreach
                    } // end if
                }
            }
        }
    }
}
