namespace Tmg.Properties
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tmg.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        public static string ASTM_Standard_E1318 { get { return ResourceManager.GetString("ASTM_Standard_E1318", resourceCulture); } }

        public static string Automated { get { return ResourceManager.GetString("Automated", resourceCulture); } }

        public static string Automated_interpretation_of_vehicle { get { return ResourceManager.GetString("Automated_interpretation_of_vehicle", resourceCulture); } }

        public static string Automatic_vehicle_identification { get { return ResourceManager.GetString("Automatic_vehicle_identification", resourceCulture); } }

        public static string Axle_spacing_ASTM { get { return ResourceManager.GetString("Axle_spacing_ASTM", resourceCulture); } }

        public static string Axle_spacing_other_inputs { get { return ResourceManager.GetString("Axle_spacing_other_inputs", resourceCulture); } }

        public static string Axle_spacing_Scheme_F { get { return ResourceManager.GetString("Axle_spacing_Scheme_F", resourceCulture); } }

        public static string Axle_spacing_Scheme_F_modified { get { return ResourceManager.GetString("Axle_spacing_Scheme_F_modified", resourceCulture); } }

        public static string Axle_spacing_vehicle_length_algorithm { get { return ResourceManager.GetString("Axle_spacing_vehicle_length_algorithm", resourceCulture); } }

        public static string Axle_spacing_weight_algorithm { get { return ResourceManager.GetString("Axle_spacing_weight_algorithm", resourceCulture); } }

        public static string Axle_spacing_weight_vehicle_length_algorithm { get { return ResourceManager.GetString("Axle_spacing_weight_vehicle_length_algorithm", resourceCulture); } }

        public static string Bending_plate { get { return ResourceManager.GetString("Bending_plate", resourceCulture); } }

        public static string Capacitance_mat_pad { get { return ResourceManager.GetString("Capacitance_mat_pad", resourceCulture); } }

        public static string Capacitance_strip { get { return ResourceManager.GetString("Capacitance_strip", resourceCulture); } }

        public static string ChannelsCombined { get { return ResourceManager.GetString("ChannelsCombined", resourceCulture); } }

        public static string Chassis_mounted_towed_static_scale { get { return ResourceManager.GetString("Chassis_mounted_towed_static_scale", resourceCulture); } }

        public static string ClassExport_LocalizedExportName { get { return ResourceManager.GetString("ClassExport_LocalizedExportName", resourceCulture); } }

        public static string ClassLabel { get { return ResourceManager.GetString("ClassLabel", resourceCulture); } }

        public static string Combination_of_test_trucks { get { return ResourceManager.GetString("Combination_of_test_trucks", resourceCulture); } }

        public static string County { get { return ResourceManager.GetString("County", resourceCulture); } }

        public static string CurrentStatus { get { return ResourceManager.GetString("CurrentStatus", resourceCulture); } }

        public static string DataRetrievalOptions_Manual { get { return ResourceManager.GetString("DataRetrievalOptions_Manual", resourceCulture); } }

        public static string DefaultFipsCountyCodes { get { return ResourceManager.GetString("DefaultFipsCountyCodes", resourceCulture); } }

        public static string FHWA_standard_13class_system { get { return ResourceManager.GetString("FHWA_standard_13class_system", resourceCulture); } }

        public static string FHWA13class_classes14_15 { get { return ResourceManager.GetString("FHWA13class_classes14_15", resourceCulture); } }

        public static string FHWA13class_system_class14 { get { return ResourceManager.GetString("FHWA13class_system_class14", resourceCulture); } }

        public static string Fiber_optic { get { return ResourceManager.GetString("Fiber_optic", resourceCulture); } }

        public static string FirstSpeedLimitNotAllowed_ { get { return ResourceManager.GetString("FirstSpeedLimitNotAllowed.", resourceCulture); } }

        public static string Five_class_Groups { get { return ResourceManager.GetString("Five_class_Groups", resourceCulture); } }

        public static string Four_class_groups { get { return ResourceManager.GetString("Four_class_groups", resourceCulture); } }

        public static string HPMS_Six_Class_Groups { get { return ResourceManager.GetString("HPMS_Six_Class_Groups", resourceCulture); } }

        public static string Human_observation { get { return ResourceManager.GetString("Human_observation", resourceCulture); } }

        public static string Human_observation_on_site { get { return ResourceManager.GetString("Human_observation_on_site", resourceCulture); } }

        public static string Human_observation_vehicle_image { get { return ResourceManager.GetString("Human_observation_vehicle_image", resourceCulture); } }

        public static string Inductance_loop { get { return ResourceManager.GetString("Inductance_loop", resourceCulture); } }

        public static string Infrared { get { return ResourceManager.GetString("Infrared", resourceCulture); } }

        public static string Interstate { get { return ResourceManager.GetString("Interstate", resourceCulture); } }

        public static string IVFLabel { get { return ResourceManager.GetString("IVFLabel", resourceCulture); } }

        public static string IVFTooltip { get { return ResourceManager.GetString("IVFTooltip", resourceCulture); } }

        public static string LaneCountMismatch { get { return ResourceManager.GetString("LaneCountMismatch", resourceCulture); } }

        public static string LaneSelection { get { return ResourceManager.GetString("LaneSelection", resourceCulture); } }

        public static string Laser_lidar { get { return ResourceManager.GetString("Laser_lidar", resourceCulture); } }

        public static string Load_Cells { get { return ResourceManager.GetString("Load_Cells", resourceCulture); } }

        public static string LTPP_classification_algorithm { get { return ResourceManager.GetString("LTPP_classification_algorithm", resourceCulture); } }

        public static string LTPPCalibration_Method { get { return ResourceManager.GetString("LTPPCalibration_Method", resourceCulture); } }

        public static string Magnetometer { get { return ResourceManager.GetString("Magnetometer", resourceCulture); } }

        public static string MandatoryFieldsMissing { get { return ResourceManager.GetString("MandatoryFieldsMissing", resourceCulture); } }

        public static string Microwave_radar { get { return ResourceManager.GetString("Microwave_radar", resourceCulture); } }

        public static string Municipal { get { return ResourceManager.GetString("Municipal", resourceCulture); } }

        public static string None { get { return ResourceManager.GetString("None", resourceCulture); } }

        public static string None_of_the_above { get { return ResourceManager.GetString("None_of_the_above", resourceCulture); } }

        public static string Not_signed { get { return ResourceManager.GetString("Not_signed", resourceCulture); } }

        public static string Off_Interstate_Business_Marker { get { return ResourceManager.GetString("Off-Interstate_Business_Marker", resourceCulture); } }

        public static string Other { get { return ResourceManager.GetString("Other", resourceCulture); } }

        public static string Other_axle_spacing_algorithm { get { return ResourceManager.GetString("Other_axle_spacing_algorithm", resourceCulture); } }

        public static string Other_means_not_specified { get { return ResourceManager.GetString("Other_means_not_specified", resourceCulture); } }

        public static string Other_method { get { return ResourceManager.GetString("Other_method", resourceCulture); } }

        public static string Other_sample_of_trucks { get { return ResourceManager.GetString("Other_sample_of_trucks", resourceCulture); } }

        public static string Parkway_or_Forest_Route_Marker { get { return ResourceManager.GetString("Parkway_or_Forest_Route_Marker", resourceCulture); } }

        public static string Permanent_weigh_in_motion_system { get { return ResourceManager.GetString("Permanent_weigh_in_motion_system", resourceCulture); } }

        public static string PerVehicleExport_LocalizedExportName { get { return ResourceManager.GetString("PerVehicleExport_LocalizedExportName", resourceCulture); } }

        public static string Piezoelectric { get { return ResourceManager.GetString("Piezoelectric", resourceCulture); } }

        public static string Platform_or_pit_static_scale { get { return ResourceManager.GetString("Platform_or_pit_static_scale", resourceCulture); } }

        public static string Portable_static_scale { get { return ResourceManager.GetString("Portable_static_scale", resourceCulture); } }

        public static string Portable_weigh_in_motion_system { get { return ResourceManager.GetString("Portable_weigh_in_motion_system", resourceCulture); } }

        public static string ProcessingComplete { get { return ResourceManager.GetString("ProcessingComplete", resourceCulture); } }

        public static string ProcessingDetailText { get { return ResourceManager.GetString("ProcessingDetailText", resourceCulture); } }

        public static string ProcessingTerminated { get { return ResourceManager.GetString("ProcessingTerminated", resourceCulture); } }

        public static string PurposeNotSpecified { get { return ResourceManager.GetString("PurposeNotSpecified", resourceCulture); } }

        public static string PvfLabel { get { return ResourceManager.GetString("PvfLabel", resourceCulture); } }

        public static string Quartz_piezoelectric { get { return ResourceManager.GetString("Quartz_piezoelectric", resourceCulture); } }

        public static string Radio_wave_radar { get { return ResourceManager.GetString("Radio_wave_radar", resourceCulture); } }

        public static string RecordMessageFormat { get { return ResourceManager.GetString("RecordMessageFormat", resourceCulture); } }

        public static string RequiredField_ArrayDirections { get { return ResourceManager.GetString("RequiredField_ArrayDirections", resourceCulture); } }

        public static string RequiredField_County { get { return ResourceManager.GetString("RequiredField_County", resourceCulture); } }

        public static string RequiredField_State { get { return ResourceManager.GetString("RequiredField_State", resourceCulture); } }

        public static string RequiredField_TmgLane { get { return ResourceManager.GetString("RequiredField_TmgLane", resourceCulture); } }

        public static string RequiredField_TmgStation { get { return ResourceManager.GetString("RequiredField_TmgStation", resourceCulture); } }

        public static string RequiredFieldsMissing { get { return ResourceManager.GetString("RequiredFieldsMissing", resourceCulture); } }

        public static string Road_tube { get { return ResourceManager.GetString("Road_tube", resourceCulture); } }

        public static string Seven_class_groups { get { return ResourceManager.GetString("Seven_class_groups", resourceCulture); } }

        public static string ShowObsoleteFieldsCheckboxText { get { return ResourceManager.GetString("ShowObsoleteFieldsCheckboxText", resourceCulture); } }

        public static string ShowObsoleteFieldsDescriptiveText { get { return ResourceManager.GetString("ShowObsoleteFieldsDescriptiveText", resourceCulture); } }

        public static string Six_class_Groups { get { return ResourceManager.GetString("Six_class_Groups", resourceCulture); } }

        public static string Slowest { get { return ResourceManager.GetString("Slowest", resourceCulture); } }

        public static string Sonic_acoustic { get { return ResourceManager.GetString("Sonic_acoustic", resourceCulture); } }

        public static string SpeedExport_LocalizedExportName { get { return ResourceManager.GetString("SpeedExport_LocalizedExportName", resourceCulture); } }

        public static string SpeedLabel { get { return ResourceManager.GetString("SpeedLabel", resourceCulture); } }

        public static string State { get { return ResourceManager.GetString("State", resourceCulture); } }

        public static string State_specific_algorithm { get { return ResourceManager.GetString("State_specific_algorithm", resourceCulture); } }

        public static string Static_calibration { get { return ResourceManager.GetString("Static_calibration", resourceCulture); } }

        public static string Statistical_average_of_the_steering_axle { get { return ResourceManager.GetString("Statistical_average_of_the_steering_axle", resourceCulture); } }

        public static string Strain_gauge_on_bridge_beam { get { return ResourceManager.GetString("Strain_gauge_on_bridge_beam", resourceCulture); } }

        public static string Subset_ASTM_Standard_E1318 { get { return ResourceManager.GetString("Subset_ASTM_Standard_E1318", resourceCulture); } }

        public static string Tape_switch { get { return ResourceManager.GetString("Tape_switch", resourceCulture); } }

        public static string Test_trucks_only { get { return ResourceManager.GetString("Test_trucks_only", resourceCulture); } }

        public static string Three_class_groups { get { return ResourceManager.GetString("Three_class_groups", resourceCulture); } }

        public static string TMG_Export { get { return ResourceManager.GetString("TMG_Export", resourceCulture); } }

        public static string TMG_Export_Tooltip { get { return ResourceManager.GetString("TMG_Export_Tooltip", resourceCulture); } }

        public static global::System.Drawing.Bitmap TMG2016
        {
            get
            {
                object obj = ResourceManager.GetObject("TMG2016", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Tmg2022ClassExport_FixedFormat { get { return ResourceManager.GetString("Tmg2022ClassExport_FixedFormat", resourceCulture); } }

        public static string Tmg2022ClassExport_PipeDelimited { get { return ResourceManager.GetString("Tmg2022ClassExport_PipeDelimited", resourceCulture); } }

        public static string Tmg2022IndividualVehicleExport_FixedFormat { get { return ResourceManager.GetString("Tmg2022IndividualVehicleExport_FixedFormat", resourceCulture); } }

        public static string Tmg2022IndividualVehicleExport_PipeDelimited { get { return ResourceManager.GetString("Tmg2022IndividualVehicleExport_PipeDelimited", resourceCulture); } }

        public static string Tmg2022OutputFormat_FixedFormat { get { return ResourceManager.GetString("Tmg2022OutputFormat_FixedFormat", resourceCulture); } }

        public static string Tmg2022OutputFormat_PipeDelimited { get { return ResourceManager.GetString("Tmg2022OutputFormat_PipeDelimited", resourceCulture); } }

        public static string Tmg2022SpeedExport_FixedFormat { get { return ResourceManager.GetString("Tmg2022SpeedExport_FixedFormat", resourceCulture); } }

        public static string Tmg2022SpeedExport_PipeDelimited { get { return ResourceManager.GetString("Tmg2022SpeedExport_PipeDelimited", resourceCulture); } }

        public static string Tmg2022VolumeExport_FixedFormat { get { return ResourceManager.GetString("Tmg2022VolumeExport_FixedFormat", resourceCulture); } }

        public static string Tmg2022VolumeExport_PipeDelimited { get { return ResourceManager.GetString("Tmg2022VolumeExport_PipeDelimited", resourceCulture); } }

        public static string Tmg2022WeightExport_FixedFormat { get { return ResourceManager.GetString("Tmg2022WeightExport_FixedFormat", resourceCulture); } }

        public static string Tmg2022WeightExport_PipeDelimited { get { return ResourceManager.GetString("Tmg2022WeightExport_PipeDelimited", resourceCulture); } }

        public static string TMGExport_Apply { get { return ResourceManager.GetString("TMGExport_Apply", resourceCulture); } }

        public static string TMGExport_Apply_Label { get { return ResourceManager.GetString("TMGExport_Apply_Label", resourceCulture); } }

        public static string TMGExport_LabelText { get { return ResourceManager.GetString("TMGExport_LabelText", resourceCulture); } }

        public static string TMGExport_Revert { get { return ResourceManager.GetString("TMGExport_Revert", resourceCulture); } }

        public static string TMGExport_Revert_Label { get { return ResourceManager.GetString("TMGExport_Revert_Label", resourceCulture); } }

        public static string TMGExport_SubfolderLabel { get { return ResourceManager.GetString("TMGExport_SubfolderLabel", resourceCulture); } }

        public static string TmgExportPageCaption { get { return ResourceManager.GetString("TmgExportPageCaption", resourceCulture); } }

        public static string TmgExportPeriod_Annually { get { return ResourceManager.GetString("TmgExportPeriod_Annually", resourceCulture); } }

        public static string TmgExportPeriod_Monthly { get { return ResourceManager.GetString("TmgExportPeriod_Monthly", resourceCulture); } }

        public static string TmgExportPeriod_Quarterly { get { return ResourceManager.GetString("TmgExportPeriod_Quarterly", resourceCulture); } }

        public static string TmgExportPeriod_Weekly { get { return ResourceManager.GetString("TmgExportPeriod_Weekly", resourceCulture); } }

        public static string TmgLocationWarning { get { return ResourceManager.GetString("TmgLocationWarning", resourceCulture); } }

        public static string TmgMessageProvider_ClassCountMismatch { get { return ResourceManager.GetString("TmgMessageProvider_ClassCountMismatch", resourceCulture); } }

        public static string TmgPrimaryDirectionWarning { get { return ResourceManager.GetString("TmgPrimaryDirectionWarning", resourceCulture); } }

        public static string TmgProcessingOutput_Text { get { return ResourceManager.GetString("TmgProcessingOutput_Text", resourceCulture); } }

        public static string TmgProcessingOutput_Tooltip { get { return ResourceManager.GetString("TmgProcessingOutput_Tooltip", resourceCulture); } }

        public static string TmgSiteExport_LocalizedExportName { get { return ResourceManager.GetString("TmgSiteExport_LocalizedExportName", resourceCulture); } }

        public static string TmgVolumeExport_LocalizedExportName { get { return ResourceManager.GetString("TmgVolumeExport_LocalizedExportName", resourceCulture); } }

        public static string Township { get { return ResourceManager.GetString("Township", resourceCulture); } }

        public static string Two_class_groups { get { return ResourceManager.GetString("Two_class_groups", resourceCulture); } }

        public static string Ultrasonic { get { return ResourceManager.GetString("Ultrasonic", resourceCulture); } }

        public static string Uncalibrated { get { return ResourceManager.GetString("Uncalibrated", resourceCulture); } }

        public static string UnexpectedErrorInTmg2022Processing { get { return ResourceManager.GetString("UnexpectedErrorInTmg2022Processing", resourceCulture); } }

        public static string UnknownCounty { get { return ResourceManager.GetString("UnknownCounty", resourceCulture); } }

        public static string UnknownState { get { return ResourceManager.GetString("UnknownState", resourceCulture); } }

        public static string UnsupportedFileType { get { return ResourceManager.GetString("UnsupportedFileType", resourceCulture); } }

        public static string UnsupportedIntervalSize { get { return ResourceManager.GetString("UnsupportedIntervalSize", resourceCulture); } }

        public static string Vehicle_length_classification { get { return ResourceManager.GetString("Vehicle_length_classification", resourceCulture); } }

        public static string VehicleExcluded_NoAxleCount { get { return ResourceManager.GetString("VehicleExcluded_NoAxleCount", resourceCulture); } }

        public static string VehicleExcluded_NoAxleSpacing { get { return ResourceManager.GetString("VehicleExcluded_NoAxleSpacing", resourceCulture); } }

        public static string VehicleExcluded_NoAxleWeights { get { return ResourceManager.GetString("VehicleExcluded_NoAxleWeights", resourceCulture); } }

        public static string Vendor_specific_algorithm { get { return ResourceManager.GetString("Vendor_specific_algorithm", resourceCulture); } }

        public static string Video_image { get { return ResourceManager.GetString("Video_image", resourceCulture); } }

        public static string VolumeLabel { get { return ResourceManager.GetString("VolumeLabel", resourceCulture); } }

        public static string WeightExport_LocalizedExportName { get { return ResourceManager.GetString("WeightExport_LocalizedExportName", resourceCulture); } }

        public static string WeightLabel { get { return ResourceManager.GetString("WeightLabel", resourceCulture); } }

        public static string WriteTmg2022StateShape_Caption { get { return ResourceManager.GetString("WriteTmg2022StateShape_Caption", resourceCulture); } }

        public static string WriteTmg2022StateShape_Category { get { return ResourceManager.GetString("WriteTmg2022StateShape_Category", resourceCulture); } }

        public static string WriteTmg2022StateShape_Description { get { return ResourceManager.GetString("WriteTmg2022StateShape_Description", resourceCulture); } }

        public static string WriteTmg2022StateShape_Name { get { return ResourceManager.GetString("WriteTmg2022StateShape_Name", resourceCulture); } }

        public static global::System.Drawing.Bitmap WriteTmg2022StateShape_Thumbnail
        {
            get
            {
                object obj = ResourceManager.GetObject("WriteTmg2022StateShape_Thumbnail", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string WriteTmg2022StateShape_ToolTip { get { return ResourceManager.GetString("WriteTmg2022StateShape_ToolTip", resourceCulture); } }

        public static string WriteTmgStateShape_Caption { get { return ResourceManager.GetString("WriteTmgStateShape_Caption", resourceCulture); } }

        public static string WriteTmgStateShape_Category { get { return ResourceManager.GetString("WriteTmgStateShape_Category", resourceCulture); } }

        public static string WriteTmgStateShape_Description { get { return ResourceManager.GetString("WriteTmgStateShape_Description", resourceCulture); } }

        public static string WriteTmgStateShape_Name { get { return ResourceManager.GetString("WriteTmgStateShape_Name", resourceCulture); } }

        public static global::System.Drawing.Bitmap WriteTmgStateShape_Thumbnail
        {
            get
            {
                object obj = ResourceManager.GetObject("WriteTmgStateShape_Thumbnail", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string WriteTmgStateShape_ToolTip { get { return ResourceManager.GetString("WriteTmgStateShape_ToolTip", resourceCulture); } }
    }
}
