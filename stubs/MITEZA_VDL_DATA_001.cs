// Stand-in for the maker's library MITEZA_VDL_DATA_001: the program's paths, the logger types and
// the logger and sensor records.
using System;
using System.IO;

namespace MITEZA_VDL_DATA_001
{
    public class MITEZA_VDL_Paths
    {
        public static readonly string csGlobalDocPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        public static readonly string csFileSlash = Path.DirectorySeparatorChar.ToString();
    }

    public enum DALVDLType { OTMANOMETER, GANTNERP5550, SUTRONSP100, AML2600, TCD2600 }

    public class DALVDL
    {
        public string additionalPath = "";
    }

    public class SensorData { }
    public class DALSensorFrequence { }
    public class DALSensorRate { }
}
