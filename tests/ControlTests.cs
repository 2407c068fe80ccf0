/*
 * Drives the project's skinned controls on their own, without the setup view: combo lists, the
 * numeric spin button, the filtered text box, the vertical scroll bar, the grid, the image tiling
 * helper and the title bar. Where a behaviour sits behind a mouse or key handler, the tests call
 * that handler or set the field by name through Setup, so no user input is needed. The only state
 * the tests share is the Language singleton. The one test that switches it to Korean puts English
 * back in a finally block, so later tests still read English captions.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CommonLib;
using Xunit;

namespace DllSetupViewMan.Tests
{
    /// <summary>
    /// The project's own skinned controls.
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// Each Style assignment replaces the whole of _ObjectList rather than adding to it. That
        /// is why the second assert sees exactly the nine tile entries and not the two language
        /// entries as well.
        /// </summary>
        [Fact]
        public void Combo_styles_fill_their_lists_and_a_new_language_keeps_the_position()
        {
            CustomComboBoxEx combo = new CustomComboBoxEx();
            combo.Style = CustomComboBoxEx.ControlStyle.Language;
            Assert.Equal(new object[] { "English", "한국어" }, combo._ObjectList.ToArray());
            combo.Style = CustomComboBoxEx.ControlStyle.MaxTileScreen;
            Assert.Equal(new object[] { "Off", "1", "4", "9", "16", "25", "36", "49", "64" }, combo._ObjectList.ToArray());
            // The fourth controller model needs a licence capability, which is refused.
            combo.Style = CustomComboBoxEx.ControlStyle.Folder;
            Assert.Equal(3, combo.Count);

            // Set_Language re-reads the captions in the current language but keeps the selected
            // position. Index 1 of the Loop list is still selected afterwards, and its label shows
            // the Korean caption.
            combo.Style = CustomComboBoxEx.ControlStyle.Loop;
            combo.SelectedIndex = 1;
            // Language is one instance for the whole process. English is put back in finally even
            // when an assert fails; otherwise every later test would read Korean captions.
            Language.GetInstance().nLanguageType = LANGUAGE_TYPE.KOREAN;
            try
            {
                combo.Set_Language();
                Assert.Equal(1, combo.SelectedIndex);
                Assert.Equal("끄기", combo.lblText.Text);
            }
            finally
            {
                Language.GetInstance().nLanguageType = LANGUAGE_TYPE.ENGLISH;
            }
        }

        [Fact]
        public void Combo_list_ignores_out_of_range_positions_and_follows_the_selection_on_removal()
        {
            CustomComboBox combo = new CustomComboBox();
            int changes = 0;
            combo.SelectionChanged += (sender, e) => changes++;
            combo.Add("a");
            combo.Add("b");
            // Inserting at 2 into a two-item list is accepted and appends, because a position
            // equal to the count is in range. Position 5 lies beyond it, and that call is ignored
            // without an exception.
            combo.Insert(2, "c");
            combo.Insert(5, "x");
            Assert.Equal(new object[] { "a", "b", "c" }, combo._ObjectList.ToArray());

            // Only the first assignment of 2 counts as a change. Repeating the same index raises
            // no SelectionChanged. Index 3 is past the last index of a three-item list, so it is
            // ignored and the selection stays at 2.
            combo.SelectedIndex = 2;
            combo.SelectedIndex = 2;
            combo.SelectedIndex = 3;
            Assert.Equal(2, combo.SelectedIndex);
            Assert.Equal(1, changes);

            // Removing an item before the selection shifts the selected index from 2 to 1, so the
            // same object, "c", stays selected. Removing the selected item itself clears the
            // selection to -1 and blanks the label.
            combo.RemoveAt(0);
            Assert.Equal("c", combo.GetSelectedObject());
            combo.RemoveAt(1);
            Assert.Equal(-1, combo.SelectedIndex);
            Assert.Equal("", combo.lblText.Text);
        }

        [Fact]
        public void Combo_popup_is_one_row_per_item_up_to_ten_then_scrolls()
        {
            CustomComboBox combo = new CustomComboBox();
            combo.Size = new Size(150, 22);
            Form list = (Form)Setup.Field(combo, "frmList");
            for (int i = 0; i < 3; i++)
            {
                combo.Add("item " + i);
            }
            // The popup is 22 pixels plus 25 per row. With three items that gives 22 + 3 × 25 =
            // 97.
            Setup.Invoke(combo, "SetList", "");
            Assert.Equal(22 + 3 * 25, list.Height);

            for (int i = 3; i < 40; i++)
            {
                combo.Add("item " + i);
            }
            // Forty items cap the popup at ten rows, 22 + 10 × 25 = 272, and the list scrolls to
            // bring the selection into view.
            combo.SelectedIndex = 20;
            Setup.Invoke(combo, "SetList", "");
            Assert.Equal(22 + 10 * 25, list.Height);
            // The selection is centred: rows show items 16 to 25.
            Assert.Equal("item 16", combo.lblItemList[0].Text);
            // A key lists only the items that hold it: 7, 17, 27 and 37.
            Setup.Invoke(combo, "SetList", "7");
            // Four matches give 22 + 4 × 25 = 122. The filtered popup is sized by its matches, not
            // by all forty items.
            Assert.Equal(22 + 4 * 25, list.Height);
        }

        [Fact]
        public void Numeric_button_spins_within_its_range_and_refuses_values_outside_it()
        {
            CustomNumericButton spin = new CustomNumericButton();
            spin.Minimum = 1;
            spin.Maximum = 3;
            spin.SetValue(2);
            // With a range of 1 to 3 and a start of 2, the first spin up reaches 3 and the second
            // leaves it there. The spin stops at Maximum instead of wrapping to Minimum. SetValue,
            // unlike the spin buttons, throws for 4 instead of clamping it.
            Setup.Invoke(spin, "btn_NumericSpinUp_Click", null, EventArgs.Empty);
            Setup.Invoke(spin, "btn_NumericSpinUp_Click", null, EventArgs.Empty);
            Assert.Equal(3m, spin.GetValue());
            Setup.Invoke(spin, "btn_NumericSpinDown_Click", null, EventArgs.Empty);
            Assert.Equal(2m, spin.GetValue());
            Assert.Throws<ArgumentOutOfRangeException>(() => spin.SetValue(4));
        }

        [Fact]
        public void Text_box_keeps_to_its_character_set_upper_cases_and_trims_bytes_at_the_caret()
        {
            CustomTextBoxEx box = new CustomTextBoxEx();
            box.CharacterSet = "0123456789abc";
            box.UpperCaseOnly = true;
            Func<char, KeyPressEventArgs> press = key =>
            {
                KeyPressEventArgs e = new KeyPressEventArgs(key);
                Setup.Invoke(box, "txtBox_KeyPress", null, e);
                return e;
            };
            // The set holds only lower-case letters, yet 'a' passes and comes back as 'A'. So a
            // lower-case entry admits the key, which is then upper-cased. 'x' is outside the set
            // and is marked Handled, which drops it. Backspace is not in the set either, but it
            // passes, so deleting still works.
            Assert.True(press('x').Handled);
            Assert.Equal('A', press('a').KeyChar);
            Assert.False(press('7').Handled);
            Assert.False(press('\b').Handled);

            // Half the excess is cut before the caret, on the view that a character takes two
            // bytes.
            TextBox inner = (TextBox)Setup.Field(box, "txtBox");
            box.MaxLength = 4;
            box.Text = "1234";
            inner.SelectionStart = 4;
            // Worked: "1234" plus "56" is 6 characters against a MaxLength of 4, which is 2 over.
            // Half of that, 1 character, is removed just before the caret. This leaves "12345",
            // still one character past MaxLength.
            inner.SelectedText = "56";
            Assert.Equal("12345", box.Text);
            // One byte over still cuts a character.
            box.Text = "1234";
            inner.SelectionStart = 4;
            // Here the excess is 1 and the cut is still 1, so the half is rounded up. The "5" is
            // removed, giving "1234".
            inner.SelectedText = "5";
            Assert.Equal("1234", box.Text);
            // A caret before the excess cuts from the start, and the limit stays in force.
            int changes = 0;
            box.TextChanged += (sender, e) => changes++;
            // "abcdefgh" is 8 characters, 4 over the limit. Half of the excess, 2 characters, is
            // removed from the front.
            box.Text = "abcdefgh";
            Assert.Equal("cdefgh", box.Text);
            box.Text = "1";
            // The two assignments give exactly two TextChanged events in total, so the trim inside
            // the first assignment is not reported as a change of its own.
            Assert.Equal(2, changes);
        }

        [Fact]
        public void Scroll_bar_clamps_its_values_and_places_the_thumb_in_proportion()
        {
            CustomVScrollBar bar = new CustomVScrollBar();
            bar.Size = new Size(9, 200);
            // Raising Minimum above Maximum clamps it to Maximum, so 150 becomes 100, and Value is
            // pulled up with it.
            bar.Maximum = 100;
            bar.Minimum = 150;
            Assert.Equal(100, bar.Minimum);
            Assert.Equal(100, bar.Value);
            bar.Minimum = 0;
            // Value is clamped into the range when it is assigned: 120 becomes 100, and later -5
            // becomes 0. Lowering Maximum to 90 drags a Value of 100 down to 90.
            bar.Value = 120;
            Assert.Equal(100, bar.Value);
            bar.Maximum = 90;
            Assert.Equal(90, bar.Value);
            bar.Maximum = 100;
            bar.Value = -5;
            Assert.Equal(0, bar.Value);
            // ThumbSizeRate is capped at 1, so the thumb is never taller than the bar. A
            // SmallChange of 0 is replaced by 1, so a step still moves.
            bar.ThumbSizeRate = 1.5f;
            Assert.Equal(1f, bar.ThumbSizeRate);
            bar.SmallChange = 0;
            Assert.Equal(1, bar.SmallChange);

            // Worked: a 200-pixel bar at a rate of 0.2 gives a 40-pixel thumb. Value 50 is halfway
            // through 0 to 100, so the thumb's top is (200 - 40) × 50 / 100 = 80.
            bar.ThumbSizeRate = 0.2f;
            bar.Value = 50;
            Assert.Equal(40, (int)Setup.Invoke(bar, "GetThumbHeight"));
            Assert.Equal(80, (int)Setup.Invoke(bar, "GetThumbTop"));

            // A thumb as tall as the bar leaves no track: dragging it keeps Value.
            bar.ThumbSizeRate = 1f;
            // The pushed thumb state and the starting value set up a drag already in progress. The
            // mouse move to y 10 therefore goes through the dragging path.
            Setup.Field(bar, "_ThumbState", (int)DrawStates.Pushed);
            Setup.Field(bar, "_DownValue", 50);
            Setup.Invoke(bar, "CustomScrollBar_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, 0, 10, 0));
            Assert.Equal(50, bar.Value);

            // Hidden in the designer is written out, as it is not the default.
            bar.ScrollVisible = false;
            Assert.True(System.ComponentModel.TypeDescriptor.GetProperties(bar)["ScrollVisible"].ShouldSerializeValue(bar));

            // A handler that cancels ValueChanging vetoes the assignment, so Value stays at 50
            // rather than 60.
            bar.ValueChanging += (sender, e) => e.Cancel = true;
            bar.Value = 60;
            Assert.Equal(50, bar.Value);
        }

        [Fact]
        public void Grid_columns_follow_the_style_and_scrolling_counts_24_pixel_rows()
        {
            CustomDataGridView grid = new CustomDataGridView();
            // Style takes a camera id cast to int, and the second column's header follows from it.
            // An id of 0 still leaves the grid with two columns.
            grid.Style = (int)ENUM_CAM_ID.S_Camera_ID;
            Assert.Equal(new[] { "Order", "Layout" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
            grid.Style = (int)ENUM_CAM_ID.CP_Camera_ID;
            Assert.Equal(new[] { "Order", "Spot" }, grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray());
            grid.Style = 0;
            Assert.Equal(2, grid.Columns.Count);

            // The grid is shown on a form so its rows are laid out with real heights. An 80-pixel
            // grid holding 20 rows is short enough to scroll.
            using (Form form = new Form())
            {
                grid.Size = new Size(334, 80);
                form.Controls.Add(grid);
                form.Show();
                for (int i = 0; i < 20; i++)
                {
                    grid.Rows.Add(i + 1, "L" + i);
                }
                // SetValue takes pixels. 48 / 24 = 2 puts row 2 at the top, and 0 returns to the
                // first row.
                grid.SetValue(48);
                Assert.Equal(2, grid.FirstDisplayedScrollingRowIndex);
                grid.SetValue(0);
                Assert.Equal(0, grid.FirstDisplayedScrollingRowIndex);
            }
        }

        [Fact]
        public void Draw_image_tiles_whole_source_pieces_and_leaves_less_than_one_uncovered()
        {
            using (Bitmap source = new Bitmap(2, 1))
            using (Bitmap target = new Bitmap(8, 1))
            using (Graphics g = Graphics.FromImage(target))
            {
                source.SetPixel(0, 0, Color.Red);
                source.SetPixel(1, 0, Color.Red);
                g.Clear(Color.White);
                // Worked: the 5-pixel area starting at x 0 takes two whole 2-pixel pieces,
                // covering x 0 to 3. It leaves x 4 white, because one pixel is less than a piece.
                // The second call covers x 6 and 7, and x 5 stays white.
                CustomControlLib.DrawImage(g, source, 0, 0, 5, 1, 0, 0, 2, 1);
                // A single piece is drawn whole even where the area is narrower.
                CustomControlLib.DrawImage(g, source, 6, 0, 1, 1, 0, 0, 2, 1);
                bool[] red = Enumerable.Range(0, 8).Select(x => target.GetPixel(x, 0).ToArgb() == Color.Red.ToArgb()).ToArray();
                Assert.Equal(new[] { true, true, true, true, false, false, true, true }, red);
            }
        }

        [Fact]
        public void Title_bar_shows_its_caption_and_its_close_button_closes_the_dialog()
        {
            // The form is shown so that its handle exists before the title bar's m_hwnd is
            // compared with it.
            SetIniValueForm form = new SetIniValueForm();
            form.Show();
            CustomTitleBar bar = (CustomTitleBar)Setup.Field(form, "titleBar");
            Assert.Equal("SET_INI_VALUE", bar.Title_Text);
            // The close button sits 9 pixels in from the right edge of the client area.
            Assert.Equal(form.ClientSize.Width - 9, bar.Custom_Close.Right);
            Assert.Equal(form.Handle, bar.m_hwnd);
            // A form opened with Show is disposed when it closes. IsDisposed therefore proves that
            // the close button closed the dialog.
            bar.Custom_Close.PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
