/*
 * Write-only captions for the SMS gate add view: the general and parameter group labels, one label
 * per gate connection field, and the texts of the test dialog with its phone number field, buttons
 * and tool tips.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateAddViewLocalizableElements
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
