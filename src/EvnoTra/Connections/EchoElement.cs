/*
 * Holds a single string for EchoController's queue; the value can be replaced after construction.
 */
namespace EvnoTra.Connections
{
    class EchoElement
    {
        public EchoElement(string element_value)
        {
            this.element_value = element_value;
        }

        public string ElementValue
        {
            get { return element_value; }
            set { element_value = value; }
        }

        private string element_value = string.Empty;
    }
}
