/*
 * A bounded last-in-first-out history over a linked list, with counter tracking its length.
 * Pushing onto a full stack drops the oldest entry, so memory stays capped while the most recent
 * items are kept.
 */
using System.Collections.Generic;
using System.Collections;

namespace EvnoTra.Preset
{
    class UndoStack<T>
    {
        #region Fields
        private const int STACK_SIZE = 10000;
        private LinkedList<T> stack = null;
        private int counter = 0;
        private string name = string.Empty;
        #endregion

        #region Constructor
        public UndoStack()
        {
            stack = new LinkedList<T>();
        }

        public void ClearStack()
        {
            stack.Clear();
            counter = 0;
        }
        #endregion

        #region Properties
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public int Size
        {
            get { return counter; }
        }
        #endregion

        #region Public Methods
        public void Push(T item)
        {
            // The check fires at 9999, not 10000. One entry is removed and one added, so Size
            // never exceeds 9999.
            if (counter == STACK_SIZE-1)
            {
                stack.RemoveFirst();
                counter--;
            }
            stack.AddLast(item);
            counter++;
        }

        public T Pop()
        {
            // Popping an empty stack returns default(T), which is null for reference types, rather
            // than throwing.
            T temp = default(T);

            if (counter > 0)
            {
                temp = stack.Last.Value;
                stack.RemoveLast();
                counter--;
            }
            return temp;
        }

        /// <summary>
        /// The list is returned oldest first.
        /// </summary>
        public ArrayList GetStack()
        {
            ArrayList items = new ArrayList();
            
            foreach (T item in stack)
            {
                items.Add(item);
            }
            return items;
        }
        #endregion
    }
}
