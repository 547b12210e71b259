namespace Dratara.Racs.Infrastructure.Import.PRMaster.Common
{
    /// <summary>
    /// The code of a user's card or tag, with the factor type it is stored as when the file names
    /// one.
    /// </summary>
    public class PRMasterTransponderCode
    {
        public int UserID { get; set; }

        public string Code { get; set; }

        public int? FactorTypeId { get; set; }
    }
}
