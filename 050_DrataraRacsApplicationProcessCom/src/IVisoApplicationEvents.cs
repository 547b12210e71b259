/*
 * Declares a single alert callback with no parameters and no result.
 */
namespace Dratara.Racs.Application.Process.Common
{
    public interface IVisoApplicationEvents
    {
        void OnShowAlert();
    }
}
