namespace Dratara.Racs.Infrastructure
{
    /// <summary>
    /// The operator activity log's object code of the authentication policy import (the policies' code).
    /// </summary>
    public enum DbOperatorActivityActionNumber : short
    {
        AccessConfiguration = 1032
    }
}
