/*
 * Exercises the Send buttons of the Meter Config tab against a meter process started for each
 * test. Each test opens a session in mode 2 and waits out its first read cycle. It then sets combo
 * boxes, numeric boxes or text through reflection and presses a Send button with Session.Config,
 * which lets Boxes answer the question and waits for the result box. A further read then checks
 * what the monitor shows. The nested using blocks dispose the session before the meter, so the
 * program's windows and port close while the meter process still runs.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace PelneDex.Tests
{
    /* each Send of the Meter Config tab: Yes, the meter's E5, the result box, and the next read shows the change */
    public class ConfigTests
    {
        /// <summary>
        /// Opens a session in mode 2, which the Session constructor documents as Config, logs in
        /// and waits until the monitor's status is idle again, so a test starts only after the
        /// first read cycle has filled the tab.
        /// </summary>
        static Session Config()
        {
            Session session = new Session(Meter.Port, 2).LogIn();
            Ui.Until(session.Idle);
            return session;
        }

        /// <summary>
        /// Setting SelectedIndex raises the box's change handlers as a user's pick would, so
        /// dependent controls such as Send buttons and pictures update before the next step.
        /// </summary>
        static void Select(Session session, string box, int index)
        {
            Ui.Get<ComboBox>(session.Monitor, box).SelectedIndex = index;
        }

        /// <summary>
        /// Index 1 in both boxes is expected to read back as 1PH2W L-N and 60; the wiring picture
        /// is checked right after the selection, before anything is sent.
        /// </summary>
        [Fact]
        public void Set_wiring_on_an_iEM3135()
        {
            using (new Meter("iEM3135"))
            using (Session session = Config())
            {
                Select(session, "cbPwrSysConfig", 1);
                Select(session, "cbNominalFreq", 1);
                Assert.NotNull(Ui.Get<PictureBox>(session.Monitor, "pbSetWirePic").Image);
                session.Config("WireCommand");
                session.Read();
                Assert.Equal("1PH2W L-N", session.Text("tbSystemType"));
                Assert.Equal("60", session.Text("tbNominalFreq"));
            }
        }

        /// <summary>
        /// The clock check accepts the current minute or the one before, because the minute can
        /// roll over between the sync and the assertion: a meter time of 10:59 still passes when
        /// DateTime.Now already gives 11:00.
        /// </summary>
        [Fact]
        public void System_sync_sets_the_meter_clock_to_now()
        {
            using (new Meter())
            using (Session session = Config())
            {
                session.Config("btnSystemSync");
                Ui.Get<TabControl>(session.Monitor, "tabControl").SelectedIndex = 0;
                // The error box is emptied before the read, so any text it holds afterwards comes
                // from the read that follows the sync.
                Ui.Click(session.Monitor, "btnClearErrorInfo");
                session.Read();
                Assert.Equal("", session.Text("txtErrorReport"));
                Assert.Contains(session.Text("lbSystemDT"), new[] { DateTime.Now.ToString("MM.dd.yyyy HH:mm"), DateTime.Now.AddMinutes(-1).ToString("MM.dd.yyyy HH:mm") });
            }
        }

        /// <summary>
        /// The active-rate Send starts disabled, so control mode index 1 is sent first; active-rate
        /// index 2 then reads back as rate 3.
        /// </summary>
        [Fact]
        public void Multi_tariff_control_by_com_and_active_rate()
        {
            using (new Meter())
            using (Session session = Config())
            {
                Assert.False(Ui.Get<Button>(session.Monitor, "btnMultiTariffMode").Enabled);
                Select(session, "cbTariffctrlmode", 1);
                session.Config("btntariffctrlmode");
                Select(session, "cbActiverate", 2);
                session.Config("btnMultiTariffMode");
                session.Read();
                Assert.Equal("3", session.Text("tbCurrentRate"));
            }
        }

        /// <summary>
        /// Baud index 5 is expected to give 9600 both in the tool's own baud box and on the open
        /// port, and the model is blanked so only a read at the new rate can fill it again.
        /// </summary>
        [Fact]
        public void Set_baudrate_and_the_tool_follows_to_the_new_rate()
        {
            using (new Meter())
            using (Session session = Config())
            {
                Select(session, "cbBaudrate_config", 5);
                session.Config("btnBaudrate");
                Assert.Equal("9600", session.Text("cbBaudrate"));
                Assert.Equal(9600, Ui.Get<SerialPort>(session.Monitor, "Comm_mon").BaudRate);
                Ui.Get<TextBox>(session.Monitor, "tbMeterModel").Text = "";
                session.Read();
                Assert.Equal("iEM3235", session.Text("tbMeterModel"));
            }
        }

        [Fact]
        public void Set_address_and_the_tool_follows_to_the_new_address()
        {
            using (new Meter())
            using (Session session = Config())
            {
                // Typed key by key, so the box's KeyPress handler decides which characters are
                // accepted.
                Ui.Type(session.Monitor, "tbAddress_config", "5");
                session.Config("btnAddress");
                Assert.Equal("5", session.Text("tbAddress"));
                Ui.Get<TextBox>(session.Monitor, "tbMeterModel").Text = "";
                session.Read();
                Assert.Equal("iEM3235", session.Text("tbMeterModel"));
                // The frame log must hold the SND_NKE short frame to the new address: start 10,
                // control 40, address 05, checksum 40 + 05 = 45, stop 16.
                Assert.Contains("TxD:10 40 05 45 16", session.Text("tbFramerecord"));
            }
        }

        /// <summary>
        /// The pulse-constant Send starts disabled; DI mode index 1 is selected and sent before the
        /// constant, and 500 then reads back with the input-metering texts.
        /// </summary>
        [Fact]
        public void Digital_input_control_mode_and_pulse_constant()
        {
            using (new Meter())
            using (Session session = Config())
            {
                Assert.False(Ui.Get<Button>(session.Monitor, "btnPulseConst").Enabled);
                Select(session, "cbDIctrlmode", 1);
                session.Config("btnDIctrlmode");
                Ui.Get<NumericUpDown>(session.Monitor, "numPulseConst").Value = 500;
                session.Config("btnPulseConst");
                session.Read();
                Assert.Equal("Input Metering", session.Text("tbCtrlMode"));
                Assert.Equal("Enable for input metering", session.Text("lbDIassociation"));
                Assert.Equal("500", session.Text("tbPulseConstant"));
            }
        }

        /// <summary>
        /// Selecting DO mode 1 enables the pulse-weight Send and selecting 0 disables it again;
        /// weight index 3 and duration index 2 still read back as 10 and 200 after Alarm is the
        /// mode sent last.
        /// </summary>
        [Fact]
        public void Digital_output_control_mode_pulse_weight_and_duration()
        {
            using (new Meter())
            using (Session session = Config())
            {
                Select(session, "cbDOctrlmode", 1);
                Assert.True(Ui.Get<Button>(session.Monitor, "btnPulseweight").Enabled);
                Select(session, "cbPulseweight", 3);
                session.Config("btnPulseweight");
                Select(session, "cbPulseduration", 2);
                session.Config("btnPulseduration");
                Select(session, "cbDOctrlmode", 0);
                Assert.False(Ui.Get<Button>(session.Monitor, "btnPulseweight").Enabled);
                session.Config("btnDOctrlmode");
                session.Read();
                Assert.Equal("Alarm", session.Text("tbDOCtrlMode"));
                Assert.Equal("Digital Output associated to overload alarm", session.Text("lbDOassociate"));
                Assert.Equal("10", session.Text("tbPulseweight"));
                Assert.Equal("200", session.Text("tbEnergyPulseDuration"));
            }
        }

        [Fact]
        public void Reset_partial_energy_and_input_metering_count_and_no_sends_nothing()
        {
            using (new Meter())
            using (Session session = Config())
            {
                // The frame log is saved so that a No answer can be shown to send nothing: 300 ms
                // later the log must be unchanged.
                string record = session.Text("tbFramerecord");
                // The queued No answers the next Yes/No question, which is the reset confirmation.
                session.Boxes.Answers.Enqueue("No");
                Ui.Click(session.Monitor, "btnRstpartialenergy");
                Ui.Wait(300);
                Assert.Equal(record, session.Text("tbFramerecord"));

                Ui.Get<TextBox>(session.Monitor, "tbAddress").Clear();   /* an erased address asks address 0 */
                session.Config("btnRstpartialenergy");
                session.Config("btnRstinputmeteringcnt");
                // Both resets must read back as zero counts, and their reset date-times must equal
                // the meter's system date-time.
                session.Read();
                Assert.Equal("0", session.Text("tbPartialActE"));
                Assert.Equal("0", session.Text("tbPartialReactEFloat"));
                Assert.Equal("0", session.Text("tbInMeterAcc"));
                Assert.Equal(session.Text("lbSystemDT"), session.Text("lbResetPartEDT"));
                Assert.Equal(session.Text("lbSystemDT"), session.Text("lbResetInputMeteringDT"));
            }
        }

        /// <summary>
        /// Mode index 1 enables the power alarm; with the pickup setpoint at 2, the last value
        /// 3.306 lies above it, so the alarm reads as unacknowledged and its picture appears within
        /// 3 s.
        /// </summary>
        [Fact]
        public void Power_alarm_pickup_setpoint_and_acknowledge()
        {
            using (new Meter())
            using (Session session = Config())
            {
                Select(session, "cbPowerAlarmMode", 1);
                session.Config("btnPoweralarmmode");
                Ui.Get<NumericUpDown>(session.Monitor, "numAlmPkUpSetPoint").Value = 2;
                session.Config("btnPksetpoint");
                session.Read();
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbAlmEnable").Checked);
                Assert.Equal("2", session.Text("tbPkUpSetPoint"));
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbAlarmUnAck").Checked);
                Assert.Equal("3.306", session.Text("tbAlmLastValue"));
                Ui.Until(() => Ui.Get<PictureBox>(session.Monitor, "pbAlarmPic").Image != null, 3000);

                // Acknowledging must show as the acknowledged box on the next read.
                session.Config("btnAckAlarm");
                session.Read();
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbAlarmAck").Checked);

                // Sending mode index 0 disables the alarm; the blink timer must stop within 5 s
                // and leave the picture cleared.
                Select(session, "cbPowerAlarmMode", 0);
                session.Config("btnPoweralarmmode");
                session.Read();
                Ui.Until(() => !Ui.Get<System.Timers.Timer>(session.Monitor, "Timer_alarmblink").Enabled, 5000);
                Assert.Null(Ui.Get<PictureBox>(session.Monitor, "pbAlarmPic").Image);
                Assert.True(Ui.Get<CheckBox>(session.Monitor, "cbAlmDisable").Checked);
            }
        }
    }
}
