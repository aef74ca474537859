namespace DorriVia.Binary
{
    /// <summary>
    /// How the traffic flows of a sensor array are mapped to the channels of a study.
    /// </summary>
    public enum FlowToChannelMapping
    {
        /// <summary>Both flows of an array share one channel.</summary>
        Combined,
        /// <summary>Only the forward flow of an array has a channel.</summary>
        ForwardOnly,
        /// <summary>Each flow of an array has its own channel.</summary>
        Separated,
        /// <summary>The mapping is given explicitly and cannot be calculated.</summary>
        Custom,
        FourLaneForward,
        Flow,
        Linear,
        UniqueExitAndEntryFlows,
        Upstream,
        /// <summary>The mapping could not be recognised as one of the others.</summary>
        Unknown
    }
}
