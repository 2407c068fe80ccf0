using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

using CommonCustomControlLib;
using CommonLib;

namespace DllSetupViewMan
{
    public partial class SetupViewMan : CustomForm
	{

		#region Windows Form 디자이너에서 생성한 코드

		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.pb_UIAutoLock = new System.Windows.Forms.PictureBox();
            this.lbl_AutoLockLogout = new System.Windows.Forms.Label();
            this.pb_Language = new System.Windows.Forms.PictureBox();
            this.lbl_Language = new System.Windows.Forms.Label();
            this.pb_StartUp = new System.Windows.Forms.PictureBox();
            this.lbl_Start = new System.Windows.Forms.Label();
            this.pb_Capture = new System.Windows.Forms.PictureBox();
            this.lbl_Capture = new System.Windows.Forms.Label();
            this.lbl_CapturePath = new System.Windows.Forms.Label();
            this.pb_REC = new System.Windows.Forms.PictureBox();
            this.rdo_RecordSEC = new CommonCustomControlLib.CustomRadioButtonEx();
            this.btn_RecordPath = new CommonCustomControlLib.CustomButtonEx();
            this.lbl_RecordMin = new System.Windows.Forms.Label();
            this.lbl_RecordPath = new System.Windows.Forms.Label();
            this.lbl_RecordDuration = new System.Windows.Forms.Label();
            this.chk_ShowRecordPath = new CommonCustomControlLib.CustomCheckBoxEx();
            this.lbl_RecordFormat = new System.Windows.Forms.Label();
            this.rdo_RecordAVI = new CommonCustomControlLib.CustomRadioButtonEx();
            this.lbl_Record = new System.Windows.Forms.Label();
            this.panel_ViewerTab_line4 = new System.Windows.Forms.Panel();
            this.pb_DateTime = new System.Windows.Forms.PictureBox();
            this.lbl_DateFormat = new System.Windows.Forms.Label();
            this.lbl_DateTime = new System.Windows.Forms.Label();
            this.lbl_TimeFormat = new System.Windows.Forms.Label();
            this.btn_CapturePath = new CommonCustomControlLib.CustomButtonEx();
            this.panel_ConsoleSubTab1 = new System.Windows.Forms.Panel();
            this.rdo_AutoLogout = new CommonCustomControlLib.CustomRadioButtonEx();
            this.rdo_AutoLock = new CommonCustomControlLib.CustomRadioButtonEx();
            this.panel_StremingProtocol = new System.Windows.Forms.Panel();
            this.rdo_Multicast = new CommonCustomControlLib.CustomRadioButtonEx();
            this.rdo_Unicast = new CommonCustomControlLib.CustomRadioButtonEx();
            this.lbl_StreamingProtocol = new System.Windows.Forms.Label();
            this.pb_StreamingProtocol = new System.Windows.Forms.PictureBox();
            this.panel_ViewerTab_line8 = new System.Windows.Forms.Panel();
            this.chk_UseDigitalSignature = new CommonCustomControlLib.CustomCheckBoxEx();
            this.btn_ReconnectSystemController = new CommonCustomControlLib.CustomTextButtonEx();
            this.lbl_SystemControllerResult = new System.Windows.Forms.Label();
            this.lbl_SystemControllerStatus = new System.Windows.Forms.Label();
            this.cbo_SystemController = new CustomComboBoxEx();
            this.panel_ViewerTab_line7 = new System.Windows.Forms.Panel();
            this.lbl_SystemController = new System.Windows.Forms.Label();
            this.pb_SystemController = new System.Windows.Forms.PictureBox();
            this.chk_UseSECPW = new CommonCustomControlLib.CustomCheckBoxEx();
            this.lbl_ViewCameraNameOfDevice = new System.Windows.Forms.Label();
            this.pb_UseDeviceName = new System.Windows.Forms.PictureBox();
            this.panel_ViewerTab_line0 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdo_ViewCameraNameOfDeviceOn = new CommonCustomControlLib.CustomRadioButtonEx();
            this.rdo_ViewCameraNameOfDeviceOff = new CommonCustomControlLib.CustomRadioButtonEx();
            this.panel_RecFormat = new System.Windows.Forms.Panel();
            this.chk_LastSetting = new CommonCustomControlLib.CustomCheckBoxEx();
            this.panel_ViewerTab_line3 = new System.Windows.Forms.Panel();
            this.panel_ViewerTab_line6 = new System.Windows.Forms.Panel();
            this.txt_RecordPath = new CustomTextBoxEx();
            this.nud_RecordDuration = new CustomNumericButton();
            this.panel_ViewerTab_line5 = new System.Windows.Forms.Panel();
            this.panel_ViewerTab_line2 = new System.Windows.Forms.Panel();
            this.chk_FullScreen = new CommonCustomControlLib.CustomCheckBoxEx();
            this.txt_CapturePath = new CustomTextBoxEx();
            this.chk_ShowCapturePath = new CommonCustomControlLib.CustomCheckBoxEx();
            this.cbo_Language = new CustomComboBoxEx();
            this.cbo_DateFormat = new CustomComboBoxEx();
            this.cbo_TimeFormat = new CustomComboBoxEx();
            this.cbo_AutoLockLogout = new CustomComboBoxEx();
            this.m_pictrueBoxGoogleMonitor = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lbl_SpotSequence = new System.Windows.Forms.Label();
            this.btn_ApplyConsoleSubTab1 = new CommonCustomControlLib.CustomTextButtonEx();
            this.btn_Close = new CommonCustomControlLib.CustomTextButtonEx();
            this.panel_EventSubTab2 = new System.Windows.Forms.Panel();
            this.lbl_NewEventDiscardTime = new System.Windows.Forms.Label();
            this.cbo_NewEventDiscardTime = new CustomComboBoxEx();
            this.m_nubEventSeqPostTime = new CustomNumericButton();
            this.m_nubEventSeqPreTime = new CustomNumericButton();
            this.lbl_RecordMinSpaceGB = new System.Windows.Forms.Label();
            this.txt_RecordMinSpace = new CustomTextBoxEx();
            this.lbl_RecordMinSpace = new System.Windows.Forms.Label();
            this.lbl_SeqPlayPostTime = new System.Windows.Forms.Label();
            this.lbl_SeqPlayPreTime = new System.Windows.Forms.Label();
            this.lbl_SeqPlayTime = new System.Windows.Forms.Label();
            this.pb_SeqPlayTime = new System.Windows.Forms.PictureBox();
            this.panel_EventTab_line4 = new System.Windows.Forms.Panel();
            this.lbl_MonitorLayoutInstantViewer = new System.Windows.Forms.Label();
            this.cbo_MonitorIndexInstantViewer = new CustomComboBoxEx();
            this.chk_EventMapIconLinkOnOff = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_EventMapLinkOnOff = new CommonCustomControlLib.CustomCheckBoxEx();
            this.pb_InstantViewer = new System.Windows.Forms.PictureBox();
            this.pb_Sound = new System.Windows.Forms.PictureBox();
            this.pb_MapLink = new System.Windows.Forms.PictureBox();
            this.pb_EventSingleMonitoring = new System.Windows.Forms.PictureBox();
            this.chk_UseInstantViewer = new CommonCustomControlLib.CustomCheckBoxEx();
            this.lbl_EventMapLink = new System.Windows.Forms.Label();
            this.panel_EventTab_line3 = new System.Windows.Forms.Panel();
            this.lbl_EventInstantViewer = new System.Windows.Forms.Label();
            this.lbl_EventSound = new System.Windows.Forms.Label();
            this.lbl_InstantDiscardDuration = new System.Windows.Forms.Label();
            this.lbl_MaximumViewer = new System.Windows.Forms.Label();
            this.lbl_Arrangement = new System.Windows.Forms.Label();
            this.rdo_TileV = new CommonCustomControlLib.CustomRadioButtonEx();
            this.rdo_Cascade = new CommonCustomControlLib.CustomRadioButtonEx();
            this.rdo_TileH = new CommonCustomControlLib.CustomRadioButtonEx();
            this.nud_MaximumViewer = new CustomNumericButton();
            this.lbl_Loop = new System.Windows.Forms.Label();
            this.btn_SoundListen = new CommonCustomControlLib.CustomTextButtonEx();
            this.txt_SoundPath = new CustomTextBoxEx();
            this.btn_SoundPath = new CommonCustomControlLib.CustomButtonEx();
            this.lbl_Path = new System.Windows.Forms.Label();
            this.panel_EventTab_line2 = new System.Windows.Forms.Panel();
            this.panel_EventTab_line1 = new System.Windows.Forms.Panel();
            this.lbl_EventSingleMonitoring = new System.Windows.Forms.Label();
            this.cbo_EventSingleMode = new CustomComboBoxEx();
            this.cbo_SoundLoop = new CustomComboBoxEx();
            this.cbo_InstantDiscardDuration = new CustomComboBoxEx();
            this.btn_ApplyEventSubTab2 = new CommonCustomControlLib.CustomTextButtonEx();
            this.panel_ScreenSubTab2 = new System.Windows.Forms.Panel();
            this.lbl_CUDAChCnt = new System.Windows.Forms.Label();
            this.nud_CUDAChCnt = new CustomNumericButton();
            this.chk_UseCUDADecoder = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_UseDocking = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_AutoSequence = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_OSDMetaData = new CommonCustomControlLib.CustomCheckBoxEx();
            this.cbo_MiniMapLocation = new CustomComboBoxEx();
            this.nud_MiniMapSize = new CustomNumericButton();
            this.chk_UseMiniMap = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_DisplayIVResult = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_KeepAspectRatio = new CommonCustomControlLib.CustomCheckBoxEx();
            this.lbl_Display = new System.Windows.Forms.Label();
            this.lbl_ImageQuality = new System.Windows.Forms.Label();
            this.chk_OSDIP = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_OSDIPS = new CommonCustomControlLib.CustomCheckBoxEx();
            this.pb_OSD = new System.Windows.Forms.PictureBox();
            this.chk_OSDDateTime = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_OSDEvent = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_OSDCameraName = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_OSDIcon = new CommonCustomControlLib.CustomCheckBoxEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pb_Deblocking = new System.Windows.Forms.PictureBox();
            this.lbl_DeblockingDescription = new System.Windows.Forms.Label();
            this.lbl_Deblocking = new System.Windows.Forms.Label();
            this.nud_Deblocking = new CustomNumericButton();
            this.chk_MediaCloseInSingle = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_DisplayIVRule = new CommonCustomControlLib.CustomCheckBoxEx();
            this.lbl_BufferingTime = new System.Windows.Forms.Label();
            this.lbl_Monitor = new System.Windows.Forms.Label();
            this.pb_Monitor = new System.Windows.Forms.PictureBox();
            this.lbl_UseLowResolutionDescription = new System.Windows.Forms.Label();
            this.lbl_UseLowResolution = new System.Windows.Forms.Label();
            this.nud_Resolution = new CustomNumericButton();
            this.lbl_UseIFrameDescription = new System.Windows.Forms.Label();
            this.panel_MonitorTab_line1 = new System.Windows.Forms.Panel();
            this.lbl_UseIFrame = new System.Windows.Forms.Label();
            this.nud_UseIFrame = new CustomNumericButton();
            this.lbl_Sequence = new System.Windows.Forms.Label();
            this.chk_SequenceSetup4 = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_SequenceSetup3 = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_SequenceSetup2 = new CommonCustomControlLib.CustomCheckBoxEx();
            this.chk_SequenceSetup1 = new CommonCustomControlLib.CustomCheckBoxEx();
            this.btn_SequenceSetup4 = new CommonCustomControlLib.CustomButtonEx();
            this.btn_SequenceSetup3 = new CommonCustomControlLib.CustomButtonEx();
            this.btn_SequenceSetup2 = new CommonCustomControlLib.CustomButtonEx();
            this.btn_SequenceSetup1 = new CommonCustomControlLib.CustomButtonEx();
            this.lbl_LiveViewer4 = new System.Windows.Forms.Label();
            this.lbl_LiveViewer3 = new System.Windows.Forms.Label();
            this.lbl_LiveViewer2 = new System.Windows.Forms.Label();
            this.lbl_LiveViewer1 = new System.Windows.Forms.Label();
            this.lbl_ScreenDivision = new System.Windows.Forms.Label();
            this.lbl_MonitorLayout = new System.Windows.Forms.Label();
            this.cbo_MaxTile1 = new CustomComboBoxEx();
            this.cbo_MaxTile2 = new CustomComboBoxEx();
            this.cbo_MaxTile3 = new CustomComboBoxEx();
            this.cbo_MaxTile4 = new CustomComboBoxEx();
            this.cbo_MonitorIndex1 = new CustomComboBoxEx();
            this.cbo_MonitorIndex2 = new CustomComboBoxEx();
            this.cbo_MonitorIndex3 = new CustomComboBoxEx();
            this.cbo_MonitorIndex4 = new CustomComboBoxEx();
            this.cbo_BufferingTime = new CustomComboBoxEx();
            this.btn_ApplyScreenSubTab2 = new CommonCustomControlLib.CustomTextButtonEx();
            this.btn_ConsoleTab = new CommonCustomControlLib.CustomTextButtonEx();
            this.btn_EventTab = new CommonCustomControlLib.CustomTextButtonEx();
            this.btn_ScreenTab = new CommonCustomControlLib.CustomTextButtonEx();
            this.panel_TitleBtn = new System.Windows.Forms.Panel();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.coordinateObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteObjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_Layerlist = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteLayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FormHeader.SuspendLayout();
            this.FormBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_UIAutoLock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_StartUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Capture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_REC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_DateTime)).BeginInit();
            this.panel_ConsoleSubTab1.SuspendLayout();
            this.panel_StremingProtocol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_StreamingProtocol)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SystemController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_SystemController)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_UseDeviceName)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel_RecFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Language)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DateFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TimeFormat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_AutoLockLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictrueBoxGoogleMonitor)).BeginInit();
            this.panel_EventSubTab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NewEventDiscardTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_SeqPlayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndexInstantViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_InstantViewer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Sound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_MapLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_EventSingleMonitoring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_EventSingleMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SoundLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_InstantDiscardDuration)).BeginInit();
            this.panel_ScreenSubTab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MiniMapLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_OSD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Deblocking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Monitor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BufferingTime)).BeginInit();
            this.panel_TitleBtn.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.contextMenuStrip_Layerlist.SuspendLayout();
            this.SuspendLayout();
            // 
            // FormHeader
            // 
            this.FormHeader.BackgroundImage = global::DllSetupViewMan.Properties.Resource1.popup_header_bg;
            this.FormHeader.Location = new System.Drawing.Point(0, 0);
            this.FormHeader.Size = new System.Drawing.Size(930, 29);
            // 
            // FormBody
            // 
            this.FormBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.FormBody.Controls.Add(this.panel_Bottom);
            this.FormBody.Controls.Add(this.panel_ScreenSubTab2);
            this.FormBody.Controls.Add(this.panel_ConsoleSubTab1);
            this.FormBody.Controls.Add(this.panel_EventSubTab2);
            this.FormBody.Controls.Add(this.panel_TitleBtn);
            this.FormBody.Location = new System.Drawing.Point(0, 29);
            this.FormBody.Size = new System.Drawing.Size(930, 721);
            // 
            // CloseButton
            // 
            this.CloseButton.Location = new System.Drawing.Point(903, 5);
            // 
            // MaximizeButton
            // 
            this.MaximizeButton.Location = new System.Drawing.Point(882, 5);
            // 
            // RestoreButton
            // 
            this.RestoreButton.Location = new System.Drawing.Point(882, 5);
            // 
            // MinimizeButton
            // 
            this.MinimizeButton.Location = new System.Drawing.Point(882, 5);
            // 
            // pb_UIAutoLock
            // 
            this.pb_UIAutoLock.Image = global::DllSetupViewMan.Properties.Resource1.ui_auto_lock_Btn;
            this.pb_UIAutoLock.Location = new System.Drawing.Point(14, 454);
            this.pb_UIAutoLock.Name = "pb_UIAutoLock";
            this.pb_UIAutoLock.Size = new System.Drawing.Size(36, 36);
            this.pb_UIAutoLock.TabIndex = 69;
            this.pb_UIAutoLock.TabStop = false;
            // 
            // lbl_AutoLockLogout
            // 
            this.lbl_AutoLockLogout.AutoSize = true;
            this.lbl_AutoLockLogout.Location = new System.Drawing.Point(63, 458);
            this.lbl_AutoLockLogout.Name = "lbl_AutoLockLogout";
            this.lbl_AutoLockLogout.Size = new System.Drawing.Size(113, 12);
            this.lbl_AutoLockLogout.TabIndex = 62;
            this.lbl_AutoLockLogout.Text = "Auto Lock / Logout";
            // 
            // pb_Language
            // 
            this.pb_Language.Image = global::DllSetupViewMan.Properties.Resource1.Language_Btn;
            this.pb_Language.Location = new System.Drawing.Point(15, 9);
            this.pb_Language.Name = "pb_Language";
            this.pb_Language.Size = new System.Drawing.Size(36, 36);
            this.pb_Language.TabIndex = 68;
            this.pb_Language.TabStop = false;
            // 
            // lbl_Language
            // 
            this.lbl_Language.AutoSize = true;
            this.lbl_Language.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_Language.Location = new System.Drawing.Point(64, 15);
            this.lbl_Language.Name = "lbl_Language";
            this.lbl_Language.Size = new System.Drawing.Size(61, 12);
            this.lbl_Language.TabIndex = 61;
            this.lbl_Language.Text = "Language";
            // 
            // pb_StartUp
            // 
            this.pb_StartUp.Image = global::DllSetupViewMan.Properties.Resource1.startup_Btn;
            this.pb_StartUp.Location = new System.Drawing.Point(14, 392);
            this.pb_StartUp.Name = "pb_StartUp";
            this.pb_StartUp.Size = new System.Drawing.Size(36, 36);
            this.pb_StartUp.TabIndex = 162;
            this.pb_StartUp.TabStop = false;
            // 
            // lbl_Start
            // 
            this.lbl_Start.AutoSize = true;
            this.lbl_Start.Location = new System.Drawing.Point(63, 396);
            this.lbl_Start.Name = "lbl_Start";
            this.lbl_Start.Size = new System.Drawing.Size(44, 12);
            this.lbl_Start.TabIndex = 161;
            this.lbl_Start.Text = "Startup";
            // 
            // pb_Capture
            // 
            this.pb_Capture.Image = global::DllSetupViewMan.Properties.Resource1.Capture_Btn;
            this.pb_Capture.Location = new System.Drawing.Point(14, 211);
            this.pb_Capture.Name = "pb_Capture";
            this.pb_Capture.Size = new System.Drawing.Size(36, 36);
            this.pb_Capture.TabIndex = 65;
            this.pb_Capture.TabStop = false;
            // 
            // lbl_Capture
            // 
            this.lbl_Capture.AutoSize = true;
            this.lbl_Capture.Location = new System.Drawing.Point(63, 217);
            this.lbl_Capture.Name = "lbl_Capture";
            this.lbl_Capture.Size = new System.Drawing.Size(49, 12);
            this.lbl_Capture.TabIndex = 28;
            this.lbl_Capture.Text = "Capture";
            // 
            // lbl_CapturePath
            // 
            this.lbl_CapturePath.AutoSize = true;
            this.lbl_CapturePath.Location = new System.Drawing.Point(74, 238);
            this.lbl_CapturePath.Name = "lbl_CapturePath";
            this.lbl_CapturePath.Size = new System.Drawing.Size(30, 12);
            this.lbl_CapturePath.TabIndex = 16;
            this.lbl_CapturePath.Text = "Path";
            // 
            // pb_REC
            // 
            this.pb_REC.Image = global::DllSetupViewMan.Properties.Resource1.Record_Btn;
            this.pb_REC.Location = new System.Drawing.Point(15, 271);
            this.pb_REC.Name = "pb_REC";
            this.pb_REC.Size = new System.Drawing.Size(36, 36);
            this.pb_REC.TabIndex = 66;
            this.pb_REC.TabStop = false;
            // 
            // rdo_RecordSEC
            // 
            this.rdo_RecordSEC.AutoSize = true;
            this.rdo_RecordSEC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.rdo_RecordSEC.Location = new System.Drawing.Point(66, 0);
            this.rdo_RecordSEC.Name = "rdo_RecordSEC";
            this.rdo_RecordSEC.Size = new System.Drawing.Size(46, 18);
            this.rdo_RecordSEC.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_RecordSEC.TabIndex = 23;
            this.rdo_RecordSEC.TabStop = true;
            this.rdo_RecordSEC.Text = "SEC";
            this.rdo_RecordSEC.UseVisualStyleBackColor = false;
            this.rdo_RecordSEC.CheckedChanged += new System.EventHandler(this.rdo_RecordSEC_CheckedChanged);
            // 
            // btn_RecordPath
            // 
            this.btn_RecordPath.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.popup_folder_load};
            this.btn_RecordPath.BtnSelected = false;
            this.btn_RecordPath.ButtonState = 0;
            this.btn_RecordPath.ButtonToggled = false;
            this.btn_RecordPath.ISToggle = false;
            this.btn_RecordPath.Location = new System.Drawing.Point(499, 290);
            this.btn_RecordPath.ManualStateChange = false;
            this.btn_RecordPath.MaximumSize = new System.Drawing.Size(46, 23);
            this.btn_RecordPath.MinimumSize = new System.Drawing.Size(46, 23);
            this.btn_RecordPath.Name = "btn_RecordPath";
            this.btn_RecordPath.Size = new System.Drawing.Size(46, 23);
            this.btn_RecordPath.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_RecordPath.TabIndex = 17;
            this.btn_RecordPath.Text = "...";
            this.btn_RecordPath.ToggleON = false;
            this.btn_RecordPath.ToolTipText = "";
            this.btn_RecordPath.UseVisualStyleBackColor = true;
            this.btn_RecordPath.Click += new System.EventHandler(this.btn_CommonPath_Click);
            // 
            // lbl_RecordMin
            // 
            this.lbl_RecordMin.AutoSize = true;
            this.lbl_RecordMin.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_RecordMin.Location = new System.Drawing.Point(372, 323);
            this.lbl_RecordMin.Name = "lbl_RecordMin";
            this.lbl_RecordMin.Size = new System.Drawing.Size(120, 12);
            this.lbl_RecordMin.TabIndex = 20;
            this.lbl_RecordMin.Text = "Minutes (1~60 min.)";
            // 
            // lbl_RecordPath
            // 
            this.lbl_RecordPath.AutoSize = true;
            this.lbl_RecordPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_RecordPath.Location = new System.Drawing.Point(75, 295);
            this.lbl_RecordPath.Name = "lbl_RecordPath";
            this.lbl_RecordPath.Size = new System.Drawing.Size(30, 12);
            this.lbl_RecordPath.TabIndex = 18;
            this.lbl_RecordPath.Text = "Path";
            // 
            // lbl_RecordDuration
            // 
            this.lbl_RecordDuration.AutoSize = true;
            this.lbl_RecordDuration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_RecordDuration.Location = new System.Drawing.Point(75, 323);
            this.lbl_RecordDuration.Name = "lbl_RecordDuration";
            this.lbl_RecordDuration.Size = new System.Drawing.Size(130, 12);
            this.lbl_RecordDuration.TabIndex = 19;
            this.lbl_RecordDuration.Text = "Recording Dwell Time";
            // 
            // chk_ShowRecordPath
            // 
            this.chk_ShowRecordPath.AutoSize = true;
            this.chk_ShowRecordPath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.chk_ShowRecordPath.Location = new System.Drawing.Point(551, 292);
            this.chk_ShowRecordPath.Name = "chk_ShowRecordPath";
            this.chk_ShowRecordPath.Size = new System.Drawing.Size(152, 21);
            this.chk_ShowRecordPath.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_ShowRecordPath.TabIndex = 18;
            this.chk_ShowRecordPath.Text = "Display a path dialog";
            this.chk_ShowRecordPath.UseVisualStyleBackColor = false;
            // 
            // lbl_RecordFormat
            // 
            this.lbl_RecordFormat.AutoSize = true;
            this.lbl_RecordFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_RecordFormat.Location = new System.Drawing.Point(75, 353);
            this.lbl_RecordFormat.Name = "lbl_RecordFormat";
            this.lbl_RecordFormat.Size = new System.Drawing.Size(44, 12);
            this.lbl_RecordFormat.TabIndex = 24;
            this.lbl_RecordFormat.Text = "Format";
            // 
            // rdo_RecordAVI
            // 
            this.rdo_RecordAVI.AutoSize = true;
            this.rdo_RecordAVI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.rdo_RecordAVI.Location = new System.Drawing.Point(0, 0);
            this.rdo_RecordAVI.Name = "rdo_RecordAVI";
            this.rdo_RecordAVI.Size = new System.Drawing.Size(45, 18);
            this.rdo_RecordAVI.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_RecordAVI.TabIndex = 22;
            this.rdo_RecordAVI.TabStop = true;
            this.rdo_RecordAVI.Text = "AVI";
            this.rdo_RecordAVI.UseVisualStyleBackColor = false;
            // 
            // lbl_Record
            // 
            this.lbl_Record.AutoSize = true;
            this.lbl_Record.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_Record.Location = new System.Drawing.Point(64, 275);
            this.lbl_Record.Name = "lbl_Record";
            this.lbl_Record.Size = new System.Drawing.Size(30, 12);
            this.lbl_Record.TabIndex = 29;
            this.lbl_Record.Text = "REC";
            // 
            // panel_ViewerTab_line4
            // 
            this.panel_ViewerTab_line4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line4.Location = new System.Drawing.Point(0, 264);
            this.panel_ViewerTab_line4.Name = "panel_ViewerTab_line4";
            this.panel_ViewerTab_line4.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line4.TabIndex = 163;
            // 
            // pb_DateTime
            // 
            this.pb_DateTime.Image = global::DllSetupViewMan.Properties.Resource1.Date_Btn;
            this.pb_DateTime.Location = new System.Drawing.Point(14, 148);
            this.pb_DateTime.Name = "pb_DateTime";
            this.pb_DateTime.Size = new System.Drawing.Size(36, 36);
            this.pb_DateTime.TabIndex = 64;
            this.pb_DateTime.TabStop = false;
            // 
            // lbl_DateFormat
            // 
            this.lbl_DateFormat.AutoSize = true;
            this.lbl_DateFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_DateFormat.Location = new System.Drawing.Point(74, 179);
            this.lbl_DateFormat.Name = "lbl_DateFormat";
            this.lbl_DateFormat.Size = new System.Drawing.Size(73, 12);
            this.lbl_DateFormat.TabIndex = 18;
            this.lbl_DateFormat.Text = "Date Format";
            // 
            // lbl_DateTime
            // 
            this.lbl_DateTime.AutoSize = true;
            this.lbl_DateTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_DateTime.Location = new System.Drawing.Point(63, 154);
            this.lbl_DateTime.Name = "lbl_DateTime";
            this.lbl_DateTime.Size = new System.Drawing.Size(65, 12);
            this.lbl_DateTime.TabIndex = 27;
            this.lbl_DateTime.Text = "Date/Time";
            // 
            // lbl_TimeFormat
            // 
            this.lbl_TimeFormat.AutoSize = true;
            this.lbl_TimeFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_TimeFormat.Location = new System.Drawing.Point(381, 179);
            this.lbl_TimeFormat.Name = "lbl_TimeFormat";
            this.lbl_TimeFormat.Size = new System.Drawing.Size(77, 12);
            this.lbl_TimeFormat.TabIndex = 19;
            this.lbl_TimeFormat.Text = "Time Format";
            // 
            // btn_CapturePath
            // 
            this.btn_CapturePath.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.popup_folder_load};
            this.btn_CapturePath.BtnSelected = false;
            this.btn_CapturePath.ButtonState = 0;
            this.btn_CapturePath.ButtonToggled = false;
            this.btn_CapturePath.ISToggle = false;
            this.btn_CapturePath.Location = new System.Drawing.Point(498, 232);
            this.btn_CapturePath.ManualStateChange = false;
            this.btn_CapturePath.MaximumSize = new System.Drawing.Size(46, 23);
            this.btn_CapturePath.MinimumSize = new System.Drawing.Size(46, 23);
            this.btn_CapturePath.Name = "btn_CapturePath";
            this.btn_CapturePath.Size = new System.Drawing.Size(46, 23);
            this.btn_CapturePath.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_CapturePath.TabIndex = 15;
            this.btn_CapturePath.Text = "...";
            this.btn_CapturePath.ToggleON = false;
            this.btn_CapturePath.ToolTipText = "";
            this.btn_CapturePath.UseVisualStyleBackColor = true;
            this.btn_CapturePath.Click += new System.EventHandler(this.btn_CommonPath_Click);
            // 
            // panel_ConsoleSubTab1
            // 
            this.panel_ConsoleSubTab1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.panel_ConsoleSubTab1.Controls.Add(this.rdo_AutoLogout);
            this.panel_ConsoleSubTab1.Controls.Add(this.rdo_AutoLock);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_StremingProtocol);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_StreamingProtocol);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_StreamingProtocol);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line8);
            this.panel_ConsoleSubTab1.Controls.Add(this.chk_UseDigitalSignature);
            this.panel_ConsoleSubTab1.Controls.Add(this.btn_ReconnectSystemController);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_SystemControllerResult);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_SystemControllerStatus);
            this.panel_ConsoleSubTab1.Controls.Add(this.cbo_SystemController);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line7);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_SystemController);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_SystemController);
            this.panel_ConsoleSubTab1.Controls.Add(this.chk_UseSECPW);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_ViewCameraNameOfDevice);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_UseDeviceName);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line0);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel5);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_RecFormat);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_Language);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_Language);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_REC);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_DateTime);
            this.panel_ConsoleSubTab1.Controls.Add(this.btn_RecordPath);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_DateFormat);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_RecordMin);
            this.panel_ConsoleSubTab1.Controls.Add(this.chk_LastSetting);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_RecordPath);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_DateTime);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_RecordDuration);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line3);
            this.panel_ConsoleSubTab1.Controls.Add(this.chk_ShowRecordPath);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_TimeFormat);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_RecordFormat);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line6);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_Record);
            this.panel_ConsoleSubTab1.Controls.Add(this.txt_RecordPath);
            this.panel_ConsoleSubTab1.Controls.Add(this.nud_RecordDuration);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line5);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line2);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_CapturePath);
            this.panel_ConsoleSubTab1.Controls.Add(this.panel_ViewerTab_line4);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_Capture);
            this.panel_ConsoleSubTab1.Controls.Add(this.btn_CapturePath);
            this.panel_ConsoleSubTab1.Controls.Add(this.chk_FullScreen);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_Capture);
            this.panel_ConsoleSubTab1.Controls.Add(this.txt_CapturePath);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_Start);
            this.panel_ConsoleSubTab1.Controls.Add(this.chk_ShowCapturePath);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_StartUp);
            this.panel_ConsoleSubTab1.Controls.Add(this.lbl_AutoLockLogout);
            this.panel_ConsoleSubTab1.Controls.Add(this.pb_UIAutoLock);
            this.panel_ConsoleSubTab1.Controls.Add(this.cbo_Language);
            this.panel_ConsoleSubTab1.Controls.Add(this.cbo_DateFormat);
            this.panel_ConsoleSubTab1.Controls.Add(this.cbo_TimeFormat);
            this.panel_ConsoleSubTab1.Controls.Add(this.cbo_AutoLockLogout);
            this.panel_ConsoleSubTab1.Location = new System.Drawing.Point(0, 34);
            this.panel_ConsoleSubTab1.Name = "panel_ConsoleSubTab1";
            this.panel_ConsoleSubTab1.Size = new System.Drawing.Size(930, 646);
            this.panel_ConsoleSubTab1.TabIndex = 160;
            // 
            // rdo_AutoLogout
            // 
            this.rdo_AutoLogout.AutoSize = true;
            this.rdo_AutoLogout.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.rdo_AutoLogout.Location = new System.Drawing.Point(150, 482);
            this.rdo_AutoLogout.Name = "rdo_AutoLogout";
            this.rdo_AutoLogout.Size = new System.Drawing.Size(64, 18);
            this.rdo_AutoLogout.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_AutoLogout.TabIndex = 23;
            this.rdo_AutoLogout.TabStop = true;
            this.rdo_AutoLogout.Text = "Logout";
            this.rdo_AutoLogout.UseVisualStyleBackColor = false;
            // 
            // rdo_AutoLock
            // 
            this.rdo_AutoLock.AutoSize = true;
            this.rdo_AutoLock.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.rdo_AutoLock.Location = new System.Drawing.Point(74, 482);
            this.rdo_AutoLock.Name = "rdo_AutoLock";
            this.rdo_AutoLock.Size = new System.Drawing.Size(62, 18);
            this.rdo_AutoLock.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_AutoLock.TabIndex = 22;
            this.rdo_AutoLock.TabStop = true;
            this.rdo_AutoLock.Text = "UILock";
            this.rdo_AutoLock.UseVisualStyleBackColor = false;
            // 
            // panel_StremingProtocol
            // 
            this.panel_StremingProtocol.Controls.Add(this.rdo_Multicast);
            this.panel_StremingProtocol.Controls.Add(this.rdo_Unicast);
            this.panel_StremingProtocol.Location = new System.Drawing.Point(72, 615);
            this.panel_StremingProtocol.Name = "panel_StremingProtocol";
            this.panel_StremingProtocol.Size = new System.Drawing.Size(300, 21);
            this.panel_StremingProtocol.TabIndex = 244;
            // 
            // rdo_Multicast
            // 
            this.rdo_Multicast.AutoSize = true;
            this.rdo_Multicast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.rdo_Multicast.Location = new System.Drawing.Point(0, 0);
            this.rdo_Multicast.Name = "rdo_Multicast";
            this.rdo_Multicast.Size = new System.Drawing.Size(72, 18);
            this.rdo_Multicast.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_Multicast.TabIndex = 241;
            this.rdo_Multicast.TabStop = true;
            this.rdo_Multicast.Text = "Multicast";
            this.rdo_Multicast.UseVisualStyleBackColor = false;
            // 
            // rdo_Unicast
            // 
            this.rdo_Unicast.AutoSize = true;
            this.rdo_Unicast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.rdo_Unicast.Location = new System.Drawing.Point(111, 0);
            this.rdo_Unicast.Name = "rdo_Unicast";
            this.rdo_Unicast.Size = new System.Drawing.Size(64, 18);
            this.rdo_Unicast.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_Unicast.TabIndex = 242;
            this.rdo_Unicast.TabStop = true;
            this.rdo_Unicast.Text = "Unicast";
            this.rdo_Unicast.UseVisualStyleBackColor = false;
            // 
            // lbl_StreamingProtocol
            // 
            this.lbl_StreamingProtocol.AutoSize = true;
            this.lbl_StreamingProtocol.Location = new System.Drawing.Point(63, 592);
            this.lbl_StreamingProtocol.Name = "lbl_StreamingProtocol";
            this.lbl_StreamingProtocol.Size = new System.Drawing.Size(112, 12);
            this.lbl_StreamingProtocol.TabIndex = 239;
            this.lbl_StreamingProtocol.Text = "Streaming Protocol";
            // 
            // pb_StreamingProtocol
            // 
            this.pb_StreamingProtocol.Image = global::DllSetupViewMan.Properties.Resource1.setupIcon_StreamingProtocol;
            this.pb_StreamingProtocol.Location = new System.Drawing.Point(14, 588);
            this.pb_StreamingProtocol.Name = "pb_StreamingProtocol";
            this.pb_StreamingProtocol.Size = new System.Drawing.Size(36, 36);
            this.pb_StreamingProtocol.TabIndex = 240;
            this.pb_StreamingProtocol.TabStop = false;
            // 
            // panel_ViewerTab_line8
            // 
            this.panel_ViewerTab_line8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line8.Location = new System.Drawing.Point(0, 581);
            this.panel_ViewerTab_line8.Name = "panel_ViewerTab_line8";
            this.panel_ViewerTab_line8.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line8.TabIndex = 235;
            // 
            // chk_UseDigitalSignature
            // 
            this.chk_UseDigitalSignature.AutoSize = true;
            this.chk_UseDigitalSignature.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_UseDigitalSignature.Location = new System.Drawing.Point(622, 353);
            this.chk_UseDigitalSignature.Name = "chk_UseDigitalSignature";
            this.chk_UseDigitalSignature.Size = new System.Drawing.Size(157, 21);
            this.chk_UseDigitalSignature.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_UseDigitalSignature.TabIndex = 238;
            this.chk_UseDigitalSignature.Text = "Digital Signature 사용";
            this.chk_UseDigitalSignature.UseVisualStyleBackColor = true;
            // 
            // btn_ReconnectSystemController
            // 
            this.btn_ReconnectSystemController.BackColor = System.Drawing.Color.Transparent;
            this.btn_ReconnectSystemController.ButtonState = 0;
            this.btn_ReconnectSystemController.ButtonToggled = false;
            this.btn_ReconnectSystemController.Location = new System.Drawing.Point(451, 547);
            this.btn_ReconnectSystemController.ManualStateChange = false;
            this.btn_ReconnectSystemController.Name = "btn_ReconnectSystemController";
            this.btn_ReconnectSystemController.Size = new System.Drawing.Size(87, 23);
            this.btn_ReconnectSystemController.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.Default;
            this.btn_ReconnectSystemController.TabIndex = 179;
            this.btn_ReconnectSystemController.Text = "Connect";
            this.btn_ReconnectSystemController.TextBounds = new System.Drawing.Rectangle(9, 5, 42, 14);
            this.btn_ReconnectSystemController.TransparentColor = System.Drawing.Color.Empty;
            this.btn_ReconnectSystemController.UseVisualStyleBackColor = false;
            this.btn_ReconnectSystemController.BtnClick += new System.EventHandler(this.btn_ReconnectSystemController_Click);
            // 
            // lbl_SystemControllerResult
            // 
            this.lbl_SystemControllerResult.AutoSize = true;
            this.lbl_SystemControllerResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_SystemControllerResult.Location = new System.Drawing.Point(321, 552);
            this.lbl_SystemControllerResult.Name = "lbl_SystemControllerResult";
            this.lbl_SystemControllerResult.Size = new System.Drawing.Size(105, 12);
            this.lbl_SystemControllerResult.TabIndex = 237;
            this.lbl_SystemControllerResult.Text = "                         ";
            // 
            // lbl_SystemControllerStatus
            // 
            this.lbl_SystemControllerStatus.AutoSize = true;
            this.lbl_SystemControllerStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_SystemControllerStatus.Location = new System.Drawing.Point(317, 527);
            this.lbl_SystemControllerStatus.Name = "lbl_SystemControllerStatus";
            this.lbl_SystemControllerStatus.Size = new System.Drawing.Size(85, 12);
            this.lbl_SystemControllerStatus.TabIndex = 236;
            this.lbl_SystemControllerStatus.Text = "연결 상태       ";
            // 
            // cbo_SystemController
            // 
            this.cbo_SystemController.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_SystemController.HorizontalMargin = 10;
            this.cbo_SystemController.Location = new System.Drawing.Point(74, 547);
            this.cbo_SystemController.Name = "cbo_SystemController";
            this.cbo_SystemController.SelectedIndex = -1;
            this.cbo_SystemController.Size = new System.Drawing.Size(152, 23);
            this.cbo_SystemController.Style = CustomComboBoxEx.ControlStyle.Folder;
            this.cbo_SystemController.TabIndex = 235;
            this.cbo_SystemController.TabStop = false;
            this.cbo_SystemController.SelectionChanged += new System.EventHandler(this.cbo_SystemController_SelectionChanged);
            // 
            // panel_ViewerTab_line7
            // 
            this.panel_ViewerTab_line7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line7.Location = new System.Drawing.Point(0, 513);
            this.panel_ViewerTab_line7.Name = "panel_ViewerTab_line7";
            this.panel_ViewerTab_line7.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line7.TabIndex = 234;
            // 
            // lbl_SystemController
            // 
            this.lbl_SystemController.AutoSize = true;
            this.lbl_SystemController.Location = new System.Drawing.Point(63, 523);
            this.lbl_SystemController.Name = "lbl_SystemController";
            this.lbl_SystemController.Size = new System.Drawing.Size(106, 12);
            this.lbl_SystemController.TabIndex = 232;
            this.lbl_SystemController.Text = "System Controller";
            // 
            // pb_SystemController
            // 
            this.pb_SystemController.Image = global::DllSetupViewMan.Properties.Resource1.setupIcon_systemController;
            this.pb_SystemController.Location = new System.Drawing.Point(14, 520);
            this.pb_SystemController.Name = "pb_SystemController";
            this.pb_SystemController.Size = new System.Drawing.Size(36, 36);
            this.pb_SystemController.TabIndex = 233;
            this.pb_SystemController.TabStop = false;
            // 
            // chk_UseSECPW
            // 
            this.chk_UseSECPW.AutoSize = true;
            this.chk_UseSECPW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_UseSECPW.Location = new System.Drawing.Point(408, 353);
            this.chk_UseSECPW.Name = "chk_UseSECPW";
            this.chk_UseSECPW.Size = new System.Drawing.Size(231, 21);
            this.chk_UseSECPW.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_UseSECPW.TabIndex = 230;
            this.chk_UseSECPW.Text = "비밀번호를 로컬녹화암호로 사용";
            this.chk_UseSECPW.UseVisualStyleBackColor = true;
            this.chk_UseSECPW.Visible = false;
            // 
            // lbl_ViewCameraNameOfDevice
            // 
            this.lbl_ViewCameraNameOfDevice.AutoSize = true;
            this.lbl_ViewCameraNameOfDevice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_ViewCameraNameOfDevice.Location = new System.Drawing.Point(64, 82);
            this.lbl_ViewCameraNameOfDevice.Name = "lbl_ViewCameraNameOfDevice";
            this.lbl_ViewCameraNameOfDevice.Size = new System.Drawing.Size(123, 12);
            this.lbl_ViewCameraNameOfDevice.TabIndex = 221;
            this.lbl_ViewCameraNameOfDevice.Text = "Devices\' Cam Name";
            // 
            // pb_UseDeviceName
            // 
            this.pb_UseDeviceName.Image = global::DllSetupViewMan.Properties.Resource1.UseDeviceName_Btn;
            this.pb_UseDeviceName.Location = new System.Drawing.Point(16, 77);
            this.pb_UseDeviceName.Name = "pb_UseDeviceName";
            this.pb_UseDeviceName.Size = new System.Drawing.Size(36, 36);
            this.pb_UseDeviceName.TabIndex = 220;
            this.pb_UseDeviceName.TabStop = false;
            // 
            // panel_ViewerTab_line0
            // 
            this.panel_ViewerTab_line0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line0.Location = new System.Drawing.Point(0, 68);
            this.panel_ViewerTab_line0.Name = "panel_ViewerTab_line0";
            this.panel_ViewerTab_line0.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line0.TabIndex = 164;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rdo_ViewCameraNameOfDeviceOn);
            this.panel5.Controls.Add(this.rdo_ViewCameraNameOfDeviceOff);
            this.panel5.Location = new System.Drawing.Point(72, 108);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(245, 24);
            this.panel5.TabIndex = 219;
            // 
            // rdo_ViewCameraNameOfDeviceOn
            // 
            this.rdo_ViewCameraNameOfDeviceOn.AutoSize = true;
            this.rdo_ViewCameraNameOfDeviceOn.Location = new System.Drawing.Point(0, 0);
            this.rdo_ViewCameraNameOfDeviceOn.Name = "rdo_ViewCameraNameOfDeviceOn";
            this.rdo_ViewCameraNameOfDeviceOn.Size = new System.Drawing.Size(41, 18);
            this.rdo_ViewCameraNameOfDeviceOn.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_ViewCameraNameOfDeviceOn.TabIndex = 136;
            this.rdo_ViewCameraNameOfDeviceOn.Text = "On";
            this.rdo_ViewCameraNameOfDeviceOn.UseVisualStyleBackColor = true;
            // 
            // rdo_ViewCameraNameOfDeviceOff
            // 
            this.rdo_ViewCameraNameOfDeviceOff.AutoSize = true;
            this.rdo_ViewCameraNameOfDeviceOff.Location = new System.Drawing.Point(132, 0);
            this.rdo_ViewCameraNameOfDeviceOff.Name = "rdo_ViewCameraNameOfDeviceOff";
            this.rdo_ViewCameraNameOfDeviceOff.Size = new System.Drawing.Size(42, 18);
            this.rdo_ViewCameraNameOfDeviceOff.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_ViewCameraNameOfDeviceOff.TabIndex = 139;
            this.rdo_ViewCameraNameOfDeviceOff.Text = "Off";
            this.rdo_ViewCameraNameOfDeviceOff.UseVisualStyleBackColor = true;
            // 
            // panel_RecFormat
            // 
            this.panel_RecFormat.Controls.Add(this.rdo_RecordAVI);
            this.panel_RecFormat.Controls.Add(this.rdo_RecordSEC);
            this.panel_RecFormat.Location = new System.Drawing.Point(150, 353);
            this.panel_RecFormat.Name = "panel_RecFormat";
            this.panel_RecFormat.Size = new System.Drawing.Size(110, 21);
            this.panel_RecFormat.TabIndex = 172;
            // 
            // chk_LastSetting
            // 
            this.chk_LastSetting.AutoSize = true;
            this.chk_LastSetting.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_LastSetting.Location = new System.Drawing.Point(340, 417);
            this.chk_LastSetting.Name = "chk_LastSetting";
            this.chk_LastSetting.Size = new System.Drawing.Size(243, 21);
            this.chk_LastSetting.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_LastSetting.TabIndex = 166;
            this.chk_LastSetting.Text = "Keep last settings when it is started.";
            this.chk_LastSetting.UseVisualStyleBackColor = true;
            // 
            // panel_ViewerTab_line3
            // 
            this.panel_ViewerTab_line3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line3.Location = new System.Drawing.Point(0, 205);
            this.panel_ViewerTab_line3.Name = "panel_ViewerTab_line3";
            this.panel_ViewerTab_line3.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line3.TabIndex = 164;
            // 
            // panel_ViewerTab_line6
            // 
            this.panel_ViewerTab_line6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line6.Location = new System.Drawing.Point(0, 446);
            this.panel_ViewerTab_line6.Name = "panel_ViewerTab_line6";
            this.panel_ViewerTab_line6.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line6.TabIndex = 165;
            // 
            // txt_RecordPath
            // 
            this.txt_RecordPath.BackAlpha = ((byte)(255));
            this.txt_RecordPath.CharacterSet = "";
            this.txt_RecordPath.HorizontalMargin = 3;
            this.txt_RecordPath.Location = new System.Drawing.Point(143, 290);
            this.txt_RecordPath.MaxLength = 256;
            this.txt_RecordPath.MultiLine = false;
            this.txt_RecordPath.Name = "txt_RecordPath";
            this.txt_RecordPath.PasswordChar = '\0';
            this.txt_RecordPath.ReadOnly = true;
            this.txt_RecordPath.ShortcutsEnabled = true;
            this.txt_RecordPath.Size = new System.Drawing.Size(350, 22);
            this.txt_RecordPath.Style = CustomTextBox.ControlStyle.Black;
            this.txt_RecordPath.TabIndex = 119;
            this.txt_RecordPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_RecordPath.UpperCaseOnly = false;
            this.txt_RecordPath.UseSystemPasswordChar = false;
            // 
            // nud_RecordDuration
            // 
            this.nud_RecordDuration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_RecordDuration.DecimalPlaces = 0;
            this.nud_RecordDuration.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_RecordDuration.Location = new System.Drawing.Point(242, 319);
            this.nud_RecordDuration.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nud_RecordDuration.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_RecordDuration.Name = "nud_RecordDuration";
            this.nud_RecordDuration.ReadOnly = false;
            this.nud_RecordDuration.Size = new System.Drawing.Size(124, 22);
            this.nud_RecordDuration.TabIndex = 120;
            // 
            // panel_ViewerTab_line5
            // 
            this.panel_ViewerTab_line5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line5.Location = new System.Drawing.Point(0, 382);
            this.panel_ViewerTab_line5.Name = "panel_ViewerTab_line5";
            this.panel_ViewerTab_line5.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line5.TabIndex = 164;
            // 
            // panel_ViewerTab_line2
            // 
            this.panel_ViewerTab_line2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_ViewerTab_line2.Location = new System.Drawing.Point(0, 139);
            this.panel_ViewerTab_line2.Name = "panel_ViewerTab_line2";
            this.panel_ViewerTab_line2.Size = new System.Drawing.Size(930, 1);
            this.panel_ViewerTab_line2.TabIndex = 164;
            // 
            // chk_FullScreen
            // 
            this.chk_FullScreen.AutoSize = true;
            this.chk_FullScreen.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_FullScreen.Location = new System.Drawing.Point(72, 418);
            this.chk_FullScreen.Name = "chk_FullScreen";
            this.chk_FullScreen.Size = new System.Drawing.Size(246, 21);
            this.chk_FullScreen.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_FullScreen.TabIndex = 121;
            this.chk_FullScreen.Text = "Display FullScreen when it is started.";
            this.chk_FullScreen.UseVisualStyleBackColor = true;
            // 
            // txt_CapturePath
            // 
            this.txt_CapturePath.BackAlpha = ((byte)(255));
            this.txt_CapturePath.CharacterSet = "";
            this.txt_CapturePath.HorizontalMargin = 3;
            this.txt_CapturePath.Location = new System.Drawing.Point(142, 233);
            this.txt_CapturePath.MaxLength = 256;
            this.txt_CapturePath.MultiLine = false;
            this.txt_CapturePath.Name = "txt_CapturePath";
            this.txt_CapturePath.PasswordChar = '\0';
            this.txt_CapturePath.ReadOnly = true;
            this.txt_CapturePath.ShortcutsEnabled = false;
            this.txt_CapturePath.Size = new System.Drawing.Size(350, 22);
            this.txt_CapturePath.Style = CustomTextBox.ControlStyle.Black;
            this.txt_CapturePath.TabIndex = 118;
            this.txt_CapturePath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_CapturePath.UpperCaseOnly = false;
            this.txt_CapturePath.UseSystemPasswordChar = false;
            // 
            // chk_ShowCapturePath
            // 
            this.chk_ShowCapturePath.AutoSize = true;
            this.chk_ShowCapturePath.Location = new System.Drawing.Point(550, 233);
            this.chk_ShowCapturePath.Name = "chk_ShowCapturePath";
            this.chk_ShowCapturePath.Size = new System.Drawing.Size(222, 21);
            this.chk_ShowCapturePath.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_ShowCapturePath.TabIndex = 17;
            this.chk_ShowCapturePath.Text = "Popup for additional information";
            this.chk_ShowCapturePath.UseVisualStyleBackColor = true;
            // 
            // cbo_Language
            // 
            this.cbo_Language.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_Language.HorizontalMargin = 10;
            this.cbo_Language.Location = new System.Drawing.Point(74, 39);
            this.cbo_Language.Name = "cbo_Language";
            this.cbo_Language.SelectedIndex = -1;
            this.cbo_Language.Size = new System.Drawing.Size(152, 23);
            this.cbo_Language.Style = CustomComboBoxEx.ControlStyle.Language;
            this.cbo_Language.TabIndex = 158;
            this.cbo_Language.TabStop = false;
            // 
            // cbo_DateFormat
            // 
            this.cbo_DateFormat.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_DateFormat.HorizontalMargin = 10;
            this.cbo_DateFormat.Location = new System.Drawing.Point(191, 175);
            this.cbo_DateFormat.Name = "cbo_DateFormat";
            this.cbo_DateFormat.SelectedIndex = -1;
            this.cbo_DateFormat.Size = new System.Drawing.Size(152, 23);
            this.cbo_DateFormat.Style = CustomComboBoxEx.ControlStyle.Date;
            this.cbo_DateFormat.TabIndex = 156;
            this.cbo_DateFormat.TabStop = false;
            // 
            // cbo_TimeFormat
            // 
            this.cbo_TimeFormat.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_TimeFormat.HorizontalMargin = 10;
            this.cbo_TimeFormat.Location = new System.Drawing.Point(490, 174);
            this.cbo_TimeFormat.Name = "cbo_TimeFormat";
            this.cbo_TimeFormat.SelectedIndex = -1;
            this.cbo_TimeFormat.Size = new System.Drawing.Size(152, 23);
            this.cbo_TimeFormat.Style = CustomComboBoxEx.ControlStyle.TimeFormat;
            this.cbo_TimeFormat.TabIndex = 157;
            this.cbo_TimeFormat.TabStop = false;
            // 
            // cbo_AutoLockLogout
            // 
            this.cbo_AutoLockLogout.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_AutoLockLogout.HorizontalMargin = 10;
            this.cbo_AutoLockLogout.Location = new System.Drawing.Point(310, 480);
            this.cbo_AutoLockLogout.Name = "cbo_AutoLockLogout";
            this.cbo_AutoLockLogout.SelectedIndex = -1;
            this.cbo_AutoLockLogout.Size = new System.Drawing.Size(152, 23);
            this.cbo_AutoLockLogout.Style = CustomComboBoxEx.ControlStyle.Lock;
            this.cbo_AutoLockLogout.TabIndex = 159;
            this.cbo_AutoLockLogout.TabStop = false;
            // 
            // m_pictrueBoxGoogleMonitor
            // 
            this.m_pictrueBoxGoogleMonitor.Image = global::DllSetupViewMan.Properties.Resource1.Monitor_Btn;
            this.m_pictrueBoxGoogleMonitor.Location = new System.Drawing.Point(14, 11);
            this.m_pictrueBoxGoogleMonitor.Name = "m_pictrueBoxGoogleMonitor";
            this.m_pictrueBoxGoogleMonitor.Size = new System.Drawing.Size(36, 36);
            this.m_pictrueBoxGoogleMonitor.TabIndex = 226;
            this.m_pictrueBoxGoogleMonitor.TabStop = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel4.Location = new System.Drawing.Point(0, 65);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(890, 1);
            this.panel4.TabIndex = 220;
            // 
            // lbl_SpotSequence
            // 
            this.lbl_SpotSequence.AutoSize = true;
            this.lbl_SpotSequence.Location = new System.Drawing.Point(67, 18);
            this.lbl_SpotSequence.Name = "lbl_SpotSequence";
            this.lbl_SpotSequence.Size = new System.Drawing.Size(91, 12);
            this.lbl_SpotSequence.TabIndex = 221;
            this.lbl_SpotSequence.Text = "Google Monitor";
            // 
            // btn_ApplyConsoleSubTab1
            // 
            this.btn_ApplyConsoleSubTab1.BackColor = System.Drawing.Color.Transparent;
            this.btn_ApplyConsoleSubTab1.ButtonState = 0;
            this.btn_ApplyConsoleSubTab1.ButtonToggled = false;
            this.btn_ApplyConsoleSubTab1.Location = new System.Drawing.Point(373, 7);
            this.btn_ApplyConsoleSubTab1.ManualStateChange = false;
            this.btn_ApplyConsoleSubTab1.Name = "btn_ApplyConsoleSubTab1";
            this.btn_ApplyConsoleSubTab1.Size = new System.Drawing.Size(87, 23);
            this.btn_ApplyConsoleSubTab1.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.Default;
            this.btn_ApplyConsoleSubTab1.TabIndex = 126;
            this.btn_ApplyConsoleSubTab1.Text = "Apply";
            this.btn_ApplyConsoleSubTab1.TextBounds = new System.Drawing.Rectangle(9, 5, 37, 14);
            this.btn_ApplyConsoleSubTab1.TransparentColor = System.Drawing.Color.Empty;
            this.btn_ApplyConsoleSubTab1.UseVisualStyleBackColor = false;
            this.btn_ApplyConsoleSubTab1.BtnClick += new System.EventHandler(this.btn_Apply_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.BackColor = System.Drawing.Color.Transparent;
            this.btn_Close.ButtonState = 0;
            this.btn_Close.ButtonToggled = false;
            this.btn_Close.Location = new System.Drawing.Point(470, 7);
            this.btn_Close.ManualStateChange = false;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(87, 23);
            this.btn_Close.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.Default;
            this.btn_Close.TabIndex = 125;
            this.btn_Close.Text = "Close";
            this.btn_Close.TextBounds = new System.Drawing.Rectangle(9, 5, 35, 14);
            this.btn_Close.TransparentColor = System.Drawing.Color.Empty;
            this.btn_Close.UseVisualStyleBackColor = false;
            this.btn_Close.BtnClick += new System.EventHandler(this.btn_Close_Click);

            // 
            // panel_EventSubTab2
            // 
            this.panel_EventSubTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.panel_EventSubTab2.Controls.Add(this.lbl_NewEventDiscardTime);
            this.panel_EventSubTab2.Controls.Add(this.cbo_NewEventDiscardTime);
            this.panel_EventSubTab2.Controls.Add(this.m_nubEventSeqPostTime);
            this.panel_EventSubTab2.Controls.Add(this.m_nubEventSeqPreTime);
            this.panel_EventSubTab2.Controls.Add(this.lbl_RecordMinSpaceGB);
            this.panel_EventSubTab2.Controls.Add(this.txt_RecordMinSpace);
            this.panel_EventSubTab2.Controls.Add(this.lbl_RecordMinSpace);
            this.panel_EventSubTab2.Controls.Add(this.lbl_SeqPlayPostTime);
            this.panel_EventSubTab2.Controls.Add(this.lbl_SeqPlayPreTime);
            this.panel_EventSubTab2.Controls.Add(this.lbl_SeqPlayTime);
            this.panel_EventSubTab2.Controls.Add(this.pb_SeqPlayTime);
            this.panel_EventSubTab2.Controls.Add(this.panel_EventTab_line4);
            this.panel_EventSubTab2.Controls.Add(this.lbl_MonitorLayoutInstantViewer);
            this.panel_EventSubTab2.Controls.Add(this.cbo_MonitorIndexInstantViewer);
            this.panel_EventSubTab2.Controls.Add(this.chk_EventMapIconLinkOnOff);
            this.panel_EventSubTab2.Controls.Add(this.chk_EventMapLinkOnOff);
            this.panel_EventSubTab2.Controls.Add(this.pb_InstantViewer);
            this.panel_EventSubTab2.Controls.Add(this.pb_Sound);
            this.panel_EventSubTab2.Controls.Add(this.pb_MapLink);
            this.panel_EventSubTab2.Controls.Add(this.pb_EventSingleMonitoring);
            this.panel_EventSubTab2.Controls.Add(this.chk_UseInstantViewer);
            this.panel_EventSubTab2.Controls.Add(this.lbl_EventMapLink);
            this.panel_EventSubTab2.Controls.Add(this.panel_EventTab_line3);
            this.panel_EventSubTab2.Controls.Add(this.lbl_EventInstantViewer);
            this.panel_EventSubTab2.Controls.Add(this.lbl_EventSound);
            this.panel_EventSubTab2.Controls.Add(this.lbl_InstantDiscardDuration);
            this.panel_EventSubTab2.Controls.Add(this.lbl_MaximumViewer);
            this.panel_EventSubTab2.Controls.Add(this.lbl_Arrangement);
            this.panel_EventSubTab2.Controls.Add(this.rdo_TileV);
            this.panel_EventSubTab2.Controls.Add(this.rdo_Cascade);
            this.panel_EventSubTab2.Controls.Add(this.rdo_TileH);
            this.panel_EventSubTab2.Controls.Add(this.nud_MaximumViewer);
            this.panel_EventSubTab2.Controls.Add(this.lbl_Loop);
            this.panel_EventSubTab2.Controls.Add(this.btn_SoundListen);
            this.panel_EventSubTab2.Controls.Add(this.txt_SoundPath);
            this.panel_EventSubTab2.Controls.Add(this.btn_SoundPath);
            this.panel_EventSubTab2.Controls.Add(this.lbl_Path);
            this.panel_EventSubTab2.Controls.Add(this.panel_EventTab_line2);
            this.panel_EventSubTab2.Controls.Add(this.panel_EventTab_line1);
            this.panel_EventSubTab2.Controls.Add(this.lbl_EventSingleMonitoring);
            this.panel_EventSubTab2.Controls.Add(this.cbo_EventSingleMode);
            this.panel_EventSubTab2.Controls.Add(this.cbo_SoundLoop);
            this.panel_EventSubTab2.Controls.Add(this.cbo_InstantDiscardDuration);
            this.panel_EventSubTab2.Location = new System.Drawing.Point(0, 34);
            this.panel_EventSubTab2.Name = "panel_EventSubTab2";
            this.panel_EventSubTab2.Size = new System.Drawing.Size(930, 646);
            this.panel_EventSubTab2.TabIndex = 38;
            // 
            // lbl_NewEventDiscardTime
            // 
            this.lbl_NewEventDiscardTime.AutoSize = true;
            this.lbl_NewEventDiscardTime.Location = new System.Drawing.Point(97, 533);
            this.lbl_NewEventDiscardTime.Name = "lbl_NewEventDiscardTime";
            this.lbl_NewEventDiscardTime.Size = new System.Drawing.Size(134, 12);
            this.lbl_NewEventDiscardTime.TabIndex = 260;
            this.lbl_NewEventDiscardTime.Text = "NewEventDiscardTime";
            // 
            // cbo_NewEventDiscardTime
            // 
            this.cbo_NewEventDiscardTime.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_NewEventDiscardTime.HorizontalMargin = 10;
            this.cbo_NewEventDiscardTime.Location = new System.Drawing.Point(235, 531);
            this.cbo_NewEventDiscardTime.Name = "cbo_NewEventDiscardTime";
            this.cbo_NewEventDiscardTime.SelectedIndex = -1;
            this.cbo_NewEventDiscardTime.Size = new System.Drawing.Size(152, 23);
            this.cbo_NewEventDiscardTime.Style = CustomComboBoxEx.ControlStyle.NewEventDiscardTime;
            this.cbo_NewEventDiscardTime.TabIndex = 259;
            this.cbo_NewEventDiscardTime.TabStop = false;
            // 
            // m_nubEventSeqPostTime
            // 
            this.m_nubEventSeqPostTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.m_nubEventSeqPostTime.DecimalPlaces = 0;
            this.m_nubEventSeqPostTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_nubEventSeqPostTime.Location = new System.Drawing.Point(223, 149);
            this.m_nubEventSeqPostTime.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.m_nubEventSeqPostTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_nubEventSeqPostTime.Name = "m_nubEventSeqPostTime";
            this.m_nubEventSeqPostTime.ReadOnly = false;
            this.m_nubEventSeqPostTime.Size = new System.Drawing.Size(80, 22);
            this.m_nubEventSeqPostTime.TabIndex = 256;
            // 
            // m_nubEventSeqPreTime
            // 
            this.m_nubEventSeqPreTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.m_nubEventSeqPreTime.DecimalPlaces = 0;
            this.m_nubEventSeqPreTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_nubEventSeqPreTime.Location = new System.Drawing.Point(223, 121);
            this.m_nubEventSeqPreTime.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.m_nubEventSeqPreTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.m_nubEventSeqPreTime.Name = "m_nubEventSeqPreTime";
            this.m_nubEventSeqPreTime.ReadOnly = false;
            this.m_nubEventSeqPreTime.Size = new System.Drawing.Size(80, 22);
            this.m_nubEventSeqPreTime.TabIndex = 255;
            // 
            // lbl_RecordMinSpaceGB
            // 
            this.lbl_RecordMinSpaceGB.AutoSize = true;
            this.lbl_RecordMinSpaceGB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_RecordMinSpaceGB.Location = new System.Drawing.Point(365, 598);
            this.lbl_RecordMinSpaceGB.Name = "lbl_RecordMinSpaceGB";
            this.lbl_RecordMinSpaceGB.Size = new System.Drawing.Size(22, 12);
            this.lbl_RecordMinSpaceGB.TabIndex = 246;
            this.lbl_RecordMinSpaceGB.Text = "GB";
            this.lbl_RecordMinSpaceGB.Visible = false;
            // 
            // txt_RecordMinSpace
            // 
            this.txt_RecordMinSpace.AutoSize = true;
            this.txt_RecordMinSpace.BackAlpha = ((byte)(10));
            this.txt_RecordMinSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.txt_RecordMinSpace.CharacterSet = "0123456789";
            this.txt_RecordMinSpace.HorizontalMargin = 3;
            this.txt_RecordMinSpace.Location = new System.Drawing.Point(235, 594);
            this.txt_RecordMinSpace.MaxLength = 4;
            this.txt_RecordMinSpace.MultiLine = false;
            this.txt_RecordMinSpace.Name = "txt_RecordMinSpace";
            this.txt_RecordMinSpace.PasswordChar = '\0';
            this.txt_RecordMinSpace.ReadOnly = false;
            this.txt_RecordMinSpace.ShortcutsEnabled = true;
            this.txt_RecordMinSpace.Size = new System.Drawing.Size(124, 22);
            this.txt_RecordMinSpace.Style = CustomTextBox.ControlStyle.Black;
            this.txt_RecordMinSpace.TabIndex = 245;
            this.txt_RecordMinSpace.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_RecordMinSpace.UpperCaseOnly = false;
            this.txt_RecordMinSpace.UseSystemPasswordChar = false;
            this.txt_RecordMinSpace.Visible = false;
            // 
            // lbl_RecordMinSpace
            // 
            this.lbl_RecordMinSpace.AutoSize = true;
            this.lbl_RecordMinSpace.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_RecordMinSpace.Location = new System.Drawing.Point(97, 597);
            this.lbl_RecordMinSpace.Name = "lbl_RecordMinSpace";
            this.lbl_RecordMinSpace.Size = new System.Drawing.Size(142, 12);
            this.lbl_RecordMinSpace.TabIndex = 244;
            this.lbl_RecordMinSpace.Text = "Record Minimum Space";
            this.lbl_RecordMinSpace.Visible = false;
            // 
            // lbl_SeqPlayPostTime
            // 
            this.lbl_SeqPlayPostTime.AutoSize = true;
            this.lbl_SeqPlayPostTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_SeqPlayPostTime.Location = new System.Drawing.Point(72, 150);
            this.lbl_SeqPlayPostTime.Name = "lbl_SeqPlayPostTime";
            this.lbl_SeqPlayPostTime.Size = new System.Drawing.Size(133, 12);
            this.lbl_SeqPlayPostTime.TabIndex = 243;
            this.lbl_SeqPlayPostTime.Text = "포스트 이벤트             ";
            // 
            // lbl_SeqPlayPreTime
            // 
            this.lbl_SeqPlayPreTime.AutoSize = true;
            this.lbl_SeqPlayPreTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_SeqPlayPreTime.Location = new System.Drawing.Point(72, 125);
            this.lbl_SeqPlayPreTime.Name = "lbl_SeqPlayPreTime";
            this.lbl_SeqPlayPreTime.Size = new System.Drawing.Size(129, 12);
            this.lbl_SeqPlayPreTime.TabIndex = 242;
            this.lbl_SeqPlayPreTime.Text = "프리 이벤트               ";
            // 
            // lbl_SeqPlayTime
            // 
            this.lbl_SeqPlayTime.AutoSize = true;
            this.lbl_SeqPlayTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_SeqPlayTime.Location = new System.Drawing.Point(64, 96);
            this.lbl_SeqPlayTime.Name = "lbl_SeqPlayTime";
            this.lbl_SeqPlayTime.Size = new System.Drawing.Size(125, 12);
            this.lbl_SeqPlayTime.TabIndex = 239;
            this.lbl_SeqPlayTime.Text = "이벤트 순차 재생 시간";
            // 
            // pb_SeqPlayTime
            // 
            this.pb_SeqPlayTime.Image = global::DllSetupViewMan.Properties.Resource1.Event_sequence_Btn;
            this.pb_SeqPlayTime.Location = new System.Drawing.Point(14, 89);
            this.pb_SeqPlayTime.Name = "pb_SeqPlayTime";
            this.pb_SeqPlayTime.Size = new System.Drawing.Size(36, 36);
            this.pb_SeqPlayTime.TabIndex = 238;
            this.pb_SeqPlayTime.TabStop = false;
            // 
            // panel_EventTab_line4
            // 
            this.panel_EventTab_line4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_EventTab_line4.Location = new System.Drawing.Point(0, 389);
            this.panel_EventTab_line4.Name = "panel_EventTab_line4";
            this.panel_EventTab_line4.Size = new System.Drawing.Size(930, 1);
            this.panel_EventTab_line4.TabIndex = 237;
            // 
            // lbl_MonitorLayoutInstantViewer
            // 
            this.lbl_MonitorLayoutInstantViewer.AutoSize = true;
            this.lbl_MonitorLayoutInstantViewer.Location = new System.Drawing.Point(97, 563);
            this.lbl_MonitorLayoutInstantViewer.Name = "lbl_MonitorLayoutInstantViewer";
            this.lbl_MonitorLayoutInstantViewer.Size = new System.Drawing.Size(89, 12);
            this.lbl_MonitorLayoutInstantViewer.TabIndex = 236;
            this.lbl_MonitorLayoutInstantViewer.Text = "Monitor Layout";
            // 
            // cbo_MonitorIndexInstantViewer
            // 
            this.cbo_MonitorIndexInstantViewer.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MonitorIndexInstantViewer.HorizontalMargin = 10;
            this.cbo_MonitorIndexInstantViewer.Location = new System.Drawing.Point(235, 560);
            this.cbo_MonitorIndexInstantViewer.Name = "cbo_MonitorIndexInstantViewer";
            this.cbo_MonitorIndexInstantViewer.SelectedIndex = -1;
            this.cbo_MonitorIndexInstantViewer.Size = new System.Drawing.Size(152, 23);
            this.cbo_MonitorIndexInstantViewer.Style = CustomComboBoxEx.ControlStyle.MonitorIndex;
            this.cbo_MonitorIndexInstantViewer.TabIndex = 235;
            this.cbo_MonitorIndexInstantViewer.TabStop = false;
            // 
            // chk_EventMapIconLinkOnOff
            // 
            this.chk_EventMapIconLinkOnOff.AutoSize = true;
            this.chk_EventMapIconLinkOnOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_EventMapIconLinkOnOff.Location = new System.Drawing.Point(72, 250);
            this.chk_EventMapIconLinkOnOff.Name = "chk_EventMapIconLinkOnOff";
            this.chk_EventMapIconLinkOnOff.Size = new System.Drawing.Size(83, 21);
            this.chk_EventMapIconLinkOnOff.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_EventMapIconLinkOnOff.TabIndex = 229;
            this.chk_EventMapIconLinkOnOff.Text = "Map Icon";
            this.chk_EventMapIconLinkOnOff.UseVisualStyleBackColor = true;
            // 
            // chk_EventMapLinkOnOff
            // 
            this.chk_EventMapLinkOnOff.AutoSize = true;
            this.chk_EventMapLinkOnOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_EventMapLinkOnOff.Location = new System.Drawing.Point(72, 227);
            this.chk_EventMapLinkOnOff.Name = "chk_EventMapLinkOnOff";
            this.chk_EventMapLinkOnOff.Size = new System.Drawing.Size(99, 21);
            this.chk_EventMapLinkOnOff.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_EventMapLinkOnOff.TabIndex = 228;
            this.chk_EventMapLinkOnOff.Text = "Map Layout";
            this.chk_EventMapLinkOnOff.UseVisualStyleBackColor = true;
            // 
            // pb_InstantViewer
            // 
            this.pb_InstantViewer.Image = global::DllSetupViewMan.Properties.Resource1.InstantViewer_Btn;
            this.pb_InstantViewer.Location = new System.Drawing.Point(14, 401);
            this.pb_InstantViewer.Name = "pb_InstantViewer";
            this.pb_InstantViewer.Size = new System.Drawing.Size(36, 36);
            this.pb_InstantViewer.TabIndex = 225;
            this.pb_InstantViewer.TabStop = false;
            // 
            // pb_Sound
            // 
            this.pb_Sound.Image = global::DllSetupViewMan.Properties.Resource1.Sound_Btn;
            this.pb_Sound.Location = new System.Drawing.Point(14, 290);
            this.pb_Sound.Name = "pb_Sound";
            this.pb_Sound.Size = new System.Drawing.Size(36, 36);
            this.pb_Sound.TabIndex = 224;
            this.pb_Sound.TabStop = false;
            // 
            // pb_MapLink
            // 
            this.pb_MapLink.Image = global::DllSetupViewMan.Properties.Resource1.MapLayoutLink_Btn;
            this.pb_MapLink.Location = new System.Drawing.Point(16, 191);
            this.pb_MapLink.Name = "pb_MapLink";
            this.pb_MapLink.Size = new System.Drawing.Size(36, 36);
            this.pb_MapLink.TabIndex = 223;
            this.pb_MapLink.TabStop = false;
            // 
            // pb_EventSingleMonitoring
            // 
            this.pb_EventSingleMonitoring.Image = global::DllSetupViewMan.Properties.Resource1.EventSingleMonitoring_Btn;
            this.pb_EventSingleMonitoring.Location = new System.Drawing.Point(14, 9);
            this.pb_EventSingleMonitoring.Name = "pb_EventSingleMonitoring";
            this.pb_EventSingleMonitoring.Size = new System.Drawing.Size(36, 36);
            this.pb_EventSingleMonitoring.TabIndex = 222;
            this.pb_EventSingleMonitoring.TabStop = false;
            // 
            // chk_UseInstantViewer
            // 
            this.chk_UseInstantViewer.AutoSize = true;
            this.chk_UseInstantViewer.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_UseInstantViewer.Location = new System.Drawing.Point(72, 443);
            this.chk_UseInstantViewer.Name = "chk_UseInstantViewer";
            this.chk_UseInstantViewer.Size = new System.Drawing.Size(139, 21);
            this.chk_UseInstantViewer.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_UseInstantViewer.TabIndex = 221;
            this.chk_UseInstantViewer.Text = "Use Instant Viewer";
            this.chk_UseInstantViewer.UseVisualStyleBackColor = true;
            this.chk_UseInstantViewer.CheckedChanged += new System.EventHandler(this.chk_UseInstantViewer_CheckedChanged);
            // 
            // lbl_EventMapLink
            // 
            this.lbl_EventMapLink.AutoSize = true;
            this.lbl_EventMapLink.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_EventMapLink.Location = new System.Drawing.Point(64, 199);
            this.lbl_EventMapLink.Name = "lbl_EventMapLink";
            this.lbl_EventMapLink.Size = new System.Drawing.Size(57, 12);
            this.lbl_EventMapLink.TabIndex = 218;
            this.lbl_EventMapLink.Text = "Map Link";
            // 
            // panel_EventTab_line3
            // 
            this.panel_EventTab_line3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_EventTab_line3.Location = new System.Drawing.Point(0, 279);
            this.panel_EventTab_line3.Name = "panel_EventTab_line3";
            this.panel_EventTab_line3.Size = new System.Drawing.Size(930, 1);
            this.panel_EventTab_line3.TabIndex = 190;
            // 
            // lbl_EventInstantViewer
            // 
            this.lbl_EventInstantViewer.AutoSize = true;
            this.lbl_EventInstantViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_EventInstantViewer.Location = new System.Drawing.Point(64, 412);
            this.lbl_EventInstantViewer.Name = "lbl_EventInstantViewer";
            this.lbl_EventInstantViewer.Size = new System.Drawing.Size(85, 12);
            this.lbl_EventInstantViewer.TabIndex = 216;
            this.lbl_EventInstantViewer.Text = "Instant Viewer";
            // 
            // lbl_EventSound
            // 
            this.lbl_EventSound.AutoSize = true;
            this.lbl_EventSound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_EventSound.Location = new System.Drawing.Point(64, 295);
            this.lbl_EventSound.Name = "lbl_EventSound";
            this.lbl_EventSound.Size = new System.Drawing.Size(41, 12);
            this.lbl_EventSound.TabIndex = 215;
            this.lbl_EventSound.Text = "Sound";
            // 
            // lbl_InstantDiscardDuration
            // 
            this.lbl_InstantDiscardDuration.AutoSize = true;
            this.lbl_InstantDiscardDuration.Location = new System.Drawing.Point(97, 504);
            this.lbl_InstantDiscardDuration.Name = "lbl_InstantDiscardDuration";
            this.lbl_InstantDiscardDuration.Size = new System.Drawing.Size(127, 12);
            this.lbl_InstantDiscardDuration.TabIndex = 213;
            this.lbl_InstantDiscardDuration.Text = "Transmission Interval";
            // 
            // lbl_MaximumViewer
            // 
            this.lbl_MaximumViewer.AutoSize = true;
            this.lbl_MaximumViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_MaximumViewer.Location = new System.Drawing.Point(97, 473);
            this.lbl_MaximumViewer.Name = "lbl_MaximumViewer";
            this.lbl_MaximumViewer.Size = new System.Drawing.Size(105, 12);
            this.lbl_MaximumViewer.TabIndex = 212;
            this.lbl_MaximumViewer.Text = "Maximum Viewer";
            // 
            // lbl_Arrangement
            // 
            this.lbl_Arrangement.AutoSize = true;
            this.lbl_Arrangement.Location = new System.Drawing.Point(502, 500);
            this.lbl_Arrangement.Name = "lbl_Arrangement";
            this.lbl_Arrangement.Size = new System.Drawing.Size(77, 12);
            this.lbl_Arrangement.TabIndex = 210;
            this.lbl_Arrangement.Text = "Arrangement";
            // 
            // rdo_TileV
            // 
            this.rdo_TileV.AutoSize = true;
            this.rdo_TileV.Location = new System.Drawing.Point(559, 571);
            this.rdo_TileV.Name = "rdo_TileV";
            this.rdo_TileV.Size = new System.Drawing.Size(88, 18);
            this.rdo_TileV.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_TileV.TabIndex = 209;
            this.rdo_TileV.Text = "Tile Vertical";
            this.rdo_TileV.UseVisualStyleBackColor = true;
            // 
            // rdo_Cascade
            // 
            this.rdo_Cascade.AutoSize = true;
            this.rdo_Cascade.Location = new System.Drawing.Point(559, 520);
            this.rdo_Cascade.Name = "rdo_Cascade";
            this.rdo_Cascade.Size = new System.Drawing.Size(69, 18);
            this.rdo_Cascade.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_Cascade.TabIndex = 207;
            this.rdo_Cascade.Text = "Cascade";
            this.rdo_Cascade.UseVisualStyleBackColor = true;
            // 
            // rdo_TileH
            // 
            this.rdo_TileH.AutoSize = true;
            this.rdo_TileH.Location = new System.Drawing.Point(559, 545);
            this.rdo_TileH.Name = "rdo_TileH";
            this.rdo_TileH.Size = new System.Drawing.Size(101, 18);
            this.rdo_TileH.Style = CommonCustomControlLib.CustomRadioButton.TextColor.Gray;
            this.rdo_TileH.TabIndex = 208;
            this.rdo_TileH.Text = "Tile Horizontal";
            this.rdo_TileH.UseVisualStyleBackColor = true;
            // 
            // nud_MaximumViewer
            // 
            this.nud_MaximumViewer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_MaximumViewer.DecimalPlaces = 0;
            this.nud_MaximumViewer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_MaximumViewer.Location = new System.Drawing.Point(235, 471);
            this.nud_MaximumViewer.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nud_MaximumViewer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_MaximumViewer.Name = "nud_MaximumViewer";
            this.nud_MaximumViewer.ReadOnly = false;
            this.nud_MaximumViewer.Size = new System.Drawing.Size(150, 22);
            this.nud_MaximumViewer.TabIndex = 204;
            // 
            // lbl_Loop
            // 
            this.lbl_Loop.AutoSize = true;
            this.lbl_Loop.Location = new System.Drawing.Point(70, 356);
            this.lbl_Loop.Name = "lbl_Loop";
            this.lbl_Loop.Size = new System.Drawing.Size(33, 12);
            this.lbl_Loop.TabIndex = 200;
            this.lbl_Loop.Text = "Loop";
            // 
            // btn_SoundListen
            // 
            this.btn_SoundListen.BackColor = System.Drawing.Color.Transparent;
            this.btn_SoundListen.ButtonState = 0;
            this.btn_SoundListen.ButtonToggled = false;
            this.btn_SoundListen.Location = new System.Drawing.Point(577, 325);
            this.btn_SoundListen.ManualStateChange = false;
            this.btn_SoundListen.Name = "btn_SoundListen";
            this.btn_SoundListen.Size = new System.Drawing.Size(87, 23);
            this.btn_SoundListen.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.Default;
            this.btn_SoundListen.TabIndex = 203;
            this.btn_SoundListen.Text = "Listen";
            this.btn_SoundListen.TextBounds = new System.Drawing.Rectangle(9, 5, 39, 12);
            this.btn_SoundListen.TransparentColor = System.Drawing.Color.Empty;
            this.btn_SoundListen.UseVisualStyleBackColor = false;
            this.btn_SoundListen.BtnClick += new System.EventHandler(this.btn_SoundListen_Click);
            // 
            // txt_SoundPath
            // 
            this.txt_SoundPath.BackAlpha = ((byte)(255));
            this.txt_SoundPath.CharacterSet = "";
            this.txt_SoundPath.Enabled = false;
            this.txt_SoundPath.HorizontalMargin = 3;
            this.txt_SoundPath.Location = new System.Drawing.Point(113, 325);
            this.txt_SoundPath.MaxLength = 300;
            this.txt_SoundPath.MultiLine = false;
            this.txt_SoundPath.Name = "txt_SoundPath";
            this.txt_SoundPath.PasswordChar = '\0';
            this.txt_SoundPath.ReadOnly = true;
            this.txt_SoundPath.ShortcutsEnabled = true;
            this.txt_SoundPath.Size = new System.Drawing.Size(400, 22);
            this.txt_SoundPath.Style = CustomTextBox.ControlStyle.Black;
            this.txt_SoundPath.TabIndex = 198;
            this.txt_SoundPath.TabStop = true;
            this.txt_SoundPath.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txt_SoundPath.UpperCaseOnly = false;
            this.txt_SoundPath.UseSystemPasswordChar = false;
            // 
            // btn_SoundPath
            // 
            this.btn_SoundPath.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.popup_folder_load};
            this.btn_SoundPath.BtnSelected = false;
            this.btn_SoundPath.ButtonState = 0;
            this.btn_SoundPath.ButtonToggled = false;
            this.btn_SoundPath.ISToggle = false;
            this.btn_SoundPath.Location = new System.Drawing.Point(521, 325);
            this.btn_SoundPath.ManualStateChange = false;
            this.btn_SoundPath.MaximumSize = new System.Drawing.Size(46, 23);
            this.btn_SoundPath.MinimumSize = new System.Drawing.Size(46, 23);
            this.btn_SoundPath.Name = "btn_SoundPath";
            this.btn_SoundPath.Size = new System.Drawing.Size(46, 23);
            this.btn_SoundPath.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_SoundPath.TabIndex = 199;
            this.btn_SoundPath.Text = "...";
            this.btn_SoundPath.ToggleON = false;
            this.btn_SoundPath.ToolTipText = "";
            this.btn_SoundPath.UseVisualStyleBackColor = true;
            this.btn_SoundPath.Click += new System.EventHandler(this.btn_SoundPath_Click);
            // 
            // lbl_Path
            // 
            this.lbl_Path.AutoSize = true;
            this.lbl_Path.Location = new System.Drawing.Point(70, 330);
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Size = new System.Drawing.Size(30, 12);
            this.lbl_Path.TabIndex = 201;
            this.lbl_Path.Text = "Path";
            // 
            // panel_EventTab_line2
            // 
            this.panel_EventTab_line2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_EventTab_line2.Location = new System.Drawing.Point(0, 181);
            this.panel_EventTab_line2.Name = "panel_EventTab_line2";
            this.panel_EventTab_line2.Size = new System.Drawing.Size(930, 1);
            this.panel_EventTab_line2.TabIndex = 189;
            // 
            // panel_EventTab_line1
            // 
            this.panel_EventTab_line1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_EventTab_line1.Location = new System.Drawing.Point(0, 79);
            this.panel_EventTab_line1.Name = "panel_EventTab_line1";
            this.panel_EventTab_line1.Size = new System.Drawing.Size(930, 1);
            this.panel_EventTab_line1.TabIndex = 188;
            // 
            // lbl_EventSingleMonitoring
            // 
            this.lbl_EventSingleMonitoring.AutoSize = true;
            this.lbl_EventSingleMonitoring.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_EventSingleMonitoring.Location = new System.Drawing.Point(64, 17);
            this.lbl_EventSingleMonitoring.Name = "lbl_EventSingleMonitoring";
            this.lbl_EventSingleMonitoring.Size = new System.Drawing.Size(138, 12);
            this.lbl_EventSingleMonitoring.TabIndex = 27;
            this.lbl_EventSingleMonitoring.Text = "Event Single Monitoring";
            // 
            // cbo_EventSingleMode
            // 
            this.cbo_EventSingleMode.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_EventSingleMode.HorizontalMargin = 10;
            this.cbo_EventSingleMode.Location = new System.Drawing.Point(74, 43);
            this.cbo_EventSingleMode.Name = "cbo_EventSingleMode";
            this.cbo_EventSingleMode.SelectedIndex = -1;
            this.cbo_EventSingleMode.Size = new System.Drawing.Size(152, 23);
            this.cbo_EventSingleMode.Style = CustomComboBoxEx.ControlStyle.EventSingleMode;
            this.cbo_EventSingleMode.TabIndex = 179;
            this.cbo_EventSingleMode.TabStop = false;
            // 
            // cbo_SoundLoop
            // 
            this.cbo_SoundLoop.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_SoundLoop.HorizontalMargin = 10;
            this.cbo_SoundLoop.Location = new System.Drawing.Point(113, 352);
            this.cbo_SoundLoop.Name = "cbo_SoundLoop";
            this.cbo_SoundLoop.SelectedIndex = -1;
            this.cbo_SoundLoop.Size = new System.Drawing.Size(152, 23);
            this.cbo_SoundLoop.Style = CustomComboBoxEx.ControlStyle.Loop;
            this.cbo_SoundLoop.TabIndex = 202;
            this.cbo_SoundLoop.TabStop = false;
            // 
            // cbo_InstantDiscardDuration
            // 
            this.cbo_InstantDiscardDuration.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_InstantDiscardDuration.HorizontalMargin = 10;
            this.cbo_InstantDiscardDuration.Location = new System.Drawing.Point(235, 502);
            this.cbo_InstantDiscardDuration.Name = "cbo_InstantDiscardDuration";
            this.cbo_InstantDiscardDuration.SelectedIndex = -1;
            this.cbo_InstantDiscardDuration.Size = new System.Drawing.Size(152, 23);
            this.cbo_InstantDiscardDuration.Style = CustomComboBoxEx.ControlStyle.InstantDiscardDuration;
            this.cbo_InstantDiscardDuration.TabIndex = 205;
            this.cbo_InstantDiscardDuration.TabStop = false;
            // 
            // btn_ApplyEventSubTab2
            // 
            this.btn_ApplyEventSubTab2.BackColor = System.Drawing.Color.Transparent;
            this.btn_ApplyEventSubTab2.ButtonState = 0;
            this.btn_ApplyEventSubTab2.ButtonToggled = false;
            this.btn_ApplyEventSubTab2.Location = new System.Drawing.Point(373, 7);
            this.btn_ApplyEventSubTab2.ManualStateChange = false;
            this.btn_ApplyEventSubTab2.Name = "btn_ApplyEventSubTab2";
            this.btn_ApplyEventSubTab2.Size = new System.Drawing.Size(87, 23);
            this.btn_ApplyEventSubTab2.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.Default;
            this.btn_ApplyEventSubTab2.TabIndex = 174;
            this.btn_ApplyEventSubTab2.Text = "Apply";
            this.btn_ApplyEventSubTab2.TextBounds = new System.Drawing.Rectangle(9, 5, 37, 14);
            this.btn_ApplyEventSubTab2.TransparentColor = System.Drawing.Color.Empty;
            this.btn_ApplyEventSubTab2.UseVisualStyleBackColor = false;
            this.btn_ApplyEventSubTab2.BtnClick += new System.EventHandler(this.btn_confirm_event_click);
            // 
            // panel_ScreenSubTab2
            // 
            this.panel_ScreenSubTab2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_CUDAChCnt);
            this.panel_ScreenSubTab2.Controls.Add(this.nud_CUDAChCnt);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_UseCUDADecoder);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_UseDocking);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_AutoSequence);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDMetaData);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MiniMapLocation);
            this.panel_ScreenSubTab2.Controls.Add(this.nud_MiniMapSize);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_UseMiniMap);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_DisplayIVResult);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_KeepAspectRatio);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_Display);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_ImageQuality);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDIP);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDIPS);
            this.panel_ScreenSubTab2.Controls.Add(this.pb_OSD);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDDateTime);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDEvent);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDCameraName);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_OSDIcon);
            this.panel_ScreenSubTab2.Controls.Add(this.panel3);
            this.panel_ScreenSubTab2.Controls.Add(this.pb_Deblocking);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_DeblockingDescription);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_Deblocking);
            this.panel_ScreenSubTab2.Controls.Add(this.nud_Deblocking);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_MediaCloseInSingle);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_DisplayIVRule);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_BufferingTime);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_Monitor);
            this.panel_ScreenSubTab2.Controls.Add(this.pb_Monitor);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_UseLowResolutionDescription);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_UseLowResolution);
            this.panel_ScreenSubTab2.Controls.Add(this.nud_Resolution);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_UseIFrameDescription);
            this.panel_ScreenSubTab2.Controls.Add(this.panel_MonitorTab_line1);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_UseIFrame);
            this.panel_ScreenSubTab2.Controls.Add(this.nud_UseIFrame);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_Sequence);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_SequenceSetup4);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_SequenceSetup3);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_SequenceSetup2);
            this.panel_ScreenSubTab2.Controls.Add(this.chk_SequenceSetup1);
            this.panel_ScreenSubTab2.Controls.Add(this.btn_SequenceSetup4);
            this.panel_ScreenSubTab2.Controls.Add(this.btn_SequenceSetup3);
            this.panel_ScreenSubTab2.Controls.Add(this.btn_SequenceSetup2);
            this.panel_ScreenSubTab2.Controls.Add(this.btn_SequenceSetup1);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_LiveViewer4);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_LiveViewer3);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_LiveViewer2);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_LiveViewer1);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_ScreenDivision);
            this.panel_ScreenSubTab2.Controls.Add(this.lbl_MonitorLayout);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MaxTile1);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MaxTile2);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MaxTile3);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MaxTile4);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MonitorIndex1);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MonitorIndex2);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MonitorIndex3);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_MonitorIndex4);
            this.panel_ScreenSubTab2.Controls.Add(this.cbo_BufferingTime);
            this.panel_ScreenSubTab2.Location = new System.Drawing.Point(0, 34);
            this.panel_ScreenSubTab2.Name = "panel_ScreenSubTab2";
            this.panel_ScreenSubTab2.Size = new System.Drawing.Size(930, 646);
            this.panel_ScreenSubTab2.TabIndex = 161;
            // 
            // lbl_CUDAChCnt
            // 
            this.lbl_CUDAChCnt.AutoSize = true;
            this.lbl_CUDAChCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_CUDAChCnt.Location = new System.Drawing.Point(294, 488);
            this.lbl_CUDAChCnt.Name = "lbl_CUDAChCnt";
            this.lbl_CUDAChCnt.Size = new System.Drawing.Size(45, 12);
            this.lbl_CUDAChCnt.TabIndex = 243;
            this.lbl_CUDAChCnt.Text = "채널 수";
            // 
            // nud_CUDAChCnt
            // 
            this.nud_CUDAChCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_CUDAChCnt.DecimalPlaces = 0;
            this.nud_CUDAChCnt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_CUDAChCnt.Location = new System.Drawing.Point(352, 484);
            this.nud_CUDAChCnt.Maximum = new decimal(new int[] {
            32,
            0,
            0,
            0});
            this.nud_CUDAChCnt.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nud_CUDAChCnt.Name = "nud_CUDAChCnt";
            this.nud_CUDAChCnt.ReadOnly = false;
            this.nud_CUDAChCnt.Size = new System.Drawing.Size(56, 23);
            this.nud_CUDAChCnt.TabIndex = 242;
            // 
            // chk_UseCUDADecoder
            // 
            this.chk_UseCUDADecoder.AutoSize = true;
            this.chk_UseCUDADecoder.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_UseCUDADecoder.Location = new System.Drawing.Point(57, 486);
            this.chk_UseCUDADecoder.Name = "chk_UseCUDADecoder";
            this.chk_UseCUDADecoder.Size = new System.Drawing.Size(141, 21);
            this.chk_UseCUDADecoder.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_UseCUDADecoder.TabIndex = 241;
            this.chk_UseCUDADecoder.Text = "CUDA 디코더 사용";
            this.chk_UseCUDADecoder.UseVisualStyleBackColor = true;
            // 
            // chk_UseDocking
            // 
            this.chk_UseDocking.AutoSize = true;
            this.chk_UseDocking.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_UseDocking.Location = new System.Drawing.Point(504, 191);
            this.chk_UseDocking.Name = "chk_UseDocking";
            this.chk_UseDocking.Size = new System.Drawing.Size(201, 21);
            this.chk_UseDocking.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_UseDocking.TabIndex = 240;
            this.chk_UseDocking.Text = "뷰어 실행 시 도킹 사용 여부";
            this.chk_UseDocking.UseVisualStyleBackColor = true;
            this.chk_UseDocking.Visible = false;
            // 
            // chk_AutoSequence
            // 
            this.chk_AutoSequence.AutoSize = true;
            this.chk_AutoSequence.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_AutoSequence.Location = new System.Drawing.Point(57, 191);
            this.chk_AutoSequence.Name = "chk_AutoSequence";
            this.chk_AutoSequence.Size = new System.Drawing.Size(275, 21);
            this.chk_AutoSequence.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_AutoSequence.TabIndex = 239;
            this.chk_AutoSequence.Text = "콘솔 시작 시 자동으로 시퀀스 기능 시작";
            this.chk_AutoSequence.UseVisualStyleBackColor = true;
            // 
            // chk_OSDMetaData
            // 
            this.chk_OSDMetaData.AutoSize = true;
            this.chk_OSDMetaData.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDMetaData.Location = new System.Drawing.Point(645, 283);
            this.chk_OSDMetaData.Name = "chk_OSDMetaData";
            this.chk_OSDMetaData.Size = new System.Drawing.Size(39, 21);
            this.chk_OSDMetaData.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDMetaData.TabIndex = 238;
            this.chk_OSDMetaData.Text = "IP";
            this.chk_OSDMetaData.UseVisualStyleBackColor = true;
            // 
            // cbo_MiniMapLocation
            // 
            this.cbo_MiniMapLocation.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MiniMapLocation.HorizontalMargin = 10;
            this.cbo_MiniMapLocation.Location = new System.Drawing.Point(334, 350);
            this.cbo_MiniMapLocation.Name = "cbo_MiniMapLocation";
            this.cbo_MiniMapLocation.SelectedIndex = -1;
            this.cbo_MiniMapLocation.Size = new System.Drawing.Size(152, 23);
            this.cbo_MiniMapLocation.Style = CustomComboBoxEx.ControlStyle.MiniMapLocation;
            this.cbo_MiniMapLocation.TabIndex = 237;
            this.cbo_MiniMapLocation.TabStop = false;
            // 
            // nud_MiniMapSize
            // 
            this.nud_MiniMapSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_MiniMapSize.DecimalPlaces = 2;
            this.nud_MiniMapSize.Increment = new decimal(new int[] {
            5,
            0,
            0,
            131072});
            this.nud_MiniMapSize.Location = new System.Drawing.Point(176, 351);
            this.nud_MiniMapSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.nud_MiniMapSize.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            65536});
            this.nud_MiniMapSize.Name = "nud_MiniMapSize";
            this.nud_MiniMapSize.ReadOnly = true;
            this.nud_MiniMapSize.Size = new System.Drawing.Size(152, 23);
            this.nud_MiniMapSize.TabIndex = 236;
            // 
            // chk_UseMiniMap
            // 
            this.chk_UseMiniMap.AutoSize = true;
            this.chk_UseMiniMap.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_UseMiniMap.Location = new System.Drawing.Point(57, 352);
            this.chk_UseMiniMap.Name = "chk_UseMiniMap";
            this.chk_UseMiniMap.Size = new System.Drawing.Size(101, 21);
            this.chk_UseMiniMap.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_UseMiniMap.TabIndex = 235;
            this.chk_UseMiniMap.Text = "미니맵 사용";
            this.chk_UseMiniMap.UseVisualStyleBackColor = true;
            // 
            // chk_DisplayIVResult
            // 
            this.chk_DisplayIVResult.AutoSize = true;
            this.chk_DisplayIVResult.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_DisplayIVResult.Location = new System.Drawing.Point(299, 316);
            this.chk_DisplayIVResult.Name = "chk_DisplayIVResult";
            this.chk_DisplayIVResult.Size = new System.Drawing.Size(119, 21);
            this.chk_DisplayIVResult.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_DisplayIVResult.TabIndex = 234;
            this.chk_DisplayIVResult.Text = "DisplayIVResult";
            this.chk_DisplayIVResult.UseVisualStyleBackColor = true;
            // 
            // chk_KeepAspectRatio
            // 
            this.chk_KeepAspectRatio.AutoSize = true;
            this.chk_KeepAspectRatio.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_KeepAspectRatio.Location = new System.Drawing.Point(57, 445);
            this.chk_KeepAspectRatio.Name = "chk_KeepAspectRatio";
            this.chk_KeepAspectRatio.Size = new System.Drawing.Size(129, 21);
            this.chk_KeepAspectRatio.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_KeepAspectRatio.TabIndex = 229;
            this.chk_KeepAspectRatio.Text = "KeepAspectRatio";
            this.chk_KeepAspectRatio.UseVisualStyleBackColor = true;
            // 
            // lbl_Display
            // 
            this.lbl_Display.AutoSize = true;
            this.lbl_Display.Location = new System.Drawing.Point(63, 258);
            this.lbl_Display.Name = "lbl_Display";
            this.lbl_Display.Size = new System.Drawing.Size(47, 12);
            this.lbl_Display.TabIndex = 228;
            this.lbl_Display.Text = "Display";
            // 
            // lbl_ImageQuality
            // 
            this.lbl_ImageQuality.AutoSize = true;
            this.lbl_ImageQuality.Location = new System.Drawing.Point(63, 416);
            this.lbl_ImageQuality.Name = "lbl_ImageQuality";
            this.lbl_ImageQuality.Size = new System.Drawing.Size(80, 12);
            this.lbl_ImageQuality.TabIndex = 227;
            this.lbl_ImageQuality.Text = "Video Quality";
            // 
            // chk_OSDIP
            // 
            this.chk_OSDIP.AutoSize = true;
            this.chk_OSDIP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDIP.Location = new System.Drawing.Point(565, 283);
            this.chk_OSDIP.Name = "chk_OSDIP";
            this.chk_OSDIP.Size = new System.Drawing.Size(39, 21);
            this.chk_OSDIP.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDIP.TabIndex = 225;
            this.chk_OSDIP.Text = "IP";
            this.chk_OSDIP.UseVisualStyleBackColor = true;
            // 
            // chk_OSDIPS
            // 
            this.chk_OSDIPS.AutoSize = true;
            this.chk_OSDIPS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDIPS.Location = new System.Drawing.Point(720, 283);
            this.chk_OSDIPS.Name = "chk_OSDIPS";
            this.chk_OSDIPS.Size = new System.Drawing.Size(47, 21);
            this.chk_OSDIPS.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDIPS.TabIndex = 224;
            this.chk_OSDIPS.Text = "IPS";
            this.chk_OSDIPS.UseVisualStyleBackColor = true;
            // 
            // pb_OSD
            // 
            this.pb_OSD.Image = global::DllSetupViewMan.Properties.Resource1.OSD_Btn;
            this.pb_OSD.Location = new System.Drawing.Point(14, 405);
            this.pb_OSD.Name = "pb_OSD";
            this.pb_OSD.Size = new System.Drawing.Size(36, 36);
            this.pb_OSD.TabIndex = 223;
            this.pb_OSD.TabStop = false;
            // 
            // chk_OSDDateTime
            // 
            this.chk_OSDDateTime.AutoSize = true;
            this.chk_OSDDateTime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDDateTime.Location = new System.Drawing.Point(57, 282);
            this.chk_OSDDateTime.Name = "chk_OSDDateTime";
            this.chk_OSDDateTime.Size = new System.Drawing.Size(90, 21);
            this.chk_OSDDateTime.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDDateTime.TabIndex = 219;
            this.chk_OSDDateTime.Text = "Date/Time";
            this.chk_OSDDateTime.UseVisualStyleBackColor = true;
            // 
            // chk_OSDEvent
            // 
            this.chk_OSDEvent.AutoSize = true;
            this.chk_OSDEvent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDEvent.Location = new System.Drawing.Point(433, 283);
            this.chk_OSDEvent.Name = "chk_OSDEvent";
            this.chk_OSDEvent.Size = new System.Drawing.Size(110, 21);
            this.chk_OSDEvent.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDEvent.TabIndex = 222;
            this.chk_OSDEvent.Text = "Display Event";
            this.chk_OSDEvent.UseVisualStyleBackColor = true;
            // 
            // chk_OSDCameraName
            // 
            this.chk_OSDCameraName.AutoSize = true;
            this.chk_OSDCameraName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDCameraName.Location = new System.Drawing.Point(310, 283);
            this.chk_OSDCameraName.Name = "chk_OSDCameraName";
            this.chk_OSDCameraName.Size = new System.Drawing.Size(113, 21);
            this.chk_OSDCameraName.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDCameraName.TabIndex = 221;
            this.chk_OSDCameraName.Text = "Camera Name";
            this.chk_OSDCameraName.UseVisualStyleBackColor = true;
            // 
            // chk_OSDIcon
            // 
            this.chk_OSDIcon.AutoSize = true;
            this.chk_OSDIcon.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_OSDIcon.Location = new System.Drawing.Point(178, 283);
            this.chk_OSDIcon.Name = "chk_OSDIcon";
            this.chk_OSDIcon.Size = new System.Drawing.Size(129, 21);
            this.chk_OSDIcon.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_OSDIcon.TabIndex = 220;
            this.chk_OSDIcon.Text = "Information Icon";
            this.chk_OSDIcon.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel3.Location = new System.Drawing.Point(0, 392);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(930, 1);
            this.panel3.TabIndex = 218;
            // 
            // pb_Deblocking
            // 
            this.pb_Deblocking.Image = global::DllSetupViewMan.Properties.Resource1.Deblocking_Btn;
            this.pb_Deblocking.Location = new System.Drawing.Point(14, 248);
            this.pb_Deblocking.Name = "pb_Deblocking";
            this.pb_Deblocking.Size = new System.Drawing.Size(36, 36);
            this.pb_Deblocking.TabIndex = 217;
            this.pb_Deblocking.TabStop = false;
            // 
            // lbl_DeblockingDescription
            // 
            this.lbl_DeblockingDescription.AutoSize = true;
            this.lbl_DeblockingDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_DeblockingDescription.Location = new System.Drawing.Point(815, 622);
            this.lbl_DeblockingDescription.Name = "lbl_DeblockingDescription";
            this.lbl_DeblockingDescription.Size = new System.Drawing.Size(430, 12);
            this.lbl_DeblockingDescription.TabIndex = 216;
            this.lbl_DeblockingDescription.Text = "채널 이상부터 deblocking 사용안함                                 " +
                "                          ";
            this.lbl_DeblockingDescription.Visible = false;
            // 
            // lbl_Deblocking
            // 
            this.lbl_Deblocking.AutoSize = true;
            this.lbl_Deblocking.Location = new System.Drawing.Point(746, 598);
            this.lbl_Deblocking.Name = "lbl_Deblocking";
            this.lbl_Deblocking.Size = new System.Drawing.Size(67, 12);
            this.lbl_Deblocking.TabIndex = 215;
            this.lbl_Deblocking.Text = "Deblocking";
            this.lbl_Deblocking.Visible = false;
            // 
            // nud_Deblocking
            // 
            this.nud_Deblocking.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_Deblocking.DecimalPlaces = 0;
            this.nud_Deblocking.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Deblocking.Location = new System.Drawing.Point(759, 618);
            this.nud_Deblocking.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nud_Deblocking.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nud_Deblocking.Name = "nud_Deblocking";
            this.nud_Deblocking.ReadOnly = false;
            this.nud_Deblocking.Size = new System.Drawing.Size(56, 23);
            this.nud_Deblocking.TabIndex = 214;
            this.nud_Deblocking.Visible = false;
            // 
            // chk_MediaCloseInSingle
            // 
            this.chk_MediaCloseInSingle.AutoSize = true;
            this.chk_MediaCloseInSingle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_MediaCloseInSingle.Location = new System.Drawing.Point(296, 445);
            this.chk_MediaCloseInSingle.Name = "chk_MediaCloseInSingle";
            this.chk_MediaCloseInSingle.Size = new System.Drawing.Size(140, 21);
            this.chk_MediaCloseInSingle.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_MediaCloseInSingle.TabIndex = 213;
            this.chk_MediaCloseInSingle.Text = "MediaCloseInSingle";
            this.chk_MediaCloseInSingle.UseVisualStyleBackColor = true;
            // 
            // chk_DisplayIVRule
            // 
            this.chk_DisplayIVRule.AutoSize = true;
            this.chk_DisplayIVRule.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_DisplayIVRule.Location = new System.Drawing.Point(57, 316);
            this.chk_DisplayIVRule.Name = "chk_DisplayIVRule";
            this.chk_DisplayIVRule.Size = new System.Drawing.Size(108, 21);
            this.chk_DisplayIVRule.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_DisplayIVRule.TabIndex = 212;
            this.chk_DisplayIVRule.Text = "DisplayIVRule";
            this.chk_DisplayIVRule.UseVisualStyleBackColor = true;
            // 
            // lbl_BufferingTime
            // 
            this.lbl_BufferingTime.AutoSize = true;
            this.lbl_BufferingTime.Location = new System.Drawing.Point(643, 447);
            this.lbl_BufferingTime.Name = "lbl_BufferingTime";
            this.lbl_BufferingTime.Size = new System.Drawing.Size(87, 12);
            this.lbl_BufferingTime.TabIndex = 209;
            this.lbl_BufferingTime.Text = "Buffering Time";
            // 
            // lbl_Monitor
            // 
            this.lbl_Monitor.AutoSize = true;
            this.lbl_Monitor.Location = new System.Drawing.Point(63, 18);
            this.lbl_Monitor.Name = "lbl_Monitor";
            this.lbl_Monitor.Size = new System.Drawing.Size(47, 12);
            this.lbl_Monitor.TabIndex = 207;
            this.lbl_Monitor.Text = "Monitor";
            // 
            // pb_Monitor
            // 
            this.pb_Monitor.Image = global::DllSetupViewMan.Properties.Resource1.Monitor_Btn;
            this.pb_Monitor.Location = new System.Drawing.Point(14, 10);
            this.pb_Monitor.Name = "pb_Monitor";
            this.pb_Monitor.Size = new System.Drawing.Size(36, 36);
            this.pb_Monitor.TabIndex = 204;
            this.pb_Monitor.TabStop = false;
            // 
            // lbl_UseLowResolutionDescription
            // 
            this.lbl_UseLowResolutionDescription.AutoSize = true;
            this.lbl_UseLowResolutionDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_UseLowResolutionDescription.Location = new System.Drawing.Point(122, 608);
            this.lbl_UseLowResolutionDescription.Name = "lbl_UseLowResolutionDescription";
            this.lbl_UseLowResolutionDescription.Size = new System.Drawing.Size(161, 12);
            this.lbl_UseLowResolutionDescription.TabIndex = 201;
            this.lbl_UseLowResolutionDescription.Text = "채널 이상부터 저해상도 재생";
            // 
            // lbl_UseLowResolution
            // 
            this.lbl_UseLowResolution.AutoSize = true;
            this.lbl_UseLowResolution.Location = new System.Drawing.Point(54, 585);
            this.lbl_UseLowResolution.Name = "lbl_UseLowResolution";
            this.lbl_UseLowResolution.Size = new System.Drawing.Size(64, 12);
            this.lbl_UseLowResolution.TabIndex = 198;
            this.lbl_UseLowResolution.Text = "Resolution";
            // 
            // nud_Resolution
            // 
            this.nud_Resolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_Resolution.DecimalPlaces = 0;
            this.nud_Resolution.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Resolution.Location = new System.Drawing.Point(66, 605);
            this.nud_Resolution.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nud_Resolution.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_Resolution.Name = "nud_Resolution";
            this.nud_Resolution.ReadOnly = false;
            this.nud_Resolution.Size = new System.Drawing.Size(56, 23);
            this.nud_Resolution.TabIndex = 197;
            // 
            // lbl_UseIFrameDescription
            // 
            this.lbl_UseIFrameDescription.AutoSize = true;
            this.lbl_UseIFrameDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.lbl_UseIFrameDescription.Location = new System.Drawing.Point(122, 550);
            this.lbl_UseIFrameDescription.Name = "lbl_UseIFrameDescription";
            this.lbl_UseIFrameDescription.Size = new System.Drawing.Size(173, 12);
            this.lbl_UseIFrameDescription.TabIndex = 195;
            this.lbl_UseIFrameDescription.Text = "채널 이상부터 아이프레임 재생";
            // 
            // panel_MonitorTab_line1
            // 
            this.panel_MonitorTab_line1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(177)))), ((int)(((byte)(177)))));
            this.panel_MonitorTab_line1.Location = new System.Drawing.Point(0, 235);
            this.panel_MonitorTab_line1.Name = "panel_MonitorTab_line1";
            this.panel_MonitorTab_line1.Size = new System.Drawing.Size(930, 1);
            this.panel_MonitorTab_line1.TabIndex = 191;
            // 
            // lbl_UseIFrame
            // 
            this.lbl_UseIFrame.AutoSize = true;
            this.lbl_UseIFrame.Location = new System.Drawing.Point(54, 527);
            this.lbl_UseIFrame.Name = "lbl_UseIFrame";
            this.lbl_UseIFrame.Size = new System.Drawing.Size(76, 12);
            this.lbl_UseIFrame.TabIndex = 193;
            this.lbl_UseIFrame.Text = "Use I-Frame";
            // 
            // nud_UseIFrame
            // 
            this.nud_UseIFrame.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.nud_UseIFrame.DecimalPlaces = 0;
            this.nud_UseIFrame.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_UseIFrame.Location = new System.Drawing.Point(66, 546);
            this.nud_UseIFrame.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.nud_UseIFrame.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nud_UseIFrame.Name = "nud_UseIFrame";
            this.nud_UseIFrame.ReadOnly = false;
            this.nud_UseIFrame.Size = new System.Drawing.Size(56, 23);
            this.nud_UseIFrame.TabIndex = 192;
            // 
            // lbl_Sequence
            // 
            this.lbl_Sequence.AutoSize = true;
            this.lbl_Sequence.Location = new System.Drawing.Point(619, 37);
            this.lbl_Sequence.Name = "lbl_Sequence";
            this.lbl_Sequence.Size = new System.Drawing.Size(62, 12);
            this.lbl_Sequence.TabIndex = 188;
            this.lbl_Sequence.Text = "Sequence";
            // 
            // chk_SequenceSetup4
            // 
            this.chk_SequenceSetup4.AutoSize = true;
            this.chk_SequenceSetup4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_SequenceSetup4.Location = new System.Drawing.Point(622, 148);
            this.chk_SequenceSetup4.Name = "chk_SequenceSetup4";
            this.chk_SequenceSetup4.Size = new System.Drawing.Size(15, 14);
            this.chk_SequenceSetup4.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_SequenceSetup4.TabIndex = 187;
            this.chk_SequenceSetup4.UseVisualStyleBackColor = true;
            // 
            // chk_SequenceSetup3
            // 
            this.chk_SequenceSetup3.AutoSize = true;
            this.chk_SequenceSetup3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_SequenceSetup3.Location = new System.Drawing.Point(622, 120);
            this.chk_SequenceSetup3.Name = "chk_SequenceSetup3";
            this.chk_SequenceSetup3.Size = new System.Drawing.Size(15, 14);
            this.chk_SequenceSetup3.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_SequenceSetup3.TabIndex = 186;
            this.chk_SequenceSetup3.UseVisualStyleBackColor = true;
            // 
            // chk_SequenceSetup2
            // 
            this.chk_SequenceSetup2.AutoSize = true;
            this.chk_SequenceSetup2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_SequenceSetup2.Location = new System.Drawing.Point(622, 92);
            this.chk_SequenceSetup2.Name = "chk_SequenceSetup2";
            this.chk_SequenceSetup2.Size = new System.Drawing.Size(15, 14);
            this.chk_SequenceSetup2.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_SequenceSetup2.TabIndex = 185;
            this.chk_SequenceSetup2.UseVisualStyleBackColor = true;
            // 
            // chk_SequenceSetup1
            // 
            this.chk_SequenceSetup1.AutoSize = true;
            this.chk_SequenceSetup1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk_SequenceSetup1.Location = new System.Drawing.Point(622, 62);
            this.chk_SequenceSetup1.Name = "chk_SequenceSetup1";
            this.chk_SequenceSetup1.Size = new System.Drawing.Size(15, 14);
            this.chk_SequenceSetup1.Style = CommonCustomControlLib.CustomCheckBoxEx.TextColor.Black;
            this.chk_SequenceSetup1.TabIndex = 184;
            this.chk_SequenceSetup1.UseVisualStyleBackColor = true;
            // 
            // btn_SequenceSetup4
            // 
            this.btn_SequenceSetup4.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.setup_btn_sqeence};
            this.btn_SequenceSetup4.BtnSelected = false;
            this.btn_SequenceSetup4.ButtonState = 0;
            this.btn_SequenceSetup4.ButtonToggled = false;
            this.btn_SequenceSetup4.ISToggle = false;
            this.btn_SequenceSetup4.Location = new System.Drawing.Point(644, 147);
            this.btn_SequenceSetup4.ManualStateChange = false;
            this.btn_SequenceSetup4.MaximumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup4.MinimumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup4.Name = "btn_SequenceSetup4";
            this.btn_SequenceSetup4.Size = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup4.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_SequenceSetup4.TabIndex = 183;
            this.btn_SequenceSetup4.ToggleON = false;
            this.btn_SequenceSetup4.ToolTipText = "Sequence Setup";
            this.btn_SequenceSetup4.UseVisualStyleBackColor = true;
            this.btn_SequenceSetup4.Click += new System.EventHandler(this.btn_SequenceSetup_Click);
            // 
            // btn_SequenceSetup3
            // 
            this.btn_SequenceSetup3.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.setup_btn_sqeence};
            this.btn_SequenceSetup3.BtnSelected = false;
            this.btn_SequenceSetup3.ButtonState = 0;
            this.btn_SequenceSetup3.ButtonToggled = false;
            this.btn_SequenceSetup3.ISToggle = false;
            this.btn_SequenceSetup3.Location = new System.Drawing.Point(644, 117);
            this.btn_SequenceSetup3.ManualStateChange = false;
            this.btn_SequenceSetup3.MaximumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup3.MinimumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup3.Name = "btn_SequenceSetup3";
            this.btn_SequenceSetup3.Size = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup3.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_SequenceSetup3.TabIndex = 182;
            this.btn_SequenceSetup3.ToggleON = false;
            this.btn_SequenceSetup3.ToolTipText = "Sequence Setup";
            this.btn_SequenceSetup3.UseVisualStyleBackColor = true;
            this.btn_SequenceSetup3.Click += new System.EventHandler(this.btn_SequenceSetup_Click);
            // 
            // btn_SequenceSetup2
            // 
            this.btn_SequenceSetup2.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.setup_btn_sqeence};
            this.btn_SequenceSetup2.BtnSelected = false;
            this.btn_SequenceSetup2.ButtonState = 0;
            this.btn_SequenceSetup2.ButtonToggled = false;
            this.btn_SequenceSetup2.ISToggle = false;
            this.btn_SequenceSetup2.Location = new System.Drawing.Point(644, 87);
            this.btn_SequenceSetup2.ManualStateChange = false;
            this.btn_SequenceSetup2.MaximumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup2.MinimumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup2.Name = "btn_SequenceSetup2";
            this.btn_SequenceSetup2.Size = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup2.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_SequenceSetup2.TabIndex = 181;
            this.btn_SequenceSetup2.ToggleON = false;
            this.btn_SequenceSetup2.ToolTipText = "Sequence Setup";
            this.btn_SequenceSetup2.UseVisualStyleBackColor = true;
            this.btn_SequenceSetup2.Click += new System.EventHandler(this.btn_SequenceSetup_Click);
            // 
            // btn_SequenceSetup1
            // 
            this.btn_SequenceSetup1.BackgroundImageSet = new System.Drawing.Image[] {
        null,
        null,
        null,
        global::DllSetupViewMan.Properties.Resource1.setup_btn_sqeence};
            this.btn_SequenceSetup1.BtnSelected = false;
            this.btn_SequenceSetup1.ButtonState = 0;
            this.btn_SequenceSetup1.ButtonToggled = false;
            this.btn_SequenceSetup1.ISToggle = false;
            this.btn_SequenceSetup1.Location = new System.Drawing.Point(644, 57);
            this.btn_SequenceSetup1.ManualStateChange = false;
            this.btn_SequenceSetup1.MaximumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup1.MinimumSize = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup1.Name = "btn_SequenceSetup1";
            this.btn_SequenceSetup1.Size = new System.Drawing.Size(56, 24);
            this.btn_SequenceSetup1.Style = CommonCustomControlLib.CustomButtonEx.ButtonStyle.Default;
            this.btn_SequenceSetup1.TabIndex = 180;
            this.btn_SequenceSetup1.ToggleON = false;
            this.btn_SequenceSetup1.ToolTipText = "Sequence Setup";
            this.btn_SequenceSetup1.UseVisualStyleBackColor = true;
            this.btn_SequenceSetup1.Click += new System.EventHandler(this.btn_SequenceSetup_Click);
            // 
            // lbl_LiveViewer4
            // 
            this.lbl_LiveViewer4.AutoSize = true;
            this.lbl_LiveViewer4.Location = new System.Drawing.Point(54, 150);
            this.lbl_LiveViewer4.Name = "lbl_LiveViewer4";
            this.lbl_LiveViewer4.Size = new System.Drawing.Size(81, 12);
            this.lbl_LiveViewer4.TabIndex = 169;
            this.lbl_LiveViewer4.Text = "Live Viewer 4";
            // 
            // lbl_LiveViewer3
            // 
            this.lbl_LiveViewer3.AutoSize = true;
            this.lbl_LiveViewer3.Location = new System.Drawing.Point(54, 120);
            this.lbl_LiveViewer3.Name = "lbl_LiveViewer3";
            this.lbl_LiveViewer3.Size = new System.Drawing.Size(81, 12);
            this.lbl_LiveViewer3.TabIndex = 167;
            this.lbl_LiveViewer3.Text = "Live Viewer 3";
            // 
            // lbl_LiveViewer2
            // 
            this.lbl_LiveViewer2.AutoSize = true;
            this.lbl_LiveViewer2.Location = new System.Drawing.Point(54, 90);
            this.lbl_LiveViewer2.Name = "lbl_LiveViewer2";
            this.lbl_LiveViewer2.Size = new System.Drawing.Size(81, 12);
            this.lbl_LiveViewer2.TabIndex = 165;
            this.lbl_LiveViewer2.Text = "Live Viewer 2";
            // 
            // lbl_LiveViewer1
            // 
            this.lbl_LiveViewer1.AutoSize = true;
            this.lbl_LiveViewer1.Location = new System.Drawing.Point(54, 60);
            this.lbl_LiveViewer1.Name = "lbl_LiveViewer1";
            this.lbl_LiveViewer1.Size = new System.Drawing.Size(81, 12);
            this.lbl_LiveViewer1.TabIndex = 16;
            this.lbl_LiveViewer1.Text = "Live Viewer 1";
            // 
            // lbl_ScreenDivision
            // 
            this.lbl_ScreenDivision.AutoSize = true;
            this.lbl_ScreenDivision.Location = new System.Drawing.Point(429, 37);
            this.lbl_ScreenDivision.Name = "lbl_ScreenDivision";
            this.lbl_ScreenDivision.Size = new System.Drawing.Size(93, 12);
            this.lbl_ScreenDivision.TabIndex = 26;
            this.lbl_ScreenDivision.Text = "Screen Division";
            // 
            // lbl_MonitorLayout
            // 
            this.lbl_MonitorLayout.AutoSize = true;
            this.lbl_MonitorLayout.Location = new System.Drawing.Point(244, 37);
            this.lbl_MonitorLayout.Name = "lbl_MonitorLayout";
            this.lbl_MonitorLayout.Size = new System.Drawing.Size(89, 12);
            this.lbl_MonitorLayout.TabIndex = 28;
            this.lbl_MonitorLayout.Text = "Monitor Layout";
            // 
            // cbo_MaxTile1
            // 
            this.cbo_MaxTile1.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MaxTile1.HorizontalMargin = 10;
            this.cbo_MaxTile1.Location = new System.Drawing.Point(432, 58);
            this.cbo_MaxTile1.Name = "cbo_MaxTile1";
            this.cbo_MaxTile1.SelectedIndex = -1;
            this.cbo_MaxTile1.Size = new System.Drawing.Size(152, 23);
            this.cbo_MaxTile1.Style = CustomComboBoxEx.ControlStyle.MaxTileScreen;
            this.cbo_MaxTile1.TabIndex = 156;
            this.cbo_MaxTile1.TabStop = false;
            // 
            // cbo_MaxTile2
            // 
            this.cbo_MaxTile2.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MaxTile2.HorizontalMargin = 10;
            this.cbo_MaxTile2.Location = new System.Drawing.Point(432, 88);
            this.cbo_MaxTile2.Name = "cbo_MaxTile2";
            this.cbo_MaxTile2.SelectedIndex = -1;
            this.cbo_MaxTile2.Size = new System.Drawing.Size(152, 23);
            this.cbo_MaxTile2.Style = CustomComboBoxEx.ControlStyle.MaxTileScreen;
            this.cbo_MaxTile2.TabIndex = 173;
            this.cbo_MaxTile2.TabStop = false;
            // 
            // cbo_MaxTile3
            // 
            this.cbo_MaxTile3.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MaxTile3.HorizontalMargin = 10;
            this.cbo_MaxTile3.Location = new System.Drawing.Point(432, 118);
            this.cbo_MaxTile3.Name = "cbo_MaxTile3";
            this.cbo_MaxTile3.SelectedIndex = -1;
            this.cbo_MaxTile3.Size = new System.Drawing.Size(152, 23);
            this.cbo_MaxTile3.Style = CustomComboBoxEx.ControlStyle.MaxTileScreen;
            this.cbo_MaxTile3.TabIndex = 174;
            this.cbo_MaxTile3.TabStop = false;
            // 
            // cbo_MaxTile4
            // 
            this.cbo_MaxTile4.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MaxTile4.HorizontalMargin = 10;
            this.cbo_MaxTile4.Location = new System.Drawing.Point(432, 148);
            this.cbo_MaxTile4.Name = "cbo_MaxTile4";
            this.cbo_MaxTile4.SelectedIndex = -1;
            this.cbo_MaxTile4.Size = new System.Drawing.Size(152, 23);
            this.cbo_MaxTile4.Style = CustomComboBoxEx.ControlStyle.MaxTileScreen;
            this.cbo_MaxTile4.TabIndex = 175;
            this.cbo_MaxTile4.TabStop = false;
            // 
            // cbo_MonitorIndex1
            // 
            this.cbo_MonitorIndex1.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MonitorIndex1.HorizontalMargin = 10;
            this.cbo_MonitorIndex1.Location = new System.Drawing.Point(247, 58);
            this.cbo_MonitorIndex1.Name = "cbo_MonitorIndex1";
            this.cbo_MonitorIndex1.SelectedIndex = -1;
            this.cbo_MonitorIndex1.Size = new System.Drawing.Size(152, 23);
            this.cbo_MonitorIndex1.Style = CustomComboBoxEx.ControlStyle.MonitorIndex;
            this.cbo_MonitorIndex1.TabIndex = 157;
            this.cbo_MonitorIndex1.TabStop = false;
            // 
            // cbo_MonitorIndex2
            // 
            this.cbo_MonitorIndex2.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MonitorIndex2.HorizontalMargin = 10;
            this.cbo_MonitorIndex2.Location = new System.Drawing.Point(247, 88);
            this.cbo_MonitorIndex2.Name = "cbo_MonitorIndex2";
            this.cbo_MonitorIndex2.SelectedIndex = -1;
            this.cbo_MonitorIndex2.Size = new System.Drawing.Size(152, 23);
            this.cbo_MonitorIndex2.Style = CustomComboBoxEx.ControlStyle.MonitorIndex;
            this.cbo_MonitorIndex2.TabIndex = 166;
            this.cbo_MonitorIndex2.TabStop = false;
            // 
            // cbo_MonitorIndex3
            // 
            this.cbo_MonitorIndex3.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MonitorIndex3.HorizontalMargin = 10;
            this.cbo_MonitorIndex3.Location = new System.Drawing.Point(247, 118);
            this.cbo_MonitorIndex3.Name = "cbo_MonitorIndex3";
            this.cbo_MonitorIndex3.SelectedIndex = -1;
            this.cbo_MonitorIndex3.Size = new System.Drawing.Size(152, 23);
            this.cbo_MonitorIndex3.Style = CustomComboBoxEx.ControlStyle.MonitorIndex;
            this.cbo_MonitorIndex3.TabIndex = 168;
            this.cbo_MonitorIndex3.TabStop = false;
            // 
            // cbo_MonitorIndex4
            // 
            this.cbo_MonitorIndex4.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_MonitorIndex4.HorizontalMargin = 10;
            this.cbo_MonitorIndex4.Location = new System.Drawing.Point(247, 148);
            this.cbo_MonitorIndex4.Name = "cbo_MonitorIndex4";
            this.cbo_MonitorIndex4.SelectedIndex = -1;
            this.cbo_MonitorIndex4.Size = new System.Drawing.Size(152, 23);
            this.cbo_MonitorIndex4.Style = CustomComboBoxEx.ControlStyle.MonitorIndex;
            this.cbo_MonitorIndex4.TabIndex = 170;
            this.cbo_MonitorIndex4.TabStop = false;
            // 
            // cbo_BufferingTime
            // 
            this.cbo_BufferingTime.Direction = CustomComboBoxEx.DirectionStyle.DropDown;
            this.cbo_BufferingTime.HorizontalMargin = 10;
            this.cbo_BufferingTime.Location = new System.Drawing.Point(646, 471);
            this.cbo_BufferingTime.Name = "cbo_BufferingTime";
            this.cbo_BufferingTime.SelectedIndex = -1;
            this.cbo_BufferingTime.Size = new System.Drawing.Size(160, 22);
            this.cbo_BufferingTime.Style = CustomComboBoxEx.ControlStyle.BufferingTime;
            this.cbo_BufferingTime.TabIndex = 208;
            this.cbo_BufferingTime.TabStop = false;
            // 
            // btn_ApplyScreenSubTab2
            // 
            this.btn_ApplyScreenSubTab2.BackColor = System.Drawing.Color.Transparent;
            this.btn_ApplyScreenSubTab2.ButtonState = 0;
            this.btn_ApplyScreenSubTab2.ButtonToggled = false;
            this.btn_ApplyScreenSubTab2.Location = new System.Drawing.Point(373, 7);
            this.btn_ApplyScreenSubTab2.ManualStateChange = false;
            this.btn_ApplyScreenSubTab2.Name = "btn_ApplyScreenSubTab2";
            this.btn_ApplyScreenSubTab2.Size = new System.Drawing.Size(87, 23);
            this.btn_ApplyScreenSubTab2.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.Default;
            this.btn_ApplyScreenSubTab2.TabIndex = 177;
            this.btn_ApplyScreenSubTab2.Text = "Apply";
            this.btn_ApplyScreenSubTab2.TextBounds = new System.Drawing.Rectangle(9, 5, 37, 14);
            this.btn_ApplyScreenSubTab2.TransparentColor = System.Drawing.Color.Empty;
            this.btn_ApplyScreenSubTab2.UseVisualStyleBackColor = false;
            this.btn_ApplyScreenSubTab2.BtnClick += new System.EventHandler(this.btn_ConfirmMonitor_Click);
            // 
            // btn_ConsoleTab
            // 
            this.btn_ConsoleTab.BackColor = System.Drawing.Color.Transparent;
            this.btn_ConsoleTab.ButtonState = 0;
            this.btn_ConsoleTab.ButtonToggled = false;
            this.btn_ConsoleTab.Location = new System.Drawing.Point(10, 2);
            this.btn_ConsoleTab.ManualStateChange = false;
            this.btn_ConsoleTab.Name = "btn_ConsoleTab";
            this.btn_ConsoleTab.Size = new System.Drawing.Size(150, 28);
            this.btn_ConsoleTab.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.TabControlButton;
            this.btn_ConsoleTab.TabIndex = 176;
            this.btn_ConsoleTab.Text = "Console";
            this.btn_ConsoleTab.TextBounds = new System.Drawing.Rectangle(25, 7, 43, 14);
            this.btn_ConsoleTab.TransparentColor = System.Drawing.Color.Empty;
            this.btn_ConsoleTab.UseVisualStyleBackColor = false;
            this.btn_ConsoleTab.BtnClick += new System.EventHandler(this.btn_Tab_BtnClick);
            // 
            // btn_EventTab
            // 
            this.btn_EventTab.BackColor = System.Drawing.Color.Transparent;
            this.btn_EventTab.ButtonState = 0;
            this.btn_EventTab.ButtonToggled = false;
            this.btn_EventTab.Location = new System.Drawing.Point(310, 2);
            this.btn_EventTab.ManualStateChange = false;
            this.btn_EventTab.Name = "btn_EventTab";
            this.btn_EventTab.Size = new System.Drawing.Size(150, 28);
            this.btn_EventTab.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.TabControlButton;
            this.btn_EventTab.TabIndex = 174;
            this.btn_EventTab.Text = "Event";
            this.btn_EventTab.TextBounds = new System.Drawing.Rectangle(25, 7, 43, 14);
            this.btn_EventTab.TransparentColor = System.Drawing.Color.Empty;
            this.btn_EventTab.UseVisualStyleBackColor = false;
            this.btn_EventTab.BtnClick += new System.EventHandler(this.btn_Tab_BtnClick);
            // 
            // btn_ScreenTab
            // 
            this.btn_ScreenTab.BackColor = System.Drawing.Color.Transparent;
            this.btn_ScreenTab.ButtonState = 0;
            this.btn_ScreenTab.ButtonToggled = false;
            this.btn_ScreenTab.Location = new System.Drawing.Point(160, 2);
            this.btn_ScreenTab.ManualStateChange = false;
            this.btn_ScreenTab.Name = "btn_ScreenTab";
            this.btn_ScreenTab.Size = new System.Drawing.Size(150, 28);
            this.btn_ScreenTab.Style = CommonCustomControlLib.CustomTextButton.ButtonStyle.TabControlButton;
            this.btn_ScreenTab.TabIndex = 173;
            this.btn_ScreenTab.Text = "Screen";
            this.btn_ScreenTab.TextBounds = new System.Drawing.Rectangle(25, 7, 43, 14);
            this.btn_ScreenTab.TransparentColor = System.Drawing.Color.Empty;
            this.btn_ScreenTab.UseVisualStyleBackColor = false;
            this.btn_ScreenTab.BtnClick += new System.EventHandler(this.btn_Tab_BtnClick);
            // 
            // panel_TitleBtn
            // 
            this.panel_TitleBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.panel_TitleBtn.BackgroundImage = global::DllSetupViewMan.Properties.Resources.setup_top_tab_bg;
            this.panel_TitleBtn.Controls.Add(this.btn_ConsoleTab);
            this.panel_TitleBtn.Controls.Add(this.btn_EventTab);
            this.panel_TitleBtn.Controls.Add(this.btn_ScreenTab);
            this.panel_TitleBtn.Location = new System.Drawing.Point(0, 0);
            this.panel_TitleBtn.Name = "panel_TitleBtn";
            this.panel_TitleBtn.Size = new System.Drawing.Size(930, 34);
            this.panel_TitleBtn.TabIndex = 178;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(218)))), ((int)(((byte)(218)))));
            this.panel_Bottom.Controls.Add(this.btn_Close);
            this.panel_Bottom.Controls.Add(this.btn_ApplyScreenSubTab2);
            this.panel_Bottom.Controls.Add(this.btn_ApplyConsoleSubTab1);
            this.panel_Bottom.Controls.Add(this.btn_ApplyEventSubTab2);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 679);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(930, 40);
            this.panel_Bottom.TabIndex = 163;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.coordinateObjectToolStripMenuItem,
            this.editObjectToolStripMenuItem,
            this.deleteObjectToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(139, 70);
            // 
            // coordinateObjectToolStripMenuItem
            // 
            this.coordinateObjectToolStripMenuItem.Name = "coordinateObjectToolStripMenuItem";
            this.coordinateObjectToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.coordinateObjectToolStripMenuItem.Text = "좌표설정";
            // 
            // editObjectToolStripMenuItem
            // 
            this.editObjectToolStripMenuItem.Name = "editObjectToolStripMenuItem";
            this.editObjectToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.editObjectToolStripMenuItem.Text = "위치 재설정";
            // 
            // deleteObjectToolStripMenuItem
            // 
            this.deleteObjectToolStripMenuItem.Name = "deleteObjectToolStripMenuItem";
            this.deleteObjectToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.deleteObjectToolStripMenuItem.Text = "삭제";
            // 
            // contextMenuStrip_Layerlist
            // 
            this.contextMenuStrip_Layerlist.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteLayerToolStripMenuItem});
            this.contextMenuStrip_Layerlist.Name = "contextMenuStrip_Layerlist";
            this.contextMenuStrip_Layerlist.Size = new System.Drawing.Size(155, 26);
            // 
            // deleteLayerToolStripMenuItem
            // 
            this.deleteLayerToolStripMenuItem.Name = "deleteLayerToolStripMenuItem";
            this.deleteLayerToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            this.deleteLayerToolStripMenuItem.Text = "맵 레이어 삭제";
            // 
            // SetupViewMan
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.ClientSize = new System.Drawing.Size(930, 750);
            this.CloseButtonImageSet = global::DllSetupViewMan.Properties.Resource1.popup_close_btn;
            this.Icon = global::DllSetupViewMan.Properties.Resource1.iPOLiS;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetupViewMan";
            this.Resizable = false;
            this.Text = "Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SetupViewMan_FormClosing);
            this.Controls.SetChildIndex(this.FormHeader, 0);
            this.Controls.SetChildIndex(this.FormBody, 0);
            this.FormHeader.ResumeLayout(false);
            this.FormBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_UIAutoLock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_StartUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Capture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_REC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_DateTime)).EndInit();
            this.panel_ConsoleSubTab1.ResumeLayout(false);
            this.panel_ConsoleSubTab1.PerformLayout();
            this.panel_StremingProtocol.ResumeLayout(false);
            this.panel_StremingProtocol.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_StreamingProtocol)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SystemController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_SystemController)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_UseDeviceName)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel_RecFormat.ResumeLayout(false);
            this.panel_RecFormat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_Language)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_DateFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_TimeFormat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_AutoLockLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_pictrueBoxGoogleMonitor)).EndInit();
            this.panel_EventSubTab2.ResumeLayout(false);
            this.panel_EventSubTab2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_NewEventDiscardTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_SeqPlayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndexInstantViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_InstantViewer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Sound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_MapLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_EventSingleMonitoring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_EventSingleMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_SoundLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_InstantDiscardDuration)).EndInit();
            this.panel_ScreenSubTab2.ResumeLayout(false);
            this.panel_ScreenSubTab2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MiniMapLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_OSD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Deblocking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_Monitor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MaxTile4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_MonitorIndex4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbo_BufferingTime)).EndInit();
            this.panel_TitleBtn.ResumeLayout(false);
            this.panel_Bottom.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.contextMenuStrip_Layerlist.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion



    }
}
