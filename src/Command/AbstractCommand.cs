/*
 * Frames ASCII commands and sends them through any ICommunicationInterface. Each command gets a
 * header chosen by Header and a terminator chosen by Terminator, both looked up in maps the
 * constructor fills. The sync path writes and then calls Read(500); the async path writes
 * synchronously and then awaits ReadAsync(500); AnyCommandThrough only writes. With the Lan
 * transport, the returned text is null whenever the write or read failed, since a failed Response
 * never gets a ReadBuffer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using AlvaTro.CommClass;

namespace AlvaTro.Command
{
    /// <summary>
    /// 使用するコマンドの種類
    /// </summary>
    public enum HeaderType
    {
        None,// ヘッダなし
        SX,
        EC,
    }

    /// <summary>
    /// 使用するターミネータの種類
    /// </summary>
    public enum TerminatorType
    {
        None,
        EX,
        EXCR,
        CRLF,
        CR,
        CRTAB,// CR + TAB
        TABCR,// TAB + CR
    }

    /// <summary>
    /// コマンド抽象クラス
    /// </summary>
    /// <remarks>LAN, RS232Cを想定しています。デフォルトでは '\r'12文字をターミネータとして設定しています。
    /// 命令表を作成する場合、このクラスを継承してください。また、LAN, RS232を問わずに使用できるように留意してください。</remarks>
    public class AbstractCommand : IDisposable
    {
        /// <summary>
        /// Supplied by the constructor and used for every send; Dispose leaves it open.
        /// </summary>
        protected ICommunicationInterface m_interface;

        /// <summary>
        /// ヘッダの種類を取得/設定する
        /// </summary>
        public HeaderType Header { get { return m_headerType; } set { m_headerType = value; } }

        /// <summary>
        /// ターミネータの種類を取得/設定する
        /// </summary>
        public TerminatorType Terminator { get { return m_terminatorType; } set { m_terminatorType = value; } }

        protected HeaderType m_headerType;
        /// <summary>
        /// With Header at its default None and Terminator at CR, a command "ABC" goes out as
        /// "ABC\r".
        /// </summary>
        protected TerminatorType m_terminatorType = TerminatorType.CR;
        /// <summary>
        /// The constructor fills both maps for every enum member, so a lookup fails with
        /// KeyNotFoundException only if a value outside the enums is cast in.
        /// </summary>
        protected Dictionary<HeaderType, string> m_headerMap = new Dictionary<HeaderType, string>();
        protected Dictionary<TerminatorType, string> m_terminatorMap = new Dictionary<TerminatorType,string>();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AbstractCommand(ICommunicationInterface commObj)
        {
            m_interface = commObj;

            m_headerMap[HeaderType.None] = "";
            m_headerMap[HeaderType.SX] = "\x02";
            m_headerMap[HeaderType.EC] = "\x1B";

            m_terminatorMap[TerminatorType.None] = "";
            m_terminatorMap[TerminatorType.EX] = "\x03";
            m_terminatorMap[TerminatorType.EXCR] = "\x03\x0D";
            m_terminatorMap[TerminatorType.CRLF] = "\x0D\x0A";
            m_terminatorMap[TerminatorType.CR] = "\x0D";
            m_terminatorMap[TerminatorType.CRTAB] = "\x0D\x09";
            m_terminatorMap[TerminatorType.TABCR] = "\x09\x0D";
        }

        /// <summary>
        /// 通信クラスを返す
        /// </summary>
        public ICommunicationInterface GetInterface()
        {
            return m_interface;
        }

        public async Task<string> SETDFT()
        {
            Response res = await ExecCommandAsync("SETDFT").ConfigureAwait(false);
            return res.ReadBuffer;
        }

        /// <summary>
        /// 任意のコマンドを送信する
        /// </summary>
        public string AnyCommand(string command)
        {
            return ExecCommand(command).ReadBuffer;
        }

        /// <summary>
        /// 任意のコマンドを送信する
        /// </summary>
        public async Task<string> AnyCommandAsync(string command)
        {
            Response res = await ExecCommandAsync(command).ConfigureAwait(false);
            DatabeseClass.WriteMSG(string.Format("AnyCommandAsync: {0}", res.Error), 0);
            return res.ReadBuffer;
        }

        /// <summary>
        /// 任意のコマンドを送信する
        /// </summary>
        public void AnyCommandThrough(string command)
        {
            // Sends the framed command without reading a reply; a failed write is only reported,
            // not returned to the caller.
            Response res = m_interface.Write(Encoding.ASCII.GetBytes(BuildCommand(command)));
            if(res.Error != ErrorType.Normal)
            {
                DatabeseClass.WriteMSG("AnyCommandThrough failed", 0);
            }
        }

        /// <summary>
        /// 送信予定データを作成する
        /// </summary>
        private string BuildCommand(string command)
        {
            StringBuilder sb = new StringBuilder();
            // For example Header EC with Terminator CRLF turns "ABC" into "\x1BABC\r\n".
            sb.Append(m_headerMap[m_headerType]).Append(command).Append(m_terminatorMap[m_terminatorType]);
            return sb.ToString();
        }

        /// <summary>
        /// コマンドを送信する
        /// </summary>
        private Response ExecCommand(string command)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(m_headerMap[m_headerType]).Append(command).Append(m_terminatorMap[m_terminatorType]);

            // 送信
            Response res = m_interface.Write(Encoding.ASCII.GetBytes(sb.ToString()));
            // A failed write skips the read, so the caller gets that write's error and null text.
            if (res.Error != ErrorType.Normal)
            {
                return res;
            }

            // Ack/Nak受信
            res = m_interface.Read(500);
            if (res.Error != ErrorType.Normal)
            {
                return res;
            }

            return res;
        }

        private async Task<Response> ExecCommandAsync(string command)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(m_headerMap[m_headerType]).Append(command).Append(m_terminatorMap[m_terminatorType]);

            // 送信
            DatabeseClass.WriteMSG("ExecCommandAsync Write", 0);
            Response res = m_interface.Write(Encoding.ASCII.GetBytes(sb.ToString()));
            if (res.Error != ErrorType.Normal)
            {
                return res;
            }

            // Ack/Nak受信
            DatabeseClass.WriteMSG("ExecCommandAsync ReadAsync", 0);
            // Only the reply wait is asynchronous; the Write above still blocks the calling
            // thread.
            res = await m_interface.ReadAsync(500).ConfigureAwait(false);
            if (res.Error != ErrorType.Normal)
            {
                return res;
            }

            return res;
        }

        #region Dispose

        /// <summary>
        /// Does nothing, so disposing a command object leaves its interface open.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
