using System.Collections.Generic;
using System.Globalization;
using DataCollection.Reporting.Abstractions.Properties;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Summary information about a <see cref="PvrDataFile"/> or a subset of the Vehicles in a PVR file.
    /// </summary>
    /// <seealso cref="IStudySummary" />
    public class PvrStudySummary : IStudySummary
    {
        private const PvrVehicleDetailFlags LengthFlags = PvrVehicleDetailFlags.Length | PvrVehicleDetailFlags.Length2 | PvrVehicleDetailFlags.Length3;
        private const PvrVehicleDetailFlags WeightFlags = PvrVehicleDetailFlags.Weight1 | PvrVehicleDetailFlags.Weight2;

        /// <summary>
        /// Initializes a new instance of the <see cref="PvrStudySummary" /> class.
        /// </summary>
        /// <param name="importedStudyId">The imported study id.</param>
        /// <param name="fields">The file detail flags for this file.</param>
        /// <param name="originalFileName">Original name of the file.</param>
        public PvrStudySummary(int importedStudyId, PvrVehicleDetailFlags fields, string originalFileName)
        {
            ImportedStudyId = importedStudyId;
            DetailFlags = fields;
            SourceFile = originalFileName;
        }

        /// <summary>
        /// Gets the remaining details regarding the study.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        public string Description
        {
            get
            {
                var descriptionFields = new List<string>();
                if((DetailFlags & PvrVehicleDetailFlags.ClassID) == PvrVehicleDetailFlags.ClassID)
                    descriptionFields.Add(Resources.PvrStudySummary_Description_Class);
                if((DetailFlags & PvrVehicleDetailFlags.Speed) == PvrVehicleDetailFlags.Speed)
                    descriptionFields.Add(Resources.PvrStudySummary_Description_Speed);
                if((DetailFlags & LengthFlags) != PvrVehicleDetailFlags.None)
                    descriptionFields.Add(Resources.PvrStudySummary_Description_Length);
                if((DetailFlags & PvrVehicleDetailFlags.Gap) == PvrVehicleDetailFlags.Gap)
                    descriptionFields.Add(Resources.PvrStudySummary_Description_Gap);
                if((DetailFlags & PvrVehicleDetailFlags.Headway) == PvrVehicleDetailFlags.Headway)
                    descriptionFields.Add(Resources.PvrStudySummary_Description_Headway);
                if((DetailFlags & WeightFlags) != PvrVehicleDetailFlags.None)
                    descriptionFields.Add(Resources.PvrStudySummary_Description_Weight);
                return string.Format(CultureInfo.CurrentCulture, Resources.PvrStudySummary_Description_Format, string.Join(", ", descriptionFields));
            }
        }

        /// <summary>
        /// Gets the StudyType indicating this is an PVR study.
        /// </summary>
        /// <value>
        /// The type of the study. It should return a <see cref="StudyType.PVR"/>.
        /// </value>
        public StudyType StudyType => StudyType.PVR;

        /// <summary>
        /// Gets the Index of the study in a collection of PVR data files if there are multiple PVR files in a collection.
        /// </summary>
        /// <value>
        /// The index of the study.
        /// </value>
        /// <remarks>StudyIndex is currently always null for a PvrFile.</remarks>
        public int? StudyIndex => null;

        /// <summary>
        /// Gets the name of the source file.
        /// </summary>
        /// <value>
        /// Indicates the file the PVR file was generated from.
        /// </value>
        public string SourceFile { get; }

        /// <summary>
        /// Identifies the Imported Study Identifier of the PVR file in the Studio database.
        /// </summary>
        /// <value>
        /// The imported study identifier.
        /// </value>
        public int ImportedStudyId { get; }

        public PvrVehicleDetailFlags DetailFlags { get; }
    }
}
