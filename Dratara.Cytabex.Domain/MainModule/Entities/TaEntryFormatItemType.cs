namespace Dratara.Cytabex.Domain.MainModule.Entities
{
    /// <summary>
    /// The fields of a visit the Cytabex edition's entry format can write, in the order its format
    /// screen offers them.
    /// </summary>
    public enum TaEntryFormatItemType : short
    {
        FirstName,
        Company,
        VisitsCount,
        CreateDate,
        ModifyDate,
        CarPlateNumber,
        CarDescription,
        IdentityCard,
        CarCategory,
        CarColor,
        CarMake,
    }
}
