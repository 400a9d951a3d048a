/*
 * Relays four notifications (going offline, showing or closing a pop-up message, and switching
 * automatic testing off) through static events, so code can raise one without holding a reference
 * to whatever handles it. Each Call method checks that a handler is attached and then runs the
 * attached handlers synchronously on the caller's thread, passing its arguments through unchanged.
 */
using System.Resources;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.SQLite;
using AlvaTro;
using System.Runtime.CompilerServices;
using LiveCharts;
using LiveCharts.Wpf;
using PdfSharp;
using PdfSharp.Fonts;
using MigraDoc;
using MigraDoc.Rendering;
using PdfSharp.Pdf;
using MigraDoc.DocumentObjectModel;
using System.Timers;

namespace AlvaTro
{
    public class EventProxy
    {
        public delegate void SetOfflineEventHandler(bool setd, int mode); //デリゲート型宣言
        public static event SetOfflineEventHandler SetOfflineEvent; //SetOfflineEvent発行
        public delegate void ShowPopMessageEventHandler(string str, bool mode, int settime = 10); //デリゲート型宣言
        public static event ShowPopMessageEventHandler ShowPopMessageEvent; //ShowPopMessageEvent発行
        public delegate void ClosePopMessageEventHandler(); //デリゲート型宣言
        public static event ClosePopMessageEventHandler ClosePopMessageEvent; //ClosePopMessageEvent発行
        public delegate void AutoTestOffEventHandler(int mode); //デリゲート型宣言
        public static event AutoTestOffEventHandler AutoTestOffEvent; //AutoTestOffEvent発行
        /// <summary>
        /// The null check is needed because invoking an event with no handlers throws
        /// NullReferenceException, so with nobody subscribed the call does nothing; mode is 0 when
        /// omitted.
        /// </summary>
        public static void CallSetOfflineEvent(bool TrigerCheck, int mode = 0) //SetOfflineイベントハンドラ
        {
            if (SetOfflineEvent != null)
            {
                SetOfflineEvent(TrigerCheck, mode);
            }
        }
        /// <summary>
        /// Handlers receive settime as 10 whenever the caller leaves it out.
        /// </summary>
        public static void CallShowPopMessageEvent(string str, bool mode, int settime = 10) //ShowPopMessageイベントハンドラ
        {
            if (ShowPopMessageEvent != null)
            {
                ShowPopMessageEvent(str,mode, settime);
            }
        }
        public static void CallClosePopMessageEvent() //ClosePopMessageイベントハンドラ
        {
            if (ClosePopMessageEvent != null)
            {
                ClosePopMessageEvent();
            }
        }
        public static void CallAutoTestOffEvent(int mode) //AutoTestOffイベントハンドラ
        {
            if (AutoTestOffEvent != null)
            {
                AutoTestOffEvent(mode);
            }
        }
    }
}
