// Stand-in for the maker's library MITEZA_UNIT_CONV: the unit systems and a pressure unit that
// keeps which one it shows.
namespace MITEZA_UNIT_CONV
{
    public enum UnitType { pIN, pIMPERIAL, StandardMetrik = pIN }

    public class PressUnit
    {
        public UnitType Metrik { get; set; }

        public PressUnit(UnitType metrik)
        {
            Metrik = metrik;
        }
    }
}
