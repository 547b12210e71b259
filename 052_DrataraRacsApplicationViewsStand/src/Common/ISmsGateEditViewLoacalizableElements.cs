/*
 * Write-only captions for the SMS gate edit view, using the same twenty setters as the add view:
 * field and group labels for the gate settings, plus the test form title, its OK and Cancel
 * buttons, the phone number label and two tool tips.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmsGateEditViewLoacalizableElements
    {
        string LabelName { set; }

		string LabelProvider { set; }

		string LabelDescription { set; }

		string LabelGroupGeneral { set; }

		string LabelGroupParameters { set; }

		string LabelServerAddress { set; }

		string LabelLogin { set; }

		string Label0Auth { set; }
		
		string LabelToken { set; }

		string LabelPassword { set; }

        string LabelSenderName { set; }

		string LabelHyperlink { set; }

        string LabelIpAddress { set; }

        string LabelPort { set; }

        string FormTestFormText { set; }

        string ButtonTestFormCancelText { set; }

        string ButtonTestFormOkText { set; }

        string LabelPhoneNumber { set; }

		string Button0AuthToolTipText { set; }

        string ButtonSenderNameToolTipText { set; }
    }
}
