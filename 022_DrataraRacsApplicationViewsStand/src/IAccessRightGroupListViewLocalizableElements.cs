/*
 * Adds the assign-to-credentials button caption to the common list captions it inherits.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  public interface IAccessRightGroupListViewLocalizableElements : IListViewLocalizableElements
	{
    string ButtonAssignToCredentialsText { set; }
  }
}
