namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the tcpSettings edit View.
    /// </summary>
    public interface ITcpSettingsEditViewLoacalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelGroupGeneral { set; }
        string LabelIpAddress { set; }
        string LabelPort { set; }
    }
}
