/*
 * Grid column captions for the operator activity log list. Unlike the set-only captions of the
 * note grid, each of these has both a getter and a setter.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IOperatorActivityLogListViewLocalizableElements
	{
		#region OperatorActivityLogGrid

		string GridColumnTimestamp { get; set; }

		string GridColumnOperatorCaption { get; set; }

        string GridColumnCommandCaption { get; set; }

        string GridColumnObjectTypeCaption { get; set; }

        string GridColumnObjectIdentityCaption { get; set; }

        string GridColumnObjectDescriptionCaption { get; set; }

        string GridColumnHostnameCaption { get; set; }

        string GridColumnOperatorRepositoryColumnNameCaption { get; set; }
         

        #endregion

    }
}
