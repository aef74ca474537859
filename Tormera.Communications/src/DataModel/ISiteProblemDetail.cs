using System;

namespace Tormera.Communications.DataModel
{
  public static class SiteProblemCode
  {
    public const string LoopOpenCircuit = "LoopOpen";
    public const string LoopShortCircuit = "LoopShort";
    public const string LoopDrift = "LoopDrift";
  }

  public interface ISiteProblemDetail
  {
    int Id { get; set; }
    int SiteId { get; set; }

    /// <summary>
    /// One of the static string fields in SiteProblemCode.
    /// Going forward, avoid anything where this is a free-form
    /// string containing user content.
    /// </summary>
    string ProblemCode { get; set; }

    /// <summary>
    /// Records whether this is a historical limitation or something that's happening now.
    /// In the case of sensors sticking together, a pair of adjacent detector loops
    /// both going open or both going short at the same time may only affect the technician's
    /// ability to establish a vehicle length (i.e. a historical limitation).
    /// This setting will cause the problem to be hidden from the user on the list panel.
    /// </summary>
    SiteProblemState ProblemState { get; set; }

    /// <summary>
    /// This column provides details about the cause of the problem.
    /// For instance, if an internal loop circuit has changed from
    /// short to open, it may indicate that there is a problem with the
    /// inductor/capacitor components that tune the loops frequency.
    /// </summary>
    string ProblemDetail { get; set; }
    string ProblemSource { get; set; }
    DateTime ProblemObservedUtc { get; set; }
    DateTime ProblemResolvedUtc { get; set; }
  }

  public enum SiteProblemState
  {
    Active,
    Resolved
  }
}
