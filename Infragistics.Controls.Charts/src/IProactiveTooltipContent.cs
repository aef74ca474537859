namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows.Controls;
    using System.Windows;

    /// <summary>
    /// Lets tooltip content be told that its data context has been updated.
    /// </summary>
    public interface IProactiveTooltipContent
    {
        void DataContextUpdated(object dataContext);
    }
}
