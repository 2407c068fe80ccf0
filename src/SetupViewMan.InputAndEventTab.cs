/*
 * Runs the Event tab of the setup form and the channel that carries responses and events into the
 * form. ISetupInput receives responses and events and hands them to the form, queuing them through
 * PushMessage when the call arrives on a thread other than the form's UI thread. SetEventTab
 * copies the shared SystemInfo from m_DataCenter into the tab's controls, and
 * btn_confirm_event_click maps the controls back into that same object before sending it with
 * RequestCall. The sound path controls check a picked file's RIFF/WAVE header and can preview it.
 * The system controller controls show connection status and send reconnect requests.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.ComponentModel;

using CommonLib;
using CommonLib.IManager;
using CommonLib.Channels;
using CommonLib.Control;

using CommonCustomControlLib;
using CommonMessageForms;

namespace DllSetupViewMan
{
    public partial class SetupViewMan : CustomForm
    {
        /// <summary>
        /// Forwards calls to m_BaseMan, which it casts to SetupViewMan, so the IBaseMan passed in
        /// must be a SetupViewMan or the cast throws InvalidCastException.
        /// </summary>
        public class ISetupInput : IManInput
        {
            public ISetupInput(IBaseMan IMan, MAN_TYPE nDestManType)
            {
                m_nManType = MAN_TYPE.MAN_TYPE_SETUP;
                m_nDestManType = nDestManType;
                m_BaseMan = IMan;
            }

            /// <summary>
            /// When InvokeRequired is true, the response is queued with PushMessage so no control
            /// is touched off the UI thread, and 0 is returned at once instead of the handler's
            /// result.
            /// </summary>
            public override int OnResponse(RequestObj ResObj)
            {
                if (((SetupViewMan)m_BaseMan).InvokeRequired == true)
                {
                    ((SetupViewMan)m_BaseMan).PushMessage(ResObj);
                    return 0;
                }
                else
                {
                    return m_BaseMan.OnResponse(ResObj);
                }
            }

            /// <summary>
            /// Uses the same thread check as OnResponse: off the UI thread the event is queued and
            /// 0 is returned; on it, the form handles the event directly.
            /// </summary>
            public override int OnEvent(EventObj EvtObj)
            {
                if (((SetupViewMan)m_BaseMan).InvokeRequired == true)
                {
                    ((SetupViewMan)m_BaseMan).PushMessage(EvtObj);
                    return 0;
                }
                else
                {
                    return m_BaseMan.OnEvent(EvtObj);
                }
            }

            /// <summary>
            /// Unlike the two methods above, this does no thread check and always forwards on the
            /// calling thread.
            /// </summary>
            public override int OnMedia(MediaObj MedObj)
            {
                return m_BaseMan.OnMedia(MedObj);
            }
        }

        /// <summary>
        /// Events with no data, or whose first item is not exactly a ControllerCtrl, are ignored.
        /// The check uses GetType, so a subclass of ControllerCtrl is also ignored.
        /// </summary>
        private void SetSystemControllerStatus(EventObj EvtObj)
        {
            if (EvtObj.m_lstData.Count == 0 || EvtObj.m_lstData[0].GetType() != typeof(ControllerCtrl)) return;

            ControllerCtrl controllerCtrl = (ControllerCtrl)EvtObj.m_lstData[0];
            if (controllerCtrl.m_bConnect)
                lbl_SystemControllerResult.Text = Language.GetInstance().GetText("IDS_CMS_CONNECTED");
            else
                lbl_SystemControllerResult.Text = Language.GetInstance().GetText("IDS_CMS_DISCONNECTED");
        }

        private void cbo_SystemController_SelectionChanged(object sender, EventArgs e)
        {
            SetSystemControllerEnabled();
        }

        /// <summary>
        /// Status and reconnect are offered only when the selected index matches the model saved in
        /// sysinfo: 1 with EDS_600T, 2 with EDS_600TAA, 3 with EDS_650T. For example, selecting
        /// index 2 while the saved model is EDS_600T clears the label and disables the button, so a
        /// model that has not been saved cannot be reconnected. Index 0 never matches.
        /// </summary>
        private void SetSystemControllerEnabled()
        {
            bool chk = false;
            if (cbo_SystemController.SelectedIndex == 1 && sysinfo.m_nControllerModel == CONTROLLER_MODEL.EDS_600T)
            {
                chk = true;
            }
            else if (cbo_SystemController.SelectedIndex == 2 && sysinfo.m_nControllerModel == CONTROLLER_MODEL.EDS_600TAA)
            {
                chk = true;
            }
            else if (cbo_SystemController.SelectedIndex == 3 && sysinfo.m_nControllerModel == CONTROLLER_MODEL.EDS_650T)
            {
                chk = true;
            }

            if (chk)
            {
                GetSystemControllerStatus();
                btn_ReconnectSystemController.Enabled = true;
            }
            else
            {
                lbl_SystemControllerResult.Text = "";
                btn_ReconnectSystemController.Enabled = false;
            }
        }

        private void btn_ReconnectSystemController_Click(object sender, EventArgs e)
        {
            // The request is built from the saved sysinfo settings, not from the current combo
            // selection.
            ControllerCtrl controllerCtrl = new ControllerCtrl();
            controllerCtrl.m_bEnable = sysinfo.m_bControllerEnable;
            controllerCtrl.m_nModel = sysinfo.m_nControllerModel;
            controllerCtrl.m_nCommand = CONTROLLER_COMMAND.CONTROLLER_COMMAND_RECONNECT;
            RequestCall(controllerCtrl, REQ_TYPE.REQ_SYSTEM_CONTROLLER, SUB_REQ_TYPE.NONE);
        }

        /// <summary>
        /// Only reads m_DataCenter.SysInfo into controls; btn_confirm_event_click writes the same
        /// fields back with the reverse mappings.
        /// </summary>
        private void SetEventTab()
        {
            SystemInfo sysInfo = m_DataCenter.SysInfo;

            // Stored values 0, 5, 10, 20, 30 and 100 map to indices 0 through 5. Any other value
            // leaves the current selection as it is.
            if (sysInfo.m_nEventSingleMode == 0)
            {
                cbo_EventSingleMode.SelectedIndex = 0;
            }
            else if (sysInfo.m_nEventSingleMode == 5)
            {
                cbo_EventSingleMode.SelectedIndex = 1;
            }
            else if (sysInfo.m_nEventSingleMode == 10)
            {
                cbo_EventSingleMode.SelectedIndex = 2;
            }
            else if (sysInfo.m_nEventSingleMode == 20)
            {
                cbo_EventSingleMode.SelectedIndex = 3;
            }
            else if (sysInfo.m_nEventSingleMode == 30)
            {
                cbo_EventSingleMode.SelectedIndex = 4;
            }
            else if (sysInfo.m_nEventSingleMode == 100)
            {
                cbo_EventSingleMode.SelectedIndex = 5;
            }

            m_nubEventSeqPreTime.SetValue(sysInfo.m_nSeqPlayPreTime);
            m_nubEventSeqPostTime.SetValue(sysInfo.m_nSeqPlayPostTime);

            chk_EventMapLinkOnOff.Checked = sysInfo.m_bEventMapLink;
            chk_EventMapIconLinkOnOff.Checked = sysInfo.m_bEventMoveMapIcon;

            txt_SoundPath.Text = sysInfo.m_strSoundFileName;

            if (sysInfo.m_nSoundLoopType == SOUND_LOOP_TYPE.SOUND_LOOP_UNLIMITED)
            {
                cbo_SoundLoop.SelectedIndex = 0;
            }
            else
            {
                cbo_SoundLoop.SelectedIndex = 1;
            }

            chk_UseInstantViewer.Checked = sysInfo.m_bUseInstantViewer;
            // Called directly because setting Checked to the value it already has does not raise
            // CheckedChanged; this keeps the enabled state of the dependent controls in step with
            // the checkbox.
            chk_UseInstantViewer_CheckedChanged(null, null);
            nud_MaximumViewer.SetValue(sysInfo.m_nInstantViewerCount);
            // A stored 0 selects the last item. Values up to 60 use integer division, so 30 gives
            // index 2, and 35 also gives 2. The values 120, 180, 240 and 300 map to indices 6 to
            // 9, and any other value leaves the selection unchanged.
            if (sysInfo.m_nInstantDiscardDuration == 0)
            {
                cbo_InstantDiscardDuration.SelectedIndex = cbo_InstantDiscardDuration._ObjectList.Count - 1;
            }
            else if (sysInfo.m_nInstantDiscardDuration <= 60)
            {
                cbo_InstantDiscardDuration.SelectedIndex = sysInfo.m_nInstantDiscardDuration / 10 - 1;
            }
            else if (sysInfo.m_nInstantDiscardDuration == 120)
            {
                cbo_InstantDiscardDuration.SelectedIndex = 6;
            }
            else if (sysInfo.m_nInstantDiscardDuration == 180)
            {
                cbo_InstantDiscardDuration.SelectedIndex = 7;
            }
            else if (sysInfo.m_nInstantDiscardDuration == 240)
            {
                cbo_InstantDiscardDuration.SelectedIndex = 8;
            }
            else if (sysInfo.m_nInstantDiscardDuration == 300)
            {
                cbo_InstantDiscardDuration.SelectedIndex = 9;
            }

            // A stored 0 selects the last item; otherwise the value is shifted to a 0-based index,
            // so 3 gives index 2.
            if (sysInfo.m_nNewEventDiscardTime == 0)
            {
                cbo_NewEventDiscardTime.SelectedIndex = cbo_NewEventDiscardTime._ObjectList.Count - 1;
            }
            else
            {
                cbo_NewEventDiscardTime.SelectedIndex = sysInfo.m_nNewEventDiscardTime - 1;
            }

            // Entry 7 of m_Monitor holds the instant viewer's monitor. Its index is stored 1-based
            // and shown 0-based.
            cbo_MonitorIndexInstantViewer.SelectedIndex = sysInfo.m_Monitor[7].m_nMonitorIndex - 1;

            // Values 0, 1 and 2 select cascade, horizontal tile and vertical tile. Any other value
            // leaves the radio buttons unchanged.
            if (sysInfo.m_nInstantLocation == 0)
            {
                rdo_Cascade.Checked = true;
                rdo_TileH.Checked = false;
                rdo_TileV.Checked = false;
            }
            else if (sysInfo.m_nInstantLocation == 1)
            {
                rdo_Cascade.Checked = false;
                rdo_TileH.Checked = true;
                rdo_TileV.Checked = false;
            }
            else if (sysInfo.m_nInstantLocation == 2)
            {
                rdo_Cascade.Checked = false;
                rdo_TileH.Checked = false;
                rdo_TileV.Checked = true;
            }
        }

        /// <summary>
        /// A new dialog is created on each click. Because DereferenceLinks is false, picking a
        /// shortcut returns the .lnk path itself, which openFileDlg_FileOk then rejects. After OK,
        /// the header check decides whether the path is accepted; on failure a warning is shown and
        /// txt_SoundPath keeps its old text.
        /// </summary>
        private void btn_SoundPath_Click(object sender, EventArgs e)
        {
            openFileDlg = new OpenFileDialog();
            openFileDlg.Title = "Event Sound";
            openFileDlg.DefaultExt = "wav";
            openFileDlg.Filter = "Sound Files (*.wav)|*.wav";
            openFileDlg.FileName = "*.wav";
            openFileDlg.DereferenceLinks = false;
            openFileDlg.FileOk += new System.ComponentModel.CancelEventHandler(openFileDlg_FileOk);

            if (openFileDlg.ShowDialog(this) == DialogResult.OK)
            {
                if (CheckIsWavHeaderData(openFileDlg.FileName) == true)
                {
                    txt_SoundPath.Text = openFileDlg.FileName;
                }
                else
                {
                    ShowOneBtnForm("IDS_CMS_WARNING", MSG_IMAGE_TYPE.MSG_ALERT, "IDS_CMS_INVALID_WAV_FILE");
                }
            }
        }

        private void openFileDlg_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string ext = System.IO.Path.GetExtension(openFileDlg.FileName);

            // Setting Cancel in FileOk keeps the dialog open, so .url and .lnk files can't be
            // chosen. The extension comparison ignores case.
            if (string.Compare(ext, ".url", true) == 0 || string.Compare(ext, ".lnk", true) == 0)
                e.Cancel = true;
        }

        /// <summary>
        /// Plays the file in txt_SoundPath without checking its header. An empty or missing path
        /// only writes a trace line.
        /// </summary>
        private void btn_SoundListen_Click(object sender, EventArgs e)
        {
            try
            {
                FileInfo soundFileInfo = new FileInfo(txt_SoundPath.Text);
                if (txt_SoundPath.Text != "" && soundFileInfo.Exists)
                {
                    // SND_ASYNC returns at once, so playback does not block the UI thread.
                    Win32API.PlaySound(txt_SoundPath.Text, IntPtr.Zero, Win32API.PlaySoundFlags.SND_ASYNC);
                }
                else
                {
                    System.Diagnostics.Trace.WriteLine("해당사운드파일없음");
                }
            }
            catch (System.InvalidOperationException)
            {
                ShowOneBtnForm("IDS_CMS_WARNING", MSG_IMAGE_TYPE.MSG_ALERT, "IDS_CMS_INVALID_WAV_FILE");
            }
        }

        /// <summary>
        /// Returns true only when all three markers match: RIFF at offset 0, WAVE at offset 8 and
        /// "fmt " at offset 12.
        /// </summary>
        public bool CheckIsWavHeaderData(string soundFile)
        {
            int cnt = 0;
            try
            {
                byte[] RiffWav = {0x52, 0x49, 0x46, 0x46,};// R I F F
                byte[] Wavfmt = {0x57, 0x41, 0x56, 0x45,}; // W A V E
                byte[] Fmt = { 0x66, 0x6D, 0x74, 0x20, }; // f m t

                byte[] sData = new byte[44];

                FileStream fs = new FileStream(soundFile, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                // ReadBytes returns fewer than 44 bytes for a short file. A file under 16 bytes
                // then throws on indexing, and the catch below turns that into false.
                sData = br.ReadBytes(44);

                if (sData[0] == RiffWav[0] && sData[1] == RiffWav[1] && sData[2] == RiffWav[2] && sData[3] == RiffWav[3]) //RIFF
                    cnt++;

                if (sData[8] == Wavfmt[0] && sData[9] == Wavfmt[1] && sData[10] == Wavfmt[2] && sData[11] == Wavfmt[3]) //WAVE
                    cnt++;

                if (sData[12] == Fmt[0] && sData[13] == Fmt[1] && sData[14] == Fmt[2] && sData[15] == Fmt[3]) //fmt
                    cnt++;

                br.Close();
                fs.Close();

                if (cnt == 3)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }

            // Reached only after an exception, so the result depends on how many checks passed
            // before the throw.
            if (cnt == 3)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Enables or disables the four instant-viewer settings together. Refresh repaints them at
        /// once to show the new state.
        /// </summary>
        private void chk_UseInstantViewer_CheckedChanged(object sender, EventArgs e)
        {
            nud_MaximumViewer.Enabled = chk_UseInstantViewer.Checked;
            cbo_InstantDiscardDuration.Enabled = chk_UseInstantViewer.Checked;
            cbo_NewEventDiscardTime.Enabled = chk_UseInstantViewer.Checked;
            cbo_MonitorIndexInstantViewer.Enabled = chk_UseInstantViewer.Checked;

            nud_MaximumViewer.Refresh();
            cbo_InstantDiscardDuration.Refresh();
            cbo_NewEventDiscardTime.Refresh();
            cbo_MonitorIndexInstantViewer.Refresh();
        }

        /// <summary>
        /// Writes straight into the shared m_DataCenter.SysInfo object, so the values change
        /// locally even before the request is handled.
        /// </summary>
        private void btn_confirm_event_click(object sender, EventArgs e)
        {
            SystemInfo sysInfo = m_DataCenter.SysInfo;

            // This is the reverse of the mapping in SetEventTab: indices 0 to 5 become 0, 5, 10,
            // 20, 30 and 100. With no selection (-1), the stored value is left unchanged.
            if (cbo_EventSingleMode.SelectedIndex == 0)
            {
                sysInfo.m_nEventSingleMode = 0;
            }
            else if (cbo_EventSingleMode.SelectedIndex == 1)
            {
                sysInfo.m_nEventSingleMode = 5;
            }
            else if (cbo_EventSingleMode.SelectedIndex == 2)
            {
                sysInfo.m_nEventSingleMode = 10;
            }
            else if (cbo_EventSingleMode.SelectedIndex == 3)
            {
                sysInfo.m_nEventSingleMode = 20;
            }
            else if (cbo_EventSingleMode.SelectedIndex == 4)
            {
                sysInfo.m_nEventSingleMode = 30;
            }
            else if (cbo_EventSingleMode.SelectedIndex == 5)
            {
                sysInfo.m_nEventSingleMode = 100;
            }

            sysInfo.m_nSeqPlayPreTime = (int)m_nubEventSeqPreTime.GetValue();
            sysInfo.m_nSeqPlayPostTime = (int)m_nubEventSeqPostTime.GetValue();

            sysInfo.m_bEventMapLink = chk_EventMapLinkOnOff.Checked;
            sysInfo.m_bEventMoveMapIcon = chk_EventMapIconLinkOnOff.Checked;

            sysInfo.m_strSoundFileName = txt_SoundPath.Text;

            if (cbo_SoundLoop.SelectedIndex == 0)
            {
                sysInfo.m_nSoundLoopType = SOUND_LOOP_TYPE.SOUND_LOOP_UNLIMITED;
            }
            else
            {
                sysInfo.m_nSoundLoopType = SOUND_LOOP_TYPE.SOUND_LOOP_ONE;
            }

            sysInfo.m_bUseInstantViewer = chk_UseInstantViewer.Checked;
            sysInfo.m_nInstantViewerCount = System.Convert.ToInt32(nud_MaximumViewer.GetValue());

            // The last item is tested first, so it always means 0 even if the list were short
            // enough for that index to fall in another branch. Indices 0 to 5 become (index+1)*10,
            // so index 2 gives 30. Indices 6 to 9 become 120, 180, 240 and 300.
            if (cbo_InstantDiscardDuration.SelectedIndex == cbo_InstantDiscardDuration._ObjectList.Count - 1)
            {
                sysInfo.m_nInstantDiscardDuration = 0;
            }
            else if (cbo_InstantDiscardDuration.SelectedIndex <= 5)
            {
                sysInfo.m_nInstantDiscardDuration = (cbo_InstantDiscardDuration.SelectedIndex + 1) * 10;
            }
            else if (cbo_InstantDiscardDuration.SelectedIndex == 6)
            {
                sysInfo.m_nInstantDiscardDuration = 120;
            }
            else if (cbo_InstantDiscardDuration.SelectedIndex == 7)
            {
                sysInfo.m_nInstantDiscardDuration = 180;
            }
            else if (cbo_InstantDiscardDuration.SelectedIndex == 8)
            {
                sysInfo.m_nInstantDiscardDuration = 240;
            }
            else if (cbo_InstantDiscardDuration.SelectedIndex == 9)
            {
                sysInfo.m_nInstantDiscardDuration = 300;
            }

            // The last item stores 0; any other index is stored 1-based, so index 2 gives 3.
            if (cbo_NewEventDiscardTime.SelectedIndex == cbo_NewEventDiscardTime._ObjectList.Count - 1)
            {
                sysInfo.m_nNewEventDiscardTime = 0;
            }
            else
            {
                sysInfo.m_nNewEventDiscardTime = cbo_NewEventDiscardTime.SelectedIndex + 1;
            }

            sysInfo.m_Monitor[7].m_nMonitorIndex = cbo_MonitorIndexInstantViewer.SelectedIndex + 1;

            // If no radio button is checked, m_nInstantLocation keeps its previous value.
            if (rdo_Cascade.Checked)
            {
                sysInfo.m_nInstantLocation = 0;
            }
            else if (rdo_TileH.Checked)
            {
                sysInfo.m_nInstantLocation = 1;
            }
            else if (rdo_TileV.Checked)
            {
                sysInfo.m_nInstantLocation = 2;
            }

            // The whole SystemInfo is sent, tagged with the SYSTEM_EVENT sub-request.
            RequestCall(sysInfo, REQ_TYPE.SYSTEM_INFO, SUB_REQ_TYPE.SYSTEM_EVENT);
        }

        public delegate void DelePumpMessage();
    }
}
