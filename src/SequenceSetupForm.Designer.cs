namespace DllSetupViewMan
{
    partial class SequenceSetupForm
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
            this.dgv_Sequence = new CustomDataGridView();
            this.cbo_Layout = new CustomComboBoxEx();
            this.btn_Cancel = new CommonCustomControlLib.CustomTextButtonEx();
            this.btn_Confirm = new CommonCustomControlLib.CustomTextButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Sequence)).BeginInit();
            this.SuspendLayout();
            // 
            // dgv_Sequence
            // 
            this.dgv_Sequence.AllowUserToAddRows = false;
            this.dgv_Sequence.AllowUserToDeleteRows = false;
            this.dgv_Sequence.AllowUserToResizeRows = false;
            this.dgv_Sequence.Location = new System.Drawing.Point(10, 43);
            this.dgv_Sequence.MultiSelect = false;
            this.dgv_Sequence.Name = "dgv_Sequence";
            this.dgv_Sequence.Size = new System.Drawing.Size(336, 240);
            this.dgv_Sequence.Style = (int)CommonLib.ENUM_CAM_ID.S_Camera_ID;
            this.dgv_Sequence.TabIndex = 0;
            this.dgv_Sequence.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Sequence_CellClick);
            // 
            // cbo_Layout
            // 
            this.cbo_Layout.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_Layout.isInGrid2 = true;
            this.cbo_Layout.Name = "cbo_Layout";
            this.cbo_Layout.Size = new System.Drawing.Size(264, 23);
            this.cbo_Layout.TabIndex = 1;
            this.cbo_Layout.Visible = false;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.Color.Transparent;
            this.btn_Cancel.Font = new System.Drawing.Font(DefaultFont, 8.75F);
            this.btn_Cancel.Location = new System.Drawing.Point(186, 296);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(76, 22);
            this.btn_Cancel.TabIndex = 3;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.BtnClick += new System.EventHandler(this.btn_Cancel_BtnClick);
            // 
            // btn_Confirm
            // 
            this.btn_Confirm.BackColor = System.Drawing.Color.Transparent;
            this.btn_Confirm.Font = new System.Drawing.Font(DefaultFont, 8.75F);
            this.btn_Confirm.Location = new System.Drawing.Point(94, 296);
            this.btn_Confirm.Name = "btn_Confirm";
            this.btn_Confirm.Size = new System.Drawing.Size(76, 22);
            this.btn_Confirm.TabIndex = 2;
            this.btn_Confirm.Text = "Confirm";
            this.btn_Confirm.BtnClick += new System.EventHandler(this.btn_Confirm_BtnClick);
            // 
            // SequenceSetupForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(356, 330);
            this.Controls.Add(this.cbo_Layout);
            this.Controls.Add(this.dgv_Sequence);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Confirm);
            this.Name = "SequenceSetupForm";
            this.Text = "SequenceSetupForm";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Sequence)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private CustomDataGridView dgv_Sequence;
        private CustomComboBoxEx cbo_Layout;
        private CommonCustomControlLib.CustomTextButtonEx btn_Cancel;
        private CommonCustomControlLib.CustomTextButtonEx btn_Confirm;
    }
}
