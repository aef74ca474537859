/*
 * Produces a short name made of "D", the two-digit month and the two-digit day of DateStarted,
 * followed by a fixed sequence of 001. For example, 15 March gives "D0315001". Duplicate resolvers
 * may later replace that sequence number.
 */
using System;
using System.Globalization;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.NameHandling;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// A name handler that uses the same naming convention as PRN Resource Data Files.  
    /// This is a leaf IFileNameHandler that only provides the "MDDxxx"
    /// portion of the filename.  DD is corrispondsto the day of the month and xxx is
    /// a sequence number.  This handler provides a default of 001, and is available for
    /// derived handlers that may be capable of detecting duplicate files to increment the
    /// sequence number.
    /// </summary>
    [ReflectorType("PRNShortNameHandler")]
    public class PRNShortNameHandler : NestedNameHandlerBase, IPRNShortNameHandler
    {
        private DateTime _date;

        protected override string LocalFileName(IParameterResolver parameters)
        {
            if (parameters != null)
            {
                // When parameters is null, the date from the previous call is reused, or
                // DateTime's default on the very first call, which gives "D0101001".
                _date = Convert.ToDateTime(parameters.GetValue("DateStarted"), CultureInfo.InvariantCulture);
            }

            return String.Format(CultureInfo.InvariantCulture, "D{0,2:MM}{0,2:dd}001", _date);
        }

        public PRNShortNameHandler() : base(null) { }
    }
}
