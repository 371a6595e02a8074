/*
 * Holds activation, deactivation and time values as shorts, zero unless passed to the
 * three-argument constructor.
 */
namespace TELNOLOR
{
    public class VDL_Treshold
    {
        public short Activation = 0;
        public short Deactivation = 0;
        public short Time = 0;

        public VDL_Treshold() { }

        public VDL_Treshold(short a, short d, short t){
            Activation = a;
            Deactivation = d;
            Time = t;
        }
    }
}
