/*
 * Implements the service contract by writing each incoming request to the console and then handing
 * the lookup unchanged to its own StabWorldDataManager. Results and miss defaults are therefore
 * exactly those of the manager.
 */
using System;

namespace WorldServiceLib
{
    public class WorldDataService : IWorldDataService
    {
        /// <summary>
        /// The field initializer fills the lookup tables when the service object is created, before
        /// any operation can run.
        /// </summary>
        private StabWorldDataManager m_WorldDataManager = new StabWorldDataManager();

        #region IWorldDataService Members

        public double GetContinentSizeInSquareMiles(string strContinent)
        {
            Console.WriteLine(string.Format("Requesting GetContinentSizeInSquareMiles for {0}", strContinent));
            return m_WorldDataManager.GetContinentSizeInSquareMiles(strContinent);
        }

        public WorldDataLib.Model.CurrenciesEnum GetCountryCurrency(string strCountry)
        {
            Console.WriteLine(string.Format("Requesting GetCountryCurrency for {0}", strCountry));
            return m_WorldDataManager.GetCountryCurrency(strCountry);
        }

        public double GetCityCurrentTemprature(string strCity)
        {
            Console.WriteLine(string.Format("Requesting GetCityCurrentTemprature for {0}", strCity));
            return m_WorldDataManager.GetCityCurrentTemprature(strCity);
        }

        #endregion
    }
}
