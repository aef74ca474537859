namespace Tormera.Devices.DataCollection.ADR.ADR6000
{
    /// <summary>
    /// What the device configuration template (MainCnf) is filled from when an ADR 6000
    /// configuration is made from a setup file: detectors, lanes, pivot points, the serial
    /// channels' setup and one entry per detector channel, lane and flow.
    /// </summary>
    public class ADR6000CfgMetadata
    {
        public int NumberOfDetectors { get; set; }

        public int LanesForward { get; set; }

        public int LanesReverse { get; set; }

        /// <summary>The number of lanes as two digits.</summary>
        public string LanesPadded { get; set; }

        public int[] PivotPoints { get; set; }

        public string ChannelSetupParameters { get; set; }

        public ChannelMetadata[] Channels { get; set; }

        public LaneMetadata[] Lanes { get; set; }

        public FlowMetadata[] Flows { get; set; }
    }

    /// <summary>One detector channel: the first of the two lanes it serves, and whether it serves a second.</summary>
    public class ChannelMetadata
    {
        public ChannelMetadata(int detector)
        {
            Detector = detector + 1;
            Channel = detector * 2;
        }

        /// <summary>The detector's number, from 1.</summary>
        public int Detector { get; }

        /// <summary>The first lane (from 0) the detector serves.</summary>
        public int Channel { get; }

        public bool SecondLaneUsed { get; set; }
    }

    /// <summary>One lane, numbered from 1.</summary>
    public class LaneMetadata
    {
        public int Index { get; set; }
    }

    /// <summary>One flow, numbered from 1, and the lane (from 1) it travels in.</summary>
    public class FlowMetadata
    {
        public FlowMetadata(int number, int lane)
        {
            Number = number;
            Lane = lane;
        }

        public int Number { get; }

        public int Lane { get; }
    }
}
