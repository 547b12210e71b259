using System;
using Dratara.Infrastructure.Cctv.Milestone.ServerCommandService;

namespace Dratara.Infrastructure.Cctv.Milestone
{
    /// <summary>
    /// The session a login to the management server gave: its token and how long the token lives.
    /// </summary>
    public class LoginInfoObject
    {
        public LoginInfoObject(LoginInfo loginInfo)
        {
            Token = loginInfo.Token;
            // The server counts in microseconds; a tick is a tenth of one.
            TimeToLive = TimeSpan.FromTicks(loginInfo.TimeToLive.MicroSeconds * 10);
        }

        public string Token { get; }

        public TimeSpan TimeToLive { get; }
    }
}
