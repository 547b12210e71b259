/*
 * Lists KONE turnstile displays and starts their add, edit and delete. The run parameter picks the
 * rows: a plain integer is one display's id. Otherwise OwnerId selects one controller's displays,
 * or all displays when it is 0. FillControls shows the controller column only in the
 * all-controllers case, and CreateAddViewParameters hands the add dialog the controller that a new
 * display belongs to.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The turnstile displays of a KONE virtual controller (parameter "{controller id}_KoneTurnstileDisplays"), or the one
    /// turnstile display a turnstile display's node opens (parameter "{turnstile display id}").
    /// With no controller (the main window's document) they are those of all the controllers, with a controller column.
    /// </summary>
    [ViewPresenter]
    public class KoneTurnstileDisplayListViewPresenter : EntityListViewPresenter<IKoneTurnstileDisplayListView, KoneTurnstileDisplay>, IKoneTurnstileDisplayListViewEvents
    {
        public KoneTurnstileDisplayListViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.KoneTurnstileDisplay;

        private IKoneTurnstileDisplayProxyService Displays => Services.Data<IKoneTurnstileDisplayProxyService>();

        /// <summary>
        /// A parameter such as "42" gives 42. "7_KoneTurnstileDisplays", an empty string or null
        /// fail to parse and give 0, which means no single display.
        /// </summary>
        private int DisplayId => int.TryParse(ViewRunParameters, out var id) ? id : 0;

        protected override IEnumerable<KoneTurnstileDisplay> GetEntities()
        {
            // When GetById finds nothing, the single-display case yields an empty list instead of
            // one null row.
            return DisplayId != 0 ? new[] { Displays.GetById(DisplayId) }.Where(t => t != null) : OwnerId == 0 ? Displays.GetAll() : Displays.GetByControllerId(OwnerId);
        }

        protected override KoneTurnstileDisplay GetEntity(int id) => Displays.GetById(id);

        protected override void FillControls(KoneTurnstileDisplay[] rows)
        {
            if (OwnerId == 0)
            {
                ListView.ShowVirtualControllerColumn();
            }
            else
            {
                ListView.HideVirtualControllerColumn();
            }
            // Rows go through KoneTurnstileDisplayAddViewPresenter.NameSides before the view
            // receives them.
            ListView.FillControls(KoneTurnstileDisplayAddViewPresenter.NameSides(rows));
        }

        protected override void DeleteEntity(KoneTurnstileDisplay entity) => Displays.Delete(entity, true, false);

        protected override IAddViewPresenter CreateAddViewPresenter() => PresenterManager.CreatePresenterInstance<IKoneTurnstileDisplayAddViewPresenter>();

        /// <summary>
        /// In single-display mode the new display joins that display's controller, or controller 0
        /// if the display is not found; otherwise it joins OwnerId. For example, parameter "42" for
        /// a display on controller 7 gives Id 7.
        /// </summary>
        protected override object CreateAddViewParameters() => new AddViewParameters { Id = DisplayId != 0 ? Displays.GetById(DisplayId)?.VirtualControllerID ?? 0 : OwnerId };

        protected override IEditViewPresenter CreateEditViewPresenter(int id) => PresenterManager.CreatePresenterInstance<IKoneTurnstileDisplayEditViewPresenter>(id.ToString());
    }
}
