// Stand-in for the maker's CommonLib.Language: the texts of the user interface, read from the
// tab-separated table Language.txt beside the program (ID, note, then one column per language).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CommonLib
{
    public class Language
    {
        private static Language m_Instance;

        private List<string> m_lstHeader = new List<string>();
        private Dictionary<string, string[]> m_dicText = new Dictionary<string, string[]>();

        public LANGUAGE_TYPE nLanguageType = LANGUAGE_TYPE.ENGLISH;

        private Language()
        {
            string strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language.txt");
            foreach (string strLine in File.ReadAllLines(strPath, Encoding.UTF8))
            {
                string[] arrCell = strLine.Split('\t');
                if (m_lstHeader.Count == 0)
                {
                    m_lstHeader.AddRange(arrCell);
                }
                else
                {
                    m_dicText[arrCell[0]] = arrCell;
                }
            }
        }

        public static Language GetInstance()
        {
            if (m_Instance == null)
            {
                m_Instance = new Language();
            }
            return m_Instance;
        }

        /// <summary>
        /// The header row: ID, note, then the name of each language.
        /// </summary>
        public List<string> GetLanguageValues()
        {
            return new List<string>(m_lstHeader);
        }

        /// <summary>
        /// The text of strID in the current language, or strID itself when the table has none.
        /// </summary>
        public string GetText(string strID)
        {
            string[] arrCell;
            int nColumn = 1 + (int)nLanguageType;
            if (m_dicText.TryGetValue(strID, out arrCell) && nColumn < arrCell.Length)
            {
                return arrCell[nColumn];
            }
            return strID;
        }
    }
}
