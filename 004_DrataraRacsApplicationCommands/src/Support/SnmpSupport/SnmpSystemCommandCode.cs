namespace Dratara.Racs.Application.Commands.Support.SnmpSupport
{
    /// <summary>
    /// The codes of the commands read over SNMP from a power supply, as its node presenter gets them from the command
    /// manager and the access configuration tree's menu compares them.
    /// </summary>
    public enum SnmpSystemCommandCode : short
    {
        ShowBatteryVoltage = 7390
    }
}
