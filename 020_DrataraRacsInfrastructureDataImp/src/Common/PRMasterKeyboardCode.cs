namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// The code a user keys in (a PIN).
    /// </summary>
    public class PRMasterKeyboardCode
    {
        public int UserID { get; set; }

        public string Code { get; set; }
    }
}
