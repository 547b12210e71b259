/*
 * Declares the edit form for a turnstile display. It has the same getters and pick-list fillers as
 * the add form but loads an existing entity through FillControls instead of SetDefaultValues.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayEditView : Dratara.Application.Views.StandardView.Core.IEditView, IKoneTurnstileDisplayEditViewLocalizableElements, IKoneTurnstileDisplayDetailsViewLocalizableElements
	{
		IKoneTurnstileDisplayEditViewEvents EventsHandler { get; set; }
		void FillControls(KoneTurnstileDisplay koneTurnstileDisplay);
		void FillAccessPoints(IList<AccessPoint> accessPoints);
		/// <summary>
		/// The parameter is named terminals here, but it has the same int-keyed dictionary type as
		/// in the add and details forms.
		/// </summary>
		void FillTerminals(Dictionary<int, string> terminals);
		void FillSourceFloors(IList<Floor> floors);
		void FillSourceSides(IList<ListItem> koneSides);
		string TurnstileDisplayName { get; }
		string Description { get; }
		int AccessPointID { get; }
		int TerminalId { get; }
		int SourceFloorId { get; }
		byte SourceSide { get; }
		bool AuditRecord { get; }
	}
}
