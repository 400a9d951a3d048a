/*
 * Builds a message box as a plain WinForms dialog on each Show call, with an optional system icon,
 * a wrapped text label and a row of custom-styled buttons. The form is sized from the measured
 * label and the button count. Button texts are read from ButtonText when Show runs, so a change
 * takes effect on the next call. The form is disposed when Show returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlvaTro
{
    /// <summary>
    /// A message box whose Yes, No and Cancel buttons show texts the caller sets in ButtonText
    /// before calling Show. The OK button keeps its own text. Show is modal and returns the
    /// DialogResult of the button pressed; closing the box otherwise gives Cancel.
    /// </summary>
    public class ButtonTextCustomizableMessageBox
    {
        /// <summary>
        /// Texts of the Yes, No and Cancel buttons.
        /// </summary>
        public class ButtonTextSet
        {
            public string Yes { get; set; } = "Yes";
            public string No { get; set; } = "No";
            public string Cancel { get; set; } = "Cancel";
        }

        public ButtonTextSet ButtonText { get; } = new ButtonTextSet();

        public DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            using (Form form = new Form())
            {
                form.Text = caption;
                form.BackColor = Color.White;
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MaximizeBox = false;
                form.MinimizeBox = false;
                form.ShowInTaskbar = false;
                form.StartPosition = FormStartPosition.CenterScreen;

                // This is the x position of the text label: 16 with no icon, or 60 with an icon,
                // which leaves the 32-pixel icon at 16 plus a 12-pixel gap.
                int left = 16;
                Icon sysicon = GetIcon(icon);
                if (sysicon != null)
                {
                    PictureBox picture = new PictureBox();
                    picture.Image = sysicon.ToBitmap();
                    picture.Location = new Point(16, 16);
                    picture.Size = new Size(32, 32);
                    form.Controls.Add(picture);
                    left = 60;
                }

                Label label = new Label();
                label.Text = text;
                // With mnemonics off, an ampersand in the message is drawn as itself instead of
                // underlining the next character.
                label.UseMnemonic = false;
                label.Location = new Point(left, 16);
                // A proposed height of 0 and width 560 asks for the size the text needs when
                // wrapped at 560 pixels, so long messages grow taller instead of wider.
                label.Size = label.GetPreferredSize(new Size(560, 0));
                form.Controls.Add(label);

                FlowLayoutPanel panel = new FlowLayoutPanel();
                panel.FlowDirection = FlowDirection.RightToLeft;
                Button[] order;
                if (buttons == MessageBoxButtons.YesNoCancel)
                {
                    order = new[] { NewButton(ButtonText.Yes, DialogResult.Yes), NewButton(ButtonText.No, DialogResult.No), NewButton(ButtonText.Cancel, DialogResult.Cancel) };
                }
                else if (buttons == MessageBoxButtons.YesNo)
                {
                    order = new[] { NewButton(ButtonText.Yes, DialogResult.Yes), NewButton(ButtonText.No, DialogResult.No) };
                }
                else if (buttons == MessageBoxButtons.OKCancel)
                {
                    order = new[] { NewButton("OK", DialogResult.OK), NewButton(ButtonText.Cancel, DialogResult.Cancel) };
                }
                else
                {
                    order = new[] { NewButton("OK", DialogResult.OK) };
                }
                // The buttons are added from last to first into a right-to-left flow, so the last
                // button sits at the right edge and order[0] ends up leftmost. YesNoCancel
                // therefore reads Yes, No, Cancel from left to right.
                for (int i = order.Length - 1; i >= 0; i--)
                {
                    panel.Controls.Add(order[i]);
                }
                // The form is as wide as the wider of the text row and the button row. For
                // example, three buttons give 3 * 136 + 32 = 440, which beats an icon plus a
                // 300-pixel label at 60 + 300 + 16 = 376.
                int width = Math.Max(left + label.Width + 16, order.Length * 136 + 32);
                // Buttons start 16 pixels below the label or the icon area, whichever is lower. A
                // one-line label ending at 31 gives top 64 and a client height of 120.
                int top = Math.Max(label.Bottom, 48) + 16;
                panel.Location = new Point(16, top);
                panel.Size = new Size(width - 32, 40);
                form.Controls.Add(panel);
                form.ClientSize = new Size(width, top + 56);

                // Button1, or any other value, maps to index 0. The index is clamped to the last
                // button, so Button3 with YesNo selects No.
                int def = defaultButton == MessageBoxDefaultButton.Button3 ? 2 : defaultButton == MessageBoxDefaultButton.Button2 ? 1 : 0;
                Button accept = order[Math.Min(def, order.Length - 1)];
                form.AcceptButton = accept;
                // Focusing the default button and making it the accept button lets Enter press it.
                form.ActiveControl = accept;
                // The title bar's close button gives Cancel, as a message box does.
                DialogResult result = form.ShowDialog();
                return result == DialogResult.None ? DialogResult.Cancel : result;
            }
        }

        /// <summary>
        /// Clicking a button closes the modal form, and the button's DialogResult becomes the value
        /// ShowDialog returns. AutoSize with a 120 by 30 minimum lets a long custom text widen a
        /// button past 120.
        /// </summary>
        private static Button NewButton(string text, DialogResult result)
        {
            Button button = new Button();
            button.Text = text;
            button.DialogResult = result;
            button.AutoSize = true;
            button.MinimumSize = new Size(120, 30);
            button.BackColor = Color.FromArgb(91, 113, 154);
            button.ForeColor = Color.White;
            // With the visual style background turned off, the custom BackColor is drawn.
            button.UseVisualStyleBackColor = false;
            return button;
        }

        /// <summary>
        /// A null result, as for None, means no icon is shown and the text starts at 16.
        /// </summary>
        private static Icon GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Warning: return SystemIcons.Warning;   // also Exclamation
                case MessageBoxIcon.Error: return SystemIcons.Error;       // also Hand, Stop
                case MessageBoxIcon.Information: return SystemIcons.Information;   // also Asterisk
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }
    }
}
