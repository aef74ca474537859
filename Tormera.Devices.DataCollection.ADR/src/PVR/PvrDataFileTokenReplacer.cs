/*
 * Supplies the file-name tokens of a per-vehicle data file, each worked out from the file and the
 * regex match. The tokens are the same as those of a binned file, except that {Extension} gives
 * "pvr".
 */
namespace Tormera.Devices.DataCollection.ADR.PVR;

using System.IO;
using Tormera.Common;
using Tormera.Common.Text;

public class PvrDataFileTokenReplacer : TokenReplacer<PvrDataFile>
{
    /// <summary>
    /// {ShortName} and {Started} give the same text. {Started:...} passes its balanced inner
    /// pattern with the start time, and {OriginalExtension} drops the leading dot.
    /// </summary>
    public PvrDataFileTokenReplacer() : base(
         new ReplacementTerm<PvrDataFile>("{ShortName}", (t, m) => "{Month}{Day}{Hour}{Minute}".ReplaceTokensFrom(t.Started)),
         new ReplacementTerm<PvrDataFile>("{Site}", (t, m) => t.SiteID),
         new ReplacementTerm<PvrDataFile>("{Station}", (t, m) => t.StationID),
         new ReplacementTerm<PvrDataFile>("{Started}", (t, m) => "{Month}{Day}{Hour}{Minute}".ReplaceTokensFrom(t.Started)),
         new ReplacementTerm<PvrDataFile>(@"{Started:((?'open'{)[^:]+(?'-open'}))}(?(open)(?!))", (t, m) => m.Groups[1].Value.ReplaceTokensFrom(t.Started)),
         new ReplacementTerm<PvrDataFile>("{OriginalNameNoExtension}", (t, m) => Path.GetFileNameWithoutExtension(t.OriginalFileName)),
         new ReplacementTerm<PvrDataFile>("{OriginalExtension}", (t, m) => Path.GetExtension(t.OriginalFileName).TrimStart('.')),
         new ReplacementTerm<PvrDataFile>("{Extension}", (t, m) => "pvr")
    )
    { }
}
