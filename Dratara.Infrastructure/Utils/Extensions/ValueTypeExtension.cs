namespace Dratara.Infrastructure.Utils.Extensions
{
    public static class ValueTypeExtension
    {
        /// <summary>A copy of the value.</summary>
        public static T Clone<T>(this T value) where T : struct
        {
            return value;
        }
    }
}
