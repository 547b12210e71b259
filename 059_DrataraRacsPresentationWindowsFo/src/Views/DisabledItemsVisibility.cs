/*
 * Enumerates how disabled items are shown: as disabled, hidden, or visible.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public enum DisabledItemsVisibility
    {
        /// <summary>
        /// As value zero, Disabled is the default for unset fields.
        /// </summary>
        Disabled,

        Hidden,

        Visible
    }
}
