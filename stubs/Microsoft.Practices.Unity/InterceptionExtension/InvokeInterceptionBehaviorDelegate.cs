// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
namespace Microsoft.Practices.Unity.InterceptionExtension
{
    public delegate IMethodReturn InvokeInterceptionBehaviorDelegate(IMethodInvocation input, GetNextInterceptionBehaviorDelegate getNext);
}
