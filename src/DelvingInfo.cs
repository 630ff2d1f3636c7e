/*
 * Displays a single tool window attached to the right edge of a registered parent form, matching
 * its height and following it whenever it moves or resizes. SetParentForm must be called before
 * ShowWindow, which throws otherwise, and it moves the event handlers so only the latest parent
 * drives repositioning. ShowWindow closes any existing instance before creating a new one, and the
 * text methods do nothing while no window is open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace BelbeVex
{
    public partial class DelvingInfo : Form
    {
        /// <summary>
        /// Static, so every instance shares one parent that persists across windows.
        /// </summary>
        private static Form m_parentForm = null;

        public DelvingInfo()
        {
            InitializeComponent();
            ReLocate();
        }

        /// <summary>
        /// The constructor also runs this, so ParentForm must already be set. For example, a parent
        /// at (100, 50) with width 800 puts this window at (900, 50).
        /// </summary>
        protected void ReLocate()
        {
            Height = ParentForm.Height;
            Location = new Point(ParentForm.Location.X + ParentForm.Width, 
                                 ParentForm.Location.Y);
        }

        /// <summary>
        /// Returning true lets Show display the form without taking focus from the parent.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        protected void ShowInactiveTopmost()
        {
            // Shown above other windows without taking the focus from the parent.
            TopMost = true;
            Show();
        }

        protected void SetText(string text)
        {
            delvingInfoTextBox.Text = text;
        }
        
        protected void AddText(string text)
        {
            delvingInfoTextBox.Text += text;
        }

        protected static Form ParentForm
        {
            get { return m_parentForm; }
            set { m_parentForm = value; }
        }

        public static void SetParentForm(Form parentForm)
        {
            // Removes the previous parent's handlers so that form no longer moves this window.
            if (ParentForm != null)
            {
                ParentForm.SizeChanged -= new EventHandler(ParentForm_SizeChanged);
                ParentForm.LocationChanged -= new EventHandler(ParentForm_LocationChanged);
                ParentForm = null;
            }

            ParentForm = parentForm;
            ParentForm.SizeChanged += new EventHandler(ParentForm_SizeChanged);
            ParentForm.LocationChanged += new EventHandler(ParentForm_LocationChanged);
        }

        /// <summary>
        /// Both handlers just move the open window, if there is one, back beside the parent.
        /// </summary>
        private static void ParentForm_LocationChanged(object sender, EventArgs e)
        {
            if (m_delvingInfoForm != null)
            {
                m_delvingInfoForm.ReLocate();
            }
        }

        private static void ParentForm_SizeChanged(object sender, EventArgs e)
        {
            if (m_delvingInfoForm != null)
            {
                m_delvingInfoForm.ReLocate();
            }
        }

        /// <summary>
        /// The one open window, or null; set by ShowWindow and cleared by CloseWindow.
        /// </summary>
        private static DelvingInfo m_delvingInfoForm = null;

        public static void ShowWindow()
        {
            if (ParentForm == null)
            {
                throw new Exception("DelvingInfo form requires a ParentForm");
            }

            // Keeps at most one window; the old one is closed, not reused, so its text is lost.
            if (m_delvingInfoForm != null)
            {
                CloseWindow();
            }

            m_delvingInfoForm = new DelvingInfo();

            m_delvingInfoForm.ShowInactiveTopmost();
            m_delvingInfoForm.ReLocate();
        }

        public static void CloseWindow()
        {
            if (m_delvingInfoForm == null)
            {
                return;
            }

            m_delvingInfoForm.Close();
            // Clearing the field makes the text methods no-ops until the next ShowWindow.
            m_delvingInfoForm = null;
        }

        public static void SetDelvingText(string text)
        {
            if (m_delvingInfoForm == null)
            {
                return;
            }

            m_delvingInfoForm.SetText(text);
        }
        public static void SetDelvingText(List<string> text)
        {
            if (m_delvingInfoForm == null)
            {
                return;
            }

            // Joins lines with the platform newline, so ["a", "b"] becomes "a", NewLine, "b", with
            // nothing added at the end.
            SetDelvingText(string.Join(Environment.NewLine, text.ToArray()));
        }

        public static void AddDelvingText(string text)
        {
            if (m_delvingInfoForm == null)
            {
                return;
            }

            // Appends with no separator, so callers must supply their own line breaks.
            m_delvingInfoForm.AddText(text);
        }
    }
}
