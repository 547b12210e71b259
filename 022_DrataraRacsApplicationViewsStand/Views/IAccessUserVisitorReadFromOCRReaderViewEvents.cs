using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// What the access user visitor read from o c r reader view tells its presenter.
    /// </summary>
    public interface IAccessUserVisitorReadFromOCRReaderViewEvents : IBaseViewEvents
    {
    }
}
