/*
 * Write-only header texts for the master-details screen: one for the list group, one for the
 * details group and one for the details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogMasterDetailsViewLocalizableElements
	{
		#region OperatorActivityLog 

		string ListGroupHeaderText
		{
			set;
		}

        string DetailsGroupHeaderText
        {
            set;
        }

        string TabDetailsText
        {
            set;
        }
        #endregion
    }
}
