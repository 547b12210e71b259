namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Localized captions for the security scenario definition edit screen. The members are
    /// set-only: the presenter pushes the text in and never reads it back.
    /// </summary>
    public interface ISecurityScenarioDefinitionEditViewLocalizableElements
    {
        /// <summary>
        /// Sets group general caption
        /// </summary>
        string GroupGeneralCaption { set; }

        /// <summary>
        /// Sets localized enable label
        /// </summary>
        string LabelEnable { set; }

        /// <summary>
        /// Sets localized id label
        /// </summary>
        string LabelID { set; }

        /// <summary>
        /// Sets localized name label
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Sets localized alarm type label
        /// </summary>
        string LabelAlarmType { set; }

        /// <summary>
        /// Sets localized description label
        /// </summary>
        string LabelDescription { set; }

        /// <summary>
        /// Sets localized communication server label
        /// </summary>
        string LabelCommunicationServer { set; }

        /// <summary>
        /// Sets localized auto show label
        /// </summary>
        string LabelAutoShow { set; }
    }
}
