/*
 * Declares an event handler delegate whose handlers return an awaitable Task.
 */
using System.Threading.Tasks;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public delegate Task AsyncEventHandler<in TEventArgs>(object sender, TEventArgs e);
}
