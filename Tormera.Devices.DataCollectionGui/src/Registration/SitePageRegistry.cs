/*
 * What the site page resolves for its arrays: it asks the container for a
 * MultipleArrayDetailWpfController (with the device and the arrays' details), which gathers its
 * changes in a combined condition and takes every IArrayDetailWpfController for each array; the
 * array and direction page is the one there is, each with its own change condition.
 */
using StructureMap;
using Tormera.Common.Conditions;
using Tormera.Devices.DataCollectionGui.Controller;

namespace Tormera.Devices.DataCollectionGui.Registration;

public sealed class SitePageRegistry : Registry
{
    public SitePageRegistry()
    {
        For<MultipleArrayDetailWpfController>().Use<MultipleArrayDetailWpfController>()
            .Ctor<ICombinedCondition>().Is(c => new OrCondition());
        For<IArrayDetailWpfController>().Add<ArrayAndDirectionWpfController>()
            .Ctor<ICondition>().Is(c => new SimpleCondition(false));
    }
}
