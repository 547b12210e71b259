/*
 * Readable and writable captions for the orientation and template columns of the card template
 * concurrency grid.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateOptimisticConcurrencyViewLocalizableElements
    {
        string GridColumnOrientationCaption { get; set; }

        string GridColumnTemplateCaption { get; set; }
    }
}
