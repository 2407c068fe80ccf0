// Stand-in for the maker's CommonLib: the request, event and media objects that pass between a
// view and the client core, and the base classes of what they carry.
using System.Collections.Generic;

namespace CommonLib
{
    public class RequestObj
    {
        public REQ_TYPE m_nCommand;
        public SUB_REQ_TYPE m_nSubCommand;
        public RES_CODE m_nResCode;
        public int m_nSeqID;
        public List<object> m_lstData = new List<object>();

        public RequestObj()
        {
        }

        public RequestObj(REQ_TYPE nCommand)
        {
            m_nCommand = nCommand;
        }

        public RequestObj(REQ_TYPE nCommand, SUB_REQ_TYPE nSubCommand)
        {
            m_nCommand = nCommand;
            m_nSubCommand = nSubCommand;
        }
    }

    /// <summary>
    /// Base of the configuration units a view sends to be saved.
    /// </summary>
    public abstract class BaseConfig
    {
    }

    /// <summary>
    /// Base of the commands a view sends to the core.
    /// </summary>
    public abstract class BaseCommand
    {
    }
}

namespace CommonLib.Channels
{
    public class EventObj
    {
        public EVENT_TYPE m_nCommand;
        public List<object> m_lstData = new List<object>();

        public EventObj(EVENT_TYPE nCommand)
        {
            m_nCommand = nCommand;
        }
    }

    public class MediaObj
    {
    }
}
