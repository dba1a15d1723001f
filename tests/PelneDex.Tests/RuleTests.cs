/*
 * Drives the program's login and monitor forms from xUnit facts and checks the rules they keep:
 * checksum and no-answer handling at login, in reads and in settings, range checks on the address,
 * VT and CT boxes, how each record kind is decoded, repeated requests within one read, and round
 * trips of date-time and wiring settings. Each fact opens a meter double and a Session in using
 * blocks, so both are disposed even when an assert fails. ScriptedMeter is given prebuilt
 * telegrams, while Meter is steered with Signal. Message boxes and idle states are awaited through
 * Session.Boxes.WaitFor and Ui.Until.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PelneDex.Tests
{
    /* the rules and error paths that the jobs rest on */
    public class RuleTests
    {
        /// <summary>
        /// Builds one float record by appending the four bytes of value, in the machine's byte
        /// order from BitConverter, after the given head bytes; the head itself is left unchanged.
        /// </summary>
        static byte[] Float(byte[] head, float value)
        {
            return head.Concat(BitConverter.GetBytes(value)).ToArray();
        }

        [Fact]
        public void Login_reports_a_checksum_error_and_no_answer()
        {
            byte[] broken = ScriptedMeter.Telegram(true, Float(new byte[] { 0x05, 0xFF, 0x0B }, 50f));
            // XOR with the nonzero 0x55 always changes the second-to-last byte, so this telegram
            // no longer matches its checksum and is expected to raise the checksum message.
            broken[broken.Length - 2] ^= 0x55;
            using (ScriptedMeter meter = new ScriptedMeter(broken))
            using (Session session = new Session(meter.Port))
            {
                Ui.Click(session.Login, "btnOK");
                session.Boxes.WaitFor("Checksum error");
                // The login form staying visible shows that a failed login does not advance to the
                // monitor.
                Assert.True(session.Login.Visible);
            }
            using (Meter meter = new Meter())
            using (Session session = new Session())
            {
                // Once STOP is signalled the same OK click is expected to end in the no-response
                // message instead.
                meter.Signal("STOP");
                Ui.Click(session.Login, "btnOK");
                session.Boxes.WaitFor("No response received.");
                Assert.True(session.Login.Visible);
            }
        }

        [Fact]
        public void Monitor_reports_a_checksum_error_and_shows_nothing_of_the_read()
        {
            byte[] good = ScriptedMeter.Telegram(false, new byte[] { 0x0D, 0xFD, 0x0A, 0x02, 0x42, 0x41 });
            byte[] broken = ScriptedMeter.Telegram(true, Float(new byte[] { 0x05, 0xFF, 0x0B }, 50f));
            broken[broken.Length - 2] ^= 0x55;
            // The good telegram is there for the login, so the broken one is what the read click
            // receives.
            using (ScriptedMeter meter = new ScriptedMeter(good, broken))
            using (Session session = new Session(meter.Port).LogIn())
            {
                Ui.Click(session.Monitor, "btnReq_ud2");
                session.Boxes.WaitFor("Checksum error");
                Assert.True(session.Idle());
                // Both fields still showing NaN proves that nothing from the rejected telegram was
                // written to the form.
                Assert.Equal("NaN", session.Text("tbManufacture"));
                Assert.Equal("NaN", session.Text("tbFrequency"));
            }
        }

        [Fact]
        public void Monitor_reports_no_answer_in_a_read_and_in_a_setting()
        {
            using (Meter meter = new Meter())
            using (Session session = new Session().LogIn())
            {
                meter.Signal("STOP");
                Ui.Click(session.Monitor, "btnReq_ud2");
                session.Boxes.WaitFor("No response received.");
                Assert.True(session.Idle());

                Ui.Get<ToolStripMenuItem>(session.Monitor, "ConfigToolStripMenuItem").PerformClick();
                session.Boxes.WaitFor("No response received.");
                Ui.Click(session.Monitor, "btnRstpartialenergy");
                session.Boxes.WaitFor("No response received.");
                // After both failed settings the tab control is enabled again and ConfigStatus is
                // back at eNull, so a missing answer does not leave the form locked
                // mid-configuration.
                Assert.True(Ui.Get<TabControl>(session.Monitor, "tabControl").Enabled);
                Assert.Equal("eNull", Ui.Get<object>(session.Monitor, "ConfigStatus").ToString());
            }
        }

        [Fact]
        public void Address_vt_primary_and_ct_primary_boxes_refuse_values_out_of_range()
        {
            using (new Meter())
            using (Session session = new Session())
            {
                TextBox address = Ui.Get<TextBox>(session.Login, "tbAddress");
                // 256 lies above the allowed range and 251 and 252 fall in its gap; each refusal
                // shows the range message and empties the box.
                foreach (string refused in new[] { "256", "251", "252" })
                {
                    address.Clear();
                    Ui.Type(session.Login, "tbAddress", refused);
                    session.Boxes.WaitFor("Input data range: 0～250,253～255");
                    Assert.Equal("", address.Text);
                }
                Ui.Type(session.Login, "tbAddress", "253");
                Assert.Equal("253", address.Text);
                address.Clear();   /* OK with the address erased asks address 0 */

                session.LogIn();
                Ui.Get<ToolStripMenuItem>(session.Monitor, "ConfigToolStripMenuItem").PerformClick();
                Ui.Until(session.Idle);
                Ui.Type(session.Monitor, "tbAddress_config", "251");
                session.Boxes.WaitFor("Input data range: 0～250");
                // The config address box resets a refused value to 0, unlike the login box, which
                // is left empty.
                Assert.Equal("0", session.Text("tbAddress_config"));

                Ui.Get<ComboBox>(session.Monitor, "cbPwrSysConfig").SelectedIndex = 9;
                Ui.Get<TextBox>(session.Monitor, "tbVTPrimary_config").Clear();
                Ui.Type(session.Monitor, "tbVTPrimary_config", "1000001");
                session.Boxes.WaitFor("Input data range: 1-1000000");
                Ui.Type(session.Monitor, "tbVTPrimary_config", "50");
                Ui.Leave(session.Monitor, "tbVTPrimary_config");
                // 50 passes the range check while typing; the comparison with VT secondary only
                // happens when the box is left, and it empties the box.
                session.Boxes.WaitFor("VT Primary must bigger than VT Secondary");
                Assert.Equal("", session.Text("tbVTPrimary_config"));

                Ui.Get<TextBox>(session.Monitor, "tbCTPrimary_config").Clear();
                Ui.Type(session.Monitor, "tbCTPrimary_config", "32768");
                session.Boxes.WaitFor("Input data range: 1-32767");
                Ui.Leave(session.Monitor, "tbCTPrimary_config");
                // Leaving the CT box after the refused 32768 is expected to raise the
                // must-be-above-0 message.
                session.Boxes.WaitFor("CT primary must bigger than 0");
            }
        }

        [Fact]
        public void Records_decode_by_dife_tariff_and_unit_text_reversed_int24_int48_and_power_factor()
        {
            byte[] telegram = ScriptedMeter.Telegram(true,
                new byte[] { 0x2F, 0x0D, 0xFD, 0x0A, 0x03, 0x43, 0x42, 0x41 },         /* filler, text "ABC" sent reversed */
                Float(new byte[] { 0x85, 0x80, 0x10, 0x03 }, 12.5f),                  /* tariff 4: rate D */
                Float(new byte[] { 0x85, 0x80, 0x40, 0x2E }, 7.25f),                  /* unit 2: apparent power */
                new byte[] { 0x87, 0x40, 0x03, 0x88, 0x13, 0, 0, 0, 0, 0, 0 },       /* unit 1: reactive energy 5000 varh */
                new byte[] { 0x03, 0xFF, 0x29, 0x45, 0x23, 0x01 },                    /* INT24 CT primary 0x012345 */
                new byte[] { 0x06, 0xFF, 0x20, 0x9A, 0x78, 0x56, 0x34, 0x12, 0x00 }, /* INT48 operating time */
                Float(new byte[] { 0x05, 0xFF, 0x0A }, 1.2f),                         /* power factor, capacitive */
                Float(new byte[] { 0x05, 0xFF, 0x0B }, 49.5f),
                new byte[] { 0x04, 0x6D, 0, 0, 0, 0 },                                /* meter clock not set: month and day 0 */
                new byte[] { 0x07, 0x03 }.Concat(BitConverter.GetBytes(123456789012L)).ToArray());   /* active energy of 12 digits in Wh */
            using (ScriptedMeter meter = new ScriptedMeter(telegram))
            using (Session session = new Session(meter.Port).LogIn())
            {
                // Records that are not in the telegram keep NaN, which is why tariff A and active
                // power stay NaN beside the filled tariff D and apparent power.
                session.Read();
                Assert.Equal("ABC", session.Text("tbManufacture"));
                Assert.Equal("12.5", session.Text("tbTariffDFloat"));
                Assert.Equal("NaN", session.Text("tbTariffAFloat"));
                Assert.Equal("7.25", session.Text("tbAppPowerSum"));
                Assert.Equal("NaN", session.Text("tbActPowerSum"));
                // 5000 varh is shown as 5, one thousandth of the sent value.
                Assert.Equal("5", session.Text("tbReactEImp"));
                // 0x012345 read as a three-byte integer is 74565.
                Assert.Equal("74565", session.Text("tbCTPrimary"));
                // The six bytes 9A 78 56 34 12 00 taken low byte first make 0x123456789A, which is
                // 78187493530.
                Assert.Equal("78187493530", session.Text("lbRuningTime"));
                Assert.Equal("Cap", session.Text("lbPFIndCap"));
                // The sent 1.2 is expected as Cap with 0.800, which equals 2 minus 1.2.
                Assert.Equal("0.800", session.Text("tbPowerFactor"));
                Assert.Equal("49.5", session.Text("tbFrequency"));
                // The format is month.day.year hour:minute, as in the date-time fact, so the zero
                // fields show as 00.00 with year 2000.
                Assert.Equal("00.00.2000 00:00", session.Text("lbSystemDT"));
                // 123456789012 Wh is shown divided by 1000 with three decimals.
                Assert.Equal("123456789.012", session.Text("tbActEImp"));
            }
        }

        [Fact]
        public void A_read_asks_again_while_telegrams_end_with_1F_up_to_three()
        {
            byte[][] telegrams = new[] { 1.5f, 2.5f, 3.5f, 4.5f }.Select((value, n) =>
                ScriptedMeter.Telegram(false, Float(new byte[] { 0x05, 0xFF, 0x0B }, value), Float(new byte[] { 0x05, 0xFD, 0xDC, 0xFF, (byte)n }, value))).ToArray();
            using (ScriptedMeter meter = new ScriptedMeter(telegrams))
            using (Session session = new Session(meter.Port).LogIn())
            {
                int before = meter.Requests;
                session.Read();
                // The read sends exactly three requests and stops there even though the fourth
                // telegram is waiting.
                Assert.Equal(3, meter.Requests - before);
                Assert.Equal("2.5", session.Text("tbCurPhase1"));
                Assert.Equal("3.5", session.Text("tbCurPhase2"));
                // Frequency is in every telegram and ends as 3.5, the value from the third and
                // last telegram read, so a later record overwrites an earlier one.
                Assert.Equal("3.5", session.Text("tbFrequency"));
                // Phase 3 stays NaN because the fourth telegram is never requested.
                Assert.Equal("NaN", session.Text("tbCurPhase3"));
            }
        }

        [Fact]
        public void A_date_time_set_reads_back_the_same()
        {
            using (new Meter())
            using (Session session = new Session(Meter.Port, 2).LogIn())
            {
                Ui.Until(session.Idle);
                Ui.Get<DateTimePicker>(session.Monitor, "dtDatePicker").Value = new DateTime(2071, 11, 23);
                Ui.Get<DateTimePicker>(session.Monitor, "dtTimePicker").Value = new DateTime(2071, 11, 23, 7, 5, 0);
                session.Config("btnDateTime");
                // Moving the picker away before the read proves that the read-back itself sets the
                // picker to the stored date.
                Ui.Get<DateTimePicker>(session.Monitor, "dtDatePicker").Value = new DateTime(2001, 1, 1);
                session.Read();
                Assert.Equal("11.23.2071 07:05", session.Text("lbSystemDT"));
                Assert.Equal(new DateTime(2071, 11, 23), Ui.Get<DateTimePicker>(session.Monitor, "dtDatePicker").Value.Date);
            }
        }

        [Fact]
        public void A_wiring_choice_sets_power_system_vt_and_ct_counts_and_a_refused_one_fails()
        {
            using (new Meter())
            using (Session session = new Session(Meter.Port, 2).LogIn())
            {
                Ui.Until(session.Idle);
                // Choosing this wiring enables the VT primary box, which the following assert
                // checks.
                Ui.Get<ComboBox>(session.Monitor, "cbPwrSysConfig").SelectedIndex = 9;   /* 3Ph3W 2VT 2CT */
                Assert.True(Ui.Get<TextBox>(session.Monitor, "tbVTPrimary_config").Enabled);
                Ui.Get<TextBox>(session.Monitor, "tbVTPrimary_config").Text = "400";
                Ui.Get<TextBox>(session.Monitor, "tbCTPrimary_config").Text = "150";
                session.Config("WireCommand");
                session.Read();
                Assert.Equal("3PH3W", session.Text("tbSystemType"));
                Assert.Equal("2", session.Text("tbVTNum"));
                Assert.Equal("2", session.Text("tbCTNum"));
                Assert.Equal("3PH3W(2VTs)", session.Text("tbVTConnType"));
                Assert.Equal("400", session.Text("tbVTPrimary"));
                // One wiring command is enough for the read to show system type, VT and CT counts,
                // connection type and both primaries.
                Assert.Equal("150", session.Text("tbCTPrimary"));

                Ui.Get<TextBox>(session.Monitor, "tbVTPrimary_config").Text = "";   /* erased boxes send their defaults */
                Ui.Get<TextBox>(session.Monitor, "tbCTPrimary_config").Text = "";
                session.Config("WireCommand");
                session.Read();
                // With both boxes erased, VT primary is expected to read back as 100 and CT
                // primary as 5.
                Assert.Equal("100", session.Text("tbVTPrimary"));
                Assert.Equal("5", session.Text("tbCTPrimary"));

                Ui.Get<ComboBox>(session.Monitor, "cbPwrSysConfig").SelectedIndex = 1;   /* 1Ph2W LN NoVT 1CT */
                Assert.False(Ui.Get<TextBox>(session.Monitor, "tbVTPrimary_config").Enabled);
                Ui.Get<TextBox>(session.Monitor, "tbCTPrimary_config").Text = "0";
                // A CT primary of 0 makes the wiring command report Config Failure!, and the read
                // that follows still shows 3PH3W, so the refused choice left the earlier setting
                // in place.
                session.Config("WireCommand", "Config Failure!");
                session.Read();
                Assert.Equal("3PH3W", session.Text("tbSystemType"));
            }
        }
    }
}
