/*
 * Declares a two-value chart mode, print or save, where MSG_PRINT_CHART is 0 and MSG_SAVE_CHART is
 * 1.
 */
using System.ServiceModel;
using System.Windows.Forms;

using MITEZA_DIALOG_001;
using MITEZA_GLOBALS_001;
using MITEZA_TABLE_001;
using MITEZA_UNIT_CONV;

using MITEZA_HTML_PARSER;
using CURVE_COMMON;
using MEMORY_CURVE;
using MESSAGING;


using VDL_MEMORY_CURVE;

using EMBEDDED_VIEW;


namespace MESSAGING
{
    public enum MSG_CHART_MODUS
    {
        MSG_PRINT_CHART,
        MSG_SAVE_CHART
    }
}
