/*
 * Loads system settings into the monitor/screen tab and the viewer tab of the setup form, keeps
 * those tabs' controls consistent while the user edits them, and writes the values back.
 * SetScreenSubTab2 and SetViewerTab fill the controls from m_DataCenter.SysInfo. The MouseDown and
 * CheckedChanged handlers limit which choices are enabled. btn_ConfirmMonitor_Click and
 * btn_Apply_Click copy the controls back into the settings and send them with RequestCall(...,
 * SETVALUE_CONFIG_DATA, SYSTEM). SetViewerTab stores the settings in the sysinfo field, which
 * btn_Apply_Click and ApplySystemControllerSettings read later, so the viewer tab must be loaded
 * before Apply is used.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;


using CommonCustomControlLib;
using CommonLib.Channels;
using CommonLib.Control;
using CommonMessageForms;
using CommonLib;

namespace DllSetupViewMan
{
    public partial class SetupViewMan : CustomForm
    {

        //CMS Web용, 20120129
        #region SetScreenSubTab2()
        private void SetScreenSubTab2()
        {
            // Each of the four m_Monitor entries maps to one numbered set of controls (index 0 to
            // the *1 controls, up to index 3 to the *4 controls), and the same mapping is used
            // when saving.
            SystemInfo sysinfo = m_DataCenter.SysInfo;            

            // Monitor Set
            cbo_MonitorIndex1.SelectedIndex = sysinfo.m_Monitor[0].m_nMonitorIndex - 1;
            cbo_MonitorIndex2.SelectedIndex = sysinfo.m_Monitor[1].m_nMonitorIndex - 1;
            cbo_MonitorIndex3.SelectedIndex = sysinfo.m_Monitor[2].m_nMonitorIndex - 1;
            cbo_MonitorIndex4.SelectedIndex = sysinfo.m_Monitor[3].m_nMonitorIndex - 1;

            // maxTileNum is the total tile budget that cbo_MaxTile_MouseDown shares among the four
            // monitors.
            maxTileNum = DEF_VALUE.MAX_TOTAL_TILE_NUM;
            // The combo index is the side length of the tile grid, and the stored value is its
            // square: 16 tiles gives Sqrt = 4, so item 4 (a 4x4 grid) is selected. A non-square
            // count such as 10 gives 3.16, which Convert.ToInt32 rounds to 3.
            cbo_MaxTile1.SelectedIndex = Convert.ToInt32(Math.Sqrt(sysinfo.m_Monitor[0].m_nMaxTile));
            cbo_MaxTile2.SelectedIndex = Convert.ToInt32(Math.Sqrt(sysinfo.m_Monitor[1].m_nMaxTile));
            cbo_MaxTile3.SelectedIndex = Convert.ToInt32(Math.Sqrt(sysinfo.m_Monitor[2].m_nMaxTile));
            cbo_MaxTile4.SelectedIndex = Convert.ToInt32(Math.Sqrt(sysinfo.m_Monitor[3].m_nMaxTile));
            // Sequence Check box
            chk_SequenceSetup1.Checked = sysinfo.m_Monitor[0].m_bEnable;
            chk_SequenceSetup2.Checked = sysinfo.m_Monitor[1].m_bEnable;
            btn_SequenceSetup1.Enabled = sysinfo.m_Monitor[0].m_bEnable;
            btn_SequenceSetup2.Enabled = sysinfo.m_Monitor[1].m_bEnable;
            chk_SequenceSetup3.Checked = sysinfo.m_Monitor[2].m_bEnable;
            chk_SequenceSetup4.Checked = sysinfo.m_Monitor[3].m_bEnable;
            btn_SequenceSetup3.Enabled = sysinfo.m_Monitor[2].m_bEnable;
            btn_SequenceSetup4.Enabled = sysinfo.m_Monitor[3].m_bEnable;

            chk_AutoSequence.Checked = sysinfo.m_bAtuoSequence;
            chk_UseDocking.Checked = sysinfo.m_bUseDocking;
            nud_UseIFrame.SetValue(sysinfo.m_nFullDecChannel);
            nud_Deblocking.SetValue(sysinfo.m_nDeblockingChannel);
            nud_Resolution.SetValue(sysinfo.m_nUseLowVideoUID);
            cbo_BufferingTime.SelectedIndex = sysinfo.m_nBufferingSec;

            // The CUDA option is offered when DEC_GetCreatableCUDACount returns a positive value
            // or reports a positive channel count through its ref argument.
            int iAvailableCUDADecChCnt = 0;
            bool bUseCUDADecoder = false;
            if (DEC_GetCreatableCUDACount(0, ref iAvailableCUDADecChCnt) > 0 || iAvailableCUDADecChCnt > 0)
            {
                bUseCUDADecoder = true;
            }
            // The stored choice is shown even when CUDA is not available, but the checkbox is then
            // disabled. The label and channel count are set after Checked so they end up enabled
            // only when CUDA is both available and selected.
            chk_UseCUDADecoder.Checked = sysinfo.m_bUseCUDADecoder;
            nud_CUDAChCnt.SetValue(sysinfo.m_nCUDADecChannelCnt);
            chk_UseCUDADecoder.Enabled = bUseCUDADecoder;
            lbl_CUDAChCnt.Enabled = bUseCUDADecoder && chk_UseCUDADecoder.Checked;
            nud_CUDAChCnt.Enabled = bUseCUDADecoder && chk_UseCUDADecoder.Checked;

            // Display OSD Sequence Check box
            chk_OSDDateTime.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.DATE_TIME) == DISPLAY_OSD_TYPE.DATE_TIME;
            chk_OSDIcon.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.ICON) == DISPLAY_OSD_TYPE.ICON;
            chk_OSDCameraName.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.CAMERA_NAME) == DISPLAY_OSD_TYPE.CAMERA_NAME;
            chk_OSDEvent.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.EVENT) == DISPLAY_OSD_TYPE.EVENT;
            chk_OSDIP.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.IP) == DISPLAY_OSD_TYPE.IP;
            chk_OSDMetaData.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.MetaData_DETECT) == DISPLAY_OSD_TYPE.MetaData_DETECT;
            //CMS_IPSEC~
            chk_OSDIPS.Checked = (sysinfo.m_nDisplayOSD & DISPLAY_OSD_TYPE.IPS) == DISPLAY_OSD_TYPE.IPS;
            chk_DisplayIVRule.Checked = sysinfo.m_bDisplayIVRule;
            chk_DisplayIVResult.Checked = sysinfo.m_bDisplayIVResult;
            chk_MediaCloseInSingle.Checked = sysinfo.m_bMediaCloseInSingle;

            chk_KeepAspectRatio.Checked = sysinfo.m_bKeepAspectRatio;

            //MiniMap~
            chk_UseMiniMap.Checked = sysinfo.m_bEnableMiniMapMode;
            // A stored ratio outside 0.3–1.0 is replaced with 0.5 in sysinfo before it is shown,
            // so the numeric control always gets a value in that range.
            if (sysinfo.m_fMiniMapSizeRatio < 0.3 || sysinfo.m_fMiniMapSizeRatio > 1.0)
            {
                sysinfo.m_fMiniMapSizeRatio = 0.5f;
            }
            nud_MiniMapSize.SetValue(Convert.ToDecimal(sysinfo.m_fMiniMapSizeRatio));
            cbo_MiniMapLocation.SelectedIndex = (int)sysinfo.m_nMiniMapPos;
        }

        #endregion

        //CMS Web용, 20120129
        #region cbo_MonitorIndex_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        private void cbo_MonitorIndex_MouseDown(object sender, MouseEventArgs e)
        {
            CustomComboBoxEx lstSender = (CustomComboBoxEx)sender;
            // Disables the list items for monitor numbers that are not present. With 2 screens,
            // items 2 and 3 (monitors 3 and 4) are disabled. With 4 or more screens the loop does
            // not run.
            for (int i = Screen.AllScreens.Length; i < 4; i++)
            {
                lstSender.lblItemList[i].Enabled = false;
            }
        }
        #endregion       

        //CMS Web용, 20120129
        #region private void cbo_MaxTile_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        private void cbo_MaxTile_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Shared MouseDown handler for the four tile combos. Before the list opens, it
                // enables only the grid sizes that still fit in maxTileNum after the tiles used by
                // the other three monitors.
                CustomComboBoxEx lstSender = (CustomComboBoxEx)sender;

                // The tiles used by the other monitors are the squares of their combo indexes,
                // matching how btn_ConfirmMonitor_Click saves m_nMaxTile.
                int nSelectedIndexNumSum = 0;
                if (lstSender != cbo_MaxTile1)
                {
                    nSelectedIndexNumSum += (cbo_MaxTile1.SelectedIndex * cbo_MaxTile1.SelectedIndex);
                }
                if (lstSender != cbo_MaxTile2)
                {
                    nSelectedIndexNumSum += (cbo_MaxTile2.SelectedIndex * cbo_MaxTile2.SelectedIndex);
                }
                if (lstSender != cbo_MaxTile3)
                {
                    nSelectedIndexNumSum += (cbo_MaxTile3.SelectedIndex * cbo_MaxTile3.SelectedIndex);
                }
                if (lstSender != cbo_MaxTile4)
                {
                    nSelectedIndexNumSum += (cbo_MaxTile4.SelectedIndex * cbo_MaxTile4.SelectedIndex);
                }
                // The largest side that still fits is the floor of the square root of the
                // remaining tiles. If maxTileNum were 64 and the other combos were at 4, 2 and 0,
                // then 64 − (16+4+0) = 44, √44 ≈ 6.63, and nMax = 6. If the sum is larger than the
                // budget, Sqrt returns NaN, Convert.ToInt32 throws OverflowException, and the
                // catch below leaves the items as they were.
                int nMax = Convert.ToInt32(Math.Floor(Math.Sqrt(maxTileNum - nSelectedIndexNumSum)));

                // Items 1–8 are the grid sides 1x1 through 8x8. Item 0 (no tiles) is handled
                // separately below.
                for (int i = 1; i < 9; i++)
                {
                    if (i <= nMax)
                    {
                        lstSender.lblItemList[i].Enabled = true;
                    }
                    else
                    {
                        lstSender.lblItemList[i].Enabled = false;
                    }
                }

                // Item 0 rules keep the monitors in use contiguous from the first one. Monitor 1
                // can never be set to 0.
                if (lstSender == cbo_MaxTile1)
                {
                    lstSender.lblItemList[0].Enabled = false;
                }
                else if (lstSender == cbo_MaxTile2)
                {
                    // Monitor 2 can be set to 0 only while monitor 3 is already 0.
                    lstSender.lblItemList[0].Enabled = (cbo_MaxTile3.SelectedIndex == 0) ? true : false;
                }
                else if (lstSender == cbo_MaxTile3)
                {
                    // Monitor 3 can be set to 0 only when monitor 2 is in use and monitor 4 is 0.
                    // When monitor 2 is 0, every item of this combo is disabled, so no choice can
                    // be made.
                    bool bCheckFlag = (cbo_MaxTile2.SelectedIndex == 0) ? true : false;
                    lstSender.lblItemList[0].Enabled = (!bCheckFlag && cbo_MaxTile4.SelectedIndex == 0) ? true : false;
                    if (bCheckFlag)
                    {
                        for (int i = 1; i < 9; i++)
                        {
                            lstSender.lblItemList[i].Enabled = false;
                        }
                    }
                }
                else if (lstSender == cbo_MaxTile4)
                {
                    // When monitor 3 is 0, every item for monitor 4 is disabled. Otherwise item 0
                    // is allowed, together with the sizes that fit.
                    bool bCheckFlag = (cbo_MaxTile3.SelectedIndex == 0) ? true : false;
                    lstSender.lblItemList[0].Enabled = !bCheckFlag;
                    if (bCheckFlag)
                    {
                        for (int i = 1; i < 9; i++)
                        {
                            lstSender.lblItemList[i].Enabled = false;
                        }
                    }
                }
            }
            catch (OverflowException ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }
        #endregion        

        //CMS Web용, 20120129
        #region private void chk_SequenceSetup1_CheckedChanged(object sender, System.EventArgs e)
        private void chk_SequenceSetup1_CheckedChanged(object sender, EventArgs e)
        {
            // Shared by the four sequence checkboxes. It matches the sender by Name and enables
            // the sequence setup button with the same number, the same pairing that
            // SetScreenSubTab2 applies on load.
            CustomCheckBoxEx lstSender = (CustomCheckBoxEx)sender;

            if (lstSender.Name == chk_SequenceSetup1.Name)
            {
                btn_SequenceSetup1.Enabled = lstSender.Checked;
            }
            else if (lstSender.Name == chk_SequenceSetup2.Name)
            {
                btn_SequenceSetup2.Enabled = lstSender.Checked;
            }
            else if (lstSender.Name == chk_SequenceSetup3.Name)
            {
                btn_SequenceSetup3.Enabled = lstSender.Checked;
            }
            else if (lstSender.Name == chk_SequenceSetup4.Name)
            {
                btn_SequenceSetup4.Enabled = lstSender.Checked;
            }
        }
        #endregion

        //CMS Web용, 20120129
        #region private void btn_SequenceSetup_Click(object sender, System.EventArgs e)
        private void btn_SequenceSetup_Click(object sender, EventArgs e)
        {
            Button lstSender = (Button)sender;

            if (lstSender.Name == btn_SequenceSetup1.Name)
            {
                // The dialog gets the monitor number (0..3) and the tile side from the matching
                // combo. The form is disposed and its field cleared after the modal dialog closes.
                m_SequenceSetup = new SequenceSetupForm(this, 0, cbo_MaxTile1.SelectedIndex);
                m_SequenceSetup.ShowDialog(this);
                m_SequenceSetup.Dispose();
                m_SequenceSetup = null;
            }
            else if (lstSender.Name == btn_SequenceSetup2.Name)
            {
                m_SequenceSetup = new SequenceSetupForm(this, 1, cbo_MaxTile2.SelectedIndex);
                m_SequenceSetup.ShowDialog(this);
                m_SequenceSetup.Dispose();
                m_SequenceSetup = null;
            }
            else if (lstSender.Name == btn_SequenceSetup3.Name)
            {
                m_SequenceSetup = new SequenceSetupForm(this, 2, cbo_MaxTile3.SelectedIndex);
                m_SequenceSetup.ShowDialog(this);
                m_SequenceSetup.Dispose();
                m_SequenceSetup = null;
            }
            else if (lstSender.Name == btn_SequenceSetup4.Name)
            {
                m_SequenceSetup = new SequenceSetupForm(this, 3, cbo_MaxTile4.SelectedIndex);
                m_SequenceSetup.ShowDialog(this);
                m_SequenceSetup.Dispose();
                m_SequenceSetup = null;
            }
        }
        #endregion

        //CMS Web용, 20120129
        #region private void chk_UseCUDADecoder_CheckedChanged(object sender, EventArgs e)
        private void chk_UseCUDADecoder_CheckedChanged(object sender, EventArgs e)
        {            
            // This handler does not recheck CUDA availability, because SetScreenSubTab2 disables
            // the checkbox when CUDA is unavailable and the user cannot toggle it then.
            lbl_CUDAChCnt.Enabled = chk_UseCUDADecoder.Checked;
            nud_CUDAChCnt.Enabled = chk_UseCUDADecoder.Checked;
        }
        #endregion

        //CMS Web용, 20120129
        #region private void btn_ConfirmMonitor_Click(object sender, System.EventArgs e)
        private void btn_ConfirmMonitor_Click(object sender, EventArgs e)
        {
            // bRestartCheck compares the stored values with the controls before they are
            // overwritten below. Only monitor assignment, tile counts, docking and the CUDA
            // settings cause a restart; the other settings are saved without one.
            SystemInfo sysinfo = m_DataCenter.SysInfo;            

            //일단 비교 해서 재시작이 필요한 지 판단해야함
            bool bRestartCheck =
                  sysinfo.m_Monitor[0].m_nMonitorIndex != cbo_MonitorIndex1.SelectedIndex + 1
                || sysinfo.m_Monitor[1].m_nMonitorIndex != cbo_MonitorIndex2.SelectedIndex + 1
                || sysinfo.m_Monitor[2].m_nMonitorIndex != cbo_MonitorIndex3.SelectedIndex + 1
                || sysinfo.m_Monitor[3].m_nMonitorIndex != cbo_MonitorIndex4.SelectedIndex + 1

                || sysinfo.m_Monitor[0].m_nMaxTile != cbo_MaxTile1.SelectedIndex * cbo_MaxTile1.SelectedIndex
                || sysinfo.m_Monitor[1].m_nMaxTile != cbo_MaxTile2.SelectedIndex * cbo_MaxTile2.SelectedIndex
                || sysinfo.m_Monitor[2].m_nMaxTile != cbo_MaxTile3.SelectedIndex * cbo_MaxTile3.SelectedIndex
                || sysinfo.m_Monitor[3].m_nMaxTile != cbo_MaxTile4.SelectedIndex * cbo_MaxTile4.SelectedIndex

                || sysinfo.m_bUseDocking != chk_UseDocking.Checked
                || sysinfo.m_bUseCUDADecoder != chk_UseCUDADecoder.Checked
                || sysinfo.m_nCUDADecChannelCnt != Convert.ToInt32(nud_CUDAChCnt.GetValue())
                ;

            // 변경된 정보 적용 보류 상태
            sysinfo.m_Monitor[0].m_nMonitorIndex = cbo_MonitorIndex1.SelectedIndex + 1;
            sysinfo.m_Monitor[1].m_nMonitorIndex = cbo_MonitorIndex2.SelectedIndex + 1;
            sysinfo.m_Monitor[2].m_nMonitorIndex = cbo_MonitorIndex3.SelectedIndex + 1;
            sysinfo.m_Monitor[3].m_nMonitorIndex = cbo_MonitorIndex4.SelectedIndex + 1;

            // The tile count saved is the square of the combo index, so item 3 stores 9 tiles.
            // This is the reverse of the square root used when loading.
            sysinfo.m_Monitor[0].m_nMaxTile = cbo_MaxTile1.SelectedIndex * cbo_MaxTile1.SelectedIndex;
            sysinfo.m_Monitor[1].m_nMaxTile = cbo_MaxTile2.SelectedIndex * cbo_MaxTile2.SelectedIndex;
            sysinfo.m_Monitor[2].m_nMaxTile = cbo_MaxTile3.SelectedIndex * cbo_MaxTile3.SelectedIndex;
            sysinfo.m_Monitor[3].m_nMaxTile = cbo_MaxTile4.SelectedIndex * cbo_MaxTile4.SelectedIndex;

            sysinfo.m_Monitor[0].m_bEnable = chk_SequenceSetup1.Checked;
            sysinfo.m_Monitor[1].m_bEnable = chk_SequenceSetup2.Checked;
            sysinfo.m_Monitor[2].m_bEnable = chk_SequenceSetup3.Checked;
            sysinfo.m_Monitor[3].m_bEnable = chk_SequenceSetup4.Checked;

            sysinfo.m_bAtuoSequence = chk_AutoSequence.Checked;
            sysinfo.m_bUseDocking = chk_UseDocking.Checked;
            sysinfo.m_nFullDecChannel = Convert.ToInt32(nud_UseIFrame.GetValue());
            sysinfo.m_nDeblockingChannel = Convert.ToInt32(nud_Deblocking.GetValue());
            sysinfo.m_nUseLowVideoUID = Convert.ToInt32(nud_Resolution.GetValue());
            sysinfo.m_nBufferingSec = cbo_BufferingTime.SelectedIndex;

            sysinfo.m_bUseCUDADecoder = chk_UseCUDADecoder.Checked;
            sysinfo.m_nCUDADecChannelCnt = Convert.ToInt32(nud_CUDAChCnt.GetValue());

            // The mask is cleared first so that a checkbox the user unticked also clears its bit.
            sysinfo.m_nDisplayOSD = 0;
            if (chk_OSDDateTime.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.DATE_TIME;
            }
            if (chk_OSDIcon.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.ICON;
            }
            if (chk_OSDCameraName.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.CAMERA_NAME;
            }
            if (chk_OSDEvent.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.EVENT;
            }
            if (chk_OSDIP.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.IP;
            }
            if (chk_OSDMetaData.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.MetaData_DETECT;
            }
            //CMS_IPSEC~
            if (chk_OSDIPS.Checked)
            {
                sysinfo.m_nDisplayOSD |= DISPLAY_OSD_TYPE.IPS;
            }

            sysinfo.m_bDisplayIVRule = chk_DisplayIVRule.Checked;
            sysinfo.m_bDisplayIVResult = chk_DisplayIVResult.Checked;
            sysinfo.m_bMediaCloseInSingle = chk_MediaCloseInSingle.Checked;
            sysinfo.m_bKeepAspectRatio = chk_KeepAspectRatio.Checked;

            sysinfo.m_bEnableMiniMapMode = chk_UseMiniMap.Checked;
            sysinfo.m_fMiniMapSizeRatio = (float)nud_MiniMapSize.GetValue();
            sysinfo.m_nMiniMapPos = (MINIMAP_POSITION)cbo_MiniMapLocation.SelectedIndex;

            // The settings are sent first, then the warning is shown and the restart is requested,
            // so the changes are saved before the application restarts.
            RequestCall(sysinfo, REQ_TYPE.SETVALUE_CONFIG_DATA, SUB_REQ_TYPE.SYSTEM);

            if (bRestartCheck)
            {
                ShowOneBtnForm("IDS_CMS_WARNING",
                               MSG_IMAGE_TYPE.CRITICAL,
                               "IDS_CMS_MSG_RESTART");

                RequestCall(REQ_TYPE.RESTART_APPLICATION, SUB_REQ_TYPE.NONE);
            }
        }
        #endregion
        #region Viewer

        private void SetViewerTab()
        {
            // The selection handler is detached while the combo is set from stored settings, so
            // that loading does not run it. It is attached again at the end of this method.
            cbo_SystemController.SelectionChanged -= new EventHandler(cbo_SystemController_SelectionChanged);
            // The settings are stored in the sysinfo field rather than a local variable;
            // btn_Apply_Click and ApplySystemControllerSettings later write to and read from this
            // same field.
            sysinfo = m_DataCenter.SysInfo;
            // The date and time format enums start at 1 and the combos at 0, so the value minus 1
            // is the item to select. btn_Apply_Click adds the 1 back.
            cbo_DateFormat.SelectedIndex =
                Convert.ToInt32(sysinfo.m_nDateFormat) - 1;
            cbo_TimeFormat.SelectedIndex =
                Convert.ToInt32(sysinfo.m_nTimeFormat) - 1;
            txt_CapturePath.Text = sysinfo.m_strCapturePath;
            chk_ShowCapturePath.Checked = Convert.ToBoolean(sysinfo.m_bShowCapturePath);

            txt_RecordPath.Text = sysinfo.m_strRecordPath;
            chk_ShowRecordPath.Checked = Convert.ToBoolean(sysinfo.m_bShowRecordPath);

            nud_RecordDuration.SetValue(sysinfo.m_nRecordDuration);

            // Only AVI and SEC have radio buttons. For any other stored type, neither radio is set
            // here, and btn_Apply_Click saves AX4 when neither is checked.
            if (sysinfo.m_nRecFileType == RECORD_FILE_TYPE.AVI)
                rdo_RecordAVI.Checked = true;
            else if (sysinfo.m_nRecFileType == RECORD_FILE_TYPE.SEC)
                rdo_RecordSEC.Checked = true;

            // The SEC password and digital-signature options are available only for SEC files;
            // rdo_RecordSEC_CheckedChanged keeps them in sync afterwards.
            chk_UseSECPW.Checked = sysinfo.m_bSecBackupPassword;
            chk_UseSECPW.Enabled = rdo_RecordSEC.Checked;

            chk_UseDigitalSignature.Checked = sysinfo.m_bUseDigitSignature;
            chk_UseDigitalSignature.Enabled = rdo_RecordSEC.Checked;
            chk_FullScreen.Checked = Convert.ToBoolean(sysinfo.m_bFullScreen);
            chk_LastSetting.Checked = Convert.ToBoolean(sysinfo.m_bKeepLastEnvironment);

            // The language item comes from the Language singleton and not from sysinfo.
            // btn_Apply_Click compares the combo with sysinfo.m_nLanguage.
            cbo_Language.SelectedIndex =
                Convert.ToInt32(Language.GetInstance().nLanguageType) - 1;
            // Auto-lock minutes map to items as 0→0, 5→1, 10→2 and 15→3. Any other stored value
            // leaves the combo selection unchanged.
            if (sysinfo.m_nAutoLock == 0)
            {
                cbo_AutoLockLogout.SelectedIndex = 0;
            }
            else if (sysinfo.m_nAutoLock == 5)
            {
                cbo_AutoLockLogout.SelectedIndex = 1;
            }

            if (sysinfo.m_nAutoLock == 10)
            {
                cbo_AutoLockLogout.SelectedIndex = 2;
            }
            if (sysinfo.m_nAutoLock == 15)
            {
                cbo_AutoLockLogout.SelectedIndex = 3;
            }

            if (sysinfo.m_nAutoLockType == 0)
                rdo_AutoLock.Checked = true;
            else if (sysinfo.m_nAutoLockType == 1)
                rdo_AutoLogout.Checked = true;

            rdo_ViewCameraNameOfDeviceOn.Checked = Convert.ToBoolean(sysinfo.m_bViewCamName2);
            rdo_ViewCameraNameOfDeviceOff.Checked = !Convert.ToBoolean(sysinfo.m_bViewCamName2);

            rdo_Multicast.Checked = sysinfo.m_bMulticast;
            rdo_Unicast.Checked = !sysinfo.m_bMulticast;

            // Item 0 means no controller. Items 1–3 are MPTROL, PELCOD and PELCOP. An enabled
            // controller with any other model leaves the selection unchanged.
            if (!sysinfo.m_bControllerEnable)
            {
                cbo_SystemController.SelectedIndex = 0;
            }
            else
            {
                if (sysinfo.m_nControllerModel == CONTROLLER_MODEL.MPTROL)
                {
                    cbo_SystemController.SelectedIndex = 1;
                }
                else if (sysinfo.m_nControllerModel == CONTROLLER_MODEL.PELCOD)
                {
                    cbo_SystemController.SelectedIndex = 2;
                }
                else if (sysinfo.m_nControllerModel == CONTROLLER_MODEL.PELCOP)
                {
                    cbo_SystemController.SelectedIndex = 3;
                }
            }
            // Sends a serial-port status request; SetSystemControllerStatus shows the reply when
            // it is given a RequestObj holding a ControllerCtrl.
            GetSystemControllerStatus();
            SetSystemControllerEnabled();
            cbo_SystemController.SelectionChanged += new EventHandler(cbo_SystemController_SelectionChanged);
        }

        //CMS Web용, 20120129
        #region private void btn_CommonPath_Click(object sender, System.EventArgs e)
        private void btn_CommonPath_Click(object sender, EventArgs e)
        {
            // Shared by the capture-path and record-path buttons. The sender's Name decides which
            // text box gets the chosen folder.
            Button BtnSender = (Button)sender;

            FolderBrowserDialog fbd = new FolderBrowserDialog();
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                // A folder that fails CheckAvailabeDisk is not used, and the user gets a warning
                // instead. Choosing Cancel does nothing.
                if (CheckAvailabeDisk(fbd.SelectedPath))
                {
                    switch (BtnSender.Name)
                    {
                        case "btn_CapturePath":
                            {
                                // When the chosen capture path contains "SET_INI_VALUE",
                                // SetIniValueForm opens as a modal dialog instead, and
                                // txt_CapturePath keeps its value.
                                if (fbd.SelectedPath.Contains("SET_INI_VALUE"))
                                {

                                    SetIniValueForm setinivalueform = new SetIniValueForm();
                                    setinivalueform.ShowDialog(this);
                                    setinivalueform.Dispose();
                                    
                                }
                                else
                                {
                                    txt_CapturePath.Text = fbd.SelectedPath;
                                }    
                                
                            }            
                            break;
                        case "btn_RecordPath":
                            txt_RecordPath.Text = fbd.SelectedPath;
                            break;
                    }
                }
                else
                {
                    ShowOneBtnForm("IDS_CMS_WARNING",
                                   CommonMessageForms.MSG_IMAGE_TYPE.CRITICAL,
                                   "IDS_CMS_BACKUP_FILE_PATH_WRONG");
                }
            }
            // The folder dialog is disposed whatever the outcome, including after a cancel.
            fbd.Dispose();
        }
        #endregion

        private void rdo_RecordSEC_CheckedChanged(object sender, EventArgs e)
        {
            // Used for the SEC radio. When it becomes unchecked, both SEC-only options are
            // disabled; their checked state stays and is still saved by btn_Apply_Click.
            CustomRadioButton csr_sender = (CustomRadioButton)sender;
            chk_UseSECPW.Enabled = csr_sender.Checked;
            chk_UseDigitalSignature.Enabled = csr_sender.Checked;
        }

        //CMS Web용, 20120129
        #region private void btn_Apply_Click(object sender, System.EventArgs e)
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            // Writes to the sysinfo field set by SetViewerTab. The combo indexes become 1-based
            // enum values, so item 0 becomes value 1.
            sysinfo.m_nDateFormat = (DATE_FORMAT_TYPE)(cbo_DateFormat.SelectedIndex + 1);
            sysinfo.m_nTimeFormat = (TIME_FORMAT_TYPE)(cbo_TimeFormat.SelectedIndex + 1);
            sysinfo.m_strCapturePath = txt_CapturePath.Text;
            sysinfo.m_bShowCapturePath = chk_ShowCapturePath.Checked;
            sysinfo.m_strRecordPath = txt_RecordPath.Text;
            sysinfo.m_bShowRecordPath = chk_ShowRecordPath.Checked;
            sysinfo.m_nRecordDuration = Convert.ToInt32(nud_RecordDuration.GetValue());

            // When neither radio is checked, the file type falls through to AX4.
            if (rdo_RecordAVI.Checked)
                sysinfo.m_nRecFileType = RECORD_FILE_TYPE.AVI;
            else if (rdo_RecordSEC.Checked)
                sysinfo.m_nRecFileType = RECORD_FILE_TYPE.SEC;
            else
                sysinfo.m_nRecFileType = RECORD_FILE_TYPE.AX4;

            sysinfo.m_bSecBackupPassword = chk_UseSECPW.Checked;
            sysinfo.m_bUseDigitSignature = chk_UseDigitalSignature.Checked;

            sysinfo.m_bFullScreen = chk_FullScreen.Checked;
            sysinfo.m_bKeepLastEnvironment = chk_LastSetting.Checked;

            // The stored language is compared before it is overwritten. m_isSetLanguage is only
            // ever set to true here and is never cleared in this method.
            if (((int)sysinfo.m_nLanguage) != cbo_Language.SelectedIndex + 1)
            {
                m_isSetLanguage = true;
            }

            sysinfo.m_nLanguage =
                (LANGUAGE_TYPE)(cbo_Language.SelectedIndex + 1);

            // The reverse of the mapping in SetViewerTab: items 0–3 become 0, 5, 10 and 15
            // minutes. Any other index leaves m_nAutoLock unchanged.
            if (cbo_AutoLockLogout.SelectedIndex == 0)
            {
                sysinfo.m_nAutoLock = 0;
            }
            else if (cbo_AutoLockLogout.SelectedIndex == 1)
            {
                sysinfo.m_nAutoLock = 5;
            }

            if (cbo_AutoLockLogout.SelectedIndex == 2)
            {
                sysinfo.m_nAutoLock = 10;
            }
            if (cbo_AutoLockLogout.SelectedIndex == 3)
            {
                sysinfo.m_nAutoLock = 15;
            }

            if (rdo_AutoLock.Checked)
                sysinfo.m_nAutoLockType = 0;
            else if (rdo_AutoLogout.Checked)
                sysinfo.m_nAutoLockType = 1;

            sysinfo.m_bViewCamName2 = rdo_ViewCameraNameOfDeviceOn.Checked;
            sysinfo.m_bMulticast = rdo_Multicast.Checked;

            // Item 0 disables the controller and stores UNKNOWN as its model. Items 1–3 enable it
            // with the matching model.
            if (cbo_SystemController.SelectedIndex == 0)
            {
                sysinfo.m_bControllerEnable = false;
                sysinfo.m_nControllerModel = CONTROLLER_MODEL.UNKNOWN;
            }
            else
            {
                sysinfo.m_bControllerEnable = true;
                if (cbo_SystemController.SelectedIndex == 1)
                {
                    sysinfo.m_nControllerModel = CONTROLLER_MODEL.MPTROL;
                }
                else if (cbo_SystemController.SelectedIndex == 2)
                {
                    sysinfo.m_nControllerModel = CONTROLLER_MODEL.PELCOD;
                }
                else if (cbo_SystemController.SelectedIndex == 3)
                {
                    sysinfo.m_nControllerModel = CONTROLLER_MODEL.PELCOP;
                }
            }

            // The settings are saved before the controller is reconfigured, so
            // ApplySystemControllerSettings reads the values just written to sysinfo.
            RequestCall(sysinfo, REQ_TYPE.SETVALUE_CONFIG_DATA, SUB_REQ_TYPE.SYSTEM);

            ApplySystemControllerSettings();
        }
        #endregion

        private void ApplySystemControllerSettings()
        {
            // Builds a CREATE_SERIALPORT command from the stored enable flag and model, sends it
            // as a controller message, and then updates which controller controls are enabled.
            ControllerCtrl controller = new ControllerCtrl();
            controller.m_bEnable = sysinfo.m_bControllerEnable;
            controller.m_nModel = sysinfo.m_nControllerModel;
            controller.m_nCommand = CONTROLLER_COMMAND.CREATE_SERIALPORT;
            
            RequestCall(controller, REQ_TYPE.SEND_RECEIVE_CAMERA_CONTROLLER_MESSAGE);

            SetSystemControllerEnabled();
        }

        private void GetSystemControllerStatus()
        {
            // This status request sets only the command. The enable flag and model are left at the
            // values the new ControllerCtrl starts with.
            ControllerCtrl controller = new ControllerCtrl();
            controller.m_nCommand = CONTROLLER_COMMAND.GET_SERIALPORT_STATUS;
            RequestCall(controller, REQ_TYPE.SEND_RECEIVE_CAMERA_CONTROLLER_MESSAGE);
        }

        private void SetSystemControllerStatus(RequestObj ResObj)
        {
            // The reply is used only if its first data item is exactly a ControllerCtrl. An empty
            // list or a different type leaves the result label unchanged; otherwise the label
            // shows the localized connected or disconnected text.
            if (ResObj.m_lstData.Count > 0 && ResObj.m_lstData[0].GetType() == typeof(ControllerCtrl))
            {
                ControllerCtrl status = (ControllerCtrl)ResObj.m_lstData[0];

                if (status.m_bConnect)
                    lbl_SystemControllerResult.Text = Language.GetInstance().GetText("IDS_CMS_CONNECTED");
                else
                    lbl_SystemControllerResult.Text = Language.GetInstance().GetText("IDS_CMS_DISCONNECTED");
            }
        }
        #endregion
    }
}
