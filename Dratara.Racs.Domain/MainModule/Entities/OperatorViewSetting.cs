/*
 * Wraps one operator view setting kept as a single string.
 */
namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class OperatorViewSetting
    {
        public string Value { get; set; }
    }
}
