/*
 * Wraps a borderless NumericUpDown inside a panel whose background is painted from two images, and
 * replaces its native arrows with two image buttons at the right edge. Range, step, decimal
 * places, read-only state and value all pass straight through to the inner NumericUpDown, so it
 * holds all of the numeric state. The spin buttons call its UpButton and DownButton. OnSizeChanged
 * re-anchors the buttons to the right edge on every resize.
 */
using System.Windows.Forms;
using System.Drawing;
using CommonCustomControlLib;
using System;
using System.Drawing.Drawing2D;

namespace DllSetupViewMan
{
    /// <summary>
    /// NumericUpDown 대체 컨트롤  
    /// </summary>
    public class CustomNumericButton : UserControl
    {
        /// <summary>
        /// Index 0 is the center image and index 1 the left image. BackGroundPanel_Paint reads both
        /// slots, and Dispose clears them.
        /// </summary>
        public Image[] BackgroundImageSet = new Image[2]{DllSetupViewMan.Properties.Resource1.popup_inputbox_center,
                                                          DllSetupViewMan.Properties.Resource1.popup_inputbox_left};
        /// <summary>
        /// Field initializers run before the constructor body, so this font name is already set
        /// when InitializeComponent builds the inner control's font from it.
        /// </summary>
        string DefaultFont = CommonLib.CommUtil.GetDefaultFont();

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel_BackGround;
        private System.Windows.Forms.NumericUpDown nud_RealControl;
        private CommonCustomControlLib.CustomButtonEx btn_NumericSpinDown;
        private CommonCustomControlLib.CustomButtonEx btn_NumericSpinUp;

        public CustomNumericButton()
        {
            InitializeComponent();

            // Only the fourth slot is filled. This replaces the image InitializeComponent loaded
            // from the resource manager, so these lines must run after InitializeComponent.
            btn_NumericSpinUp.BackgroundImageSet = new Image[4] { null, null, null, DllSetupViewMan.Properties.Resource1.bottomframe_search_spin_up_popup_style };
            btn_NumericSpinDown.BackgroundImageSet = new Image[4] { null, null, null, DllSetupViewMan.Properties.Resource1.bottomframe_search_spin_down_popup_style };
        }



        #region Widget Property

        
        /// <summary>
        /// NumericUpDown lowers Minimum and Value when Maximum is set below them, so the designer
        /// is told to re-read every property after a change here.
        /// </summary>
        [System.ComponentModel.RefreshProperties(System.ComponentModel.RefreshProperties.All)]
        public decimal Maximum
        {
            get
            {
                return nud_RealControl.Maximum;
            }
            set
            {
                nud_RealControl.Maximum = value;

            }
        }

        public decimal Minimum
        {
            get
            {
                return nud_RealControl.Minimum;
            }
            set
            {                
                nud_RealControl.Minimum = value;
            }
        }

        public decimal Increment
        {
            get
            {
                return nud_RealControl.Increment;
            }
            set
            {                
                nud_RealControl.Increment = value;
            }
        }

        public int DecimalPlaces
        {
            get
            {
                return nud_RealControl.DecimalPlaces;
            }
            set
            {                
                nud_RealControl.DecimalPlaces = value;
            }
        }

        public bool ReadOnly
        {
            get
            {
                return nud_RealControl.ReadOnly;
            }
            set
            {
                nud_RealControl.ReadOnly = value;
            }
        }

        #endregion

        #region Widget Event

        private void btn_NumericSpinUp_Click(object sender, EventArgs e)
        {          
            // UpButton adds Increment to the inner value and stops at Maximum; DownButton below
            // does the reverse down to Minimum.
            this.nud_RealControl.UpButton();
        }

        private void btn_NumericSpinDown_Click(object sender, EventArgs e)
        {
            this.nud_RealControl.DownButton();
        }
        #endregion

        #region Get & Set
        public decimal GetValue()
        {
            return this.nud_RealControl.Value;
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException for a value outside Minimum..Maximum,
        /// so callers must set the range before the value.
        /// </summary>
        public void SetValue(decimal val)
        {
            nud_RealControl.Value = val;
        }
        #endregion

        #region Overrided

        protected override void OnSizeChanged(EventArgs e)
        {
            
            base.OnSizeChanged(e);

            // 23 is the buttons' fixed width, so they stay flush with the right edge. For a
            // 180-pixel-wide control, x is 157. The two 11-pixel-high buttons stack at y 0 and y
            // 11. The designer places them at x 155, so the first resize moves them.
            btn_NumericSpinUp.Location = new Point(this.Size.Width - 23, 0);
            btn_NumericSpinDown.Location = new Point(this.Size.Width - 23, 11);
                           
        }

        private void BackGroundPanel_Paint(object sender, PaintEventArgs e)
        {
            // Each image is drawn twice: the left image into a 1-pixel column at x 0, and the
            // center image from x 1 across the control width. When enabled, the last four
            // arguments select a quarter of each image's width from 0; a 40-pixel image gives 10.
            // When disabled, they select width 1 starting at 3, so the two states take different
            // parts of the same images.
            if (Enabled)
            {
                //Left부분 배경이미지
                CustomControlLib.DrawImage(e.Graphics, BackgroundImageSet[1], 0, panel_BackGround.Top, 1, panel_BackGround.Height, 0, 0, BackgroundImageSet[1].Width / 4, BackgroundImageSet[1].Height);
                //Center부분 배경이미지
                CustomControlLib.DrawImage(e.Graphics, BackgroundImageSet[0], 1, panel_BackGround.Top, this.Width, panel_BackGround.Height, 0, 0, BackgroundImageSet[0].Width / 4, BackgroundImageSet[0].Height);
            }
            else
            {
                //Left부분 배경이미지
                CustomControlLib.DrawImage(e.Graphics, BackgroundImageSet[1], 0, panel_BackGround.Top, 1, panel_BackGround.Height, 3, 0, 1, BackgroundImageSet[1].Height);
                //Center부분 배경이미지
                CustomControlLib.DrawImage(e.Graphics, BackgroundImageSet[0], 1, panel_BackGround.Top, this.Width, panel_BackGround.Height, 3, 0, 1, BackgroundImageSet[0].Height);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Only the array slots are cleared after base disposal; the Image objects themselves
            // are not disposed here.
            BackgroundImageSet[0] = null;
            BackgroundImageSet[1] = null;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The spin buttons are added before the panel, so they sit in front of it in the z-order
        /// and stay clickable where they overlap the background.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomNumericButton));
            this.panel_BackGround = new System.Windows.Forms.Panel();
            this.nud_RealControl = new System.Windows.Forms.NumericUpDown();
            this.btn_NumericSpinUp = new CommonCustomControlLib.CustomButtonEx();
            this.btn_NumericSpinDown = new CommonCustomControlLib.CustomButtonEx();
            this.panel_BackGround.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_RealControl)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_BackGround
            // 
            this.panel_BackGround.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_BackGround.Controls.Add(this.nud_RealControl);
            this.panel_BackGround.Location = new System.Drawing.Point(0, 0);
            this.panel_BackGround.Name = "panel_BackGround";
            this.panel_BackGround.Size = new System.Drawing.Size(155, 25);
            this.panel_BackGround.TabIndex = 1;
            this.panel_BackGround.Paint += new System.Windows.Forms.PaintEventHandler(this.BackGroundPanel_Paint);
            // 
            // nud_RealControl
            // 
            this.nud_RealControl.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nud_RealControl.Font = new System.Drawing.Font(DefaultFont, 9.5F);
            this.nud_RealControl.Location = new System.Drawing.Point(11, 2);
            this.nud_RealControl.Name = "nud_RealControl";
            this.nud_RealControl.Size = new System.Drawing.Size(150, 19);
            this.nud_RealControl.TabIndex = 4;
            // 
            // btn_NumericSpinUp
            // 
            this.btn_NumericSpinUp.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        ((System.Drawing.Image)(resources.GetObject("btn_NumericSpinUp.BackgroundImageSet")))};
            this.btn_NumericSpinUp.BtnSelected = false;
            this.btn_NumericSpinUp.ButtonState = 0;
            this.btn_NumericSpinUp.ButtonToggled = false;
            this.btn_NumericSpinUp.ISToggle = false;
            this.btn_NumericSpinUp.Location = new System.Drawing.Point(155, 0);
            this.btn_NumericSpinUp.ManualStateChange = false;
            this.btn_NumericSpinUp.MaximumSize = new System.Drawing.Size(23, 11);
            this.btn_NumericSpinUp.MinimumSize = new System.Drawing.Size(23, 11);
            this.btn_NumericSpinUp.Name = "btn_NumericSpinUp";
            this.btn_NumericSpinUp.Size = new System.Drawing.Size(23, 11);
            this.btn_NumericSpinUp.Style = 0;
            this.btn_NumericSpinUp.TabIndex = 4;
            this.btn_NumericSpinUp.Text = "customButtonEx1";
            this.btn_NumericSpinUp.ToggleON = false;
            this.btn_NumericSpinUp.ToolTipText = "";
            this.btn_NumericSpinUp.UseVisualStyleBackColor = true;
            this.btn_NumericSpinUp.Click += new System.EventHandler(this.btn_NumericSpinUp_Click);
            // 
            // btn_NumericSpinDown
            // 
            this.btn_NumericSpinDown.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        ((System.Drawing.Image)(resources.GetObject("btn_NumericSpinDown.BackgroundImageSet")))};
            this.btn_NumericSpinDown.BtnSelected = false;
            this.btn_NumericSpinDown.ButtonState = 0;
            this.btn_NumericSpinDown.ButtonToggled = false;
            this.btn_NumericSpinDown.ISToggle = false;
            this.btn_NumericSpinDown.Location = new System.Drawing.Point(155, 11);
            this.btn_NumericSpinDown.ManualStateChange = false;
            this.btn_NumericSpinDown.MaximumSize = new System.Drawing.Size(23, 11);
            this.btn_NumericSpinDown.MinimumSize = new System.Drawing.Size(23, 11);
            this.btn_NumericSpinDown.Name = "btn_NumericSpinDown";
            this.btn_NumericSpinDown.Size = new System.Drawing.Size(23, 11);
            this.btn_NumericSpinDown.Style = 0;
            this.btn_NumericSpinDown.TabIndex = 5;
            this.btn_NumericSpinDown.Text = "customButtonEx1";
            this.btn_NumericSpinDown.ToggleON = false;
            this.btn_NumericSpinDown.ToolTipText = "";
            this.btn_NumericSpinDown.UseVisualStyleBackColor = true;
            this.btn_NumericSpinDown.Click += new System.EventHandler(this.btn_NumericSpinDown_Click);
            // 
            // CustomNumericButton
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.btn_NumericSpinDown);
            this.Controls.Add(this.btn_NumericSpinUp);
            this.Controls.Add(this.panel_BackGround);
            this.Name = "CustomNumericButton";
            this.Size = new System.Drawing.Size(180, 30);
            this.panel_BackGround.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nud_RealControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


    }
}
