using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    public static class Utils
    {
        public static void ConsoleLog(string message)
        {
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + message);
        }

        /// <summary>
        /// Rounds down to a multiple of unit (以下切り捨て).
        /// </summary>
        public static decimal RoundDown(decimal value, int unit)
        {
            return Math.Floor(value / unit) * unit;
        }
    }

    public static partial class Util
    {
        /// <summary>
        /// Places a switch in its host panel, starting in the given state. A later call keeps the
        /// switch already there, so its state and handlers stay.
        /// </summary>
        public static void SW_Ini(ref Switch sw, ref Panel panel, bool state)
        {
            if (sw == null)
            {
                sw = new Switch(state);
                sw.Dock = DockStyle.Fill;
                panel.Controls.Add(sw);
                sw.BringToFront();
            }
        }

        /// <summary>
        /// Whether the message is a WM_CLOSE of the form that Mono ignores: it refuses to close a
        /// form while another one, a modal one (the main window), is the active form.
        /// </summary>
        public static bool CloseRefused(Form form, Message m)
        {
            return m.Msg == 0x0010 && Form.ActiveForm != null && Form.ActiveForm != form && Form.ActiveForm.Modal;
        }

        /// <summary>
        /// Gives a modal form whose loop still runs (the main window) its loop's context again.
        /// Mono clears it when a nested dialog ends, and then takes every window shown later as
        /// one of the modal form's own and hands activation back to the modal form, so the window
        /// opens behind it. .NET on Windows has no such field.
        /// </summary>
        public static void KeepModalContext(Form form)
        {
            var field = typeof(Form).GetField("context", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var thread = typeof(Application).GetNestedType("MWFThread", System.Reflection.BindingFlags.NonPublic);
            if (field == null || thread == null || !form.Modal || field.GetValue(form) != null)
                return;
            object current = thread.GetProperty("Current").GetValue(null);
            field.SetValue(form, thread.GetProperty("Context").GetValue(current));
        }

        /// <summary>
        /// Button state change: enables or disables a button and gives it the matching colours.
        /// </summary>
        public static void BSC(Control button, bool enabled = true)
        {
            button.Enabled = enabled;
            button.BackColor = enabled ? Color.FromArgb(91, 113, 154) : Color.FromArgb(190, 190, 190);
            button.ForeColor = enabled ? Color.White : Color.FromArgb(120, 120, 120);
        }
    }

    public static class PlatformInvoke
    {
        /// <summary>
        /// Drops the mouse and key input already queued when it is called, so clicks made while the
        /// UI thread was busy are not replayed: a message filter discards input until a marker
        /// posted behind it comes out of the queue; input that comes later reaches its controls.
        /// </summary>
        public static readonly Action RemovePeekMessage = () =>
        {
            lock (s_inputFilter)
            {
                if (s_dropping) return;
                s_dropping = true;
            }
            Application.AddMessageFilter(s_inputFilter);
            if (s_marker == null)
            {
                s_marker = new Control();
                s_marker.CreateControl();
            }
            s_marker.BeginInvoke(new Action(EndDrop));
        };

        private static readonly InputFilter s_inputFilter = new InputFilter();
        private static bool s_dropping;
        // Posts the marker to the queue of the calling (UI) thread.
        [ThreadStatic] private static Control s_marker;

        private static void EndDrop()
        {
            Application.RemoveMessageFilter(s_inputFilter);
            lock (s_inputFilter) s_dropping = false;
        }

        private class InputFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // WM_KEYFIRST..WM_KEYLAST and WM_MOUSEFIRST..WM_MOUSELAST
                return (m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x200 && m.Msg <= 0x20E);
            }
        }
    }

    public static class CommonDefClass
    {
        public const int INTZERO = 0;
        public const int INTONE = 1;
        public const int INTTWO = 2;
        public const int REQ_TIME1000X3 = 3000;
    }
}
