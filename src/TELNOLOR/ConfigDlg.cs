/*
 * Holds configuration values as plain auto-properties on a MITEZA_Dialog subclass: port,
 * single-session view flag, date and time formats, unit type, client size and delimiter.
 */
using System.Windows.Forms;

using MITEZA_DIALOG_001;
using MITEZA_GLOBALS_001;
using MITEZA_UNIT_CONV;


namespace TELNOLOR
{
    public class ConfigDlg : MITEZA_Dialog
    {
        //======= Connection Settings ======
        public string port { get; set; }
        //======= Session Settings ======
        public bool SingleSessionView { get; set; }
        //======= Display Settings ======
        public GlobalDateFormat DateFmt { get; set; }
        public GlobalTimeFormat TimeFmt { get; set; }
        public UnitType Metrik { get; set; }
        /// <summary>
        /// Width and height are plain ints with no range check, so zero or negative values are
        /// stored as given.
        /// </summary>
        public int ClientWidth { get; set; }
        public int ClientHeight { get; set; }
        public GlobalDelimiter Delimiter { get; set; }
    }
}
