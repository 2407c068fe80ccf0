// Stand-in for the maker's CommonLib.Control: the commands a view sends to the client core.
namespace CommonLib.Control
{
    public enum CONTROLLER_COMMAND
    {
        CREATE_SERIALPORT,
        GET_SERIALPORT_STATUS,
        CONTROLLER_COMMAND_RECONNECT,
        GET_CTRL_CONN,
        SEND_CONN,
    }

    /// <summary>
    /// A system controller (serial keyboard) command and, in answers, its connection state.
    /// </summary>
    public class ControllerCtrl : BaseCommand
    {
        public CONTROLLER_COMMAND m_nCommand;
        public bool m_bEnable;
        public CONTROLLER_MODEL m_nModel;
        public bool m_bConnect;
    }

    /// <summary>
    /// Asks the host to show or hide one view.
    /// </summary>
    public class ShowViewer : BaseCommand
    {
        public MAN_TYPE m_nManType;
        public bool m_bShow;
    }
}
