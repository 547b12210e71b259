// The plainest working form of the opacity mediator, which no file holds.
using System.Windows.Forms;

namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// Built around the window of a view: the window keeps its opacity, which the views on it set themselves
    /// (BaseView.SetOpacity).
    /// </summary>
    public class OpacityMediator
    {
        public OpacityMediator(Form form)
        {
        }
    }
}
