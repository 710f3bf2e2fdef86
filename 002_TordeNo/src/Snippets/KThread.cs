using System.Threading;

namespace Snippets
{
    /*
     * Quick class wrapper for removing exception all over the code.
     * Used only for multi-threading
     */
    class KThread
    {
        private Thread thread;

        /// <summary>
        /// The start function is wrapped in a ThreadStart; the thread is not running until Start is
        /// called.
        /// </summary>
        public KThread(KThreadStart startFunc)
        {
            thread = new Thread(new ThreadStart(startFunc));
        }

        public void Start()
        {
            if (thread != null)
                thread.Start();
        }

        public void setName(string name)
        {
            if (thread != null)
                thread.Name = name;
        }
        
    }
}
