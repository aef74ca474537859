/*
 * Pairs a binned heading type with its HeadingLimits block inside a keyed setup collection,
 * creating a None type and an empty limits block by default. The Limits property reads and
 * replaces the array held by that block. ToXmlElement resets the block's unit converter before
 * serialising, so limits are always saved through a NullUnitConverter.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.ComponentModel;
    using System.Linq;
    using System.Xml;
    using Tormera.Common;
    using Tormera.Common.Conversion;
    using DorriVia.Binary;
    using Tormera.Devices.DataCollection.ADR.Binned;

    /// <summary>
    /// Defines the specifics of a binned heading used when collecting Binned data
    /// </summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<HeadingSettings>))]
    public class HeadingSettings : SetupObjectCollection<HeadingDetail>, IHeadingSettings
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HeadingSettings"/> class.
        /// </summary>
        public HeadingSettings()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HeadingSettings"/> class.
        /// </summary>
        /// <param name="headingType">Type of the heading.</param>
        /// <param name="limits">The limits.</param>
        public HeadingSettings(BinnedStudyHeadingType headingType, params int[] limits)
        {
            HeadingType = headingType;
            // Each int becomes a WORDField through the plain int constructor, and the Limits
            // setter creates the limits block if needed before storing them.
            Limits = limits.Select(s => new WORDField(s)).ToArray();
        }

        /// <summary>
        /// Gets the setup object.
        /// </summary>
        /// <param name="blockId">The block id.</param>
        /// <returns>IAdrObjectBaseType.</returns>
        protected internal override IAdrObjectBlock GetSetupObject(HeadingDetail blockId)
        {
            switch (blockId)
            {
                // These are the defaults used when an entry is created: type None and a limits
                // block with no entries.
                case HeadingDetail.HeadingType: return new SetupObjectEnumeratedValue<BinnedStudyHeadingType>(BinnedStudyHeadingType.None);
                case HeadingDetail.HeadingLimits: return new HeadingLimits();
                default: return base.GetSetupObject(blockId);
            }
        }

        /// <summary>
        /// Gets or sets the type of the heading.
        /// </summary>
        /// <value>The type of the heading.</value>
        public BinnedStudyHeadingType? HeadingType
        {
            get
            {
                return (this[HeadingDetail.HeadingType] as SetupObjectEnumeratedValue<BinnedStudyHeadingType>)?.Value;
            }
            set
            {
                // A null type does not clear the stored value; it replaces the whole entry with a
                // SetupObjectNullValue.
                if (value.HasValue)
                {
                    CreateIfNotPresent(HeadingDetail.HeadingType);
                    (this[HeadingDetail.HeadingType] as SetupObjectEnumeratedValue<BinnedStudyHeadingType>).Value = value.Value;
                }
                else
                {
                    this[HeadingDetail.HeadingType] = new SetupObjectNullValue();
                }
            }
        }

        /// <summary>
        /// Gets or sets the limits.
        /// </summary>
        /// <value>The limits.</value>
        public WORDField[] Limits
        {
            get
            {
                // Returns the array held by the limits block itself, so changing an element in
                // place changes the stored limits without passing through the setter.
                return GetHeadingLimits().Limits;
            }
            set
            {
                // The block is created first, so the following lines always find a HeadingLimits
                // to read and replace.
                CreateIfNotPresent(HeadingDetail.HeadingLimits);
                // The previous array is captured before replacement, so RaiseChanged can report it
                // as the original value.
                var originalValue = GetHeadingLimits().Limits;
                GetHeadingLimits().Limits = value;
                this.RaiseChanged(originalValue);
            }
        }

        /// <summary>
        /// Gets the heading limits.
        /// </summary>
        /// <returns>HeadingLimits.</returns>
        private HeadingLimits GetHeadingLimits()
        {
            return this[HeadingDetail.HeadingLimits] as HeadingLimits;
        }

        /// <summary>
        /// Alter this instance to an XML element
        /// </summary>
        /// <param name="document">The document to create the items from.</param>
        /// <returns>a XmlElement.</returns>
        public override XmlElement ToXmlElement(XmlDocument document)
        {
            // The converter is reset only when a type is set and a limits block exists; every
            // type, including None, takes the default branch and gets a NullUnitConverter, so
            // limits are written with the Internal unit name.
            if (this.HeadingType.HasValue && this.GetHeadingLimits() != null)
            {
                switch (this.HeadingType.Value)
                {
                    default:
                        this.GetHeadingLimits().UnitConverter = new NullUnitConverter();
                        break;
                }
            }
            return base.ToXmlElement(document);
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>A <see cref="System.String" /> that represents this instance.</returns>
        public override string ToString()
        {
            // A None heading prints as None; any other heading prints its entry count and type,
            // such as 4 Channel for the default first heading.
            return HeadingType == BinnedStudyHeadingType.None ? HeadingType.ToString() : $"{Limits.Length} {HeadingType}";
        }
    }
}
