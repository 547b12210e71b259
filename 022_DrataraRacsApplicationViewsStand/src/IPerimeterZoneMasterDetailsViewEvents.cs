using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{

    /// <summary>
    /// An interface containing methods for event handling of the <see cref="IPerimeterZoneMasterDetailsView"/>.
    /// </summary>
    public interface IPerimeterZoneMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        /// <summary>
        /// Raised by the view's test command.
        /// </summary>
        void OnTestCommand();

    }
}
