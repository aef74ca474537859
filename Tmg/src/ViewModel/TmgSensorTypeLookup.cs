/*
 * Fills the lookup with twenty-three sensor type choices, each resource text paired with a
 * one-letter code. Every instance holds the same list in the order written.
 */
using System.Collections.Generic;
using Tmg.Properties;

namespace Tmg.ViewModel;

public class TmgSensorTypeLookup : Lookup<string>
{
    public TmgSensorTypeLookup()
    {
        // None comes first with code N, ahead of the alphabetical run that starts at A. That run
        // skips J, O and Y and ends with Other as Z, so an entry's code can't be worked out from
        // its position or from the alphabet.
        Items = new List<ILookupItem<string>>
        {
            new StringLookupItem(Resources.None, "N"),
            new StringLookupItem(Resources.Automatic_vehicle_identification, "A"),
            new StringLookupItem(Resources.Bending_plate, "B"),
            new StringLookupItem(Resources.Capacitance_strip, "C"),
            new StringLookupItem(Resources.Capacitance_mat_pad, "D"),
            new StringLookupItem(Resources.Load_Cells, "E"),
            new StringLookupItem(Resources.Fiber_optic, "F"),
            new StringLookupItem(Resources.Strain_gauge_on_bridge_beam, "G"),
            new StringLookupItem(Resources.Human_observation, "H"),
            new StringLookupItem(Resources.Infrared, "I"),
            new StringLookupItem(Resources.Laser_lidar, "K"),
            new StringLookupItem(Resources.Inductance_loop, "L"),
            new StringLookupItem(Resources.Magnetometer, "M"),
            new StringLookupItem(Resources.Piezoelectric, "P"),
            new StringLookupItem(Resources.Quartz_piezoelectric, "Q"),
            new StringLookupItem(Resources.Road_tube, "R"),
            new StringLookupItem(Resources.Sonic_acoustic, "S"),
            new StringLookupItem(Resources.Tape_switch, "T"),
            new StringLookupItem(Resources.Ultrasonic, "U"),
            new StringLookupItem(Resources.Video_image, "V"),
            new StringLookupItem(Resources.Microwave_radar, "W"),
            new StringLookupItem(Resources.Radio_wave_radar, "X"),
            new StringLookupItem(Resources.Other, "Z")
        };
    }
}
