/*
 * A setup form that runs as a message-driven service, showing console, screen and event settings.
 * StartService starts its message thread and sends an init request to the client manager. When
 * that reply comes back OK, OnResponse asks for the current language and applies the translated
 * text and layout. Later events reapply the language, or show controls allowed by INI values and
 * license checks and then open the console tab. Other events clear the login flag or update the
 * system controller status. OnResponse and OnEvent drop everything once the form is disposing and
 * return 0 on every path, writing any exception to the trace.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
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
		private SequenceSetupForm m_SequenceSetup;
		/// <summary>
		/// Public reference to the data center handed to the constructor.
		/// </summary>
		public DataCenter m_DataCenter;
		/// <summary>
		/// When true, the next OK reply of type UICtrl with sub-command REQUEST_ANSWER makes
		/// OnResponse reapply language and layout, and the flag is cleared there.
		/// </summary>
		private bool m_isSetLanguage;
		/// <summary>
		/// Cleared by OnEvent when a LOG_OUT event arrives.
		/// </summary>
		public bool m_bCheckLoginState;
		public bool m_isKeepGoing;
		/// <summary>
		/// Font family name from CommUtil.GetDefaultFont, used by FormHeader_Paint for the header
		/// caption.
		/// </summary>
		private string DefaultFont;
		private IContainer components;
		private Label lbl_RecordFormat;
		private CustomCheckBoxEx chk_ShowRecordPath;
		private CustomRadioButtonEx rdo_RecordSEC;
		private Label lbl_RecordMin;
		private CustomRadioButtonEx rdo_RecordAVI;
		private Label lbl_RecordDuration;
		private Label lbl_RecordPath;
		private CustomButtonEx btn_RecordPath;
		private CustomCheckBoxEx chk_ShowCapturePath;
		private Label lbl_CapturePath;
		private CustomButtonEx btn_CapturePath;
		private Label lbl_TimeFormat;
		private Label lbl_DateFormat;
		private Label lbl_Capture;
		private Label lbl_Record;
		private Label lbl_DateTime;
		private Label lbl_AutoLockLogout;
		private Label lbl_Language;
		private PictureBox pb_UIAutoLock;
		private PictureBox pb_Capture;
		private PictureBox pb_Language;
		private PictureBox pb_REC;
		private PictureBox pb_DateTime;
		private CustomTextBoxEx txt_RecordPath;
		private CustomTextBoxEx txt_CapturePath;
		private CustomTextButtonEx btn_ApplyConsoleSubTab1;
		private CustomTextButtonEx btn_Close;
		private CustomNumericButton nud_RecordDuration;
		public CustomCheckBoxEx chk_FullScreen;
		private CustomComboBoxEx cbo_TimeFormat;
		private CustomComboBoxEx cbo_DateFormat;
		private CustomComboBoxEx cbo_Language;
		private CustomComboBoxEx cbo_AutoLockLogout;
		private PictureBox pb_StartUp;
		private Label lbl_Start;
		private int maxTileNum;
		private Panel panel_ConsoleSubTab1;
		private Panel panel_ViewerTab_line4;
		private Panel panel_ViewerTab_line2;
		private Panel panel_ViewerTab_line3;
		private Panel panel_ViewerTab_line5;
		private Panel panel_ViewerTab_line6;
		private Panel panel_ScreenSubTab2;
		private Label lbl_LiveViewer1;
		private Label lbl_ScreenDivision;
		private Label lbl_EventSingleMonitoring;
		private CustomComboBoxEx cbo_MaxTile1;
		private Label lbl_MonitorLayout;
		private CustomComboBoxEx cbo_MonitorIndex1;
		private CustomComboBoxEx cbo_MonitorIndex2;
		private Label lbl_LiveViewer2;
		private CustomComboBoxEx cbo_MonitorIndex3;
		private Label lbl_LiveViewer3;
		private CustomComboBoxEx cbo_MonitorIndex4;
		private Label lbl_LiveViewer4;
		private CustomTextButtonEx btn_ConsoleTab;
		private CustomTextButtonEx btn_EventTab;
		private CustomTextButtonEx btn_ScreenTab;
		private CustomComboBoxEx cbo_MaxTile4;
		private CustomComboBoxEx cbo_MaxTile3;
		private CustomComboBoxEx cbo_MaxTile2;
		private CustomTextButtonEx btn_ApplyScreenSubTab2;
		private CustomTextButtonEx btn_ApplyEventSubTab2;
		private Panel panel_EventSubTab2;
		private CustomComboBoxEx cbo_EventSingleMode;
		private CustomButtonEx btn_SequenceSetup4;
		private CustomButtonEx btn_SequenceSetup3;
		private CustomButtonEx btn_SequenceSetup2;
		private CustomButtonEx btn_SequenceSetup1;
		public CustomCheckBoxEx chk_LastSetting;
		private Label lbl_Sequence;
		public CustomCheckBoxEx chk_SequenceSetup4;
		public CustomCheckBoxEx chk_SequenceSetup3;
		public CustomCheckBoxEx chk_SequenceSetup2;
		public CustomCheckBoxEx chk_SequenceSetup1;
		private Panel panel_TitleBtn;
		private Panel panel_Bottom;
		private Panel panel_EventTab_line1;
		private Label lbl_UseLowResolution;
		private CustomNumericButton nud_Resolution;
		private Label lbl_UseIFrameDescription;
		private Panel panel_MonitorTab_line1;
		private Label lbl_UseIFrame;
		private CustomNumericButton nud_UseIFrame;
		private Label lbl_UseLowResolutionDescription;
		private Panel panel_EventTab_line2;
		private PictureBox pb_Monitor;
		private Label lbl_Monitor;
		private Label lbl_BufferingTime;
		private CustomComboBoxEx cbo_BufferingTime;
		private Panel panel_RecFormat;
		private Label lbl_Loop;
		private CustomTextButtonEx btn_SoundListen;
		private CustomComboBoxEx cbo_SoundLoop;
		private CustomTextBoxEx txt_SoundPath;
		private CustomButtonEx btn_SoundPath;
		private Label lbl_Path;
		private Label lbl_EventInstantViewer;
		private Label lbl_EventSound;
		private Label lbl_InstantDiscardDuration;
		private Label lbl_MaximumViewer;
		private Label lbl_Arrangement;
		private CustomRadioButtonEx rdo_TileV;
		private CustomComboBoxEx cbo_InstantDiscardDuration;
		private CustomRadioButtonEx rdo_Cascade;
		private CustomRadioButtonEx rdo_TileH;
		private CustomNumericButton nud_MaximumViewer;
		public CustomCheckBoxEx chk_MediaCloseInSingle;
		public CustomCheckBoxEx chk_DisplayIVRule;
		private PictureBox pb_Deblocking;
		private Label lbl_DeblockingDescription;
		private Label lbl_Deblocking;
		private CustomNumericButton nud_Deblocking;
		private Label lbl_EventMapLink;
		private Panel panel_EventTab_line3;
		private Panel panel5;
		private CustomRadioButtonEx rdo_ViewCameraNameOfDeviceOn;
		private CustomRadioButtonEx rdo_ViewCameraNameOfDeviceOff;
		public CustomCheckBoxEx chk_UseInstantViewer;
		private Label lbl_ViewCameraNameOfDevice;
		private PictureBox pb_UseDeviceName;
		private Panel panel_ViewerTab_line0;
		private PictureBox pb_InstantViewer;
		private PictureBox pb_Sound;
		private PictureBox pb_MapLink;
		private PictureBox pb_EventSingleMonitoring;
		private Panel panel3;
		public CustomCheckBoxEx chk_OSDIP;
		public CustomCheckBoxEx chk_OSDIPS;
		private PictureBox pb_OSD;
		public CustomCheckBoxEx chk_OSDDateTime;
		public CustomCheckBoxEx chk_OSDEvent;
		public CustomCheckBoxEx chk_OSDCameraName;
		public CustomCheckBoxEx chk_OSDIcon;
		private Label lbl_Display;
		private Label lbl_ImageQuality;
		public CustomCheckBoxEx chk_KeepAspectRatio;
		public ContextMenuStrip contextMenuStrip;
		public ContextMenuStrip contextMenuStrip_Layerlist;
		private ToolStripMenuItem deleteObjectToolStripMenuItem;
		private ToolStripMenuItem deleteLayerToolStripMenuItem;
		private ToolStripMenuItem editObjectToolStripMenuItem;
		private ToolStripMenuItem coordinateObjectToolStripMenuItem;
		public CustomCheckBoxEx chk_UseSECPW;
		public CustomCheckBoxEx chk_DisplayIVResult;
		public CustomCheckBoxEx chk_EventMapIconLinkOnOff;
		public CustomCheckBoxEx chk_EventMapLinkOnOff;
		private Label lbl_MonitorLayoutInstantViewer;
		private CustomComboBoxEx cbo_MonitorIndexInstantViewer;
		private Label lbl_SeqPlayTime;
		private PictureBox pb_SeqPlayTime;
		private Panel panel_EventTab_line4;
		private Label lbl_SeqPlayPostTime;
		private Label lbl_SeqPlayPreTime;
		private Label lbl_RecordMinSpaceGB;
		private CustomTextBoxEx txt_RecordMinSpace;
		private Label lbl_RecordMinSpace;
		private CustomComboBoxEx cbo_MiniMapLocation;
		private CustomNumericButton nud_MiniMapSize;
		public CustomCheckBoxEx chk_UseMiniMap;
		private CustomNumericButton m_nubEventSeqPostTime;
		private CustomNumericButton m_nubEventSeqPreTime;
		private PictureBox m_pictrueBoxGoogleMonitor;
		private Panel panel4;
		private Label lbl_SpotSequence;
		public CustomCheckBoxEx chk_OSDMetaData;
		public CustomCheckBoxEx chk_AutoSequence;
		private CustomTextButtonEx btn_ReconnectSystemController;
		private Label lbl_SystemControllerResult;
		private Label lbl_SystemControllerStatus;
		private CustomComboBoxEx cbo_SystemController;
		private Panel panel_ViewerTab_line7;
		private Label lbl_SystemController;
		private PictureBox pb_SystemController;
		public CustomCheckBoxEx chk_UseDigitalSignature;
		private Panel panel_ViewerTab_line8;
		private CustomRadioButtonEx rdo_Unicast;
		private CustomRadioButtonEx rdo_Multicast;
		private Label lbl_StreamingProtocol;
		private PictureBox pb_StreamingProtocol;
		private CustomRadioButtonEx rdo_AutoLock;
		private CustomRadioButtonEx rdo_AutoLogout;
		private Panel panel_StremingProtocol;
		private Label lbl_NewEventDiscardTime;
		private CustomComboBoxEx cbo_NewEventDiscardTime;
		public CustomCheckBoxEx chk_UseDocking;
		private Label lbl_CUDAChCnt;
		private CustomNumericButton nud_CUDAChCnt;
		public CustomCheckBoxEx chk_UseCUDADecoder;
		private SystemInfo sysinfo;
		private OpenFileDialog openFileDlg;

		/// <summary>
		/// DefaultFont is read before the designer builds the controls, so the header paint handler
		/// always has a family name. InitilizeEvent runs after InitializeComponent because it
		/// attaches handlers to combo boxes and check boxes that only exist once the designer code
		/// has run.
		/// </summary>
		public SetupViewMan(DataCenter dataCenter)
		{
			DefaultFont = CommUtil.GetDefaultFont();
			m_DataCenter = dataCenter;
			InitializeComponent();
			InitializeFont();
			InitilizeEvent();
			FormHeader.Paint += FormHeader_Paint;
		}

		/// <summary>
		/// Imported from DecoderLib.dll with the cdecl convention; the caller passes nDecType and
		/// gets a second value back through the ref parameter along with the int result.
		/// </summary>
		[DllImport("DecoderLib.dll", CallingConvention = CallingConvention.Cdecl)]
		public static extern int DEC_GetCreatableCUDACount(int nDecType, ref int nCreatedCount);

		private void FormHeader_Paint(object sender, PaintEventArgs e)
		{
			// The header caption is drawn in white at a fixed pixel size, so it does not scale
			// with the system DPI setting; the Font made for each paint is disposed after it.
			using (Font font = new Font(DefaultFont, 12f, FontStyle.Bold, GraphicsUnit.Pixel))
				e.Graphics.DrawString("Setup", font, Brushes.White, new PointF(16f, 10f));
		}

		/// <summary>
		/// The status becomes INITING before the message thread starts. Then a SEC request with
		/// sub-command INIT_SERVICE goes to the client manager and its result code is returned as
		/// is. The reply is handled later in OnResponse, which finishes startup by loading the
		/// language.
		/// </summary>
		public override int StartService()
		{
			m_nStatus = SERVICE_STATUS.INITING;
			StartMsgThread();
			RequestObj req = new RequestObj(REQ_TYPE.SEC, SUB_REQ_TYPE.INIT_SERVICE);
			return RequestEx(ref req, MAN_TYPE.Client);
		}

		/// <summary>
		/// The status is set to STOPING before the message thread is stopped, and the method
		/// returns 0 whatever the stop does.
		/// </summary>
		public override int StopService()
		{
			m_nStatus = SERVICE_STATUS.STOPING;
			StopMsgThread();
			return 0;
		}

		/// <summary>
		/// Rejects every input with -1.
		/// </summary>
		public override int AcceptInput(CommonLib.IManager.IManInput Input)
		{
			return -1;
		}

		/// <summary>
		/// Forwards the request to the client manager, ignores what RequestEx returns and always
		/// reports 0.
		/// </summary>
		public override int Request(ref RequestObj ReqObj)
		{
			RequestEx(ref ReqObj, MAN_TYPE.Client);
			return 0;
		}

		public override int OnResponse(RequestObj ResObj)
		{
			// Replies that arrive after disposal has begun are ignored, because every branch below
			// updates controls on the form.
			if (base.Disposing || base.IsDisposed)
			{
				return 0;
			}
			try
			{
				// A reply whose result code is not OK falls through with no action and still
				// returns 0.
				if (ResObj.m_nResCode == RES_CODE.OK)
				{
					switch (ResObj.m_nCommand)
					{
					case REQ_TYPE.SEC:
						if (ResObj.m_nSubCommand == SUB_REQ_TYPE.INIT_SERVICE)
						{
							// The current-language request is sent, but Set_Language and
							// SetLocation run right away without waiting for its reply.
							RequestCall(REQ_TYPE.SEC, SUB_REQ_TYPE.GET_CURR_LANG);
							Set_Language();
							SetLocation();
						}
						break;
					case REQ_TYPE.UICtrl:
						// Acts only while m_isSetLanguage is set. The flag is cleared before the
						// text is applied, so one setting of the flag causes one reapply.
						if (ResObj.m_nSubCommand == SUB_REQ_TYPE.REQUEST_ANSWER && m_isSetLanguage)
						{
							m_isSetLanguage = false;
							Set_Language();
							SetLocation();
						}
						break;
					case REQ_TYPE.GetControllerCtrl:
						// The first data item must be exactly a ControllerCtrl (GetType equality,
						// so a subclass would not match). Only the GET_CTRL_CONN command updates
						// the controller status; other controller commands are ignored here.
						if (ResObj.m_lstData.Count > 0 && ResObj.m_lstData[0].GetType() == typeof(ControllerCtrl))
						{
							ControllerCtrl ctrl = (ControllerCtrl)ResObj.m_lstData[0];
							if (ctrl.m_nCommand == CONTROLLER_COMMAND.GET_CTRL_CONN)
							{
								SetSystemControllerStatus(ResObj);
							}
						}
						break;
					}
				}
				return 0;
			}
			catch (ObjectDisposedException exception)
			{
				Trace.WriteLine(exception.Message.ToString());
				return 0;
			}
			catch (Exception exception)
			{
				Trace.WriteLine(exception.Message.ToString());
			}
			return 0;
		}

		public override int OnEvent(EventObj EvtObj)
		{
			// Events that arrive after disposal has begun are dropped, as in OnResponse.
			if (base.Disposing || base.IsDisposed)
			{
				return 0;
			}
			try
			{
				switch (EvtObj.m_nCommand)
				{
				case EVENT_TYPE.DEVICE_CTRL:
					// A DEVICE_CTRL event with no data is only traced; one that has data needs no
					// further handling in this method.
					if (EvtObj.m_lstData.Count == 0)
					{
						Trace.WriteLine("Setup OnEvent err - EvtObj.m_lstData.Count = 0 입니다");
						return 0;
					}
					break;
				// A language change reapplies the translated text first and then the layout, the
				// same pair of calls used in OnResponse.
				case EVENT_TYPE.LANG_CHANGED:
					Set_Language();
					SetLocation();
					break;
				// After language initialisation, controls are shown or hidden by INI values and
				// licenses. The console tab is then selected by calling its click handler directly
				// with null event args.
				case EVENT_TYPE.LANG_INITIALIZED:
					InitializeVersion();
					btn_Tab_BtnClick(btn_ConsoleTab, null);
					break;
				case EVENT_TYPE.LOG_OUT:
					m_bCheckLoginState = false;
					break;
				case EVENT_TYPE.UI_LOCKED:
					Trace.WriteLine("===============uilock===================");
					break;
				// Controller status can arrive here as a pushed SEND_CONN event or in OnResponse
				// as a GET_CTRL_CONN reply. Both paths pass the whole message to
				// SetSystemControllerStatus.
				case EVENT_TYPE.CONTROLLER_CTRL:
					if (EvtObj.m_lstData.Count > 0 && EvtObj.m_lstData[0].GetType() == typeof(ControllerCtrl))
					{
						ControllerCtrl ctrl = (ControllerCtrl)EvtObj.m_lstData[0];
						if (ctrl.m_nCommand == CONTROLLER_COMMAND.SEND_CONN)
						{
							SetSystemControllerStatus(EvtObj);
						}
					}
					break;
				}
				return 0;
			}
			catch (ObjectDisposedException exception)
			{
				Trace.WriteLine(exception.Message.ToString());
				return 0;
			}
			catch (Exception exception)
			{
				Trace.WriteLine(exception.Message.ToString());
			}
			return 0;
		}

		/// <summary>
		/// The title and text are keys looked up through the Language singleton. The one-button
		/// dialog is placed on the screen that holds this form, shown modally, and disposed once it
		/// closes.
		/// </summary>
		public void ShowOneBtnForm(string title, MSG_IMAGE_TYPE imgType, string text)
		{
			Language langCls = Language.GetInstance();
			OneBtnForm Obj = new OneBtnForm(langCls.GetText(title), imgType, Screen.FromControl(this), this);
			Obj.MessageText = langCls.GetText(text);
			Obj.ShowDialog(this);
			Obj.Dispose();
			Obj = null;
		}

		/// <summary>
		/// The four max-tile combos share one MouseDown handler, and the five monitor-index combos,
		/// including the instant-viewer one, share another. All four sequence check boxes use
		/// chk_SequenceSetup1_CheckedChanged, so any difference between them rests on the sender
		/// argument.
		/// </summary>
		private void InitilizeEvent()
		{
			cbo_MaxTile1.MouseDown += cbo_MaxTile_MouseDown;
			cbo_MaxTile2.MouseDown += cbo_MaxTile_MouseDown;
			cbo_MaxTile3.MouseDown += cbo_MaxTile_MouseDown;
			cbo_MaxTile4.MouseDown += cbo_MaxTile_MouseDown;
			cbo_MonitorIndex1.MouseDown += cbo_MonitorIndex_MouseDown;
			cbo_MonitorIndex2.MouseDown += cbo_MonitorIndex_MouseDown;
			cbo_MonitorIndex3.MouseDown += cbo_MonitorIndex_MouseDown;
			cbo_MonitorIndex4.MouseDown += cbo_MonitorIndex_MouseDown;
			cbo_MonitorIndexInstantViewer.MouseDown += cbo_MonitorIndex_MouseDown;
			chk_SequenceSetup1.CheckedChanged += chk_SequenceSetup1_CheckedChanged;
			chk_SequenceSetup2.CheckedChanged += chk_SequenceSetup1_CheckedChanged;
			chk_SequenceSetup3.CheckedChanged += chk_SequenceSetup1_CheckedChanged;
			chk_SequenceSetup4.CheckedChanged += chk_SequenceSetup1_CheckedChanged;
			chk_UseCUDADecoder.CheckedChanged += chk_UseCUDADecoder_CheckedChanged;
		}

		/// <summary>
		/// Visibility of the FPS, buffering-time and instant-viewer arrangement controls follows
		/// INI values, and the instant-viewer count limit is taken from
		/// INI_VALUE.SETUP_INSTANTVIEWER_NUM. The SEC password check box is always shown and the IV
		/// result check box is always hidden. The streaming protocol row needs the NET_ACCESS
		/// license, checked once for each of its four controls, and panel_ViewerTab_line8 needs
		/// STANDALONE.
		/// </summary>
		private void InitializeVersion()
		{
			chk_OSDIPS.Visible = INI_VALUE.SETUP_FPS_FRAMERATE;
			lbl_BufferingTime.Visible = INI_VALUE.SETUP_BUFFERING_TIME;
			cbo_BufferingTime.Visible = INI_VALUE.SETUP_BUFFERING_TIME;
			lbl_Arrangement.Visible = INI_VALUE.SETUP_INSTANTVIEWER_ARRANGE;
			rdo_Cascade.Visible = INI_VALUE.SETUP_INSTANTVIEWER_ARRANGE;
			rdo_TileH.Visible = INI_VALUE.SETUP_INSTANTVIEWER_ARRANGE;
			rdo_TileV.Visible = INI_VALUE.SETUP_INSTANTVIEWER_ARRANGE;
			nud_MaximumViewer.Maximum = INI_VALUE.SETUP_INSTANTVIEWER_NUM;
			chk_UseSECPW.Visible = true;
			chk_DisplayIVResult.Visible = false;
			panel_ViewerTab_line8.Visible = LicenseHandler.CheckActivation(LICENSE_CAP.STANDALONE);
			pb_StreamingProtocol.Visible = LicenseHandler.CheckActivation(LICENSE_CAP.NET_ACCESS);
			lbl_StreamingProtocol.Visible = LicenseHandler.CheckActivation(LICENSE_CAP.NET_ACCESS);
			rdo_Multicast.Visible = LicenseHandler.CheckActivation(LICENSE_CAP.NET_ACCESS);
			rdo_Unicast.Visible = LicenseHandler.CheckActivation(LICENSE_CAP.NET_ACCESS);
		}
	}
}
