/*
 * Calls the service's three lookups through the client's generated proxy, each with a known name
 * and with "Atlantis", to check the value returned for an unknown name. Each test opens and
 * disposes its own client, and relies on the Service collection fixture already listening at the
 * configured address.
 */
using TestTreeViewWithRightBarView.WorldServiceReference;
using WorldDataLib.Model;
using Xunit;

namespace WorldTests
{
    /// <summary>
    /// S2-S4: the hosted service answered through the client's own WorldDataServiceClient.
    /// </summary>
    [Collection("Service")]
    public class WorldDataServiceTests
    {
        [Fact]
        public void ContinentSizeIsKnownOrMinusOne()
        {
            using (WorldDataServiceClient svc = new WorldDataServiceClient())
            {
                Assert.Equal(3837000, svc.GetContinentSizeInSquareMiles("Europe"));
                Assert.Equal(-1, svc.GetContinentSizeInSquareMiles("Atlantis"));
            }
        }

        [Fact]
        public void CountryCurrencyIsKnownOrDollar()
        {
            using (WorldDataServiceClient svc = new WorldDataServiceClient())
            {
                Assert.Equal(CurrenciesEnum.Euro, svc.GetCountryCurrency("France"));
                Assert.Equal(CurrenciesEnum.Sterling, svc.GetCountryCurrency("United Kingdom"));
                // An unknown country comes back as Dollar, which is a real currency rather than a
                // separate marker, so a dollar result alone can't show whether the lookup failed.
                Assert.Equal(CurrenciesEnum.Dollar, svc.GetCountryCurrency("Atlantis"));
            }
        }

        [Fact]
        public void CityTempratureIsKnownOrMinusOne()
        {
            using (WorldDataServiceClient svc = new WorldDataServiceClient())
            {
                Assert.Equal(80, svc.GetCityCurrentTemprature("Paris"));
                Assert.Equal(-1, svc.GetCityCurrentTemprature("Atlantis"));
            }
        }
    }
}
