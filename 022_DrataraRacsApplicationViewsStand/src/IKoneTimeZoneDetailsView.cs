/*
 * Read-only display contract for a time zone: the caller assigns captions, then pushes the entity
 * in through FillControls.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneTimeZoneDetailsView : IDetailsView, IKoneTimeZoneDetailsViewLocalizableElements
    {
        IKoneTimeZoneDetailsViewEvents EventsHandler { get; set; }
        void FillControls(KoneTimeZone koneTimeZone);
    }

    /// <summary>
    /// Set-only captions shared with the edit view: two group boxes and six labels, two of them for
    /// the domain.
    /// </summary>
    public interface IKoneTimeZoneDetailsViewLocalizableElements
    {
        string GroupRacsPropertiesCaption { set; }
        string LabelName { set; }
        string LabelKoneID { set; }
        string LabelKoneName { set; }
        string LabelDescription { set; }
        string GroupKonePropertiesCaption { set; }
		string LabelKoneDomainID { set; }
		string LabelKoneDomainName { set; }
	}
}
