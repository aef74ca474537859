using Tmg;

namespace Tormera.WelriRio
{
    /// <summary>An export written in the Ixletec fixed-width record format.</summary>
    public interface IIxletecExport : ITmgExport
    {
    }
}
