// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;
using System.Reflection;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    internal class MethodInvocation : IMethodInvocation
    {
        public MethodInvocation(MethodBase methodBase, object target, object[] arguments)
        {
            MethodBase = methodBase;
            Target = target;
            Arguments = arguments;
        }

        public MethodBase MethodBase { get; private set; }

        public object Target { get; private set; }

        public object[] Arguments { get; private set; }

        /// <summary>
        /// Unlike Unity, which keeps them as the call's out and ref values, this stub ignores
        /// outputs.
        /// </summary>
        public IMethodReturn CreateMethodReturn(object returnValue, params object[] outputs)
        {
            return new MethodReturn { ReturnValue = returnValue };
        }

        public IMethodReturn CreateExceptionMethodReturn(Exception exception)
        {
            return new MethodReturn { Exception = exception };
        }
    }
}
