/*
 * Settings of a terminal for hiring and returning assets: timeouts for reading an asset and
 * authorizing a user, auto-hire and auto-return switches, an optional device and function keys.
 */
using System.Collections.Generic;
using Dratara.Domain.Core;

namespace Dratara.Racs.Domain.MainModule.Entities
{
    public class HireVirtualTerminal : VirtualTerminal
    {
        public int AssetReadTimeout { get; set; }

        public bool AutoHireOnUserIdentified { get; set; }

        public bool AutoReturnOnAssetIdentified { get; set; }

        public int? DeviceID { get; set; }

        /// <summary>
        /// A separate string, not read from DeviceID.
        /// </summary>
        public string DeviceName { get; set; }

        public ICollection<VirtualTerminalFunctionKey> FunctionKeys { get; set; }

        public int UserAuthorizationTimeout { get; set; }
    }
}
