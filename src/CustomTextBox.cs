/*
 * A panel-based text input that hosts an AlphaBlendTextBox and paints its own skinned frame around
 * it. The frame images load once into static arrays that every instance shares.
 * UpdateBackgroundImage composes them into a cached bitmap for the current style and state, and
 * OnPaint draws that bitmap. Mouse events from the panel and the inner box set _State, and size or
 * visibility changes re-centre the inner box and rebuild the bitmap. Key and text events filter
 * characters and trim input to MaxLength bytes before the outer TextChanged fires, while
 * CustomTextBoxEx adds a Style property and CustomControlLib tiles image pieces.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using System.Runtime.Serialization.Formatters.Binary;


using System.Text;

using System.Diagnostics;

namespace DllSetupViewMan
{
    /// <summary>
    /// Properties the inner box owns, such as Text, MaxLength and ReadOnly, forward straight to
    /// txtBox, so their values live there and not in the panel.
    /// </summary>
    public class CustomTextBox : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Style values: Black is the single-line style.
        /// </summary>
        public class ControlStyle
        {
            public const int Black = 0;
        }

        /// <summary>
        /// Six frame images, three per style, each holding four state frames side by side; the
        /// first constructor fills the array.
        /// </summary>
        private static Image[] _BackgroundImageSet;
        /// <summary>
        /// Text colour per _State value; indexes 0 to 3 are valid.
        /// </summary>
        private static Color[] _ForeColorSet;

        /// <summary>
        /// UpdateBackgroundImage reads this: 0 (ControlStyle.Black) picks images 0 to 2, and any
        /// other value picks images 3 to 5.
        /// </summary>
        public int _Sytle = 0;
        private AlphaBlendTextBox txtBox;
        /// <summary>
        /// Pointer state set by the mouse handlers: 0 outside, 1 over or released, 2 pressed; it
        /// only shows when UpdateBackgroundImage next runs.
        /// </summary>
        private int _State = 0;
        private bool _UpperCaseOnly;
        /// <summary>
        /// Stays false until the first OnPaint, and until then UpdateBackgroundImage does nothing.
        /// </summary>
        private bool _StartPaint = false;
        /// <summary>
        /// Composed frame at the control's current size, replaced on each rebuild.
        /// </summary>
        private Image _ControlImage;

        /// <summary>
        /// Guards the one-time fill of the static image and colour arrays.
        /// </summary>
        private static bool bImageLoaded = false;

        private EventHandler TextChangedEvent;
        /// <summary>
        /// Hides the inherited TextChanged: txtBox_TextChanged raises this one after any
        /// byte-length trim, with this control as sender.
        /// </summary>
        public event EventHandler TextChanged
        {
            add { TextChangedEvent += value; }
            remove { TextChangedEvent -= value; }
        }

        private KeyEventHandler KeyDownEvent;
        /// <summary>
        /// Raised from txtBox_KeyDown with this control as sender, so handlers see key downs made
        /// in the inner box.
        /// </summary>
        public new event KeyEventHandler KeyDown
        {
            add { KeyDownEvent += value; }
            remove { KeyDownEvent -= value; }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        public CustomTextBox()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Only the first instance fills the shared arrays, and later instances reuse them.
            if (bImageLoaded == false)
            {
                // Indexes 0 to 2 are the left, centre and right pieces for style 0, and indexes 3
                // to 5 are the same pieces for other styles.
                _BackgroundImageSet = new Image[6]
				{
					Properties.Resource1.popup_inputbox_left, Properties.Resource1.popup_inputbox_center, Properties.Resource1.popup_inputbox_right
					, Properties.Resource1.setup_device_input_left, Properties.Resource1.setup_device_input_center, Properties.Resource1.setup_device_input_right
				};
                _ForeColorSet = new Color[4]
				{
					Color.Black, Color.Black, Color.Black, Color.Black
				};
                bImageLoaded = true;
            }

            // Does nothing yet because _StartPaint is false; the first OnPaint builds the frame.
            UpdateBackgroundImage();

            txtBox.Name = "txtBox";
        }

        /// <summary>
        /// Setting the font applies it to the inner box too, while the getter reads the panel's
        /// font.
        /// </summary>
        public override Font Font
        {
            get
            {
                return base.Font;
            }
            set
            {
                base.Font = value;
                txtBox.Font = value;
            }
        }

        public override string Text
        {
            set
            {
                txtBox.Text = value;
            }

            get
            {
                return this.txtBox.Text;
            }
        }

        /// <summary>
        /// The inner box applies its BackAlpha to the colour it receives, so the panel and the
        /// inner box can differ in alpha.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                txtBox.BackColor = value;
            }
        }

        public HorizontalAlignment TextAlign
        {
            get
            {
                return txtBox.TextAlign;
            }
            set
            {
                txtBox.TextAlign = value;
            }
        }

        /// <summary>
        /// Gap in pixels on each side of the inner box; setting it re-runs the layout at once,
        /// which takes effect only while visible.
        /// </summary>
        public int HorizontalMargin
        {
            get
            {
                return this._HorizontalMargin;
            }
            set
            {
                this._HorizontalMargin = value;
                CustomTextBox_SizeChanged(this, EventArgs.Empty);
            }
        }

        public char PasswordChar
        {
            get
            {
                return txtBox.PasswordChar;
            }
            set
            {
                txtBox.PasswordChar = value;
            }
        }

        public int MaxLength
        {
            get
            {
                return txtBox.MaxLength;
            }
            set
            {
                txtBox.MaxLength = value;
            }
        }

        public bool UseSystemPasswordChar
        {
            get
            {
                return txtBox.UseSystemPasswordChar;
            }
            set
            {
                txtBox.UseSystemPasswordChar = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return txtBox.ReadOnly;
            }
            set
            {
                txtBox.ReadOnly = value;
            }
        }

        public bool UpperCaseOnly
        {
            get
            {
                return _UpperCaseOnly;
            }
            set
            {
                this._UpperCaseOnly = value;
            }
        }

        /// <summary>
        /// Turning multiline on first fixes the inner box at 270 by 90, and turning it off keeps
        /// the current size. The layout keeps this height but resets the width on the next size
        /// change.
        /// </summary>
        public bool MultiLine
        {
            get
            {
                return txtBox.Multiline;
            }
            set
            {
                if (value)
                {
                    txtBox.Size = new Size(270, 90);
                }
                txtBox.Multiline = value;
            }
        }

        /// <summary>
        /// Write-only: any assigned value, true or false, sets the inner box to 270 by 40.
        /// </summary>
        public bool Size2
        {
            set
            {
                txtBox.Size = new Size(270, 40);
            }
        }

        private string _CharacterSet = "";
        /// <summary>
        /// Allowed input characters, checked in txtBox_KeyPress; an empty set allows every key.
        /// </summary>
        public string CharacterSet
        {
            get
            {
                return _CharacterSet;
            }
            set
            {
                _CharacterSet = value;
            }
        }

        public bool ShortcutsEnabled
        {
            get
            {
                return txtBox.ShortcutsEnabled;
            }
            set
            {
                txtBox.ShortcutsEnabled = value;
            }
        }

        public int BackAlpha
        {
            get
            {
                return this.txtBox.BackAlpha;
            }
            set
            {
                this.txtBox.BackAlpha = value;
            }
        }

        private int _HorizontalMargin = 3;
        /// <summary>
        /// Focuses the inner box and scrolls it so the caret is in view.
        /// </summary>
        public new void Select()
        {
            txtBox.Select();
            txtBox.ScrollToCaret();
        }

        /// <summary>
        /// The first paint only turns painting on and builds the frame. UpdateBackgroundImage then
        /// invalidates, so the next paint draws the bitmap, and later paints draw the cached bitmap
        /// without rebuilding it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_StartPaint == false)
            {
                _StartPaint = true;
                UpdateBackgroundImage();
                return;
            }

            base.OnPaintBackground(e);

            e.Graphics.DrawImage(_ControlImage, 0, 0);
        }

        /// <summary>
        /// Builds _ControlImage from the left, centre and right pieces of the chosen style, each
        /// cut into top, middle and bottom bands, then invalidates so OnPaint shows it.
        /// </summary>
        private void UpdateBackgroundImage()
        {
            int StyleType = 0;
            if (_Sytle != ControlStyle.Black)
            {
                StyleType = 3;
            }

            // Does nothing before the first paint or before the images load.
            if (_StartPaint && _BackgroundImageSet != null)
            {
                if (_ControlImage != null)
                    _ControlImage.Dispose();
                _ControlImage = new Bitmap(Width, Height);
                Graphics g = Graphics.FromImage(_ControlImage);

                if (_BackgroundImageSet[StyleType] != null && _BackgroundImageSet[StyleType + 1] != null && _BackgroundImageSet[StyleType + 2] != null)
                {
                    // Each piece holds four state frames side by side, so a frame is a quarter of
                    // the image width. Example: a 40-pixel left piece gives LeftWidth 10.
                    int LeftWidth = _BackgroundImageSet[StyleType + 0].Width / 4;
                    int MidWidth = _BackgroundImageSet[StyleType + 1].Width / 4;
                    int RighttWidth = _BackgroundImageSet[StyleType + 2].Width / 4;

                    // Full height of the left piece, used to locate its last three rows.
                    int TopHeight = _BackgroundImageSet[StyleType + 0].Height;

                    // Frame choice: disabled uses frame 3, read-only but enabled uses frame 0, and
                    // otherwise the pointer state decides.
                    int State;
                    if (this.Enabled == false)
                        State = 3;
                    else if (this.Enabled && this.ReadOnly == true)
                        State = 0;
                    else
                        State = _State;

                    // The source x is frame width times State, so State 2 with LeftWidth 10 reads
                    // from x 20. The top three source rows are drawn once, source row 3 is tiled
                    // one pixel high over Height minus 6, and the last three source rows fill the
                    // bottom three.
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 0], 0, 0, LeftWidth, 3, LeftWidth * State, 0, LeftWidth, 3);
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 0], 0, 3, LeftWidth, _ControlImage.Height - 6, LeftWidth * State, 3, LeftWidth, 1);
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 0], 0, _ControlImage.Height - 3, LeftWidth, 3, LeftWidth * State, TopHeight - 3, LeftWidth, 3);

                    // The centre piece is tiled across the width left between the left and right
                    // pieces.
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 1], LeftWidth, 0, _ControlImage.Width - LeftWidth - RighttWidth, 3, MidWidth * State, 0, MidWidth, 3);
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 1], LeftWidth, 3, _ControlImage.Width - LeftWidth - RighttWidth, _ControlImage.Height - 6, MidWidth * State, 3, MidWidth, 1);
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 1], LeftWidth, _ControlImage.Height - 3, _ControlImage.Width - LeftWidth - RighttWidth, 3, MidWidth * State, TopHeight - 3, MidWidth, 3);

                    // The right piece sits flush with the right edge.
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 2], _ControlImage.Width - RighttWidth, 0, RighttWidth, 3, RighttWidth * State, 0, RighttWidth, 3);
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 2], _ControlImage.Width - RighttWidth, 3, RighttWidth, _ControlImage.Height - 6, RighttWidth * State, 3, RighttWidth, 1);
                    CustomControlLib.DrawImage(g, _BackgroundImageSet[StyleType + 2], _ControlImage.Width - RighttWidth, _ControlImage.Height - 3, RighttWidth, 3, RighttWidth * State, TopHeight - 3, RighttWidth, 3);
                }
                if (_ForeColorSet != null)
                {
                    // The text colour follows _State, not the State computed above.
                    txtBox.ForeColor = _ForeColorSet[_State];
                }

                this.Invalidate();

                g.Dispose();
            }
        }

        /// <summary>
        /// When a character set is given, only keys found in it get through, plus backspace
        /// (character 8); other keys are marked handled and dropped. The set is matched against the
        /// typed character before any case change, so a lowercase letter must be in the set to be
        /// uppercased, and UpperCaseOnly does nothing while the set is empty.
        /// </summary>
        private void txtBox_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (_CharacterSet != "" && e.KeyChar != (char)8)
            {
                for (int i = 0; i < _CharacterSet.Length; i++)
                {
                    if (_CharacterSet[i] == e.KeyChar)
                    {
                        if (_UpperCaseOnly && char.IsLower(e.KeyChar))
                        {
                            e.KeyChar = char.ToUpper(e.KeyChar);
                        }
                        return;
                    }
                }

                e.Handled = true;
            }
        }

        private void txtBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (KeyDownEvent != null)
            {
                KeyDownEvent(this, e);
            }
        }

        /// <summary>
        /// MaxLength is compared with the text's byte count in Encoding.Default, not its character
        /// count. When the text is too long, characters just before the caret are cut, and the
        /// outer TextChanged fires either way unless an ArgumentException occurs.
        /// </summary>
        private void txtBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                byte[] bytes = System.Text.Encoding.Default.GetBytes(this.Text);
                if (bytes.Length > MaxLength)
                {
                    // 무한루프에 빠지므로 이벤트 제거 후 관련처리
                    txtBox.TextChanged -= new EventHandler(this.txtBox_TextChanged);
                    // A caret at the start counts as position 1, so the cut, which ends at the
                    // caret, has a character before it.
                    int caretPosition = txtBox.SelectionStart;
                    if (caretPosition == 0)
                        caretPosition = 1;
                    // MaxLength counts bytes from Encoding.Default, not characters; the excess is
                    // halved, rounded up, on the view that each cut character takes two bytes.
                    // Example: MaxLength 10 and 14 bytes gives exceedLen 2, so two characters
                    // ending at the caret are removed.
                    int exceedLen = (bytes.Length - MaxLength + 1) / 2;
                    // A caret nearer the start than exceedLen cuts the first exceedLen characters.
                    if (caretPosition < exceedLen)
                        caretPosition = exceedLen;
                    // Removes exceedLen characters ending at the caret. Example: 8 characters,
                    // caret 5 and exceedLen 2 remove indexes 3 and 4.
                    string newStr = this.Text.Remove(caretPosition - exceedLen, exceedLen);
                    this.Text = newStr;
                    // Leaves the caret where the cut began; after this the handler is reattached.
                    txtBox.SelectionStart = caretPosition - exceedLen;
                    txtBox.TextChanged += new EventHandler(this.txtBox_TextChanged);
                }

                if (TextChangedEvent != null)
                    TextChangedEvent(this, EventArgs.Empty);
            }
            catch (System.ArgumentException exception)
            {
                // ArgumentOutOfRangeException from Remove or SelectionStart derives from
                // ArgumentException and lands here too; the error goes to trace listeners and
                // TextChanged is not raised.
                System.Diagnostics.Trace.WriteLine(exception.ToString());
            }
        }

        /// <summary>
        /// Encodes src with the named code page and decodes only its first byteCount bytes; a
        /// byteCount above the encoded length makes GetString throw ArgumentOutOfRangeException.
        /// </summary>
        private string getWordByByte(string src, int byteCount)
        {
            System.Text.Encoding noEnc = System.Text.Encoding.GetEncoding("ks_c_5601-1987");
            byte[] bytes;

            bytes = noEnc.GetBytes(src);

            return noEnc.GetString(bytes, 0, byteCount);
        }

        /// <summary>
        /// Layout is skipped while hidden, so becoming visible catches up on any size change made
        /// meanwhile.
        /// </summary>
        private void CustomTextBox_VisibleChanged(object sender, System.EventArgs e)
        {
            if (Visible)
                CustomTextBox_SizeChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Centres the inner box vertically at its own height between the margins, then rebuilds
        /// the frame. Example: a 200 by 30 panel, inner height 20 and margin 3 give x 3, y 5, width
        /// 194.
        /// </summary>
        private void CustomTextBox_SizeChanged(object sender, System.EventArgs e)
        {
            if (Visible)
            {
                txtBox.SetBounds(_HorizontalMargin, (Height - txtBox.Height) / 2, Width - (_HorizontalMargin * 2), txtBox.Height);

                UpdateBackgroundImage();
            }
        }

        /// <summary>
        /// The panel and the inner box share these handlers, so pressing, releasing, entering or
        /// leaving either one sets _State.
        /// </summary>
        private void CustomTextBox_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_State != 2)
            {
                _State = 2;
            }
        }

        private void CustomTextBox_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (_State != 1)
            {
                _State = 1;
            }
        }

        private void CustomTextBox_MouseEnter(object sender, System.EventArgs e)
        {
            if (_State != 1)
            {
                _State = 1;
            }
        }

        private void CustomTextBox_MouseLeave(object sender, System.EventArgs e)
        {
            if (_State != 0)
            {
                _State = 0;
            }
        }

        /// <summary>
        /// A click on the frame outside the inner box moves focus into it.
        /// </summary>
        private void CustomTextBox_Click(object sender, System.EventArgs e)
        {
            this.txtBox.Focus();
        }
        /// <summary>
        /// Rebuilds the frame so that frame 3 is shown or removed.
        /// </summary>
        private void CustomTextBox_EnabledChanged(object sender, System.EventArgs e)
        {
            UpdateBackgroundImage();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

            // After base disposal the event lists and references are dropped; the static image set
            // is shared by all instances and is left alone.
            TextChangedEvent = null;
            KeyDownEvent = null;

            txtBox = null;
            _ControlImage = null;
        }

        /// <summary>
        /// Wires the inner box's events and the panel's own events, sending mouse events from both
        /// to the same state handlers.
        /// </summary>
        protected void InitializeComponent()
        {
            txtBox = new AlphaBlendTextBox();
            this.SuspendLayout();
            // 
            // txtBox
            // 
            this.txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBox.TabIndex = 0;
            this.txtBox.TextChanged += new System.EventHandler(this.txtBox_TextChanged);
            this.txtBox.MouseLeave += new System.EventHandler(this.CustomTextBox_MouseLeave);
            this.txtBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBox_KeyDown);
            this.txtBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBox_KeyPress);
            this.txtBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomTextBox_MouseDown);
            this.txtBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomTextBox_MouseUp);
            this.txtBox.MouseEnter += new System.EventHandler(this.CustomTextBox_MouseEnter);
            //
            // CustomTextBox
            //
            this.Controls.Add(this.txtBox);
            this.MouseLeave += new System.EventHandler(this.CustomTextBox_MouseLeave);
            this.Click += new System.EventHandler(this.CustomTextBox_Click);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomTextBox_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomTextBox_MouseUp);
            this.SizeChanged += new System.EventHandler(this.CustomTextBox_SizeChanged);
            this.MouseEnter += new System.EventHandler(this.CustomTextBox_MouseEnter);
            this.VisibleChanged += new System.EventHandler(this.CustomTextBox_VisibleChanged);
            this.EnabledChanged += new System.EventHandler(this.CustomTextBox_EnabledChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// Adds a Style property over the base's _Sytle field, which the base reads when it builds the
    /// frame.
    /// </summary>
    public class CustomTextBoxEx : CustomTextBox
    {
        public CustomTextBoxEx()
            : base()
        {
            // Starts in style 0, which leaves multiline off.
            this.Style = ControlStyle.Black;
        }

        /// <summary>
        /// Besides storing the value, style 1 makes the box multiline at 270 by 90, and style 2
        /// does the same and then sets 270 by 40, so the order of its two lines matters. The frame
        /// shows a new style when UpdateBackgroundImage next runs.
        /// </summary>
        public int Style
        {
            get
            {
                return _Sytle;
            }
            set
            {
                _Sytle = value;
                switch (_Sytle)
                {
                    case ControlStyle.Black:
                        break;
                    case 1:
                        this.MultiLine = true;
                        break;
                    case 2:
                        this.MultiLine = true;
                        this.Size2 = true;
                        break;
                    default:
                        break;
                }
            }
        }
    }
    /// <summary>
    /// The inner box of CustomTextBox: its background colour is drawn with the alpha BackAlpha.
    /// </summary>
    public class AlphaBlendTextBox : TextBox
    {
        private int _BackAlpha = 255;

        /// <summary>
        /// Without SupportsTransparentBackColor, WinForms rejects a BackColor whose alpha is below
        /// 255.
        /// </summary>
        public AlphaBlendTextBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>
        /// Alpha applied to every BackColor; outside 0 to 255, Color.FromArgb throws
        /// ArgumentException when this is set.
        /// </summary>
        public int BackAlpha
        {
            get
            {
                return _BackAlpha;
            }
            set
            {
                _BackAlpha = value;
                // Assigning the current colour runs it through the setter again, so the new alpha
                // takes effect.
                BackColor = BackColor;
            }
        }

        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                // Keeps the RGB of value and replaces its alpha. Example: BackAlpha 128 with White
                // stores ARGB 128, 255, 255, 255.
                base.BackColor = Color.FromArgb(_BackAlpha, value);
            }
        }
    }

    public class CustomControlLib
    {
        /// <summary>
        /// Tiles the source rectangle at its natural size across the destination, row by row. x
        /// steps by srcWidth while two tile widths still fit, otherwise it jumps to the right edge
        /// and the row ends; with destWidth 10 and srcWidth 3, tiles land at x 0, 3 and 6. A
        /// destination width or height of 0 or less draws nothing, and srcWidth and srcHeight must
        /// be above 0 or the loops never advance.
        /// </summary>
        public static void DrawImage(Graphics g, Image source, int destX, int destY, int destWidth, int destHeight, int srcX, int srcY, int srcWidth, int srcHeight)
        {
            for (int y = destY; y < (destY + destHeight); )
            {
                for (int x = destX; x < (destX + destWidth); )
                {
                    g.DrawImage(source, new Rectangle(x, y, srcWidth, srcHeight), srcX, srcY, srcWidth, srcHeight, GraphicsUnit.Pixel);

                    if (x + (srcWidth * 2) <= (destX + destWidth))
                        x += srcWidth;
                    else if (x + (srcWidth * 2) > (destX + destWidth))
                        x = destX + destWidth;
                }

                if (y + (srcHeight * 2) <= (destY + destHeight))
                    y += srcHeight;
                else if (y + (srcHeight * 2) > (destY + destHeight))
                    y = destY + destHeight;
            }
        }
    }
}
