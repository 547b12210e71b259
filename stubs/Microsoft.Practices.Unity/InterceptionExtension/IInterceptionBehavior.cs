// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// A step of the call pipeline: it may act before and after the call, or answer it itself.
    /// </summary>
    public interface IInterceptionBehavior
    {
        IMethodReturn Invoke(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext);

        IEnumerable<Type> GetRequiredInterfaces();

        bool WillExecute { get; }
    }
}
