namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Defines the localizable elements for the access user group optimistic concurrency view
	/// </summary>
	public interface IAccessUserGroupOptimisticConcurrencyViewLocalizableElements
	{
	}
}
