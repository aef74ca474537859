/*
 * Shows a settings object above Apply, Revert, Delete and an optional custom button (shown when
 * CustomCaption is set). The buttons only raise their events; Apply and Revert are enabled while
 * ApplyAndRevertEnabled is set. A settings class that names its editor with TelnetixDisplay is
 * shown in that editor (an ISettingsControl); any other is shown in a property grid, with the
 * editor that each of its property values names (e.g. the schedule of a periodic task) below it.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tormera.Common.Gui
{
    public class SettingsWrapperControl : UserControl
    {
        private static readonly log4net.ILog Logger = log4net.LogManager.GetLogger(typeof(SettingsWrapperControl));
        private readonly PropertyGrid _grid = new PropertyGrid { Dock = DockStyle.Fill };
        private readonly FlowLayoutPanel _editors = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.TopDown, AutoSize = true, WrapContents = false };
        private readonly FlowLayoutPanel _buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
        private readonly Button _apply = new Button { Text = "&Apply", AutoSize = true, Enabled = false };
        private readonly Button _revert = new Button { Text = "&Revert", AutoSize = true, Enabled = false };
        private readonly Button _delete = new Button { Text = "&Delete", AutoSize = true };
        private readonly Button _custom = new Button { AutoSize = true, Visible = false };
        private object _settingsObject;
        private Control _ownEditor;

        public SettingsWrapperControl()
        {
            _buttons.Controls.AddRange(new Control[] { _apply, _revert, _delete, _custom });
            Controls.Add(_grid);
            Controls.Add(_editors);
            Controls.Add(_buttons);
            _apply.Click += (s, e) => OnApply?.Invoke(this, EventArgs.Empty);
            _revert.Click += (s, e) => OnRevert?.Invoke(this, EventArgs.Empty);
            _delete.Click += (s, e) => OnDelete?.Invoke(this, EventArgs.Empty);
            _custom.Click += (s, e) => OnCustom?.Invoke(this, EventArgs.Empty);
            // A property set in the grid may replace a value that has its own editor.
            _grid.PropertyValueChanged += (s, e) => ShowPropertyEditors();
        }

        public event EventHandler OnApply;

        public event EventHandler OnRevert;

        public event EventHandler OnDelete;

        public event EventHandler OnCustom;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SettingsObject
        {
            get => _settingsObject;
            set
            {
                _settingsObject = value;
                if (_ownEditor != null)
                {
                    Controls.Remove(_ownEditor);
                    _ownEditor.Dispose();
                    _ownEditor = null;
                }

                _ownEditor = CreateEditorFor(value);
                if (_ownEditor != null)
                {
                    _ownEditor.Dock = DockStyle.Fill;
                    _grid.SelectedObject = null;
                    _grid.Visible = false;
                    Controls.Add(_ownEditor);
                    _ownEditor.BringToFront();
                }
                else
                {
                    _grid.SelectedObject = value;
                    _grid.Visible = true;
                }

                ShowPropertyEditors();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool ApplyAndRevertEnabled
        {
            get => _apply.Enabled;
            set
            {
                _apply.Enabled = value;
                _revert.Enabled = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string CustomCaption
        {
            get => _custom.Text;
            set
            {
                _custom.Text = value;
                _custom.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// Below the grid, the editors that the values of the settings' properties name.
        /// </summary>
        private void ShowPropertyEditors()
        {
            foreach (Control editor in _editors.Controls.Cast<Control>().ToArray())
            {
                _editors.Controls.Remove(editor);
                editor.Dispose();
            }

            if (_settingsObject == null || _ownEditor != null)
            {
                return;
            }

            foreach (var property in _settingsObject.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                         .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !p.PropertyType.IsValueType && p.PropertyType != typeof(string)))
            {
                var editor = CreateEditorFor(property.GetValue(_settingsObject));
                if (editor != null)
                {
                    _editors.Controls.Add(editor);
                }
            }
        }

        /// <summary>
        /// The editor that the class of the settings names with TelnetixDisplay, showing them;
        /// null when it names none or the editor cannot be made.
        /// </summary>
        private static Control CreateEditorFor(object settings)
        {
            var display = settings?.GetType().GetCustomAttribute<TelnetixDisplayAttribute>();
            if (display == null)
            {
                return null;
            }

            var editorType = Type.GetType(display.TypeName + ", " + Path.GetFileNameWithoutExtension(display.AssemblyFile), false);
            if (editorType == null || !typeof(Control).IsAssignableFrom(editorType) || !typeof(ISettingsControl).IsAssignableFrom(editorType))
            {
                Logger.DebugFormat("The editor {0} in {1} of {2} is not available; the settings are shown in a property grid.", display.TypeName, display.AssemblyFile, settings.GetType().FullName);
                return null;
            }

            var editor = (Control)Activator.CreateInstance(editorType);
            ((ISettingsControl)editor).SettingsObject = settings;
            return editor;
        }
    }
}
