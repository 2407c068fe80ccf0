/*
 * Localizes the setup form's captions, lays its controls out again from their current sizes, and
 * sends requests to the base form. Set_Language reads each caption from the Language singleton by
 * key, and combo boxes localize themselves. SetLocation reads each label's Location and Size at
 * call time and places the control beside it, so it sees any size change that new text has caused
 * only if it runs after Set_Language. The RequestCall overloads build a RequestObj, hand it by
 * reference to base.Request, and the first two return it; CheckAvailabeDisk matches a path against
 * the machine's drives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonCustomControlLib;
using CommonLib;
using CommonLib.Channels;
using CommonLib.Control;
using CommonMessageForms;


namespace DllSetupViewMan
{
	public partial class SetupViewMan : CustomForm
	{
		/// <summary>
		/// Every caption comes from one Language instance looked up by key; some captions get a
		/// fixed suffix appended after lookup, such as a numeric range, a monitor number or a unit
		/// in parentheses. The combo boxes are not given text here but are told to run their own
		/// Set_Language.
		/// </summary>
		public void Set_Language()
		{
			Language instance = Language.GetInstance();
			this.btn_ScreenTab.Text = instance.GetText("IDS_CMS_SCREEN");
			this.btn_EventTab.Text = instance.GetText("IDS_CMS_EVENT");
			this.btn_ConsoleTab.Text = instance.GetText("IDS_CMS_ENVIRONMENT");
			this.btn_Close.Text = instance.GetText("IDS_CMS_CLOSE");
			this.btn_ApplyConsoleSubTab1.Text = instance.GetText("IDS_CMS_APPLY");
			this.lbl_Monitor.Text = instance.GetText("IDS_CMS_MONITOR");
			this.lbl_MonitorLayout.Text = instance.GetText("IDS_CMS_EXE_LOCATION");
			this.lbl_ScreenDivision.Text = instance.GetText("IDS_CMS_SCREEN_DIVISION");
			this.lbl_Sequence.Text = instance.GetText("IDS_CMS_SEQUENCE");
			this.lbl_LiveViewer1.Text = instance.GetText("IDS_CMS_LIVEVIEWER");
			// The three extra viewer labels share one key and differ only by the appended digit,
			// giving the key's text followed by 1, 2 and 3, while lbl_LiveViewer1 uses a different
			// key.
			this.lbl_LiveViewer2.Text = instance.GetText("IDS_CMS_MULTIMONITOR") + "1";
			this.lbl_LiveViewer3.Text = instance.GetText("IDS_CMS_MULTIMONITOR") + "2";
			this.lbl_LiveViewer4.Text = instance.GetText("IDS_CMS_MULTIMONITOR") + "3";
			this.cbo_MonitorIndex1.Set_Language();
			this.cbo_MonitorIndex2.Set_Language();
			this.cbo_MonitorIndex3.Set_Language();
			this.cbo_MonitorIndex4.Set_Language();
			this.btn_SequenceSetup1.ToolTipText = instance.GetText("IDS_CMS_SEQUENCE_SETUP");
			this.btn_SequenceSetup2.ToolTipText = instance.GetText("IDS_CMS_SEQUENCE_SETUP");
			this.btn_SequenceSetup3.ToolTipText = instance.GetText("IDS_CMS_SEQUENCE_SETUP");
			this.btn_SequenceSetup4.ToolTipText = instance.GetText("IDS_CMS_SEQUENCE_SETUP");
			this.chk_AutoSequence.Text = instance.GetText("IDS_CMS_AUTO_SEQUENCE");
			this.lbl_BufferingTime.Text = instance.GetText("IDS_CMS_BUFFERING_TIME");
			this.lbl_UseIFrame.Text = instance.GetText("IDS_CMS_USE_IFRAME");
			this.lbl_UseIFrameDescription.Text = instance.GetText("IDS_CMS_IFRAME") + " (16~64)";
			this.chk_UseCUDADecoder.Text = instance.GetText("IDS_CMS_USE_CUDA_DECODER");
			this.lbl_CUDAChCnt.Text = instance.GetText("IDS_CMS_CHANNEL_COUNT");
			this.lbl_UseLowResolution.Text = instance.GetText("IDS_CMS_RESOLUTION");
			// The stored text holds a literal backslash followed by n, and Replace turns those two
			// characters into a real newline so the caption can break across lines before the "
			// (1~64)" range is appended.
			this.lbl_UseLowResolutionDescription.Text = instance.GetText("IDS_CMS_USE_LOW_RESOLUTION").Replace("\\n", "\n") + " (1~64)";
			this.lbl_DeblockingDescription.Text = instance.GetText("IDS_CMS_DISABLED_DEBLOCKING") + " (16~64)";
			this.btn_ApplyScreenSubTab2.Text = instance.GetText("IDS_CMS_APPLY");
			this.lbl_Display.Text = instance.GetText("IDS_CMS_OSD_DISPLAY");
			this.chk_OSDDateTime.Text = instance.GetText("IDS_CMS_DATE_TIME");
			this.chk_OSDIcon.Text = instance.GetText("IDS_CMS_INFORMATION_ICON");
			this.chk_OSDCameraName.Text = instance.GetText("IDS_CMS_CAMERA_NAME");
			this.chk_OSDEvent.Text = instance.GetText("IDS_CMS_DISPLAY_EVENT");
			this.chk_OSDIP.Text = instance.GetText("IDS_CMS_IP_ADDRESS");
			this.chk_OSDMetaData.Text = instance.GetText("IDS_CMS_META_DATA");
			this.chk_DisplayIVRule.Text = instance.GetText("IDS_CMS_SHOW_VA_RULE");
			this.chk_DisplayIVResult.Text = instance.GetText("IDS_CMS_SHOW_VA_RESULT");
			this.chk_MediaCloseInSingle.Text = instance.GetText("IDS_CMS_STOP_EXPAND_MODE");
			this.chk_KeepAspectRatio.Text = instance.GetText("IDS_CMS_CONTEXT_KEEP_ASPECT_RATIO");
			this.lbl_ImageQuality.Text = instance.GetText("IDS_CMS_VIDEO_QUALITY");
			this.chk_UseMiniMap.Text = instance.GetText("IDS_CMS_USE_MINIMAP");
			this.lbl_EventSingleMonitoring.Text = instance.GetText("IDS_CMS_EVENT_SINGLE_MONITORING");
			this.lbl_SeqPlayTime.Text = instance.GetText("IDS_CMS_EVENT_SEQ_TIME2");
			// The seconds unit comes from its own key and is wrapped in parentheses after the
			// caption, giving the pattern caption (unit); the post-event label below follows the
			// same pattern.
			this.lbl_SeqPlayPreTime.Text = instance.GetText("IDS_CMS_PRE_EVENT_TIME2") + " (" + instance.GetText("IDS_CMS_SECONDS") + ")";
			this.lbl_SeqPlayPostTime.Text = instance.GetText("IDS_CMS_POST_EVENT_TIME2") + " (" + instance.GetText("IDS_CMS_SECONDS") + ")";
			this.lbl_EventMapLink.Text = instance.GetText("IDS_CMS_MAP_VIEW");
			this.chk_EventMapLinkOnOff.Text = instance.GetText("IDS_CMS_ACTIVATE_EVENT_MAP");
			this.chk_EventMapIconLinkOnOff.Text = instance.GetText("IDS_CMS_SWITCH_EVENT_MAP_ICON");
			this.lbl_EventSound.Text = instance.GetText("IDS_CMS_SOUND");
			this.lbl_EventInstantViewer.Text = instance.GetText("IDS_CMS_INSTANT_VIEWER");
			this.lbl_Path.Text = instance.GetText("IDS_CMS_PATH");
			this.lbl_Loop.Text = instance.GetText("IDS_CMS_LOOPING");
			this.btn_SoundListen.Text = instance.GetText("IDS_CMS_LISTEN");
			this.chk_UseInstantViewer.Text = instance.GetText("IDS_CMS_USE_INSTANT_POPUP");
			this.lbl_Arrangement.Text = instance.GetText("IDS_CMS_ARRANGEMENT");
			this.rdo_Cascade.Text = instance.GetText("IDS_CMS_CASCADE");
			this.rdo_TileH.Text = instance.GetText("IDS_CMS_TILE_H");
			this.rdo_TileV.Text = instance.GetText("IDS_CMS_TILE_V");
			this.lbl_MaximumViewer.Text = instance.GetText("IDS_CMS_NUM_INSTANTVIEWER");
			this.lbl_InstantDiscardDuration.Text = instance.GetText("IDS_CMS_EVENT_DISCARD_TIME_IV");
			this.lbl_NewEventDiscardTime.Text = instance.GetText("IDS_CMS_NEW_EVENT_DISCARD_TIME");
			this.lbl_MonitorLayoutInstantViewer.Text = instance.GetText("IDS_CMS_AUTO") + " " + instance.GetText("IDS_CMS_POPUP_LOCATION");
			this.cbo_MonitorIndexInstantViewer.Set_Language();
			this.btn_ApplyEventSubTab2.Text = instance.GetText("IDS_CMS_APPLY");
			this.lbl_ViewCameraNameOfDevice.Text = instance.GetText("IDS_CMS_APPLY_NAME_BYDEVICE");
			this.rdo_ViewCameraNameOfDeviceOn.Text = instance.GetText("IDS_CMS_ON");
			this.rdo_ViewCameraNameOfDeviceOff.Text = instance.GetText("IDS_CMS_OFF");
			this.lbl_DateTime.Text = instance.GetText("IDS_CMS_DATE_TIME");
			this.lbl_DateFormat.Text = instance.GetText("IDS_CMS_DATE_FORMAT");
			this.lbl_TimeFormat.Text = instance.GetText("IDS_CMS_TIME_FORMAT");
			this.lbl_Capture.Text = instance.GetText("IDS_CMS_CAPTURE");
			this.lbl_CapturePath.Text = instance.GetText("IDS_CMS_PATH");
			this.chk_ShowCapturePath.Text = instance.GetText("IDS_CMS_POP_ADDITIONALINFO");
			this.lbl_Record.Text = instance.GetText("IDS_CMS_REC");
			this.lbl_RecordPath.Text = instance.GetText("IDS_CMS_PATH");
			this.chk_ShowRecordPath.Text = instance.GetText("IDS_CMS_POP_ADDITIONALINFO");
			this.lbl_RecordDuration.Text = instance.GetText("IDS_CMS_RECORDING_DWELL_TIME");
			this.lbl_RecordMin.Text = instance.GetText("IDS_CMS_MINUTES_160MIN");
			this.lbl_RecordMinSpace.Text = instance.GetText("OPTION_MIN_FREE_SPACE");
			this.lbl_RecordFormat.Text = instance.GetText("IDS_CMS_FORMAT");
			this.chk_UseSECPW.Text = instance.GetText("IDS_CMS_LOGIN_RECORD_PW");
			this.chk_UseDigitalSignature.Text = instance.GetText("IDS_CMS_USE_DIGITAL_SIGNATURE");
			this.lbl_Start.Text = instance.GetText("IDS_CMS_START");
			this.chk_FullScreen.Text = instance.GetText("IDS_CMS_START_FULLSCREEN");
			this.chk_LastSetting.Text = instance.GetText("IDS_CMS_START_LAST_SETTING");
			this.lbl_Language.Text = instance.GetText("IDS_CMS_LANGUAGE");
			this.lbl_AutoLockLogout.Text = instance.GetText("IDS_CMS_UI_AUTO_LOCK") + " / " + instance.GetText("IDS_CMS_CMSLOGOUT");
			this.rdo_AutoLock.Text = instance.GetText("IDS_CMS_UI_AUTO_LOCK");
			this.rdo_AutoLogout.Text = instance.GetText("IDS_CMS_CMSLOGOUT");
			this.lbl_SystemController.Text = instance.GetText("IDS_CMS_CMS_SYSTEM_CONTROLLER");
			this.lbl_SystemControllerStatus.Text = instance.GetText("IDS_CMS_CMS_SYSTEM_CONTROLLER_STATUS");
			this.btn_ReconnectSystemController.Text = instance.GetText("IDS_CMS_CONNECT2");
			this.lbl_StreamingProtocol.Text = instance.GetText("IDS_CMS_STREAMING_PROTOCOL");
			this.lbl_SpotSequence.Text = instance.GetText("IDS_CMS_SPOT_SEQUENCE");
			this.cbo_EventSingleMode.Set_Language();
			this.cbo_SoundLoop.Set_Language();
			this.cbo_InstantDiscardDuration.Set_Language();
			this.cbo_NewEventDiscardTime.Set_Language();
			this.cbo_AutoLockLogout.Set_Language();
			this.cbo_MaxTile1.Set_Language();
			this.cbo_MaxTile2.Set_Language();
			this.cbo_MaxTile3.Set_Language();
			this.cbo_MaxTile4.Set_Language();
			this.cbo_MiniMapLocation.Set_Language();
			this.cbo_SystemController.Set_Language();
		}

		/// <summary>
		/// Each X is the right edge of a reference control (Location.X + Size.Width) plus a fixed
		/// gap, while each Y is kept, so only horizontal layout changes. Many lines read the
		/// Location that an earlier line has just set, so reordering these statements would place
		/// controls from stale positions.
		/// </summary>
		public void SetLocation()
		{
			int preTimeRight = this.lbl_SeqPlayPreTime.Location.X + this.lbl_SeqPlayPreTime.Size.Width;
			int postTimeRight = this.lbl_SeqPlayPostTime.Location.X + this.lbl_SeqPlayPostTime.Size.Width;
			// Both numeric boxes go to one X taken from the wider of the two labels, so they line
			// up in one column. Example: pre label at X=20, width 100 gives 120; post label at
			// X=20, width 130 gives 150; both boxes move to 150 + 15 = 165.
			if (preTimeRight > postTimeRight)
			{
				this.m_nubEventSeqPreTime.Location = new Point(preTimeRight + 15, this.m_nubEventSeqPreTime.Location.Y);
				this.m_nubEventSeqPostTime.Location = new Point(preTimeRight + 15, this.m_nubEventSeqPostTime.Location.Y);
			}
			else
			{
				this.m_nubEventSeqPreTime.Location = new Point(postTimeRight + 15, this.m_nubEventSeqPreTime.Location.Y);
				this.m_nubEventSeqPostTime.Location = new Point(postTimeRight + 15, this.m_nubEventSeqPostTime.Location.Y);
			}
			// The sound path row is a chain: text box after the path label (gap 15), browse button
			// after the text box (gap 5), listen button after the browse button (gap 15).
			this.txt_SoundPath.Location = new Point(this.lbl_Path.Location.X + this.lbl_Path.Size.Width + 15, this.txt_SoundPath.Location.Y);
			this.btn_SoundPath.Location = new Point(this.txt_SoundPath.Location.X + this.txt_SoundPath.Size.Width + 5, this.btn_SoundPath.Location.Y);
			this.btn_SoundListen.Location = new Point(this.btn_SoundPath.Location.X + this.btn_SoundPath.Size.Width + 15, this.btn_SoundListen.Location.Y);
			this.cbo_SoundLoop.Location = new Point(this.lbl_Loop.Location.X + this.lbl_Loop.Size.Width + 15, this.cbo_SoundLoop.Location.Y);
			// Five labels each give a candidate X of right edge plus 50, and the largest becomes
			// one shared column for the five controls set below. Example: right edges 180, 220,
			// 200, 150 and 210 give candidates 230, 270, 250, 200 and 260, so every control goes
			// to X=270.
			int maxViewerX = this.lbl_MaximumViewer.Location.X + this.lbl_MaximumViewer.Size.Width + 50;
			int instantDiscardX = this.lbl_InstantDiscardDuration.Location.X + this.lbl_InstantDiscardDuration.Size.Width + 50;
			int newEventDiscardX = this.lbl_NewEventDiscardTime.Location.X + this.lbl_NewEventDiscardTime.Size.Width + 50;
			int popupLocationX = this.lbl_MonitorLayoutInstantViewer.Location.X + this.lbl_MonitorLayoutInstantViewer.Size.Width + 50;
			int minSpaceX = this.lbl_RecordMinSpace.Location.X + this.lbl_RecordMinSpace.Size.Width + 50;
			int columnX = Math.Max(maxViewerX, instantDiscardX);
			columnX = Math.Max(columnX, newEventDiscardX);
			columnX = Math.Max(columnX, popupLocationX);
			columnX = Math.Max(columnX, minSpaceX);
			this.nud_MaximumViewer.Location = new Point(columnX, this.nud_MaximumViewer.Location.Y);
			this.cbo_InstantDiscardDuration.Location = new Point(columnX, this.cbo_InstantDiscardDuration.Location.Y);
			this.cbo_NewEventDiscardTime.Location = new Point(columnX, this.cbo_NewEventDiscardTime.Location.Y);
			this.cbo_MonitorIndexInstantViewer.Location = new Point(columnX, this.cbo_MonitorIndexInstantViewer.Location.Y);
			this.txt_RecordMinSpace.Location = new Point(columnX, this.txt_RecordMinSpace.Location.Y);
			// The GB label is placed only after the text box has moved to the shared column, so it
			// reads that box's new X.
			this.lbl_RecordMinSpaceGB.Location = new Point(this.txt_RecordMinSpace.Location.X + this.txt_RecordMinSpace.Size.Width + 10, this.lbl_RecordMinSpaceGB.Location.Y);
			this.rdo_ViewCameraNameOfDeviceOff.Location = new Point(this.rdo_ViewCameraNameOfDeviceOn.Location.X + this.rdo_ViewCameraNameOfDeviceOn.Size.Width + 20, this.rdo_ViewCameraNameOfDeviceOff.Location.Y);
			// The OSD check boxes form one row: each takes the Y of the box before it, so the
			// whole row ends up on chk_OSDDateTime's Y, and each X is the previous right edge plus
			// 20, except a gap of 15 before chk_OSDEvent.
			this.chk_OSDIcon.Location = new Point(this.chk_OSDDateTime.Location.X + this.chk_OSDDateTime.Size.Width + 20, this.chk_OSDDateTime.Location.Y);
			this.chk_OSDCameraName.Location = new Point(this.chk_OSDIcon.Location.X + this.chk_OSDIcon.Size.Width + 20, this.chk_OSDIcon.Location.Y);
			this.chk_OSDEvent.Location = new Point(this.chk_OSDCameraName.Location.X + this.chk_OSDCameraName.Size.Width + 15, this.chk_OSDCameraName.Location.Y);
			this.chk_OSDIP.Location = new Point(this.chk_OSDEvent.Location.X + this.chk_OSDEvent.Size.Width + 20, this.chk_OSDEvent.Location.Y);
			this.chk_OSDMetaData.Location = new Point(this.chk_OSDIP.Location.X + this.chk_OSDIP.Size.Width + 20, this.chk_OSDIP.Location.Y);
			this.chk_OSDIPS.Location = new Point(this.chk_OSDMetaData.Location.X + this.chk_OSDMetaData.Size.Width + 20, this.chk_OSDMetaData.Location.Y);
			// The date and time format controls form a chain of label, combo, label, combo, with
			// gaps of 10, 20 and 10.
			this.cbo_DateFormat.Location = new Point(this.lbl_DateFormat.Location.X + this.lbl_DateFormat.Size.Width + 10, this.cbo_DateFormat.Location.Y);
			this.lbl_TimeFormat.Location = new Point(this.cbo_DateFormat.Location.X + this.cbo_DateFormat.Size.Width + 20, this.lbl_TimeFormat.Location.Y);
			this.cbo_TimeFormat.Location = new Point(this.lbl_TimeFormat.Location.X + this.lbl_TimeFormat.Size.Width + 10, this.cbo_TimeFormat.Location.Y);
			// The capture and record path rows below share one pattern: text box after its label
			// (gap 10), browse button after the box (gap 5), and the additional-info check box
			// after the button (gap 10).
			this.txt_CapturePath.Location = new Point(this.lbl_CapturePath.Location.X + this.lbl_CapturePath.Size.Width + 10, this.txt_CapturePath.Location.Y);
			this.btn_CapturePath.Location = new Point(this.txt_CapturePath.Location.X + this.txt_CapturePath.Size.Width + 5, this.btn_CapturePath.Location.Y);
			this.chk_ShowCapturePath.Location = new Point(this.btn_CapturePath.Location.X + this.btn_CapturePath.Size.Width + 10, this.chk_ShowCapturePath.Location.Y);
			this.txt_RecordPath.Location = new Point(this.lbl_RecordPath.Location.X + this.lbl_RecordPath.Size.Width + 10, this.txt_RecordPath.Location.Y);
			this.btn_RecordPath.Location = new Point(this.txt_RecordPath.Location.X + this.txt_RecordPath.Size.Width + 5, this.btn_RecordPath.Location.Y);
			this.chk_ShowRecordPath.Location = new Point(this.btn_RecordPath.Location.X + this.btn_RecordPath.Size.Width + 10, this.chk_ShowRecordPath.Location.Y);
			this.nud_RecordDuration.Location = new Point(this.lbl_RecordDuration.Location.X + this.lbl_RecordDuration.Size.Width + 20, this.nud_RecordDuration.Location.Y);
			// This label takes its Y from lbl_RecordDuration rather than keeping its own, so it is
			// placed on that label's line.
			this.lbl_RecordMin.Location = new Point(this.nud_RecordDuration.Location.X + this.nud_RecordDuration.Size.Width + 10, this.lbl_RecordDuration.Location.Y);
			this.panel_RecFormat.Location = new Point(this.lbl_RecordFormat.Location.X + this.lbl_RecordFormat.Size.Width + 10, this.panel_RecFormat.Location.Y);
			this.rdo_RecordSEC.Location = new Point(this.rdo_RecordAVI.Location.X + this.rdo_RecordAVI.Size.Width + 10, this.rdo_RecordSEC.Location.Y);
			// The SEC password check box starts exactly at the format panel's right edge, with no
			// added gap, and the digital signature box follows it with a gap of 10.
			this.chk_UseSECPW.Location = new Point(this.panel_RecFormat.Location.X + this.panel_RecFormat.Size.Width, this.chk_UseSECPW.Location.Y);
			this.chk_UseDigitalSignature.Location = new Point(this.chk_UseSECPW.Location.X + this.chk_UseSECPW.Size.Width + 10, this.chk_UseDigitalSignature.Location.Y);
			this.chk_LastSetting.Location = new Point(this.chk_FullScreen.Location.X + this.chk_FullScreen.Size.Width + 20, this.chk_LastSetting.Location.Y);
			this.rdo_AutoLogout.Location = new Point(this.rdo_AutoLock.Location.X + this.rdo_AutoLock.Size.Width + 20, this.rdo_AutoLogout.Location.Y);
			this.cbo_AutoLockLogout.Location = new Point(this.rdo_AutoLogout.Location.X + this.rdo_AutoLogout.Size.Width + 20, this.cbo_AutoLockLogout.Location.Y);
			this.rdo_Unicast.Location = new Point(this.rdo_Multicast.Location.X + this.rdo_Multicast.Size.Width + 20, this.rdo_Unicast.Location.Y);
			this.nud_MiniMapSize.Location = new Point(this.chk_UseMiniMap.Location.X + this.chk_UseMiniMap.Size.Width + 20, this.nud_MiniMapSize.Location.Y);
			this.cbo_MiniMapLocation.Location = new Point(this.nud_MiniMapSize.Location.X + this.nud_MiniMapSize.Size.Width + 20, this.cbo_MiniMapLocation.Location.Y);
			// The CUDA channel count label follows the decoder check box (gap 20) and its numeric
			// box follows the label (gap 5).
			this.lbl_CUDAChCnt.Location = new Point(this.chk_UseCUDADecoder.Location.X + this.chk_UseCUDADecoder.Size.Width + 20, this.lbl_CUDAChCnt.Location.Y);
			this.nud_CUDAChCnt.Location = new Point(this.lbl_CUDAChCnt.Location.X + this.lbl_CUDAChCnt.Size.Width + 5, this.nud_CUDAChCnt.Location.Y);
		}

		/// <summary>
		/// Passes false to ShowViewer for SETUP_VIEW_MAN as the form closes. Any exception is
		/// written to Trace together with the event arguments and then swallowed, so it does not
		/// propagate out of the closing handler.
		/// </summary>
		private void SetupViewMan_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				base.ShowViewer(MAN_TYPE.SETUP_VIEW_MAN, false);
			}
			catch (Exception ex)
			{
				Trace.WriteLine("SetupViewMan_FormClosing, FormClosingEventArgs : " + e.ToString());
				Trace.WriteLine("SetupViewMan_FormClosing, Exception : " + ex.ToString());
			}
		}

		/// <summary>
		/// Returns true when some drive matches the path's drive; every drive is checked and a
		/// match is never reset, so one match is enough. The path's first backslash picks the test:
		/// when it is the last character the whole path is compared with the drive name, otherwise
		/// only the part before it is. A null path throws NullReferenceException, and a non-empty
		/// path with no backslash makes Remove receive index -1 and throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		private bool CheckAvailabeDisk(string DiretoryPath)
		{
			bool result = false;
			DriveInfo[] drives = DriveInfo.GetDrives();
			foreach (DriveInfo driveInfo in drives)
			{
				// IndexOf gives the first backslash. For "D:\Records" it is 2 and the length is
				// 10, so the first branch runs; for "D:\" it is 2 and the length is 3, so the else
				// branch runs. An empty string gives -1 on both sides and also takes the else
				// branch.
				if (DiretoryPath.IndexOf("\\") != DiretoryPath.Length - 1)
				{
					// Remove cuts from the first backslash to the end and Format adds one back.
					// Example: "D:\Records" becomes "D:", then "D:\", which is compared with the
					// drive's Name. This branch requires only that the root directory exists and
					// does not look at drive type.
					if (driveInfo.Name == string.Format("{0}\\", DiretoryPath.Remove(DiretoryPath.IndexOf("\\"), DiretoryPath.Length - DiretoryPath.IndexOf("\\"))) && driveInfo.RootDirectory.Exists)
					{
						result = true;
					}
				}
				else if (driveInfo.Name == DiretoryPath && driveInfo.RootDirectory.Exists && driveInfo.DriveType != DriveType.Removable && driveInfo.DriveType != DriveType.CDRom)
				{
					result = true;
				}
			}
			return result;
		}

		/// <summary>
		/// An ADMIN request clears m_bCheckLoginState before it is sent, whatever the sub type.
		/// This overload adds no data and sets no sequence ID, unlike the two below. Because the
		/// object is passed by ref, the method returns whatever requestObj refers to after
		/// base.Request, which may be a replacement object.
		/// </summary>
		public RequestObj RequestCall(REQ_TYPE req_type, SUB_REQ_TYPE sub_req_type)
		{
			if (req_type == REQ_TYPE.ADMIN)
			{
				this.m_bCheckLoginState = false;
			}
			RequestObj requestObj = new RequestObj();
			requestObj.m_nCommand = req_type;
			requestObj.m_nSubCommand = sub_req_type;
			base.Request(ref requestObj);
			return requestObj;
		}

		/// <summary>
		/// Wraps one config unit as the sole item of m_lstData and stamps it with the next ID from
		/// CommUtil.GetNextSeqID before sending. The caller gets back whatever requestObj refers to
		/// after the by-ref call.
		/// </summary>
		public RequestObj RequestCall(BaseConfig unit, REQ_TYPE req_type, SUB_REQ_TYPE sub_req_type)
		{
			RequestObj requestObj = new RequestObj();
			requestObj.m_lstData.Add(unit);
			requestObj.m_nCommand = req_type;
			requestObj.m_nSubCommand = sub_req_type;
			requestObj.m_nSeqID = CommUtil.GetNextSeqID();
			base.Request(ref requestObj);
			return requestObj;
		}

		/// <summary>
		/// Same as the config overload but carries a BaseCommand, lets the sub type default to
		/// NONE, and returns nothing, so anything base.Request writes into the request object does
		/// not reach the caller.
		/// </summary>
		public void RequestCall(BaseCommand control, REQ_TYPE req_type, SUB_REQ_TYPE sub_req_type = SUB_REQ_TYPE.NONE)
		{
			RequestObj requestObj = new RequestObj();
			requestObj.m_lstData.Add(control);
			requestObj.m_nCommand = req_type;
			requestObj.m_nSubCommand = sub_req_type;
			requestObj.m_nSeqID = CommUtil.GetNextSeqID();
			base.Request(ref requestObj);
		}
	}
}
