// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;
using System.Reflection;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// A call through an intercepted object.
    /// </summary>
    public interface IMethodInvocation
    {
        MethodBase MethodBase { get; }

        object Target { get; }

        object[] Arguments { get; }

        IMethodReturn CreateMethodReturn(object returnValue, params object[] outputs);

        IMethodReturn CreateExceptionMethodReturn(Exception exception);
    }
}
