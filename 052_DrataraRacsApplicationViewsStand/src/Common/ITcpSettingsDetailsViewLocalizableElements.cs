namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TcpSettings details View.
    /// </summary>
    public interface ITcpSettingsDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
    }
}
