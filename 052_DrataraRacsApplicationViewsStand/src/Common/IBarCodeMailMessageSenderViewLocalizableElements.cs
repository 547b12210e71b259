/*
 * Mail sender texts extended with a single label for the code type field.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IBarCodeMailMessageSenderViewLocalizableElements : IMailMessageSenderViewLocalizableElements
    {
        string LabelCodeType { set; }
    }
}
