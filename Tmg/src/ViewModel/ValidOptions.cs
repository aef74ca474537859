/*
 * Supplies fixed choice lists and converter parameters for WPF binding. Each list pairs a stored
 * value (an enum member, an int or a short code string) with display text, taken mostly from
 * resources. Every list and field is built once, in declaration order, when the type is first
 * used. The static constructor then creates the Required text style through
 * WpfHelper.TriggerOnUiThread. Callers share these single instances, and nothing here rebuilds or
 * refreshes them.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Tormera.Common.Converters;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Registration;
using Tmg.Properties;

namespace Tmg.ViewModel;

/// <summary>
/// Has static members only, so all state lives in the initializers and the static constructor
/// below.
/// </summary>
internal static class ValidOptions
{
    /// <summary>
    /// Pairs with the next field: both take the same enum member, with the two Visibility values in
    /// swapped order. For any given selection mode, one parameter therefore yields the opposite
    /// visibility of the other.
    /// </summary>
    public static readonly EnumMatchToVisibilityConverterParameter<ArraySelectionOptions> VisibleWhenAllLanesShareSameOptions = new(
        ArraySelectionOptions.AllLanesShareSameSelections,
        Visibility.Visible,
        Visibility.Collapsed);

    /// <summary>
    /// Mirror of the field above, with Collapsed and Visible swapped, so the two can drive
    /// complementary panels.
    /// </summary>
    public static readonly EnumMatchToVisibilityConverterParameter<ArraySelectionOptions> VisibleWhenLanesHaveDifferentOptions = new(
        ArraySelectionOptions.AllLanesShareSameSelections,
        Visibility.Collapsed,
        Visibility.Visible);

    /// <summary>
    /// The getter returns the same mutable List on every call, so a change made by one caller is
    /// seen by every binding that uses it. The same holds for every list property below.
    /// </summary>
    public static List<ListOption<ArraySelectionOptions>> AllArrayOptions { get; } =
    [
        new ListOption<ArraySelectionOptions>(ArraySelectionOptions.AllLanesShareSameSelections, "For all arrays"),
        new ListOption<ArraySelectionOptions>(ArraySelectionOptions.LaneSelectionsAreIndependent, "For selected arrays"),
    ];

    /// <summary>
    /// Enumerable.Range(1, 10) yields the values 1 to 10. Only lane 1 passes the condition lane
    /// &lt; 2, so only it receives Resources.Slowest as the second format argument; every other
    /// lane gets an empty string. For example, lane 3 becomes string.Format(culture,
    /// Resources.LaneSelection, 3, ""). The text is formatted once with the culture in effect at
    /// type initialization and is not re-read afterwards.
    /// </summary>
    public static List<ListOption<int>> TmgLaneOptions { get; } = Enumerable.Range(1, 10)
        .Select(
            lane => new ListOption<int>(
                lane,
                string.Format(
                    CultureInfo.CurrentCulture,
                    Resources.LaneSelection,
                    lane,
                    lane < 2 ? Resources.Slowest : string.Empty)))
        .ToList();

    /// <summary>
    /// Assigned only inside the callback passed from the static constructor, so it stays null until
    /// that callback has run. The private setter means no other code can replace it.
    /// </summary>
    internal static Style Required { get; private set; }

    /// <summary>
    /// The first entry uses string.Empty as its code, so an unset value can be matched against the
    /// list. Rural codes come first and urban codes second, and this list order is the display
    /// order.
    /// </summary>
    public static List<ListOption<string>> Tmg2022FunctionalClassificationCodes { get; } =
    [
        new ListOption<string>(string.Empty, Resources.PurposeNotSpecified),
        new ListOption<string>("1R", TmgStationViewText.FunctionalClassificationInterstateRural),
        new ListOption<string>("2R", TmgStationViewText.FunctionalClassificationPrincipalArterialExpresswayRural),
        new ListOption<string>("3R", TmgStationViewText.FunctionalClassificationPrincipalArterialOtherRural),
        new ListOption<string>("4R", TmgStationViewText.FunctionalClassificationMinorArterialRural),
        new ListOption<string>("5R", TmgStationViewText.FunctionalClassificationMajorCollectorRural),
        new ListOption<string>("6R", TmgStationViewText.FunctionalClassificationMinorCollectorRural),
        new ListOption<string>("7R", TmgStationViewText.FunctionalClassificationLocalRural),
        new ListOption<string>("1U", TmgStationViewText.FunctionalClassificationInterstateUrban),
        new ListOption<string>("2U", TmgStationViewText.FunctionalClassificationPrincipalArterialExpresswayUrban),
        new ListOption<string>("3U", TmgStationViewText.FunctionalClassificationPrincipalArterialOtherUrban),
        new ListOption<string>("4U", TmgStationViewText.FunctionalClassificationMinorArterialUrban),
        new ListOption<string>("5U", TmgStationViewText.FunctionalClassificationMajorCollectorUrban),
        new ListOption<string>("6U", TmgStationViewText.FunctionalClassificationMinorCollectorUrban),
        new ListOption<string>("7U", TmgStationViewText.FunctionalClassificationLocalUrban),
    ];

    /// <summary>
    /// Entries are in display order, not code order. For example, "66" sits between "06" and "07".
    /// The codes are strings with a leading zero, so they must be compared as strings, not as
    /// parsed numbers.
    /// </summary>
    public static List<ListOption<string>> Tmg2022VehicleClassificationGroups { get; } =
    [
        new ListOption<string>(string.Empty, Resources.PurposeNotSpecified),
        new ListOption<string>("02", Resources.Two_class_groups),
        new ListOption<string>("03", Resources.Three_class_groups),
        new ListOption<string>("04", Resources.Four_class_groups),
        new ListOption<string>("05", Resources.Five_class_Groups),
        new ListOption<string>("06", Resources.Six_class_Groups),
        new ListOption<string>("66", Resources.HPMS_Six_Class_Groups),
        new ListOption<string>("07", Resources.Seven_class_groups),
        new ListOption<string>("13", Resources.FHWA_standard_13class_system),
        new ListOption<string>("14", Resources.FHWA13class_system_class14),
        new ListOption<string>("15", Resources.FHWA13class_classes14_15),
    ];

    /// <summary>
    /// Starts with a string.Empty entry for no selection. After it, the single-letter codes run in
    /// alphabetical order.
    /// </summary>
    public static List<ListOption<string>> TmgWeightCalibrationOptions { get; } =
    [
        new ListOption<string>(string.Empty, Resources.PurposeNotSpecified),
        new ListOption<string>("A", Resources.ASTM_Standard_E1318),
        new ListOption<string>("B", Resources.Subset_ASTM_Standard_E1318),
        new ListOption<string>("C", Resources.Combination_of_test_trucks),
        new ListOption<string>("D", Resources.Other_sample_of_trucks),
        new ListOption<string>("M", Resources.Statistical_average_of_the_steering_axle),
        new ListOption<string>("R", Resources.LTPPCalibration_Method),
        new ListOption<string>("S", Resources.Static_calibration),
        new ListOption<string>("T", Resources.Test_trucks_only),
        new ListOption<string>("U", Resources.Uncalibrated),
        new ListOption<string>("Z", Resources.Other_method),
    ];

    /// <summary>
    /// Unlike the other code lists, this one has no blank entry. The no-sensor choice is the real
    /// code "N", so a blank value matches no item here.
    /// </summary>
    public static List<ListOption<string>> TmgSensorTypeListOptions { get; } =
    [
        new ListOption<string>("N", Resources.None),
        new ListOption<string>("A", Resources.Automatic_vehicle_identification),
        new ListOption<string>("B", Resources.Bending_plate),
        new ListOption<string>("C", Resources.Capacitance_strip),
        new ListOption<string>("D", Resources.Capacitance_mat_pad),
        new ListOption<string>("E", Resources.Load_Cells),
        new ListOption<string>("F", Resources.Fiber_optic),
        new ListOption<string>("G", Resources.Strain_gauge_on_bridge_beam),
        new ListOption<string>("H", Resources.Human_observation),
        new ListOption<string>("I", Resources.Infrared),
        new ListOption<string>("K", Resources.Laser_lidar),
        new ListOption<string>("L", Resources.Inductance_loop),
        new ListOption<string>("M", Resources.Magnetometer),
        new ListOption<string>("P", Resources.Piezoelectric),
        new ListOption<string>("Q", Resources.Quartz_piezoelectric),
        new ListOption<string>("R", Resources.Road_tube),
        new ListOption<string>("S", Resources.Sonic_acoustic),
        new ListOption<string>("T", Resources.Tape_switch),
        new ListOption<string>("U", Resources.Ultrasonic),
        new ListOption<string>("V", Resources.Video_image),
        new ListOption<string>("W", Resources.Microwave_radar),
        new ListOption<string>("X", Resources.Radio_wave_radar),
        new ListOption<string>("Z", Resources.Other),
    ];

    /// <summary>
    /// The US entry uses a literal "U.S." label instead of a resource, so it shows the same text in
    /// every culture. All other labels here come from Resources.
    /// </summary>
    public static List<ListOption<RouteSigningType>> TmgRouteSigningTypeOptions { get; } =
    [
        new ListOption<RouteSigningType>(RouteSigningType.NotSigned, Resources.Not_signed),
        new ListOption<RouteSigningType>(RouteSigningType.Interstate, Resources.Interstate),
        new ListOption<RouteSigningType>(RouteSigningType.US, "U.S."),
        new ListOption<RouteSigningType>(RouteSigningType.State, Resources.State),
        new ListOption<RouteSigningType>(RouteSigningType.OffInterstateBusinessMarker, Resources.Off_Interstate_Business_Marker),
        new ListOption<RouteSigningType>(RouteSigningType.County, Resources.County),
        new ListOption<RouteSigningType>(RouteSigningType.Township, Resources.Township),
        new ListOption<RouteSigningType>(RouteSigningType.Municipal, Resources.Municipal),
        new ListOption<RouteSigningType>(RouteSigningType.ParkwayOrForestRouteMarker, Resources.Parkway_or_Forest_Route_Marker),
        new ListOption<RouteSigningType>(RouteSigningType.Other, Resources.None_of_the_above),
    ];

    /// <summary>
    /// Holds two entries, one for each Tmg2022OutputFormat member named here.
    /// </summary>
    public static List<ListOption<Tmg2022OutputFormat>> Tmg2022OutputFormatOptions { get; } =
    [
        new ListOption<Tmg2022OutputFormat>(Tmg2022OutputFormat.PipeDelimited, Resources.Tmg2022OutputFormat_PipeDelimited),
        new ListOption<Tmg2022OutputFormat>(Tmg2022OutputFormat.FixedFormat, Resources.Tmg2022OutputFormat_FixedFormat),
    ];

    /// <summary>
    /// Uses StringListOption instead of ListOption&lt;string&gt;. Its first entry is keyed by
    /// string.Empty.
    /// </summary>
    public static List<StringListOption> ClassificationAlgorithmItems { get; } =
    [
        new StringListOption(string.Empty, Resources.PurposeNotSpecified),
        new StringListOption("A", Resources.Human_observation_on_site),
        new StringListOption("B", Resources.Human_observation_vehicle_image),
        new StringListOption("C", Resources.Automated_interpretation_of_vehicle),
        new StringListOption("D", Resources.Vehicle_length_classification),
        new StringListOption("E", Resources.Axle_spacing_ASTM),
        new StringListOption("F", Resources.Axle_spacing_Scheme_F),
        new StringListOption("G", Resources.Axle_spacing_Scheme_F_modified),
        new StringListOption("H", Resources.Other_axle_spacing_algorithm),
        new StringListOption("K", Resources.Axle_spacing_weight_algorithm),
        new StringListOption("L", Resources.Axle_spacing_vehicle_length_algorithm),
        new StringListOption("M", Resources.Axle_spacing_weight_vehicle_length_algorithm),
        new StringListOption("N", Resources.Axle_spacing_other_inputs),
        new StringListOption("R", Resources.LTPP_classification_algorithm),
        new StringListOption("S", Resources.State_specific_algorithm),
        new StringListOption("V", Resources.Vendor_specific_algorithm),
        new StringListOption("Z", Resources.Other_means_not_specified),
    ];

    /// <summary>
    /// Codes "1" to "5" are digit strings, with a string.Empty entry ahead of them for no
    /// selection.
    /// </summary>
    public static List<StringListOption> WeightMethodOptions { get; } =
    [
        new StringListOption(string.Empty, Resources.PurposeNotSpecified),
        new StringListOption("1", Resources.Portable_static_scale),
        new StringListOption("2", Resources.Chassis_mounted_towed_static_scale),
        new StringListOption("3", Resources.Platform_or_pit_static_scale),
        new StringListOption("4", Resources.Portable_weigh_in_motion_system),
        new StringListOption("5", Resources.Permanent_weigh_in_motion_system),
    ];

    /// <summary>
    /// The not-specified entry here is keyed by a single space, not string.Empty. A stored value
    /// must hold that exact space to select it, and an empty string will not match.
    /// </summary>
    public static List<StringListOption> DataRetrievalOptions { get; } =
    [
        new StringListOption(" ", Resources.PurposeNotSpecified),
        new StringListOption("1", Resources.DataRetrievalOptions_Manual),
        new StringListOption("2", Resources.Automated),
    ];

    /// <summary>
    /// Like the list above, this one uses a single space as its not-specified code. The lists
    /// before DataRetrievalOptions use string.Empty for the same role.
    /// </summary>
    public static List<StringListOption> PrimaryPurposeOptions { get; } =
    [
        new StringListOption(" ", Resources.PurposeNotSpecified),
        new StringListOption("E", TmgStationViewText.PurposeEnforcement),
        new StringListOption("I", TmgStationViewText.PurposeOperations),
        new StringListOption("L", TmgStationViewText.PurposeDesign),
        new StringListOption("O", TmgStationViewText.PurposeNonItsOperations),
        new StringListOption("P", TmgStationViewText.PurposePlanning),
        new StringListOption("R", TmgStationViewText.PurposeResearch),
    ];

    /// <summary>
    /// Also uses a single space for the not-specified entry. "N" and "Y" are the two real codes.
    /// </summary>
    public static List<StringListOption> HpmsSampleTypeOptions { get; } =
    [
        new StringListOption(" ", Resources.PurposeNotSpecified),
        new StringListOption("N", TmgStationViewText.NotOnHpmsSample),
        new StringListOption("Y", TmgStationViewText.OnHpmsSample),
    ];

    /// <summary>
    /// Runs after all the static initializers above, so every list already exists when Required is
    /// set up.
    /// </summary>
    static ValidOptions()
    {
        // Style derives from DispatcherObject, so it is tied to the thread that creates it.
        // Building it inside this callback keeps its creation on whatever thread
        // WpfHelper.TriggerOnUiThread runs the callback on.
        WpfHelper.TriggerOnUiThread(
            () =>
            {
                // The style targets TextBlock, so it can only be applied to TextBlock elements or
                // types derived from it.
                var style = new Style(typeof(TextBlock));
                style.Setters.Add(new Setter(TextBlock.ForegroundProperty, Brushes.Red));
                style.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
                style.Setters.Add(new Setter(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center));
                style.Setters.Add(new Setter(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));
                // The style is published only after all four setters have been added.
                Required = style;
            });
    }
}
