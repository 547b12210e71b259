/*
 * Declares the contract of a form for adding a turnstile display. The caller fills its pick lists
 * with access points, terminals, floors and sides and seeds default values. It then reads the
 * chosen values back through getter-only properties.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IKoneTurnstileDisplayAddView : Dratara.Application.Views.StandardView.Core.IAddView, IKoneTurnstileDisplayAddViewLocalizableElements, IKoneTurnstileDisplayDetailsViewLocalizableElements
	{
		IKoneTurnstileDisplayAddViewEvents EventsHandler { get; set; }
		void SetDefaultValues(KoneTurnstileDisplay koneTurnstileDisplay);
		void FillAccessPoints(IList<AccessPoint> accessPoints);
		/// <summary>
		/// Terminals arrive keyed by int, the same type that TerminalId returns.
		/// </summary>
		void FillTerminals(Dictionary<int, string> terminalIds);
		void FillSourceFloors(IList<Floor> floors);
		void FillSourceSides(IList<ListItem> koneSides);
		string TurnstileDisplayName { get; }
		string Description { get; }
		int AccessPointID { get; }
		int TerminalId { get; }
		int SourceFloorId { get; }
		/// <summary>
		/// SourceSide is a byte, while the sides are filled as ListItem entries.
		/// </summary>
		byte SourceSide { get; }
		bool AuditRecord { get; }
	}
}
