using System;
using System.ServiceModel;
using WorldServiceLib;
using Xunit;

namespace WorldTests
{
    /// <summary>
    /// Hosts WorldDataService as WorldServiceApp's Program does, set up from this project's App.config.
    /// </summary>
    public class ServiceHostFixture : IDisposable
    {
        private ServiceHost m_Host;

        public ServiceHostFixture()
        {
            m_Host = new ServiceHost(typeof(WorldDataService));
            m_Host.Open();
        }

        public void Dispose()
        {
            m_Host.Close();
        }
    }

    /// <summary>
    /// Every test class that calls the service shares the one host, on the one port.
    /// </summary>
    [CollectionDefinition("Service")]
    public class ServiceCollection : ICollectionFixture<ServiceHostFixture>
    {
    }
}
