/*
 * Declares a placement enumeration of ten members with no explicit values, so they number 0
 * through 9 in the listed order.
 */
namespace EMBEDDED_VIEW
{
    public enum ClientPlacement
    {
        L,
        LL,
        LLL,
        LLLL,
        LRRR,
        LLRR,
        LLRRR,
        LLLRR,
        LLLRRR,
        LLLLRRR
    }
}
