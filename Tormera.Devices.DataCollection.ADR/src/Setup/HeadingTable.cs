/*
 * Holds up to three heading entries, keyed 1 to 3, for a binned study. CreateIfNotPresent fills
 * heading 1 with a default channel heading. PerformValidation adds two study-wide rules on top of
 * the base checks. First, the product of the headings' limit counts may not exceed 4096 bins.
 * Second, once a heading of type None appears, no later heading may have another type.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.ComponentModel;

    using Tormera.Common;
    using DorriVia.Binary;
    using Tormera.Devices.DataCollection.ADR.Binned;
    using Tormera.Devices.DataCollection.ADR.Common;

    /// <summary>
    /// A list of up to 3 binned headings
    /// </summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<HeadingTable>))]
    public class HeadingTable : SetupObjectTable<HeadingSettings>
    {
        /// <summary>
        /// The number of channels for the default setting
        /// </summary>
        private const int DefaultNumberOfChannels = 4;

        /// <summary>
        /// The maximum number of bins that may be collected in a study
        /// </summary>
        private const int MaximumBinsPerStudy = 4096;

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadingTable"/> class.
        /// </summary>
        public HeadingTable()
            : base(Array.Empty<HeadingSettings>())
        {
        }

        /// <summary>
        /// Gets the name of a single table entry, such as CARS_LLDataFormat_Speed.
        /// </summary>
        /// <value>The name of the table entry.</value>
        protected internal override string TableEntryName => "Heading";

        /// <summary>
        /// Creates the if not present using the default value.
        /// </summary>
        /// <param name="id">The identifier.</param>
        public override void CreateIfNotPresent(int id)
        {
            // Keys outside 1 to 3 throw before anything is created.
            if (id > 3 || id < 1)
            {
                throw new ArgumentOutOfRangeException(nameof(id), "The heading index must be between 1 and 3 inclusive.");
            }

            base.CreateIfNotPresent(id);
            var settings = this[id];
            settings.CreateIfNotPresent(HeadingDetail.HeadingType);
            settings.CreateIfNotPresent(HeadingDetail.HeadingLimits);
            // Only heading 1 gets defaults beyond the base ones; headings 2 and 3 keep type None
            // and an empty limits block.
            if (id == 1)
            {
                settings.HeadingType = BinnedStudyHeadingType.Channel;
                // The new array starts with null entries and is filled in place through the
                // getter, which returns the same array the block holds.
                settings.Limits = new WORDField[DefaultNumberOfChannels];
                // The loop stops one short of the end, so with 4 channels the limits become 0, 1
                // and 2, and the last slot gets 65534 from ushort.MaxValue - 1.
                for (var index = 0; index < settings.Limits.Length - 1; index++)
                {
                    settings.Limits[index] = new WORDField(index);
                }
                settings.Limits[^1] = new WORDField(ushort.MaxValue - 1);
            }
        }

        /// <summary>
        /// Perform this element or all children as validation
        /// </summary>
        ///
        /// <param name="failureHandler">The action to perform when the range of the setting is not correct.</param><param name="validationContext">ValidationContext object.</param>
        /// <returns>
        /// <see langword="true"/> if element is valid, <see langword="false"/> otherwise.
        /// </returns>
        public override bool PerformValidation(ValidationFailureHandler failureHandler, IContext? validationContext)
        {
            // Base validation runs without the context, and the table-wide checks below only run
            // if it passed.
            var valid = base.PerformValidation(failureHandler, null);
            if (valid)
            {
                // The bin count is the product of the limit counts of the headings present, and it
                // stays 0 when heading 1 is absent. For example, 4 × 32 × 32 gives 4096 and
                // passes, while 4 × 33 × 32 gives 4224 and fails.
                var bins = 0;
                if (this.ContainsKey(1))
                {
                    bins = this[1].Limits.Length;
                }
                if (this.ContainsKey(2))
                {
                    bins *= this[2].Limits.Length;
                }
                if (this.ContainsKey(3))
                {
                    bins *= this[3].Limits.Length;
                }

                if (bins > MaximumBinsPerStudy)
                {
                    // The failure handler's return value becomes the validity, so the handler
                    // decides whether validation counts as passed after reporting.
                    valid = failureHandler.Invoke(this,
                        new ValidationFailure(
                            "Heading0001",
                            "Configuration exceeds the maximum number of bins for a single study.",
                            ValidationFailureSeverity.Fatal));
                }
            }

            if (valid)
            {
                // Missing keys are skipped, so a gap does not count as a None heading; entries 1
                // None, 2 absent and 3 Channel still fail.
                var foundNullHeading = false;
                for (var index = 1; index <= 3; index++)
                {
                    if (!this.ContainsKey(index))
                    {
                        continue;
                    }

                    if (foundNullHeading)
                    {
                        if (this[index].HeadingType != BinnedStudyHeadingType.None)
                        {
                            valid = failureHandler.Invoke(this,
                                new ValidationFailure(
                                    "Heading0002",
                                    "There must be no headings of a type other than none after the first heading of type none in a study.",
                                    ValidationFailureSeverity.Fatal));
                        }
                    }
                    else
                    {
                        if (this[index].HeadingType == BinnedStudyHeadingType.None)
                        {
                            foundNullHeading = true;
                        }
                    }
                }
            }
            return valid;
        }

    }
}
