/*
 * Extends CustomComboBox so that one integer Style chooses which fixed option list the control
 * shows. Assigning Style stores the number and calls Set_Language, which clears the items, refills
 * them for that number and then restores the previous selected index by position. Most lists are
 * localized texts fetched from the shared CommonLib.Language instance. A few come instead from the
 * current date and time, a config flag, a license check or registry subkey names. Because
 * Set_Language is public and keeps the selection, calling it again after the UI language changes
 * relabels the list in place.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

using CommonLib;
using CommonLib.Control;

namespace DllSetupViewMan
{
    public class CustomComboBoxEx : CustomComboBox
    {
        /// <summary>
        /// Selector read by Set_Language's switch. It is written only through the Style setter, so
        /// every change of it rebuilds the item list.
        /// </summary>
        int _Style;

        /// <summary>
        /// The Style values the Setup window uses; each is a case of Set_Language.
        /// </summary>
        public class ControlStyle
        {
            /// <summary>
            /// Only some switch cases have a name here. Cases 4 to 10, 12, 13, 16, 19, 20, 23, 25
            /// and 27 are matched by literal number in Set_Language. Any number with no case, such
            /// as 0 or 22, leaves the list empty.
            /// </summary>
            public const int Date = 1;
            public const int TimeFormat = 2;
            public const int Language = 3;
            public const int EventSingleMode = 11;
            public const int Loop = 14;
            public const int Lock = 15;
            public const int MonitorIndex = 17;
            public const int MaxTileScreen = 18;
            public const int InstantDiscardDuration = 21;
            public const int BufferingTime = 24;
            public const int MiniMapLocation = 26;
            public const int Folder = 28;
            public const int NewEventDiscardTime = 29;
        }

        /// <summary>
        /// Direction values: DropDown opens the list below the control.
        /// </summary>
        public class DirectionStyle
        {
            public const int DropDown = 0;
        }

        /// <summary>
        /// Style 0 matches no case, so a new control starts with an empty list, but the setter
        /// still runs its margin assignment and the Clear.
        /// </summary>
        public CustomComboBoxEx()
        {
            Style = 0;
        }

        public int Style
        {
            set
            {
                this._Style = value;
                // The margin is reapplied on every Style assignment, so it overrides any
                // HorizontalMargin value set earlier.
                this.HorizontalMargin = 10;

                // Assigning Style, even to its current value, rebuilds the items, which also
                // refreshes the date and time texts.
                Set_Language();
            }
            get
            {
                return _Style;
            }
        }

        /// <summary>
        /// Appends one item per entry of the camera type list, using its name, and does not clear
        /// first. Any later Style assignment or Set_Language call clears these names and does not
        /// add them back.
        /// </summary>
        public void AddCameraType(CameraType camType)
        {
            foreach (CameraType.CameraTypeItem item in camType.m_ltCameraTypeItem)
            {
                this.Add(item.m_strName);
            }
        }

        /// <summary>
        /// Rebuilds the items for the current _Style from scratch and keeps the selection by index,
        /// not by text. For example, with Lock style and the 5-minute entry at index 1 selected, a
        /// language switch still selects index 1, now showing the translated 5-minute text.
        /// </summary>
        public void Set_Language()
        {
            CommonLib.Language language = CommonLib.Language.GetInstance();
            int nIndex;
            // The index must be read before Clear, which empties the list and so loses the current
            // selection.
            int nSelectedIndex = this.SelectedIndex;
            this.Clear();

            switch (this._Style)
            {
                case ControlStyle.Date:
                    // Each entry shows the current date in one of three orders: year-month-day,
                    // month-day-year and day-month-year. The text is taken once per rebuild and
                    // does not update afterwards. string.Format with no arguments only passes
                    // these brace-free texts through.
                    this.Add(string.Format(DateTime.Now.ToString("yyyy-MM-dd")));
                    this.Add(string.Format(DateTime.Now.ToString("MM-dd-yyyy")));
                    this.Add(string.Format(DateTime.Now.ToString("dd-MM-yyyy")));
                    break;
                case ControlStyle.TimeFormat:
                    // "hh" is the 12-hour clock in .NET, so afternoon times display as 01 to 12.
                    // As with the date entries, this is a snapshot taken at rebuild time.
                    this.Add(string.Format(DateTime.Now.ToString("hh:mm:ss")));
                    this.Add(string.Format(DateTime.Now.ToString("hh:mm")));
                    break;

                case ControlStyle.Language:
                    List<string> strLanguage = language.GetLanguageValues();
                    // The loop starts at index 2, so the first two language values are never
                    // offered. If GetLanguageValues returns five entries, only entries 2, 3 and 4
                    // are added. With three or fewer entries, at most one entry, or none, is
                    // listed.
                    for (nIndex = 2; nIndex < strLanguage.Count; nIndex++)
                    {
                        this.Add(strLanguage[nIndex]);
                    }
                    break;
                // Unnamed case 4 lists the seven weekdays starting with Sunday, so the item index
                // runs from 0 for Sunday to 6 for Saturday.
                case 4:
                    this.Add(language.GetText("IDS_CMS_SUNDAY"));
                    this.Add(language.GetText("IDS_CMS_MONDAY"));
                    this.Add(language.GetText("IDS_CMS_TUESDAY"));
                    this.Add(language.GetText("IDS_CMS_WEDNESDAY"));
                    this.Add(language.GetText("IDS_CMS_THURSDAY"));
                    this.Add(language.GetText("IDS_CMS_FRIDAY"));
                    this.Add(language.GetText("IDS_CMS_SATURDAY"));
                    break;
                case 5:
                    this.Add(language.GetText("IDS_CMS_EVERYMONTH"));
                    this.Add(language.GetText("IDS_CMS_EVERYWEEK"));
                    this.Add(language.GetText("IDS_CMS_EVERYDAY"));
                    break;
                case 6:
                    this.Add(language.GetText("IDS_CMS_EVERYDAY"));
                    this.Add(language.GetText("IDS_CMS_EVERYWEEK"));
                    break;
                case 7:
                    // The five day counts always come first, so their indexes 0 to 4 are the same
                    // whether or not the extra entries below appear.
                    this.Add(language.GetText("IDS_CMS_7DAY"));
                    this.Add(language.GetText("IDS_CMS_15DAY"));
                    this.Add(language.GetText("IDS_CMS_30DAY"));
                    this.Add(language.GetText("IDS_CMS_60DAY"));
                    this.Add(language.GetText("IDS_CMS_90DAY"));
                    // When this config flag is set, four more items follow at indexes 5 to 8,
                    // making nine items instead of five.
                    if (CommonLib.INI_VALUE.CONFIG_LOGSAVEDAY_3YEAR)
                    {
                        // These four entries are literal texts added directly, not keys looked up
                        // through language.GetText.
                        this.Add("6개월");
                        this.Add("1년");
                        this.Add("2년");
						this.Add("3년");
                    }
                    break;
                case 8:
                    this.Add(language.GetText("IDS_CMS_5SEC"));
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_15SEC"));
                    this.Add(language.GetText("IDS_CMS_20SEC"));
                    this.Add(language.GetText("IDS_CMS_30SEC"));
                    this.Add(language.GetText("IDS_CMS_40SEC"));
                    this.Add(language.GetText("IDS_CMS_50SEC"));
                    this.Add(language.GetText("IDS_CMS_60SEC"));
                    break;
                case 9:
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_20SEC"));
                    this.Add(language.GetText("IDS_CMS_30SEC"));
                    break;
                case 10:
                    this.Add(language.GetText("IDS_CMS_1MIN"));
                    this.Add(language.GetText("IDS_CMS_2MIN"));
                    this.Add(language.GetText("IDS_CMS_3MIN"));
                    this.Add(language.GetText("IDS_CMS_4MIN"));
                    this.Add(language.GetText("IDS_CMS_5MIN"));
                    break;
                // Six items: Off at index 0, four second values at 1 to 4, and the continuous
                // entry at index 5.
                case ControlStyle.EventSingleMode:
                    this.Add(language.GetText("IDS_CMS_OFF"));
                    this.Add(language.GetText("IDS_CMS_5SEC"));
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_20SEC"));
                    this.Add(language.GetText("IDS_CMS_30SEC"));
                    this.Add(language.GetText("IDS_CMS_CONTINUOUS"));
                    break;
                case 12:
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_15SEC"));
                    this.Add(language.GetText("IDS_CMS_20SEC"));
                    this.Add(language.GetText("IDS_CMS_30SEC"));
                    this.Add(language.GetText("IDS_CMS_40SEC"));
                    this.Add(language.GetText("IDS_CMS_50SEC"));
                    this.Add(language.GetText("IDS_CMS_60SEC"));
                    break;
                case 13:
                    this.Add(language.GetText("IDS_CMS_1MIN"));
                    this.Add(language.GetText("IDS_CMS_2MIN"));
                    this.Add(language.GetText("IDS_CMS_3MIN"));
                    this.Add(language.GetText("IDS_CMS_4MIN"));
                    this.Add(language.GetText("IDS_CMS_5MIN"));
                    this.Add(language.GetText("IDS_CMS_6MIN"));
                    this.Add(language.GetText("IDS_CMS_7MIN"));
                    this.Add(language.GetText("IDS_CMS_8MIN"));
                    this.Add(language.GetText("IDS_CMS_9MIN"));
                    this.Add(language.GetText("IDS_CMS_10MIN"));
                    break;
                case ControlStyle.Loop:
                    this.Add(language.GetText("IDS_CMS_ON"));
                    this.Add(language.GetText("IDS_CMS_OFF"));
                    break;
                // Index 0 is Off, followed by 5, 10 and 15 minute entries at indexes 1 to 3.
                case ControlStyle.Lock:
                    this.Add(language.GetText("IDS_CMS_OFF"));
                    this.Add(language.GetText("IDS_CMS_5MIN"));
                    this.Add(language.GetText("IDS_CMS_10MIN"));
                    this.Add(language.GetText("IDS_CMS_15MIN"));
                    break;
                case 16:
                    this.Add(language.GetText("IDS_CMS_ONCE"));
                    this.Add(language.GetText("IDS_CMS_CONTINUOUS"));
                    break;
                case ControlStyle.MonitorIndex:
                    this.Add(language.GetText("IDS_CMS_MONITOR1"));
                    this.Add(language.GetText("IDS_CMS_MONITOR2"));
                    this.Add(language.GetText("IDS_CMS_MONITOR3"));
                    this.Add(language.GetText("IDS_CMS_MONITOR4"));
                    break;
                case ControlStyle.MaxTileScreen:
                    this.Add(language.GetText("IDS_CMS_OFF"));
                    // After Off at index 0, the numbers are the squares 1 to 64. Index n holds n
                    // times n, so index 3 is "9".
                    this.Add("1");
                    this.Add("4");
                    this.Add("9");
                    this.Add("16");
                    this.Add("25");
                    this.Add("36");
                    this.Add("49");
                    this.Add("64");
                    break;
                case 19:
                    // Each entry joins the day number and the localized day word with no space
                    // between them, giving 31 items where index i is day i+1.
                    this.Add("1" + language.GetText("IDS_CMS_DAY"));
                    this.Add("2" + language.GetText("IDS_CMS_DAY"));
                    this.Add("3" + language.GetText("IDS_CMS_DAY"));
                    this.Add("4" + language.GetText("IDS_CMS_DAY"));
                    this.Add("5" + language.GetText("IDS_CMS_DAY"));
                    this.Add("6" + language.GetText("IDS_CMS_DAY"));
                    this.Add("7" + language.GetText("IDS_CMS_DAY"));
                    this.Add("8" + language.GetText("IDS_CMS_DAY"));
                    this.Add("9" + language.GetText("IDS_CMS_DAY"));
                    this.Add("10" + language.GetText("IDS_CMS_DAY"));
                    this.Add("11" + language.GetText("IDS_CMS_DAY"));
                    this.Add("12" + language.GetText("IDS_CMS_DAY"));
                    this.Add("13" + language.GetText("IDS_CMS_DAY"));
                    this.Add("14" + language.GetText("IDS_CMS_DAY"));
                    this.Add("15" + language.GetText("IDS_CMS_DAY"));
                    this.Add("16" + language.GetText("IDS_CMS_DAY"));
                    this.Add("17" + language.GetText("IDS_CMS_DAY"));
                    this.Add("18" + language.GetText("IDS_CMS_DAY"));
                    this.Add("19" + language.GetText("IDS_CMS_DAY"));
                    this.Add("20" + language.GetText("IDS_CMS_DAY"));
                    this.Add("21" + language.GetText("IDS_CMS_DAY"));
                    this.Add("22" + language.GetText("IDS_CMS_DAY"));
                    this.Add("23" + language.GetText("IDS_CMS_DAY"));
                    this.Add("24" + language.GetText("IDS_CMS_DAY"));
                    this.Add("25" + language.GetText("IDS_CMS_DAY"));
                    this.Add("26" + language.GetText("IDS_CMS_DAY"));
                    this.Add("27" + language.GetText("IDS_CMS_DAY"));
                    this.Add("28" + language.GetText("IDS_CMS_DAY"));
                    this.Add("29" + language.GetText("IDS_CMS_DAY"));
                    this.Add("30" + language.GetText("IDS_CMS_DAY"));
                    this.Add("31" + language.GetText("IDS_CMS_DAY"));
                    break;
                case 20:
                    // Adds the numbers 1 through 255, so the item at index i holds the value i+1.
                    for (nIndex = 0; nIndex < 255; nIndex++)
                        this.Add(nIndex + 1);
                    break;
                // Eleven items from 10 seconds up to 5 minutes, with the 60-second text serving as
                // the one-minute step and the continuous entry last at index 10.
                case ControlStyle.InstantDiscardDuration:
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_20SEC"));
                    this.Add(language.GetText("IDS_CMS_30SEC"));
                    this.Add(language.GetText("IDS_CMS_40SEC"));
                    this.Add(language.GetText("IDS_CMS_50SEC"));
                    this.Add(language.GetText("IDS_CMS_60SEC"));
                    this.Add(language.GetText("IDS_CMS_2MIN"));
                    this.Add(language.GetText("IDS_CMS_3MIN"));
                    this.Add(language.GetText("IDS_CMS_4MIN"));
                    this.Add(language.GetText("IDS_CMS_5MIN"));
                    this.Add(language.GetText("IDS_CMS_CONTINUOUS"));
                    break;

                case 23:
                    {
                        string strKey = "SOFTWARE\\Quavilor\\Velnelor\\TSM-2100\\XNS\\Vendor\\Quavilor";
                        // The key under HKEY_LOCAL_MACHINE is opened read-only. If it does not
                        // exist, OpenSubKey returns null and the list stays empty.
                        RegistryKey regkey = Registry.LocalMachine.OpenSubKey(strKey, false);
                        if (regkey != null)
                        {
                            string[] strItemArray = regkey.GetSubKeyNames();

                            // Adds one item per subkey name, in the order the registry returns
                            // them.
                            for (int nLoop = 0; nLoop < strItemArray.GetLength(0); nLoop++)
                            {
                                this.Add(strItemArray[nLoop]);
                            }
                        }
                        // The key is closed only if it was opened. A null key has nothing to
                        // release.
                        if (regkey != null)
                        {
                            regkey.Close();
                        }
                        break;
                    }
                case ControlStyle.BufferingTime:
                    // Eleven items from 0 to 10 seconds, so the item index equals the seconds
                    // value.
                    this.Add(language.GetText("IDS_CMS_0SEC"));
                    this.Add(language.GetText("IDS_CMS_1SEC"));
                    this.Add(language.GetText("IDS_CMS_2SEC"));
                    this.Add(language.GetText("IDS_CMS_3SEC"));
                    this.Add(language.GetText("IDS_CMS_4SEC"));
                    this.Add(language.GetText("IDS_CMS_5SEC"));
                    this.Add(language.GetText("IDS_CMS_6SEC"));
                    this.Add(language.GetText("IDS_CMS_7SEC"));
                    this.Add(language.GetText("IDS_CMS_8SEC"));
                    this.Add(language.GetText("IDS_CMS_9SEC"));
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    break;
                case 25:
                    // Ten items. Indexes 0 to 4 are 10 to 50 seconds, and indexes 5 to 9 are 1 to
                    // 5 minutes.
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_20SEC"));
                    this.Add(language.GetText("IDS_CMS_30SEC"));
                    this.Add(language.GetText("IDS_CMS_40SEC"));
                    this.Add(language.GetText("IDS_CMS_50SEC"));
                    this.Add(language.GetText("IDS_CMS_1MIN"));
                    this.Add(language.GetText("IDS_CMS_2MIN"));
                    this.Add(language.GetText("IDS_CMS_3MIN"));
                    this.Add(language.GetText("IDS_CMS_4MIN"));
                    this.Add(language.GetText("IDS_CMS_5MIN"));
                    break;
                case ControlStyle.MiniMapLocation:
                    this.Add(language.GetText("IDS_CMS_TOP_RIGHT"));
                    this.Add(language.GetText("IDS_CMS_BOTTOM_RIGHT"));
                    this.Add(language.GetText("IDS_CMS_TOP_LEFT"));
                    this.Add(language.GetText("IDS_CMS_BOTTOM_LEFT"));
                    break;
                case 27:
                    // Ten items from 1 to 10 seconds, so the seconds value is the index plus one.
                    this.Add(language.GetText("IDS_CMS_1SEC"));
                    this.Add(language.GetText("IDS_CMS_2SEC"));
                    this.Add(language.GetText("IDS_CMS_3SEC"));
                    this.Add(language.GetText("IDS_CMS_4SEC"));
                    this.Add(language.GetText("IDS_CMS_5SEC"));
                    this.Add(language.GetText("IDS_CMS_6SEC"));
                    this.Add(language.GetText("IDS_CMS_7SEC"));
                    this.Add(language.GetText("IDS_CMS_8SEC"));
                    this.Add(language.GetText("IDS_CMS_9SEC"));
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    break;
                case ControlStyle.Folder:
                    // Off is index 0 and the two fixed names take indexes 1 and 2.
                    this.Add(language.GetText("IDS_CMS_OFF"));
                    this.Add("SPC-2000");
                    this.Add("SPC-7000");
                    // A fourth entry at index 3 appears only when this license capability is
                    // active.
                    if (LicenseHandler.CheckActivation(LICENSE_CAP.AXIS_T8310_ON))
                    {
                        this.Add("AXIS T8310");
                    }
                    break;

                case ControlStyle.NewEventDiscardTime:
                    // Like case 27 but with a continuous entry added at index 10, so the seconds
                    // value is the index plus one for indexes 0 to 9.
                    this.Add(language.GetText("IDS_CMS_1SEC"));
                    this.Add(language.GetText("IDS_CMS_2SEC"));
                    this.Add(language.GetText("IDS_CMS_3SEC"));
                    this.Add(language.GetText("IDS_CMS_4SEC"));
                    this.Add(language.GetText("IDS_CMS_5SEC"));
                    this.Add(language.GetText("IDS_CMS_6SEC"));
                    this.Add(language.GetText("IDS_CMS_7SEC"));
                    this.Add(language.GetText("IDS_CMS_8SEC"));
                    this.Add(language.GetText("IDS_CMS_9SEC"));
                    this.Add(language.GetText("IDS_CMS_10SEC"));
                    this.Add(language.GetText("IDS_CMS_CONTINUOUS"));
                    break;
            }

            // The saved index is reapplied by position. If the new list is empty or shorter, the
            // outcome depends on CustomComboBox's SelectedIndex setter.
            this.SelectedIndex = nSelectedIndex;
        }
    }
}
