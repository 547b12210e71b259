/*
 * Declares column captions for the process log grid, on top of the standard list view captions.
 * They cover the timestamp, type, message, host name and host address.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICommunicationProcessLogListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnTimestampCaption { get; set; }
        
        string GridColumnTypeCaption { get; set; }

        string GridColumnMessageCaption { get; set; }

        string GridColumnHostnameCaption { get; set; }

        string GridColumnHostAddressCaption { get; set; }
    }
}
