using System.ServiceModel;
using System.Windows.Forms;

using MITEZA_DIALOG_001;
using MITEZA_GLOBALS_001;
using MITEZA_PROGRESS_BAR;
using MITEZA_UNIT_CONV;

using MITEZA_HTML_PARSER;
using CURVE_COMMON;
using MEMORY_CURVE;


using VDL_MEMORY_CURVE;


namespace IPC_Distributed
{
}
