/*
 * Builds the type description for the grid resource strings and registers it with a
 * TypeDescriptionContext. The description is a flat table that maps each key to a type tag.
 * Register is the entry point: it calls EnsureMetadata, which fills the shared static table once
 * through FillMetadata and then consults the context. After that, Register adds a constructor and
 * the table under the name "WebGridResourceStrings". Every context receives the same dictionary
 * instance. Every property entry carries the plain String tag, so no other type is registered
 * alongside this one.
 */
using Infragistics.Controls.Description;
using System.Collections.Generic;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Holds no instance state; every member is static, so callers use it through Register without
    /// creating an instance.
    /// </summary>
    public class WebGridResourceStringsDescriptionMetadata
    {
        /// <summary>
        /// Shared by every call and every context. It stays null until the first EnsureMetadata
        /// call and then keeps the same filled dictionary for the life of the process. Register
        /// passes this field straight to the context, so it must not be read before EnsureMetadata
        /// has run.
        /// </summary>
        private static Dictionary<string, string> _metadata = null;
        
        /// <summary>
        /// Does two things in order: it builds the table once, then checks the given context. The
        /// build runs even when the context already holds the table, so the static field is
        /// non-null whenever this method returns.
        /// </summary>
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            // Only the first call ever fills the table; later calls go straight to the context
            // check and reuse the dictionary built then.
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            // If the context reports that it already holds this exact dictionary, the method
            // returns without calling MarkSeen. Otherwise MarkSeen is called once with it. Either
            // way, Register goes on to register the constructor and the table.
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
        }

        /// <summary>
        /// Writes entries with the indexer, so a key written twice keeps its last value instead of
        /// throwing as Add would. It never clears the dictionary, so entries already present stay
        /// unless a key here overwrites them. It is internal so that other metadata builders in the
        /// assembly can call it to place these entries under their own.
        /// </summary>
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // Keys that start with two underscores carry settings for the type as a whole. A value
            // with a colon pairs a tag with a payload; here the String tag carries the name
            // GridResourceStrings.
            metadata["__qualifiedNameTS"] = "String:GridResourceStrings";
                // String-tagged payloads hold the package name and the two import paths. The
                // override path has one more trailing segment than the types path.
                metadata["__packageNameWC"] = "String:grids";
                // Flag entries store only the tag "Boolean" and no payload, so the entry being
                // present is the whole of what they record.
                metadata["__skipModuleRegisterWebComponents"] = "Boolean";
                metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
                metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
                // Marks the type as a plain object. No "__marshalByValue" entry is written for
                // this type.
                metadata["__isPlainObject"] = "Boolean";
                metadata["__skipSuffix"] = "Boolean";
                // From here on, each entry names one resource-string property and tags it
                // "String". Lookups are by exact key, so the full key text including its prefix
                // has to match. The grouping by feature below only aids reading, since position in
                // the table has no effect on lookup.
                metadata["Igx_grid_groupByArea_message"] = "String";
                metadata["Igx_grid_groupByArea_select_message"] = "String";
                metadata["Igx_grid_groupByArea_deselect_message"] = "String";
                // Messages for a grid with no data and for a grid left empty by filtering.
                metadata["Igx_grid_emptyFilteredGrid_message"] = "String";
                metadata["Igx_grid_emptyGrid_message"] = "String";
                // Filter-row labels and placeholders, with separate placeholders for boolean, date
                // and time values.
                metadata["Igx_grid_filter"] = "String";
                metadata["Igx_grid_filter_row_close"] = "String";
                metadata["Igx_grid_filter_row_reset"] = "String";
                metadata["Igx_grid_filter_row_placeholder"] = "String";
                metadata["Igx_grid_filter_row_boolean_placeholder"] = "String";
                metadata["Igx_grid_filter_row_date_placeholder"] = "String";
                metadata["Igx_grid_filter_row_time_placeholder"] = "String";
                // Logical operator names. The complex-filter entry sits between "and" and "or";
                // that placement changes nothing.
                metadata["Igx_grid_filter_operator_and"] = "String";
                metadata["Igx_grid_complex_filter"] = "String";
                metadata["Igx_grid_filter_operator_or"] = "String";
                // Text matching conditions, followed by the empty and null checks.
                metadata["Igx_grid_filter_contains"] = "String";
                metadata["Igx_grid_filter_doesNotContain"] = "String";
                metadata["Igx_grid_filter_startsWith"] = "String";
                metadata["Igx_grid_filter_endsWith"] = "String";
                metadata["Igx_grid_filter_equals"] = "String";
                metadata["Igx_grid_filter_doesNotEqual"] = "String";
                metadata["Igx_grid_filter_empty"] = "String";
                metadata["Igx_grid_filter_notEmpty"] = "String";
                metadata["Igx_grid_filter_null"] = "String";
                metadata["Igx_grid_filter_notNull"] = "String";
                // Date conditions: point comparisons first, then relative periods for days, months
                // and years.
                metadata["Igx_grid_filter_before"] = "String";
                metadata["Igx_grid_filter_after"] = "String";
                metadata["Igx_grid_filter_at"] = "String";
                metadata["Igx_grid_filter_not_at"] = "String";
                metadata["Igx_grid_filter_at_before"] = "String";
                metadata["Igx_grid_filter_at_after"] = "String";
                metadata["Igx_grid_filter_today"] = "String";
                metadata["Igx_grid_filter_yesterday"] = "String";
                metadata["Igx_grid_filter_thisMonth"] = "String";
                metadata["Igx_grid_filter_lastMonth"] = "String";
                metadata["Igx_grid_filter_nextMonth"] = "String";
                metadata["Igx_grid_filter_thisYear"] = "String";
                metadata["Igx_grid_filter_lastYear"] = "String";
                metadata["Igx_grid_filter_nextYear"] = "String";
                // Numeric comparisons, then the true, false and all options and the condition
                // placeholder.
                metadata["Igx_grid_filter_greaterThan"] = "String";
                metadata["Igx_grid_filter_lessThan"] = "String";
                metadata["Igx_grid_filter_greaterThanOrEqualTo"] = "String";
                metadata["Igx_grid_filter_lessThanOrEqualTo"] = "String";
                metadata["Igx_grid_filter_true"] = "String";
                metadata["Igx_grid_filter_false"] = "String";
                metadata["Igx_grid_filter_all"] = "String";
                metadata["Igx_grid_filter_condition_placeholder"] = "String";
                // Labels for the summary functions.
                metadata["Igx_grid_summary_count"] = "String";
                metadata["Igx_grid_summary_min"] = "String";
                metadata["Igx_grid_summary_max"] = "String";
                metadata["Igx_grid_summary_sum"] = "String";
                metadata["Igx_grid_summary_average"] = "String";
                metadata["Igx_grid_summary_earliest"] = "String";
                metadata["Igx_grid_summary_latest"] = "String";
                // Excel-style filter menu strings. Several have both a full and a "_short"
                // variant, and each variant is its own key.
                metadata["Igx_grid_excel_filter_moving_left"] = "String";
                metadata["Igx_grid_excel_filter_moving_left_short"] = "String";
                metadata["Igx_grid_excel_filter_moving_right"] = "String";
                metadata["Igx_grid_excel_filter_moving_right_short"] = "String";
                metadata["Igx_grid_excel_filter_moving_header"] = "String";
                metadata["Igx_grid_excel_filter_sorting_asc"] = "String";
                metadata["Igx_grid_excel_filter_sorting_asc_short"] = "String";
                metadata["Igx_grid_excel_filter_sorting_desc"] = "String";
                metadata["Igx_grid_excel_filter_sorting_desc_short"] = "String";
                metadata["Igx_grid_excel_filter_sorting_header"] = "String";
                metadata["Igx_grid_excel_filter_clear"] = "String";
                // Custom dialog strings, then the shared cancel, apply, search and selection
                // strings.
                metadata["Igx_grid_excel_custom_dialog_add"] = "String";
                metadata["Igx_grid_excel_custom_dialog_clear"] = "String";
                metadata["Igx_grid_excel_custom_dialog_header"] = "String";
                metadata["Igx_grid_excel_cancel"] = "String";
                metadata["Igx_grid_excel_apply"] = "String";
                metadata["Igx_grid_excel_search_placeholder"] = "String";
                metadata["Igx_grid_excel_select_all"] = "String";
                metadata["Igx_grid_excel_select_all_search_results"] = "String";
                metadata["Igx_grid_excel_add_to_filter"] = "String";
                metadata["Igx_grid_excel_blanks"] = "String";
                metadata["Igx_grid_excel_hide"] = "String";
                metadata["Igx_grid_excel_show"] = "String";
                metadata["Igx_grid_excel_pin"] = "String";
                metadata["Igx_grid_excel_unpin"] = "String";
                metadata["Igx_grid_excel_select"] = "String";
                metadata["Igx_grid_excel_deselect"] = "String";
                // One heading per kind of excel-style filter, plus the custom filter heading.
                metadata["Igx_grid_excel_text_filter"] = "String";
                metadata["Igx_grid_excel_number_filter"] = "String";
                metadata["Igx_grid_excel_date_filter"] = "String";
                metadata["Igx_grid_excel_boolean_filter"] = "String";
                metadata["Igx_grid_excel_currency_filter"] = "String";
                metadata["Igx_grid_excel_custom_filter"] = "String";
                metadata["Igx_grid_excel_no_matches"] = "String";
                metadata["Igx_grid_excel_matches_count"] = "String";
                // Strings for the advanced filtering dialog: groups, labels, condition actions and
                // placeholders.
                metadata["Igx_grid_advanced_filter_title"] = "String";
                metadata["Igx_grid_advanced_filter_and_group"] = "String";
                metadata["Igx_grid_advanced_filter_or_group"] = "String";
                metadata["Igx_grid_advanced_filter_end_group"] = "String";
                metadata["Igx_grid_advanced_filter_create_and_group"] = "String";
                metadata["Igx_grid_advanced_filter_create_or_group"] = "String";
                metadata["Igx_grid_advanced_filter_and_label"] = "String";
                metadata["Igx_grid_advanced_filter_or_label"] = "String";
                metadata["Igx_grid_advanced_filter_add_condition"] = "String";
                metadata["Igx_grid_advanced_filter_ungroup"] = "String";
                metadata["Igx_grid_advanced_filter_delete"] = "String";
                metadata["Igx_grid_advanced_filter_delete_filters"] = "String";
                metadata["Igx_grid_advanced_filter_initial_text"] = "String";
                metadata["Igx_grid_advanced_filter_column_placeholder"] = "String";
                metadata["Igx_grid_advanced_filter_value_placeholder"] = "String";
                // Pinned-row indicator, then the check-all and uncheck-all labels for the hiding
                // and pinning lists.
                metadata["Igx_grid_pinned_row_indicator"] = "String";
                metadata["Igx_grid_hiding_check_all_label"] = "String";
                metadata["Igx_grid_hiding_uncheck_all_label"] = "String";
                metadata["Igx_grid_pinning_check_all_label"] = "String";
                metadata["Igx_grid_pinning_uncheck_all_label"] = "String";
                // Row-edit button text, followed by the toolbar tooltips, titles and exporter
                // entries.
                metadata["Igx_grid_row_edit_btn_done"] = "String";
                metadata["Igx_grid_row_edit_btn_cancel"] = "String";
                metadata["Igx_grid_toolbar_actions_filter_prompt"] = "String";
                metadata["Igx_grid_toolbar_pinning_button_tooltip"] = "String";
                metadata["Igx_grid_toolbar_hiding_button_tooltip"] = "String";
                metadata["Igx_grid_toolbar_pinning_title"] = "String";
                metadata["Igx_grid_toolbar_hiding_title"] = "String";
                metadata["Igx_grid_toolbar_advanced_filtering_button_tooltip"] = "String";
                metadata["Igx_grid_toolbar_advanced_filtering_button_label"] = "String";
                metadata["Igx_grid_toolbar_exporter_button_tooltip"] = "String";
                metadata["Igx_grid_toolbar_exporter_button_label"] = "String";
                metadata["Igx_grid_toolbar_exporter_excel_entry_text"] = "String";
                metadata["Igx_grid_toolbar_exporter_csv_entry_text"] = "String";
                // Snackbar label and action text for an added row, then the row action labels.
                metadata["Igx_grid_snackbar_addrow_label"] = "String";
                metadata["Igx_grid_snackbar_addrow_actiontext"] = "String";
                metadata["Igx_grid_actions_edit_label"] = "String";
                metadata["Igx_grid_actions_add_label"] = "String";
                metadata["Igx_grid_add_row_label"] = "String";
                metadata["Igx_grid_actions_add_child_label"] = "String";
                metadata["Igx_grid_actions_delete_label"] = "String";
                metadata["Igx_grid_actions_pin_label"] = "String";
                metadata["Igx_grid_actions_unpin_label"] = "String";
                metadata["Igx_grid_actions_jumpUp_label"] = "String";
                metadata["Igx_grid_actions_jumpDown_label"] = "String";
                // Pivot strings: the date total, the aggregate names, the empty drop areas, the
                // drop chips and the selector panel.
                metadata["Igx_grid_pivot_date_dimension_total"] = "String";
                metadata["Igx_grid_pivot_aggregate_count"] = "String";
                metadata["Igx_grid_pivot_aggregate_min"] = "String";
                metadata["Igx_grid_pivot_aggregate_max"] = "String";
                metadata["Igx_grid_pivot_aggregate_sum"] = "String";
                metadata["Igx_grid_pivot_aggregate_avg"] = "String";
                metadata["Igx_grid_pivot_aggregate_date_latest"] = "String";
                metadata["Igx_grid_pivot_aggregate_date_earliest"] = "String";
                metadata["Igx_grid_pivot_aggregate_time_latest"] = "String";
                metadata["Igx_grid_pivot_aggregate_time_earliest"] = "String";
                metadata["Igx_grid_pivot_empty_row_drop_area"] = "String";
                metadata["Igx_grid_pivot_empty_column_drop_area"] = "String";
                metadata["Igx_grid_pivot_empty_filter_drop_area"] = "String";
                metadata["Igx_grid_pivot_empty_value_drop_area"] = "String";
                metadata["Igx_grid_pivot_row_drop_chip"] = "String";
                metadata["Igx_grid_pivot_column_drop_chip"] = "String";
                metadata["Igx_grid_pivot_filter_drop_chip"] = "String";
                metadata["Igx_grid_pivot_value_drop_chip"] = "String";
                metadata["Igx_grid_pivot_empty_message"] = "String";
                metadata["Igx_grid_pivot_selector_filters"] = "String";
                metadata["Igx_grid_pivot_selector_rows"] = "String";
                metadata["Igx_grid_pivot_selector_columns"] = "String";
                metadata["Igx_grid_pivot_selector_values"] = "String";
                metadata["Igx_grid_pivot_selector_panel_empty"] = "String";
                // Validation error messages; one more pivot entry follows them at the end.
                metadata["Igx_grid_required_validation_error"] = "String";
                metadata["Igx_grid_min_validation_error"] = "String";
                metadata["Igx_grid_max_validation_error"] = "String";
                metadata["Igx_grid_min_length_validation_error"] = "String";
                metadata["Igx_grid_max_length_validation_error"] = "String";
                metadata["Igx_grid_email_validation_error"] = "String";
                metadata["Igx_grid_pattern_validation_error"] = "String";
                metadata["Igx_grid_pivot_no_aggregator"] = "String";
        }

        /// <summary>
        /// Public entry point. EnsureMetadata has to run first so that _metadata is non-null. If
        /// context.Register ran before it in a fresh process, the context would receive a null
        /// table. Both registrations below run on every call, even when EnsureMetadata returned
        /// early because the context already had the table.
        /// </summary>
        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            // The factory creates a new WebGridResourceStringsDescription on each call, so no
            // description instance is shared between uses.
            context.RegisterDescriptionConstructor("WebGridResourceStrings", () => new WebGridResourceStringsDescription());
            // Registers the shared static dictionary itself, under the same name string as the
            // constructor registration above.
            context.Register("WebGridResourceStrings", _metadata);
        }
    }
}
