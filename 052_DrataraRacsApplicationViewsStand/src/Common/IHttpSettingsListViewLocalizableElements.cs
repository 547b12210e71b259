/*
 * Extends the general list captions with readable and writable captions for the IP address, port
 * and description columns.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IHttpSettingsListViewLocalizableElements : IListViewLocalizableElements
    {
        string GridColumnIpAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
