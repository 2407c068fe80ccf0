// Stand-in for the maker's CommonLib (enums and constants): only the members that DllSetupViewMan
// and the client core stand-in use.
using System;

namespace CommonLib
{
    public enum MAN_TYPE
    {
        Client,
        SETUP_VIEW_MAN,
        MAN_TYPE_SETUP,
    }

    public enum SERVICE_STATUS
    {
        INITING,
        STOPING,
    }

    public enum REQ_TYPE
    {
        SEC,
        UICtrl,
        GetControllerCtrl,
        ADMIN,
        SETVALUE_CONFIG_DATA,
        SYSTEM_INFO,
        RESTART_APPLICATION,
        SEND_RECEIVE_CAMERA_CONTROLLER_MESSAGE,
        REQ_SYSTEM_CONTROLLER,
        SHOW_VIEWER,
        ShowViewer = SHOW_VIEWER,
    }

    public enum SUB_REQ_TYPE
    {
        NONE,
        INIT_SERVICE,
        GET_CURR_LANG,
        REQUEST_ANSWER,
        SYSTEM,
        SYSTEM_EVENT,
    }

    public enum EVENT_TYPE
    {
        DEVICE_CTRL,
        LANG_CHANGED,
        LANG_INITIALIZED,
        LOG_OUT,
        UI_LOCKED,
        CONTROLLER_CTRL,
    }

    /// <summary>
    /// NONE is the code of a request that has not been answered yet.
    /// </summary>
    public enum RES_CODE
    {
        NONE,
        OK,
    }

    [Flags]
    public enum DISPLAY_OSD_TYPE
    {
        DATE_TIME = 0x01,
        ICON = 0x02,
        CAMERA_NAME = 0x04,
        EVENT = 0x08,
        IP = 0x10,
        MetaData_DETECT = 0x20,
        IPS = 0x40,
    }

    /// <summary>
    /// In the order of the Screen tab's minimap combo box.
    /// </summary>
    public enum MINIMAP_POSITION
    {
        TOP_RIGHT,
        BOTTOM_RIGHT,
        TOP_LEFT,
        BOTTOM_LEFT,
    }

    /// <summary>
    /// In the order of the language columns of Language.txt.
    /// </summary>
    public enum LANGUAGE_TYPE
    {
        ENGLISH = 1,
        KOREAN,
    }

    public enum DATE_FORMAT_TYPE
    {
        YYYY_MM_DD = 1,
        MM_DD_YYYY,
        DD_MM_YYYY,
    }

    public enum TIME_FORMAT_TYPE
    {
        HH_MM_SS = 1,
        HH_MM,
    }

    public enum RECORD_FILE_TYPE
    {
        AVI,
        SEC,
        AX4,
    }

    public enum CONTROLLER_MODEL
    {
        UNKNOWN,
        MPTROL,
        PELCOD,
        PELCOP,
        EDS_600T = MPTROL,
        EDS_600TAA = PELCOD,
        EDS_650T = PELCOP,
    }

    public enum SOUND_LOOP_TYPE
    {
        SOUND_LOOP_UNLIMITED,
        SOUND_LOOP_ONE,
    }

    public enum LICENSE_CAP
    {
        STANDALONE,
        NET_ACCESS,
        AXIS_T8310_ON,
    }

    public enum ENUM_CAM_ID
    {
        S_Camera_ID = 1,
        CP_Camera_ID,
    }

    public static class DEF_VALUE
    {
        public const int MAX_TOTAL_TILE_NUM = 64;
    }
}
