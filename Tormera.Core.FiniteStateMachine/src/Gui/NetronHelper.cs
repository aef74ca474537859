/*
 * Keeps an index from each connection key to the shape types that receive it, and turns that index
 * into readable text for messages. AddConnectionTarget fills the index, GetAcceptableTargets
 * merges the entries for every key a connector sends, and GetLocalizedShapeName gives the name
 * shown for a shape. The index only grows; nothing removes entries.
 */
namespace Tormera.Core.FiniteStateMachine.Gui
{
    using System.Collections;
    using System.Collections.Generic;
    using Netron.GraphLib;

    /// <summary>
    /// Provides outside access to certain Netron internals.
    /// </summary>
    public class NetronHelper : INetronHelper
    {
        /// <summary>
        /// Contains a dictionary of connection keys to a list of accepting shapes.
        /// </summary>
        private Dictionary<string, SortedList<string, string>> acceptingShapes = new Dictionary<string, SortedList<string, string>>();

        /// <summary>
        /// Adds an indication that a given connection type is accepted by the given shape type.
        /// </summary>
        /// <param name="connectionKey">
        /// The type of connection that is allowed.
        /// </param>
        /// <param name="shapeKey">
        /// The type of shape that responds to the given connection.
        /// </param>
        /// <param name="shapeName">
        /// The localized name of the shape that responds to the given connection.
        /// </param>
        /// <returns>
        /// true if the registration is successful; otherwise, false.
        /// </returns>
        public bool AddConnectionTarget(string connectionKey, string shapeKey, string shapeName)
        {
            SortedList<string, string> sortedList;

            // The inner list is created on the first registration for a key.
            if (this.acceptingShapes.TryGetValue(connectionKey, out SortedList<string, string> values))
            {
                sortedList = values;
            }
            else
            {
                sortedList = new SortedList<string, string>();
                this.acceptingShapes.Add(connectionKey, sortedList);
            }

            // The first name registered for a shape key wins, and later duplicates are dropped.
            if (!sortedList.ContainsKey(shapeKey))
            {
                sortedList.Add(shapeKey, shapeName);
            }

            // Always returns true, even when the entry already existed.
            return true;
        }

        /// <summary>
        /// Determines the user-visible name of the shape.
        /// </summary>
        /// <param name="shape">
        /// The shape of interest.
        /// </param>
        /// <returns>
        /// The name of the given shape.
        /// </returns>
        public string GetLocalizedShapeName(object shape)
        {
            // Falls back to the unknown-shape text for null and for any object that is not an
            // IStateShape.
            string result = Tormera.Core.FiniteStateMachine.Properties.Resources.UnknownShapeName;
            IStateShape stateShape = shape as IStateShape;
            if (stateShape != null)
            {
                result = stateShape.Name;
            }

            return result;
        }

        /// <summary>
        /// Determines the shapes that can connect to the given connector.
        /// </summary>
        /// <param name="from">
        /// The connector from which connections originate.
        /// </param>
        /// <returns>
        /// A list of shapes that can be accepted by the given connector.
        /// </returns>
        public string GetAcceptableTargets(IConnector from)
        {
            // Sends holds the connection keys this connector emits.
            ArrayList sendConnections = from.Sends;

            // Entries are merged by shape key, so a shape reachable through several keys appears
            // once; the list is ordered by shape key, not by name.
            SortedList<string, string> acceptableShapeTypes = new SortedList<string, string>();
            foreach (string connection in sendConnections)
            {
                if (this.acceptingShapes.TryGetValue(connection, out SortedList<string, string> values))
                {
                    foreach (KeyValuePair<string, string> shapeType in values)
                    {
                        if (!acceptableShapeTypes.ContainsKey(shapeType.Key))
                        {
                            acceptableShapeTypes.Add(shapeType.Key, shapeType.Value);
                        }
                    }
                }
            }

            // For example, entries a→Alpha and b→Beta give "Alpha, Beta", and no matching keys
            // give an empty string.
            string[] text = new string[acceptableShapeTypes.Count];
            acceptableShapeTypes.Values.CopyTo(text, 0);
            return string.Join(", ", text);
        }
    }
}
