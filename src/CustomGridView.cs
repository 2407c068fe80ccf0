/*
 * Extends the WinForms DataGridView with a fixed appearance and with two-column layouts picked by
 * a camera-ID value in Style. The grid hides its own scroll bars. GetMax, GetMin, GetValue and
 * SetValue expose and move the built-in vertical position so another control can drive scrolling.
 * Setting Style applies the look, stores the value and then calls Set_Language, which rebuilds the
 * columns with localized header text. Calling Set_Language again later rebuilds the headers from
 * the stored style. The combo-box cell draws ordinary text and then one frame of a dropdown-arrow
 * image strip at the right of the cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design.Behavior;
using System.ComponentModel;
using System.ComponentModel.Design;

using CommonLib;

namespace DllSetupViewMan
{
    //Column Style
    class CustomDataGridViewTextBoxColumn : DataGridViewTextBoxColumn
    {
        public CustomDataGridViewTextBoxColumn()
        {
            // New rows get their cells cloned from this template, so every cell in the column is a
            // CustomDataGridViewTextBoxCell.
            this.CellTemplate = new CustomDataGridViewTextBoxCell();
            this.ReadOnly = true;
        }
    }
    class CustomDataGridViewComboBoxColumn : DataGridViewTextBoxColumn
    {
        public CustomDataGridViewComboBoxColumn()
        {
            // Unlike the text column, this one does not set ReadOnly here; Set_Language sets
            // ReadOnly on both columns after creating them.
            this.CellTemplate = new CustomDataGridViewComboBoxCell();
        }
    }

    //DataGridView
    public class CustomDataGridView : DataGridView
    {
        /// <summary>
        /// Stays 0 until Style is set. Set_Language compares it with ENUM_CAM_ID values, and any
        /// value that matches neither case leaves the columns as they are.
        /// </summary>
        private int _Style = 0;
        /// <summary>
        /// Font family name read once per grid; the Style setter uses it to build the 9-point grid
        /// font.
        /// </summary>
        private string DefaultFont = CommonLib.CommUtil.GetDefaultFont();
        public CustomDataGridView()
        {
            this.DoubleBuffered = true;
            // With the built-in bars hidden, the vertical range and position are reached only
            // through the Get/Set methods below.
            this.ScrollBars = ScrollBars.None;
        }
        public int GetMax()
        {
            return this.VerticalScrollBar.Maximum;
        }
        public int GetMin()
        {
            return this.VerticalScrollBar.Minimum;
        }
        public int GetValue()
        {
            return this.VerticalScrollBar.Value;
        }
        /// <summary>
        /// Turns a nonzero val into a first-row index by integer division by 24; for example, val
        /// 50 gives row 2 and val 23 gives row 0.
        /// </summary>
        public void SetValue(int val)
        {
            try
            {
                // Zero moves back to row 0 only while some row is displayed, since
                // FirstDisplayedScrollingRowIndex is -1 when none is.
                if (val != 0)
                    this.FirstDisplayedScrollingRowIndex = val / 24;
                else if (this.FirstDisplayedScrollingRowIndex != -1)
                    this.FirstDisplayedScrollingRowIndex = 0;
            }
            catch (ArgumentOutOfRangeException)
            {
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
        }

        public int Style
        {
            get
            {
                return _Style;
            }
            set
            {
                // Every assignment applies the full appearance, whatever the value, before storing
                // it and rebuilding the columns.
                this.EnableHeadersVisualStyles = false;
                this.ColumnHeadersDefaultCellStyle.BackColor = Color.LightGray;
                this.DefaultCellStyle.SelectionBackColor = Color.FromArgb(31, 141, 226);
                this.DefaultCellStyle.SelectionForeColor = Color.White;
                this.RowHeadersVisible = false;
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                // Leaves any auto-size mode before setting the 27-pixel height, then disables
                // resizing so the user cannot drag the header height.
                this.ColumnHeadersHeight = 27;
                this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.Font = new Font(DefaultFont, 9);
                _Style = value;
                // Must follow the assignment to _Style, because Set_Language picks its layout from
                // that field.
                Set_Language();
            }
        }

        /// <summary>
        /// Reads header text from the Language singleton each time it runs, so calling it again
        /// refreshes the headers in the current language.
        /// </summary>
        public void Set_Language()
        {
            Language lang = Language.GetInstance();
            switch (_Style)
            {
                // The two cases build the same layout and differ only in the text key used for the
                // second header.
                case (int)ENUM_CAM_ID.S_Camera_ID:
                    {
                        Columns.Clear();
                        CustomDataGridViewTextBoxColumn col_Order = new CustomDataGridViewTextBoxColumn();
                        CustomDataGridViewComboBoxColumn col_Layout = new CustomDataGridViewComboBoxColumn();
                        col_Order.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Layout.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Order.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Layout.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Order.HeaderText = lang.GetText("IDS_CMS_ORDER");
                        col_Layout.HeaderText = lang.GetText("IDS_CMS_LAYOUT");
                        col_Order.ReadOnly = true;
                        col_Layout.ReadOnly = true;
                        Columns.Add(col_Order);
                        Columns.Add(col_Layout);
                        // Indexes 0 and 1 are the two columns just added, because Clear emptied
                        // the collection first.
                        Columns[0].Width = 70;
                        Columns[1].Width = 264;
                        col_Order.Dispose();
                        col_Layout.Dispose();
                    }
                    break;
                case (int)ENUM_CAM_ID.CP_Camera_ID:
                    {
                        Columns.Clear();
                        CustomDataGridViewTextBoxColumn col_Order = new CustomDataGridViewTextBoxColumn();
                        CustomDataGridViewComboBoxColumn col_Layout = new CustomDataGridViewComboBoxColumn();
                        col_Order.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Layout.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Order.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Layout.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        col_Order.HeaderText = lang.GetText("IDS_CMS_ORDER");
                        col_Layout.HeaderText = lang.GetText("IDS_CMS_SPOT");
                        col_Order.ReadOnly = true;
                        col_Layout.ReadOnly = true;
                        Columns.Add(col_Order);
                        Columns.Add(col_Layout);
                        Columns[0].Width = 70;
                        Columns[1].Width = 264;
                        col_Order.Dispose();
                        col_Layout.Dispose();
                    }
                    break;
                default:
                    break;
            }
        }
    } // End of CustomDataGridView

    class CustomDataGridViewTextBoxCell : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
        }
    }

    /// <summary>
    /// A text cell that paints a dropdown arrow on top of its text. Each instance, the column's
    /// template included, creates its own CustomComboBoxEx and gets its own arrow bitmap reference.
    /// </summary>
    class CustomDataGridViewComboBoxCell : DataGridViewTextBoxCell
    {
        private Bitmap dropdownArrow = global::DllSetupViewMan.Properties.Resource1.setup_table_dropdown_arrow;
        public CustomComboBoxEx cbobox = new CustomComboBoxEx();
        public CustomDataGridViewComboBoxCell()
        {
            this.cbobox.Visible = true;
            this.cbobox.isInGrid = true;
        }
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            // Draws the leftmost quarter of the arrow strip 25 px in from the cell's right edge
            // and 3 px above its vertical middle. For a cell at X 0 that is 264 wide and 24 high,
            // the arrow lands at x 239, y 9.
            CustomControlLib.DrawImage(graphics, dropdownArrow,
                            cellBounds.X + cellBounds.Width - 25, cellBounds.Y + (cellBounds.Height / 2) - 3, (dropdownArrow.Width / 4), dropdownArrow.Height,
                            0, 0, dropdownArrow.Width / 4, dropdownArrow.Height);
        }

        /// <summary>
        /// Releases the combo box and the arrow bitmap this cell holds before the base cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                cbobox.Dispose();
                dropdownArrow.Dispose();
            }
            base.Dispose(disposing);
        }
    }
} // End of namespace
