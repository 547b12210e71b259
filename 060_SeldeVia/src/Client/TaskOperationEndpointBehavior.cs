using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;

namespace SeldeVia.Client
{
    /// <summary>
    /// Lets the Task-returning calls of a service client run where the WCF client (Mono's) takes each of them for an
    /// operation of its own, sends it under its own name and cannot complete the Task: such a call is sent and read
    /// as its synchronous twin (the operation with the same Action) and its result is handed back as a finished Task.
    /// Where the runtime pairs the two itself, no twin is listed and nothing changes.
    /// </summary>
    public class TaskOperationEndpointBehavior : IEndpointBehavior
    {
        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (ClientOperation operation in clientRuntime.Operations)
            {
                Type returnType = endpoint.Contract.Operations.Find(operation.Name)?.SyncMethod?.ReturnType;
                if (returnType == null || !typeof(Task).IsAssignableFrom(returnType))
                    continue;

                ClientOperation twin = clientRuntime.Operations.FirstOrDefault(o => o != operation && o.Action == operation.Action);
                if (twin != null)
                    operation.Formatter = new TaskResultFormatter(twin.Formatter, returnType);
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class TaskResultFormatter : IClientMessageFormatter
        {
            private readonly IClientMessageFormatter _synchronousFormatter;
            private readonly Type _taskType;

            public TaskResultFormatter(IClientMessageFormatter synchronousFormatter, Type taskType)
            {
                _synchronousFormatter = synchronousFormatter;
                _taskType = taskType;
            }

            public Message SerializeRequest(MessageVersion messageVersion, object[] parameters)
            {
                return _synchronousFormatter.SerializeRequest(messageVersion, parameters);
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                object result = _synchronousFormatter.DeserializeReply(message, parameters);
                if (!_taskType.IsGenericType)
                    return Task.FromResult(result);
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(_taskType.GetGenericArguments()[0])
                    .Invoke(null, new[] { result });
            }
        }
    }
}
