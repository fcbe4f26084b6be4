/*
 * Declares a WCF service contract with three operations that look up continent size, country
 * currency and city temperature by name.
 */
using System.ServiceModel;
using WorldDataLib.Model;

namespace WorldServiceLib
{
    [ServiceContract]
    public interface IWorldDataService
    {
        [OperationContract]
        double GetContinentSizeInSquareMiles(string strContinent);
        [OperationContract]
        CurrenciesEnum GetCountryCurrency(string strCountry);
        [OperationContract]
        double GetCityCurrentTemprature(string strCity);
    }
}
