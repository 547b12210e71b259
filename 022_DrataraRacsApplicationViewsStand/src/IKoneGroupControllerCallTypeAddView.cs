/*
 * Add dialog for KoneGroupControllerCallType. It inherits the details-view labels and getters, so
 * entered values are read through Description, KoneID, KoneName and CallTypeName.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

using Dratara.Domain.Core.Entities;

using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;


namespace Dratara.Racs.Application.Views.StandardView
{
	/// <summary>
	/// Custom AddView interface for KoneGroupControllerCallType.
	/// </summary>
	public interface IKoneGroupControllerCallTypeAddView : IAddView, IKoneGroupControllerCallTypeAddViewLocalizableElements, IKoneGroupControllerCallTypeDetailsViewLocalizableElements, IDialog
	{		
		new IKoneGroupControllerCallTypeAddViewEvents EventsHandler { get; set; }

		void SetDefaultValues(KoneCallType koneGroupControllerCallType);

		/// <summary>
		/// Call type choices given as int keys mapped to their display strings.
		/// </summary>
		void FillCallTypes(Dictionary<int, string> callTypes);

	}
}
