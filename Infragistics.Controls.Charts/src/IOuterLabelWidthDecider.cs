namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A simple interface which computes a best-available label width, given the set of available label infos in context
    /// </summary>
    public interface IOuterLabelWidthDecider
    {
        double DecideWidth(Util.ObjectColumn labelinfos);
    }
}
