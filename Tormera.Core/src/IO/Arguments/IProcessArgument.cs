namespace Tormera.Core.IO.Arguments
{
    /// <summary>
    /// One argument of a command line.
    /// </summary>
    public interface IProcessArgument
    {
        string Render();
    }
}
