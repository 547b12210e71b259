/*
 * Read-only display contract for a home floor: the caller assigns the captions, then pushes the
 * entity in through FillControls.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneHomeFloorDetailsView : IDetailsView, IKoneHomeFloorDetailsViewLocalizableElements
    {
        IKoneHomeFloorDetailsViewEvents EventsHandler { get; set; }
        void FillControls(KoneHomeFloor koneHomeFloor);
    }


    /// <summary>
    /// Set-only captions, also inherited by the edit view, covering two group boxes and six labels.
    /// </summary>
    public interface IKoneHomeFloorDetailsViewLocalizableElements
    {
        string GroupRacsPropertiesCaption { set; }
        string LabelName { set; }
        string LabelKoneID { set; }
        string LabelKoneName { set; }
        string LabelKoneFloorID { set; }
        string LabelKoneSide { set; }
        string LabelDescription { set; }
        string GroupKonePropertiesCaption { set; }
    }
}
