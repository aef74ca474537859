/*
 * A heading controller supplies a WinForms control and its WORDField limits, and raises
 * LimitChanged to signal a change.
 */
using System;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Common.Gui.WinFormsControls;
using DorriVia.Binary;
using Tormera.Devices.DataCollectionGui.ADR;
using EventArgs=System.EventArgs;

namespace Tormera.Devices.DataCollectionGui.Common;

/// <summary>
/// Interface to be satisfied by all "heading" controllers
/// </summary>
internal interface IHeadingController
{
    Control View { get; }
    WORDField[] Limits { get; }

    event EventHandler LimitChanged;
}
