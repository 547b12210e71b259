/*
 * Write-only captions for the SMS gate master-details screen: group headers, the details tab, and
 * the general and connection parameter labels, but none of the test dialog texts that the add and
 * edit views carry.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmsGateMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }

		string DetailsGroupHeaderText { set; }

		string TabDetailsText { set; }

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
	}
}
