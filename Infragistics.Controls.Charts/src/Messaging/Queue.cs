/*
 * A named queue of untyped items that adds no behavior of its own.
 */
using System.Collections.Generic;

namespace Infragistics.Controls.Charts.Messaging
{
	internal class Queue : Queue<object>
	{}
}
