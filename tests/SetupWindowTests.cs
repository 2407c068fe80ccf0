/*
 * Drives the Setup window through the Setup helper, with one test per task the window offers. Each
 * test builds the window, sometimes after seeding its DataCenter, sets controls found by name and
 * clicks buttons. It then pumps until the asynchronous answers show in the UI, and checks the
 * requests sent and the settings saved. Setup.WhenOpen and Setup.NextMessage must be called before
 * the click that opens a modal form or message box, because they catch what that click raises.
 * Settle is called before Saved so pending saves have finished.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using CommonCustomControlLib;
using CommonLib;
using CommonLib.Channels;
using CommonLib.Control;
using Xunit;

namespace DllSetupViewMan.Tests
{
    /// <summary>
    /// One test for each task the Setup window offers, through the window as the start joins it.
    /// </summary>
    public class SetupWindowTests
    {
        [Fact]
        public void Start_fills_the_texts_then_opens_the_environment_tab_behind_the_licence()
        {
            // Building the window runs its start: INIT_SERVICE must be the very first request,
            // while GET_CURR_LANG only has to appear somewhere in the list.
            using (Setup s = new Setup())
            {
                Assert.Equal(SUB_REQ_TYPE.INIT_SERVICE, s.Requests[0].m_nSubCommand);
                Assert.Contains(s.Requests, r => r.m_nSubCommand == SUB_REQ_TYPE.GET_CURR_LANG);
                Assert.Equal("Environment", s.Get<CustomTextButtonEx>("btn_ConsoleTab").Text);
                // Environment is the initial tab, so its first sub-panel shows and the Screen
                // panel stays hidden.
                Assert.True(s.Get<Panel>("panel_ConsoleSubTab1").Visible);
                Assert.False(s.Get<Panel>("panel_ScreenSubTab2").Visible);
                // The licence stand-in refuses, so the streaming protocol row stays hidden.
                Assert.False(s.Get<Control>("rdo_Multicast").Visible);
                // Unlike the protocol row, the SEC backup password box is expected to be visible
                // from the start.
                Assert.True(s.Get<Control>("chk_UseSECPW").Visible);
            }
        }

        [Fact]
        public void Environment_apply_saves_the_settings_relabels_and_creates_the_controller_port()
        {
            using (Setup s = new Setup())
            {
                // Every control gets a non-default value so the saved SystemInfo shows that each
                // field was read. The asserts fix the index mapping: date index 2 saves
                // DD_MM_YYYY, time index 1 saves HH_MM and auto-lock index 2 saves 10.
                s.Get<CustomComboBoxEx>("cbo_DateFormat").SelectedIndex = 2;
                s.Get<CustomComboBoxEx>("cbo_TimeFormat").SelectedIndex = 1;
                s.Get<CustomTextBoxEx>("txt_CapturePath").Text = @"D:\Capture";
                s.Get<CustomNumericButton>("nud_RecordDuration").SetValue(30);
                s.Get<CustomRadioButtonEx>("rdo_RecordSEC").Checked = true;
                s.Get<CustomCheckBoxEx>("chk_UseSECPW").Checked = true;
                s.Get<CustomCheckBoxEx>("chk_FullScreen").Checked = true;
                // Language index 1 is expected to save KOREAN, which also relabels the window
                // after apply.
                s.Get<CustomComboBoxEx>("cbo_Language").SelectedIndex = 1;
                s.Get<CustomComboBoxEx>("cbo_AutoLockLogout").SelectedIndex = 2;
                s.Get<CustomRadioButtonEx>("rdo_AutoLogout").Checked = true;
                s.Get<CustomRadioButtonEx>("rdo_ViewCameraNameOfDeviceOn").Checked = true;
                // The multicast radio is checked even though it is hidden, and the test expects
                // m_bMulticast to be saved anyway.
                s.Get<CustomRadioButtonEx>("rdo_Multicast").Checked = true;
                // Controller index 1 is expected to save MPTROL with the controller enabled.
                s.Get<CustomComboBoxEx>("cbo_SystemController").SelectedIndex = 1;

                s.Click("btn_ApplyConsoleSubTab1");
                // Pumping until the tab button shows the Korean text proves the language change
                // took effect; Settle then lets the save finish before Saved is read.
                Setup.Pump(() => s.Get<CustomTextButtonEx>("btn_ConsoleTab").Text == "환경");
                s.Settle();

                SystemInfo saved = s.Saved().SysInfo;
                Assert.Equal(DATE_FORMAT_TYPE.DD_MM_YYYY, saved.m_nDateFormat);
                Assert.Equal(TIME_FORMAT_TYPE.HH_MM, saved.m_nTimeFormat);
                Assert.Equal(@"D:\Capture", saved.m_strCapturePath);
                Assert.Equal(30, saved.m_nRecordDuration);
                Assert.Equal(RECORD_FILE_TYPE.SEC, saved.m_nRecFileType);
                Assert.True(saved.m_bSecBackupPassword && saved.m_bFullScreen && saved.m_bViewCamName2 && saved.m_bMulticast);
                Assert.Equal(LANGUAGE_TYPE.KOREAN, saved.m_nLanguage);
                Assert.Equal(10, saved.m_nAutoLock);
                Assert.Equal(1, saved.m_nAutoLockType);
                Assert.True(saved.m_bControllerEnable);
                Assert.Equal(CONTROLLER_MODEL.MPTROL, saved.m_nControllerModel);
                // Several controller messages can be sent, so the last CREATE_SERIALPORT command
                // is the one checked for the applied model and enable flag.
                ControllerCtrl port = (ControllerCtrl)s.Sent(REQ_TYPE.SEND_RECEIVE_CAMERA_CONTROLLER_MESSAGE)
                    .Select(r => r.m_lstData[0]).Last(c => ((ControllerCtrl)c).m_nCommand == CONTROLLER_COMMAND.CREATE_SERIALPORT);
                Assert.True(port.m_bEnable);
                Assert.Equal(CONTROLLER_MODEL.MPTROL, port.m_nModel);
            }
        }

        [Fact]
        public void Capture_folder_on_no_available_disk_is_refused_with_a_warning()
        {
            using (Setup s = new Setup())
            {
                // The path is preset so the test can show that a refused choice leaves the old
                // value in place.
                s.Get<CustomTextBoxEx>("txt_CapturePath").Text = @"D:\Capture";
                // Mono's folder dialog closed with OK gives an empty path, which names no drive.
                Setup.WhenOpen(f => f.GetType().Name == "DialogForm", f => f.DialogResult = DialogResult.OK);
                // Taken before the click so the message box raised during it is captured;
                // message() then returns its text.
                Func<string> message = Setup.NextMessage();
                s.Click("btn_CapturePath");
                Assert.Equal("The path is not on an available disk.", message());
                Assert.Equal(@"D:\Capture", s.Get<CustomTextBoxEx>("txt_CapturePath").Text);
            }
        }

        [Fact]
        public void SetIniValueForm_confirm_sets_both_flags_and_cancel_leaves_them()
        {
            // INI_VALUE flags are static and shared across tests, so their values are kept here
            // and put back in finally.
            bool ips = INI_VALUE.DISPLAY_IPS, fps = INI_VALUE.SETUP_FPS_FRAMERATE;
            try
            {
                INI_VALUE.DISPLAY_IPS = false;
                INI_VALUE.SETUP_FPS_FRAMERATE = false;
                using (SetIniValueForm form = new SetIniValueForm())
                {
                    // The form is shown before its box is read, so the box holds what the form
                    // loaded from the cleared flags.
                    form.Show();
                    Assert.False(((CheckBox)Setup.Field(form, "chk_DisplayIPS")).Checked);
                    ((CheckBox)Setup.Field(form, "chk_DisplayIPS")).Checked = true;
                    ((Button)Setup.Field(form, "btn_Cancel")).PerformClick();
                    // Cancel must discard the ticked box, so both flags stay false.
                    Assert.False(INI_VALUE.DISPLAY_IPS || INI_VALUE.SETUP_FPS_FRAMERATE);
                }
                using (SetIniValueForm form = new SetIniValueForm())
                {
                    form.Show();
                    ((CheckBox)Setup.Field(form, "chk_DisplayIPS")).Checked = true;
                    ((Button)Setup.Field(form, "btn_Confirm")).PerformClick();
                    // Ticking only chk_DisplayIPS and confirming is expected to set both flags,
                    // and the form disposes itself.
                    Assert.True(INI_VALUE.DISPLAY_IPS && INI_VALUE.SETUP_FPS_FRAMERATE);
                    Assert.True(form.IsDisposed);
                }
            }
            finally
            {
                INI_VALUE.DISPLAY_IPS = ips;
                INI_VALUE.SETUP_FPS_FRAMERATE = fps;
            }
        }

        [Fact]
        public void System_controller_status_shows_and_reconnect_is_offered_for_the_saved_model_only()
        {
            // The controller is enabled with PELCOD before the window starts, so the status check
            // runs during start.
            using (Setup s = new Setup(dc => { dc.SysInfo.m_bControllerEnable = true; dc.SysInfo.m_nControllerModel = CONTROLLER_MODEL.PELCOD; }))
            {
                Label result = s.Get<Label>("lbl_SystemControllerResult");
                Button reconnect = s.Get<Button>("btn_ReconnectSystemController");
                // The status answer arrives asynchronously, so the test pumps until it reads
                // Connected.
                Setup.Pump(() => result.Text == "Connected");
                Assert.True(reconnect.Enabled);

                CustomComboBoxEx combo = s.Get<CustomComboBoxEx>("cbo_SystemController");
                // Choosing another model (index 1) disables reconnect and clears the status,
                // because reconnect only applies to the saved model.
                combo.SelectedIndex = 1;
                Assert.False(reconnect.Enabled);
                Assert.Equal("", result.Text);
                // Index 2 is expected to be PELCOD, the saved model, so reconnect is offered
                // again.
                combo.SelectedIndex = 2;
                Assert.True(reconnect.Enabled);

                reconnect.PerformClick();
                Setup.Pump(() => result.Text == "Connected");
                // Single requires exactly one REQ_SYSTEM_CONTROLLER request, the one from the
                // click, and it carries RECONNECT with the saved model.
                ControllerCtrl sent = (ControllerCtrl)s.Sent(REQ_TYPE.REQ_SYSTEM_CONTROLLER).Single().m_lstData[0];
                Assert.Equal(CONTROLLER_COMMAND.CONTROLLER_COMMAND_RECONNECT, sent.m_nCommand);
                Assert.Equal(CONTROLLER_MODEL.PELCOD, sent.m_nModel);
            }
        }

        [Fact]
        public void Screen_apply_saves_and_restarts_with_a_warning_when_the_tiles_change()
        {
            using (Setup s = new Setup())
            {
                s.Click("btn_ScreenTab");
                Assert.True(s.Get<Panel>("panel_ScreenSubTab2").Visible);
                // Monitor 1 starts at tile index 4; changing monitor 2 to index 2 is expected to
                // save 4 tiles.
                Assert.Equal(4, s.Get<CustomComboBoxEx>("cbo_MaxTile1").SelectedIndex);
                s.Get<CustomComboBoxEx>("cbo_MaxTile2").SelectedIndex = 2;
                s.Get<CustomCheckBoxEx>("chk_OSDIP").Checked = true;

                Func<string> message = Setup.NextMessage();
                s.Click("btn_ApplyScreenSubTab2");
                // Changing a tile count warns first and then makes RESTART_APPLICATION the last
                // request.
                Assert.Equal("The program restarts to apply the change.", message());
                Assert.Equal(REQ_TYPE.RESTART_APPLICATION, s.Requests.Last().m_nCommand);
                s.Settle();
                SystemInfo saved = s.Saved().SysInfo;
                Assert.Equal(4, saved.m_Monitor[1].m_nMaxTile);
                // The IP flag is added to the OSD flags the window started with, which are
                // expected to be DATE_TIME and CAMERA_NAME.
                Assert.Equal(DISPLAY_OSD_TYPE.DATE_TIME | DISPLAY_OSD_TYPE.CAMERA_NAME | DISPLAY_OSD_TYPE.IP, saved.m_nDisplayOSD);
            }
        }

        [Fact]
        public void Sequence_setup_offers_the_fitting_layouts_and_confirm_saves_the_order()
        {
            // Monitor 0 gets 4 tiles plus layouts of 1, 4 and 9 tiles, so only layouts with at
            // most 4 tiles should be offered.
            Action<DataCenter> layouts = dc =>
            {
                dc.SysInfo.m_Monitor[0].m_nMaxTile = 4;
                dc.SysInfo.m_Monitor[0].m_bEnable = true;
                foreach (int tiles in new[] { 1, 4, 9 })
                {
                    dc.m_lstLayout.Add(new LayoutInfo { m_strName = "L" + tiles, m_nTileCount = tiles });
                }
            };
            using (Setup s = new Setup(layouts))
            {
                s.Click("btn_ScreenTab");
                string[] offered = null;
                // The handler runs while the modal form is open. The grid starts with two rows,
                // and clicking cell (column 1, row 1) fills the layout combo for that row.
                Setup.WhenOpen(f => f is SequenceSetupForm, f =>
                {
                    DataGridView grid = (DataGridView)Setup.Field(f, "dgv_Sequence");
                    Assert.Equal(2, grid.Rows.Count);
                    Setup.Invoke(grid, "OnCellClick", new DataGridViewCellEventArgs(1, 1));
                    CustomComboBoxEx combo = (CustomComboBoxEx)Setup.Field(f, "cbo_Layout");
                    offered = combo._ObjectList.Cast<string>().ToArray();
                    // Item 2 is chosen through the combo's own click handler, as a user click
                    // would, and the choice is written into the grid row.
                    Setup.Invoke(combo, "lblItem_Click", combo.lblItemList[2], EventArgs.Empty);
                    Assert.Equal("L4", grid.Rows[1].Cells[1].Value);
                    ((Button)Setup.Field(f, "btn_Confirm")).PerformClick();
                });
                s.Click("btn_SequenceSetup1");
                // An empty entry comes first, and L9 is left out because it exceeds the monitor's
                // 4 tiles.
                Assert.Equal(new[] { "", "L1", "L4" }, offered);
                s.Settle();
                // Only the chosen layout is saved; the row left without a layout adds nothing.
                Assert.Equal(new[] { "L4" }, s.Saved().SysInfo.m_Monitor[0].m_lstSequence);

                object shown = null;
                // Reopening shows the saved order, with L4 now in row 0; Cancel closes the form
                // without changing it.
                Setup.WhenOpen(f => f is SequenceSetupForm, f =>
                {
                    shown = ((DataGridView)Setup.Field(f, "dgv_Sequence")).Rows[0].Cells[1].Value;
                    ((Button)Setup.Field(f, "btn_Cancel")).PerformClick();
                });
                s.Click("btn_SequenceSetup1");
                Assert.Equal("L4", shown);
            }
        }

        [Fact]
        public void Event_apply_sends_the_event_settings_and_the_instant_viewer_options_follow_their_box()
        {
            using (Setup s = new Setup())
            {
                s.Click("btn_EventTab");
                // The discard duration follows the instant viewer box: it is disabled until the
                // box is ticked.
                Assert.False(s.Get<CustomComboBoxEx>("cbo_InstantDiscardDuration").Enabled);
                s.Get<CustomCheckBoxEx>("chk_UseInstantViewer").Checked = true;
                Assert.True(s.Get<CustomComboBoxEx>("cbo_InstantDiscardDuration").Enabled);
                // The asserts fix the mapping: single mode index 5 saves 100, discard index 7
                // saves 180, sound index 0 saves unlimited and TileV saves location 2.
                s.Get<CustomComboBoxEx>("cbo_EventSingleMode").SelectedIndex = 5;
                s.Get<CustomNumericButton>("m_nubEventSeqPreTime").SetValue(20);
                s.Get<CustomComboBoxEx>("cbo_InstantDiscardDuration").SelectedIndex = 7;
                s.Get<CustomComboBoxEx>("cbo_SoundLoop").SelectedIndex = 0;
                s.Get<CustomRadioButtonEx>("rdo_TileV").Checked = true;

                s.Click("btn_ApplyEventSubTab2");
                // Apply sends exactly one SYSTEM_INFO request, with sub command SYSTEM_EVENT.
                Assert.Equal(SUB_REQ_TYPE.SYSTEM_EVENT, s.Sent(REQ_TYPE.SYSTEM_INFO).Single().m_nSubCommand);
                s.Settle();
                SystemInfo saved = s.Saved().SysInfo;
                Assert.True(saved.m_bUseInstantViewer);
                Assert.Equal(100, saved.m_nEventSingleMode);
                Assert.Equal(20, saved.m_nSeqPlayPreTime);
                Assert.Equal(180, saved.m_nInstantDiscardDuration);
                Assert.Equal(SOUND_LOOP_TYPE.SOUND_LOOP_UNLIMITED, saved.m_nSoundLoopType);
                Assert.Equal(2, saved.m_nInstantLocation);
            }
        }

        [Fact]
        public void Event_sound_takes_a_wav_file_refuses_links_and_warns_on_other_files()
        {
            // A unique temp folder keeps runs from clashing, and finally deletes it with all its
            // files.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            // The .lnk file gets a valid header, so only its extension can refuse it; note.wav has
            // the right extension but text content.
            string wav = Path.Combine(dir, "bell.wav"), link = Path.Combine(dir, "bell.lnk"), text = Path.Combine(dir, "note.wav");
            File.WriteAllBytes(wav, Wav.Header("RIFF", "WAVE", "fmt "));
            File.WriteAllBytes(link, Wav.Header("RIFF", "WAVE", "fmt "));
            File.WriteAllText(text, "not a sound, just some text");
            try
            {
                using (Setup s = new Setup())
                {
                    s.Click("btn_EventTab");
                    bool linkRefused = false;
                    // Inside the open dialog, the link is chosen first and must leave the dialog
                    // visible; the wav file then closes it.
                    Setup.WhenOpen(f => f.GetType().Name == "DialogForm", f =>
                    {
                        Choose(s, link);
                        linkRefused = f.Visible;
                        Choose(s, wav);
                    });
                    s.Click("btn_SoundPath");
                    Assert.True(linkRefused);
                    Assert.Equal(wav, s.Get<CustomTextBoxEx>("txt_SoundPath").Text);

                    Setup.WhenOpen(f => f.GetType().Name == "DialogForm", f => Choose(s, text));
                    Func<string> message = Setup.NextMessage();
                    s.Click("btn_SoundPath");
                    // The content check refuses text behind a .wav name and keeps the earlier
                    // path.
                    Assert.Equal("The file is not a valid WAV file.", message());
                    Assert.Equal(wav, s.Get<CustomTextBoxEx>("txt_SoundPath").Text);

                    // Listening to the accepted file passes as long as no exception escapes.
                    s.Click("btn_SoundListen");
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// Types a file name into Mono's open-file dialog and presses Open.
        /// </summary>
        private static void Choose(Setup s, string file)
        {
            // Fills the dialog's file name box and calls its Open handler, the same path a click
            // on Open takes.
            object dialog = s.Get<OpenFileDialog>("openFileDlg");
            ((Control)Setup.Field(dialog, "fileNameComboBox")).Text = file;
            Setup.Invoke(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
        }

        [Fact]
        public void Core_events_from_another_thread_reach_the_window()
        {
            using (Setup s = new Setup())
            {
                // Set to true so the effect of the logout event can be seen.
                s.View.m_bCheckLoginState = true;
                EventObj connect = new EventObj(EVENT_TYPE.CONTROLLER_CTRL);
                connect.m_lstData.Add(new ControllerCtrl { m_nCommand = CONTROLLER_COMMAND.SEND_CONN, m_bConnect = true });
                // Events are raised on a separate thread to check that the window moves them onto
                // its own thread. The language is set first on that thread, so LANG_CHANGED
                // relabels to Korean.
                Thread core = new Thread(() =>
                {
                    Language.GetInstance().nLanguageType = LANGUAGE_TYPE.KOREAN;
                    s.Input.OnEvent(new EventObj(EVENT_TYPE.LANG_CHANGED));
                    s.Input.OnEvent(new EventObj(EVENT_TYPE.LOG_OUT));
                    s.Input.OnEvent(connect);
                });
                core.Start();
                core.Join();
                // After Join, pumping lets the moved calls run until the controller status shows
                // the Korean text.
                Setup.Pump(() => s.Get<Label>("lbl_SystemControllerResult").Text == "연결됨");
                Assert.Equal("환경", s.Get<CustomTextButtonEx>("btn_ConsoleTab").Text);
                // LOG_OUT is expected to clear the login check flag.
                Assert.False(s.View.m_bCheckLoginState);
            }
        }

        [Fact]
        public void Close_hides_the_view_and_tears_it_down()
        {
            using (Setup s = new Setup())
            {
                // Close sends one SHOW_VIEWER that hides this view, then disposes the view and
                // drops its DataCenter.
                s.Click("btn_Close");
                ShowViewer hide = (ShowViewer)s.Sent(REQ_TYPE.SHOW_VIEWER).Single().m_lstData[0];
                Assert.Equal(MAN_TYPE.SETUP_VIEW_MAN, hide.m_nManType);
                Assert.False(hide.m_bShow);
                Assert.True(s.View.IsDisposed);
                Assert.Null(s.View.m_DataCenter);
            }
            // A second window tests the dispose path called with false.
            using (Setup s = new Setup())
            {
                // The finalizer's call (disposing false) leaves the controls to the UI thread.
                s.Call("Dispose", false);
                Assert.False(s.Get<Label>("lbl_Language").IsDisposed);
                // A later full Dispose still clears the DataCenter.
                s.View.Dispose();
                Assert.Null(s.View.m_DataCenter);
            }
        }
    }

    /// <summary>
    /// Builds byte arrays that look like WAV headers for the sound file tests.
    /// </summary>
    static class Wav
    {
        /// <summary>
        /// A 44-byte header with the three tags at offsets 0, 8 and 12.
        /// </summary>
        public static byte[] Header(string riff, string wave, string fmt)
        {
            // Every other byte stays zero, so the size and format fields are empty. A tag written
            // near the end of the 44 bytes that does not fit makes CopyTo throw.
            byte[] data = new byte[44];
            System.Text.Encoding.ASCII.GetBytes(riff).CopyTo(data, 0);
            System.Text.Encoding.ASCII.GetBytes(wave).CopyTo(data, 8);
            System.Text.Encoding.ASCII.GetBytes(fmt).CopyTo(data, 12);
            return data;
        }
    }
}
