/*
 * Adds a description label to the output-assign captions; both the add and the edit output views
 * use it.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVirtualTerminalOutputAssignViewLocalizableElements : IOutputAssignViewLocalizableElements
    {
        string LabelDescription { set; }
    }
}
