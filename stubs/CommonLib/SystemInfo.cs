// Stand-in for the maker's CommonLib: the client's settings (SystemInfo), its layouts and the
// DataCenter that holds them. Every default lies inside the range of the Setup window's controls.
using System.Collections.Generic;

namespace CommonLib
{
    public class MonitorInfo
    {
        /// <summary>
        /// The screen the viewer opens on, 1-based.
        /// </summary>
        public int m_nMonitorIndex = 1;
        public int m_nMaxTile;
        /// <summary>
        /// Whether the monitor runs its sequence.
        /// </summary>
        public bool m_bEnable;
        /// <summary>
        /// The names of the layouts the sequence shows, in order.
        /// </summary>
        public List<string> m_lstSequence = new List<string>();
    }

    public class SystemInfo : BaseConfig
    {
        // Environment
        public DATE_FORMAT_TYPE m_nDateFormat = DATE_FORMAT_TYPE.YYYY_MM_DD;
        public TIME_FORMAT_TYPE m_nTimeFormat = TIME_FORMAT_TYPE.HH_MM_SS;
        public string m_strCapturePath = "";
        public bool m_bShowCapturePath;
        public string m_strRecordPath = "";
        public bool m_bShowRecordPath;
        public int m_nRecordDuration = 10;
        public RECORD_FILE_TYPE m_nRecFileType = RECORD_FILE_TYPE.AVI;
        public bool m_bSecBackupPassword;
        public bool m_bUseDigitSignature;
        public bool m_bFullScreen;
        public bool m_bKeepLastEnvironment;
        public LANGUAGE_TYPE m_nLanguage = LANGUAGE_TYPE.ENGLISH;
        public int m_nAutoLock;
        public int m_nAutoLockType;
        public bool m_bViewCamName2;
        public bool m_bMulticast;
        public bool m_bControllerEnable;
        public CONTROLLER_MODEL m_nControllerModel = CONTROLLER_MODEL.UNKNOWN;

        // Screen; slot 7 of m_Monitor is the instant viewer's monitor.
        public MonitorInfo[] m_Monitor = { new MonitorInfo { m_nMaxTile = 16 }, new MonitorInfo(), new MonitorInfo(), new MonitorInfo(), new MonitorInfo(), new MonitorInfo(), new MonitorInfo(), new MonitorInfo() };
        public bool m_bAtuoSequence;
        public bool m_bUseDocking;
        public int m_nFullDecChannel = 16;
        public int m_nDeblockingChannel = 16;
        public int m_nUseLowVideoUID = 16;
        public int m_nBufferingSec;
        public bool m_bUseCUDADecoder;
        public int m_nCUDADecChannelCnt = 2;
        public DISPLAY_OSD_TYPE m_nDisplayOSD = DISPLAY_OSD_TYPE.DATE_TIME | DISPLAY_OSD_TYPE.CAMERA_NAME;
        public bool m_bDisplayIVRule;
        public bool m_bDisplayIVResult;
        public bool m_bMediaCloseInSingle;
        public bool m_bKeepAspectRatio;
        public bool m_bEnableMiniMapMode;
        public float m_fMiniMapSizeRatio = 0.5f;
        public MINIMAP_POSITION m_nMiniMapPos = MINIMAP_POSITION.TOP_RIGHT;

        // Event
        public int m_nEventSingleMode;
        public int m_nSeqPlayPreTime = 5;
        public int m_nSeqPlayPostTime = 5;
        public bool m_bEventMapLink;
        public bool m_bEventMoveMapIcon;
        public string m_strSoundFileName = "";
        public SOUND_LOOP_TYPE m_nSoundLoopType = SOUND_LOOP_TYPE.SOUND_LOOP_ONE;
        public bool m_bUseInstantViewer;
        public int m_nInstantViewerCount = 1;
        public int m_nInstantDiscardDuration;
        public int m_nNewEventDiscardTime;
        public int m_nInstantLocation;
    }

    public class LayoutInfo
    {
        public string m_strName;
        public int m_nTileCount;
    }

    public class DataCenter
    {
        public SystemInfo SysInfo = new SystemInfo();
        public List<LayoutInfo> m_lstLayout = new List<LayoutInfo>();
    }

    public class CameraType
    {
        public class CameraTypeItem
        {
            public string m_strName;
        }

        public List<CameraTypeItem> m_ltCameraTypeItem = new List<CameraTypeItem>();
    }
}
