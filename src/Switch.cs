using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// On/off switch shown in a host panel of the settings screens (see Util.SW_Ini). A click on
    /// button1 flips the state; the switch attaches its own Click handler first, so the screens'
    /// handlers on button1.Click already read the new state through Button_State.
    /// </summary>
    public class Switch : UserControl
    {
        public Button button1;

        private bool _state;

        public Switch(bool state)
        {
            button1 = new Button();
            button1.Dock = DockStyle.Fill;
            button1.FlatStyle = FlatStyle.Flat;
            button1.Click += new EventHandler(button1_Click);
            this.Controls.Add(button1);
            this.Size = new Size(80, 26);
            Button_Change(state);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Button_Change(!_state);
        }

        /// <summary>
        /// Sets the state and redraws; raises no Click, so loading a value stores nothing.
        /// </summary>
        public void Button_Change(bool state)
        {
            _state = state;
            button1.Text = state ? "ON" : "OFF";
            button1.BackColor = state ? Color.FromArgb(91, 113, 154) : Color.FromArgb(210, 210, 210);
            button1.ForeColor = state ? Color.White : Color.Black;
            button1.Invalidate();
        }

        public bool Button_State()
        {
            return _state;
        }
    }
}
