/*
 * Handler signature for a description reference value change, taking a sender and args.
 */
using System;
using Infragistics.Controls.Description;

namespace Infragistics.Controls.Description
{
	internal delegate void DescriptionRefValueChangedEventHandler(System.Object sender, DescriptionRefValueChangedEventArgs args);
}
