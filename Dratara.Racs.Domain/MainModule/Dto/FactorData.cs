/*
 * An imported credential factor, with its type, value and validation message.
 */
namespace Dratara.Racs.Domain.MainModule.Dto
{
    public class FactorData
    {
        public int Disable { get; set; }

        public int FactorType { get; set; }

        public int FactorTypeID { get; set; }

        public string FactorTypeName { get; set; }

        /// <summary>
        /// True when ValidMessage is null or empty; any message text marks the factor as incorrect.
        /// </summary>
        public bool IsCorrect => string.IsNullOrEmpty(ValidMessage);

        public string Name { get; set; }

        public string ValidMessage { get; set; }

        public string Value { get; set; }

        public bool IsPin { get; set; }
    }
}
