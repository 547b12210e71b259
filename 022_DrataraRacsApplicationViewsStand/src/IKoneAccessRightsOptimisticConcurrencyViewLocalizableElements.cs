/*
 * Read/write description column caption for the KoneAccessRights optimistic-concurrency view.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneAccessRightsOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnDescription { get; set; }

	}
}
