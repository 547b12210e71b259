/*
 * Reply kinds that the frame classes compare against after CheckFrame.
 */
namespace Renrerex
{
    public enum FrameType_t { e_FrameError = 0, e_FrameNon, e_FrameOK, e_FarmeData };
}
