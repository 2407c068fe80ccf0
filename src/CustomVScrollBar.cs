/*
 * Draws a skinned vertical scroll bar as a UserControl whose integer Value is always kept between
 * Minimum and Maximum. Setting Value raises a cancelable ValueChanging and then ValueChanged,
 * while Minimum and Maximum adjust Value silently. The track and a five-piece thumb are drawn from
 * image strips that every instance shares and the first instance loads. Each strip holds one frame
 * per DrawStates value, and the current mouse states pick the frame. Thumb height is ThumbSizeRate
 * times the control height, never less than the two end caps. Clicking above or below the thumb
 * steps Value by SmallChange. Pressing on the thumb starts a drag that turns pixel movement into
 * value units until the button is released. The wheel works directly or through
 * SendMouseWheelEvent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DllSetupViewMan
{
    /// <summary>
    /// The frames of a skin image strip, left to right.
    /// </summary>
    public enum DrawStates
    {
        Normal,
        Hot,
        Pushed,
        Disabled,
        /// <summary>
        /// Not a state: the number of frames per strip, used to split each strip's width into equal
        /// frames.
        /// </summary>
        MaxCount,
    }

    [Designer(typeof(ScrollBarControlDesigner))]
    public class CustomVScrollBar : UserControl
    {
        /// <summary>
        /// Kept as private delegate fields so the Value setter can invoke them directly and Dispose
        /// can drop every subscriber.
        /// </summary>
        private CancelEventHandler _ValueChanging;
	    public event CancelEventHandler ValueChanging
	    {
	        add { _ValueChanging += value; }
	        remove { _ValueChanging -= value; }
	    }
	    private EventHandler _ValueChanged;
	    public event EventHandler ValueChanged
	    {
	        add { _ValueChanged += value; }
	        remove { _ValueChanged -= value; }
	    }
        #region 属性		
	    private int _Minimum = 0, _Value = 0;
	    private bool _ScrollVisible = true;
	    /// <summary>
	    /// 1 means the thumb fills the whole control height; smaller values give a proportionally
	    /// shorter thumb.
	    /// </summary>
	    private float _ThumbSizeRate = 1f;
	    private int _SmallChange = 1;
        /// <summary>
        /// Static, so every scroll bar draws from the same images; the constructor fills these
        /// once, guarded by bImageLoaded.
        /// </summary>
        private static Image _ThumbTopImage;
	    private static Image _ThumbTopSpanImage;
	    private static Image _ThumbBottomImage;
	    private static Image _ThumbBottomSpanImage;
	    private static Image _ThumbMiddleImage;
        private static Image _ScrollAreaImage;
        private int _Maximum = 100;

        private static bool bImageLoaded = false;
    	
        /// <summary>
        /// These hold DrawStates values as ints and select which frame of each strip is drawn:
        /// _BackState for the track, _ThumbState for the thumb.
        /// </summary>
        private int _BackState = 0;
	    private int _ThumbState = 0;
    	
	    /// <summary>
	    /// Drag state set on a thumb press: mouse Y, Value and thumb top at the press, plus
	    /// _MoveTop, the thumb top drawn while the thumb stays pushed.
	    /// </summary>
	    private int _DownY = 0, _DownValue = 0, _DownTop = 0, _MoveTop = 0;

        public CustomVScrollBar()
        {
            this.InitializeComponent();

            // Thumb size and position depend on Height, so a resize must repaint the whole
            // control.
            this.SetStyle(ControlStyles.ResizeRedraw,       true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer,       true);

            // The top and bottom spans both load the same background resource; only the end caps
            // and the dot differ.
            if (!bImageLoaded)
            {
                _ScrollAreaImage = global::DllSetupViewMan.Properties.Resource1.popup_scroll_area_bg;
                _ThumbBottomImage = global::DllSetupViewMan.Properties.Resource1.popup_scroll_control_bottom;
                _ThumbBottomSpanImage = global::DllSetupViewMan.Properties.Resource1.popup_scroll_control_bg;
                _ThumbMiddleImage = global::DllSetupViewMan.Properties.Resource1.popup_scroll_control_dot;
                _ThumbTopImage = global::DllSetupViewMan.Properties.Resource1.popup_scroll_control_top;
                _ThumbTopSpanImage = global::DllSetupViewMan.Properties.Resource1.popup_scroll_control_bg;

                bImageLoaded = true;
            }
        }
        #region 属性
        [Category("Behavior")]
	    [DefaultValue(true)]
	    [Description("ScrollVisible")]
        [Browsable(true)]
        [EditorBrowsable()]
        public bool ScrollVisible
        {
            get { return _ScrollVisible; }
            set
            {
                if (_ScrollVisible == value)
                    return;
                _ScrollVisible = value;
                this.Invalidate();
            }
        }

        [Category("Behavior")]
	    [DefaultValue(false)]
	    [Description("ThumbSizeRate")]
        [Browsable(true)]
        [EditorBrowsable()]
        public float ThumbSizeRate
        {
            get { return _ThumbSizeRate; }
            set
            {
                if (_ThumbSizeRate == value)
                    return;
                // Only values strictly between 0 and 1 are kept; 0.25 stays, while 0, negatives
                // and 1.5 all become 1.
                _ThumbSizeRate = (value > 0 && value < 1)?value:1;
                this.Invalidate();
            }
        }

        [Category("Behavior")]
	    [DefaultValue(false)]
	    [Description("SmallChange")]
        [Browsable(true)]
        [EditorBrowsable()]
        public int SmallChange
        {
            get { return _SmallChange; }
            set
            {
                if (_SmallChange == value)
                    return;
                // Anything below 1 becomes 1, so a step of 0 or a negative step is impossible.
                _SmallChange = value > 1 ? value : 1;
                this.Invalidate();
            }
        }

        [Category("Behavior")]
	    [DefaultValue(false)]
	    [Description("Minimum")]
        [Browsable(true)]
        [EditorBrowsable()]
        public int Minimum
        {
            get { return _Minimum; }
            set
            {
                // Capped at Maximum. Value is raised by assigning the field directly, so
                // ValueChanging and ValueChanged do not fire for this change.
                int v = value;
                if (v > _Maximum)
                    v = _Maximum;
    		    if (_Minimum != v)
    		    {
                    _Minimum = v;
                    if (_Value < v)
                        _Value = v;
				    this.Invalidate();
    		    }
            }
        }

        [Category("Behavior")]
	    [DefaultValue(false)]
	    [Description("Maximum")]
        [Browsable(true)]
        [EditorBrowsable()]
        public int Maximum
        {
            get { return _Maximum; }
            set
            {
                // Floored at Minimum and lowers Value without events; with Value 80, setting
                // Maximum to 50 makes Value 50 silently.
                int v = value;
                if (v < _Minimum)
			        v = _Minimum;
    		    if (_Maximum != v)
    		    {
				    _Maximum = v;
				    if (_Value > v)
					    _Value = v;
				    this.Invalidate();
    		    }
            }
        }

        [Category("Behavior")]
	    [DefaultValue(false)]
	    [Description("Value")]
        [Browsable(true)]
        [EditorBrowsable()]
        public int Value
        {
            get { return _Value; }
            set
            {
                // Clamps first, so with range 0 to 100, setting 150 becomes 100 and raises events
                // only if that differs from the current value.
                int v = value;
                if (v < _Minimum)
			        v = _Minimum;
    		    if (v > _Maximum)
    			    v = _Maximum;
    		    if (_Value != v)
    		    {
                    // A handler can set Cancel to keep the old value. Refresh repaints at once, so
                    // ValueChanged handlers run with the thumb already redrawn.
                    CancelEventArgs e = new CancelEventArgs();
                    if (_ValueChanging != null)
                        _ValueChanging(this, e);

    			    if (!e.Cancel)
    			    {
					    _Value = v;
					    this.Refresh();
					    if (_ValueChanged != null)
                            _ValueChanged(this, EventArgs.Empty);
    			    }
    		    }
            }
        }
        #endregion 属性

	    /// <summary>
	    /// Smallest usable thumb: the two end-cap heights added, or 0 for a cap whose image is
	    /// missing.
	    /// </summary>
	    private int GetMinScrollHeight()
	    {
		    return (_ThumbTopImage != null ? _ThumbTopImage.Height : 0) +
			    (_ThumbBottomImage != null ? _ThumbBottomImage.Height : 0);
	    }
	
	    /// <summary>
	    /// Maps Value proportionally onto the free track and rounds. Example: Height 200, thumb 50,
	    /// range 0 to 100, Value 40 gives 150*40/100 = 60. A zero range keeps the thumb at 0.
	    /// </summary>
	    private int GetThumbTop()
	    {
		    int nThumbHeight = GetThumbHeight();
		    int nThumbTop = 0;
    		
		    if (_Maximum - _Minimum > 0)
		    {
			    nThumbTop = (int)((float)((this.Height - nThumbHeight) * (_Value - _Minimum)) / 
				    (float)(_Maximum - _Minimum) + 0.5f);
    			
			    if (nThumbTop + nThumbHeight > this.Height)
				    nThumbTop = this.Height - nThumbHeight;
		    }
		    return nThumbTop;
	    }

	    private int GetThumbHeight()
	    {
		    // For example, Height 200 at rate 0.25 gives 50, which is then raised to the caps'
		    // total if smaller.
		    int nHeight = (int)(this.Height * _ThumbSizeRate + 0.5f);
    		
		    int nMinHeight = GetMinScrollHeight();

		    if (nHeight < nMinHeight)
			    nHeight = nMinHeight;
    		
		    return nHeight;
	    }

	    /// <summary>
	    /// Reads the live cursor position rather than event arguments. It returns -1 above the
	    /// thumb, 0 on it (bottom edge included) and 1 below it.
	    /// </summary>
	    private int GetMousePosition()
	    {
		    Point p = this.PointToClient(Cursor.Position);
    		
		    int nThumbTop = GetThumbTop();
		    int nThumbHeight = GetThumbHeight();
    		
		    if (p.Y < nThumbTop)
			    return -1;
		    else if (p.Y <= nThumbTop + nThumbHeight)
			    return 0;
		    else
		    {
			    return 1;
		    }
	    }

	    private void DrawScroll(Graphics g, int nThumbTop, int nThumbHeight)
	    {
		    // If any strip is missing, nothing is drawn at all, not even the track.
		    if (_ScrollAreaImage == null || _ThumbTopImage == null || _ThumbTopSpanImage == null || 
				     _ThumbMiddleImage == null || _ThumbBottomSpanImage == null || _ThumbBottomImage == null)
			    return;

		    // Nearest-neighbour scaling copies source pixels without blending, which matters
		    // because the track and spans are stretched from narrow strip frames.
		    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
	    	
		    // Each frame is a quarter of its strip's width; a 40 px strip gives 10 px frames.
		    int nBackWidth		= _ScrollAreaImage.Width / (int)DrawStates.MaxCount;
		    int nimgThumbTopWidth	= _ThumbTopImage.Width / (int)DrawStates.MaxCount;
		    int nimgThumbMidWidth = _ThumbTopSpanImage.Width / (int)DrawStates.MaxCount;
		    int nimgDotWidth	= _ThumbMiddleImage.Width / (int)DrawStates.MaxCount;
		    int nimgMidWidth	= _ThumbBottomSpanImage.Width / (int)DrawStates.MaxCount;
		    int nimgThumbBotWidth = _ThumbBottomImage.Width / (int)DrawStates.MaxCount;
	    	
		    // Source x is frame index times frame width, and a disabled control always uses the
		    // Disabled frame; Hot (1) with 10 px frames starts at x 10.
		    int nBackSrc		= (this.Enabled ? _BackState : (int)DrawStates.Disabled) * nBackWidth;
		    int nThumbTopSrc	= (this.Enabled ? _ThumbState : (int)DrawStates.Disabled) * nimgThumbTopWidth;
		    int nThumbMidSrc	= (this.Enabled ? _ThumbState : (int)DrawStates.Disabled) * nimgThumbMidWidth;
		    int nDotSrc			= (this.Enabled ? _ThumbState : (int)DrawStates.Disabled) * nimgDotWidth;
		    int nMidSrc			= (this.Enabled ? _ThumbState : (int)DrawStates.Disabled)  * nimgMidWidth;
		    int nThumbBotSrc	= (this.Enabled ? _ThumbState : (int)DrawStates.Disabled)  * nimgThumbBotWidth;

            // The track frame is stretched to the full control height and drawn at its frame width
            // from x 0.
            CustomControlLib.DrawImage(g, _ScrollAreaImage,
				    0, 0, nBackWidth, this.Height,
				    nBackSrc, 0, nBackWidth, _ScrollAreaImage.Height);
    		
		    // The thumb is skipped when hidden or when the control is shorter than the two end
		    // caps.
		    if (_ScrollVisible && this.Height >= GetMinScrollHeight())
		    {
			    int nTop = nThumbTop;
                // Height left after caps and dot is split between the two spans: the top gets the
                // floor of half and the bottom the rest. With caps and dot totalling 14, a 51 px
                // thumb leaves 37, giving 18 above the dot and 19 below.
                int tb_jpgdot_High_Rt = ((nThumbHeight - (_ThumbTopImage.Height + _ThumbMiddleImage.Height + _ThumbBottomImage.Height)) / 2);
                int tb_jpgdot_High_Rt_Bottom = (nThumbHeight - (_ThumbTopImage.Height + _ThumbMiddleImage.Height + _ThumbBottomImage.Height + tb_jpgdot_High_Rt));

			    //Top
			    CustomControlLib.DrawImage(g, _ThumbTopImage,
				    0, nTop, nimgThumbTopWidth, _ThumbTopImage.Height,
				    nThumbTopSrc, 0, nimgThumbTopWidth, _ThumbTopImage.Height);
    				
			    nTop += _ThumbTopImage.Height;

	            //TopSpan
	            CustomControlLib.DrawImage(g, _ThumbTopSpanImage,
		            0, nTop, nimgThumbMidWidth, tb_jpgdot_High_Rt,
		            nThumbMidSrc, 0, nimgThumbMidWidth, _ThumbTopSpanImage.Height);
				
                nTop += tb_jpgdot_High_Rt;
		
			    //Dot
			    CustomControlLib.DrawImage(g, _ThumbMiddleImage,
				    0, nTop, nimgDotWidth, _ThumbMiddleImage.Height,
				    nDotSrc, 0, nimgDotWidth, _ThumbMiddleImage.Height);
    				
			    nTop += _ThumbMiddleImage.Height;
    			
                //BottomSpan
                CustomControlLib.DrawImage(g, _ThumbBottomSpanImage,
                    0, nTop, nimgMidWidth, tb_jpgdot_High_Rt_Bottom,
                    nMidSrc, 0, nimgMidWidth, _ThumbBottomSpanImage.Height);

                nTop += tb_jpgdot_High_Rt_Bottom;
    				
			    //Bottom
			    CustomControlLib.DrawImage(g, _ThumbBottomImage,
				    0, nTop, nimgThumbBotWidth, _ThumbBottomImage.Height,
				    nThumbBotSrc, 0, nimgThumbBotWidth, _ThumbBottomImage.Height);
    				
			    nTop += _ThumbBottomImage.Height;
            }
	    }
	
	    /// <summary>
	    /// While dragging, the thumb is drawn at _MoveTop, which follows the mouse pixel for pixel,
	    /// instead of at the top computed from the rounded Value.
	    /// </summary>
	    protected override void OnPaint(PaintEventArgs e)
	    {
		    if (_ThumbState == (int)DrawStates.Pushed)
		    {
			    DrawScroll(e.Graphics, _MoveTop, GetThumbHeight());
		    }
		    else
		    {
			    DrawScroll(e.Graphics, GetThumbTop(), GetThumbHeight());
		    }
	    }
        /// <summary>
        /// Public entry so another control can forward its wheel events to this bar.
        /// </summary>
        public void SendMouseWheelEvent(object sender, MouseEventArgs e)
        {
            CustomScrollBar_MouseWheel(sender, e);
        }

	    private void CustomScrollBar_MouseWheel(object sender, MouseEventArgs e)
	    {
		    if (!this.Visible)
			    return;
            // Each 120 units of Delta is one step of SmallChange; Delta -240 with SmallChange 3
            // raises Value by 6, and Delta 60 truncates to no change.
            Value -= (e.Delta / 120) * _SmallChange;
	    }

	    /// <summary>
	    /// The track turns Hot on entry, while the thumb turns Hot only if the cursor is already
	    /// over it.
	    /// </summary>
	    private void CustomScrollBar_MouseEnter(object sender, EventArgs e)
	    {
		    _BackState = (int)DrawStates.Hot;
		    if (GetMousePosition() == 0)
			    _ThumbState = (int)DrawStates.Hot;
		    this.Refresh();
	    }

	    private void CustomScrollBar_MouseLeave(object sender, EventArgs e)
	    {
		    _BackState = (int)DrawStates.Normal;
		    _ThumbState = (int)DrawStates.Normal;
		    this.Refresh();
	    }

	    /// <summary>
	    /// Clicks above or below the thumb move by one SmallChange, not by a page. A press on the
	    /// thumb records the drag start used by MouseMove.
	    /// </summary>
	    private void CustomScrollBar_MouseDown(object sender, MouseEventArgs e)
	    {
		    _BackState = (int)DrawStates.Pushed;
		    GetMousePosition();
		    switch (GetMousePosition())
		    {
			    case -1:	// 在上一页
				    Value -= _SmallChange;
				    break;
			    case 0:		// 在thumb
				    _ThumbState = (int)DrawStates.Pushed;
				    _DownY = e.Y;
				    _DownValue = Value;
				    _DownTop = GetThumbTop();
				    _MoveTop = _DownTop;
				    this.Refresh();
				    break;
			    case 1:		// 在下一页
				    Value += _SmallChange;
				    break;
		    }
	    }

	    /// <summary>
	    /// Leaving Pushed ends any drag, so OnPaint goes back to placing the thumb from Value
	    /// through GetThumbTop.
	    /// </summary>
	    private void CustomScrollBar_MouseUp(object sender, MouseEventArgs e)
	    {
		    _BackState = (int)DrawStates.Hot;
		    _ThumbState = (int)DrawStates.Hot;
		    this.Refresh();
	    }

	    private void CustomScrollBar_MouseMove(object sender, MouseEventArgs e)
	    {
		    if (_ThumbState == (int)DrawStates.Pushed)
		    {
			    int nThumbHeight = GetThumbHeight();
			    // Converts pixel drag into value units from the start of the drag, so error does
			    // not build up over moves. A thumb that fills the height leaves no track, so Value
			    // stays.
			    int nMoveValue = (this.Height > nThumbHeight) ? (int)((float)System.Math.Abs(e.Y - _DownY) * (float)(_Maximum - _Minimum) /
				    (this.Height - nThumbHeight) + 0.5f) : 0;
			    // Example: Height 200, thumb 50, range 0 to 100, dragging 30 px down gives
			    // 30*100/150 = 20, so Value becomes the press value plus 20, clamped by the
			    // setter.
			    Value = _DownValue + ((e.Y > _DownY) ? nMoveValue : -nMoveValue);
			    // The drawn thumb follows the raw pixel offset and is then clamped to the range 0
			    // to Height minus thumb height.
			    _MoveTop = _DownTop + e.Y - _DownY;

			    if (_MoveTop < 0)
				    _MoveTop = 0;

			    if (_MoveTop > this.Height - nThumbHeight)
				    _MoveTop = this.Height - nThumbHeight;
		    }
		    else
			    _ThumbState = (GetMousePosition() == 0) ? (int)DrawStates.Hot : (int)DrawStates.Normal;
		    // Repaints on every move, including plain hovering, so hot-state changes show at once.
		    this.Refresh();
	    }
        #endregion 属性		
        #region Component Designer generated code
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.SuspendLayout();
			// 
			// CustomScrollBar
			// 
			this.Name = "CustomScrollBar";
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.CustomScrollBar_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CustomScrollBar_MouseMove);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.CustomScrollBar_MouseUp);
			this.MouseLeave += new System.EventHandler(this.CustomScrollBar_MouseLeave);
			this.MouseEnter += new System.EventHandler(this.CustomScrollBar_MouseEnter);
			this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CustomScrollBar_MouseWheel);
			this.ResumeLayout(false);
        }
        #endregion

        /// <summary>
        /// Drops all ValueChanging and ValueChanged subscribers after base cleanup so the disposed
        /// bar no longer references them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            _ValueChanging = null;
            _ValueChanged = null;
        }
    }
}
