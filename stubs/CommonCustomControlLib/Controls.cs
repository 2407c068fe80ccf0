// Stand-in for the maker's CommonCustomControlLib controls: plain WinForms controls with the
// properties the designer sets; CustomButtonEx draws the first frame of its skin image.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonCustomControlLib
{
    public class CustomButtonEx : Button
    {
        public enum ButtonStyle
        {
            Default,
        }

        private Image[] m_BackgroundImageSet = new Image[4];
        private string m_strToolTipText = "";
        private ToolTip m_ToolTip = new ToolTip();

        public bool BtnSelected { get; set; }
        public int ButtonState { get; set; }
        public bool ButtonToggled { get; set; }
        public bool ISToggle { get; set; }
        public bool ManualStateChange { get; set; }
        public bool ToggleON { get; set; }
        public ButtonStyle Style { get; set; }

        /// <summary>
        /// Slot 3 holds the skin: a strip of four frames (normal, over, pressed, disabled).
        /// </summary>
        public Image[] BackgroundImageSet
        {
            get { return m_BackgroundImageSet; }
            set { m_BackgroundImageSet = value; Invalidate(); }
        }

        public string ToolTipText
        {
            get { return m_strToolTipText; }
            set { m_strToolTipText = value; m_ToolTip.SetToolTip(this, value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Image image = m_BackgroundImageSet[3];
            if (image == null)
            {
                base.OnPaint(e);
                return;
            }
            int nFrameWidth = image.Width / 4;
            e.Graphics.DrawImage(image, ClientRectangle, (Enabled ? 0 : 3) * nFrameWidth, 0, nFrameWidth, image.Height, GraphicsUnit.Pixel);
        }
    }

    public class CustomTextButton : Button
    {
        public enum ButtonStyle
        {
            Default,
            TabControlButton,
        }

        public event EventHandler BtnClick;

        public int ButtonState { get; set; }
        public bool ButtonToggled { get; set; }
        public bool ManualStateChange { get; set; }
        public ButtonStyle Style { get; set; }
        public Rectangle TextBounds { get; set; }
        public Color TransparentColor { get; set; }

        /// <summary>
        /// Shows the button as the selected one (bold text), as a tab button does.
        /// </summary>
        public void SetCheck(bool bCheck)
        {
            Font = new Font(Font, bCheck ? FontStyle.Bold : FontStyle.Regular);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (BtnClick != null)
            {
                BtnClick(this, e);
            }
        }
    }

    public class CustomTextButtonEx : CustomTextButton
    {
    }

    public class CustomCheckBoxEx : CheckBox
    {
        public enum TextColor
        {
            Black,
        }

        public TextColor Style { get; set; }
    }

    public class CustomRadioButton : RadioButton
    {
        public enum TextColor
        {
            Gray,
        }

        public TextColor Style { get; set; }
    }

    public class CustomRadioButtonEx : CustomRadioButton
    {
    }
}
