/*
 * Builds a fixed, ordered list of five configuration steps from an ADR setup file (site ID,
 * station number, active array count, array details and the array-to-sensor ID mapping) and hands
 * them out one at a time. The constructor resolves every step up front from the file's sections.
 * It stamps each step with its position and the total so callers can report progress.
 * GetNextConfigurationStep then only advances an index until the list is exhausted.
 */
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;

using System;
using System.Collections.Generic;

namespace Tormera.Devices.DataCollection.ADR3500
{
    /// <summary>
    /// <para>
    /// Yields configuration steps about an ADR-3500 in a particular sequence. Each step is synchronous,
    /// but repeated calls to <see cref="GetNextConfigurationStep"/> will allow a caller to process the
    /// data without having to successfully complete each step before attempting it.
    /// </para>
    /// </summary>
    public class Adr3500BasicFileConfigurationWalker
    {
        /// <summary>
        /// Concrete setup file; it must be assigned before any step is built, because the step
        /// builders read it.
        /// </summary>
        private readonly ADRSetupFile file;
        readonly List<AdrConfigurationStep> basicProcessingSteps;
        /// <summary>
        /// Index of the next step to hand out; it only increases, so the walker cannot be rewound.
        /// </summary>
        int currentStep;

        public Adr3500BasicFileConfigurationWalker(IAdrSetupFile file)
        {
            // The pattern match accepts only the concrete ADRSetupFile type, so null or any other
            // IAdrSetupFile implementation ends in ArgumentNullException.
            if (file is not ADRSetupFile castedTypeFile)
                throw new ArgumentNullException(nameof(file));

            this.file = castedTypeFile;
            var steps = new[]
            {
                GetConfigurationStepFor(SetupFileBaseIdentifier.SiteDetails, SiteSetting.SiteId),
                GetConfigurationStepFor(SetupFileBaseIdentifier.SiteDetails, SiteSetting.StationNumber),
                GetConfigurationStepFor(SetupFileBaseIdentifier.ArraySettings, ArraySettingsIdentifier.ActiveArrayCount),
                GetConfigurationStepFor(SetupFileBaseIdentifier.ArraySettings, ArraySettingsIdentifier.ArrayDetails),
                GetConfigurationStepFor(SetupFileBaseIdentifier.ArraySettings, ArraySettingsIdentifier.ArraySensorIdMapping),
            };

            this.basicProcessingSteps = new List<AdrConfigurationStep>(steps);

            var stepCount = this.basicProcessingSteps.Count;
            // Progress is precomputed: with five steps the first reports 0 of 5 completed and the
            // last 4 of 5, and each step's name is taken from its object identifier.
            for (var i = 0; i < stepCount; i++)
            {
                var item = this.basicProcessingSteps[i];
                item.StepsInProcess = stepCount;
                item.StepsCompleted = i;

                item.Name = item.ObjectId.GetId();
            }
        }

        AdrConfigurationStep GetSensorMappingStepForArray<TInner>(SetupFileBaseIdentifier baseIdentifier, TInner innerSetting, int index)
            where TInner : struct, Enum
        {
            var step = new AdrConfigurationStep
            {
                SetupObject = ((ISetupObjectCollection)file[baseIdentifier])[innerSetting.ToString()],
            };

            step.ObjectId = step.Data.WithIdentifier(baseIdentifier, innerSetting, index);
            return step;
        }

        AdrConfigurationStep GetConfigurationStepFor<TInner>(SetupFileBaseIdentifier baseIdentifier, TInner innerSetting)
            where TInner : struct, Enum
        {
            // Looks up the section for baseIdentifier, treats it as a collection and indexes it by
            // the enum member's name, so SiteSetting.StationNumber looks up "StationNumber"; a
            // section that is not an ISetupObjectCollection raises InvalidCastException.
            var step = new AdrConfigurationStep
            {
                SetupObject = ((ISetupObjectCollection)file[baseIdentifier])[innerSetting.ToString()],

            };
            step.ObjectId = step.Data.WithIdentifier(baseIdentifier, innerSetting);
            return step;
        }

        public IAdrConfigurationStep GetNextConfigurationStep(IAdrConfigurationStep previousStep = null)
        {
            // Returns the next step and advances; after the fifth call every further call returns
            // null.
            if (currentStep < this.basicProcessingSteps.Count)
            {
                return this.basicProcessingSteps[currentStep++];
            }
            else return null;
        }
    }
}
