/*
 * Declares an edit dialog for changing several access doors at once, exposing three door timing
 * values and reusing IAccessDoorEditViewEvents for its commands.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Common.Views
{
    public interface IAccessDoorBulkEditView : IEditView, ICommandSource, IDialogLocalizableElements, IEditViewLocalizableElements, IAccessDoorBulkEditViewLocalizableElements  
    {
         IAccessDoorEditViewEvents EventsHandler { get; set; } 
         void MatchViewHeightToDefaultValueEditMode();
         /// <summary>
         /// The three timings are plain ints; any range check happens outside this interface.
         /// </summary>
         int DoorPulseTime { get; }
         int DoorExtendedPulseTime { get; } 
         int DoorOpenTooLongTime { get; }
         void GetSelectedHandles();        
    }
}
