/*
 * Describes a continent by name and area in square miles and owns a list of Country objects, the
 * top level of the continent, country, city tree.
 */
using System.Collections.Generic;

namespace WorldDataLib.Model
{
    public class Continent
    {
        private string m_strName;
        private double m_lfSizeInSquareMiles;
        private List<Country> m_Countries;

        /// <summary>
        /// The list is created here so Countries starts empty rather than null.
        /// </summary>
        public Continent()
        {
            this.m_Countries = new List<Country>();
        }

        public string Name
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }

        public double SizeInSquareMiles
        {
            get { return this.m_lfSizeInSquareMiles; }
            set { this.m_lfSizeInSquareMiles = value; }
        }

        public List<Country> Countries
        {
            get { return this.m_Countries; }
            set { this.m_Countries = value; }
        }
    }
}
