using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Extra grid column captions for the scenario definition list, on top of those inherited from
    /// the base list captions.
    /// </summary>
    public interface ISecurityScenarioDefinitionListViewLocalizableElements : IListViewLocalizableElements
    {
        /// <summary>
        /// Sets enabled column caption
        /// </summary>
        string GridColumnEnabledCaption { get; set; }

        /// <summary>
        /// Sets alarm type column caption
        /// </summary>
        string GridColumnAlarmTypeCaption { get; set; }

        /// <summary>
        /// Sets auto show column caption
        /// </summary>
        string GridColumnAutoShowCaption { get; set; }
    }
}
