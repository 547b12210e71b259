using Dratara.Application.Commands;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneAccessPointEditView
    {
        /// <summary>The codes of the add and edit commands whose state the view sets.</summary>
        private enum Commands : short
        {
            AddCommand = CommandCodes.Add,
            EditCommand = CommandCodes.Edit
        }
    }
}
