using System;

namespace Dratara.Application
{
    /// <summary>
    /// Handler of the application's restart request.
    /// </summary>
    public delegate void AppRestartEventHandler(object sender, EventArgs e);
}
