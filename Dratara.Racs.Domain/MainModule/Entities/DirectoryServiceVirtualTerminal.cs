/*
 * Settings of a VirtualTerminal that reads a directory service: host name, port, domain, login and
 * password, an SSL switch, an IntervalTime, a Disable switch and its function keys.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class DirectoryServiceVirtualTerminal : VirtualTerminal
    {
        public bool Disable { get; set; }

        public string DomainName { get; set; }

        public string Hostname { get; set; }

        public int IntervalTime { get; set; }

        public string Login { get; set; }

        public string Password { get; set; }

        public int Port { get; set; }

        public bool Ssl { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }
    }
}
