// Stand-in for the maker's CommonLib helpers: CommUtil, INI_VALUE (an ini file beside the
// program), LicenseHandler (a licence check that always refuses) and Win32API (what the
// Windows calls do, done with WinForms and System.Media).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Threading;
using System.Windows.Forms;

namespace CommonLib
{
    public static class CommUtil
    {
        private static int m_nSeqID;

        /// <summary>
        /// Liberation Sans (Debian's fonts-liberation) has the metrics of the Windows UI font, and
        /// libgdiplus draws its 9 pt text inside a label of its Font.Height.
        /// </summary>
        public static string GetDefaultFont()
        {
            return "Liberation Sans";
        }

        public static Size MeasureString(string strText, Font font)
        {
            return TextRenderer.MeasureText(strText, font);
        }

        public static int GetNextSeqID()
        {
            return Interlocked.Increment(ref m_nSeqID);
        }
    }

    /// <summary>
    /// The program's INI flags, read from Config.ini (key=value lines) beside the program; a key
    /// that is absent has its default. Setting a flag writes the file back.
    /// </summary>
    public static class INI_VALUE
    {
        private static readonly string m_strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.ini");
        private static Dictionary<string, string> m_dicValue;

        public static bool SETUP_FPS_FRAMERATE
        {
            get { return GetValue("SETUP_FPS_FRAMERATE", "false") == "true"; }
            set { SetValue("SETUP_FPS_FRAMERATE", value ? "true" : "false"); }
        }

        public static bool DISPLAY_IPS
        {
            get { return GetValue("DISPLAY_IPS", "false") == "true"; }
            set { SetValue("DISPLAY_IPS", value ? "true" : "false"); }
        }

        public static bool SETUP_BUFFERING_TIME
        {
            get { return GetValue("SETUP_BUFFERING_TIME", "true") == "true"; }
        }

        public static bool SETUP_INSTANTVIEWER_ARRANGE
        {
            get { return GetValue("SETUP_INSTANTVIEWER_ARRANGE", "true") == "true"; }
        }

        public static int SETUP_INSTANTVIEWER_NUM
        {
            get { return int.Parse(GetValue("SETUP_INSTANTVIEWER_NUM", "3")); }
        }

        public static bool CONFIG_LOGSAVEDAY_3YEAR
        {
            get { return GetValue("CONFIG_LOGSAVEDAY_3YEAR", "false") == "true"; }
        }

        private static string GetValue(string strKey, string strDefault)
        {
            if (m_dicValue == null)
            {
                m_dicValue = new Dictionary<string, string>();
                if (File.Exists(m_strPath))
                {
                    foreach (string strLine in File.ReadAllLines(m_strPath))
                    {
                        int nIndex = strLine.IndexOf('=');
                        if (nIndex > 0)
                        {
                            m_dicValue[strLine.Substring(0, nIndex).Trim()] = strLine.Substring(nIndex + 1).Trim().ToLowerInvariant();
                        }
                    }
                }
            }
            string strValue;
            return m_dicValue.TryGetValue(strKey, out strValue) ? strValue : strDefault;
        }

        private static void SetValue(string strKey, string strValue)
        {
            GetValue(strKey, strValue);
            m_dicValue[strKey] = strValue;
            List<string> lstLine = new List<string>();
            foreach (KeyValuePair<string, string> pair in m_dicValue)
            {
                lstLine.Add(pair.Key + "=" + pair.Value);
            }
            File.WriteAllLines(m_strPath, lstLine);
        }
    }

    /// <summary>
    /// Licence stand-in: no licence server can be had, so every capability is refused.
    /// </summary>
    public static class LicenseHandler
    {
        public static bool CheckActivation(LICENSE_CAP nCap)
        {
            return false;
        }
    }

    public static class Win32API
    {
        [Flags]
        public enum PlaySoundFlags
        {
            SND_ASYNC = 0x0001,
        }

        /// <summary>
        /// Plays a WAV file without waiting for it to end. An invalid file throws
        /// InvalidOperationException, as SoundPlayer does.
        /// </summary>
        public static bool PlaySound(string pszSound, IntPtr hmod, PlaySoundFlags fdwSound)
        {
            SoundPlayer player = new SoundPlayer(pszSound);
            player.Play();
            return true;
        }

        public static bool ReleaseCapture()
        {
            return true;
        }

        /// <summary>
        /// Only the caption drag (WM_NCLBUTTONDOWN on HTCAPTION) is done: the form of hWnd follows
        /// the mouse until the left button is released.
        /// </summary>
        public static int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            Form form = System.Windows.Forms.Control.FromHandle(hWnd) as Form;
            if (form == null || Msg != 0x00A1 || wParam != 2)
            {
                return 0;
            }
            Point ptStart = Cursor.Position;
            Point ptForm = form.Location;
            while (System.Windows.Forms.Control.MouseButtons == MouseButtons.Left)
            {
                form.Location = new Point(ptForm.X + Cursor.Position.X - ptStart.X, ptForm.Y + Cursor.Position.Y - ptStart.Y);
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return 1;
        }
    }
}
