// Stand-in for the client program's core (the host that loads DllSetupViewMan): keeps the
// DataCenter in an XML file and answers a view's requests on a thread of its own, through the
// IManInput the view handed it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

using CommonCustomControlLib;
using CommonLib;
using CommonLib.Channels;
using CommonLib.Control;
using CommonLib.IManager;

namespace ClientHost
{
    public class ClientCore
    {
        public DataCenter m_DataCenter;

        private string m_strPath;
        private IManInput m_Input;
        private bool m_bControllerConnect;
        private Queue<RequestObj> m_qRequest = new Queue<RequestObj>();

        /// <summary>
        /// Loads the DataCenter from strPath (defaults when there is no such file) and sets the
        /// language it saved.
        /// </summary>
        public ClientCore(string strPath)
        {
            m_strPath = strPath;
            m_DataCenter = new DataCenter();
            if (File.Exists(strPath))
            {
                using (FileStream fs = File.OpenRead(strPath))
                {
                    m_DataCenter = (DataCenter)new XmlSerializer(typeof(DataCenter)).Deserialize(fs);
                }
            }
            Language.GetInstance().nLanguageType = m_DataCenter.SysInfo.m_nLanguage;
            m_bControllerConnect = m_DataCenter.SysInfo.m_bControllerEnable && m_DataCenter.SysInfo.m_nControllerModel != CONTROLLER_MODEL.UNKNOWN;
            Thread thread = new Thread(RequestThreadProc);
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Connects a view: its requests come here, the answers go back through Input.
        /// </summary>
        public void AcceptInput(IManInput Input)
        {
            m_Input = Input;
            ((CustomForm)Input.m_BaseMan).m_DeleRequest = Request;
        }

        public int Request(ref RequestObj ReqObj)
        {
            lock (m_qRequest)
            {
                m_qRequest.Enqueue(ReqObj);
                Monitor.Pulse(m_qRequest);
            }
            return 0;
        }

        private void RequestThreadProc()
        {
            while (true)
            {
                RequestObj req;
                lock (m_qRequest)
                {
                    while (m_qRequest.Count == 0)
                    {
                        Monitor.Wait(m_qRequest);
                    }
                    req = m_qRequest.Dequeue();
                }
                try
                {
                    Answer(req);
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.ToString());
                }
            }
        }

        private void Answer(RequestObj req)
        {
            Control view = (Control)m_Input.m_BaseMan;
            switch (req.m_nCommand)
            {
                case REQ_TYPE.SEC:
                    req.m_nResCode = RES_CODE.OK;
                    m_Input.OnResponse(req);
                    if (req.m_nSubCommand == SUB_REQ_TYPE.INIT_SERVICE)
                    {
                        m_Input.OnEvent(new EventObj(EVENT_TYPE.LANG_INITIALIZED));
                    }
                    break;
                case REQ_TYPE.SETVALUE_CONFIG_DATA:
                case REQ_TYPE.SYSTEM_INFO:
                    m_DataCenter.SysInfo = (SystemInfo)req.m_lstData[0];
                    Save();
                    if (req.m_nCommand == REQ_TYPE.SETVALUE_CONFIG_DATA && m_DataCenter.SysInfo.m_nLanguage != Language.GetInstance().nLanguageType)
                    {
                        Language.GetInstance().nLanguageType = m_DataCenter.SysInfo.m_nLanguage;
                        RequestObj res = new RequestObj(REQ_TYPE.UICtrl, SUB_REQ_TYPE.REQUEST_ANSWER);
                        res.m_nResCode = RES_CODE.OK;
                        m_Input.OnResponse(res);
                    }
                    break;
                case REQ_TYPE.SEND_RECEIVE_CAMERA_CONTROLLER_MESSAGE:
                case REQ_TYPE.REQ_SYSTEM_CONTROLLER:
                    ControllerCtrl ctrl = (ControllerCtrl)req.m_lstData[0];
                    if (ctrl.m_nCommand == CONTROLLER_COMMAND.GET_SERIALPORT_STATUS)
                    {
                        RequestObj res = new RequestObj(REQ_TYPE.GetControllerCtrl);
                        res.m_nResCode = RES_CODE.OK;
                        res.m_lstData.Add(new ControllerCtrl { m_nCommand = CONTROLLER_COMMAND.GET_CTRL_CONN, m_bConnect = m_bControllerConnect });
                        m_Input.OnResponse(res);
                    }
                    else
                    {
                        // Creating or reconnecting the serial port connects when a model is set.
                        m_bControllerConnect = ctrl.m_bEnable && ctrl.m_nModel != CONTROLLER_MODEL.UNKNOWN;
                        EventObj evt = new EventObj(EVENT_TYPE.CONTROLLER_CTRL);
                        evt.m_lstData.Add(new ControllerCtrl { m_nCommand = CONTROLLER_COMMAND.SEND_CONN, m_bConnect = m_bControllerConnect });
                        m_Input.OnEvent(evt);
                    }
                    break;
                case REQ_TYPE.SHOW_VIEWER:
                    bool bShow = ((ShowViewer)req.m_lstData[0]).m_bShow;
                    view.BeginInvoke(new Action(() => view.Visible = bShow));
                    break;
                case REQ_TYPE.RESTART_APPLICATION:
                    // The program ends; the user starts it again.
                    view.BeginInvoke(new Action(Application.Exit));
                    break;
            }
        }

        private void Save()
        {
            using (FileStream fs = File.Create(m_strPath))
            {
                new XmlSerializer(typeof(DataCenter)).Serialize(fs, m_DataCenter);
            }
        }
    }
}
