using System;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// Tool > firmware update: picks an update script (.prm) and runs it against the connected
    /// reader with macroClass, which writes its messages into the log box and turns the buttons
    /// back on when the user stops at an error.
    /// </summary>
    public partial class Window_Firmware_Update : Form
    {
        private macroClass macro;

        public Window_Firmware_Update()
        {
            InitializeComponent();
            macro = new macroClass(this);
        }

        public string Get_TextBox_Folder_Path()
        {
            return textBox_Folder_Path.Text;
        }

        public void Set_TextBox_Folder_Path(string path)
        {
            textBox_Folder_Path.Text = path;
        }

        public void Set_TextBox_Log_Apend(string text)
        {
            textBox_Log.AppendText(text + Environment.NewLine);
        }

        public void Set_button_enabled(bool enabled)
        {
            Button_Select.Enabled = enabled;
            Button_Exec.Enabled = enabled;
            Button_Close.Enabled = enabled;
        }

        private void Button_Select_Click(object sender, EventArgs e)
        {
            macro.fncMacroSelect("");
        }

        private void Button_Exec_Click(object sender, EventArgs e)
        {
            Set_button_enabled(false);
            macro.fncMacrolan(Get_TextBox_Folder_Path());
            Set_button_enabled(true);
        }

        private void Button_Close_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
