// Stand-in for the maker's library MITEZA_GLOBALS_001: the display settings' enums and the
// dialogs' colour.
using System.Drawing;

namespace MITEZA_GLOBALS_001
{
    public enum GlobalDateFormat { DDMMYYYY, MMDDYYYY, YYYYMMDD }
    public enum GlobalTimeFormat { H24, H12 }
    public enum GlobalDelimiter { Semicolon, Comma, Tab }
    public enum GlobalLanguage { DE, EN }

    public class GlobalConst
    {
        public static readonly Color CaldalioFloralWhite = Color.FloralWhite;
    }
}
