/*
 * Declares a handler delegate that receives the event arguments but no sender.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public delegate void SizeRecalculateRequiredEventHandler(SizeRecalculateRequiredEventArgs e);
}
