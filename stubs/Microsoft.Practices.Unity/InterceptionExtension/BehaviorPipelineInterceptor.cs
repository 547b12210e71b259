// Stand-in for the old Microsoft.Practices.Unity.InterceptionExtension API: interface proxies by Castle DynamicProxy.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Castle.DynamicProxy;

namespace Microsoft.Practices.Unity.InterceptionExtension
{
    /// <summary>
    /// Runs each call through the behaviours that will execute, in registration order, and last
    /// through the target object.
    /// </summary>
    internal class BehaviorPipelineInterceptor : IInterceptor
    {
        private readonly IList<IInterceptionBehavior> _behaviors;

        public BehaviorPipelineInterceptor(IEnumerable<IInterceptionBehavior> behaviors)
        {
            _behaviors = behaviors.Where(behavior => behavior.WillExecute).ToList();
        }

        public void Intercept(IInvocation invocation)
        {
            var input = new MethodInvocation(invocation.Method, invocation.InvocationTarget, invocation.Arguments);
            var index = 0;
            GetNextInterceptionBehaviorDelegate getNext = null;
            getNext = () =>
            {
                if (index < _behaviors.Count)
                    return _behaviors[index++].Invoke;
                return (call, next) => CallTarget(invocation, call);
            };
            var result = getNext()(input, getNext);
            if (result.Exception != null)
                ExceptionDispatchInfo.Capture(result.Exception).Throw();
            invocation.ReturnValue = result.ReturnValue;
        }

        private static IMethodReturn CallTarget(IInvocation invocation, IMethodInvocation call)
        {
            try
            {
                invocation.Proceed();
                return call.CreateMethodReturn(invocation.ReturnValue);
            }
            catch (Exception exception)
            {
                return call.CreateExceptionMethodReturn(exception);
            }
        }
    }
}
