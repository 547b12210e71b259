using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;


namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public partial class KoneGroupControllerDopDetailsView : DetailsView, IKoneGroupControllerDopDetailsViewLocalizableElements
	{
	}
}
