/*
 * Collects project-wide constants: resource and registry paths, the data file extension, a
 * calibration name length limit, plot line and point sizes, and fixed-scaling switches. It also
 * holds tooltip delays, a serial speed value, and a helper that turns a DALVDLType into text.
 */
using MITEZA_VDL_DATA_001;

namespace TELNOLOR
{
    public class TELNOLORGlobals
    {
        public const string PROJECT_GUID = "DF558866FAB84C14B85374D108977D3A";
        public const string csLocation = "TELNOLOR.Resources.Sprachen.Texte";
        public const string csGlobal = "TELNOLOR.Properties.Resources";
        public const string csRegistry = "Software\\MITEZA Instruments\\MITEZA-VDL X\\";
        public const string csDataFileExtension = "dat";
        public const int cMaxLenCalibName = 80;
        public const string csZeroLine = "zero_line";
        public const int cLineSize = 2;
        public const int cUnzoomedPointSize = 3;
        public const int cZoomedPointSize = 5;
        public const bool bDynamischeSkalierung_X = false;
        public const bool bDynamischeSkalierung_Y = false;

        public const int ToolTipAutoDelay = 5000;
        public const int ToolTipInitialDelay = 1000;
        public const int ToolTipReshowDelay = 500;

        public const double cSerialSpeed = 7000.0;

        /// <summary>
        /// Returns only what ToString gives for the value, with no formatting added.
        /// </summary>
        public static string printVDLType(DALVDLType _vdl)
        {
            return _vdl.ToString();
        }
    }
}
