/*
 * Kinds of sub-image, values 0 to 5, carried by ProcessResultImageCompare.puSImageType.
 */
namespace TORRADOR.Readers.FullPage
{
    public enum SubImageType
    {
        SI_Photo,
        SI_Signature,
        SI_FingerPrint,
        SI_InspectionPositive,
        SI_InspectionNegative,
        SI_InspectionExamination,
    }
}
