/*
 * Carries a description and a ModemState for a state-change event. Both are set once by the
 * constructor into readonly fields and exposed through get-only properties.
 */
using System;

namespace Tormera.Communications
{
	/// <summary>
	///	Provides information pertaining to changes in an ModemListener's state.
	/// </summary>
	public class ModemStateEventArgs : EventArgs
	{
        #region Construction

		public ModemStateEventArgs(string description, ModemState state)
		{
			_description =	description;
			_state = state;
		}
        #endregion

        #region Public Properties
		public string	Description
		{
			get { return _description; }
		}

		public ModemState	State
		{
			get { return _state; }
		}
        #endregion
    
		#region Private Members

		private readonly ModemState			_state;
		private readonly string				_description;

		#endregion
	}


}
