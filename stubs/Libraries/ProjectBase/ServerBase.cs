// Replaces ProjectBase.WCF.ServerBase<TService>: a ServiceHost around one service instance, with an
// endpoint of the service's contract at each base address given (BasicHttpBinding); with no base
// address the endpoints come from the application's config file.
using System;
using System.Linq;
using System.ServiceModel;
using ProjectBase.Tools.Logging;

namespace ProjectBase.WCF
{
    public abstract class ServerBase<TService> where TService : class
    {
        protected ServerBase(Logger logger, TService service, params Uri[] baseAddresses)
        {
            Logger = logger;
            Host = new ServiceHost(service, baseAddresses ?? new Uri[0]);
            if (baseAddresses != null)
            {
                var contract = typeof(TService).GetInterfaces().First(i => i.IsDefined(typeof(ServiceContractAttribute), false));
                foreach (var address in baseAddresses)
                {
                    Host.AddServiceEndpoint(contract, new BasicHttpBinding(), address);
                }
            }
        }

        public ServiceHost Host { get; private set; }

        public Logger Logger { get; private set; }

        public virtual void Start()
        {
            Host.Open();
        }

        public virtual void Stop()
        {
            Host.Close();
        }
    }
}
