/*
 * Entity for one loop board status sample at a site and zero-based slot, with eight sensor
 * frequencies and eight inductances. Each set of eight Sensor properties reads and writes one
 * fixed-size array by index, so the array is the shared state behind them. The display slot number
 * is derived by adding one to SlotNumber.
 */
using System;
using System.Linq;

namespace Tormera.Devices.DataCollection.DataModel;

public class LoopBoardStatus
{
    public virtual int Id { get; set; }
    public virtual int SiteId { get; set; }

    /// <summary>
    /// Zero based SlotNumber of the Loop. Persisted to the database and used
    /// internally by Tormera Applications.
    /// </summary>
    public virtual int SlotNumber { get; set; }

    /// <summary>
    /// Derived column used for display purposes which is one based.
    /// </summary>
    public virtual int SlotNumberForDisplay => SlotNumber + 1;

    public virtual DateTime CollectedAtUtc { get; set; }

    /// <summary>
    /// Starts as eight zeros, with Sensor1Freq to Sensor8Freq at indexes 0 to 7. It is not mapped
    /// itself, because LoopBoardStatusMap stores each Sensor property as its own column. An
    /// initializer can replace it through init, and an array shorter than eight makes the higher
    /// sensors throw IndexOutOfRangeException.
    /// </summary>
    protected internal virtual double[] Frequency { get; init; } = Enumerable.Repeat(.0, 8).ToArray();

    /// <summary>
    /// The setter writes into the array, so Sensor1Freq and Frequency[0] always agree.
    /// </summary>
    public virtual double Sensor1Freq { get => Frequency[0]; set => Frequency[0] = value; }

    public virtual double Sensor2Freq { get => Frequency[1]; set => Frequency[1] = value; }

    public virtual double Sensor3Freq { get => Frequency[2]; set => Frequency[2] = value; }

    public virtual double Sensor4Freq { get => Frequency[3]; set => Frequency[3] = value; }

    public virtual double Sensor5Freq { get => Frequency[4]; set => Frequency[4] = value; }

    public virtual double Sensor6Freq { get => Frequency[5]; set => Frequency[5] = value; }

    public virtual double Sensor7Freq { get => Frequency[6]; set => Frequency[6] = value; }

    public virtual double Sensor8Freq { get => Frequency[7]; set => Frequency[7] = value; }

    /// <summary>
    /// Uses the same layout as Frequency: eight zeros, with Sensor1Inductance to Sensor8Inductance
    /// at indexes 0 to 7, held in a separate array.
    /// </summary>
    protected internal virtual double[] Inductance { get; init; } = Enumerable.Repeat(.0, 8).ToArray();

    public virtual double Sensor1Inductance { get => Inductance[0]; set => Inductance[0] = value; }

    public virtual double Sensor2Inductance { get => Inductance[1]; set => Inductance[1] = value; }

    public virtual double Sensor3Inductance { get => Inductance[2]; set => Inductance[2] = value; }

    public virtual double Sensor4Inductance { get => Inductance[3]; set => Inductance[3] = value; }

    public virtual double Sensor5Inductance { get => Inductance[4]; set => Inductance[4] = value; }

    public virtual double Sensor6Inductance { get => Inductance[5]; set => Inductance[5] = value; }

    public virtual double Sensor7Inductance { get => Inductance[6]; set => Inductance[6] = value; }

    public virtual double Sensor8Inductance { get => Inductance[7]; set => Inductance[7] = value; }
}
