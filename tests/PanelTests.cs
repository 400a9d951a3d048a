/*
 * Checks the frames that the main window shows its screens in: the panel, which holds the flow,
 * settings and table-loop screens beside the image display, and the readers frame. The helpers
 * come from ConnectedProgram: Start, Open, ClickIcon, Shown, AtReader, ReadSettings and Field. A
 * test starts the program, may set a value at the reader and read the settings, then opens a
 * screen and looks at the frame's private fields on the UI thread. The table-loop tests drive the
 * loop through its button and read each table's image back with Loop_Get.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The frames the main window shows its screens in: the panel (flow, settings, table loop,
    /// each beside the image display) and the readers screen.
    /// </summary>
    public class PanelTests : ConnectedProgram
    {
        /// <summary>
        /// panel_Screen must hold exactly one child, the screen currently shown; Single fails if a
        /// switch left none or two behind.
        /// </summary>
        private Control Screen(UserControl_Panel panel) =>
            _program.On(panel, () => Field<Panel>(panel, "panel_Screen").Controls.Cast<Control>().Single());

        [Fact]
        public void FlowSettingsAndTableLoopEachShowTheirScreenBesideTheImages()
        {
            Start();
            var panel = Open<UserControl_Panel>("Button_Flow", "Icon_Flow", "scr_6_2");
            Assert.IsType<UserControl_Flow>(Screen(panel));
            // The image display sits two levels below the panel, inside a container of its own.
            Assert.True(_program.On(panel, () => panel.ImageDisplay.Parent.Parent == panel));

            ClickIcon("Icon_Settings");
            // Switching screens keeps the same panel instance and swaps only the screen inside it.
            Assert.Same(panel, Shown<UserControl_Panel>("scr_6_3"));
            Assert.IsType<UserControl_Settings>(Screen(panel));

            ClickIcon("Icon_TableLoop");
            Assert.Same(panel, Shown<UserControl_Panel>("scr_6_10"));
            Assert.Equal("tableLayoutPanel_Loop", _program.On(panel, () => Screen(panel).Name));
        }

        [Fact]
        public void TableLoopShowsTheImageOfEachTable()
        {
            Start("vision");
            // With two tables enabled at the reader, the loop fills tables 1 and 2 and leaves
            // table 3 empty.
            AtReader("ENABLETBL=2");
            ReadSettings();
            var panel = Open<UserControl_Panel>("Button_Table_Loop", "Icon_TableLoop", "scr_6_10");

            _program.On(panel, () => { Field<Button>(panel.ImageDisplay, "Button_TableLoop").PerformClick(); return 0; });

            var boxes = Field<PictureBox[]>(panel, "_loop_box");
            Assert.NotNull(_main.Loop_Get(1));
            Assert.NotNull(_main.Loop_Get(2));
            Assert.Null(_main.Loop_Get(3));
            // The image of table 2 must arrive at its full width of 2448.
            Assert.Equal(2448, _main.Loop_Get(2).Width);
            Assert.NotNull(_program.On(panel, () => boxes[2].Image));
        }

        [Fact]
        public void TableLoopStopsAtTheUsersPress()
        {
            Start("vision");
            // With 16 tables enabled, the loop runs long enough to be stopped part way, so table
            // 16 must stay empty.
            AtReader("ENABLETBL=16");
            ReadSettings();
            var panel = Open<UserControl_Panel>("Button_Table_Loop", "Icon_TableLoop", "scr_6_10");
            var loop = _program.On(panel, () => Field<Button>(panel.ImageDisplay, "Button_TableLoop"));
            // The handle is read on the button's thread, which also creates it if needed, so that
            // a key can later be posted to it.
            IntPtr window = _program.On(loop, () => loop.Handle);

            // BeginInvoke returns at once, so the test can go on while the click runs the loop.
            loop.BeginInvoke(new Action(loop.PerformClick));
            ProgramSession.WaitUntil(() => _main.Loop_Get(2) != null, "two tables");
            // The stop comes as the user's input, through the loop's input filter (which the
            // loop set at its start, when the click that started it may still be queued).
            ProgramSession.PostSpace(window);
            // The loop has ended when its button shows the msg_11_8 text again.
            ProgramSession.WaitUntil(() => _program.On(loop, () => loop.Text) == ProgramSession.Text("msg_11_8"), "the loop's end");

            Assert.Null(_main.Loop_Get(16));
        }

        [Fact]
        public void ReadersScreenShowsTheConnectedReadersSettings()
        {
            Start();
            // The name is set at the reader and read into the program before the readers screen
            // opens, so the screen can only show it if it comes from the settings read.
            AtReader("MYNAME=GATE7");
            ReadSettings();

            var frame = Open<UserControl_Reader_Frame>("button_Readers", "Icon_Readers", "scr_6_4");
            var settings = Field<UserControl_Reader_Settings>(frame, "_uc_reader_settings");
            Assert.Equal("GATE7", _program.On(frame, () => Field<TextBox>(settings, "MYNAMEtextBox").Text));
        }
    }
}
