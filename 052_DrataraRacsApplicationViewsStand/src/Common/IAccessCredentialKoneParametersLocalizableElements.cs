namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Provides a method to initialize the KONE parameters labels localizable elements in access credential views.
    /// </summary>
    public interface IAccessCredentialKoneParametersLocalizableElements {
        /// <summary>
        /// Localizable access credential KONE call type text.
        /// </summary>
        string LabelKoneCallType { set; }

        /// <summary>
        /// Localizable access credential  KONE home floor text.
        /// </summary>
        string LabelKoneHomeFloor { set; }

        /// <summary>
        /// Localizable access credential KONE person category text.
        /// </summary>
        string LabelKoneCategory { set; }

        /// <summary>
        /// Localizable "null" text for KONE combo boxes.
        /// </summary>
        string KoneComboBoxDefaultNullText { set; }
    }
}
