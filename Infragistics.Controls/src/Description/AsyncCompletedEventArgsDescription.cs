/*
 * Description for async completed event args with no properties; it derives directly from
 * Description and declares a virtual Type returning its registered name.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontHide]
    [DontObfuscate]
    public class  AsyncCompletedEventArgsDescription : Infragistics.Controls.Description.Description
    {
        public virtual string Type { get { return "AsyncCompletedEventArgs"; } }
    }

}
