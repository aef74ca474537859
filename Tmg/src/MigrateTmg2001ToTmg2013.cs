/*
 * Rewrites every station's functional classification code through a fixed table. Old two-digit
 * codes map to new codes, and codes already in the new form map to themselves, so running the step
 * again changes nothing.
 */
using System.Collections.Generic;
using NHibernate;
using Tormera.Common.Data;
using Tormera.Core;
using Tmg;

namespace Tmg
{
	public class MigrateTmg2001ToTmg2013 : IDataMigration
	{
		/// <summary>
		/// For example, "02" becomes "3R" and "3R" stays "3R"; codes absent from the table, such as
		/// "03", are not listed.
		/// </summary>
		private static readonly Dictionary<string, string> Lookup = new Dictionary<string, string>
																	{
																		{"01", "1R"},
																		{"02", "3R"},
																		{"06", "4R"},
																		{"07", "5R"},
																		{"08", "6R"},
																		{"09", "7R"},
																		{"11", "1U"},
																		{"12", "2U"},
																		{"14", "3U"},
																		{"16", "4U"},
																		{"17", "5U"},
																		{"1R", "1R"},
																		{"2R", "2R"},
																		{"3R", "3R"},
																		{"4R", "4R"},
																		{"5R", "5R"},
																		{"6R", "6R"},
																		{"7R", "7R"},
																		{"1U", "1U"},
																		{"2U", "2U"},
																		{"3U", "3U"},
																		{"4U", "4U"},
																		{"5U", "5U"},
																		{"6U", "6U"},
																		{"7U", "7U"},
																	};

		public int StepNumber => 1;

		public void Process(ISession session, IDataMigrationContext migrationContext)
		{
			var stations = session.CreateQuery("FROM TmgStationDetails").List<TmgStationDetails>();
			foreach (var station in stations)
			{
				if (station.FunctionalClassificationCode != null)
				{
					// A code missing from the table gets two spaces from the fallback, the same
					// blank value that a null code gets below.
					station.FunctionalClassificationCode = Lookup.GetValueOrDefault(station.FunctionalClassificationCode, () => "  ");
				}
				else
				{
					station.FunctionalClassificationCode = "  ";
				}
				// Every station is updated, even when its code is unchanged.
				session.Update(station);
			}
		}
	}
}
