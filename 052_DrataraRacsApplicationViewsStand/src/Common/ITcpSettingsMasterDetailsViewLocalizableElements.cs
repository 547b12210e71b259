namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// Defines texts for localizable elements of the TcpSettings master-details View.
    /// </summary>
    public interface ITcpSettingsMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        /// <summary>
        /// Includes the field labels as well as the group headers.
        /// </summary>
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelGroupGeneral { set; }
        string LabelIpAddress { set; }
        string LabelPort { set; }
    }
}
