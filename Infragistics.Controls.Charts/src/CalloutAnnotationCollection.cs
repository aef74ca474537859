/*
 * Holds callout annotations and raises CollectionResetting just before the items are cleared, so
 * listeners can still reach every item being removed; the Reset notification that
 * ObservableCollection raises after a clear carries no old items.
 */
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a collection of <see cref="CalloutAnnotation"/> instances.
    /// </summary>
    [Widget]
    [WidgetModule("Chart")]
    [WidgetTypeName("IgCoreChartModule", "Microsoft.AspNetCore.Components")]
    [WidgetTypeName("IgBlazorChartModule", "Blazor")]
    [WidgetTypeName("igCoreChart", "ReactJS")]
    [WidgetTypeName("IgChart", "WPF")]
    [WidgetTypeName("XamChart", "WebComponents")]
    [WidgetTypeName("igCoreChart", "Angular")]
    [WidgetItemType("CalloutAnnotation", InsertMethod = "Collection", WrapInList = false)]
    [DontObfuscate]
    public class CalloutAnnotationCollection : ObservableCollection<CalloutAnnotation>
    {
        #region Events

        /// <summary>
        /// Occurs when the associated series or axis will clear all items.
        /// </summary>
        public event EventHandler<EventArgs> CollectionResetting;

        #endregion // Events

        #region Base Overrides

        #region ClearItems

        /// <summary>
        /// Called by Clear; the event is raised with null arguments while the items are still
        /// present, and only then does the base class clear them and raise its Reset notification.
        /// </summary>
        protected override void ClearItems()
        {
            if (this.CollectionResetting != null)
            {
                this.CollectionResetting(this, null);
            }

            base.ClearItems();
        }

        #endregion // ClearItems

        #endregion // Base Overrides
    }
}
