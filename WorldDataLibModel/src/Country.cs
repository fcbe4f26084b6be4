/*
 * Describes a country by name and currency and owns a list of its City objects.
 */
using System.Collections.Generic;

namespace WorldDataLib.Model
{
    public class Country
    {
        private string m_strName;
        private CurrenciesEnum m_Currency;
        private List<City> m_Cities;

        /// <summary>
        /// Cities starts empty, not null, so callers can add straight away.
        /// </summary>
        public Country()
        {
            this.m_Cities = new List<City>();
        }

        public string Name
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }

        public CurrenciesEnum Currency
        {
            get { return this.m_Currency; }
            set { this.m_Currency = value; }
        }

        public List<City> Cities
        {
            get { return this.m_Cities; }
            set { this.m_Cities = value; }
        }
    }

    /// <summary>
    /// Dollar is 0, so a Country whose Currency is never set reports Dollar.
    /// </summary>
    public enum CurrenciesEnum
    {
        Dollar,
        Euro,
        Sterling,
        Yen
    }
}
