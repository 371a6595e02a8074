using System.Collections.Generic;
using MITEZA_VDL_DATA_001;
using MITEZA_VDL_TRANSFER_001;

public class MANUAL_NAME {
    public const string csManual = ".\\Manual\\man-data-logger-miteza-vdl-series-de-en.pdf";

    public MANUAL_NAME() {
    }
}
namespace ZalmeNia {
    public class PCEFDLXGlobals {
        public const string _temp_with_unit = "t [°C]";
        public const string _hume_with_unit = "RH [%]";
        public const string _press_with_unit = "p [mbar]";
        public const string _light_with_unit = "Ev [Lux]";
        public const string _accelx_with_unit = "aX [g]";
        public const string _accely_with_unit = "aY [g]";
        public const string _accelz_with_unit = "aZ [g]";
        public const string _temp_without_unit = "t";
        public const string _hume_without_unit = "RH";
        public const string _press_without_unit = "p";
        public const string _light_without_unit = "Ev";
        public const string _accelx_without_unit = "aX";
        public const string _accely_without_unit = "aY";
        public const string _accelz_without_unit = "aZ";

        public PCEFDLXGlobals() {
        }
    }
}
namespace CALNEVEL {
    public class TELNOLORFirmware {
        public const byte _V1_SOLL = 1;
        public const byte _V2_SOLL = 0;
        public const byte _V3_SOLL = 0;
        public const byte _V4_SOLL = 2;

        public TELNOLORFirmware() {
        }
    }
}
namespace TELNOLOR {
    public class TELNOLORFileVersion {
        public const byte _V_FILE_SOLL = 3;

        public TELNOLORFileVersion() {
        }
    }
}
namespace Calculation {
    internal class SensorCalculator {
        private static double factor;
        private static ulong clockRate;

        private static double Factor {
            get {
                return 0;
            }
            set {
            }
        }

        private static ulong ClockRate {
            get {
                return 0ul;
            }
            set {
            }
        }

        static SensorCalculator() {
            factor = 92d;
            clockRate = 2500000ul;
        }

        public SensorCalculator() {
        }

        public static double ComputeVdlValue(DALVDLType type, List<SensorData> sensors) {
            return 0;
        }

        public static double ComputeFromObject(object source, List<SensorData> sensors) {
            return 0;
        }

        private static double GetFrequencyValue(DALSensorFrequence frequence) {
            return 0;
        }

        private static double GetRateValue(DALSensorRate rate) {
            return 0;
        }

        private static double GetRateFactor(DALSensorRate rate) {
            return 0;
        }
    }
}
