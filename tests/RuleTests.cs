/*
 * Checks the setup view's rules through Setup, which builds the view over a DataCenter that a test
 * may alter first. Setup clicks tab buttons and calls the view's loaders and apply handlers by
 * name. Most tests write a value into SystemInfo, load a tab, check the combo position, apply, and
 * read SystemInfo back. Others cover the tile budget shared by four monitors, which applies send a
 * restart request, and which options follow the record format or the controller. The rest cover
 * the checks on sound files, link names and storage paths.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using CommonCustomControlLib;
using CommonLib;
using Xunit;

namespace DllSetupViewMan.Tests
{
    /// <summary>
    /// The rules the tabs rest on: how saved values map to combo entries and back, the tile
    /// budget, the restart check and the checks on files and paths.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Loads value into the tab with load, reads the combo index, then saves index with save
        /// and reads the value back.
        /// </summary>
        private static void RoundTrip(Setup s, string combo, string load, string save, Action<int> set, Func<int> get, int value, int index)
        {
            set(value);
            // Loading the tab turns the stored value into a combo position, and the next line
            // checks that mapping.
            s.Call(load);
            Assert.Equal(index, s.Get<CustomComboBoxEx>(combo).SelectedIndex);
            set(-1);
            // The stored value was set to -1 just before. Reading value back therefore proves the
            // apply handler wrote it from the combo position, and that the old value did not
            // simply survive.
            s.Call(save, null, EventArgs.Empty);
            Assert.Equal(value, get());
        }

        [Fact]
        public void Environment_auto_lock_minutes_map_to_their_entries_and_other_values_keep_the_selection()
        {
            using (Setup s = new Setup())
            {
                SystemInfo info = s.View.m_DataCenter.SysInfo;
                // Entry i stands for minutes[i]: 0, 5, 10 and 15 minutes sit at positions 0 to 3.
                int[] minutes = { 0, 5, 10, 15 };
                for (int i = 0; i < minutes.Length; i++)
                {
                    RoundTrip(s, "cbo_AutoLockLogout", "SetViewerTab", "btn_Apply_Click", v => info.m_nAutoLock = v, () => info.m_nAutoLock, minutes[i], i);
                }
                // 7 minutes matches no entry, so loading leaves the combo where the last round
                // trip put it: position 3, for 15 minutes.
                info.m_nAutoLock = 7;
                s.Call("SetViewerTab");
                Assert.Equal(3, s.Get<CustomComboBoxEx>("cbo_AutoLockLogout").SelectedIndex);
            }
        }

        [Fact]
        public void Event_tab_combo_entries_map_to_seconds_and_the_last_entry_means_zero()
        {
            using (Setup s = new Setup())
            {
                s.Click("btn_EventTab");
                SystemInfo info = s.View.m_DataCenter.SysInfo;
                // Single mode seconds are listed in rising order, so 100 is the sixth entry, at
                // position 5.
                int[] single = { 0, 5, 10, 20, 30, 100 };
                for (int i = 0; i < single.Length; i++)
                {
                    RoundTrip(s, "cbo_EventSingleMode", "SetEventTab", "btn_confirm_event_click", v => info.m_nEventSingleMode = v, () => info.m_nEventSingleMode, single[i], i);
                }
                // The discard list runs from 10 to 300 seconds and ends with 0. So 0 is the last
                // entry, position 10, not the first.
                int[] discard = { 10, 20, 30, 40, 50, 60, 120, 180, 240, 300, 0 };
                for (int i = 0; i < discard.Length; i++)
                {
                    RoundTrip(s, "cbo_InstantDiscardDuration", "SetEventTab", "btn_confirm_event_click", v => info.m_nInstantDiscardDuration = v, () => info.m_nInstantDiscardDuration, discard[i], i);
                }
                // New event discard time 3 maps to position 2. A value of 0 maps to the last
                // position, 10.
                RoundTrip(s, "cbo_NewEventDiscardTime", "SetEventTab", "btn_confirm_event_click", v => info.m_nNewEventDiscardTime = v, () => info.m_nNewEventDiscardTime, 3, 2);
                RoundTrip(s, "cbo_NewEventDiscardTime", "SetEventTab", "btn_confirm_event_click", v => info.m_nNewEventDiscardTime = v, () => info.m_nNewEventDiscardTime, 0, 10);
            }
        }

        [Fact]
        public void Screen_tab_maps_tile_counts_to_sides_buffering_to_seconds_and_minimap_positions_in_order()
        {
            using (Setup s = new Setup(dc => dc.SysInfo.m_Monitor[0].m_nMaxTile = 10))
            {
                // Worked: 10 lies between 9 (side 3) and 16 (side 4) and is nearer 9. So the combo
                // shows position 3, and the apply below writes 3 × 3 = 9.
                s.Click("btn_ScreenTab");
                // A count that is not square rounds to the nearest side and is saved squared.
                Assert.Equal(3, s.Get<CustomComboBoxEx>("cbo_MaxTile1").SelectedIndex);
                SystemInfo info = s.View.m_DataCenter.SysInfo;
                info.m_nBufferingSec = 7;
                info.m_nMiniMapPos = MINIMAP_POSITION.BOTTOM_LEFT;
                // Reloading the second sub tab maps 7 seconds of buffering to position 7 and shows
                // the minimap corner by its caption.
                s.Call("SetScreenSubTab2");
                Assert.Equal(7, s.Get<CustomComboBoxEx>("cbo_BufferingTime").SelectedIndex);
                Assert.Equal("Bottom left", s.Get<CustomComboBoxEx>("cbo_MiniMapLocation").lblText.Text);

                // The apply below changes monitor 1 from 10 to 9 tiles. NextMessage is called
                // before the click, as in the restart test, where it comes ahead of an apply that
                // shows a message.
                Setup.NextMessage();
                s.Click("btn_ApplyScreenSubTab2");
                Assert.Equal(9, info.m_Monitor[0].m_nMaxTile);
                Assert.Equal(7, info.m_nBufferingSec);
                Assert.Equal(MINIMAP_POSITION.BOTTOM_LEFT, info.m_nMiniMapPos);
            }
        }

        [Fact]
        public void Max_tile_lists_offer_only_sides_within_the_budget_and_keep_the_monitors_in_a_chain()
        {
            using (Setup s = new Setup(dc =>
            {
                dc.SysInfo.m_Monitor[1].m_nMaxTile = 16;
                dc.SysInfo.m_Monitor[2].m_nMaxTile = 4;
            }))
            {
                s.Click("btn_ScreenTab");
                // open presses the combo to drop its list and reads whether each of the first nine
                // entries, sides 0 to 8, may be picked. It then clicks the list panel to close the
                // list again.
                Func<string, bool[]> open = name =>
                {
                    CustomComboBoxEx combo = s.Get<CustomComboBoxEx>(name);
                    Setup.Invoke(combo, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                    bool[] enabled = combo.lblItemList.Take(9).Select(l => l.Enabled).ToArray();
                    Setup.Invoke(combo, "pnlList_Click", combo, EventArgs.Empty);
                    return enabled;
                };
                // 64 tiles less 16 + 16 + 4 leaves 28: sides up to 5, and 0 is allowed while
                // monitor 3 has tiles.
                Assert.Equal(new[] { true, true, true, true, true, true, false, false, false }, open("cbo_MaxTile4"));
                // Monitor 1 never drops to 0; monitor 2 only when monitor 3 is 0.
                Assert.False(open("cbo_MaxTile1")[0]);
                Assert.False(open("cbo_MaxTile2")[0]);
                // Once monitor 3 is set to 0, monitor 2 may drop to 0 as well. Monitor 4 then
                // follows a monitor with no tiles and offers no entry at all, not even 0.
                s.Get<CustomComboBoxEx>("cbo_MaxTile3").SelectedIndex = 0;
                Assert.True(open("cbo_MaxTile2")[0]);
                Assert.True(open("cbo_MaxTile4").All(e => !e));
                // The same chain rule holds one step up: with monitor 2 at 0, monitor 3 offers
                // nothing.
                s.Get<CustomComboBoxEx>("cbo_MaxTile2").SelectedIndex = 0;
                Assert.True(open("cbo_MaxTile3").All(e => !e));

                // Monitors beyond the attached screens are not offered.
                CustomComboBoxEx monitor = s.Get<CustomComboBoxEx>("cbo_MonitorIndex1");
                Setup.Invoke(monitor, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                // Entry i of the monitor combo is enabled only when i is less than the number of
                // attached screens, so the expected array depends on the machine running the test.
                Assert.Equal(Enumerable.Range(0, 4).Select(i => i < Screen.AllScreens.Length).ToArray(), monitor.lblItemList.Take(4).Select(l => l.Enabled).ToArray());
                Setup.Invoke(monitor, "pnlList_Click", monitor, EventArgs.Empty);
            }
        }

        [Fact]
        public void Screen_apply_restarts_only_for_monitor_tile_docking_or_cuda_changes_and_rebuilds_the_osd_mask()
        {
            using (Setup s = new Setup())
            {
                s.Click("btn_ScreenTab");
                // A bit that no check box shows.
                s.View.m_DataCenter.SysInfo.m_nDisplayOSD |= (DISPLAY_OSD_TYPE)0x80;
                // A change to keep aspect ratio alone is saved without any restart request.
                s.Get<CustomCheckBoxEx>("chk_KeepAspectRatio").Checked = true;
                s.Click("btn_ApplyScreenSubTab2");
                Assert.Empty(s.Sent(REQ_TYPE.RESTART_APPLICATION));
                Assert.True(s.View.m_DataCenter.SysInfo.m_bKeepAspectRatio);
                // The OSD mask is rebuilt from the check boxes alone. The extra bit set above is
                // dropped, and only date-time and camera name remain, the two boxes checked after
                // loading.
                Assert.Equal(DISPLAY_OSD_TYPE.DATE_TIME | DISPLAY_OSD_TYPE.CAMERA_NAME, s.View.m_DataCenter.SysInfo.m_nDisplayOSD);

                // Turning docking on does need a restart. A message is shown, so message() is no
                // longer null, and exactly one restart request is sent.
                s.Get<CustomCheckBoxEx>("chk_UseDocking").Checked = true;
                Func<string> message = Setup.NextMessage();
                s.Click("btn_ApplyScreenSubTab2");
                Assert.NotNull(message());
                Assert.Single(s.Sent(REQ_TYPE.RESTART_APPLICATION));
            }
        }

        [Fact]
        public void Screen_check_boxes_enable_their_sequence_button_and_cuda_stays_off_without_a_decoder()
        {
            using (Setup s = new Setup())
            {
                s.Click("btn_ScreenTab");
                // Each sequence button starts disabled and follows only its own check box.
                // Checking box 3 enables button 3 and leaves button 2 off.
                Assert.False(s.Get<Button>("btn_SequenceSetup3").Enabled);
                s.Get<CustomCheckBoxEx>("chk_SequenceSetup3").Checked = true;
                Assert.True(s.Get<Button>("btn_SequenceSetup3").Enabled);
                Assert.False(s.Get<Button>("btn_SequenceSetup2").Enabled);
                // The DecoderLib stand-in reports no CUDA decoder.
                Assert.False(s.Get<CustomCheckBoxEx>("chk_UseCUDADecoder").Enabled);
                Assert.False(s.Get<CustomNumericButton>("nud_CUDAChCnt").Enabled);
            }
        }

        [Fact]
        public void Sec_only_options_follow_the_record_format()
        {
            using (Setup s = new Setup(dc => dc.SysInfo.m_nRecFileType = RECORD_FILE_TYPE.SEC))
            {
                // With the SEC record format loaded, the SEC password option can be chosen.
                // Picking AVI disables it and the digital signature option at once, before any
                // apply.
                Assert.True(s.Get<CustomCheckBoxEx>("chk_UseSECPW").Enabled);
                s.Get<CustomRadioButtonEx>("rdo_RecordAVI").Checked = true;
                Assert.False(s.Get<CustomCheckBoxEx>("chk_UseSECPW").Enabled);
                Assert.False(s.Get<CustomCheckBoxEx>("chk_UseDigitalSignature").Enabled);
            }
        }

        [Fact]
        public void System_controller_off_saves_no_model_and_a_model_other_than_the_saved_one_offers_no_reconnect()
        {
            using (Setup s = new Setup(dc => { dc.SysInfo.m_bControllerEnable = true; dc.SysInfo.m_nControllerModel = CONTROLLER_MODEL.MPTROL; }))
            {
                CustomComboBoxEx combo = s.Get<CustomComboBoxEx>("cbo_SystemController");
                // An enabled controller with model MPTROL loads as position 1. Applying position 0
                // saves the controller as disabled, with no model.
                Assert.Equal(1, combo.SelectedIndex);
                combo.SelectedIndex = 0;
                s.Click("btn_ApplyConsoleSubTab1");
                SystemInfo info = s.View.m_DataCenter.SysInfo;
                Assert.False(info.m_bControllerEnable);
                Assert.Equal(CONTROLLER_MODEL.UNKNOWN, info.m_nControllerModel);
                // The saved model is now UNKNOWN, so choosing MPTROL again differs from it, and
                // the reconnect button stays disabled.
                combo.SelectedIndex = 1;
                Assert.False(s.Get<Button>("btn_ReconnectSystemController").Enabled);
            }
        }

        [Fact]
        public void Wav_header_needs_riff_wave_and_fmt_and_links_are_refused_in_any_case()
        {
            // One temporary file is rewritten for each header case and deleted in finally, even
            // when an assert fails.
            string file = Path.GetTempFileName();
            try
            {
                using (Setup s = new Setup())
                {
                    File.WriteAllBytes(file, Wav.Header("RIFF", "WAVE", "fmt "));
                    Assert.True(s.View.CheckIsWavHeaderData(file));
                    // The RIFF tag is right but the form type is not WAVE, so the check fails.
                    File.WriteAllBytes(file, Wav.Header("RIFF", "AVI ", "fmt "));
                    Assert.False(s.View.CheckIsWavHeaderData(file));
                    // Only the first 12 bytes are kept, and in the RIFF layout they end before the
                    // "fmt " chunk id. A header that stops there fails the check.
                    File.WriteAllBytes(file, Wav.Header("RIFF", "WAVE", "fmt ").Take(12).ToArray());
                    Assert.False(s.View.CheckIsWavHeaderData(file));
                    // A file that does not exist gives false rather than an exception.
                    Assert.False(s.View.CheckIsWavHeaderData(file + ".missing"));

                    foreach (string name in new[] { "a.URL", "b.lnk", "c.wav" })
                    {
                        // The view's dialog is replaced so that the FileOk handler reads this
                        // name. The handler cancels for the .URL and .lnk names, whichever case
                        // the extension is in, and lets the .wav name through.
                        Setup.Field(s.View, "openFileDlg", new OpenFileDialog { FileName = name });
                        System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
                        s.Call("openFileDlg_FileOk", null, e);
                        Assert.Equal(name != "c.wav", e.Cancel);
                    }
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void Storage_path_is_accepted_only_on_a_present_drive()
        {
            using (Setup s = new Setup())
            {
                // Windows drive paths: a folder on a drive and a bare drive root; no drive of
                // this machine is named like that.
                Assert.False((bool)s.Call("CheckAvailabeDisk", @"Q:\Record\Cam1"));
                // A bare drive root is refused just as a folder path is when the drive is absent.
                Assert.False((bool)s.Call("CheckAvailabeDisk", @"Q:\"));
            }
        }
    }
}
