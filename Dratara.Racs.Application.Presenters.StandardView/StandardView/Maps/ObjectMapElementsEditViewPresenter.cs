using Dratara.Application.Presenters.Core;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The map editor: places the elements on an object map.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapElementsEditViewPresenter
    {
    }
}
