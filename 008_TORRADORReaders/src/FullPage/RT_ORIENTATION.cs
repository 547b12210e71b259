/*
 * Orientation codes whose values 1, 2, 4 and 8 each occupy a distinct bit.
 */
namespace TORRADOR.Readers.FullPage
{
    public enum RT_ORIENTATION
    {
        RTO_LR = 1,
        RTO_RL = 2,
        RTO_TB = 4,
        RTO_BT = 8
    }
}
