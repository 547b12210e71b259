using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TcpSettings list View.
    /// </summary>
    public interface ITcpSettingsListViewLocalizableElements: IListViewLocalizableElements
    {
        string GridColumnIpAddressCaption { get; set; }
        string GridColumnPortCaption { get; set; }
        string GridColumnDescriptionCaption { get; set; }
    }
}
