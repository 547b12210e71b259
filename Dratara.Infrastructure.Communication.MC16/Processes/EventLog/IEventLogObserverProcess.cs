namespace Dratara.Infrastructure.Communication.MC16.Processes.EventLog
{
    /// <summary>
    /// The program's observer of the communication servers' event logs. The program registers it and
    /// nothing in it asks it for anything yet.
    /// </summary>
    public interface IEventLogObserverProcess
    {
    }
}
