using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Dratara.Infrastructure.Communication.MC16.Commands
{
    /// <summary>
    /// A command to one controller: its code, the controller's address with port and communication
    /// key, and the command's arguments, one a line.
    /// </summary>
    public class CommunicationCommand
    {
        public CommunicationCommand(string code, string controllerAddress, string communicationKey, params object[] arguments)
        {
            Code = code;
            ControllerAddress = controllerAddress;
            CommunicationKey = communicationKey;
            Arguments = arguments.Select(argument => Convert.ToString(argument, CultureInfo.InvariantCulture)).ToList();
        }

        public string Code { get; private set; }

        public string ControllerAddress { get; private set; }

        public string CommunicationKey { get; private set; }

        public IList<string> Arguments { get; private set; }

        public override string ToString()
        {
            return string.Join("\n", new[] { Code, ControllerAddress, CommunicationKey }.Concat(Arguments));
        }
    }
}
