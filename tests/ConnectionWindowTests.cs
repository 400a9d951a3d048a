/*
 * Drives the running program through its connection window. The tests register readers through the
 * register dialog, edit one by double-click and delete one. They also connect to a port nothing
 * listens on and start with no database. Each test opens its own ProgramSession, which the using
 * block disposes, and checks results both in the ReaderList table and in the window's grid.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The connection window as the program starts it: the reader list, and starting without a
    /// reader or without the database.
    /// </summary>
    public class ConnectionWindowTests
    {
        [Fact]
        public void ReaderIsRegisteredEditedAndDeleted()
        {
            using (var program = new ProgramSession())
            {
                Window_Connection window = program.Connection;
                Register(program, window, "A", "127.0.0.1", 1111);
                Register(program, window, "B", "127.0.0.2", 2222);

                var grid = program.Get<DataGridView>(window, "testGridView1");
                Select(program, grid, 1);
                // OnMouseDoubleClick is protected, so reflection reaches it. BeginInvoke runs it
                // on the grid's thread and returns at once, so the test can go on to find and fill
                // the edit dialog the double click opens.
                grid.BeginInvoke(new Action(() => typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 10, 30, 0) })));
                var edit = program.Find<Window_Connection_Register>(f => f.Visible);
                Assert.Equal("127.0.0.2", program.On(edit, () => edit.GetIpAdd()));
                program.On(edit, () => program.Get<TextBox>(edit, "TextBox_Name").Text = "B2");
                program.Click(edit, "OK");

                // B was registered second, so its row has no = 2 until the delete below.
                ProgramSession.WaitUntil(() => (string)program.Db.Scalar("select name from ReaderList where no = 2") == "B2", "edit");
                Select(program, grid, 0);
                program.Press(window, "Button_Delete");
                program.Answer(ProgramSession.Text("msg_2_2"), "OK");

                ProgramSession.WaitUntil(() => (long)program.Db.Scalar("select count(*) from ReaderList") == 1, "delete");
                Assert.Equal("1 B2 127.0.0.2 2222", program.Db.Scalar("select no || ' ' || name || ' ' || ipadres || ' ' || portnodata from ReaderList"));
                Assert.Equal("B2", program.On(grid, () => grid.Rows[0].Cells[1].Value));
            }
        }

        [Fact]
        public void WithoutAnswerTheChosenModelIsUsedOffline()
        {
            using (var program = new ProgramSession())
            {
                Window_Connection window = program.Connection;
                // FreePort gives a port nothing listens on, so Connect gets no answer and the
                // program asks for a model, answered with MCR-F1000, to work offline.
                Register(program, window, "line 1", "127.0.0.1", FreePort());
                program.Press(window, "Button_Connect");
                program.Answer(ProgramSession.Text("msg_1_27"), "MCR-F1000");

                MainWindow main = program.Main;
                Assert.Contains(ProgramSession.Text("msg_6_1"), program.On(main, () => main.Text));
                Assert.True(program.On(main, () => program.Get<Label>(main, "label_offline").Visible));
                Assert.True(SingletonModel.Instance.offline);

                program.Close();
                Assert.Null(program.Failure);
            }
        }

        [Fact]
        public void WithoutDatabaseTheProgramSaysSoAndEnds()
        {
            using (var program = new ProgramSession(withDatabase: false))
            {
                program.Answer(ProgramSession.Text("err_2_1"), "OK");
                Assert.True(program.Ended(TimeSpan.FromSeconds(30)));
                Assert.Null(program.Failure);
            }
        }

        public static void Register(ProgramSession program, Window_Connection window, string name, string ip, int port)
        {
            program.Press(window, "Button_Register");
            var register = program.Find<Window_Connection_Register>(f => f.Visible);
            program.On(register, () =>
            {
                program.Get<TextBox>(register, "TextBox_Name").Text = name;
                program.Get<TextBox>(register, "TextBox_IpAdd").Text = ip;
                // The assignment's value is returned so the lambda yields a result, as in Select
                // below.
                return program.Get<NumericUpDown>(register, "Numeric_DatPort").Value = port;
            });
            program.Click(register, "OK");
            // The dialog hides before its caller adds the row and enables Connect; a check run on
            // the UI thread sees the row only once the caller has ended.
            var grid = program.Get<DataGridView>(window, "testGridView1");
            ProgramSession.WaitUntil(() => program.On(grid, () => grid.Rows.Cast<DataGridViewRow>().Any(r => name.Equals(r.Cells[1].Value))), "registered");
        }

        private static void Select(ProgramSession program, DataGridView grid, int row) =>
            program.On(grid, () => { grid.ClearSelection(); return grid.Rows[row].Selected = true; });

        private static int FreePort()
        {
            // Port 0 lets the system pick a free port. The listener is stopped at once, so the
            // returned port has nothing listening on it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
