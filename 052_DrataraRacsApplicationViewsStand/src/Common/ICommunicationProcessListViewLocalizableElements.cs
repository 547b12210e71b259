/*
 * Declares extra captions for the process list: the host address and enabled columns and the start
 * and stop button texts.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessListViewLocalizableElements
    {
        string GridColumnHostAddressCaption { get; set; }
        string GridColumnEnableCaption { get; set; }

        string ButtonStartProcessText { get; set; }

        string ButtonStopProcessText { get; set; }
    }
}
