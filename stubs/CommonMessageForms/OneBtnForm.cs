// Stand-in for the maker's CommonMessageForms: a message box with a title, a text and one OK
// button, centred on the given screen.
using System.Drawing;
using System.Windows.Forms;

namespace CommonMessageForms
{
    public enum MSG_IMAGE_TYPE
    {
        CRITICAL,
        MSG_ALERT,
    }

    public class OneBtnForm : Form
    {
        private Label m_lblText = new Label();

        public OneBtnForm(string strTitle, MSG_IMAGE_TYPE nImageType, Screen screen, Form owner)
        {
            Text = strTitle;
            Owner = owner;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            ClientSize = new Size(360, 130);
            Location = new Point(screen.WorkingArea.X + (screen.WorkingArea.Width - Width) / 2, screen.WorkingArea.Y + (screen.WorkingArea.Height - Height) / 2);
            m_lblText.SetBounds(15, 15, 330, 60);
            Button btnOK = new Button();
            btnOK.Text = "OK";
            btnOK.DialogResult = DialogResult.OK;
            btnOK.SetBounds(140, 90, 80, 26);
            Controls.Add(m_lblText);
            Controls.Add(btnOK);
            AcceptButton = btnOK;
        }

        public string MessageText
        {
            get { return m_lblText.Text; }
            set { m_lblText.Text = value; }
        }
    }
}
