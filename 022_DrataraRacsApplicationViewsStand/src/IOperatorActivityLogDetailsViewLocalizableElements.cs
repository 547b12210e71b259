/*
 * Write-only label texts for the fields of an operator activity log entry (object type and id,
 * operator, command code, host name, timestamp, description) and captions for its general and
 * details groups.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogDetailsViewLocalizableElements
	{
		#region OperatorActivityLogsLabels

		string LabelObjectType { set; }

		string LabelOperator { set; }

        string LabelCommandCode{ set; }

        string LabelObjectID { set; }

        string LabelHostname { set; }

        string LabelTimestamp { set; }

        string LabelObjectDescription { set; }

        #endregion

        #region Groups

        string GroupGeneralText { set;}
        string GroupDetailsText { set;}
        #endregion
    }
}
