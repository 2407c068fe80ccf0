/*
 * Dialog that edits values held on INI_VALUE. On opening, it sets the IPS checkbox from the
 * current value. Confirm writes the checkbox back and closes. Cancel and the title-bar close just
 * close without saving.
 */
using System;
using System.Windows.Forms;

using CommonLib;
using CommonCustomControlLib;
using CommonMessageForms;

namespace DllSetupViewMan
{
    public partial class SetIniValueForm : BaseForm
    {
        private string DefaultFont = CommonLib.CommUtil.GetDefaultFont();
        public SetIniValueForm()
        {
            InitializeComponent();
            // Opens centred over the parent form.
            StartPosition = FormStartPosition.CenterParent;
            titleBar.Title_Text = "SET_INI_VALUE";
            this.InitControls();
        }

        private void InitControls()
        {
            this.chk_DisplayIPS.Checked = INI_VALUE.DISPLAY_IPS;
	    }

	    private void btn_Confirm_BtnClick(object sender, EventArgs e)
        {
            INI_VALUE.DISPLAY_IPS = this.chk_DisplayIPS.Checked;
            INI_VALUE.SETUP_FPS_FRAMERATE = this.chk_DisplayIPS.Checked;
            this.Close();
        }

	    private void btn_Cancel_BtnClick(object sender, EventArgs e)
        {
            this.Close();
        }

	    /// <summary>
	    /// The title bar's close goes through this override and, like Cancel, saves nothing.
	    /// </summary>
	    public override void CloseTitle()
        {
            this.Close();
        }
    }
}
