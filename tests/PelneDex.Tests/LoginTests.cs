/*
 * Checks the login window: Test COM opening and closing the port, the open error for a path with
 * no device, the window's defaults, the meter lookup on OK for both meter types, and Cancel.
 */
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelneDex.Tests
{
    public class LoginTests
    {
        [Fact]
        public void Test_com_opens_and_closes_the_port_and_a_missing_port_gives_the_open_error()
        {
            // The session starts on a path that no meter serves and with mode -1, so the login
            // keeps its default mode and the open fails with the system's file error.
            using (new Meter())
            using (Session session = new Session("/dev/ttyUSB41", -1))
            {
                MbusloginForm login = session.Login;
                session.Boxes.WaitFor("No such file or directory");
                Assert.Equal("Test COM", Ui.Text(login, "btnOpenComm"));
                // The port list must hold the meter's path, which exists once the Meter has
                // started.
                Assert.Contains(Meter.Port, Ui.Get<ComboBox>(login, "cbPort").Items.Cast<string>());
                Assert.Equal("2400", Ui.Text(login, "cbBaudrate"));
                Assert.Equal("0", Ui.Text(login, "tbAddress"));
                Assert.Equal("Monitor(Automatic)", Ui.Text(login, "cbMode"));

                Ui.Get<ComboBox>(login, "cbPort").Text = Meter.Port;
                Ui.Click(login, "btnOpenComm");
                Assert.Equal("Close COM", Ui.Text(login, "btnOpenComm"));
                Assert.True(Ui.Get<SerialPort>(login, "Comm").IsOpen);
                Ui.Click(login, "btnOpenComm");
                Assert.Equal("Test COM", Ui.Text(login, "btnOpenComm"));
                Assert.False(Ui.Get<SerialPort>(login, "Comm").IsOpen);
            }
        }

        /// <summary>
        /// The wiring count depends on the meter type, 6 entries for the first type and 17 for the
        /// second, and only the second shows the CT number on the status tab.
        /// </summary>
        [Theory]
        [InlineData("iEM3135", 6)]
        [InlineData("iEM3235", 17)]
        public void Ok_finds_the_meter_and_hands_its_type_to_the_monitor_window(string type, int wirings)
        {
            using (new Meter(type))
            using (Session session = new Session().LogIn())
            {
                Assert.False(session.Login.Visible);
                // OK sends SND_NKE to address 0: 10 40 00 40 16, with checksum 0x40 + 0x00 = 0x40.
                Assert.Contains("TxD:10 40 00 40 16", Ui.Text(session.Login, "tbComFrame"));
                Assert.Equal(wirings, Ui.Get<ComboBox>(session.Monitor, "cbPwrSysConfig").Items.Count);
                Ui.Get<TabControl>(session.Monitor, "tabControl").SelectedTab = Ui.Get<TabPage>(session.Monitor, "tabPageMeterStatus");
                Assert.Equal(type == "iEM3235", Ui.Get<Control>(session.Monitor, "tbCTNum").Visible);
                Assert.Equal("2400", session.Text("cbBaudrate"));
                Assert.Equal("0", session.Text("tbAddress"));
            }
        }

        [Fact]
        public void Cancel_closes_the_program()
        {
            // No Meter is started, since the failed open is enough to reach Cancel, which must
            // dispose the login window.
            using (Session session = new Session("/dev/ttyUSB41"))
            {
                session.Boxes.WaitFor("No such file or directory");
                Ui.Click(session.Login, "btnCancel");
                Assert.True(session.Login.IsDisposed);
            }
        }
    }
}
