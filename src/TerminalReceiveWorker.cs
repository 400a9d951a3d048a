/*
 * Runs a receive loop that, between pause and resume handshakes, polls the reader and raises
 * OnReceived for each non-null byte array it returns, until told to exit or a send fails.
 */
using System.Threading.Tasks;

namespace AlvaTro
{
    public class TerminalReceiveWorker : AbstractReceiveWorker
    {
        public TerminalReceiveWorker() : base()
        {
        }

        public override void DoReceive()
        {
            DatabeseClass.WriteMSG("DoReceive start", 0);

            // Each pass first reports itself paused and blocks until resumed, so the exit flag and
            // connection are checked only after a resume; the disconnected path also returns here.
            while (true)
            {
                //通知スレッド中断
                m_pauseCompletion.Signal();

                //スレッドウエイト
                m_resumeSignal.Wait();

                //通知スレッド実行
                m_pauseCompletion.Reset();

                //終了判定
                if (m_exitWorker)
                {
                    DatabeseClass.WriteMSG("Exit worker", 0);
                    break;
                }

                //リーダー通信が出来ていない場合
                if (!ReaderClass.IsConnected())
                {
                    //待つだけ
                    Task.Delay(10).Wait();

                    continue;
                }

                byte[] Result = null;
                try
                {

                    Result = ReaderClass.ReadAny(100);
                }
                catch (CommandSendException ex)
                {
                    // A send failure is passed to OnCatchException and ends the loop by returning,
                    // so the closing log line is not written.
                    OnCatchException(ex);
                    //スレッド終了
                    return;
                }
                if (Result != null)
                {
                    //イベント発生
                    OnReceived(this, Result);
                }
            }

            DatabeseClass.WriteMSG("DoReceive end", 0);
        }

    }

}
