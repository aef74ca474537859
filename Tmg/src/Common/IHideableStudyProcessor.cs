/*
 * The contract a study processor is exported under when it is offered only while its feature is
 * turned on (the TMG 2022 processor, behind its experimental flag).
 */
using DataCollection.Reporting.Abstractions;

namespace Tmg.Common
{
    public interface IHideableStudyProcessor : IMultipleStudyProcessor
    {
    }
}
