/*
 * Holds a state string that starts empty and ignores null or empty assignments, so a set value
 * persists.
 */
namespace EvnoTra.Connections
{
    class ClosingState
    {
        public string State
        {
            get { return state; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    state = value;
                }
            }
        }

        private string state = string.Empty;
    }
}
