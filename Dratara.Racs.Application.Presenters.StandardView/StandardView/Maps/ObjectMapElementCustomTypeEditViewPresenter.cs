/*
 * Edits one custom map element type in a dialog. The base edit presenter loads the type through
 * GetEntity and works on a copy made by CopyOf. FillControls shows the type, and ReadControls
 * writes back only the name, alarm animation effect and state appearances. UpdateEntity stores the
 * change through the custom type data service, passing the original, the modified copy and the
 * clientWins flag.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// Edits a custom map element type: its name (not of a type the program brings), alarm animation and the
    /// appearances of its object type's states; the object type stays.
    /// </summary>
    [ViewPresenter]
    public class ObjectMapElementCustomTypeEditViewPresenter : EntityEditViewPresenter<IObjectMapElementCustomTypeEditView, ObjectMapElementCustomType>,
        IObjectMapElementCustomTypeEditViewEvents
    {
        public ObjectMapElementCustomTypeEditViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
        }

        public override short SystemObjectCode => (short)RacsSystemObjectCodes.ObjectMapElementCustomType;

        private IObjectMapElementCustomTypeProxyService CustomTypes => Services.Data<IObjectMapElementCustomTypeProxyService>();

        protected override ObjectMapElementCustomType GetEntity(int id) => CustomTypes.GetById(id);

        /// <summary>
        /// Clone gives the dialog its own copy to change, leaving the loaded original intact for
        /// the update comparison.
        /// </summary>
        protected override ObjectMapElementCustomType CopyOf(ObjectMapElementCustomType entity) => entity.Clone();

        protected override void FillControls(ObjectMapElementCustomType entity)
        {
            DialogView.FillObjectTypes(ObjectMapElementCustomTypeListViewPresenter.ObjectTypes);
            DialogView.FillMapItemAnimationEffectList(new List<ListItem>());
            // Replaces a null StateAppearances with an empty list before the view reads it.
            entity.StateAppearances = entity.StateAppearances ?? new List<ObjectMapElementCustomTypeStateAppearance>();
            DialogView.FillControls(entity);
        }

        protected override void ReadControls(ObjectMapElementCustomType entity)
        {
            // The name is written to DisplayName; the object type is not read back, so it keeps
            // its loaded value.
            entity.DisplayName = DialogView.ObjectName;
            entity.AlarmAnimationEffect = DialogView.MapItemAlarmAnimationEffect;
            // ToList copies the view's appearances into a new list held by the entity.
            entity.StateAppearances = DialogView.StateAppearances.ToList();
        }

        /// <summary>
        /// The base presenter chooses clientWins; this method only forwards it to the data service.
        /// </summary>
        protected override void UpdateEntity(ObjectMapElementCustomType original, ObjectMapElementCustomType modified, bool clientWins) =>
            CustomTypes.Update(original, modified, clientWins);
    }
}
