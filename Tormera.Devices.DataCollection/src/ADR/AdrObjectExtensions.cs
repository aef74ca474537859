/*
 * Wraps an object in one to three AdrObjectId layers. The innermost identifier is applied first,
 * so the primary identifier ends up outermost and its byte comes first in encoded output, followed
 * by the secondary and then the tertiary byte.
 */
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    public static class AdrObjectExtensions
    {
        private static IAdrObject ContainedWithin<TIdentifier>(this IAdrObject objectToWrap, TIdentifier identifier)
        {
            return new AdrObjectId<TIdentifier>(identifier, objectToWrap);
        }
        public static IAdrObject WithIdentifier(this IAdrObject objectToWrap, SetupFileBaseIdentifier primaryId)
        {
            return objectToWrap.ContainedWithin(primaryId);
        }
        public static IAdrObject WithIdentifier<TSecondary>(this IAdrObject objectToWrap, SetupFileBaseIdentifier primaryId, TSecondary secondaryId)
        {
            return objectToWrap.ContainedWithin(secondaryId).ContainedWithin(primaryId);
        }
        public static IAdrObject WithIdentifier<TSecondary, TTertiary>(this IAdrObject objectToWrap, SetupFileBaseIdentifier primaryId, TSecondary secondaryId, TTertiary tertiaryId)
        {
            return objectToWrap.ContainedWithin(tertiaryId).ContainedWithin(secondaryId).ContainedWithin(primaryId);
        }
    }
}
