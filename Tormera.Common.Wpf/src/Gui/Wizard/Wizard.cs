/*
 * A WinForms wizard: its pages are shown one at a time above Back / Next / Cancel buttons. Leaving
 * a page raises its CloseFromNext or CloseFromBack with the page the wizard would go to, which the
 * handler may change (or keep the page on show by naming it). On a finish page Next reads Finish
 * and closes the form with OK; Cancel closes it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Tormera.Common.Gui.Wizard
{
    public class Wizard : UserControl
    {
        private readonly Panel _buttons = new Panel { Dock = DockStyle.Bottom, Height = 40 };
        private readonly Button _back = new Button { Text = "< &Back", Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button _next = new Button { Text = "&Next >", Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private readonly Button _cancel = new Button { Text = "Cancel", Anchor = AnchorStyles.Top | AnchorStyles.Right };
        private WizardPage _page;

        public Wizard()
        {
            Dock = DockStyle.Fill;
            _buttons.Controls.AddRange(new Control[] { _back, _next, _cancel });
            _buttons.Resize += (s, e) => PlaceButtons();
            Controls.Add(_buttons);
            _back.Click += (s, e) => Back();
            _next.Click += (s, e) => Next();
            _cancel.Click += (s, e) => Close(DialogResult.Cancel);
            PlaceButtons();
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<WizardPage> Pages { get; } = new List<WizardPage>();

        /// <summary>The page on show.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public WizardPage Page
        {
            get => _page;
            set => Show(value);
        }

        public void Next()
        {
            int index = Pages.IndexOf(_page);
            if (_page != null && _page.IsFinishPage)
            {
                Close(DialogResult.OK);
                return;
            }

            var next = index + 1 < Pages.Count ? Pages[index + 1] : null;
            Show(_page == null ? next : _page.OnCloseFromNext(next));
        }

        public void Back()
        {
            int index = Pages.IndexOf(_page);
            var previous = index > 0 ? Pages[index - 1] : null;
            Show(_page == null ? previous : _page.OnCloseFromBack(previous));
        }

        private void Show(WizardPage page)
        {
            if (page == null)
            {
                return;
            }

            foreach (var other in Pages)
            {
                other.Visible = ReferenceEquals(other, page);
            }

            page.Dock = DockStyle.Fill;
            page.BringToFront();
            _page = page;
            _back.Enabled = Pages.IndexOf(page) > 0;
            _next.Text = page.IsFinishPage ? "&Finish" : "&Next >";
        }

        private void Close(DialogResult result)
        {
            var form = FindForm();
            if (form != null)
            {
                form.DialogResult = result;
                form.Close();
            }
        }

        private void PlaceButtons()
        {
            int right = _buttons.ClientSize.Width - 8;
            foreach (var button in new[] { _cancel, _next, _back })
            {
                button.Top = 8;
                right -= button.Width;
                button.Left = right;
                right -= 8;
            }
        }
    }
}
