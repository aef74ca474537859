/*
 * Persisted site problem record whose members are all virtual, so NHibernate can create the proxy
 * that the mapping class declares for it.
 */
using System;

namespace Tormera.Communications.DataModel
{
  public class SiteProblemDetail : ISiteProblemDetail
  {
    public virtual int Id { get; set; }

    public virtual int SiteId { get; set; }
    public virtual string ProblemCode { get; set; }
    public virtual SiteProblemState ProblemState { get; set; }
    public virtual string ProblemDetail { get; set; }
    public virtual string ProblemSource { get; set; }
    public virtual DateTime ProblemObservedUtc { get; set; }
    public virtual DateTime ProblemResolvedUtc { get; set; }
  }
}
