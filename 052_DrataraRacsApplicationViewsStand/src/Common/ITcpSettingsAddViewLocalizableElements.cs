namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TcpSettings add View.
    /// </summary>
    public interface ITcpSettingsAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelGroupGeneral { set; }
        string LabelIpAddress { set; }
        string LabelPort { set; }
    }
}
