// Stand-in for the maker's CommonLib.IManager: how the host and a view hand each other requests,
// responses and events.
using CommonLib.Channels;

namespace CommonLib.IManager
{
    public delegate int DeleRequest(ref RequestObj ReqObj);

    public interface IBaseMan
    {
        int OnResponse(RequestObj ResObj);
        int OnEvent(EventObj EvtObj);
        int OnMedia(MediaObj MedObj);
    }

    /// <summary>
    /// What a view hands to the host: the host answers through it.
    /// </summary>
    public abstract class IManInput
    {
        public MAN_TYPE m_nManType;
        public MAN_TYPE m_nDestManType;
        public IBaseMan m_BaseMan;

        public abstract int OnResponse(RequestObj ResObj);
        public abstract int OnEvent(EventObj EvtObj);
        public abstract int OnMedia(MediaObj MedObj);
    }
}
