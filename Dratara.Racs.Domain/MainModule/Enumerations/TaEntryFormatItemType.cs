namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The fields a time-attendance entry format can put in a row, each written as the format's
    /// settings for it say.
    /// </summary>
    public enum TaEntryFormatItemType : short
    {
        DateTime,
        CardNumber,
        TaNumber,
        AccessPointName,
        AccessPointId,
        TaModeType,
        TaModeStatus,
        TaModeCode,
        CustomText,
        RowCounter,
    }
}
