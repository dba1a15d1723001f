/*
 * Checks the monitor window against a meter process: a manual read filling the info, energy,
 * measurement and status tabs, the automatic read cycle with its countdown, switching modes from
 * the Setup menu, and ending the program from the File menu. Each test logs in a session, in
 * manual mode unless another mode is given, and disposes it before the meter.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace PelneDex.Tests
{
    public class MonitorTests
    {
        /// <summary>
        /// Runs once per meter type; the CT and VT fields are checked only for the second type.
        /// </summary>
        [Theory]
        [InlineData("iEM3135")]
        [InlineData("iEM3235")]
        public void Manual_read_fills_the_tabs(string type)
        {
            using (new Meter(type))
            using (Session session = new Session().LogIn())
            {
                // In manual mode the countdown label shows NaN, since no timed read is running.
                Assert.Equal("NaN", session.Text("lbCountTim"));
                session.Read();

                /* Meter Info */
                Assert.Equal(type, session.Text("tbMeterModel"));
                Assert.Equal("Schneider Electric", session.Text("tbManufacture"));
                Assert.Equal("1.4.1", session.Text("tbFirmwarever"));
                Assert.Equal("21140045", session.Text("tbSerialNumber"));
                // The read adds error code 205 to the report, and the clear button must empty the
                // report.
                Assert.Contains("[Code 205] - Date Time Error.", session.Text("txtErrorReport"));
                Ui.Click(session.Monitor, "btnClearErrorInfo");
                Assert.Equal("", session.Text("txtErrorReport"));

                /* Energy Int64 (Wh shown as kWh) and Float32 */
                Assert.Equal("1234.567", session.Text("tbActEImp"));
                Assert.Equal("234.567", session.Text("tbReactEImp"));
                Assert.Equal("3.456", session.Text("tbActEExp"));
                Assert.Equal("1.234", session.Text("tbReactEExp"));
                Assert.Equal("567.89", session.Text("tbPartialActE"));
                Assert.Equal("67.89", session.Text("tbPartialReactE"));
                Assert.Equal("411.567", session.Text("tbPhase3ActE"));
                Assert.Equal("700", session.Text("tbTariffA"));
                Assert.Equal("34.567", session.Text("tbTariffD"));
                Assert.Equal("4321", session.Text("tbInMeterAcc"));
                // Float32 values are shown in the same form as the Int64 ones: 1234.567 in both
                // import active energy boxes.
                Assert.Equal("1234.567", session.Text("tbActEImpFloat"));
                Assert.Equal("1.234", session.Text("tbReactEExpFloat"));
                Assert.Equal("200", session.Text("tbTariffCFloat"));
                Assert.Equal("412", session.Text("tbPhase2ActEFloat"));
                Assert.Equal("4321", session.Text("tbInMeterAccFloat"));

                /* RMS Measure */
                Assert.Equal("5.02", session.Text("tbCurPhase1"));
                Assert.Equal("5.033", session.Text("tbCurPhaseAvg"));
                Assert.Equal("400.4", session.Text("tbVoltL3L1"));
                Assert.Equal("230.9", session.Text("tbVoltLNAvg"));
                Assert.Equal("1.109", session.Text("tbActPowerPh3"));
                // This power sum, 3.306, is also the value the alarm test reads as the alarm's
                // last value.
                Assert.Equal("3.306", session.Text("tbActPowerSum"));
                Assert.Equal("1.087", session.Text("tbRctPowerSum"));
                Assert.Equal("3.48", session.Text("tbAppPowerSum"));
                Assert.Equal("0.950", session.Text("tbPowerFactor"));
                Assert.Equal("Ind", session.Text("lbPFIndCap"));
                Assert.Equal("50.01", session.Text("tbFrequency"));

                /* Meter Status */
                Assert.Equal("Normal(Input Status)", session.Text("tbCtrlMode"));
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbDIClose").Checked);
                Assert.Equal("Energy", session.Text("tbDOCtrlMode"));
                Assert.Equal("DO1 enable for active energy pulse output", session.Text("lbDOassociation"));
                Assert.Equal(0, Ui.Get<ComboBox>(session.Monitor, "cbPulseweight").SelectedIndex);
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbAlmDisable").Checked);
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbAlarmAck").Checked);
                Assert.Equal("3PH4W", session.Text("tbSystemType"));
                Assert.Equal("50", session.Text("tbNominalFreq"));
                Assert.NotNull(Ui.Get<PictureBox>(session.Monitor, "pbWireConnectPic").Image);
                // Only the prefix up to the tens digit of the minutes is fixed, because the meter
                // clock advances: any minute from 00 to 09 passes.
                Assert.StartsWith("01.01.2000 00:0", session.Text("lbSystemDT"));
                // The running time is parsed as a number and must be at least 36000.
                Assert.True(long.Parse(session.Text("lbRuningTime")) >= 36000);
                if (type == "iEM3235")
                {
                    Assert.Equal("3", session.Text("tbCTNum"));
                    Assert.Equal("Direct Connect", session.Text("tbVTConnType"));
                }
            }
        }

        [Fact]
        public void Automatic_mode_reads_again_at_the_interval_with_the_countdown()
        {
            using (new Meter())
            using (Session session = new Session(Meter.Port, 0).LogIn())
            {
                // Mode 0 is automatic, so the interval box is enabled and starts at 5s.
                Assert.True(Ui.Get<ComboBox>(session.Monitor, "cbInterval").Enabled);
                Assert.Equal("5s", session.Text("cbInterval"));
                // The countdown reaches 3 before the first read has filled the model; the read
                // then arrives within 4 s, and the countdown is back at 5.
                Ui.Until(() => session.Text("lbCountTim") == "3");
                Assert.Equal("NaN", session.Text("tbMeterModel"));
                Ui.Until(() => session.Text("tbMeterModel") == "iEM3235", 4000);
                Assert.Equal("5", session.Text("lbCountTim"));

                // Blanking the model shows that the next timed read refills it, within 7 s for a 5
                // s interval.
                Ui.Get<TextBox>(session.Monitor, "tbMeterModel").Text = "";
                Ui.Until(() => session.Text("tbMeterModel") == "iEM3235", 7000);

                // Interval index 3 restarts the countdown at 60, and it must drop to 59 within 2
                // s.
                Ui.Get<ComboBox>(session.Monitor, "cbInterval").SelectedIndex = 3;
                Assert.Equal("60", session.Text("lbCountTim"));
                Ui.Until(() => session.Text("lbCountTim") == "59", 2000);
            }
        }

        [Fact]
        public void Setup_menu_switches_between_config_and_the_monitor_modes()
        {
            using (new Meter())
            using (Session session = new Session().LogIn())
            {
                TabControl tabs = Ui.Get<TabControl>(session.Monitor, "tabControl");
                TabPage config = Ui.Get<TabPage>(session.Monitor, "tabPageMeterConfig");
                // In manual mode the config tab is not among the pages.
                Assert.False(tabs.TabPages.Contains(config));

                // Config adds and selects the tab, and after the read cycle its inputs show the
                // meter's settings, for example a CT primary of 5 and a pulse constant of 100.
                Ui.Get<ToolStripMenuItem>(session.Monitor, "ConfigToolStripMenuItem").PerformClick();
                Assert.Same(config, tabs.SelectedTab);
                Ui.Until(session.Idle);
                Assert.Equal("5", session.Text("tbCTPrimary_config"));
                Assert.Equal("100", session.Text("numPulseConst"));
                Assert.Equal("Energy", session.Text("cbDOctrlmode"));
                Assert.Equal("50Hz", session.Text("cbNominalFreq"));

                // Automatic removes the tab again and starts the countdown, which must reach 4
                // within 3 s of a 5 s interval.
                Ui.Get<ToolStripMenuItem>(session.Monitor, "AutomaticToolStripMenuItem").PerformClick();
                Assert.False(tabs.TabPages.Contains(config));
                Assert.True(Ui.Get<ComboBox>(session.Monitor, "cbInterval").Enabled);
                Ui.Until(() => session.Text("lbCountTim") == "4", 3000);

                // Manual disables the interval and shows NaN, and the 1.5 s wait shows that the
                // countdown does not resume.
                Ui.Get<ToolStripMenuItem>(session.Monitor, "NonautomaticToolStripMenuItem").PerformClick();
                Assert.False(Ui.Get<ComboBox>(session.Monitor, "cbInterval").Enabled);
                Assert.Equal("NaN", session.Text("lbCountTim"));
                Ui.Wait(1500);
                Assert.Equal("NaN", session.Text("lbCountTim"));

                // The About box is matched by its exact text through Boxes.
                Ui.Get<ToolStripMenuItem>(session.Monitor, "AboutToolStripMenuItem").PerformClick();
                session.Boxes.WaitFor("PelneDex M-Bus Tool for iEM3135 / iEM3235 energy meters");
            }
        }

        [Fact]
        public void File_exit_closes_the_port_and_ends_the_program()
        {
            using (new Meter())
            using (Session session = new Session().LogIn())
            {
                SerialPort port = Ui.Get<SerialPort>(session.Monitor, "Comm_mon");
                // Exit must dispose both windows and close the monitor's port; Session.Dispose
                // then finds the windows disposed and skips closing them.
                Ui.Get<ToolStripMenuItem>(session.Monitor, "ExitToolStripMenuItem").PerformClick();
                Assert.True(session.Monitor.IsDisposed);
                Assert.True(session.Login.IsDisposed);
                Assert.False(port.IsOpen);
            }
        }
    }
}
