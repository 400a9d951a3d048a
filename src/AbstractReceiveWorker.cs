using System;
using System.Threading;

namespace AlvaTro
{
    /// <summary>
    /// Runs DoReceive on a background thread that can be paused, resumed and ended; the derived
    /// class marks each safe point with m_pauseCompletion and waits on m_resumeSignal.
    /// </summary>
    public abstract class AbstractReceiveWorker : IDisposable
    {
        public delegate void ReceivedEventHandler(object sender, byte[] data);

        public ReceivedEventHandler OnReceived;
        public Action<Exception> OnCatchException;

        protected volatile bool m_exitWorker;
        protected CountdownEvent m_pauseCompletion = new CountdownEvent(1);
        protected ManualResetEventSlim m_resumeSignal = new ManualResetEventSlim(false);
        private Thread m_thread;

        public abstract void DoReceive();

        public void Run()
        {
            m_exitWorker = false;
            m_thread = new Thread(DoReceive) { IsBackground = true };
            m_thread.Start();
        }

        /// <summary>
        /// Stops the worker at its next safe point and returns once it is there.
        /// </summary>
        public void Pause()
        {
            m_resumeSignal.Reset();
            if (m_thread != null && m_thread.IsAlive)
            {
                m_pauseCompletion.Wait(1000);
            }
        }

        public void Resume()
        {
            m_resumeSignal.Set();
        }

        public void ExitWorker()
        {
            m_exitWorker = true;
            m_resumeSignal.Set();
            if (m_thread != null && m_thread.IsAlive && m_thread != Thread.CurrentThread)
            {
                m_thread.Join(1000);
            }
        }

        public void Dispose()
        {
            ExitWorker();
            m_pauseCompletion.Dispose();
            m_resumeSignal.Dispose();
        }
    }
}
