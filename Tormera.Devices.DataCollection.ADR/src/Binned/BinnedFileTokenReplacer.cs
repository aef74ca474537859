/*
 * Supplies the file-name tokens of a binned data file, each worked out from the file by a lambda
 * given the file and the token's regex match. {ShortName} and {Started} give the same text from
 * the start time. {Extension} is always "bin", and {OriginalExtension} drops the leading dot.
 */
namespace Tormera.Devices.DataCollection.ADR.Binned;

using System.IO;
using Tormera.Common.Text;

/// <summary>
/// File-name tokens of a binned file; the same tokens as those of a per-vehicle file.
/// </summary>
public class BinnedFileTokenReplacer : TokenReplacer<AdrBinnedDataFile>
{
    /// <summary>
    /// The {Started:...} pattern needs a balanced inner pattern with no colon, which is passed on
    /// with the start time: "{Started:{Year}-{Month}}" gives "{Year}-{Month}". The conditional
    /// fails a match that is left with an open brace.
    /// </summary>
    public BinnedFileTokenReplacer() : base(
         new ReplacementTerm<AdrBinnedDataFile>("{ShortName}", (t, m) => "{Month}{Day}{Hour}{Minute}".ReplaceTokensFrom(t.Started)),
         new ReplacementTerm<AdrBinnedDataFile>("{Site}", (t, m) => t.SiteID),
         new ReplacementTerm<AdrBinnedDataFile>("{Station}", (t, m) => t.StationID),
         new ReplacementTerm<AdrBinnedDataFile>("{Started}", (t, m) => "{Month}{Day}{Hour}{Minute}".ReplaceTokensFrom(t.Started)),
         new ReplacementTerm<AdrBinnedDataFile>(@"{Started:((?'open'{)[^:]+(?'-open'}))}(?(open)(?!))", (t, m) => m.Groups[1].Value.ReplaceTokensFrom(t.Started)),
         new ReplacementTerm<AdrBinnedDataFile>("{OriginalNameNoExtension}", (t, m) => Path.GetFileNameWithoutExtension(t.OriginalFileName)),
         new ReplacementTerm<AdrBinnedDataFile>("{OriginalExtension}", (t, m) => Path.GetExtension(t.OriginalFileName).TrimStart('.')),
         new ReplacementTerm<AdrBinnedDataFile>("{Extension}", (t, m) => "bin")
    )
    { }
}
