/*
 * Holds a fixed, in-memory set of continents, countries and cities built in the constructor, and
 * answers name lookups against it. Each lookup method tries one dictionary and returns the stored
 * value, or a default when the name is absent: -1 for size and temperature, Dollar for currency.
 * Nothing in the class changes the tables after construction.
 */
using System.Collections.Generic;
using WorldDataLib.Model;

namespace WorldServiceLib
{
    public class StabWorldDataManager
    {
        /// <summary>
        /// Each table is keyed by the entity's Name with the default string comparer, so lookups
        /// are exact and case-sensitive: "Europe" matches, "europe" does not.
        /// </summary>
        private Dictionary<string, Continent> m_Continents;
        private Dictionary<string, Country> m_Countries;
        private Dictionary<string, City> m_Cities;

        public StabWorldDataManager()
        {
            m_Continents = new Dictionary<string, Continent>();
            m_Countries = new Dictionary<string, Country>();
            m_Cities = new Dictionary<string, City>();

            // Add throws on a duplicate key, so every name added below must stay unique within its
            // own table.
            Continent myContinent = new Continent();
            myContinent.Name = "North America";
            myContinent.SizeInSquareMiles = 9449460;
            m_Continents.Add(myContinent.Name, myContinent);

            myContinent = new Continent();
            myContinent.Name = "Europe";
            myContinent.SizeInSquareMiles = 3837000;
            m_Continents.Add(myContinent.Name, myContinent);

            myContinent = new Continent();
            myContinent.Name = "Asia";
            myContinent.SizeInSquareMiles = 17212000;
            m_Continents.Add(myContinent.Name, myContinent);

            Country myCountry = new Country();
            myCountry.Name = "United States";
            myCountry.Currency = CurrenciesEnum.Dollar;
            m_Countries.Add(myCountry.Name, myCountry);

            myCountry = new Country();
            myCountry.Name = "United Kingdom";
            myCountry.Currency = CurrenciesEnum.Sterling;
            m_Countries.Add(myCountry.Name, myCountry);

            myCountry = new Country();
            myCountry.Name = "France";
            myCountry.Currency = CurrenciesEnum.Euro;
            m_Countries.Add(myCountry.Name, myCountry);

            myCountry = new Country();
            myCountry.Name = "Japan";
            myCountry.Currency = CurrenciesEnum.Yen;
            m_Countries.Add(myCountry.Name, myCountry);

            City myCity = new City();
            myCity.Name = "New York";
            myCity.CurrentTemprature = 100.0f;
            m_Cities.Add(myCity.Name, myCity);

            myCity = new City();
            myCity.Name = "Chicago";
            myCity.CurrentTemprature = 85.0f;
            m_Cities.Add(myCity.Name, myCity);

            myCity = new City();
            myCity.Name = "London";
            myCity.CurrentTemprature = 70.0f;
            m_Cities.Add(myCity.Name, myCity);

            myCity = new City();
            myCity.Name = "Paris";
            myCity.CurrentTemprature = 80.0f;
            m_Cities.Add(myCity.Name, myCity);

            myCity = new City();
            myCity.Name = "Tokyo";
            myCity.CurrentTemprature = 95.0f;
            m_Cities.Add(myCity.Name, myCity);
        }

        public double GetContinentSizeInSquareMiles(string strContinent)
        {
            // -1 is returned for any name not in the table; for example "Asia" yields 17212000
            // while "Atlantis" yields -1.
            double value = -1;

            Continent myContinent;

            // TryGetValue throws ArgumentNullException for a null name, so a null request fails
            // here rather than returning -1.
            if(m_Continents.TryGetValue(strContinent, out myContinent))
            {
                value = myContinent.SizeInSquareMiles;
            }
            
            return value;
        }

        /// <summary>
        /// An unknown country yields Dollar, which callers cannot tell apart from a real match
        /// such as "United States".
        /// </summary>
        public CurrenciesEnum GetCountryCurrency(string strCountry)
        {
            CurrenciesEnum value = CurrenciesEnum.Dollar;

            Country myCountry;

            // As in the other lookups, a null name makes TryGetValue throw instead of falling back
            // to Dollar.
            if(m_Countries.TryGetValue(strCountry, out myCountry))
            {
                value = myCountry.Currency;
            }

            return value;
        }

        public double GetCityCurrentTemprature(string strCity)
        {
            // Uses the same -1 miss value as the continent lookup; "Tokyo" yields 95, while an
            // unlisted city yields -1.
            double value = -1;

            City myCity;

            if(m_Cities.TryGetValue(strCity, out myCity))
            {
                value = myCity.CurrentTemprature;
            }

            return value;
        }
    }
}
