/*
 * Holds a pair of integer positions, Start and Close, as plain properties that both default to 0,
 * with no check that one precedes the other.
 */
namespace EvnoTra.Utils
{
    class LogFilePointer
    {
        private int start;
        private int close;

        public int Start
        {
            get
            {
                return start;
            }
            set
            {
                start = value;
            }
        }

        public int Close
        {
            get
            {
                return close;
            }
            set
            {
                close = value;
            }
        }
    }
}
