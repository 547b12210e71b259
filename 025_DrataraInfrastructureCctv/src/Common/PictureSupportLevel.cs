/*
 * Levels of picture support an adapter reports through its PictureSupportLevel property.
 */
namespace Dratara.Infrastructure.Cctv.Common
{
    public enum PictureSupportLevel
    {
        None,
        Limited,
        Full
    }
}
