/*
 * Stores a large set of independent grid text strings and reports a fixed type name through Type.
 * Each string lives in its own private field behind one public property. Each getter returns its
 * field as-is, and the field is null until assigned because no field has an initializer and no
 * constructor is declared. Each setter first stores the new value, then calls the inherited
 * MarkDirty with the property's own name as a string literal; it does not compare with the old
 * value and does not reject null. All properties except Type carry a ClientName attribute whose
 * text is the property name with a lowercase first letter, and no property shares state with
 * another, so they can be set in any order.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description 
{
    /// <summary>
    /// Inherits from Description, which supplies the MarkDirty method that every setter here calls
    /// with a property name; this class adds only fields, properties and Type, with no methods of
    /// its own.
    /// </summary>
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class WebGridResourceStringsDescription : Infragistics.Controls.Description.Description
    {
        /// <summary>
        /// One backing field per resource property; each name is the property name with its first
        /// letter lowered and an underscore in front, so _igx_grid_groupByArea_message backs
        /// Igx_grid_groupByArea_message.
        /// </summary>
        private string _igx_grid_groupByArea_message;
        private string _igx_grid_groupByArea_select_message;
        private string _igx_grid_groupByArea_deselect_message;
        /// <summary>
        /// The two empty-state fields and the three group-by-area fields above are exposed in
        /// reverse order near the end of the class, with Igx_grid_emptyGrid_message first; member
        /// order has no effect at run time.
        /// </summary>
        private string _igx_grid_emptyFilteredGrid_message;
        private string _igx_grid_emptyGrid_message;
        /// <summary>
        /// The properties that read _igx_grid_filter and the _igx_grid_filter_row_ fields run from
        /// Igx_grid_filter_row_time_placeholder back to Igx_grid_filter, the reverse of this list.
        /// </summary>
        private string _igx_grid_filter;
        private string _igx_grid_filter_row_close;
        private string _igx_grid_filter_row_reset;
        private string _igx_grid_filter_row_placeholder;
        /// <summary>
        /// The boolean, date and time placeholder fields are separate from
        /// _igx_grid_filter_row_placeholder, so assigning the general one leaves these three null
        /// if they were never set.
        /// </summary>
        private string _igx_grid_filter_row_boolean_placeholder;
        private string _igx_grid_filter_row_date_placeholder;
        private string _igx_grid_filter_row_time_placeholder;
        /// <summary>
        /// _igx_grid_complex_filter is declared between the and/or operator fields, and its
        /// property likewise sits between Igx_grid_filter_operator_or and
        /// Igx_grid_filter_operator_and.
        /// </summary>
        private string _igx_grid_filter_operator_and;
        private string _igx_grid_complex_filter;
        private string _igx_grid_filter_operator_or;
        /// <summary>
        /// Condition-name fields run from contains through condition_placeholder; their properties
        /// appear in the opposite order, starting with Igx_grid_filter_condition_placeholder and
        /// ending with Igx_grid_filter_contains.
        /// </summary>
        private string _igx_grid_filter_contains;
        private string _igx_grid_filter_doesNotContain;
        private string _igx_grid_filter_startsWith;
        private string _igx_grid_filter_endsWith;
        private string _igx_grid_filter_equals;
        private string _igx_grid_filter_doesNotEqual;
        private string _igx_grid_filter_empty;
        private string _igx_grid_filter_notEmpty;
        private string _igx_grid_filter_null;
        private string _igx_grid_filter_notNull;
        /// <summary>
        /// The before, after, at, not_at, at_before and at_after fields are six distinct strings,
        /// and none is derived from another.
        /// </summary>
        private string _igx_grid_filter_before;
        private string _igx_grid_filter_after;
        private string _igx_grid_filter_at;
        private string _igx_grid_filter_not_at;
        private string _igx_grid_filter_at_before;
        private string _igx_grid_filter_at_after;
        private string _igx_grid_filter_today;
        private string _igx_grid_filter_yesterday;
        /// <summary>
        /// The six month and year fields are unrelated values as far as this class goes; each
        /// property must be assigned separately to become non-null.
        /// </summary>
        private string _igx_grid_filter_thisMonth;
        private string _igx_grid_filter_lastMonth;
        private string _igx_grid_filter_nextMonth;
        private string _igx_grid_filter_thisYear;
        private string _igx_grid_filter_lastYear;
        private string _igx_grid_filter_nextYear;
        private string _igx_grid_filter_greaterThan;
        private string _igx_grid_filter_lessThan;
        private string _igx_grid_filter_greaterThanOrEqualTo;
        private string _igx_grid_filter_lessThanOrEqualTo;
        /// <summary>
        /// The true and false fields are strings like every other field here, and no conversion to
        /// bool happens in this class.
        /// </summary>
        private string _igx_grid_filter_true;
        private string _igx_grid_filter_false;
        private string _igx_grid_filter_all;
        private string _igx_grid_filter_condition_placeholder;
        /// <summary>
        /// Summary fields, whose properties run in reverse with Igx_grid_summary_latest first and
        /// Igx_grid_summary_count last; they are distinct from the pivot aggregate fields with
        /// similar names further down.
        /// </summary>
        private string _igx_grid_summary_count;
        private string _igx_grid_summary_min;
        private string _igx_grid_summary_max;
        private string _igx_grid_summary_sum;
        private string _igx_grid_summary_average;
        private string _igx_grid_summary_earliest;
        private string _igx_grid_summary_latest;
        /// <summary>
        /// Each _short field is independent of the longer field declared just above it; setting
        /// Igx_grid_excel_filter_moving_left does not fill Igx_grid_excel_filter_moving_left_short.
        /// </summary>
        private string _igx_grid_excel_filter_moving_left;
        private string _igx_grid_excel_filter_moving_left_short;
        private string _igx_grid_excel_filter_moving_right;
        private string _igx_grid_excel_filter_moving_right_short;
        private string _igx_grid_excel_filter_moving_header;
        private string _igx_grid_excel_filter_sorting_asc;
        private string _igx_grid_excel_filter_sorting_asc_short;
        private string _igx_grid_excel_filter_sorting_desc;
        private string _igx_grid_excel_filter_sorting_desc_short;
        /// <summary>
        /// The moving and sorting header fields each follow their group of four entries; the
        /// properties for this block are declared from Igx_grid_excel_filter_clear and
        /// Igx_grid_excel_filter_sorting_header back to Igx_grid_excel_filter_moving_left.
        /// </summary>
        private string _igx_grid_excel_filter_sorting_header;
        private string _igx_grid_excel_filter_clear;
        /// <summary>
        /// Custom-dialog fields; _igx_grid_excel_custom_dialog_clear is separate from
        /// _igx_grid_excel_filter_clear above, so each needs its own assignment.
        /// </summary>
        private string _igx_grid_excel_custom_dialog_add;
        private string _igx_grid_excel_custom_dialog_clear;
        private string _igx_grid_excel_custom_dialog_header;
        private string _igx_grid_excel_cancel;
        private string _igx_grid_excel_apply;
        private string _igx_grid_excel_search_placeholder;
        /// <summary>
        /// _igx_grid_excel_select_all and _igx_grid_excel_select_all_search_results are separate
        /// strings even though one name starts with the other.
        /// </summary>
        private string _igx_grid_excel_select_all;
        private string _igx_grid_excel_select_all_search_results;
        private string _igx_grid_excel_add_to_filter;
        private string _igx_grid_excel_blanks;
        private string _igx_grid_excel_hide;
        private string _igx_grid_excel_show;
        private string _igx_grid_excel_pin;
        private string _igx_grid_excel_unpin;
        private string _igx_grid_excel_select;
        private string _igx_grid_excel_deselect;
        /// <summary>
        /// Five per-type filter fields (text, number, date, boolean, currency) plus
        /// _igx_grid_excel_custom_filter; all are plain strings with no link between them.
        /// </summary>
        private string _igx_grid_excel_text_filter;
        private string _igx_grid_excel_number_filter;
        private string _igx_grid_excel_date_filter;
        private string _igx_grid_excel_boolean_filter;
        private string _igx_grid_excel_currency_filter;
        private string _igx_grid_excel_custom_filter;
        private string _igx_grid_excel_no_matches;
        private string _igx_grid_excel_matches_count;
        /// <summary>
        /// Advanced-filter fields; the properties that read them appear in reverse, from
        /// Igx_grid_advanced_filter_value_placeholder up to Igx_grid_advanced_filter_title.
        /// </summary>
        private string _igx_grid_advanced_filter_title;
        private string _igx_grid_advanced_filter_and_group;
        private string _igx_grid_advanced_filter_or_group;
        private string _igx_grid_advanced_filter_end_group;
        private string _igx_grid_advanced_filter_create_and_group;
        private string _igx_grid_advanced_filter_create_or_group;
        /// <summary>
        /// The and_label and or_label fields are distinct from _igx_grid_filter_operator_and and
        /// _igx_grid_filter_operator_or above; assigning one pair leaves the other unchanged.
        /// </summary>
        private string _igx_grid_advanced_filter_and_label;
        private string _igx_grid_advanced_filter_or_label;
        private string _igx_grid_advanced_filter_add_condition;
        private string _igx_grid_advanced_filter_ungroup;
        private string _igx_grid_advanced_filter_delete;
        private string _igx_grid_advanced_filter_delete_filters;
        private string _igx_grid_advanced_filter_initial_text;
        private string _igx_grid_advanced_filter_column_placeholder;
        private string _igx_grid_advanced_filter_value_placeholder;
        /// <summary>
        /// Pinned-row, hiding and pinning label fields; the four check-all and uncheck-all fields
        /// are independent, so no value is implied for one from the other.
        /// </summary>
        private string _igx_grid_pinned_row_indicator;
        private string _igx_grid_hiding_check_all_label;
        private string _igx_grid_hiding_uncheck_all_label;
        private string _igx_grid_pinning_check_all_label;
        private string _igx_grid_pinning_uncheck_all_label;
        /// <summary>
        /// Row-edit button fields; their properties appear cancel first, then done.
        /// </summary>
        private string _igx_grid_row_edit_btn_done;
        private string _igx_grid_row_edit_btn_cancel;
        /// <summary>
        /// Toolbar fields; their properties are declared in reverse, from
        /// Igx_grid_toolbar_exporter_csv_entry_text back to Igx_grid_toolbar_actions_filter_prompt.
        /// </summary>
        private string _igx_grid_toolbar_actions_filter_prompt;
        private string _igx_grid_toolbar_pinning_button_tooltip;
        private string _igx_grid_toolbar_hiding_button_tooltip;
        private string _igx_grid_toolbar_pinning_title;
        private string _igx_grid_toolbar_hiding_title;
        private string _igx_grid_toolbar_advanced_filtering_button_tooltip;
        private string _igx_grid_toolbar_advanced_filtering_button_label;
        private string _igx_grid_toolbar_exporter_button_tooltip;
        private string _igx_grid_toolbar_exporter_button_label;
        private string _igx_grid_toolbar_exporter_excel_entry_text;
        private string _igx_grid_toolbar_exporter_csv_entry_text;
        /// <summary>
        /// Snackbar and action fields; _igx_grid_add_row_label sits in this list, but its property
        /// is the first member declared in the class, ahead of the snackbar properties.
        /// </summary>
        private string _igx_grid_snackbar_addrow_label;
        private string _igx_grid_snackbar_addrow_actiontext;
        private string _igx_grid_actions_edit_label;
        private string _igx_grid_actions_add_label;
        private string _igx_grid_add_row_label;
        private string _igx_grid_actions_add_child_label;
        private string _igx_grid_actions_delete_label;
        private string _igx_grid_actions_pin_label;
        private string _igx_grid_actions_unpin_label;
        private string _igx_grid_actions_jumpUp_label;
        private string _igx_grid_actions_jumpDown_label;
        /// <summary>
        /// Pivot fields; unlike the groups above, their properties keep the same order as this
        /// list, from Igx_grid_pivot_date_dimension_total to Igx_grid_pivot_selector_panel_empty.
        /// </summary>
        private string _igx_grid_pivot_date_dimension_total;
        private string _igx_grid_pivot_aggregate_count;
        private string _igx_grid_pivot_aggregate_min;
        private string _igx_grid_pivot_aggregate_max;
        private string _igx_grid_pivot_aggregate_sum;
        private string _igx_grid_pivot_aggregate_avg;
        /// <summary>
        /// The date and time variants of latest and earliest are four separate fields, and the
        /// property for one never reads another.
        /// </summary>
        private string _igx_grid_pivot_aggregate_date_latest;
        private string _igx_grid_pivot_aggregate_date_earliest;
        private string _igx_grid_pivot_aggregate_time_latest;
        private string _igx_grid_pivot_aggregate_time_earliest;
        /// <summary>
        /// Each empty drop-area field pairs by name with a drop-chip field below it, for rows,
        /// columns, filters and values; all eight are stored independently.
        /// </summary>
        private string _igx_grid_pivot_empty_row_drop_area;
        private string _igx_grid_pivot_empty_column_drop_area;
        private string _igx_grid_pivot_empty_filter_drop_area;
        private string _igx_grid_pivot_empty_value_drop_area;
        private string _igx_grid_pivot_row_drop_chip;
        private string _igx_grid_pivot_column_drop_chip;
        private string _igx_grid_pivot_filter_drop_chip;
        private string _igx_grid_pivot_value_drop_chip;
        private string _igx_grid_pivot_empty_message;
        private string _igx_grid_pivot_selector_filters;
        private string _igx_grid_pivot_selector_rows;
        private string _igx_grid_pivot_selector_columns;
        private string _igx_grid_pivot_selector_values;
        private string _igx_grid_pivot_selector_panel_empty;
        /// <summary>
        /// Validation-error fields, exposed in the same order after the pivot selector properties;
        /// min and min_length, and max and max_length, are separate fields.
        /// </summary>
        private string _igx_grid_required_validation_error;
        private string _igx_grid_min_validation_error;
        private string _igx_grid_max_validation_error;
        private string _igx_grid_min_length_validation_error;
        private string _igx_grid_max_length_validation_error;
        private string _igx_grid_email_validation_error;
        private string _igx_grid_pattern_validation_error;
        /// <summary>
        /// _igx_grid_pivot_no_aggregator is declared apart from the other pivot fields, and its
        /// property is likewise the last resource property, just before Type.
        /// </summary>
        private string _igx_grid_pivot_no_aggregator;

        /// <summary>
        /// The client name here is the property name with its first letter lowered, and it equals
        /// the field name without its underscore; the MarkDirty literal uses the capitalised form.
        /// When renaming, keep all four spellings in step, because a mistyped string literal still
        /// compiles.
        /// </summary>
        [ClientName("igx_grid_add_row_label")]
        public string Igx_grid_add_row_label
        {
            // Reading has no side effects: it neither calls MarkDirty nor changes any field.
            get
            {
                // Returns null until the setter has run at least once, because the field has no
                // initializer.
                return this._igx_grid_add_row_label;
            }
            set
            {
                // The field is written before MarkDirty runs, so anything reached through
                // MarkDirty that reads this property sees the new value.
                this._igx_grid_add_row_label = value;
                MarkDirty("Igx_grid_add_row_label");
            }
        }

        /// <summary>
        /// Independent of Igx_grid_snackbar_addrow_label below: each has its own field, and neither
        /// setter writes the other.
        /// </summary>
        [ClientName("igx_grid_snackbar_addrow_actiontext")]
        public string Igx_grid_snackbar_addrow_actiontext
        {
            get
            {
                return this._igx_grid_snackbar_addrow_actiontext;
            }
            set
            {
                // Any string is stored as given, including null and the empty string; there is no
                // trimming or validation.
                this._igx_grid_snackbar_addrow_actiontext = value;
                // Example: assigning the same text twice stores it twice and calls MarkDirty twice
                // with this name, because no comparison with the old value is made.
                MarkDirty("Igx_grid_snackbar_addrow_actiontext");
            }
        }

        /// <summary>
        /// The client name spells addrow as one segment, unlike the separate add_row in
        /// Igx_grid_add_row_label, so the two names map to different fields.
        /// </summary>
        [ClientName("igx_grid_snackbar_addrow_label")]
        public string Igx_grid_snackbar_addrow_label
        {
            get
            {
                return this._igx_grid_snackbar_addrow_label;
            }
            set
            {
                // Setting null here stores null and still calls MarkDirty; a later read then
                // returns null.
                this._igx_grid_snackbar_addrow_label = value;
                MarkDirty("Igx_grid_snackbar_addrow_label");
            }
        }

        [ClientName("igx_grid_actions_jumpDown_label")]
        public string Igx_grid_actions_jumpDown_label
        {
            get
            {
                return this._igx_grid_actions_jumpDown_label;
            }
            set
            {
                // Example: setting this to some text leaves Igx_grid_actions_jumpUp_label
                // untouched, and only the literal Igx_grid_actions_jumpDown_label is passed to
                // MarkDirty.
                this._igx_grid_actions_jumpDown_label = value;
                MarkDirty("Igx_grid_actions_jumpDown_label");
            }
        }

        /// <summary>
        /// Paired by name with the jumpDown property above; this class never keeps the two values
        /// in step.
        /// </summary>
        [ClientName("igx_grid_actions_jumpUp_label")]
        public string Igx_grid_actions_jumpUp_label
        {
            get
            {
                return this._igx_grid_actions_jumpUp_label;
            }
            set
            {
                this._igx_grid_actions_jumpUp_label = value;
                MarkDirty("Igx_grid_actions_jumpUp_label");
            }
        }

        /// <summary>
        /// The action unpin and pin labels are separate from Igx_grid_excel_pin and
        /// Igx_grid_excel_unpin further down; each of the four has its own field.
        /// </summary>
        [ClientName("igx_grid_actions_unpin_label")]
        public string Igx_grid_actions_unpin_label
        {
            get
            {
                return this._igx_grid_actions_unpin_label;
            }
            set
            {
                this._igx_grid_actions_unpin_label = value;
                MarkDirty("Igx_grid_actions_unpin_label");
            }
        }

        /// <summary>
        /// Declared after its unpin counterpart; member order does not change how either one is
        /// stored or marked.
        /// </summary>
        [ClientName("igx_grid_actions_pin_label")]
        public string Igx_grid_actions_pin_label
        {
            get
            {
                return this._igx_grid_actions_pin_label;
            }
            set
            {
                this._igx_grid_actions_pin_label = value;
                MarkDirty("Igx_grid_actions_pin_label");
            }
        }

        /// <summary>
        /// Delete label for actions; it is unrelated to Igx_grid_advanced_filter_delete, which has
        /// its own field and client name.
        /// </summary>
        [ClientName("igx_grid_actions_delete_label")]
        public string Igx_grid_actions_delete_label
        {
            get
            {
                return this._igx_grid_actions_delete_label;
            }
            set
            {
                this._igx_grid_actions_delete_label = value;
                MarkDirty("Igx_grid_actions_delete_label");
            }
        }

        /// <summary>
        /// The add-child and add labels are separate fields, and the add_child client name is not
        /// derived from the add one.
        /// </summary>
        [ClientName("igx_grid_actions_add_child_label")]
        public string Igx_grid_actions_add_child_label
        {
            get
            {
                return this._igx_grid_actions_add_child_label;
            }
            set
            {
                this._igx_grid_actions_add_child_label = value;
                MarkDirty("Igx_grid_actions_add_child_label");
            }
        }

        /// <summary>
        /// Also distinct from Igx_grid_add_row_label at the top of the class, so three similarly
        /// named add strings exist side by side.
        /// </summary>
        [ClientName("igx_grid_actions_add_label")]
        public string Igx_grid_actions_add_label
        {
            get
            {
                return this._igx_grid_actions_add_label;
            }
            set
            {
                this._igx_grid_actions_add_label = value;
                MarkDirty("Igx_grid_actions_add_label");
            }
        }

        /// <summary>
        /// Edit label; like every action label it is null until assigned, so a consumer that reads
        /// it early gets null rather than an empty string.
        /// </summary>
        [ClientName("igx_grid_actions_edit_label")]
        public string Igx_grid_actions_edit_label
        {
            get
            {
                return this._igx_grid_actions_edit_label;
            }
            set
            {
                this._igx_grid_actions_edit_label = value;
                MarkDirty("Igx_grid_actions_edit_label");
            }
        }

        /// <summary>
        /// The csv and excel entry texts are separate fields; their client names keep csv and excel
        /// in lower case inside the segment.
        /// </summary>
        [ClientName("igx_grid_toolbar_exporter_csv_entry_text")]
        public string Igx_grid_toolbar_exporter_csv_entry_text
        {
            get
            {
                return this._igx_grid_toolbar_exporter_csv_entry_text;
            }
            set
            {
                this._igx_grid_toolbar_exporter_csv_entry_text = value;
                // The literal repeats the property name character for character, and renaming the
                // property does not update it.
                MarkDirty("Igx_grid_toolbar_exporter_csv_entry_text");
            }
        }

        [ClientName("igx_grid_toolbar_exporter_excel_entry_text")]
        public string Igx_grid_toolbar_exporter_excel_entry_text
        {
            get
            {
                return this._igx_grid_toolbar_exporter_excel_entry_text;
            }
            set
            {
                this._igx_grid_toolbar_exporter_excel_entry_text = value;
                MarkDirty("Igx_grid_toolbar_exporter_excel_entry_text");
            }
        }

        /// <summary>
        /// The exporter button label and tooltip are two fields; setting the label does not supply
        /// a tooltip.
        /// </summary>
        [ClientName("igx_grid_toolbar_exporter_button_label")]
        public string Igx_grid_toolbar_exporter_button_label
        {
            get
            {
                return this._igx_grid_toolbar_exporter_button_label;
            }
            set
            {
                this._igx_grid_toolbar_exporter_button_label = value;
                MarkDirty("Igx_grid_toolbar_exporter_button_label");
            }
        }

        [ClientName("igx_grid_toolbar_exporter_button_tooltip")]
        public string Igx_grid_toolbar_exporter_button_tooltip
        {
            get
            {
                return this._igx_grid_toolbar_exporter_button_tooltip;
            }
            set
            {
                this._igx_grid_toolbar_exporter_button_tooltip = value;
                MarkDirty("Igx_grid_toolbar_exporter_button_tooltip");
            }
        }

        /// <summary>
        /// The advanced-filtering label and tooltip follow the same label-then-tooltip layout as
        /// the exporter pair above.
        /// </summary>
        [ClientName("igx_grid_toolbar_advanced_filtering_button_label")]
        public string Igx_grid_toolbar_advanced_filtering_button_label
        {
            get
            {
                return this._igx_grid_toolbar_advanced_filtering_button_label;
            }
            set
            {
                this._igx_grid_toolbar_advanced_filtering_button_label = value;
                MarkDirty("Igx_grid_toolbar_advanced_filtering_button_label");
            }
        }

        [ClientName("igx_grid_toolbar_advanced_filtering_button_tooltip")]
        public string Igx_grid_toolbar_advanced_filtering_button_tooltip
        {
            get
            {
                return this._igx_grid_toolbar_advanced_filtering_button_tooltip;
            }
            set
            {
                this._igx_grid_toolbar_advanced_filtering_button_tooltip = value;
                MarkDirty("Igx_grid_toolbar_advanced_filtering_button_tooltip");
            }
        }

        /// <summary>
        /// Hiding title; the matching tooltip is Igx_grid_toolbar_hiding_button_tooltip, which is a
        /// separate field.
        /// </summary>
        [ClientName("igx_grid_toolbar_hiding_title")]
        public string Igx_grid_toolbar_hiding_title
        {
            get
            {
                return this._igx_grid_toolbar_hiding_title;
            }
            set
            {
                this._igx_grid_toolbar_hiding_title = value;
                MarkDirty("Igx_grid_toolbar_hiding_title");
            }
        }

        /// <summary>
        /// Pinning title, independent of Igx_grid_toolbar_pinning_button_tooltip below.
        /// </summary>
        [ClientName("igx_grid_toolbar_pinning_title")]
        public string Igx_grid_toolbar_pinning_title
        {
            get
            {
                return this._igx_grid_toolbar_pinning_title;
            }
            set
            {
                this._igx_grid_toolbar_pinning_title = value;
                MarkDirty("Igx_grid_toolbar_pinning_title");
            }
        }

        [ClientName("igx_grid_toolbar_hiding_button_tooltip")]
        public string Igx_grid_toolbar_hiding_button_tooltip
        {
            get
            {
                return this._igx_grid_toolbar_hiding_button_tooltip;
            }
            set
            {
                this._igx_grid_toolbar_hiding_button_tooltip = value;
                MarkDirty("Igx_grid_toolbar_hiding_button_tooltip");
            }
        }

        [ClientName("igx_grid_toolbar_pinning_button_tooltip")]
        public string Igx_grid_toolbar_pinning_button_tooltip
        {
            get
            {
                return this._igx_grid_toolbar_pinning_button_tooltip;
            }
            set
            {
                this._igx_grid_toolbar_pinning_button_tooltip = value;
                MarkDirty("Igx_grid_toolbar_pinning_button_tooltip");
            }
        }

        /// <summary>
        /// Filter prompt for toolbar actions; it is stored as given, and no formatting is applied
        /// here.
        /// </summary>
        [ClientName("igx_grid_toolbar_actions_filter_prompt")]
        public string Igx_grid_toolbar_actions_filter_prompt
        {
            get
            {
                return this._igx_grid_toolbar_actions_filter_prompt;
            }
            set
            {
                this._igx_grid_toolbar_actions_filter_prompt = value;
                MarkDirty("Igx_grid_toolbar_actions_filter_prompt");
            }
        }

        /// <summary>
        /// Row-edit cancel text, declared before done, which is the reverse of field order.
        /// </summary>
        [ClientName("igx_grid_row_edit_btn_cancel")]
        public string Igx_grid_row_edit_btn_cancel
        {
            get
            {
                return this._igx_grid_row_edit_btn_cancel;
            }
            set
            {
                // Assignment replaces the previous string outright; nothing is appended or merged.
                this._igx_grid_row_edit_btn_cancel = value;
                MarkDirty("Igx_grid_row_edit_btn_cancel");
            }
        }

        /// <summary>
        /// Done text, independent of Igx_grid_excel_apply and the other confirm-style strings, each
        /// of which has its own field.
        /// </summary>
        [ClientName("igx_grid_row_edit_btn_done")]
        public string Igx_grid_row_edit_btn_done
        {
            get
            {
                return this._igx_grid_row_edit_btn_done;
            }
            set
            {
                this._igx_grid_row_edit_btn_done = value;
                MarkDirty("Igx_grid_row_edit_btn_done");
            }
        }

        /// <summary>
        /// The four check and uncheck properties for pinning and hiding appear uncheck before check
        /// for each feature, pinning first.
        /// </summary>
        [ClientName("igx_grid_pinning_uncheck_all_label")]
        public string Igx_grid_pinning_uncheck_all_label
        {
            get
            {
                return this._igx_grid_pinning_uncheck_all_label;
            }
            set
            {
                this._igx_grid_pinning_uncheck_all_label = value;
                MarkDirty("Igx_grid_pinning_uncheck_all_label");
            }
        }

        [ClientName("igx_grid_pinning_check_all_label")]
        public string Igx_grid_pinning_check_all_label
        {
            get
            {
                return this._igx_grid_pinning_check_all_label;
            }
            set
            {
                this._igx_grid_pinning_check_all_label = value;
                MarkDirty("Igx_grid_pinning_check_all_label");
            }
        }

        [ClientName("igx_grid_hiding_uncheck_all_label")]
        public string Igx_grid_hiding_uncheck_all_label
        {
            get
            {
                return this._igx_grid_hiding_uncheck_all_label;
            }
            set
            {
                this._igx_grid_hiding_uncheck_all_label = value;
                MarkDirty("Igx_grid_hiding_uncheck_all_label");
            }
        }

        [ClientName("igx_grid_hiding_check_all_label")]
        public string Igx_grid_hiding_check_all_label
        {
            get
            {
                return this._igx_grid_hiding_check_all_label;
            }
            set
            {
                this._igx_grid_hiding_check_all_label = value;
                MarkDirty("Igx_grid_hiding_check_all_label");
            }
        }

        /// <summary>
        /// Pinned-row indicator text, a plain string property with no link to any pinning check
        /// label.
        /// </summary>
        [ClientName("igx_grid_pinned_row_indicator")]
        public string Igx_grid_pinned_row_indicator
        {
            get
            {
                return this._igx_grid_pinned_row_indicator;
            }
            set
            {
                this._igx_grid_pinned_row_indicator = value;
                MarkDirty("Igx_grid_pinned_row_indicator");
            }
        }

        /// <summary>
        /// The value and column placeholders are separate from the filter-row placeholders; the
        /// advanced_filter segment keeps their names apart.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_value_placeholder")]
        public string Igx_grid_advanced_filter_value_placeholder
        {
            get
            {
                return this._igx_grid_advanced_filter_value_placeholder;
            }
            set
            {
                this._igx_grid_advanced_filter_value_placeholder = value;
                MarkDirty("Igx_grid_advanced_filter_value_placeholder");
            }
        }

        [ClientName("igx_grid_advanced_filter_column_placeholder")]
        public string Igx_grid_advanced_filter_column_placeholder
        {
            get
            {
                return this._igx_grid_advanced_filter_column_placeholder;
            }
            set
            {
                this._igx_grid_advanced_filter_column_placeholder = value;
                MarkDirty("Igx_grid_advanced_filter_column_placeholder");
            }
        }

        /// <summary>
        /// Initial text for the advanced filter; like the rest, it returns null until set.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_initial_text")]
        public string Igx_grid_advanced_filter_initial_text
        {
            get
            {
                return this._igx_grid_advanced_filter_initial_text;
            }
            set
            {
                this._igx_grid_advanced_filter_initial_text = value;
                MarkDirty("Igx_grid_advanced_filter_initial_text");
            }
        }

        /// <summary>
        /// delete_filters and delete are distinct client names even though one starts with the
        /// other.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_delete_filters")]
        public string Igx_grid_advanced_filter_delete_filters
        {
            get
            {
                return this._igx_grid_advanced_filter_delete_filters;
            }
            set
            {
                this._igx_grid_advanced_filter_delete_filters = value;
                MarkDirty("Igx_grid_advanced_filter_delete_filters");
            }
        }

        [ClientName("igx_grid_advanced_filter_delete")]
        public string Igx_grid_advanced_filter_delete
        {
            get
            {
                return this._igx_grid_advanced_filter_delete;
            }
            set
            {
                this._igx_grid_advanced_filter_delete = value;
                MarkDirty("Igx_grid_advanced_filter_delete");
            }
        }

        /// <summary>
        /// Ungroup text; no group-related property here changes when this one is set.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_ungroup")]
        public string Igx_grid_advanced_filter_ungroup
        {
            get
            {
                return this._igx_grid_advanced_filter_ungroup;
            }
            set
            {
                this._igx_grid_advanced_filter_ungroup = value;
                MarkDirty("Igx_grid_advanced_filter_ungroup");
            }
        }

        /// <summary>
        /// Add-condition text; the setter marks only this name and not the group properties around
        /// it.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_add_condition")]
        public string Igx_grid_advanced_filter_add_condition
        {
            get
            {
                return this._igx_grid_advanced_filter_add_condition;
            }
            set
            {
                this._igx_grid_advanced_filter_add_condition = value;
                MarkDirty("Igx_grid_advanced_filter_add_condition");
            }
        }

        /// <summary>
        /// The or_label property stores into its own field, separate from
        /// Igx_grid_filter_operator_or.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_or_label")]
        public string Igx_grid_advanced_filter_or_label
        {
            get
            {
                return this._igx_grid_advanced_filter_or_label;
            }
            set
            {
                this._igx_grid_advanced_filter_or_label = value;
                MarkDirty("Igx_grid_advanced_filter_or_label");
            }
        }

        /// <summary>
        /// Counterpart to or_label, likewise separate from Igx_grid_filter_operator_and.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_and_label")]
        public string Igx_grid_advanced_filter_and_label
        {
            get
            {
                return this._igx_grid_advanced_filter_and_label;
            }
            set
            {
                this._igx_grid_advanced_filter_and_label = value;
                MarkDirty("Igx_grid_advanced_filter_and_label");
            }
        }

        /// <summary>
        /// create_or_group and or_group are two fields; assigning either leaves the other as it
        /// was.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_create_or_group")]
        public string Igx_grid_advanced_filter_create_or_group
        {
            get
            {
                return this._igx_grid_advanced_filter_create_or_group;
            }
            set
            {
                this._igx_grid_advanced_filter_create_or_group = value;
                MarkDirty("Igx_grid_advanced_filter_create_or_group");
            }
        }

        [ClientName("igx_grid_advanced_filter_create_and_group")]
        public string Igx_grid_advanced_filter_create_and_group
        {
            get
            {
                return this._igx_grid_advanced_filter_create_and_group;
            }
            set
            {
                this._igx_grid_advanced_filter_create_and_group = value;
                MarkDirty("Igx_grid_advanced_filter_create_and_group");
            }
        }

        /// <summary>
        /// End-group text, declared between the create-group properties and the plain group
        /// properties.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_end_group")]
        public string Igx_grid_advanced_filter_end_group
        {
            get
            {
                return this._igx_grid_advanced_filter_end_group;
            }
            set
            {
                this._igx_grid_advanced_filter_end_group = value;
                MarkDirty("Igx_grid_advanced_filter_end_group");
            }
        }

        [ClientName("igx_grid_advanced_filter_or_group")]
        public string Igx_grid_advanced_filter_or_group
        {
            get
            {
                return this._igx_grid_advanced_filter_or_group;
            }
            set
            {
                this._igx_grid_advanced_filter_or_group = value;
                MarkDirty("Igx_grid_advanced_filter_or_group");
            }
        }

        [ClientName("igx_grid_advanced_filter_and_group")]
        public string Igx_grid_advanced_filter_and_group
        {
            get
            {
                return this._igx_grid_advanced_filter_and_group;
            }
            set
            {
                this._igx_grid_advanced_filter_and_group = value;
                MarkDirty("Igx_grid_advanced_filter_and_group");
            }
        }

        /// <summary>
        /// Title for the advanced filter: the first field of its group, but the last property of
        /// that group in declaration order.
        /// </summary>
        [ClientName("igx_grid_advanced_filter_title")]
        public string Igx_grid_advanced_filter_title
        {
            get
            {
                return this._igx_grid_advanced_filter_title;
            }
            set
            {
                this._igx_grid_advanced_filter_title = value;
                MarkDirty("Igx_grid_advanced_filter_title");
            }
        }

        /// <summary>
        /// Returns exactly the string assigned; this class does not format it or insert any count
        /// into it.
        /// </summary>
        [ClientName("igx_grid_excel_matches_count")]
        public string Igx_grid_excel_matches_count
        {
            get
            {
                return this._igx_grid_excel_matches_count;
            }
            set
            {
                this._igx_grid_excel_matches_count = value;
                MarkDirty("Igx_grid_excel_matches_count");
            }
        }

        /// <summary>
        /// No-matches text; it is null until assigned, so consumers see null rather than a default
        /// message.
        /// </summary>
        [ClientName("igx_grid_excel_no_matches")]
        public string Igx_grid_excel_no_matches
        {
            get
            {
                return this._igx_grid_excel_no_matches;
            }
            set
            {
                this._igx_grid_excel_no_matches = value;
                MarkDirty("Igx_grid_excel_no_matches");
            }
        }

        /// <summary>
        /// Custom filter text, separate from Igx_grid_complex_filter and from
        /// Igx_grid_excel_custom_dialog_header.
        /// </summary>
        [ClientName("igx_grid_excel_custom_filter")]
        public string Igx_grid_excel_custom_filter
        {
            get
            {
                return this._igx_grid_excel_custom_filter;
            }
            set
            {
                this._igx_grid_excel_custom_filter = value;
                MarkDirty("Igx_grid_excel_custom_filter");
            }
        }

        /// <summary>
        /// The currency, boolean, date, number and text filter properties run in reverse of their
        /// field order.
        /// </summary>
        [ClientName("igx_grid_excel_currency_filter")]
        public string Igx_grid_excel_currency_filter
        {
            get
            {
                return this._igx_grid_excel_currency_filter;
            }
            set
            {
                this._igx_grid_excel_currency_filter = value;
                MarkDirty("Igx_grid_excel_currency_filter");
            }
        }

        [ClientName("igx_grid_excel_boolean_filter")]
        public string Igx_grid_excel_boolean_filter
        {
            get
            {
                return this._igx_grid_excel_boolean_filter;
            }
            set
            {
                this._igx_grid_excel_boolean_filter = value;
                MarkDirty("Igx_grid_excel_boolean_filter");
            }
        }

        [ClientName("igx_grid_excel_date_filter")]
        public string Igx_grid_excel_date_filter
        {
            get
            {
                return this._igx_grid_excel_date_filter;
            }
            set
            {
                this._igx_grid_excel_date_filter = value;
                MarkDirty("Igx_grid_excel_date_filter");
            }
        }

        [ClientName("igx_grid_excel_number_filter")]
        public string Igx_grid_excel_number_filter
        {
            get
            {
                return this._igx_grid_excel_number_filter;
            }
            set
            {
                this._igx_grid_excel_number_filter = value;
                MarkDirty("Igx_grid_excel_number_filter");
            }
        }

        [ClientName("igx_grid_excel_text_filter")]
        public string Igx_grid_excel_text_filter
        {
            get
            {
                return this._igx_grid_excel_text_filter;
            }
            set
            {
                this._igx_grid_excel_text_filter = value;
                MarkDirty("Igx_grid_excel_text_filter");
            }
        }

        /// <summary>
        /// Deselect and select texts are separate; their client names differ only by the de prefix.
        /// </summary>
        [ClientName("igx_grid_excel_deselect")]
        public string Igx_grid_excel_deselect
        {
            get
            {
                return this._igx_grid_excel_deselect;
            }
            set
            {
                this._igx_grid_excel_deselect = value;
                MarkDirty("Igx_grid_excel_deselect");
            }
        }

        [ClientName("igx_grid_excel_select")]
        public string Igx_grid_excel_select
        {
            get
            {
                return this._igx_grid_excel_select;
            }
            set
            {
                this._igx_grid_excel_select = value;
                MarkDirty("Igx_grid_excel_select");
            }
        }

        /// <summary>
        /// The excel pin and unpin texts are distinct from the action pin labels near the top of
        /// the class.
        /// </summary>
        [ClientName("igx_grid_excel_unpin")]
        public string Igx_grid_excel_unpin
        {
            get
            {
                return this._igx_grid_excel_unpin;
            }
            set
            {
                this._igx_grid_excel_unpin = value;
                MarkDirty("Igx_grid_excel_unpin");
            }
        }

        [ClientName("igx_grid_excel_pin")]
        public string Igx_grid_excel_pin
        {
            get
            {
                return this._igx_grid_excel_pin;
            }
            set
            {
                this._igx_grid_excel_pin = value;
                MarkDirty("Igx_grid_excel_pin");
            }
        }

        /// <summary>
        /// Show and hide are independent fields, and setting one never clears the other.
        /// </summary>
        [ClientName("igx_grid_excel_show")]
        public string Igx_grid_excel_show
        {
            get
            {
                return this._igx_grid_excel_show;
            }
            set
            {
                this._igx_grid_excel_show = value;
                MarkDirty("Igx_grid_excel_show");
            }
        }

        [ClientName("igx_grid_excel_hide")]
        public string Igx_grid_excel_hide
        {
            get
            {
                return this._igx_grid_excel_hide;
            }
            set
            {
                this._igx_grid_excel_hide = value;
                MarkDirty("Igx_grid_excel_hide");
            }
        }

        /// <summary>
        /// Blanks text, stored as given, including the empty string.
        /// </summary>
        [ClientName("igx_grid_excel_blanks")]
        public string Igx_grid_excel_blanks
        {
            get
            {
                return this._igx_grid_excel_blanks;
            }
            set
            {
                this._igx_grid_excel_blanks = value;
                MarkDirty("Igx_grid_excel_blanks");
            }
        }

        /// <summary>
        /// Add-to-filter text, independent of the select-all strings that follow.
        /// </summary>
        [ClientName("igx_grid_excel_add_to_filter")]
        public string Igx_grid_excel_add_to_filter
        {
            get
            {
                return this._igx_grid_excel_add_to_filter;
            }
            set
            {
                this._igx_grid_excel_add_to_filter = value;
                MarkDirty("Igx_grid_excel_add_to_filter");
            }
        }

        /// <summary>
        /// Search-results variant of select-all; its client name extends igx_grid_excel_select_all
        /// but maps to a separate field.
        /// </summary>
        [ClientName("igx_grid_excel_select_all_search_results")]
        public string Igx_grid_excel_select_all_search_results
        {
            get
            {
                return this._igx_grid_excel_select_all_search_results;
            }
            set
            {
                this._igx_grid_excel_select_all_search_results = value;
                MarkDirty("Igx_grid_excel_select_all_search_results");
            }
        }

        [ClientName("igx_grid_excel_select_all")]
        public string Igx_grid_excel_select_all
        {
            get
            {
                return this._igx_grid_excel_select_all;
            }
            set
            {
                this._igx_grid_excel_select_all = value;
                MarkDirty("Igx_grid_excel_select_all");
            }
        }

        /// <summary>
        /// Search placeholder, null until assigned.
        /// </summary>
        [ClientName("igx_grid_excel_search_placeholder")]
        public string Igx_grid_excel_search_placeholder
        {
            get
            {
                return this._igx_grid_excel_search_placeholder;
            }
            set
            {
                this._igx_grid_excel_search_placeholder = value;
                MarkDirty("Igx_grid_excel_search_placeholder");
            }
        }

        /// <summary>
        /// Apply and cancel texts are each marked under their own name, so setting both gives two
        /// MarkDirty calls, one per property.
        /// </summary>
        [ClientName("igx_grid_excel_apply")]
        public string Igx_grid_excel_apply
        {
            get
            {
                return this._igx_grid_excel_apply;
            }
            set
            {
                this._igx_grid_excel_apply = value;
                MarkDirty("Igx_grid_excel_apply");
            }
        }

        [ClientName("igx_grid_excel_cancel")]
        public string Igx_grid_excel_cancel
        {
            get
            {
                return this._igx_grid_excel_cancel;
            }
            set
            {
                this._igx_grid_excel_cancel = value;
                MarkDirty("Igx_grid_excel_cancel");
            }
        }

        /// <summary>
        /// Header text for the custom dialog, independent of the clear and add texts below it.
        /// </summary>
        [ClientName("igx_grid_excel_custom_dialog_header")]
        public string Igx_grid_excel_custom_dialog_header
        {
            get
            {
                return this._igx_grid_excel_custom_dialog_header;
            }
            set
            {
                this._igx_grid_excel_custom_dialog_header = value;
                MarkDirty("Igx_grid_excel_custom_dialog_header");
            }
        }

        /// <summary>
        /// Custom-dialog clear text, distinct from Igx_grid_excel_filter_clear two properties
        /// further on.
        /// </summary>
        [ClientName("igx_grid_excel_custom_dialog_clear")]
        public string Igx_grid_excel_custom_dialog_clear
        {
            get
            {
                return this._igx_grid_excel_custom_dialog_clear;
            }
            set
            {
                this._igx_grid_excel_custom_dialog_clear = value;
                MarkDirty("Igx_grid_excel_custom_dialog_clear");
            }
        }

        [ClientName("igx_grid_excel_custom_dialog_add")]
        public string Igx_grid_excel_custom_dialog_add
        {
            get
            {
                return this._igx_grid_excel_custom_dialog_add;
            }
            set
            {
                this._igx_grid_excel_custom_dialog_add = value;
                MarkDirty("Igx_grid_excel_custom_dialog_add");
            }
        }

        /// <summary>
        /// Filter-clear text; its client name shares the excel_filter prefix with the sorting and
        /// moving properties that follow.
        /// </summary>
        [ClientName("igx_grid_excel_filter_clear")]
        public string Igx_grid_excel_filter_clear
        {
            get
            {
                return this._igx_grid_excel_filter_clear;
            }
            set
            {
                this._igx_grid_excel_filter_clear = value;
                MarkDirty("Igx_grid_excel_filter_clear");
            }
        }

        /// <summary>
        /// Sorting header; because this group is declared in reverse, it comes before the four
        /// sorting entries that follow it in field order.
        /// </summary>
        [ClientName("igx_grid_excel_filter_sorting_header")]
        public string Igx_grid_excel_filter_sorting_header
        {
            get
            {
                return this._igx_grid_excel_filter_sorting_header;
            }
            set
            {
                this._igx_grid_excel_filter_sorting_header = value;
                MarkDirty("Igx_grid_excel_filter_sorting_header");
            }
        }

        /// <summary>
        /// The short and full descending texts are separate; assigning the full one does not
        /// shorten it into this property.
        /// </summary>
        [ClientName("igx_grid_excel_filter_sorting_desc_short")]
        public string Igx_grid_excel_filter_sorting_desc_short
        {
            get
            {
                return this._igx_grid_excel_filter_sorting_desc_short;
            }
            set
            {
                this._igx_grid_excel_filter_sorting_desc_short = value;
                MarkDirty("Igx_grid_excel_filter_sorting_desc_short");
            }
        }

        [ClientName("igx_grid_excel_filter_sorting_desc")]
        public string Igx_grid_excel_filter_sorting_desc
        {
            get
            {
                return this._igx_grid_excel_filter_sorting_desc;
            }
            set
            {
                this._igx_grid_excel_filter_sorting_desc = value;
                MarkDirty("Igx_grid_excel_filter_sorting_desc");
            }
        }

        /// <summary>
        /// Short ascending text, mirroring the descending pair above.
        /// </summary>
        [ClientName("igx_grid_excel_filter_sorting_asc_short")]
        public string Igx_grid_excel_filter_sorting_asc_short
        {
            get
            {
                return this._igx_grid_excel_filter_sorting_asc_short;
            }
            set
            {
                this._igx_grid_excel_filter_sorting_asc_short = value;
                MarkDirty("Igx_grid_excel_filter_sorting_asc_short");
            }
        }

        [ClientName("igx_grid_excel_filter_sorting_asc")]
        public string Igx_grid_excel_filter_sorting_asc
        {
            get
            {
                return this._igx_grid_excel_filter_sorting_asc;
            }
            set
            {
                this._igx_grid_excel_filter_sorting_asc = value;
                MarkDirty("Igx_grid_excel_filter_sorting_asc");
            }
        }

        /// <summary>
        /// Moving header, followed by the right entries and then the left entries, each in
        /// short-then-full order.
        /// </summary>
        [ClientName("igx_grid_excel_filter_moving_header")]
        public string Igx_grid_excel_filter_moving_header
        {
            get
            {
                return this._igx_grid_excel_filter_moving_header;
            }
            set
            {
                this._igx_grid_excel_filter_moving_header = value;
                MarkDirty("Igx_grid_excel_filter_moving_header");
            }
        }

        [ClientName("igx_grid_excel_filter_moving_right_short")]
        public string Igx_grid_excel_filter_moving_right_short
        {
            get
            {
                return this._igx_grid_excel_filter_moving_right_short;
            }
            set
            {
                this._igx_grid_excel_filter_moving_right_short = value;
                MarkDirty("Igx_grid_excel_filter_moving_right_short");
            }
        }

        [ClientName("igx_grid_excel_filter_moving_right")]
        public string Igx_grid_excel_filter_moving_right
        {
            get
            {
                return this._igx_grid_excel_filter_moving_right;
            }
            set
            {
                this._igx_grid_excel_filter_moving_right = value;
                MarkDirty("Igx_grid_excel_filter_moving_right");
            }
        }

        /// <summary>
        /// Short left text; like the other _short properties, it stays null if only the full text
        /// is assigned.
        /// </summary>
        [ClientName("igx_grid_excel_filter_moving_left_short")]
        public string Igx_grid_excel_filter_moving_left_short
        {
            get
            {
                return this._igx_grid_excel_filter_moving_left_short;
            }
            set
            {
                this._igx_grid_excel_filter_moving_left_short = value;
                MarkDirty("Igx_grid_excel_filter_moving_left_short");
            }
        }

        /// <summary>
        /// Full left text, the last excel filter property declared.
        /// </summary>
        [ClientName("igx_grid_excel_filter_moving_left")]
        public string Igx_grid_excel_filter_moving_left
        {
            get
            {
                return this._igx_grid_excel_filter_moving_left;
            }
            set
            {
                this._igx_grid_excel_filter_moving_left = value;
                MarkDirty("Igx_grid_excel_filter_moving_left");
            }
        }

        /// <summary>
        /// Condition placeholder, the first of the condition-name properties, which run in reverse
        /// of field order.
        /// </summary>
        [ClientName("igx_grid_filter_condition_placeholder")]
        public string Igx_grid_filter_condition_placeholder
        {
            get
            {
                return this._igx_grid_filter_condition_placeholder;
            }
            set
            {
                this._igx_grid_filter_condition_placeholder = value;
                MarkDirty("Igx_grid_filter_condition_placeholder");
            }
        }

        /// <summary>
        /// All text; it is a plain string and not a flag.
        /// </summary>
        [ClientName("igx_grid_filter_all")]
        public string Igx_grid_filter_all
        {
            get
            {
                return this._igx_grid_filter_all;
            }
            set
            {
                // Example: assigning "x" stores "x" in _igx_grid_filter_all and calls MarkDirty
                // with "Igx_grid_filter_all", and the getter then returns "x".
                this._igx_grid_filter_all = value;
                MarkDirty("Igx_grid_filter_all");
            }
        }

        /// <summary>
        /// False and true are stored as strings with no parsing to bool, so any text is accepted.
        /// </summary>
        [ClientName("igx_grid_filter_false")]
        public string Igx_grid_filter_false
        {
            get
            {
                return this._igx_grid_filter_false;
            }
            set
            {
                this._igx_grid_filter_false = value;
                MarkDirty("Igx_grid_filter_false");
            }
        }

        [ClientName("igx_grid_filter_true")]
        public string Igx_grid_filter_true
        {
            get
            {
                return this._igx_grid_filter_true;
            }
            set
            {
                this._igx_grid_filter_true = value;
                MarkDirty("Igx_grid_filter_true");
            }
        }

        /// <summary>
        /// The comparison texts lessThanOrEqualTo, greaterThanOrEqualTo, lessThan and greaterThan
        /// keep their camel case in the client names.
        /// </summary>
        [ClientName("igx_grid_filter_lessThanOrEqualTo")]
        public string Igx_grid_filter_lessThanOrEqualTo
        {
            get
            {
                return this._igx_grid_filter_lessThanOrEqualTo;
            }
            set
            {
                this._igx_grid_filter_lessThanOrEqualTo = value;
                MarkDirty("Igx_grid_filter_lessThanOrEqualTo");
            }
        }

        [ClientName("igx_grid_filter_greaterThanOrEqualTo")]
        public string Igx_grid_filter_greaterThanOrEqualTo
        {
            get
            {
                return this._igx_grid_filter_greaterThanOrEqualTo;
            }
            set
            {
                this._igx_grid_filter_greaterThanOrEqualTo = value;
                MarkDirty("Igx_grid_filter_greaterThanOrEqualTo");
            }
        }

        [ClientName("igx_grid_filter_lessThan")]
        public string Igx_grid_filter_lessThan
        {
            get
            {
                return this._igx_grid_filter_lessThan;
            }
            set
            {
                this._igx_grid_filter_lessThan = value;
                MarkDirty("Igx_grid_filter_lessThan");
            }
        }

        [ClientName("igx_grid_filter_greaterThan")]
        public string Igx_grid_filter_greaterThan
        {
            get
            {
                return this._igx_grid_filter_greaterThan;
            }
            set
            {
                this._igx_grid_filter_greaterThan = value;
                MarkDirty("Igx_grid_filter_greaterThan");
            }
        }

        /// <summary>
        /// Year and month texts appear as nextYear, lastYear, thisYear, then nextMonth, lastMonth,
        /// thisMonth; all are stored strings, and none is computed from a date here.
        /// </summary>
        [ClientName("igx_grid_filter_nextYear")]
        public string Igx_grid_filter_nextYear
        {
            get
            {
                return this._igx_grid_filter_nextYear;
            }
            set
            {
                this._igx_grid_filter_nextYear = value;
                MarkDirty("Igx_grid_filter_nextYear");
            }
        }

        [ClientName("igx_grid_filter_lastYear")]
        public string Igx_grid_filter_lastYear
        {
            get
            {
                return this._igx_grid_filter_lastYear;
            }
            set
            {
                this._igx_grid_filter_lastYear = value;
                MarkDirty("Igx_grid_filter_lastYear");
            }
        }

        [ClientName("igx_grid_filter_thisYear")]
        public string Igx_grid_filter_thisYear
        {
            get
            {
                return this._igx_grid_filter_thisYear;
            }
            set
            {
                this._igx_grid_filter_thisYear = value;
                MarkDirty("Igx_grid_filter_thisYear");
            }
        }

        [ClientName("igx_grid_filter_nextMonth")]
        public string Igx_grid_filter_nextMonth
        {
            get
            {
                return this._igx_grid_filter_nextMonth;
            }
            set
            {
                this._igx_grid_filter_nextMonth = value;
                MarkDirty("Igx_grid_filter_nextMonth");
            }
        }

        [ClientName("igx_grid_filter_lastMonth")]
        public string Igx_grid_filter_lastMonth
        {
            get
            {
                return this._igx_grid_filter_lastMonth;
            }
            set
            {
                this._igx_grid_filter_lastMonth = value;
                MarkDirty("Igx_grid_filter_lastMonth");
            }
        }

        [ClientName("igx_grid_filter_thisMonth")]
        public string Igx_grid_filter_thisMonth
        {
            get
            {
                return this._igx_grid_filter_thisMonth;
            }
            set
            {
                this._igx_grid_filter_thisMonth = value;
                MarkDirty("Igx_grid_filter_thisMonth");
            }
        }

        /// <summary>
        /// Yesterday and today are stored strings too; this class never reads the clock.
        /// </summary>
        [ClientName("igx_grid_filter_yesterday")]
        public string Igx_grid_filter_yesterday
        {
            get
            {
                return this._igx_grid_filter_yesterday;
            }
            set
            {
                this._igx_grid_filter_yesterday = value;
                MarkDirty("Igx_grid_filter_yesterday");
            }
        }

        [ClientName("igx_grid_filter_today")]
        public string Igx_grid_filter_today
        {
            get
            {
                return this._igx_grid_filter_today;
            }
            set
            {
                this._igx_grid_filter_today = value;
                MarkDirty("Igx_grid_filter_today");
            }
        }

        /// <summary>
        /// at_after and at_before use underscores between words where the other conditions use
        /// camel case, and their client names keep those underscores.
        /// </summary>
        [ClientName("igx_grid_filter_at_after")]
        public string Igx_grid_filter_at_after
        {
            get
            {
                return this._igx_grid_filter_at_after;
            }
            set
            {
                this._igx_grid_filter_at_after = value;
                MarkDirty("Igx_grid_filter_at_after");
            }
        }

        [ClientName("igx_grid_filter_at_before")]
        public string Igx_grid_filter_at_before
        {
            get
            {
                return this._igx_grid_filter_at_before;
            }
            set
            {
                this._igx_grid_filter_at_before = value;
                MarkDirty("Igx_grid_filter_at_before");
            }
        }

        /// <summary>
        /// not_at likewise uses underscores, unlike notNull and notEmpty further on.
        /// </summary>
        [ClientName("igx_grid_filter_not_at")]
        public string Igx_grid_filter_not_at
        {
            get
            {
                return this._igx_grid_filter_not_at;
            }
            set
            {
                this._igx_grid_filter_not_at = value;
                MarkDirty("Igx_grid_filter_not_at");
            }
        }

        [ClientName("igx_grid_filter_at")]
        public string Igx_grid_filter_at
        {
            get
            {
                return this._igx_grid_filter_at;
            }
            set
            {
                this._igx_grid_filter_at = value;
                MarkDirty("Igx_grid_filter_at");
            }
        }

        /// <summary>
        /// After and before texts, independent of the at_ variants above.
        /// </summary>
        [ClientName("igx_grid_filter_after")]
        public string Igx_grid_filter_after
        {
            get
            {
                return this._igx_grid_filter_after;
            }
            set
            {
                this._igx_grid_filter_after = value;
                MarkDirty("Igx_grid_filter_after");
            }
        }

        [ClientName("igx_grid_filter_before")]
        public string Igx_grid_filter_before
        {
            get
            {
                return this._igx_grid_filter_before;
            }
            set
            {
                this._igx_grid_filter_before = value;
                MarkDirty("Igx_grid_filter_before");
            }
        }

        /// <summary>
        /// notNull and null are separate fields; their client names differ only by the not prefix.
        /// </summary>
        [ClientName("igx_grid_filter_notNull")]
        public string Igx_grid_filter_notNull
        {
            get
            {
                return this._igx_grid_filter_notNull;
            }
            set
            {
                this._igx_grid_filter_notNull = value;
                MarkDirty("Igx_grid_filter_notNull");
            }
        }

        [ClientName("igx_grid_filter_null")]
        public string Igx_grid_filter_null
        {
            get
            {
                return this._igx_grid_filter_null;
            }
            set
            {
                this._igx_grid_filter_null = value;
                MarkDirty("Igx_grid_filter_null");
            }
        }

        /// <summary>
        /// notEmpty and empty follow the same not-prefix pattern as the null pair.
        /// </summary>
        [ClientName("igx_grid_filter_notEmpty")]
        public string Igx_grid_filter_notEmpty
        {
            get
            {
                return this._igx_grid_filter_notEmpty;
            }
            set
            {
                this._igx_grid_filter_notEmpty = value;
                MarkDirty("Igx_grid_filter_notEmpty");
            }
        }

        [ClientName("igx_grid_filter_empty")]
        public string Igx_grid_filter_empty
        {
            get
            {
                return this._igx_grid_filter_empty;
            }
            set
            {
                this._igx_grid_filter_empty = value;
                MarkDirty("Igx_grid_filter_empty");
            }
        }

        /// <summary>
        /// doesNotEqual and equals are independent of each other; the client name is equals, not
        /// equal.
        /// </summary>
        [ClientName("igx_grid_filter_doesNotEqual")]
        public string Igx_grid_filter_doesNotEqual
        {
            get
            {
                return this._igx_grid_filter_doesNotEqual;
            }
            set
            {
                this._igx_grid_filter_doesNotEqual = value;
                MarkDirty("Igx_grid_filter_doesNotEqual");
            }
        }

        [ClientName("igx_grid_filter_equals")]
        public string Igx_grid_filter_equals
        {
            get
            {
                return this._igx_grid_filter_equals;
            }
            set
            {
                this._igx_grid_filter_equals = value;
                MarkDirty("Igx_grid_filter_equals");
            }
        }

        /// <summary>
        /// endsWith and startsWith are each a plain stored string.
        /// </summary>
        [ClientName("igx_grid_filter_endsWith")]
        public string Igx_grid_filter_endsWith
        {
            get
            {
                return this._igx_grid_filter_endsWith;
            }
            set
            {
                this._igx_grid_filter_endsWith = value;
                MarkDirty("Igx_grid_filter_endsWith");
            }
        }

        [ClientName("igx_grid_filter_startsWith")]
        public string Igx_grid_filter_startsWith
        {
            get
            {
                return this._igx_grid_filter_startsWith;
            }
            set
            {
                this._igx_grid_filter_startsWith = value;
                MarkDirty("Igx_grid_filter_startsWith");
            }
        }

        /// <summary>
        /// doesNotContain and contains close the condition group, with contains as its last
        /// property.
        /// </summary>
        [ClientName("igx_grid_filter_doesNotContain")]
        public string Igx_grid_filter_doesNotContain
        {
            get
            {
                return this._igx_grid_filter_doesNotContain;
            }
            set
            {
                this._igx_grid_filter_doesNotContain = value;
                MarkDirty("Igx_grid_filter_doesNotContain");
            }
        }

        [ClientName("igx_grid_filter_contains")]
        public string Igx_grid_filter_contains
        {
            get
            {
                return this._igx_grid_filter_contains;
            }
            set
            {
                this._igx_grid_filter_contains = value;
                MarkDirty("Igx_grid_filter_contains");
            }
        }

        /// <summary>
        /// Or operator text, the first of the three operator-area properties.
        /// </summary>
        [ClientName("igx_grid_filter_operator_or")]
        public string Igx_grid_filter_operator_or
        {
            get
            {
                return this._igx_grid_filter_operator_or;
            }
            set
            {
                this._igx_grid_filter_operator_or = value;
                MarkDirty("Igx_grid_filter_operator_or");
            }
        }

        /// <summary>
        /// Complex filter text, declared between the or and and operators.
        /// </summary>
        [ClientName("igx_grid_complex_filter")]
        public string Igx_grid_complex_filter
        {
            get
            {
                return this._igx_grid_complex_filter;
            }
            set
            {
                this._igx_grid_complex_filter = value;
                MarkDirty("Igx_grid_complex_filter");
            }
        }

        /// <summary>
        /// And operator text, independent of Igx_grid_advanced_filter_and_label.
        /// </summary>
        [ClientName("igx_grid_filter_operator_and")]
        public string Igx_grid_filter_operator_and
        {
            get
            {
                return this._igx_grid_filter_operator_and;
            }
            set
            {
                this._igx_grid_filter_operator_and = value;
                MarkDirty("Igx_grid_filter_operator_and");
            }
        }

        /// <summary>
        /// Time placeholder, the first of the filter-row placeholders, which appear in reverse
        /// field order.
        /// </summary>
        [ClientName("igx_grid_filter_row_time_placeholder")]
        public string Igx_grid_filter_row_time_placeholder
        {
            get
            {
                return this._igx_grid_filter_row_time_placeholder;
            }
            set
            {
                this._igx_grid_filter_row_time_placeholder = value;
                MarkDirty("Igx_grid_filter_row_time_placeholder");
            }
        }

        [ClientName("igx_grid_filter_row_date_placeholder")]
        public string Igx_grid_filter_row_date_placeholder
        {
            get
            {
                return this._igx_grid_filter_row_date_placeholder;
            }
            set
            {
                this._igx_grid_filter_row_date_placeholder = value;
                MarkDirty("Igx_grid_filter_row_date_placeholder");
            }
        }

        /// <summary>
        /// Boolean placeholder; it stays null until assigned even if the general placeholder is
        /// set.
        /// </summary>
        [ClientName("igx_grid_filter_row_boolean_placeholder")]
        public string Igx_grid_filter_row_boolean_placeholder
        {
            get
            {
                return this._igx_grid_filter_row_boolean_placeholder;
            }
            set
            {
                this._igx_grid_filter_row_boolean_placeholder = value;
                MarkDirty("Igx_grid_filter_row_boolean_placeholder");
            }
        }

        [ClientName("igx_grid_filter_row_placeholder")]
        public string Igx_grid_filter_row_placeholder
        {
            get
            {
                // Reads only its own field and does not fall back to the typed placeholders when
                // it is null.
                return this._igx_grid_filter_row_placeholder;
            }
            set
            {
                this._igx_grid_filter_row_placeholder = value;
                MarkDirty("Igx_grid_filter_row_placeholder");
            }
        }

        /// <summary>
        /// Reset text for the filter row, separate from close.
        /// </summary>
        [ClientName("igx_grid_filter_row_reset")]
        public string Igx_grid_filter_row_reset
        {
            get
            {
                return this._igx_grid_filter_row_reset;
            }
            set
            {
                this._igx_grid_filter_row_reset = value;
                MarkDirty("Igx_grid_filter_row_reset");
            }
        }

        [ClientName("igx_grid_filter_row_close")]
        public string Igx_grid_filter_row_close
        {
            get
            {
                return this._igx_grid_filter_row_close;
            }
            set
            {
                this._igx_grid_filter_row_close = value;
                MarkDirty("Igx_grid_filter_row_close");
            }
        }

        /// <summary>
        /// Igx_grid_filter has the shortest client name here; many other names start with it, but
        /// this property reads only _igx_grid_filter.
        /// </summary>
        [ClientName("igx_grid_filter")]
        public string Igx_grid_filter
        {
            get
            {
                return this._igx_grid_filter;
            }
            set
            {
                this._igx_grid_filter = value;
                MarkDirty("Igx_grid_filter");
            }
        }

        /// <summary>
        /// Empty-grid message; the emptyFilteredGrid message below is a separate field.
        /// </summary>
        [ClientName("igx_grid_emptyGrid_message")]
        public string Igx_grid_emptyGrid_message
        {
            get
            {
                return this._igx_grid_emptyGrid_message;
            }
            set
            {
                this._igx_grid_emptyGrid_message = value;
                MarkDirty("Igx_grid_emptyGrid_message");
            }
        }

        [ClientName("igx_grid_emptyFilteredGrid_message")]
        public string Igx_grid_emptyFilteredGrid_message
        {
            get
            {
                return this._igx_grid_emptyFilteredGrid_message;
            }
            set
            {
                this._igx_grid_emptyFilteredGrid_message = value;
                MarkDirty("Igx_grid_emptyFilteredGrid_message");
            }
        }

        /// <summary>
        /// The deselect and select messages for the group-by area come before the plain groupByArea
        /// message, which reverses field order.
        /// </summary>
        [ClientName("igx_grid_groupByArea_deselect_message")]
        public string Igx_grid_groupByArea_deselect_message
        {
            get
            {
                return this._igx_grid_groupByArea_deselect_message;
            }
            set
            {
                this._igx_grid_groupByArea_deselect_message = value;
                MarkDirty("Igx_grid_groupByArea_deselect_message");
            }
        }

        [ClientName("igx_grid_groupByArea_select_message")]
        public string Igx_grid_groupByArea_select_message
        {
            get
            {
                return this._igx_grid_groupByArea_select_message;
            }
            set
            {
                this._igx_grid_groupByArea_select_message = value;
                MarkDirty("Igx_grid_groupByArea_select_message");
            }
        }

        /// <summary>
        /// groupByArea message, the last of this group.
        /// </summary>
        [ClientName("igx_grid_groupByArea_message")]
        public string Igx_grid_groupByArea_message
        {
            get
            {
                return this._igx_grid_groupByArea_message;
            }
            set
            {
                this._igx_grid_groupByArea_message = value;
                MarkDirty("Igx_grid_groupByArea_message");
            }
        }

        /// <summary>
        /// Summary latest is separate from Igx_grid_pivot_aggregate_date_latest and
        /// Igx_grid_pivot_aggregate_time_latest.
        /// </summary>
        [ClientName("igx_grid_summary_latest")]
        public string Igx_grid_summary_latest
        {
            get
            {
                return this._igx_grid_summary_latest;
            }
            set
            {
                this._igx_grid_summary_latest = value;
                MarkDirty("Igx_grid_summary_latest");
            }
        }

        [ClientName("igx_grid_summary_earliest")]
        public string Igx_grid_summary_earliest
        {
            get
            {
                return this._igx_grid_summary_earliest;
            }
            set
            {
                this._igx_grid_summary_earliest = value;
                MarkDirty("Igx_grid_summary_earliest");
            }
        }

        /// <summary>
        /// Average uses the full word, while the pivot counterpart below uses avg; the two are
        /// unrelated fields.
        /// </summary>
        [ClientName("igx_grid_summary_average")]
        public string Igx_grid_summary_average
        {
            get
            {
                return this._igx_grid_summary_average;
            }
            set
            {
                this._igx_grid_summary_average = value;
                MarkDirty("Igx_grid_summary_average");
            }
        }

        [ClientName("igx_grid_summary_sum")]
        public string Igx_grid_summary_sum
        {
            get
            {
                return this._igx_grid_summary_sum;
            }
            set
            {
                this._igx_grid_summary_sum = value;
                MarkDirty("Igx_grid_summary_sum");
            }
        }

        [ClientName("igx_grid_summary_max")]
        public string Igx_grid_summary_max
        {
            get
            {
                return this._igx_grid_summary_max;
            }
            set
            {
                this._igx_grid_summary_max = value;
                MarkDirty("Igx_grid_summary_max");
            }
        }

        [ClientName("igx_grid_summary_min")]
        public string Igx_grid_summary_min
        {
            get
            {
                return this._igx_grid_summary_min;
            }
            set
            {
                this._igx_grid_summary_min = value;
                MarkDirty("Igx_grid_summary_min");
            }
        }

        /// <summary>
        /// Summary count, distinct from Igx_grid_pivot_aggregate_count, which follows shortly
        /// after.
        /// </summary>
        [ClientName("igx_grid_summary_count")]
        public string Igx_grid_summary_count
        {
            get
            {
                return this._igx_grid_summary_count;
            }
            set
            {
                this._igx_grid_summary_count = value;
                MarkDirty("Igx_grid_summary_count");
            }
        }

        /// <summary>
        /// First pivot property; from here on, the pivot properties follow field order.
        /// </summary>
        [ClientName("igx_grid_pivot_date_dimension_total")]
        public string Igx_grid_pivot_date_dimension_total
        {
            get
            {
                return this._igx_grid_pivot_date_dimension_total;
            }
            set
            {
                this._igx_grid_pivot_date_dimension_total = value;
                MarkDirty("Igx_grid_pivot_date_dimension_total");
            }
        }

        /// <summary>
        /// The pivot count, min, max, sum and avg properties each have their own field and their
        /// own MarkDirty literal.
        /// </summary>
        [ClientName("igx_grid_pivot_aggregate_count")]
        public string Igx_grid_pivot_aggregate_count
        {
            get
            {
                return this._igx_grid_pivot_aggregate_count;
            }
            set
            {
                this._igx_grid_pivot_aggregate_count = value;
                MarkDirty("Igx_grid_pivot_aggregate_count");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_min")]
        public string Igx_grid_pivot_aggregate_min
        {
            get
            {
                return this._igx_grid_pivot_aggregate_min;
            }
            set
            {
                this._igx_grid_pivot_aggregate_min = value;
                MarkDirty("Igx_grid_pivot_aggregate_min");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_max")]
        public string Igx_grid_pivot_aggregate_max
        {
            get
            {
                return this._igx_grid_pivot_aggregate_max;
            }
            set
            {
                this._igx_grid_pivot_aggregate_max = value;
                MarkDirty("Igx_grid_pivot_aggregate_max");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_sum")]
        public string Igx_grid_pivot_aggregate_sum
        {
            get
            {
                return this._igx_grid_pivot_aggregate_sum;
            }
            set
            {
                // MarkDirty receives Igx_grid_pivot_aggregate_sum, not Igx_grid_summary_sum, so
                // the two sums are marked under different names.
                this._igx_grid_pivot_aggregate_sum = value;
                MarkDirty("Igx_grid_pivot_aggregate_sum");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_avg")]
        public string Igx_grid_pivot_aggregate_avg
        {
            get
            {
                return this._igx_grid_pivot_aggregate_avg;
            }
            set
            {
                this._igx_grid_pivot_aggregate_avg = value;
                MarkDirty("Igx_grid_pivot_aggregate_avg");
            }
        }

        /// <summary>
        /// The date latest and earliest properties come before the time pair; all four are separate
        /// strings.
        /// </summary>
        [ClientName("igx_grid_pivot_aggregate_date_latest")]
        public string Igx_grid_pivot_aggregate_date_latest
        {
            get
            {
                return this._igx_grid_pivot_aggregate_date_latest;
            }
            set
            {
                this._igx_grid_pivot_aggregate_date_latest = value;
                MarkDirty("Igx_grid_pivot_aggregate_date_latest");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_date_earliest")]
        public string Igx_grid_pivot_aggregate_date_earliest
        {
            get
            {
                return this._igx_grid_pivot_aggregate_date_earliest;
            }
            set
            {
                this._igx_grid_pivot_aggregate_date_earliest = value;
                MarkDirty("Igx_grid_pivot_aggregate_date_earliest");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_time_latest")]
        public string Igx_grid_pivot_aggregate_time_latest
        {
            get
            {
                return this._igx_grid_pivot_aggregate_time_latest;
            }
            set
            {
                this._igx_grid_pivot_aggregate_time_latest = value;
                MarkDirty("Igx_grid_pivot_aggregate_time_latest");
            }
        }

        [ClientName("igx_grid_pivot_aggregate_time_earliest")]
        public string Igx_grid_pivot_aggregate_time_earliest
        {
            get
            {
                return this._igx_grid_pivot_aggregate_time_earliest;
            }
            set
            {
                this._igx_grid_pivot_aggregate_time_earliest = value;
                MarkDirty("Igx_grid_pivot_aggregate_time_earliest");
            }
        }

        /// <summary>
        /// The four empty drop-area texts come first, then the four drop-chip texts, for rows,
        /// columns, filters and values.
        /// </summary>
        [ClientName("igx_grid_pivot_empty_row_drop_area")]
        public string Igx_grid_pivot_empty_row_drop_area
        {
            get
            {
                return this._igx_grid_pivot_empty_row_drop_area;
            }
            set
            {
                this._igx_grid_pivot_empty_row_drop_area = value;
                MarkDirty("Igx_grid_pivot_empty_row_drop_area");
            }
        }

        [ClientName("igx_grid_pivot_empty_column_drop_area")]
        public string Igx_grid_pivot_empty_column_drop_area
        {
            get
            {
                return this._igx_grid_pivot_empty_column_drop_area;
            }
            set
            {
                this._igx_grid_pivot_empty_column_drop_area = value;
                MarkDirty("Igx_grid_pivot_empty_column_drop_area");
            }
        }

        [ClientName("igx_grid_pivot_empty_filter_drop_area")]
        public string Igx_grid_pivot_empty_filter_drop_area
        {
            get
            {
                return this._igx_grid_pivot_empty_filter_drop_area;
            }
            set
            {
                this._igx_grid_pivot_empty_filter_drop_area = value;
                MarkDirty("Igx_grid_pivot_empty_filter_drop_area");
            }
        }

        [ClientName("igx_grid_pivot_empty_value_drop_area")]
        public string Igx_grid_pivot_empty_value_drop_area
        {
            get
            {
                return this._igx_grid_pivot_empty_value_drop_area;
            }
            set
            {
                this._igx_grid_pivot_empty_value_drop_area = value;
                MarkDirty("Igx_grid_pivot_empty_value_drop_area");
            }
        }

        /// <summary>
        /// Row drop-chip text, independent of the empty row drop-area text.
        /// </summary>
        [ClientName("igx_grid_pivot_row_drop_chip")]
        public string Igx_grid_pivot_row_drop_chip
        {
            get
            {
                return this._igx_grid_pivot_row_drop_chip;
            }
            set
            {
                this._igx_grid_pivot_row_drop_chip = value;
                MarkDirty("Igx_grid_pivot_row_drop_chip");
            }
        }

        [ClientName("igx_grid_pivot_column_drop_chip")]
        public string Igx_grid_pivot_column_drop_chip
        {
            get
            {
                return this._igx_grid_pivot_column_drop_chip;
            }
            set
            {
                this._igx_grid_pivot_column_drop_chip = value;
                MarkDirty("Igx_grid_pivot_column_drop_chip");
            }
        }

        [ClientName("igx_grid_pivot_filter_drop_chip")]
        public string Igx_grid_pivot_filter_drop_chip
        {
            get
            {
                return this._igx_grid_pivot_filter_drop_chip;
            }
            set
            {
                this._igx_grid_pivot_filter_drop_chip = value;
                MarkDirty("Igx_grid_pivot_filter_drop_chip");
            }
        }

        [ClientName("igx_grid_pivot_value_drop_chip")]
        public string Igx_grid_pivot_value_drop_chip
        {
            get
            {
                return this._igx_grid_pivot_value_drop_chip;
            }
            set
            {
                this._igx_grid_pivot_value_drop_chip = value;
                MarkDirty("Igx_grid_pivot_value_drop_chip");
            }
        }

        /// <summary>
        /// Pivot empty message, distinct from Igx_grid_emptyGrid_message.
        /// </summary>
        [ClientName("igx_grid_pivot_empty_message")]
        public string Igx_grid_pivot_empty_message
        {
            get
            {
                return this._igx_grid_pivot_empty_message;
            }
            set
            {
                this._igx_grid_pivot_empty_message = value;
                MarkDirty("Igx_grid_pivot_empty_message");
            }
        }

        /// <summary>
        /// Selector texts for filters, rows, columns and values, followed by the empty-panel text.
        /// </summary>
        [ClientName("igx_grid_pivot_selector_filters")]
        public string Igx_grid_pivot_selector_filters
        {
            get
            {
                return this._igx_grid_pivot_selector_filters;
            }
            set
            {
                this._igx_grid_pivot_selector_filters = value;
                MarkDirty("Igx_grid_pivot_selector_filters");
            }
        }

        [ClientName("igx_grid_pivot_selector_rows")]
        public string Igx_grid_pivot_selector_rows
        {
            get
            {
                return this._igx_grid_pivot_selector_rows;
            }
            set
            {
                this._igx_grid_pivot_selector_rows = value;
                MarkDirty("Igx_grid_pivot_selector_rows");
            }
        }

        [ClientName("igx_grid_pivot_selector_columns")]
        public string Igx_grid_pivot_selector_columns
        {
            get
            {
                return this._igx_grid_pivot_selector_columns;
            }
            set
            {
                this._igx_grid_pivot_selector_columns = value;
                MarkDirty("Igx_grid_pivot_selector_columns");
            }
        }

        [ClientName("igx_grid_pivot_selector_values")]
        public string Igx_grid_pivot_selector_values
        {
            get
            {
                return this._igx_grid_pivot_selector_values;
            }
            set
            {
                this._igx_grid_pivot_selector_values = value;
                MarkDirty("Igx_grid_pivot_selector_values");
            }
        }

        /// <summary>
        /// Empty selector panel text, the last of the contiguous pivot group.
        /// </summary>
        [ClientName("igx_grid_pivot_selector_panel_empty")]
        public string Igx_grid_pivot_selector_panel_empty
        {
            get
            {
                return this._igx_grid_pivot_selector_panel_empty;
            }
            set
            {
                this._igx_grid_pivot_selector_panel_empty = value;
                MarkDirty("Igx_grid_pivot_selector_panel_empty");
            }
        }

        /// <summary>
        /// Required error text, the first of the validation properties, which keep field order.
        /// </summary>
        [ClientName("igx_grid_required_validation_error")]
        public string Igx_grid_required_validation_error
        {
            get
            {
                return this._igx_grid_required_validation_error;
            }
            set
            {
                this._igx_grid_required_validation_error = value;
                MarkDirty("Igx_grid_required_validation_error");
            }
        }

        /// <summary>
        /// The min and max value errors come before min_length and max_length; the four are
        /// separate fields.
        /// </summary>
        [ClientName("igx_grid_min_validation_error")]
        public string Igx_grid_min_validation_error
        {
            get
            {
                return this._igx_grid_min_validation_error;
            }
            set
            {
                this._igx_grid_min_validation_error = value;
                MarkDirty("Igx_grid_min_validation_error");
            }
        }

        [ClientName("igx_grid_max_validation_error")]
        public string Igx_grid_max_validation_error
        {
            get
            {
                return this._igx_grid_max_validation_error;
            }
            set
            {
                this._igx_grid_max_validation_error = value;
                MarkDirty("Igx_grid_max_validation_error");
            }
        }

        /// <summary>
        /// The min_length client name keeps the underscore between min and length.
        /// </summary>
        [ClientName("igx_grid_min_length_validation_error")]
        public string Igx_grid_min_length_validation_error
        {
            get
            {
                return this._igx_grid_min_length_validation_error;
            }
            set
            {
                this._igx_grid_min_length_validation_error = value;
                MarkDirty("Igx_grid_min_length_validation_error");
            }
        }

        [ClientName("igx_grid_max_length_validation_error")]
        public string Igx_grid_max_length_validation_error
        {
            get
            {
                return this._igx_grid_max_length_validation_error;
            }
            set
            {
                this._igx_grid_max_length_validation_error = value;
                MarkDirty("Igx_grid_max_length_validation_error");
            }
        }

        /// <summary>
        /// Email error text, stored as given.
        /// </summary>
        [ClientName("igx_grid_email_validation_error")]
        public string Igx_grid_email_validation_error
        {
            get
            {
                return this._igx_grid_email_validation_error;
            }
            set
            {
                this._igx_grid_email_validation_error = value;
                MarkDirty("Igx_grid_email_validation_error");
            }
        }

        /// <summary>
        /// Pattern error text, the last of the validation group.
        /// </summary>
        [ClientName("igx_grid_pattern_validation_error")]
        public string Igx_grid_pattern_validation_error
        {
            get
            {
                return this._igx_grid_pattern_validation_error;
            }
            set
            {
                this._igx_grid_pattern_validation_error = value;
                MarkDirty("Igx_grid_pattern_validation_error");
            }
        }

        /// <summary>
        /// No-aggregator text for the pivot, declared apart from the other pivot properties.
        /// </summary>
        [ClientName("igx_grid_pivot_no_aggregator")]
        public string Igx_grid_pivot_no_aggregator
        {
            get
            {
                return this._igx_grid_pivot_no_aggregator;
            }
            set
            {
                this._igx_grid_pivot_no_aggregator = value;
                MarkDirty("Igx_grid_pivot_no_aggregator");
            }
        }

        /// <summary>
        /// Read-only and virtual, so a derived class can override it to report a different name; it
        /// has no setter, so Type is never passed to MarkDirty here.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Returns the class name without its Description suffix, the same literal on every
                // call.
                return "WebGridResourceStrings";
            }
        }

    }
}
