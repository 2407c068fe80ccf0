/*
 * Draggable title strip with a caption label and a close button. On close, IsNormal chooses the
 * path. When true, a ShowViewer request goes through Del_Request to hide the screen named by
 * Check_ManType. When false, CloseEvent is raised for the host to handle. A left mouse press hands
 * a drag to the window whose handle the caller stores in m_hwnd.
 */
using System.Windows.Forms;

namespace DllSetupViewMan
{
    public class CustomTitleBar : UserControl
    {
        /// <summary>
        /// This nested delegate hides System.EventHandler inside the class, so CloseEvent uses this
        /// type rather than the framework one.
        /// </summary>
        public delegate void EventHandler(object sender, System.EventArgs e);
        public event EventHandler CloseEvent;

        public enum WINDOW_BUTTON_TYPE
        {
            ALL = 0,
            CLOSE = 1,
        }

        string DefaultFont = CommonLib.CommUtil.GetDefaultFont();

        SetupViewMan m_MainForm;
        public System.IntPtr m_hwnd;
        public CommonLib.MAN_TYPE Check_ManType;
        CommonLib.IManager.DeleRequest Del_Request;


        public bool IsNormal;

        private System.ComponentModel.IContainer components = null;
        public CommonCustomControlLib.CustomButtonEx Custom_Close;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// CLOSE sets IsNormal false and ALL sets it true. Any other enum value leaves IsNormal at
        /// its default of false.
        /// </summary>
        public CustomTitleBar(bool ShowTile, WINDOW_BUTTON_TYPE ButtonType)
        {
            InitializeComponent();

            if (ButtonType == WINDOW_BUTTON_TYPE.CLOSE)
            {
                IsNormal = false;
            }
            else if (ButtonType == WINDOW_BUTTON_TYPE.ALL)
            {
                IsNormal = true;
            }
        }

        public CustomTitleBar()
        {
            InitializeComponent();
            IsNormal = true;
        }

        public string Title_Text
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        #region Widget Event
        
        /// <summary>
        /// In normal mode, false is passed so the request hides the viewer. Otherwise, CloseEvent
        /// receives an empty string as sender instead of this control.
        /// </summary>
        private void Custom_Close_Click(object sender, System.EventArgs e)
        {
            if (IsNormal)
            {
                ShowViewer(this.Check_ManType, false);                
            }
            else
            {
                if (CloseEvent != null)
                {
                    CloseEvent("", e);
                }
            }                      
        }



        #endregion



        #region Event
        /// <summary>
        /// 화면 보이기,숨기기
        /// </summary>
        /// <param name="nViewMan">해당 화면</param>
        /// <param name="bShow">보일지 숨길지를 판단할 여부</param>
        public void ShowViewer(CommonLib.MAN_TYPE nViewMan, bool bShow)
        {
            // The request carries a single ShowViewer item in m_lstData and is passed by ref, so
            // the handler may replace the object.
            CommonLib.RequestObj rqObj = new CommonLib.RequestObj(CommonLib.REQ_TYPE.ShowViewer);
            CommonLib.Control.ShowViewer uiCtrl = new CommonLib.Control.ShowViewer();
            uiCtrl.m_nManType = nViewMan;
            uiCtrl.m_bShow = bShow;
            rqObj.m_lstData.Add(uiCtrl);
            this.Del_Request.Invoke(ref rqObj);
        }
        #endregion


        #region WndProc Override
        private void CustomTitleBar_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing capture from this control first lets the window in m_hwnd take over
                // the mouse through the message sent next. This control never assigns m_hwnd
                // itself.
                CommonLib.Win32API.ReleaseCapture();
                CommonLib.Win32API.SendMessage(m_hwnd, 0x00A1, 2, 0);
            }
        }
        #endregion	

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// The close button sits at a fixed x of 725 in a 751-pixel-wide bar and has no anchoring.
        /// </summary>
        private void InitializeComponent()
        {
            this.Custom_Close = new CommonCustomControlLib.CustomButtonEx();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Custom_Close
            // 
            this.Custom_Close.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        DllSetupViewMan.Properties.Resource1.popup_close_btn};
            this.Custom_Close.ButtonState = 0;
            this.Custom_Close.ButtonToggled = false;
            this.Custom_Close.ISToggle = false;
            this.Custom_Close.Location = new System.Drawing.Point(725, 8);
            this.Custom_Close.ManualStateChange = false;
            this.Custom_Close.MaximumSize = new System.Drawing.Size(17, 18);
            this.Custom_Close.MinimumSize = new System.Drawing.Size(17, 18);
            this.Custom_Close.Name = "Custom_Close";
            this.Custom_Close.Size = new System.Drawing.Size(17, 18);
            this.Custom_Close.Style = 0;
            this.Custom_Close.TabIndex = 1;
            this.Custom_Close.Text = "customButtonEx1";
            this.Custom_Close.ToggleON = false;
            this.Custom_Close.ToolTipText = "";
            this.Custom_Close.UseVisualStyleBackColor = true;
            this.Custom_Close.Click += new System.EventHandler(this.Custom_Close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font(DefaultFont, 9F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(16, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "Setup";
            // 
            // CustomTitleBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.BackgroundImage = DllSetupViewMan.Properties.Resource1.popup_header_bg;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Custom_Close);
            this.Name = "CustomTitleBar";
            this.Size = new System.Drawing.Size(751, 33);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomTitleBar_MouseDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
