/*
 * Fills location placeholders in text: state and county names are inserted trimmed, while the
 * state code, state abbreviation and county code are looked up from those names.
 */
using Tormera.Common;
using Tormera.Common.Text;

namespace Tmg.Common
{
    class TmgLocationTokenReplacer : TokenReplacer<ILocation>
    {
        public TmgLocationTokenReplacer()
            : base(
                new ReplacementTerm<ILocation>("{State}", (t, _) => t.State.Trim()),
                new ReplacementTerm<ILocation>("{StateCode}", (t, _) => GetStateCode(t)),
                new ReplacementTerm<ILocation>("{ShortState}", (t, _) => GetStateAbbreviation(t)),
                new ReplacementTerm<ILocation>("{County}", (t, _) => t.County.Trim()),
                new ReplacementTerm<ILocation>("{CountyCode}", (t, _) => GetCountyCode(t))
                )
        {
        }

        static string GetStateAbbreviation(ILocation location)
        {
            return TmgLookup.GetStateAbbreviation(location.State);
        }

        static string GetCountyCode(ILocation location)
        {
            // The county code needs the state as well as the county name.
            return TmgLookup.GetFipsCountyCode(location.State, location.County);
        }

        static string GetStateCode(ILocation location)
        {
            return TmgLookup.GetFipsStateCode(location.State);
        }
    }
}
