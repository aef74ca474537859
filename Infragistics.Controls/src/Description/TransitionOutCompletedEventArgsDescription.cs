/*
 * Describes TransitionOutCompletedEventArgs with no settings of its own; it only reports, through
 * Type, the name its metadata class registers it under.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class TransitionOutCompletedEventArgsDescription : Description
    {
        public virtual string Type
        {
            get
            {
                return "TransitionOutCompletedEventArgs";
            }
        }
        public TransitionOutCompletedEventArgsDescription()
        {
        }
    }
}
