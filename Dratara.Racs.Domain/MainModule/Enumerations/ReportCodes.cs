namespace Dratara.Racs.Domain.MainModule.Enumerations
{
    /// <summary>
    /// The reports by which the visitors' list picks the picture of its card print button from the report object's pictures.
    /// </summary>
    public enum ReportCodes : short
    {
        CardFrontPreview = 1
    }
}
