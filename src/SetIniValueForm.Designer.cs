namespace DllSetupViewMan
{
    partial class SetIniValueForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btn_Cancel = new CommonCustomControlLib.CustomTextButtonEx();
            this.btn_Confirm = new CommonCustomControlLib.CustomTextButtonEx();
            this.chk_DisplayIPS = new System.Windows.Forms.CheckBox();
            this.chk_DisplayLog = new System.Windows.Forms.CheckBox();
            this.chk_DisplayEventLog = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.ButtonState = 0;
            this.btn_Cancel.ButtonToggled = false;
            this.btn_Cancel.Font = new System.Drawing.Font(DefaultFont, 8.75F);
            this.btn_Cancel.Location = new System.Drawing.Point(155, 223);
            this.btn_Cancel.ManualStateChange = false;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(76, 22);
            this.btn_Cancel.Style = 0;
            this.btn_Cancel.TabIndex = 153;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.TextBounds = new System.Drawing.Rectangle(9, 5, 45, 12);
            this.btn_Cancel.TransparentColor = System.Drawing.Color.Empty;
            this.btn_Cancel.UseVisualStyleBackColor = false;
            this.btn_Cancel.BtnClick += new System.EventHandler(this.btn_Cancel_BtnClick);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_Confirm.ButtonState = 0;
            this.btn_Confirm.ButtonToggled = false;
            this.btn_Confirm.Font = new System.Drawing.Font(DefaultFont, 8.75F);
            this.btn_Confirm.Location = new System.Drawing.Point(61, 223);
            this.btn_Confirm.ManualStateChange = false;
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(76, 22);
            this.btn_Confirm.Style = 0;
            this.btn_Confirm.TabIndex = 152;
            this.btn_Confirm.Text = "Confirm";
            this.btn_Confirm.TextBounds = new System.Drawing.Rectangle(9, 5, 48, 14);
            this.btn_Confirm.TransparentColor = System.Drawing.Color.Empty;
            this.btn_Confirm.UseVisualStyleBackColor = false;
            this.btn_Confirm.BtnClick += new System.EventHandler(this.btn_Confirm_BtnClick);
            // 
            // chk_DisplayIPS
            // 
            this.chk_DisplayIPS.AutoSize = true;
            this.chk_DisplayIPS.Location = new System.Drawing.Point(33, 124);
            this.chk_DisplayIPS.Name = "chk_DisplayIPS";
            this.chk_DisplayIPS.Size = new System.Drawing.Size(99, 16);
            this.chk_DisplayIPS.TabIndex = 151;
            this.chk_DisplayIPS.Text = "DISPLAY_IPS";
            this.chk_DisplayIPS.UseVisualStyleBackColor = true;
            // 
            // chk_DisplayLog
            // 
            this.chk_DisplayLog.AutoSize = true;
            this.chk_DisplayLog.Location = new System.Drawing.Point(33, 97);
            this.chk_DisplayLog.Name = "chk_DisplayLog";
            this.chk_DisplayLog.Size = new System.Drawing.Size(105, 16);
            this.chk_DisplayLog.TabIndex = 150;
            this.chk_DisplayLog.Text = "DISPLAY_LOG";
            this.chk_DisplayLog.UseVisualStyleBackColor = true;
            // 
            // chk_DisplayEventLog
            // 
            this.chk_DisplayEventLog.AutoSize = true;
            this.chk_DisplayEventLog.Location = new System.Drawing.Point(33, 70);
            this.chk_DisplayEventLog.Name = "chk_DisplayEventLog";
            this.chk_DisplayEventLog.Size = new System.Drawing.Size(152, 16);
            this.chk_DisplayEventLog.TabIndex = 149;
            this.chk_DisplayEventLog.Text = "DISPLAY_EVENT_LOG";
            this.chk_DisplayEventLog.UseVisualStyleBackColor = true;
            // 
            // SetIniValueForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Confirm);
            this.Controls.Add(this.chk_DisplayIPS);
            this.Controls.Add(this.chk_DisplayLog);
            this.Controls.Add(this.chk_DisplayEventLog);
            this.Name = "SetIniValueForm";
            this.Text = "SetIniValueForm";
            this.Controls.SetChildIndex(this.titleBar, 0);
            this.Controls.SetChildIndex(this.chk_DisplayEventLog, 0);
            this.Controls.SetChildIndex(this.chk_DisplayLog, 0);
            this.Controls.SetChildIndex(this.chk_DisplayIPS, 0);
            this.Controls.SetChildIndex(this.btn_Confirm, 0);
            this.Controls.SetChildIndex(this.btn_Cancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private CommonCustomControlLib.CustomTextButtonEx btn_Cancel;
        private CommonCustomControlLib.CustomTextButtonEx btn_Confirm;
        private System.Windows.Forms.CheckBox chk_DisplayIPS;
        private System.Windows.Forms.CheckBox chk_DisplayLog;
        private System.Windows.Forms.CheckBox chk_DisplayEventLog;
    }
}
