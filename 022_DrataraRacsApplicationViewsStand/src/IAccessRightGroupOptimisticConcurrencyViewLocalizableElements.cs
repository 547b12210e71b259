/*
 * Declares no members, so the conflict view gains no captions of its own through it.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupOptimisticConcurrencyViewLocalizableElements
  {
  }
}
