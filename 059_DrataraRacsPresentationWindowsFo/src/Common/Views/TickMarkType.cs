/*
 * Enumerates tick mark kinds; None is value zero, the enum default.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public enum TickMarkType
    {
        None,

        Common,

        Individual,

        Days
    }
}
