/*
 * Tears down the setup form when it is disposed. Designer components and the base form are
 * released first. Then, once per instance and only on an explicit dispose, the message thread is
 * stopped and the data-center reference is cleared. After that, each named control, menu strip and
 * menu item is disposed and its field set to null. The null data-center field is the state that
 * marks the teardown as done, so the order of these steps decides how repeated calls behave.
 */
using System.Windows.Forms;

namespace DllSetupViewMan
{
    public partial class SetupViewMan : CommonCustomControlLib.CustomForm
    {
        #region Design
        /// <summary>
        /// Overrides the form's dispose pattern. Disposing is true for an explicit Dispose call and
        /// false when called from the finalizer, and only the true path does any work beyond the
        /// base call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-made components container holds non-visual parts and may be null when
            // none were created, so it is released only on an explicit dispose and only when
            // present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form is released first, so every step after this runs on a form whose own
            // disposal has already started.
            base.Dispose(disposing);
            // A null m_DataCenter means the teardown below has already run (it is cleared at line
            // 30) or never applied, so a second Dispose call returns here. The finalizer's call
            // (disposing false) returns here too: the teardown touches the controls, which
            // belong to the UI thread.
            if (!disposing || m_DataCenter == null) return;
            // If this call throws, the data-center reference is still set, so a later Dispose call
            // runs the teardown again instead of returning at the guard.
            this.StopMsgThread();
            // Clearing this reference is what arms the guard at line 23 against running the
            // teardown again.
            m_DataCenter = null;


            // Each field is disposed by name rather than through a collection, so a control added
            // to the form needs its own Dispose call here and its own null assignment in the block
            // further down.
            lbl_RecordFormat.Dispose();
            chk_ShowRecordPath.Dispose();
            rdo_RecordSEC.Dispose();
            lbl_RecordMin.Dispose();
            lbl_RecordMinSpace.Dispose();
            txt_RecordMinSpace.Dispose();
            rdo_RecordAVI.Dispose();
            lbl_RecordDuration.Dispose();
            lbl_RecordPath.Dispose();
            btn_RecordPath.Dispose();
            chk_ShowCapturePath.Dispose();
            lbl_CapturePath.Dispose();
            btn_CapturePath.Dispose();

            // These are the on-screen display options and the date, time, language, capture and
            // record labels and picture boxes. Disposing a control also releases its window handle
            // if one was created.
            chk_OSDEvent.Dispose();
            chk_OSDCameraName.Dispose();
            chk_OSDIcon.Dispose();
            chk_OSDDateTime.Dispose();
            lbl_TimeFormat.Dispose();
            lbl_DateFormat.Dispose();
            lbl_Capture.Dispose();
            lbl_Record.Dispose();
            lbl_DateTime.Dispose();
            lbl_AutoLockLogout.Dispose();
            lbl_Language.Dispose();
            pb_UIAutoLock.Dispose();
            pb_Capture.Dispose();
            pb_OSD.Dispose();
            pb_Language.Dispose();
            pb_REC.Dispose();
            pb_DateTime.Dispose();
            txt_RecordPath.Dispose();
            txt_CapturePath.Dispose();

            btn_ApplyConsoleSubTab1.Dispose();
            btn_Close.Dispose();

            // The remaining calls cover the settings inputs, the tab buttons, the screen, event
            // and monitor tab panels with their tile, monitor-index and sequence controls, and the
            // title and bottom panels.
            nud_RecordDuration.Dispose();
            chk_FullScreen.Dispose();
            cbo_TimeFormat.Dispose();
            cbo_DateFormat.Dispose();
            cbo_Language.Dispose();
            cbo_AutoLockLogout.Dispose();
            pb_StartUp.Dispose();
            lbl_Start.Dispose();
            panel_ConsoleSubTab1.Dispose();
            panel_ViewerTab_line4.Dispose();
            panel_ViewerTab_line2.Dispose();
            panel_ViewerTab_line3.Dispose();
            panel_ViewerTab_line5.Dispose();
            panel_ViewerTab_line6.Dispose();
            panel_ScreenSubTab2.Dispose();
            lbl_LiveViewer1.Dispose();
            lbl_ScreenDivision.Dispose();
            lbl_EventSingleMonitoring.Dispose();
            cbo_MaxTile1.Dispose();
            lbl_MonitorLayout.Dispose();
            cbo_MonitorIndex1.Dispose();
            cbo_MonitorIndex2.Dispose();
            lbl_LiveViewer2.Dispose();
            cbo_MonitorIndex3.Dispose();
            lbl_LiveViewer3.Dispose();
            cbo_MonitorIndex4.Dispose();
            lbl_LiveViewer4.Dispose();
            btn_ConsoleTab.Dispose();
            btn_EventTab.Dispose();
            btn_ScreenTab.Dispose();
            cbo_MaxTile4.Dispose();
            cbo_MaxTile3.Dispose();
            cbo_MaxTile2.Dispose();
            btn_ApplyScreenSubTab2.Dispose();
            btn_ApplyEventSubTab2.Dispose();
            panel_EventSubTab2.Dispose();
            cbo_EventSingleMode.Dispose();
            btn_SequenceSetup4.Dispose();
            btn_SequenceSetup3.Dispose();
            btn_SequenceSetup2.Dispose();
            btn_SequenceSetup1.Dispose();
            chk_LastSetting.Dispose();
            lbl_Sequence.Dispose();
            chk_SequenceSetup4.Dispose();
            chk_SequenceSetup3.Dispose();
            chk_SequenceSetup2.Dispose();
            chk_SequenceSetup1.Dispose();
            lbl_UseIFrame.Dispose();
            panel_MonitorTab_line1.Dispose();
            nud_UseIFrame.Dispose();
            panel_TitleBtn.Dispose();
            panel_Bottom.Dispose();
            lbl_UseIFrameDescription.Dispose();
            panel_EventTab_line1.Dispose();
            // Context menus and their menu items are released along with the controls, and the
            // strips are disposed before the items.
            this.contextMenuStrip.Dispose();
            this.contextMenuStrip_Layerlist.Dispose();
            this.deleteObjectToolStripMenuItem.Dispose();
            this.deleteLayerToolStripMenuItem.Dispose();
            this.editObjectToolStripMenuItem.Dispose();
            this.coordinateObjectToolStripMenuItem.Dispose();

            // Setting each field to null drops the form's references. A stray later use then fails
            // with a NullReferenceException instead of reaching a disposed control, and the
            // released objects no longer stay reachable through this form.
            this.lbl_RecordFormat = null;
            this.chk_ShowRecordPath = null;
            this.rdo_RecordSEC = null;
            this.lbl_RecordMin = null;
            this.rdo_RecordAVI = null;
            this.lbl_RecordDuration = null;
            this.lbl_RecordPath = null;
            this.btn_RecordPath = null;
            this.chk_ShowCapturePath = null;
            this.lbl_CapturePath = null;
            this.btn_CapturePath = null;

            this.chk_OSDEvent = null;
            this.chk_OSDCameraName = null;
            this.chk_OSDIcon = null;
            this.chk_OSDDateTime = null;
            this.lbl_TimeFormat = null;
            this.lbl_DateFormat = null;
            this.lbl_Capture = null;
            this.lbl_Record = null;
            this.lbl_DateTime = null;
            this.lbl_AutoLockLogout = null;
            this.lbl_Language = null;
            this.pb_UIAutoLock = null;
            this.pb_Capture = null;
            this.pb_OSD = null;
            this.pb_Language = null;
            this.pb_REC = null;
            this.pb_DateTime = null;
            this.txt_RecordPath = null;
            this.txt_CapturePath = null;

            this.btn_ApplyConsoleSubTab1 = null;
            this.btn_Close = null;

            this.nud_RecordDuration = null;
            this.chk_FullScreen = null;
            this.cbo_TimeFormat = null;
            this.cbo_DateFormat = null;
            this.cbo_Language = null;
            this.cbo_AutoLockLogout = null;
            this.pb_StartUp = null;
            this.lbl_Start = null;
            this.panel_ConsoleSubTab1 = null;
            this.panel_ViewerTab_line4 = null;
            this.panel_ViewerTab_line2 = null;
            this.panel_ViewerTab_line3 = null;
            this.panel_ViewerTab_line5 = null;
            this.panel_ViewerTab_line6 = null;
            this.panel_ScreenSubTab2 = null;
            this.lbl_LiveViewer1 = null;
            this.lbl_ScreenDivision = null;
            this.lbl_EventSingleMonitoring = null;
            this.cbo_MaxTile1 = null;
            this.lbl_MonitorLayout = null;
            this.cbo_MonitorIndex1 = null;
            this.cbo_MonitorIndex2 = null;
            this.lbl_LiveViewer2 = null;
            this.cbo_MonitorIndex3 = null;
            this.lbl_LiveViewer3 = null;
            this.cbo_MonitorIndex4 = null;
            this.lbl_LiveViewer4 = null;
            this.btn_ConsoleTab = null;
            this.btn_EventTab = null;
            this.btn_ScreenTab = null;
            this.cbo_MaxTile4 = null;
            this.cbo_MaxTile3 = null;
            this.cbo_MaxTile2 = null;
            this.btn_ApplyScreenSubTab2 = null;
            this.btn_ApplyEventSubTab2 = null;
            this.panel_EventSubTab2 = null;
            this.cbo_EventSingleMode = null;
            this.btn_SequenceSetup4 = null;
            this.btn_SequenceSetup3 = null;
            this.btn_SequenceSetup2 = null;
            this.btn_SequenceSetup1 = null;
            this.chk_LastSetting = null;
            this.lbl_Sequence = null;
            this.chk_SequenceSetup4 = null;
            this.chk_SequenceSetup3 = null;
            this.chk_SequenceSetup2 = null;
            this.chk_SequenceSetup1 = null;
            this.lbl_UseIFrame = null;
            this.panel_MonitorTab_line1 = null;
            this.nud_UseIFrame = null;
            this.panel_TitleBtn = null;
            this.panel_Bottom = null;
            this.lbl_UseIFrameDescription = null;
            this.panel_EventTab_line1 = null;
            // Once the menus are nulled the method ends. A repeat call now returns at the guard
            // above because the data-center field is already null.
            this.contextMenuStrip = null;
            this.contextMenuStrip_Layerlist = null;
            this.deleteObjectToolStripMenuItem = null;
            this.deleteLayerToolStripMenuItem = null;
            this.editObjectToolStripMenuItem = null;
            this.coordinateObjectToolStripMenuItem = null;
        }
        #endregion
    }
}
