/*
 * Wraps a sequence's enumerator so that each executeStep call runs it to its next yield, returning
 * false once it has finished.
 */
using System.Collections.Generic;

namespace Snippets
{
    public class Coroutine<T>
    {
        IEnumerator<T> coroutine;

        public Coroutine(IEnumerable<T> _coroutine)
        {
            coroutine = _coroutine.GetEnumerator();
        }

        public bool executeStep()
        {
            return coroutine.MoveNext();
        }
    }
}
