// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    internal class MethodReturn : IMethodReturn
    {
        public object ReturnValue { get; set; }

        public Exception Exception { get; set; }
    }
}
