/*
 * Wraps a native grid container. Row and column definitions, placement of children in cells, and a
 * few grid-level settings go either to the grid bridge or to the shared built-in property store,
 * and every call is tagged with this grid's MethodTarget. Definitions are addressed by index and
 * nothing is cached here, so the counts are whatever the bridge reports when they are read. The
 * Clicked property holds one handler and keeps its registration with the built-in event in step
 * with that handler.
 */
using System;

namespace Infragistics
{
    internal class NativeUIGrid : NativeUIContainer
    {

        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Grid;
            }
        }

        /// <summary>
        /// Asked of the bridge on every read: after two AddRowDefinition calls, for example, the
        /// value is whatever the bridge now holds, not a local tally.
        /// </summary>
        public int RowDefinitionsCount
        {
            get
            {
                return GridBridge.GetRowDefinitionsCount(this.MethodTarget);
            }
        }
        public int ColumnDefinitionsCount
        {
            get
            {
                return GridBridge.GetColumnDefinitionsCount(this.MethodTarget);
            }
        }

        public INativeUIGridBridge GridBridge
        {
            get
            {
                return (INativeUIGridBridge)this.Bridge;
            }
        }

        /// <summary>
        /// Unboxes the stored value directly with no default, so a value must have been stored
        /// before this is read.
        /// </summary>
        public NativeUIBoxSizing BoxSizing
        {
            get
            {
                return (NativeUIBoxSizing)GetBuiltInValue(NativeUIBuiltInProperties.BoxSizing);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.BoxSizing, value);
            }
        }

        public bool IsFocusable
        {
            get
            {
                return (bool)GetBuiltInValue(NativeUIBuiltInProperties.IsFocusable);
            }
            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IsFocusable, value);
            }
        }

        internal void AddRowDefinition(int index, NativeUIGridHeightType heightType, double height)
        {
            GridBridge.AddRowDefinition(this.MethodTarget, index, heightType, height);
        }

        internal void UpdateRowDefinition(int index, NativeUIGridHeightType heightType, double height)
        {
            GridBridge.UpdateRowDefinition(this.MethodTarget, index, heightType, height);
        }

        internal void AddColumnDefinition(int index, NativeUIGridWidthType widthType, double width)
        {
            GridBridge.AddColumnDefinition(this.MethodTarget, index, widthType, width);
        }

        /// <summary>
        /// The overload that takes minWidth goes to the bridge's WithMin method; the three-argument
        /// form sends no minimum at all.
        /// </summary>
        internal void AddColumnDefinition(int index, NativeUIGridWidthType widthType, double width, double minWidth)
        {
            GridBridge.AddColumnDefinitionWithMin(this.MethodTarget, index, widthType, width, minWidth);
        }

        internal void UpdateColumnDefinition(int index, NativeUIGridWidthType widthType, double width)
        {
            GridBridge.UpdateColumnDefinition(this.MethodTarget, index, widthType, width);
        }

        internal void InsertColumnDefinition(int index, NativeUIGridWidthType widthType, double width)
        {
            GridBridge.InsertColumnDefinition(this.MethodTarget, index, widthType, width);
        }

        internal void InsertColumnDefinition(int index, NativeUIGridWidthType widthType, double width, double minWidth)
        {
            GridBridge.InsertColumnDefinitionWithMin(this.MethodTarget, index, widthType, width, minWidth);
        }

        /// <summary>
        /// The child itself is passed, and the grid's own MethodTarget tells the bridge which grid
        /// the row setting belongs to.
        /// </summary>
        internal void SetRow(NativeUIComponent currEle, int row)
        {
            GridBridge.SetRow(this.MethodTarget, currEle, row);
        }

        internal void SetColumn(NativeUIComponent currEle, int col)
        {
            GridBridge.SetColumn(this.MethodTarget, currEle, col);
        }
        internal int GetRow(NativeUIComponent child)
        {
            return GridBridge.GetRow(this.MethodTarget, child);
        }
        internal int GetColumn(NativeUIComponent child)
        {
            return GridBridge.GetColumn(this.MethodTarget, child);
        }

        internal void RemoveRowDefinition(int index)
        {
            GridBridge.RemoveRowDefinition(this.MethodTarget, index);
        }

        internal void RemoveColumnDefinition(int index)
        {
            GridBridge.RemoveColumnDefinition(this.MethodTarget, index);
        }

        private NativeUIClickedEventHandler _clicked;
        /// <summary>
        /// Assigning a handler swaps its registration. Setting A and then B removes A from the
        /// Clicked built-in event and adds B. Setting the same delegate again does nothing, so it
        /// is never registered twice. Setting null only removes the old handler.
        /// </summary>
        public NativeUIClickedEventHandler Clicked
        {
            get
            {
                return _clicked;
            }
            set
            {
                NativeUIClickedEventHandler oldValue = _clicked;
                _clicked = value;
                if (_clicked != oldValue)
                {
                    if (oldValue != null)
                        RemoveBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, oldValue);
                    if (_clicked != null)
                        AddBuiltInEventHandler(NativeUIBuiltInEvents.Clicked, _clicked);
                }
            }
        }

    }
}
