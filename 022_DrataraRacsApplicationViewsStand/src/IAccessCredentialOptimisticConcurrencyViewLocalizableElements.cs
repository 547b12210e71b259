/*
 * Declares no texts, so the concurrency view has no credential-specific localizable elements.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialOptimisticConcurrencyViewLocalizableElements
	{
	}
}
