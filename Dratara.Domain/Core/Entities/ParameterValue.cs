/*
 * A name with an integer value, unlike the text-valued process parameters.
 */
namespace Dratara.Domain.Core.Entities
{
    public class ParameterValue
    {
        public string Name { get; set; }

        public int Value { get; set; }
    }
}
