/*
 * Describes an element placed on a graphics map: its identity and type codes, display text, alarm
 * state and animation effect, an optional note, and a deletion flag.
 */
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMapElement
    {
        string Name { get; }
        bool TextVisible { get; set; }
        string CustomText { get; set; }
        int ObjectId { get; }
        short ObjectType { get; }
        short ElementType { get; }
        object Tag { get; }
        byte AlarmAnimationEffect { get; set; }
        bool IsInAlarm { get; set; }
        Alarm GetLastNotConfirmedAlarm();
        bool IsNoteVisible { get; }
        bool HasNote { get; }
        ObjectMapNote Note { get; set; }
        /// <summary>
        /// No setter is exposed here; MarkAsDeleted, which takes a text, is the member this
        /// interface offers for deletion.
        /// </summary>
        bool Deleted { get; }
        void MarkAsDeleted(string deletedItemText);
    }
}
