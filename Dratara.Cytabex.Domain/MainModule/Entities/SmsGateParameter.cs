namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's SmsGateParameter: the access-control object of the same name.
    /// </summary>
    public class SmsGateParameter : Dratara.Racs.Domain.MainModule.Entities.SmsGateParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
