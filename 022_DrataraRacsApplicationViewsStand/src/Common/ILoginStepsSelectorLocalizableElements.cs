/*
 * Localized texts of the login steps selector: the select and unselect buttons, the group label,
 * and one label for each of four steps, LabelStep1 through LabelStep4. All of them are set-only.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILoginStepsSelectorLocalizableElements
    {
        string ButtonSelectAllText
        {
            set;
        }

        string ButtonUnselectAllText
        {
            set;
        }

        string LabelStep1
        {
            set;
        }

        string LabelStep2
        {
            set;
        }

        string LabelStep3
        {
            set;
        }

        string LabelStep4
        {
            set;
        }

        string GroupLoginStepsLabel
        {
            set;
        }
    }
}
