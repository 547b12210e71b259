namespace Dratara.Racs.Domain.MainModule.Entities
{
    /// <summary>
    /// How a status function joins the states that trigger it, under the name the automation point's control command
    /// add dialog reads: OR (what a status function starts with) and Other for a function that takes none. The
    /// input dialogs of an automation point give the same codes as plain numbers (0 when a status function is chosen,
    /// 2 without one).
    /// </summary>
    public enum LogicFunctions : byte
    {
        Or = 0,
        Other = 2,
    }
}
