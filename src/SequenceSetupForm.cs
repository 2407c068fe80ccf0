using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using CommonLib;

namespace DllSetupViewMan
{
    /// <summary>
    /// Sets the order of the layouts one monitor's sequence shows. Only the layouts that fit the
    /// monitor's tile count are offered, and the grid has one row per such layout.
    /// </summary>
    public partial class SequenceSetupForm : BaseForm
    {
        private string DefaultFont = CommonLib.CommUtil.GetDefaultFont();
        private SetupViewMan m_SetupViewMan;
        private int m_nMonitor;
        private List<string> m_lstLayoutName = new List<string>();
        private int m_nEditRow = -1;

        public SequenceSetupForm(SetupViewMan setupViewMan, int nMonitor, int nTileSide)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            titleBar.Title_Text = Language.GetInstance().GetText("IDS_CMS_SEQUENCE_SETUP");
            m_SetupViewMan = setupViewMan;
            m_nMonitor = nMonitor;

            // A layout fits when its tile count is no more than the monitor's side squared.
            foreach (LayoutInfo layout in m_SetupViewMan.m_DataCenter.m_lstLayout)
            {
                if (layout.m_nTileCount <= nTileSide * nTileSide)
                {
                    m_lstLayoutName.Add(layout.m_strName);
                }
            }

            List<string> lstSequence = m_SetupViewMan.m_DataCenter.SysInfo.m_Monitor[m_nMonitor].m_lstSequence;
            for (int i = 0; i < Math.Max(1, m_lstLayoutName.Count); i++)
            {
                dgv_Sequence.Rows.Add(i + 1, i < lstSequence.Count ? lstSequence[i] : "");
            }
        }

        private void dgv_Sequence_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != 1)
            {
                return;
            }
            m_nEditRow = e.RowIndex;

            // The list starts with an empty entry, which clears the step.
            cbo_Layout.Clear();
            cbo_Layout.Add("");
            foreach (string strName in m_lstLayoutName)
            {
                cbo_Layout.Add(strName);
            }
            cbo_Layout.SelectedIndex = cbo_Layout.IndexOf(Convert.ToString(dgv_Sequence.Rows[e.RowIndex].Cells[1].Value));

            Rectangle rect = dgv_Sequence.GetCellDisplayRectangle(1, e.RowIndex, false);
            cbo_Layout.SetBounds(dgv_Sequence.Left + rect.X, dgv_Sequence.Top + rect.Y, rect.Width, rect.Height);
            cbo_Layout.Visible = true;
            cbo_Layout.BringToFront();
            cbo_Layout.CustomComboBox_CallMouseDown(this);
        }

        /// <summary>
        /// Called by the combo box with the chosen text, which goes into the cell being edited.
        /// </summary>
        public void SetComboboxText(string strText)
        {
            dgv_Sequence.Rows[m_nEditRow].Cells[1].Value = strText;
            cbo_Layout.Visible = false;
        }

        private void btn_Confirm_BtnClick(object sender, EventArgs e)
        {
            SystemInfo sysinfo = m_SetupViewMan.m_DataCenter.SysInfo;
            List<string> lstSequence = sysinfo.m_Monitor[m_nMonitor].m_lstSequence;
            lstSequence.Clear();
            foreach (DataGridViewRow row in dgv_Sequence.Rows)
            {
                string strName = Convert.ToString(row.Cells[1].Value);
                if (strName != "")
                {
                    lstSequence.Add(strName);
                }
            }
            m_SetupViewMan.RequestCall(sysinfo, REQ_TYPE.SETVALUE_CONFIG_DATA, SUB_REQ_TYPE.SYSTEM);
            this.Close();
        }

        private void btn_Cancel_BtnClick(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
