namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The Cytabex edition's PowerSupply: the access-control object of the same name.
    /// </summary>
    public class PowerSupply : Dratara.Racs.Domain.MainModule.Entities.PowerSupply
    {
        public static int INVALID_ID { get; set; }

        /// <summary>
        /// The row's state in a list (4: deleted by another user).
        /// </summary>
        public byte State { get; set; }
    }
}
