using System;
using System.Windows.Forms;

namespace DllSetupViewMan
{
    /// <summary>
    /// Borderless dialog with the project's title bar across the top. Dragging the bar moves the
    /// dialog, and its close button calls CloseTitle.
    /// </summary>
    public class BaseForm : Form
    {
        protected CustomTitleBar titleBar;

        public BaseForm()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.titleBar = new CustomTitleBar(true, CustomTitleBar.WINDOW_BUTTON_TYPE.CLOSE);
            this.titleBar.Dock = DockStyle.Top;
            // The close button keeps its distance to the right end when the bar takes the
            // dialog's width.
            this.titleBar.Custom_Close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.titleBar.CloseEvent += new CustomTitleBar.EventHandler(this.titleBar_CloseEvent);
            this.Controls.Add(this.titleBar);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.titleBar.m_hwnd = this.Handle;
        }

        private void titleBar_CloseEvent(object sender, EventArgs e)
        {
            CloseTitle();
        }

        public virtual void CloseTitle()
        {
            this.Close();
        }
    }
}
