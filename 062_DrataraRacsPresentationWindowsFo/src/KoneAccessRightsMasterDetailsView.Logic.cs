namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  using Dratara.Racs.Application.Views.StandardView;

	/// <summary>
	/// Summary description for KoneAccessRightsMasterDetailsView.
	/// </summary>
	public partial class KoneAccessRightsMasterDetailsView : IKoneAccessRightsMasterDetailsView
	{
	}
}
