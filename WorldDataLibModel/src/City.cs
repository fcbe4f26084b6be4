/*
 * Holds one city's name and current temperature, each exposed as a read-write property over a
 * private field.
 */
namespace WorldDataLib.Model
{
    public class City
    {
        private string m_strName;
        private float m_fCurrentTemprature;

        public string Name
        {
            get { return this.m_strName; }
            set { this.m_strName = value; }
        }

        public float CurrentTemprature
        {
            get { return this.m_fCurrentTemprature; }
            set { this.m_fCurrentTemprature = value; }
        }
    }
}
