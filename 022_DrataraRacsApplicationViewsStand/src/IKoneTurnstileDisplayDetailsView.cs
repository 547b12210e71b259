/*
 * Declares a details form for one turnstile display, loaded through FillControls and the same four
 * pick-list fillers that the add and edit forms declare. It has no getters, so nothing entered in
 * it can be read back through this interface.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayDetailsView : Dratara.Application.Views.StandardView.Core.IDetailsView, IKoneTurnstileDisplayDetailsViewLocalizableElements
	{
		IKoneTurnstileDisplayDetailsViewEvents EventsHandler { get; set; }
		void FillControls(KoneTurnstileDisplay koneTurnstileDisplay);
		void FillAccessPoints(IList<AccessPoint> accessPoints);
		void FillTerminals(Dictionary<int, string> terminalIds);
		void FillSourceFloors(IList<Floor> floors);
		void FillSourceSides(IList<ListItem> koneSides);
	}
}
