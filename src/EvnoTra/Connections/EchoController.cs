/*
 * Keeps up to three recent echo strings and returns either all of them or only the newest,
 * depending on the multiline mode. MultiLineOn and MultiLineOff empty the queue only when the mode
 * actually changes. The Echo setter adds entries and trims the queue first, so reading Echo never
 * sees more than three. A value longer than 28 characters causes one extra older entry to be
 * dropped before it is added.
 */
using System.Collections;
using System.Collections.Generic;

using EvnoTra;
using EvnoTra.Utils;

namespace EvnoTra.Connections
{
    class EchoController
    {
        public EchoController()
        {
        }

        /// <summary>
        /// Calling this again while already in multiline mode keeps the queued entries; only a
        /// switch from single-line mode clears them.
        /// </summary>
        public void MultiLineOn()
        {
            if (!multiline)
            {
                echo_queue.Clear();
            }

            multiline = true;
        }

        /// <summary>
        /// Only a switch from multiline mode clears the queue, so repeated calls keep whatever is
        /// stored.
        /// </summary>
        public void MultiLineOff()
        {
            if (multiline)
            {
                echo_queue.Clear();
            }

            multiline = false;
        }

        private bool multiline = false;

        private bool MultiLine
        {
            get { return multiline; }
        }

        public string Echo
        {
            get
            {
                // Resetting here means an empty queue returns an empty string rather than the
                // previous result.
                echo_string = string.Empty;

                if (echo_queue.Count > 0)
                {
                    EchoElement[] element_array = echo_queue.ToArray();
                    int count = element_array.Length;

                    if (MultiLine)
                    {
                        for (int index = 0; index < count; index ++)
                        {
                            // Entries come out oldest first, each followed by CRLF, so the result
                            // also ends with CRLF. For example, "a" then "b" gives "a\r\nb\r\n".
                            echo_string = echo_string +
                                    element_array[index].ElementValue + "\r\n";
                        }
                    }
                    else
                    {
                        // The last array element is the most recently enqueued value.
                        echo_string = element_array[count - 1].ElementValue;
                    }
                }

                return echo_string;
            }

            set
            {
                // This keeps the queue at three entries. A full queue loses its oldest entry
                // before the new one is added.
                if (echo_queue.Count == 3)
                {
                    echo_queue.Dequeue();
                }

                // A full queue holding a long value ends up with two entries. It goes from 3 to 2
                // here, then 2 to 1, then back to 2 after the enqueue. With one entry queued, a
                // long value replaces it.
                if (value.Length > 28 && echo_queue.Count > 0)
                {
                    echo_queue.Dequeue();
                }

                echo_queue.Enqueue(new EchoElement(value));
            }
        }

        private Queue<EchoElement> echo_queue = new Queue<EchoElement>(3);
        private string echo_string = string.Empty;
    }
}
