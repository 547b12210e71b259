namespace Dratara.Application.Commands
{
    /// <summary>
    /// The test command's code under the name the policy list compares a command's code with (the framework's
    /// <see cref="CommandCode.Test"/>, which the list ignores).
    /// </summary>
    public static class CommonCommandCode
    {
        public const short TestCode = CommandCode.Test;
    }
}
