using System.Management;
using System.Resources;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using MITEZA_COMM;
using MITEZA_COMM_FMT;
using MITEZA_DIALOG_001;
using MITEZA_FILE;
using MITEZA_FONT;
using MITEZA_GLOBALS_001;
using MITEZA_HTML;
using MITEZA_HTML_PARSER;
using MITEZA_PROGRESS_BAR;
using MITEZA_STRINGS;
using MITEZA_TABLE_001;
using MITEZA_TCP_IP;
using MITEZA_TERMINAL_002;
using MITEZA_TIMER;
using MITEZA_UNIT_CONV;
using MITEZA_UPDATE;
using MITEZA_VIEW;
using PCH_PLCHART;

using CURVE_COMMON;
using MEMORY_CURVE;

using MITEZA_CUSTOM_TITLE_FORM;

using VDL_451_PARSER;

using VDL_CALIBRATION;
using VDL_COMMON;
using VDL_DATA;
using VDL_TABLE;
using VDL_MEMORY_CURVE;

using MESSAGING;
using EMBEDDED_VIEW;

using MITEZA_GRAPHICS;
using MDI_WORKSPACE;
using CompositeWindowDocking;
using MESSAGE_SERVER;
using WCF_CLIENT;
using SMPP;
using SMPP_TABLE;
using VDL_278_PARSER;
using VDL_Socket;
using VDL_Flash;
using MITEZA_PRG;
using MITEZA_FILE_UPLOADER;
using MITEZA_532X;
