/*
 * Readable caption slots for the feeder grid's columns: product, order input and function key,
 * release output, failure and ready inputs.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IFeederListViewLocalizableElements
    {
        string GridColumnProductCaption { get; set; }

        string GridColumnOrderInputCaption { get; set; }

        string GridColumnOrderFunctionKeyCaption { get; set; }

        string GridColumnReleaseOutputCaption { get; set; }

        string GridColumnFailureInputCaption { get; set; }

        string GridColumnReadyInputCaption { get; set; }
    }
}
