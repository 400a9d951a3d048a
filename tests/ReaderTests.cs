using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using AlvaTro;
using Xunit;

namespace ReaderConfig.Tests
{
    /// <summary>
    /// The device jobs through the program's ReaderClass and DatabeseClass, against the stand-in
    /// reader on 127.0.0.1, connected the way the connection window does it.
    /// </summary>
    public class ReaderTests : IDisposable
    {
        private readonly TestDatabase _db = new TestDatabase();
        private StandInReader _reader;

        public ReaderTests()
        {
            // ReadAllData caches the reader's reply in CommonApplicationData\AlvaTro.
            Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "AlvaTro"));
        }

        public void Dispose()
        {
            if (ReaderClass.IsConnected())
            {
                ReaderClass.Tcpclose(true);
            }
            _reader?.Dispose();
            _db.Dispose();
        }

        private bool Connect(string mode = "code", string codes = null, Bitmap scene = null)
        {
            _reader = new StandInReader(mode, codes, scene);
            // As Window_Connection takes them from the reader list (Window_Connection.cs:756-768).
            SingletonModel.Instance.ConectIP = "127.0.0.1";
            SingletonModel.Instance.DatPort = _reader.Port;
            return ReaderClass.MainOll(SingletonModel.Instance.ConectIP, SingletonModel.Instance.DatPort);
        }

        [Theory]
        [InlineData("code", 0, "MCR-F1000", 10)]
        [InlineData("vision", 1, "ALDADOR-F1000", 20)]
        public void ConnectTakesTheBranchOfTheReaderModel(string mode, int vision, string model, int areas)
        {
            Assert.True(Connect(mode));

            Assert.Equal(vision, SingletonModel.Instance.machinevisionmode);
            Assert.Equal(model, SingletonModel.Instance.ConectReader);
            Assert.Equal(areas, SingletonModel.Instance.MaxRoi);
        }

        [Fact]
        public void ReadingAllSettingsFillsTheDatabase()
        {
            Assert.True(Connect());

            Assert.Equal(0, DatabeseClass.ReadAllData(9));

            Assert.True((long)_db.Scalar("select count(*) from rederdata where check1 = true") > 1000);
            Assert.Equal(1000, DatabeseClass.GetTBLTOUT(1));
            Assert.Equal(1224, DatabeseClass.GetROISIZE(1, 3));
            Assert.Equal("V1.0.3", SingletonModel.Instance.FirmwareVer.Trim());
        }

        [Theory]
        [InlineData("code")]
        [InlineData("vision")]
        public void SendingAllSettingsChangesTheReaderStore(string mode)
        {
            Assert.True(Connect(mode));
            Assert.Equal(0, DatabeseClass.ReadAllData(9));
            DatabeseClass.SetTBLSHUTT(1, 250);

            Assert.Equal(0, DatabeseClass.WriteAllData(9, ""));

            Assert.Equal("TBL1SHUTT=250\r\n", ReaderClass.Commandsend("!TBL1SHUTT", ReaderClass.TimeOut));
            Assert.False(DatabeseClass.geteditlist());
        }

        [Fact]
        public void CommandIsAnsweredAndItsSettingKept()
        {
            Assert.True(Connect());

            Assert.StartsWith("ACK,", ReaderClass.Commandsend("TBL2GAIN=6", ReaderClass.TimeOut));
            Assert.Equal("TBL2GAIN=6\r\n", ReaderClass.Commandsend("!TBL2GAIN", ReaderClass.TimeOut));
        }

        [Fact]
        public void ImageFetchGivesTheSensorImage()
        {
            using (var scene = new Bitmap(200, 100))
            using (Graphics g = Graphics.FromImage(scene))
            {
                g.FillRectangle(Brushes.White, 0, 0, 100, 100);
                g.FillRectangle(Brushes.Black, 100, 0, 100, 100);
                Assert.True(Connect(scene: scene));
            }

            Assert.Equal("OK", ReaderClass.Imagesend("o1", 3000));

            using (var image = new Bitmap(new MemoryStream(ReaderClass.m_imgArray)))
            {
                Assert.Equal(new Size(2448, 2048), image.Size);
                Assert.Equal(PixelFormat.Format8bppIndexed, image.PixelFormat);
                Assert.True(image.GetPixel(300, 1800).R > 200);
                Assert.True(image.GetPixel(2200, 200).R < 50);
            }
        }

        [Fact]
        public void ReadResultIsParsed()
        {
            Assert.True(Connect(codes: "LOT-2024-0815\n"));

            Assert.Equal("LOT-2024-0815", ReaderClass.Datasend("G1=1", 3000, "ATM:"));

            Assert.Equal("QR", ReaderClass.m_sid[0]);
            Assert.Equal("01", ReaderClass.m_tbl[0]);
            // The code's contrast in percent, above the 16 % that decoding needs.
            Assert.InRange(ReaderClass.m_cntr[0], 16, 100);
            Assert.Equal(1, ReaderClass.m_jdg[1]);
            Assert.True(ReaderClass.m_rtm[0] > 0);
        }

        [Fact]
        public void ShadingImageIsFetchedByFtpFromTheConnectedReader()
        {
            Assert.True(Connect("vision"));
            string local = Path.Combine(_reader.Folder, "img_low.jpg");

            Assert.True(DatabeseClass.FTP_Get(local, "shading/img_low.jpg"));

            Assert.Equal(new byte[] { 0xFF, 0xD8 }, File.ReadAllBytes(local).Take(2));
        }

        [Fact]
        public void DisconnectEndsTheSessionAtTheReader()
        {
            Assert.True(Connect());

            ReaderClass.Tcpclose();

            // The stand-in acknowledges a DISCON only for its own port, and then drops that link.
            Assert.Equal(1L, _db.Scalar("select count(*) from syoriLog where data like 'ServerResponse：ACK,DISCON%'"));
        }

        [Fact]
        public void UnknownCommandIsRefusedAndLoggedAsError()
        {
            Assert.True(Connect());

            string reply = ReaderClass.Commandsend("TBLENABLETBLE=2", ReaderClass.TimeOut);

            Assert.StartsWith("NAK,", reply);
            Assert.Equal(reply, _db.Scalar("select data from syoriLog where mode = 9 and data like 'NAK,%'"));
        }

        [Fact]
        public void DroppedConnectionTakesTheProgramOffline()
        {
            Assert.True(Connect());
            _reader.Stop();

            Assert.Equal(2, DatabeseClass.ReadAllData(9));
            Assert.Throws<CommandSendException>(() => ReaderClass.Commandsend("!TBL1SHUTT", ReaderClass.TimeOut));

            Assert.True(SingletonModel.Instance.offline);
            Assert.Equal("NG", ReaderClass.Commandsend("!TBL1SHUTT", ReaderClass.TimeOut));
        }
    }
}
