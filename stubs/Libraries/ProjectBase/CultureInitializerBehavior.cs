// Replaces ProjectBase.WCF.Behavior.CultureInitializerBehavior: every call of the endpoint runs with
// the given culture (InvariantCulture when null), and the thread's own culture comes back after it.
using System.Globalization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace ProjectBase.WCF.Behavior
{
    public class CultureInitializerBehavior : IEndpointBehavior, ICallContextInitializer
    {
        private readonly CultureInfo _culture;

        public CultureInitializerBehavior(CultureInfo culture)
        {
            _culture = culture ?? CultureInfo.InvariantCulture;
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            foreach (var operation in endpointDispatcher.DispatchRuntime.Operations)
            {
                operation.CallContextInitializers.Add(this);
            }
        }

        public object BeforeInvoke(System.ServiceModel.InstanceContext instanceContext, System.ServiceModel.IClientChannel channel, Message message)
        {
            var thread = Thread.CurrentThread;
            var saved = new[] { thread.CurrentCulture, thread.CurrentUICulture };
            thread.CurrentCulture = _culture;
            thread.CurrentUICulture = _culture;
            return saved;
        }

        public void AfterInvoke(object correlationState)
        {
            var saved = (CultureInfo[])correlationState;
            Thread.CurrentThread.CurrentCulture = saved[0];
            Thread.CurrentThread.CurrentUICulture = saved[1];
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
