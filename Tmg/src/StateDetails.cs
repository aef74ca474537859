/*
 * A state's name, abbreviation and code, plus its counties keyed by three-digit code; the county
 * map starts empty and is filled by the state table.
 */
using System.Collections.Generic;

namespace Tmg
{
	internal class StateDetails
	{
		public readonly string Name;
		public readonly string Abbreviation;
		public readonly string StateCode;

		public StateDetails(string name, string abbreviation, string stateCode)
		{
			Name = name;
			Abbreviation = abbreviation;
			StateCode = stateCode;
			Counties = new Dictionary<string, CountyDetails>();
		}

		/// <summary>
		/// Created in the constructor and only settable privately, so it is never null.
		/// </summary>
		public IDictionary<string, CountyDetails> Counties { get; private set; }
	}
}
