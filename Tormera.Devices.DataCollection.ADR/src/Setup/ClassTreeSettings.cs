/*
 * Holds class tree setup values keyed by ClassTreeSettingsIdentifier: the tree name, the default
 * unclassified class, the node tree itself and further numeric and text limits. Typed properties
 * wrap the stored blocks and store a null block when given null or, for the name, empty text.
 * GetSetupObject supplies the defaults, including 15 as the default unclassified class.
 */
using System;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ClassTreeSettings : SetupObjectCollection<ClassTreeSettingsIdentifier>
    {
        private const int MaximumTreeNameLength = 8;
        private const int MaximumNumberOfClasses = 64;
        private const int DefaultUnclassifiedClass = 15;

        public short? DefaultUnclassifiedVehicle
        {
            // Returns null when the stored block is not numeric, such as after null was assigned;
            // Convert.ToInt16 throws if the stored number does not fit a short.
            get => this[ClassTreeSettingsIdentifier.DefaultUnclassifiedVehicle] is SetupObjectNumericValue numericValue ? Convert.ToInt16(numericValue.Value) : default(short?);
            set
            {
                if (value != null)
                {
                    // Each assignment replaces the block with a new numeric block created with
                    // MaximumNumberOfClasses.
                    this[ClassTreeSettingsIdentifier.DefaultUnclassifiedVehicle] = new SetupObjectNumericValue(MaximumNumberOfClasses) { Value = value.Value };
                }
                else
                {
                    this[ClassTreeSettingsIdentifier.DefaultUnclassifiedVehicle] = new SetupObjectNullValue();
                }
            }
        }

        public string TreeName
        {
            // Any block other than a string block, including the null block, reads as null.
            get => this[ClassTreeSettingsIdentifier.TreeName] is SetupObjectStringValue item ? item.Text : null;
            set
            {
                // Empty text is stored the same way as null, so it reads back as null.
                if (!string.IsNullOrEmpty(value))
                {
                    // The new block is created with MaximumTreeNameLength, which is 8.
                    this[ClassTreeSettingsIdentifier.TreeName] = new SetupObjectStringValue(value, MaximumTreeNameLength);
                }
                else
                {
                    this[ClassTreeSettingsIdentifier.TreeName] = new SetupObjectNullValue();
                }
            }
        }

        /// <summary>
        /// Null if the ClassTree block is not a ClassTreeNodes.
        /// </summary>
        public ClassTreeNodes Nodes => this[ClassTreeSettingsIdentifier.ClassTree] as ClassTreeNodes;

        protected internal override IAdrObjectBlock GetSetupObject(ClassTreeSettingsIdentifier blockId)
        {
            // ClassTree starts as 768 reset nodes, and DefaultUnclassifiedVehicle starts at
            // DefaultUnclassifiedClass. The description block is created with 20 and
            // MaximumNumberOfAxles with 25; unlisted identifiers go to the base.
            return blockId switch
            {
                ClassTreeSettingsIdentifier.ClassTree => new ClassTreeNodes(),
                ClassTreeSettingsIdentifier.TreeName => new SetupObjectStringValue(MaximumTreeNameLength),
                ClassTreeSettingsIdentifier.NumberOfClassBins => new SetupObjectNumericValue(MaximumNumberOfClasses),
                ClassTreeSettingsIdentifier.DefaultUnclassifiedVehicle => new SetupObjectNumericValue(MaximumNumberOfClasses) { Value = DefaultUnclassifiedClass },
                ClassTreeSettingsIdentifier.ClassTreeDescription => new SetupObjectStringValue(20),
                ClassTreeSettingsIdentifier.AxleGroupLimit => new SetupObjectNumericValue(),
                ClassTreeSettingsIdentifier.MaximumNumberOfAxles => new SetupObjectNumericValue(25),
                _ => base.GetSetupObject(blockId)
            };
        }
    }
}
