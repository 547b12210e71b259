namespace Dratara.Presentation.WindowsForms.Core
{
    /// <summary>
    /// A view that asks for a length of time through <see cref="SelectTimeForm"/>: the dialog's texts.
    /// </summary>
    public interface ISelectTimeFormOwner
    {
        string SelectTimeFormCaption { get; }

        string SelectTimeLabelTime { get; }

        string SelectTimedButtonApplyText { get; }

        string SelectButtonCancelText { get; }
    }
}
