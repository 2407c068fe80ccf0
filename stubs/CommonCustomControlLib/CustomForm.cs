// Stand-in for the maker's CommonCustomControlLib.CustomForm: a borderless skinned window (a
// header with its window buttons over a body) and the service plumbing a view shares with the host.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

using CommonLib;
using CommonLib.Channels;
using CommonLib.IManager;

namespace CommonCustomControlLib
{
    public abstract class CustomForm : Form, IBaseMan
    {
        public Panel FormHeader;
        public Panel FormBody;
        public CustomButtonEx CloseButton;
        public CustomButtonEx MaximizeButton;
        public CustomButtonEx RestoreButton;
        public CustomButtonEx MinimizeButton;

        public SERVICE_STATUS m_nStatus;
        /// <summary>
        /// Set by the host: where this view's requests go.
        /// </summary>
        public DeleRequest m_DeleRequest;

        private Queue<object> m_qMessage = new Queue<object>();
        private Thread m_MsgThread;
        private bool m_bMsgThreadRun;

        protected CustomForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            FormHeader = new Panel();
            FormBody = new Panel();
            CloseButton = new CustomButtonEx();
            MaximizeButton = new CustomButtonEx();
            RestoreButton = new CustomButtonEx();
            MinimizeButton = new CustomButtonEx();
            CloseButton.Size = new Size(17, 18);
            CloseButton.Click += (sender, e) => Close();
            MaximizeButton.Visible = false;
            RestoreButton.Visible = false;
            MinimizeButton.Visible = false;
            FormHeader.Controls.AddRange(new Control[] { CloseButton, MaximizeButton, RestoreButton, MinimizeButton });
            FormHeader.MouseDown += (sender, e) =>
            {
                if (e.Button == MouseButtons.Left)
                {
                    Win32API.ReleaseCapture();
                    Win32API.SendMessage(Handle, 0x00A1, 2, 0);
                }
            };
            Controls.Add(FormHeader);
            Controls.Add(FormBody);
        }

        public Image CloseButtonImageSet
        {
            get { return CloseButton.BackgroundImageSet[3]; }
            set { CloseButton.BackgroundImageSet = new Image[] { null, null, null, value }; }
        }

        public bool Resizable { get; set; }

        public abstract int StartService();
        public abstract int StopService();
        public abstract int AcceptInput(IManInput Input);
        public abstract int OnResponse(RequestObj ResObj);
        public abstract int OnEvent(EventObj EvtObj);

        public virtual int OnMedia(MediaObj MedObj)
        {
            return 0;
        }

        public virtual int Request(ref RequestObj ReqObj)
        {
            return RequestEx(ref ReqObj, MAN_TYPE.Client);
        }

        /// <summary>
        /// Hands the request to the host; -1 when the host has not connected this view.
        /// </summary>
        public int RequestEx(ref RequestObj ReqObj, MAN_TYPE nDestManType)
        {
            return m_DeleRequest == null ? -1 : m_DeleRequest(ref ReqObj);
        }

        public void ShowViewer(MAN_TYPE nViewMan, bool bShow)
        {
            RequestObj req = new RequestObj(REQ_TYPE.SHOW_VIEWER);
            req.m_lstData.Add(new CommonLib.Control.ShowViewer { m_nManType = nViewMan, m_bShow = bShow });
            Request(ref req);
        }

        /// <summary>
        /// Queues a response (RequestObj) or an event (EventObj) for the message thread, which
        /// hands it to OnResponse or OnEvent on the form's thread.
        /// </summary>
        public void PushMessage(object objMessage)
        {
            lock (m_qMessage)
            {
                m_qMessage.Enqueue(objMessage);
                Monitor.Pulse(m_qMessage);
            }
        }

        public void StartMsgThread()
        {
            // The messages are delivered through the window handle, so it must exist first.
            if (!IsHandleCreated)
            {
                CreateHandle();
            }
            m_bMsgThreadRun = true;
            m_MsgThread = new Thread(MsgThreadProc);
            m_MsgThread.IsBackground = true;
            m_MsgThread.Start();
        }

        public void StopMsgThread()
        {
            lock (m_qMessage)
            {
                m_bMsgThreadRun = false;
                Monitor.Pulse(m_qMessage);
            }
        }

        private void MsgThreadProc()
        {
            while (true)
            {
                object objMessage;
                lock (m_qMessage)
                {
                    while (m_bMsgThreadRun && m_qMessage.Count == 0)
                    {
                        Monitor.Wait(m_qMessage);
                    }
                    if (!m_bMsgThreadRun)
                    {
                        return;
                    }
                    objMessage = m_qMessage.Dequeue();
                }
                try
                {
                    BeginInvoke(new Action<object>(DispatchMessage), objMessage);
                }
                catch (InvalidOperationException)
                {
                    return;
                }
            }
        }

        private void DispatchMessage(object objMessage)
        {
            if (objMessage is EventObj)
            {
                OnEvent((EventObj)objMessage);
            }
            else
            {
                OnResponse((RequestObj)objMessage);
            }
        }
    }
}
