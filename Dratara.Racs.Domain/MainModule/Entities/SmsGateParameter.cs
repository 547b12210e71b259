namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// A named value of an SMS gateway's provider (its server address, login, sender name...).
    /// </summary>
    public class SmsGateParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
