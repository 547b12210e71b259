/*
 * Deleted visitors view that reuses the whole deleted persons contract but swaps in a
 * visitor-specific events handler.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessUserVisitorDeletedVisitorsView : IAccessUserPersonDeletedPersonsView
    {
        /// <summary>
        /// The new modifier hides the inherited EventsHandler, so an implementer must supply both
        /// properties, and code typed as the base interface still reaches the base one.
        /// </summary>
        new IAccessUserVisitorDeletedVisitorsViewEvents EventsHandler { get; set; }
    }
}
