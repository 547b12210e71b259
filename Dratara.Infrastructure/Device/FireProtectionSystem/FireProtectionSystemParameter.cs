namespace Dratara.Infrastructure.Device.FireProtectionSystem
{
    /// <summary>
    /// One named parameter of a fire protection system; the views also receive the parameters'
    /// captions this way (the name of a label, its text as the value).
    /// </summary>
    public class FireProtectionSystemParameter
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
