using System;
using System.Drawing;
using System.Windows.Forms;

using CommonLib;
using CommonLib.Control;

using CommonCustomControlLib;
using CommonMessageForms;

namespace DllSetupViewMan
{
    public partial class SetupViewMan : CustomForm
    {
        private void InitializeFont()
        {
                lbl_RecordFormat.Font             = new Font(DefaultFont, 9);
                chk_ShowRecordPath.Font           = new Font(DefaultFont, 9);
                rdo_RecordSEC.Font                = new Font(DefaultFont, 9);
                lbl_RecordMin.Font                = new Font(DefaultFont, 9);
                rdo_RecordAVI.Font                = new Font(DefaultFont, 9);

                lbl_RecordDuration.Font           = new Font(DefaultFont, 9);
                lbl_RecordPath.Font               = new Font(DefaultFont, 9);
                btn_RecordPath.Font               = new Font(DefaultFont, 9);
                chk_ShowCapturePath.Font          = new Font(DefaultFont, 9);
                lbl_CapturePath.Font              = new Font(DefaultFont, 9);
                btn_CapturePath.Font              = new Font(DefaultFont, 9);

                lbl_TimeFormat.Font               = new Font(DefaultFont, 9);
                lbl_DateFormat.Font               = new Font(DefaultFont, 9);
                lbl_Capture.Font                  = new Font(DefaultFont, 9);
                lbl_Record.Font                   = new Font(DefaultFont, 9);
                lbl_DateTime.Font                 = new Font(DefaultFont, 9);
                lbl_AutoLockLogout.Font           = new Font(DefaultFont, 9);
                lbl_Language.Font                 = new Font(DefaultFont, 9);
                pb_UIAutoLock.Font                = new Font(DefaultFont, 9);
                pb_Capture.Font                   = new Font(DefaultFont, 9);
                pb_Language.Font                  = new Font(DefaultFont, 9);
                pb_REC.Font                       = new Font(DefaultFont, 9);
                pb_DateTime.Font                  = new Font(DefaultFont, 9);
                txt_RecordPath.Font               = new Font(DefaultFont, 9);
                txt_CapturePath.Font              = new Font(DefaultFont, 9);
                btn_ApplyConsoleSubTab1.Font      = new Font(DefaultFont, 9);
                btn_Close.Font                    = new Font(DefaultFont, 9);
                nud_RecordDuration.Font           = new Font(DefaultFont, 9);
                chk_FullScreen.Font               = new Font(DefaultFont, 9);
                cbo_TimeFormat.Font               = new Font(DefaultFont, 9);
                cbo_DateFormat.Font               = new Font(DefaultFont, 9);
                cbo_Language.Font                 = new Font(DefaultFont, 9);
                cbo_AutoLockLogout.Font           = new Font(DefaultFont, 9);
                pb_StartUp.Font                   = new Font(DefaultFont, 9);
                lbl_Start.Font                    = new Font(DefaultFont, 9);
                panel_ConsoleSubTab1.Font         = new Font(DefaultFont, 9);
                panel_ViewerTab_line4.Font        = new Font(DefaultFont, 9);
                panel_ViewerTab_line2.Font        = new Font(DefaultFont, 9);
                panel_ViewerTab_line3.Font        = new Font(DefaultFont, 9);
                panel_ViewerTab_line5.Font        = new Font(DefaultFont, 9);
                panel_ViewerTab_line6.Font        = new Font(DefaultFont, 9);
                panel_ScreenSubTab2.Font          = new Font(DefaultFont, 9);
                lbl_LiveViewer1.Font              = new Font(DefaultFont, 9);
                lbl_ScreenDivision.Font           = new Font(DefaultFont, 9);
                lbl_EventSingleMonitoring.Font    = new Font(DefaultFont, 9);
                cbo_MaxTile1.Font                 = new Font(DefaultFont, 9);
                lbl_MonitorLayout.Font            = new Font(DefaultFont, 9);
                cbo_MonitorIndex1.Font            = new Font(DefaultFont, 9);
                cbo_MonitorIndex2.Font            = new Font(DefaultFont, 9);
                lbl_LiveViewer2.Font              = new Font(DefaultFont, 9);
                cbo_MonitorIndex3.Font            = new Font(DefaultFont, 9);
                lbl_LiveViewer3.Font              = new Font(DefaultFont, 9);
                cbo_MonitorIndex4.Font            = new Font(DefaultFont, 9);
                lbl_LiveViewer4.Font              = new Font(DefaultFont, 9);
                btn_ConsoleTab.Font               = new Font(DefaultFont, 9);
                btn_EventTab.Font                 = new Font(DefaultFont, 9);
                btn_ScreenTab.Font                = new Font(DefaultFont, 9);
                cbo_MaxTile4.Font                 = new Font(DefaultFont, 9);
                cbo_MaxTile3.Font                 = new Font(DefaultFont, 9);
                cbo_MaxTile2.Font                 = new Font(DefaultFont, 9);
                btn_ApplyScreenSubTab2.Font       = new Font(DefaultFont, 9);
                btn_ApplyEventSubTab2.Font        = new Font(DefaultFont, 9);

            panel_EventSubTab2.Font = new Font(DefaultFont, 9);
            cbo_EventSingleMode.Font = new Font(DefaultFont, 9);

                btn_SequenceSetup4.Font = new Font(DefaultFont, 9);
                btn_SequenceSetup3.Font = new Font(DefaultFont, 9);
                btn_SequenceSetup2.Font = new Font(DefaultFont, 9);
                btn_SequenceSetup1.Font = new Font(DefaultFont, 9);
                chk_LastSetting.Font                = new Font(DefaultFont, 9);
                lbl_Sequence.Font                   = new Font(DefaultFont, 9);
                chk_SequenceSetup4.Font             = new Font(DefaultFont, 9);
                chk_SequenceSetup3.Font             = new Font(DefaultFont, 9);
                chk_SequenceSetup2.Font             = new Font(DefaultFont, 9);
                chk_SequenceSetup1.Font             = new Font(DefaultFont, 9);
                panel_TitleBtn.Font                 = new Font(DefaultFont, 9);
                panel_Bottom.Font                   = new Font(DefaultFont, 9);
            panel_EventTab_line1.Font               = new Font(DefaultFont, 9);
            lbl_UseLowResolution.Font               = new Font(DefaultFont, 9);
            nud_Resolution.Font = new Font(DefaultFont, 9);
            lbl_UseIFrameDescription.Font = new Font(DefaultFont, 9);
                panel_MonitorTab_line1.Font             = new Font(DefaultFont, 9);
                lbl_UseIFrame.Font                      = new Font(DefaultFont, 9);
            nud_UseIFrame.Font                  = new Font(DefaultFont, 9);
                lbl_UseLowResolutionDescription.Font    = new Font(DefaultFont, 9);
            panel_EventTab_line2.Font               = new Font(DefaultFont, 9);
            pb_Monitor.Font                         = new Font(DefaultFont, 9);
            lbl_Monitor.Font                        = new Font(DefaultFont, 9);
            lbl_BufferingTime.Font = new Font(DefaultFont, 9);
            cbo_BufferingTime.Font = new Font(DefaultFont, 9);
            chk_UseCUDADecoder.Font = new Font(DefaultFont, 9);
            lbl_CUDAChCnt.Font = new Font(DefaultFont, 9);
            panel_RecFormat.Font = new Font(DefaultFont, 9);
            lbl_Loop.Font = new Font(DefaultFont, 9);
            btn_SoundListen.Font = new Font(DefaultFont, 9);
            cbo_SoundLoop.Font = new Font(DefaultFont, 9);
            txt_SoundPath.Font = new Font(DefaultFont, 9);
            btn_SoundPath.Font = new Font(DefaultFont, 9);
            lbl_Path.Font = new Font(DefaultFont, 9);
            lbl_EventInstantViewer.Font = new Font(DefaultFont, 9);
            lbl_EventSound.Font = new Font(DefaultFont, 9);
            lbl_InstantDiscardDuration.Font = new Font(DefaultFont, 9);
            lbl_MaximumViewer.Font = new Font(DefaultFont, 9);
            lbl_Arrangement.Font = new Font(DefaultFont, 9);
            rdo_TileV.Font = new Font(DefaultFont, 9);
            cbo_InstantDiscardDuration.Font = new Font(DefaultFont, 9);
            rdo_Cascade.Font = new Font(DefaultFont, 9);
            rdo_TileH.Font = new Font(DefaultFont, 9);
            nud_MaximumViewer.Font = new Font(DefaultFont, 9);
            chk_MediaCloseInSingle.Font = new Font(DefaultFont, 9);
            chk_DisplayIVRule.Font = new Font(DefaultFont, 9);
            chk_UseDocking.Font = new Font(DefaultFont, 9);
            pb_Deblocking.Font = new Font(DefaultFont, 9);
            lbl_DeblockingDescription.Font = new Font(DefaultFont, 9);
            lbl_Deblocking.Font = new Font(DefaultFont, 9);
            nud_Deblocking.Font = new Font(DefaultFont, 9);
            lbl_EventMapLink.Font = new Font(DefaultFont, 9);
            panel_EventTab_line3.Font = new Font(DefaultFont, 9);
            panel5.Font = new Font(DefaultFont, 9);
            rdo_ViewCameraNameOfDeviceOn.Font = new Font(DefaultFont, 9);
            rdo_ViewCameraNameOfDeviceOff.Font = new Font(DefaultFont, 9);
            chk_UseInstantViewer.Font = new Font(DefaultFont, 9);
            lbl_ViewCameraNameOfDevice.Font = new Font(DefaultFont, 9);
            pb_UseDeviceName.Font = new Font(DefaultFont, 9);
            panel_ViewerTab_line0.Font = new Font(DefaultFont, 9);
            pb_InstantViewer.Font = new Font(DefaultFont, 9);
            pb_Sound.Font = new Font(DefaultFont, 9);
            pb_MapLink.Font = new Font(DefaultFont, 9);
            pb_EventSingleMonitoring.Font = new Font(DefaultFont, 9);
            panel3.Font = new Font(DefaultFont, 9);
            chk_OSDIP.Font = new Font(DefaultFont, 9);
            chk_OSDIPS.Font = new Font(DefaultFont, 9);
            pb_OSD.Font = new Font(DefaultFont, 9);
            chk_OSDDateTime.Font = new Font(DefaultFont, 9);
            chk_OSDEvent.Font = new Font(DefaultFont, 9);
            chk_OSDCameraName.Font = new Font(DefaultFont, 9);
            chk_OSDIcon.Font = new Font(DefaultFont, 9);
            lbl_Display.Font = new Font(DefaultFont, 9);
            lbl_ImageQuality.Font = new Font(DefaultFont, 9);
            chk_KeepAspectRatio.Font = new Font(DefaultFont, 9);
            contextMenuStrip.Font = new Font(DefaultFont, 9);
            contextMenuStrip_Layerlist.Font = new Font(DefaultFont, 9);
            deleteObjectToolStripMenuItem.Font = new Font(DefaultFont, 9);
            deleteLayerToolStripMenuItem.Font = new Font(DefaultFont, 9);
            editObjectToolStripMenuItem.Font = new Font(DefaultFont, 9);
            coordinateObjectToolStripMenuItem.Font = new Font(DefaultFont, 9);
            chk_UseSECPW.Font = new Font(DefaultFont, 9);
            chk_DisplayIVResult.Font = new Font(DefaultFont, 9);
            chk_EventMapIconLinkOnOff.Font = new Font(DefaultFont, 9);
            chk_EventMapLinkOnOff.Font = new Font(DefaultFont, 9);
            lbl_MonitorLayoutInstantViewer.Font = new Font(DefaultFont, 9);
            cbo_MonitorIndexInstantViewer.Font = new Font(DefaultFont, 9);
            lbl_SeqPlayTime.Font = new Font(DefaultFont, 9);
            pb_SeqPlayTime.Font = new Font(DefaultFont, 9);
            panel_EventTab_line4.Font = new Font(DefaultFont, 9);
            lbl_SeqPlayPostTime.Font = new Font(DefaultFont, 9);
            lbl_SeqPlayPreTime.Font = new Font(DefaultFont, 9);
            lbl_RecordMinSpaceGB.Font = new Font(DefaultFont, 9);
            txt_RecordMinSpace.Font = new Font(DefaultFont, 9);
            lbl_RecordMinSpace.Font = new Font(DefaultFont, 9);
            cbo_MiniMapLocation.Font = new Font(DefaultFont, 9);
            nud_MiniMapSize.Font = new Font(DefaultFont, 9);
            chk_UseMiniMap.Font = new Font(DefaultFont, 9);
            m_nubEventSeqPostTime.Font = new Font(DefaultFont, 9);
            m_nubEventSeqPreTime.Font = new Font(DefaultFont, 9);
            m_pictrueBoxGoogleMonitor.Font = new Font(DefaultFont, 9);
            panel4.Font = new Font(DefaultFont, 9);
            lbl_SpotSequence.Font = new Font(DefaultFont, 9);
            chk_OSDMetaData.Font = new Font(DefaultFont, 9);
            chk_AutoSequence.Font = new Font(DefaultFont, 9);
            btn_ReconnectSystemController.Font = new Font(DefaultFont, 9);
            lbl_SystemControllerResult.Font = new Font(DefaultFont, 9);
            lbl_SystemControllerStatus.Font = new Font(DefaultFont, 9);
            cbo_SystemController.Font = new Font(DefaultFont, 9);
            panel_ViewerTab_line7.Font = new Font(DefaultFont, 9);
            lbl_SystemController.Font = new Font(DefaultFont, 9);
            pb_SystemController.Font = new Font(DefaultFont, 9);
            chk_UseDigitalSignature.Font = new Font(DefaultFont, 9);
            panel_ViewerTab_line8.Font = new Font(DefaultFont, 9);
            rdo_Unicast.Font = new Font(DefaultFont, 9);
            rdo_Multicast.Font = new Font(DefaultFont, 9);
            lbl_StreamingProtocol.Font = new Font(DefaultFont, 9);
            pb_StreamingProtocol.Font = new Font(DefaultFont, 9);
            rdo_AutoLock.Font = new Font(DefaultFont, 9);
            rdo_AutoLogout.Font = new Font(DefaultFont, 9);
            panel_StremingProtocol.Font = new Font(DefaultFont, 9);
            lbl_NewEventDiscardTime.Font = new Font(DefaultFont, 9);
            cbo_NewEventDiscardTime.Font = new Font(DefaultFont, 9);
        }

        private void btn_Tab_BtnClick(object sender, EventArgs e)
        {
            CustomTextButtonEx btn = (CustomTextButtonEx)sender;

            btn_ScreenTab.SetCheck(false);
            btn_EventTab.SetCheck(false);
            btn_ConsoleTab.SetCheck(false);

            switch (btn.Name)
            {
                case "btn_ScreenTab":
                    btn_ScreenTab.SetCheck(true);
                    btn_ApplyScreenSubTab2.Visible = true;
                    btn_ApplyEventSubTab2.Visible = false;
                    btn_ApplyConsoleSubTab1.Visible = false;
                    SetScreenSubTab2();
                    MainTab_VisibleFalse(3);
                    break;
                case "btn_EventTab":
                    btn_EventTab.SetCheck(true);
                    btn_ApplyEventSubTab2.Visible = true;
                    btn_ApplyScreenSubTab2.Visible = false;
                    btn_ApplyConsoleSubTab1.Visible = false;
                    SetEventTab();
                    MainTab_VisibleFalse(4);
                    break;
                case "btn_ConsoleTab":
                    btn_ConsoleTab.SetCheck(true);
                    btn_ApplyConsoleSubTab1.Visible = true;
                    btn_ApplyScreenSubTab2.Visible = false;
                    btn_ApplyEventSubTab2.Visible = false;
                    SetViewerTab();
                    MainTab_VisibleFalse(5);
                    break;
            }
        }
        private void MainTab_VisibleFalse(int mainTabIdx)
        {
            panel_ScreenSubTab2.Visible = mainTabIdx == 3;
            panel_EventSubTab2.Visible = mainTabIdx == 4;
            panel_ConsoleSubTab1.Visible = mainTabIdx == 5;
        }

        private void ShowViewer(MAN_TYPE nViewMan, Boolean bShow)
        {
            ShowViewer tr = new ShowViewer();

            tr.m_nManType   = nViewMan;
            tr.m_bShow      = bShow;

            RequestCall(tr, REQ_TYPE.SHOW_VIEWER);
        }
        private void btn_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
