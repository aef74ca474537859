/*
 * A WinForms editor of a file naming: the folder the files go to and the parts their names are
 * built from (chosen among the selectable name handlers), with the handlers the caller fixes (the
 * collision resolution and a non-configurable one, e.g. a fixed extension) kept outside them. The
 * naming it edits is a chain of name handlers: those outside the folder entry, the folder entry
 * (ConstantEntryNameHandler) and the parts. It works on a copy of the chain it is given; NameHandler
 * builds a new chain from what is shown. NamingChanged is raised whenever the naming changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Tormera.Common.NameHandling;

namespace Tormera.Common.Gui
{
    public class ConfigureNaming : UserControl
    {
        /// <summary>
        /// The labels and lists are placed top to bottom by the constructor; only their Left and,
        /// for the folder box, Top are set here.
        /// </summary>
        private readonly Label _folderLabel = new Label { Text = "Folder:", AutoSize = true, Top = 6, Left = 0 };
        private readonly TextFolderWithBrowse _folder = new TextFolderWithBrowse { Top = 24, Left = 0, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
        private readonly Label _partsLabel = new Label { Text = "File name built from:", AutoSize = true, Left = 0 };
        /// <summary>
        /// DisplayMember "Text" makes the list show each Part's Text property instead of its
        /// ToString.
        /// </summary>
        private readonly ListBox _parts = new ListBox { Left = 0, Height = 80, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, DisplayMember = "Text" };
        private readonly ComboBox _selectable = new ComboBox { Left = 0, DropDownStyle = ComboBoxStyle.DropDownList, Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right, DisplayMember = "Text" };
        private readonly Button _add = new Button { Text = "&Add", Width = 75, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button _remove = new Button { Text = "&Remove", Width = 75, Anchor = AnchorStyles.Top | AnchorStyles.Right };
        /// <summary>
        /// The handlers offered in the combo box, kept as prototypes; TextOf finds a part's display
        /// text here by handler type.
        /// </summary>
        private readonly List<Part> _selectableHandlers = new List<Part>();
        /// <summary>
        /// Nested handlers taken out of the chain by ShowNameHandler, in chain order;
        /// BuildNameHandler puts them back in front of the folder entry.
        /// </summary>
        private readonly List<INestedNameHandler> _outer = new List<INestedNameHandler>();
        private INestedNameHandler _collisionResolutionNameHandler;
        private INestedNameHandler _nonConfigurableNameHandler;
        /// <summary>
        /// True while ShowNameHandler refills the controls, so that the refill raises no
        /// NamingChanged.
        /// </summary>
        private bool _loading;

        /// <summary>
        /// Each control's Top follows the Bottom of the one above it. With Width 360 the combo box
        /// gets 360 - 2 * (75 + 4) = 202, Add sits at 206 to 281 and Remove at 285 to 360, flush
        /// with the right edge.
        /// </summary>
        public ConfigureNaming()
        {
            Width = 360;
            Height = 200;
            _folder.Width = Width;
            _partsLabel.Top = _folder.Bottom + 6;
            _parts.Top = _partsLabel.Bottom + 2;
            _parts.Width = Width;
            _selectable.Top = _parts.Bottom + 6;
            _selectable.Width = Width - (2 * (_add.Width + 4));
            _add.Top = _remove.Top = _selectable.Top;
            _add.Left = _selectable.Right + 4;
            _remove.Left = _add.Right + 4;
            Controls.AddRange(new Control[] { _folderLabel, _folder, _partsLabel, _parts, _selectable, _add, _remove });

            _folder.OnFolderChanged += (s, e) => RaiseNamingChanged();
            _add.Click += (s, e) => AddPart();
            _remove.Click += (s, e) => RemovePart();
        }

        public event EventHandler NamingChanged;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INameHandler NameHandler
        {
            // Each read builds a new chain from copies, so changing the returned chain leaves the
            // control unchanged.
            get => BuildNameHandler();
            set => ShowNameHandler(value);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INestedNameHandler CollisionResolutionNameHandler
        {
            get => _collisionResolutionNameHandler;
            set
            {
                // A fixed handler is used by BuildNameHandler and IsFixed, so changing it changes
                // the naming even when nothing shown changes.
                _collisionResolutionNameHandler = value;
                RaiseNamingChanged();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public INestedNameHandler NonConfigurableNameHandler
        {
            get => _nonConfigurableNameHandler;
            set
            {
                _nonConfigurableNameHandler = value;
                RaiseNamingChanged();
            }
        }

        /// <summary>
        /// Always returns true. Adding the same text or type twice gives two entries, and TextOf
        /// uses the first one.
        /// </summary>
        public bool AddSelectableNameHandler(string text, INameHandler handler)
        {
            var part = new Part(text, handler);
            _selectableHandlers.Add(part);
            _selectable.Items.Add(part);
            // The first handler added is selected, so Add works without the user picking one
            // first.
            if (_selectable.SelectedIndex < 0)
            {
                _selectable.SelectedIndex = 0;
            }

            return true;
        }

        /// <summary>A naming is complete when the file name has at least one part.</summary>
        public bool IsValid()
        {
            return _parts.Items.Count > 0;
        }

        private void RaiseNamingChanged()
        {
            if (!_loading)
            {
                NamingChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        private void AddPart()
        {
            // The part gets its own copy of the prototype, so two parts added from one entry don't
            // share a handler.
            if (_selectable.SelectedItem is Part part)
            {
                _parts.Items.Add(new Part(part.Text, Copy(part.Handler)));
                RaiseNamingChanged();
            }
        }

        private void RemovePart()
        {
            // With nothing selected, Remove does nothing and raises no event.
            if (_parts.SelectedIndex >= 0)
            {
                _parts.Items.RemoveAt(_parts.SelectedIndex);
                RaiseNamingChanged();
            }
        }

        private static INameHandler Copy(INameHandler handler)
        {
            // A serialization round trip gives a separate object graph, so the copy can be given a
            // new InnerHandler without touching the source; null stays null.
            return handler == null ? null : NetReflectorSerializationHelper.Deserialize<INameHandler>(NetReflectorSerializationHelper.Serialize(handler));
        }

        private bool IsFixed(INameHandler handler)
        {
            // Compares runtime types only, so any handler of the same type as a fixed one counts
            // as fixed, not just that instance.
            return handler != null
                   && ((_collisionResolutionNameHandler != null && handler.GetType() == _collisionResolutionNameHandler.GetType())
                       || (_nonConfigurableNameHandler != null && handler.GetType() == _nonConfigurableNameHandler.GetType()));
        }

        private void ShowNameHandler(INameHandler handler)
        {
            _loading = true;
            try
            {
                _outer.Clear();
                _parts.Items.Clear();
                _folder.Folder = string.Empty;

                var chain = new List<INameHandler>();
                // Walks a copy of the caller's chain through InnerHandler. The walk stops at the
                // first handler that isn't nested or has no inner handler.
                for (var current = Copy(handler); current != null; current = (current as INestedNameHandler)?.InnerHandler)
                {
                    chain.Add(current);
                }

                // This is -1 when the chain has no folder entry. Then i < entry never holds, so
                // only nested handlers of a fixed type go to _outer and the rest become parts.
                var entry = chain.FindIndex(h => h is IConstantEntryNameHandler);
                for (var i = 0; i < chain.Count; i++)
                {
                    var current = chain[i];
                    if (i == entry)
                    {
                        _folder.Folder = ((IConstantEntryNameHandler)current).LocalName;
                    }
                    else if ((i < entry || IsFixed(current)) && current is INestedNameHandler outer)
                    {
                        _outer.Add(outer);
                    }
                    else
                    {
                        _parts.Items.Add(new Part(TextOf(current), current));
                    }
                }
            }
            finally
            {
                // Cleared in finally, so an exception while loading doesn't leave NamingChanged
                // muted.
                _loading = false;
            }
        }

        private string TextOf(INameHandler handler)
        {
            // Falls back to the handler's type name when no selectable handler has the same type.
            return _selectableHandlers.FirstOrDefault(p => p.Handler?.GetType() == handler.GetType())?.Text ?? handler.GetType().Name;
        }

        /// <summary>
        /// The chain shown: the outer handlers (each fixed one the caller gave in place of the handler of
        /// its type, or in front when there is none), the folder entry, then the parts.
        /// </summary>
        private INameHandler BuildNameHandler()
        {
            var fixedHandlers = new[] { _collisionResolutionNameHandler, _nonConfigurableNameHandler }.Where(h => h != null).ToList();
            // A fixed handler replaces a copy of the same type in _outer, keeping that handler's
            // place in the chain.
            var handlers = _outer.Select(h => Copy(fixedHandlers.FirstOrDefault(f => f.GetType() == h.GetType()) ?? h)).ToList();
            // Fixed handlers with no handler of their type in _outer go first, the collision
            // handler before the non-configurable one.
            handlers.InsertRange(0, fixedHandlers.Where(f => _outer.All(h => h.GetType() != f.GetType())).Select(Copy));
            // An empty folder adds no folder entry.
            if (!string.IsNullOrEmpty(_folder.Folder))
            {
                handlers.Add(new ConstantEntryNameHandler(null, _folder.Folder));
            }

            handlers.AddRange(_parts.Items.Cast<Part>().Select(p => Copy(p.Handler)));

            INameHandler result = null;
            // Links from the innermost end outwards. For [C, E, P1, P2], all nested, P2 gets null,
            // P1 gets P2, E gets P1 and C gets E, so C is returned. A handler that isn't nested is
            // only kept when nothing has been linked after it yet.
            for (var i = handlers.Count - 1; i >= 0; i--)
            {
                if (handlers[i] is INestedNameHandler nested)
                {
                    nested.InnerHandler = result;
                    result = nested;
                }
                else if (result == null)
                {
                    result = handlers[i];
                }
            }

            // Null when there are no outer handlers, no folder and no parts.
            return result;
        }

        /// <summary>
        /// Pairs the text shown in the lists with the handler it stands for.
        /// </summary>
        private sealed class Part
        {
            public Part(string text, INameHandler handler)
            {
                Text = text;
                Handler = handler;
            }

            public string Text { get; }

            public INameHandler Handler { get; }
        }
    }
}
