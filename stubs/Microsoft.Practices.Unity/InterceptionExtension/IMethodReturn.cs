// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// The outcome of an intercepted call: its value, or the exception it ended with.
    /// </summary>
    public interface IMethodReturn
    {
        object ReturnValue { get; set; }

        Exception Exception { get; set; }
    }
}
