/*
 * Three process-wide settable objects, each null until some code assigns it.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public static class ConcurrencyConstants
    {
        public static object CURRENT { get; set; }

        public static object ORGINAL { get; set; }

        public static object STORED { get; set; }
    }
}
