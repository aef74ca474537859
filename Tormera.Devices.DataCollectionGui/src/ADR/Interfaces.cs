/*
 * Declares two view contracts: an emulated keypad with a text display, which reports focus, key
 * presses, start and stop through events and is written back to through cursor settings and
 * per-line text, and a sensor view keyed by Id that takes sensor event records and can reset its
 * count.
 */
using System;
using System.Drawing;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.ADR;

/// <summary>
///     On PDAs, the user is able to use a hardware keypad to control the unit. However
///     on devices without this hardware components it's good to give the user some control
///     via a UI that can emulate this hardware keypad.
/// </summary>
public interface IDeviceUserInterface : IPropertyPage
{
    event EventHandler ReceivedFocus;
    event EventHandler<EventArgs<char>> KeyPressed;
    event EventHandler Start;
    event EventHandler Stop;

    Point CursorPosition { get; set; }
    LcdCursorType CursorType { get; set; }

    void UpdateDisplay();

    void ResetDisplayToOff();

    void SetLine(int lineNumber, string lineText);
}

public interface ISensorView
{
    int Id { get; set; }
    string Name { get; set; }
    bool Active { get; }

    void HandleSensorEvent(AdrSensorEventInfo info);
    void ResetHitCount();
}
