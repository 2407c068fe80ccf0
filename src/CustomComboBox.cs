/*
 * Draws a skinned drop-down selector on a PictureBox and shows its choices in a separate
 * borderless, top-most popup form. Items and their enabled flags are kept in two parallel
 * collections that Add, AddEnable, Insert, RemoveAt and Clear update together, and the selection
 * is an index into them. A mouse down on the control or its text label toggles the popup. SetList
 * fills ten reusable row labels and sizes the form, the form's VisibleChanged and SizeChanged
 * handlers then place it below or above the control, and a row click, a panel click or loss of
 * activation closes it. The visual state in _State picks a frame of each four-frame skin strip,
 * which UpdateBackgroundImage composes into a cached bitmap that OnPaint draws.
 */
namespace DllSetupViewMan
{
    using System;
    using System.Collections.ObjectModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

	public class CustomComboBox : PictureBox
	{
		#region : 이벤트
		/// <summary>
		/// Raised by the SelectedIndex setter only when the index actually changes; Clear and
		/// RemoveAt change the selection without raising it.
		/// </summary>
		public event EventHandler SelectionChanged;
		#endregion // 이벤트

		/// <summary>
		/// Each item's ToString() is its displayed text. It must stay the same length as
		/// _ObjectEnableList; the public add, insert and remove methods keep both in step, but
		/// direct changes to this public field do not.
		/// </summary>
		public Collection<object> _ObjectList = new Collection<object>();
		private Collection<bool> _ObjectEnableList = new Collection<bool>();
		/// <summary>
		/// When non-empty, vScroll_ValueChanged maps row positions through it to item indexes;
		/// nothing in this class adds to it, so rows map straight to item indexes.
		/// </summary>
		private Collection<int> _SearchList = new Collection<int>();
		
		/// <summary>
		/// Static skin data, loaded by the first instance constructed and shared by all later ones.
		/// </summary>
		private static bool bImageLoaded = false;
		private static Image[] _BackgroundImageSet;
		/// <summary>
		/// Only slot 1 is assigned, so slot 0 stays null and the layout code falls back to a
		/// 15-pixel drop-down area width.
		/// </summary>
		private static Image[] _DropDownAreaImageSet;
		/// <summary>
		/// Slot 0 is the list background, 1 the outer border, 2 the row separators and 3 the hover
		/// highlight, as used by the paint and hover handlers.
		/// </summary>
		private static Color[] _DropDownListColor;
		/// <summary>
		/// Indexed by _State for the text color; slot 0 is also the normal row text color.
		/// </summary>
		private static Color[] _ForeColorSet;
		
		private int 
			_HorizontalMargin = 3, 
			_SelectedIndex = -1;
		public Label lblText;
		private Form frmList;
		private Panel pnlListMain, pnlList;
		/// <summary>
		/// Ten fixed row labels reused on every opening; each Tag holds the _ObjectList index it
		/// shows, or -1 for an empty row.
		/// </summary>
		public Label[] lblItemList;
		private CustomVScrollBar vScroll;
		/// <summary>
		/// _State is 0 when idle, 1 when hovered or just closed, and 2 while the popup is open, and
		/// it picks the skin frame. _StateArrow records whether the pointer is over the drop-down
		/// area and only triggers redraws. _Direction 0 opens the list downward, any other value
		/// upward.
		/// </summary>
		private int
			_State, _StateArrow,
			_Direction;
		/// <summary>
		/// False until the first OnPaint, so UpdateBackgroundImage does nothing before the control
		/// has been painted once.
		/// </summary>
		bool _StartPaint;
		private Image _ControlImage;
		
		private SetupViewMan setupForm;
		private SequenceSetupForm sequenceSetupForm;
        public bool isInGrid;
        public bool isInGrid2;

		private System.ComponentModel.IContainer components;

		#region : 생성자
		public CustomComboBox()
		{
			// Must run first, because it creates lblText, which the constructor hooks below.
			InitializeComponent();

			// 아이템 리스트 패널
			this.pnlList = new Panel();
			this.pnlList.Visible = true;
			this.pnlList.Paint += new PaintEventHandler(this.pnlList_Paint);
			this.pnlList.Click += new EventHandler(this.pnlList_Click);

			this.lblItemList = new Label[10];
			for (int i = 0; i < this.lblItemList.Length; i++)
			{
				this.lblItemList[i] = new Label();
				this.lblItemList[i].AutoSize = false;
				this.lblItemList[i].TextAlign = ContentAlignment.MiddleLeft;
				this.lblItemList[i].Text = "";
				this.lblItemList[i].Tag = -1;
				this.lblItemList[i].Click += new EventHandler(this.lblItem_Click);
				this.lblItemList[i].MouseEnter += new EventHandler(this.lblItem_MouseEnter);
				this.lblItemList[i].MouseLeave += new EventHandler(this.lblItem_MouseLeave);
				// Rows are 25 pixels apart while SetList sizes each label 24 high, leaving a
				// one-pixel gap where pnlList_Paint draws the separators.
				this.lblItemList[i].SetBounds(0, 25 * i, 0, 0, BoundsSpecified.Location);
				this.pnlList.Controls.Add(this.lblItemList[i]);
			}

			// 스크롤바
			this.vScroll = new CustomVScrollBar();
			this.vScroll.Visible = false;
			this.vScroll.Enabled = false;
			this.vScroll.ScrollVisible = true;
			this.vScroll.ValueChanged += new EventHandler(this.vScroll_ValueChanged);

			// 리스트 메인 패널
			this.pnlListMain = new Panel();
			this.pnlListMain.Visible = true;
			this.pnlListMain.Paint += new PaintEventHandler(this.pnlListMain_Paint);
			this.pnlListMain.SizeChanged += new EventHandler(this.pnlListMain_SizeChanged);
			this.pnlListMain.Controls.Add(this.pnlList);
			this.pnlListMain.Controls.Add(this.vScroll);

			// 팝업폼
			this.frmList = new Form();
			this.frmList.TopMost = true;
			this.frmList.FormBorderStyle = FormBorderStyle.None;
			this.frmList.AutoScaleMode = AutoScaleMode.None;
			this.frmList.ShowInTaskbar = false;
			this.frmList.StartPosition = FormStartPosition.Manual;
			// The form's top strip has no controls and sits over the combo box itself; matching
			// the transparency key to the back color lets the control show through it.
			this.frmList.TransparencyKey = this.frmList.BackColor;
			this.frmList.SizeChanged += new EventHandler(this.frmList_SizeChanged);
			this.frmList.VisibleChanged += new EventHandler(this.frmList_VisibleChanged);
			this.frmList.Activated += new EventHandler(this.frmList_Activated);
			this.frmList.Deactivate += new EventHandler(this.frmList_Deactivate);
			this.frmList.Controls.Add(this.pnlListMain);

			// The text label covers most of the control, so its presses are forwarded in order to
			// open the list.
			this.lblText.MouseDown += new MouseEventHandler(this.lblText_MouseDown);

			if (!bImageLoaded)
			{
				Image[] backgroundImages = new Image[2];
				backgroundImages[0] = DllSetupViewMan.Properties.Resource1.popup_inputbox_left;
				backgroundImages[1] = DllSetupViewMan.Properties.Resource1.popup_inputbox_center;
				_BackgroundImageSet = backgroundImages;

				Image[] dropDownImages = new Image[2];
				dropDownImages[1] = DllSetupViewMan.Properties.Resource1.popup_input_dropdown_btn;
				_DropDownAreaImageSet = dropDownImages;

				Color[] listColors = new Color[4];
				listColors[0] = Color.FromArgb(205, 205, 205);
				listColors[1] = Color.FromArgb(177, 177, 177);
				listColors[2] = Color.FromArgb(220, 220, 220);
				listColors[3] = Color.FromArgb(31, 141, 226);
				_DropDownListColor = listColors;

				Color[] foreColors = new Color[4];
				foreColors[0] = Color.FromArgb(0, 0, 0);
				foreColors[1] = Color.FromArgb(0, 0, 0);
				foreColors[2] = Color.FromArgb(0, 0, 0);
				foreColors[3] = Color.FromArgb(153, 153, 153);
				_ForeColorSet = foreColors;

				bImageLoaded = true;
			}

			if (_DropDownListColor != null)
			{
				this.pnlList.BackColor = _DropDownListColor[0];
			}

			for (int i = 0; i < this.lblItemList.Length; i++)
			{
				this.lblItemList[i].ForeColor = _ForeColorSet[0];
			}

			// Does nothing yet because _StartPaint is still false; the first paint builds the
			// image.
			UpdateBackgroundImage();
		}

		private void lblText_MouseDown(object sender, MouseEventArgs e)
		{
			Control ctrl = (Control)sender;
			// Shifts the label-relative point by the label's position so handlers see control
			// coordinates, then raises the control's own MouseDown, which toggles the popup.
			this.OnMouseDown(new MouseEventArgs(e.Button, e.Clicks, e.X + ctrl.Left, e.Y + ctrl.Top, e.Delta));
		}
		#endregion // 생성자

		#region : 속성
		public int SelectedIndex
		{
			set
			{
				// Out-of-range values, including -1, are ignored, so this setter cannot clear a
				// selection. Setting the current index again only refreshes the text, without
				// raising SelectionChanged.
				if (value >= 0 && value < _ObjectList.Count)
				{
					if (_SelectedIndex != value)
					{
						_SelectedIndex = value;
						UpdateText();

						if (SelectionChanged != null)
							SelectionChanged(this, EventArgs.Empty);
					}
					else
					{
						UpdateText();
					}
				}
			}
			get { return _SelectedIndex; }
		}

		public void UpdateText()
		{
			if (_SelectedIndex >= 0 && _SelectedIndex < _ObjectList.Count)
			{
				lblText.Text = _ObjectList[_SelectedIndex].ToString();
			}
		}

		public int Direction
		{
			set { _Direction = value; }
			get { return _Direction; }
		}

		public int Count
		{
			get { return _ObjectList.Count; }
		}
		#endregion // 속성

		#region : 메서드(public)
		/// <summary>
		/// Clears the selection without raising SelectionChanged.
		/// </summary>
		public void Clear()
		{
			_ObjectList.Clear();
			_ObjectEnableList.Clear();
			lblText.Text = "";
			_SelectedIndex = -1;
		}

		public void Add(object obj)
		{
			_ObjectList.Add(obj);
			_ObjectEnableList.Add(true);
		}

		public void AddEnable(object obj, bool isEnable)
		{
			_ObjectList.Add(obj);
			_ObjectEnableList.Add(isEnable);
		}

		public bool GetEnable(int index)
		{
			// The index is not range-checked here; an invalid one throws from the collection.
			return _ObjectEnableList[index];
		}

		public void SetEnable(int index, bool isEnabled)
		{
			_ObjectEnableList[index] = isEnabled;
			// Redraws so that a disabled selected item's text turns grey.
			UpdateBackgroundImage();
		}

		public void Insert(int index, object obj)
		{
			// An index equal to Count appends; other out-of-range indexes are ignored. Inserted
			// items are enabled.
			if (index >= 0 && index <= _ObjectList.Count)
			{
				_ObjectList.Insert(index, obj);
				_ObjectEnableList.Insert(index, true);
			}
		}

		public int IndexOf(object obj)
		{
			return _ObjectList.IndexOf(obj);
		}

		public void RemoveAt(int index)
		{
			if (index >= 0 && index < _ObjectList.Count)
			{
				_ObjectList.RemoveAt(index);
				_ObjectEnableList.RemoveAt(index);
				// Removing the selected item, or the last one, clears the selection; removing one
				// before it shifts _SelectedIndex down with its item.
				if (Count == 0 || index == _SelectedIndex)
				{
					lblText.Text = "";
					_SelectedIndex = -1;
				}
				else if (index < _SelectedIndex)
					_SelectedIndex--;
			}
		}

		public object GetObject(int index)
		{
			if (index >= 0 && index < _ObjectList.Count)
			{
				return _ObjectList[index];
			}

			// Out-of-range indexes give null, so GetSelectedObject returns null when nothing is
			// selected.
			return null;
		}

		public object GetSelectedObject()
		{
			return GetObject(SelectedIndex);
		}

		/// <summary>
		/// Font 속성
		/// </summary>
		public override Font Font
		{
			get { return base.Font; }
			set
			{
				base.Font = value;
				lblText.Font = value;
				for (int i = 0; i < lblItemList.Length; i++)
				{
					lblItemList[i].Font = value;
				}
			}
		}

		/// <summary>
		/// HorizontalMargin 속성
		/// </summary>
		public int HorizontalMargin
		{
			get { return _HorizontalMargin; }
			set
			{
				_HorizontalMargin = value;

				for (int i = 0; i < lblItemList.Length; i++)
				{
					// Row text is indented by the margin less 4 pixels; a margin of 10 gives a
					// left padding of 6.
					lblItemList[i].Padding = new Padding(this.HorizontalMargin - 4, 0, 0, 0);
				}

				// Re-lays out the text label, which only happens while the control is visible.
				this.CustomComboBox_SizeChanged(this, EventArgs.Empty);
			}
		}
		#endregion // 메서드(public)

		#region : 메서드(protected)
		protected override void OnPaint(PaintEventArgs e)
		{
			// The first paint only switches painting on and builds the bitmap. The Invalidate
			// inside UpdateBackgroundImage then causes a second paint, which draws it.
			if (!this._StartPaint)
			{
				this._StartPaint = true;
				this.UpdateBackgroundImage();
			}
			else
			{
				base.OnPaintBackground(e);
				e.Graphics.DrawImage(this._ControlImage, 0, 0);
			}
		}
		
		private void UpdateBackgroundImage()
		{
			if (_StartPaint && _BackgroundImageSet != null && _DropDownAreaImageSet != null)
			{
				if (this._ControlImage != null)
					this._ControlImage.Dispose();
				// Rebuilt at the current size on every call, after disposing the previous bitmap.
				this._ControlImage = new Bitmap(this.Width, this.Height);
				Graphics g = Graphics.FromImage(this._ControlImage);
				
				if (_BackgroundImageSet[0] != null && _DropDownAreaImageSet[1] != null)
				{
					// left
					int leftWidth = _BackgroundImageSet[0].Width / 4;
					int leftHeight = _BackgroundImageSet[0].Height;
					int leftSX = this._State * _BackgroundImageSet[0].Width / 4;
					int leftSY = 0;

					CustomControlLib.DrawImage(g, _BackgroundImageSet[0], 0, 0, 1, 1, 
						leftSX, leftSY, leftWidth, leftHeight);
					
					// center
					int centerWidth = _BackgroundImageSet[1].Width / 4;
					int centerHeight = _BackgroundImageSet[1].Height;
					int centerSX = this._State * _BackgroundImageSet[1].Width / 4;
					int centerSY = 0;

					CustomControlLib.DrawImage(g, _BackgroundImageSet[1], 1, 0, this.Width, this.Height,
						centerSX, centerSY, centerWidth, centerHeight);

					// dropdown area
					int dropdownWidth = _DropDownAreaImageSet[1].Width / 4;
					int dropdownHeight = _DropDownAreaImageSet[1].Height;
					int dropdownSX = this._State * _DropDownAreaImageSet[1].Width / 4;
					int dropdownSY = 0;
					// Places the drop-down frame flush with the right edge of the bitmap.
					int dropdownDX = _ControlImage.Width - dropdownWidth;

					CustomControlLib.DrawImage(g, _DropDownAreaImageSet[1], dropdownDX, 0, dropdownWidth, dropdownHeight,
						dropdownSX, dropdownSY, dropdownWidth, dropdownHeight);
				}

				// ForeColor
				if (_ForeColorSet != null)
				{
					// Text color follows the state, but a selected item that is disabled is drawn
					// in grey instead.
					lblText.ForeColor = _ForeColorSet[this._State];
					if (this.SelectedIndex != -1)
					{
						if (this._ObjectEnableList[SelectedIndex])
						{
							lblText.ForeColor = _ForeColorSet[this._State];
						}
						else
						{
							lblText.ForeColor = Color.FromArgb(0x99, 0x99, 0x99);
						}
					}
				}

                // Requests a repaint so OnPaint draws the new bitmap.
                this.Invalidate();

				g.Dispose();
			}
		}
		#endregion // 메서드(protected)

		#region : 메서드(private)
		private void CustomComboBox_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				this.CustomComboBox_SizeChanged(this, EventArgs.Empty);
			}
		}

		private void CustomComboBox_SizeChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				// Slot 0 of the drop-down set is never loaded, so right is 15. With margin 3,
				// width 120 and a 10-pixel center frame, the label gets x = 10 and width 120 - 6 -
				// 15 - 10 = 89, centred vertically on the font height.
				int right = _DropDownAreaImageSet[0] != null ? _DropDownAreaImageSet[0].Width / 4 : 15;
				this.lblText.SetBounds(_HorizontalMargin - 3 + _BackgroundImageSet[1].Width / 4, (this.Height-this.Font.Height)/2
					, this.Width - _HorizontalMargin * 2 - right - _BackgroundImageSet[1].Width / 4
					, this.Font.Height
					);

				this.UpdateBackgroundImage();
			}
		}
				
		/// <summary>
        /// 소유 폼에서 호출되는 MouseDown 함수
        /// 팝업폼(아이템 리스트)을 열거나 닫아준다.
		/// </summary>
        public void CustomComboBox_CallMouseDown(SetupViewMan owner)
        {
			this.setupForm = owner;
            CustomComboBox_MouseDown(null, null);
        }

		/// <summary>
		/// Remembered so lblItem_Click can pass the chosen text back to this form when isInGrid2 is
		/// set.
		/// </summary>
		public void CustomComboBox_CallMouseDown(SequenceSetupForm owner)
		{
			this.sequenceSetupForm = owner;
			 // Passes null arguments, which the handler never reads.
			 CustomComboBox_MouseDown(null, null);
		}

		private void CustomComboBox_MouseDown(object sender, MouseEventArgs e)
		{
			// The popup is hidden before SetList resizes it. Showing it afterwards fires
			// VisibleChanged, which moves it to the control's screen position.
			frmList.Visible = false;
			// An open list (2) closes to state 1; any other state opens it.
			int state = this._State == 2 ? 1 : 2;
			SetList("");
			frmList.Visible = state == 2;
			this.lblText.Visible = true;
			this._State = state;
			this._StateArrow = state;

			UpdateBackgroundImage();
		}
		
		private void CustomComboBox_MouseUp(object sender, MouseEventArgs e)
		{
			// Acts only in idle state 0: it switches to hover and marks the arrow if the release
			// falls within the rightmost 15 pixels (e.X > Width - 16).
			if (this._State != 1 && this._State != 2)
			{
				this._State = 1;
				this._StateArrow = 0;
				
				int right = _DropDownAreaImageSet[0] != null ? _DropDownAreaImageSet[0].Width / 4 : 15;
				if (e.X > this.Width - right - 1 && e.X < this.Width)
				{
					this._StateArrow = 1;
				}

				UpdateBackgroundImage();
			}
		}
		
		private void CustomComboBox_MouseMove(object sender, MouseEventArgs e)
		{
			// While the popup is not open, rechecks whether the pointer is over the drop-down area
			// and redraws only when that changes.
			if (this._State != 2 && this._State != 2)
			{
				int stateArrow = 0;

				int right = _DropDownAreaImageSet[0] != null ? _DropDownAreaImageSet[0].Width / 4 : 15;
				
				if (e.X > this.Width - right - 1 && e.X < this.Width)
				{
					stateArrow = _StateArrow == 0 ? 1 : _StateArrow;
				}

				if (this._StateArrow != stateArrow)
				{
					this._StateArrow = stateArrow;
					UpdateBackgroundImage();
				}
			}
		}
		
		private void CustomComboBox_MouseEnter(object sender, EventArgs e)
		{
			if (this._State != 1 && this._State != 2)
			{
				this._State = 1;
				UpdateBackgroundImage();
			}
		}
		
		private void CustomComboBox_MouseLeave(object sender, EventArgs e)
		{
			// Leaving returns to idle unless the popup is open, so an open list keeps its pressed
			// look.
			if (this._State != 0 && this._State != 2)
			{
				this._State = 0;
				this._StateArrow = 0;
				UpdateBackgroundImage();
			}
		}
		
		private void CustomComboBox_EnabledChanged(object sender, EventArgs e)
		{
			UpdateBackgroundImage();
		}
		
		/// <summary>
		/// A key of "" lists every item. A non-empty key keeps items whose text contains it,
		/// ignoring case. Null skips filling and only gives the form its default size.
		/// </summary>
		private void SetList(string key)
		{
			int width = this.Width - 2;
			int height = this.Height - 1;
			int enableCount = 0;
			int maxCount = 0;

			for (int i = 0; i < this.lblItemList.Length; i++)
			{
				this.lblItemList[i].Text = "";
				this.lblItemList[i].Tag = -1;
				this.lblItemList[i].BackColor = Color.Transparent;
				this.lblItemList[i].ForeColor = _ForeColorSet[0];
				
				if (i < _ObjectEnableList.Count)
				{
					this.lblItemList[i].Enabled = (this._ObjectEnableList[i]);
				}
			}
			if (key != null)
			{
				for (int i = 0; i < _ObjectList.Count; i++)
				{
					string sValue = this._ObjectList[i].ToString();
					if (key == "" || sValue.ToUpper().Contains(key.ToUpper()))
					{
						// Only the first ten matches get a row, but every match is counted for
						// sizing and scrolling.
						if (enableCount < this.lblItemList.Length)
						{
							this.lblItemList[enableCount].Text = sValue;
							this.lblItemList[enableCount].Tag = i;
						}

						// Width follows the longest matching text by character count, measured in
						// the current font.
						if (maxCount < sValue.Length)
						{
							width = CommonLib.CommUtil.MeasureString(sValue, this.Font).Width + this.HorizontalMargin * 2 - 8;
							maxCount = sValue.Length;
						}
						enableCount++;
					}
				}

				vScroll.Enabled = (enableCount > this.lblItemList.Length);
				vScroll.Visible = vScroll.Enabled;
				
				if (vScroll.Enabled)
				{
					// With a scroll bar the rows stay at least Width - 11 wide, since the form
					// adds back the 9-pixel bar and 2 border pixels.
					if (width < this.Width - 11) { width = this.Width - 11; }
					vScroll.Minimum = 0;
					// With 15 matches, Maximum is 5 and the thumb rate is 10/15. With item 7
					// selected the start value is 7 - 4 = 3, which puts the selection in the fifth
					// row; the handler is called directly to refill the rows from there.
					vScroll.Maximum = enableCount - this.lblItemList.Length;
					vScroll.SmallChange = 1;
					vScroll.ThumbSizeRate = (float)this.lblItemList.Length / (float)enableCount;

					vScroll.Value = this._SelectedIndex - (this.lblItemList.Length - 1) / 2;
					vScroll_ValueChanged(this, EventArgs.Empty);
					if (width < this.Width - 11) { width = this.Width - 11; }
				}
				else if (width < this.Width - 2)
				{
					width = this.Width - 2;
				}
				
				for (int i = 0; i < this.lblItemList.Length; i++)
				{
					if ((int)this.lblItemList[i].Tag != -1)
					{
						this.lblItemList[i].SetBounds(0, 0, width, 24, BoundsSpecified.Size);
						// On a full listing, the row holding the current selection is highlighted
						// as if hovered; pnlList.Controls[i] is lblItemList[i] because the labels
						// were added in order.
						if (key == "" && (int)this.lblItemList[i].Tag == _SelectedIndex)
						{
							this.lblItem_MouseEnter(this.pnlList.Controls[i], EventArgs.Empty);
						}
					}
				}
				// One 25-pixel row per match, at most ten, and one empty row when nothing matches.
				// For example, 3 matches on a 24-pixel control give 24 + 75 = 99.
				height = this.Height + (enableCount == 0 ? 25 : enableCount > this.lblItemList.Length ? 25 * this.lblItemList.Length : enableCount * 25); // borderSize
			}

			// Resizing fires frmList_SizeChanged, which lays out the list panel inside the form.
			this.frmList.SetBounds(0, 0, width + 2 + (vScroll.Enabled ? 9 : 0), height, BoundsSpecified.Size);
		}

		private void lblItem_Click(object sender, EventArgs e)
		{
			Control ctrl = (Control)sender;
			// Empty rows (Tag -1) ignore clicks.
			if ((int)ctrl.Tag != -1)
			{
				this.SelectedIndex = (int)ctrl.Tag;
				this.pnlList_Click(this, EventArgs.Empty);
                // The selection is set and the popup closed first, so the text pushed to the
                // sequence form is the new one.
                if (this.isInGrid2 && this.sequenceSetupForm != null)
                {
                    this.sequenceSetupForm.SetComboboxText(this.lblText.Text);
                }
			}
		}

		private void lblItem_MouseEnter(object sender, EventArgs e)
		{
			if (_DropDownListColor != null)
			{
				Control ctrl = (Control)sender;
				for (int i = 0; i < this.lblItemList.Length; i++)
				{
					// Highlights only the hovered filled row and resets all others, so at most one
					// row is highlighted.
					if (ctrl.Equals(this.lblItemList[i]) && (int)ctrl.Tag != -1)
					{
						this.lblItemList[i].BackColor = _DropDownListColor[3];
						this.lblItemList[i].ForeColor = Color.White;
					}
					else
					{
						this.lblItemList[i].BackColor = Color.Transparent;
						this.lblItemList[i].ForeColor = _ForeColorSet[0];
					}
				}
			}
		}

		private void lblItem_MouseLeave(object sender, EventArgs e)
		{
			Control ctrl = (Control)sender;
			ctrl.BackColor = Color.Transparent;
			ctrl.ForeColor = _ForeColorSet[0];
		}

		private void pnlList_Paint(object sender, PaintEventArgs e)
		{
			if (_DropDownListColor != null)
			{
				using (Pen p = new Pen(_DropDownListColor[2], 1))
				{
					for (int i = 1; i < this.lblItemList.Length; i++)
					{
						// Lines at y = 24, 49 and so on fall in the gaps between rows.
						e.Graphics.DrawLine(p, 0, i * 25 - 1, pnlList.Width, i * 25 - 1);
					}
				}
			}
		}

		private void pnlList_Click(object sender, EventArgs e)
		{
			this.frmList.Visible = false;
			this.lblText.Visible = true;
			this._State = 0;
			this._StateArrow = 0;
			this.UpdateBackgroundImage();
		}

		private void vScroll_ValueChanged(object sender, EventArgs e)
		{
			for (int i = 0; i < this.lblItemList.Length; i++)
			{
				// Row i shows item Value + i, so Value 3 fills the rows with items 3 to 12.
				int nIndex = this._SearchList.Count == 0 ? i + vScroll.Value : this._SearchList[i + vScroll.Value];
				this.lblItemList[i].Text = this._ObjectList[nIndex].ToString();
				this.lblItemList[i].Tag = nIndex;
				this.lblItemList[i].Enabled = this._ObjectEnableList[nIndex];
				
				if (_DropDownListColor != null)
				{
					// Re-applies the highlight to whichever row is under the pointer, since
					// scrolling changes the item beneath it.
					Point point = this.lblItemList[i].PointToClient(MousePosition);
					Rectangle rect = new Rectangle(0, 0, this.lblItemList[i].Width, this.lblItemList[i].Height);
					
					if (rect.Contains(point))
					{
						this.lblItemList[i].BackColor = _DropDownListColor[3];
						this.lblItemList[i].ForeColor = Color.White;
					}
					else
					{
						this.lblItemList[i].BackColor = Color.Transparent;
						this.lblItemList[i].ForeColor = _ForeColorSet[0];
					}
				}
			}
		}

		private void pnlListMain_Paint(object sender, PaintEventArgs e)
		{
			Pen pen = new Pen(_DropDownListColor[1], 1);
			e.Graphics.DrawRectangle(pen, 0, 0, pnlListMain.Width - 1, pnlListMain.Height - 1);
			pen.Dispose();
		}

		private void pnlListMain_SizeChanged(object sender, EventArgs e)
		{
			if (vScroll.Enabled)
			{
				// A one-pixel border on each side plus the 9-pixel bar on the right leaves the
				// rows Width - 11 wide.
				pnlList.SetBounds(1, 1, pnlListMain.Width - 11, pnlListMain.Height - 2);
				vScroll.SetBounds(pnlList.Right, 1, 9, pnlListMain.Height - 2);
			}
			else
			{
				pnlList.SetBounds(1, 1, pnlListMain.Width - 2, pnlListMain.Height - 2);
			}
		}

		private void frmList_SizeChanged(object sender, EventArgs e)
		{
			if (_Direction == 0)
			{
				// Downward, the panel starts one pixel above the control's bottom edge, and the
				// transparent strip above it covers the control. A 24-pixel control and a 99-pixel
				// form give a panel at y 23, 76 high.
				pnlListMain.SetBounds(0, this.Height - 1, frmList.Width, frmList.Height - this.Height + 1);
			}
			else
			{
				// Upward, the panel sits at the top and the transparent strip at the bottom lies
				// over the control.
				pnlListMain.SetBounds(0, 0, frmList.Width, frmList.Height - this.Height + 1);
			}
		}

		private void frmList_VisibleChanged(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				// For an upward list the form's top goes Height - frmList.Height from the
				// control's top, so the form's bottom edge meets the control's bottom edge.
				Point point = (_Direction == 0 ? this.PointToScreen(new Point(0, 0)) : this.PointToScreen(new Point(0, this.Height - frmList.Height)));
				frmList.SetBounds(point.X, point.Y, 0, 0, BoundsSpecified.Location);
			}
		}

		private void frmList_Activated(object sender, EventArgs e)
		{
			if (vScroll.Visible)
			{
				vScroll.Focus();
			}
		}

		private void frmList_Deactivate(object sender, EventArgs e)
		{
			// Losing activation closes the list the same way as a row click.
			this.pnlList_Click(this, EventArgs.Empty);
		}
		#endregion // 메서드(private)

        /// <summary>
        /// 자원 사용이 끝난 후의 처리 -> lblItemList[i] 해제하여야 함(Dispose하지 않으면 메모리 누수 발생)
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            // Disposing the popup form also disposes the panels and labels it contains.
            if (disposing && (frmList != null)) { frmList.Dispose(); }
            base.Dispose(disposing);

            for (int i = 0; i < lblItemList.Length; i++)
            {
                if (lblItemList[i] != null) { lblItemList[i].Dispose(); }
                lblItemList[i] = null;
            }

            if (_ControlImage != null)
            {
                _ControlImage.Dispose();
                _ControlImage = null;
            }

            this.vScroll = null;

            // After disposal the item collections are null, so the item methods must not be called
            // on this instance again.
            this._ObjectList = null;
            this._ObjectEnableList = null;
            this._SearchList = null;

            this.setupForm = null;
            this.sequenceSetupForm = null;
        }
        
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblText = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.Transparent;
            this.lblText.Visible = true;
            this.lblText.TabIndex = 0;
            this.lblText.Text = "";
            this.lblText.AutoEllipsis = true;
            this.lblText.AutoSize = false;
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Controls.Add(this.lblText);
            // 
            // CustomComboBox
            // 
            this.MouseLeave += new System.EventHandler(this.CustomComboBox_MouseLeave);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomComboBox_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomComboBox_MouseUp);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CustomComboBox_MouseMove);
            this.SizeChanged += new System.EventHandler(this.CustomComboBox_SizeChanged);
            this.MouseEnter += new System.EventHandler(this.CustomComboBox_MouseEnter);
            this.VisibleChanged += new System.EventHandler(this.CustomComboBox_VisibleChanged);
            this.EnabledChanged += new System.EventHandler(this.CustomComboBox_EnabledChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
