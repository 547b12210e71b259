/*
 * Contract for the time zone grid: the caller fills it from an array, assigns column captions, and
 * shows or hides the virtual controller column.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneTimeZoneListView : IListView, IKoneTimeZoneListViewLocalizableElements
    {
        IKoneTimeZoneListViewEvents EventsHandler { get; set; }
        void FillControls(KoneTimeZone[] koneTimeZones);

        void ShowVirtualControllerColumn();
        void HideVirtualControllerColumn();
    }

    /// <summary>
    /// Six captions with getters and setters, including two for the access domain ID and name
    /// columns.
    /// </summary>
    public interface IKoneTimeZoneListViewLocalizableElements
    {
        string GridColumnKoneIdCaption { get; set; }
        string GridColumnKoneNameCaption { get; set; }
        string GridColumnKoneDisplayNameCaption { get; set; }
        string GridColumnVirtualControllerCaption { get; set; }
		string GridColumnAccessDomainIdCaption { get; set; }
		string GridColumnAccessDomainNameCaption { get; set; }
	}
}
