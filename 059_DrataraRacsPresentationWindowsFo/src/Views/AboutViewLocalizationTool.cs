// The plainest working form of the about dialog's texts, which no file holds.
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// What AboutView shows (the product's version, description, licensee, copyright and release date) and the
    /// captions of its open source licences link and window.
    /// </summary>
    public class AboutViewLocalizationTool
    {
        public string ProductVersionText { get; set; }

        public string ProductDescriptionText { get; set; }

        public string RegisteredForText { get; set; }

        public string ProductCopyrightText { get; set; }

        public string ReleaseDateText { get; set; }

        public string OpenSourceLicensesLinkText { get; set; }

        public string OpenSourceFormTitleText { get; set; }

        public string OpenSourceFormBtnCloseCaption { get; set; }
    }
}
