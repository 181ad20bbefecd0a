/*
 * Pairs a full name with a display name through plain properties; both are null until they are
 * set.
 */
namespace EvnoTra.Utils
{
    class ManualData
    {
        private string full_name;
        private string display_name;

        public string FullName
        {
            get { return full_name; }
            set { this.full_name = value; }
        }

        public string DisplayName
        {
            get { return display_name; }
            set { this.display_name = value; }
        }
    }
}
