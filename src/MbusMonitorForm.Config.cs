/*
 * Builds M-Bus long frames from the form's configuration controls, sends them to the meter, and
 * reports whether the meter accepted them. Each command button first asks for confirmation and
 * sets StringCaption. It then allocates a buffer of fixed length and fills it: Add_frame_head,
 * Add_frame_tail, then Add_UD with a command code and a running Index. The checksum is written
 * next, ConfigStatus is set to wait for the reply, tabControl is disabled, and Send_frame
 * transmits. The Add_* helpers read one control each and write their field at Index, advancing it.
 * Get_config_result later shows the outcome under StringCaption and re-enables tabControl, so the
 * commands run one at a time.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;

namespace PelneDex
{
    public partial class MbusMonitorForm : Form
    {
        /// <summary>
        /// Writes the CT count as two bytes, low byte first. Only when Metertype equals
        /// tMetetype.eIEM3235 does it send ctnum_config_glb; for every other meter type it sends 0.
        /// </summary>
        private void Add_Wiring_Num_Of_CTs(ref byte[] Frame, ref byte Index)
        {
            ushort tmp = 0;

            if (Metertype == tMetetype.eIEM3235)
            {
                tmp = ctnum_config_glb;
            }

            // Low byte goes first, then the high byte. For example, 0x0102 is written as 02 01.
            // The other two-byte helpers in this file use the same layout.
            Frame[Index++] = (byte)(tmp & 0xFF);
            Frame[Index++] = (byte)((tmp >> 8) & 0xFF);
        }
        /// <summary>
        /// Writes the CT primary value as two little-endian bytes. The default is 5, used when the
        /// textbox is disabled or its text is not a valid UInt16. Typing "100" sends 64 00.
        /// </summary>
        private void Add_Wiring_CT_Primary(ref byte[] Frame, ref byte Index)
        {
            ushort tmp = 5;
            ushort typed = 0;

            // The Enabled check comes first, so a disabled textbox always falls back to 5, even if
            // it holds valid text.
            if (tbCTPrimary_config.Enabled == true && UInt16.TryParse(tbCTPrimary_config.Text, out typed))
            {
                tmp = typed;
            }

            Frame[Index++] = (byte)(tmp & 0xFF);
            Frame[Index++] = (byte)((tmp >> 8) & 0xFF);
        }
        /// <summary>
        /// Writes the CT secondary value as two bytes. It sends 5 when the combo is disabled;
        /// otherwise it maps the selected index through ctrange.
        /// </summary>
        private void Add_Wiring_CT_Secondary(ref byte[] Frame, ref byte Index)
        {
            byte[] ctrange = { 0x01, 0x05 };
            ushort tmp = 5;

            if (cbCtSecondary.Enabled == true)
            {
                // Index 0 sends 01 00 and index 1 sends 05 00. An enabled combo must have index 0
                // or 1 selected, because the index goes straight into the two-entry table.
                tmp = ctrange[cbCtSecondary.SelectedIndex];
            }

            Frame[Index++] = (byte)(tmp & 0xFF);
            Frame[Index++] = (byte)((tmp >> 8) & 0xFF);
        }
        /// <summary>
        /// Writes the VT connection type as two bytes. Only for the eIEM3235 meter type is
        /// vtnum_config_glb sent; other meter types send 0.
        /// </summary>
        private void Add_Wiring_VT_Connection_Type(ref byte[] Frame, ref byte Index)
        {
            ushort tmp = 0;
            ushort vtnum = vtnum_config_glb;

            if (Metertype == tMetetype.eIEM3235)
            {
                // Stored values 2 and 3 are sent one lower, and every other value is sent
                // unchanged. For example, vtnum_config_glb = 3 sends 02 00, and 1 sends 01 00.
                if ((0x02 == vtnum_config_glb) || (0x03 == vtnum_config_glb))
                {
                    vtnum = (byte)(vtnum - 1);
                }
                tmp = vtnum;
            }

            Frame[Index++] = (byte)(tmp & 0xFF);
            Frame[Index++] = (byte)((tmp >> 8) & 0xFF);
        }

        /// <summary>
        /// Packs the date from dtDatePicker and the time from dtTimePicker into four bytes. The
        /// layout is: minute (6 bits), hour (5 bits), then day plus the low three bits of the year
        /// offset from 2000, then month plus the next four bits of that offset. Seconds are not
        /// sent.
        /// </summary>
        private void Add_Datetime(ref byte[] Frame, ref byte Index)
        {
            DateTime date_tmp = dtDatePicker.Value;
            DateTime time_tmp = dtTimePicker.Value;
            ushort year_tmp = (ushort)date_tmp.Year;
            ushort month_tmp = (ushort)date_tmp.Month;
            ushort day_tmp = (ushort)date_tmp.Day;

            ushort hour_tmp = (ushort)time_tmp.Hour;
            ushort minute_tmp = (ushort)time_tmp.Minute;

            // The masks keep each field within its bit width. Only year offsets 0 to 127 survive
            // the two masks below; higher bits are dropped.
            Frame[Index++] = (byte)(minute_tmp & 0x3F);
            Frame[Index++] = (byte)(hour_tmp & 0x1F);
            // Example for 2024-03-15 14:30: minute 30 gives 0x1E and hour 14 gives 0x0E. The
            // offset is 24, or 0b0011000. Its low three bits are 0, so this byte is 0x0F (day 15
            // only).
            Frame[Index++] = (byte)((day_tmp & 0x1F) | (((year_tmp - 2000) & 0x07) << 5));
            // Offset bits 3 to 6 move up into the top nibble. For 24, (24 & 0x78) << 1 = 0x30, and
            // OR with month 3 gives 0x33. The four bytes are therefore 1E 0E 0F 33.
            Frame[Index++] = (byte)((month_tmp & 0x0F) | (((year_tmp - 2000) & 0x78) << 1));
        }

        /// <summary>
        /// Sends the selected list position of cbTariffctrlmode as a two-byte value.
        /// </summary>
        private void Add_Tariff_Control_Mode(ref byte[] Frame, ref byte Index)
        {
            short CtrlMode = 0;

            CtrlMode = (short)cbTariffctrlmode.SelectedIndex;

            // With no selection, SelectedIndex is -1, which is sent as FF FF.
            Frame[Index++] = (byte)(CtrlMode & 0xFF);
            Frame[Index++] = (byte)((CtrlMode >> 8) & 0xFF);
        }
        /// <summary>
        /// Writes a single byte: the code in baudrange at the position selected in
        /// cbBaudrate_config. The combo must have one of its first six entries selected, since the
        /// index goes straight into the table.
        /// </summary>
        private void Add_Buadrate(ref byte[] Frame, ref byte Index)
        {
            short baudrate = 0;
            byte[] baudrange = { 0xB8, 0xB9, 0xBA, 0xBB, 0xBC, 0xBD };

            baudrate = (short)cbBaudrate_config.SelectedIndex;

            // One byte is written here, not two. btnBaudrate_Click starts Index at the CI
            // position, so this byte can take the CI field's place.
            Frame[Index++] = baudrange[baudrate];
        }
        /// <summary>
        /// Writes the new primary address from tbAddress_config as one byte. byte.TryParse leaves 0
        /// when the text is empty or outside 0 to 255, so a bad entry sends address 0.
        /// </summary>
        private void Add_Set_Address(ref byte[] Frame, ref byte Index)
        {
            byte address = 0;

            byte.TryParse(tbAddress_config.Text, out address);

            Frame[Index++] = address;
        }
        /// <summary>
        /// Maps the selected cbActiverate position (0 to 3) to a tariff count of 1 to 4 and writes
        /// it as two bytes. For example, index 2 sends 03 00.
        /// </summary>
        private void Add_Set_Num_Of_Active_Tariff(ref byte[] Frame, ref byte Index)
        {
            short idx = 0;
            int[] tariff_rate = { 0x01, 0x02, 0x03, 0x04 };

            idx = (short)cbActiverate.SelectedIndex;
            Frame[Index++] = (byte)(tariff_rate[idx] & 0xFF);
            Frame[Index++] = (byte)((tariff_rate[idx] >> 8) & 0xFF);
        }
        /// <summary>
        /// Maps the cbDIctrlmode position to a mode word and writes it as two bytes. Index 0, 1 and
        /// 2 send 00 00, 03 00 and 05 00.
        /// </summary>
        private void Add_Set_DI_Controlmode(ref byte[] Frame, ref byte Index)
        {
            short idx = 0;
            ushort[] mode_config = { 0x00, 0x03, 0x05 };

            idx = (short)cbDIctrlmode.SelectedIndex;
            Frame[Index++] = (byte)(mode_config[idx] & 0xFF);
            Frame[Index++] = (byte)((mode_config[idx] >> 8) & 0xFF);
        }
        /// <summary>
        /// Maps the cbDOctrlmode position to a mode word and writes it as two bytes. Index 0 sends
        /// 02 00 and index 1 sends 03 00.
        /// </summary>
        private void Add_Set_DO_Controlmode(ref byte[] Frame, ref byte Index)
        {
            short idx = 0;
            // The third entry, 0xFFFF, goes out as FF FF.
            UInt16[] mode_config = { 0x02, 0x03, 0xFFFF };

            idx = (short)cbDOctrlmode.SelectedIndex;
            Frame[Index++] = (byte)(mode_config[idx] & 0xFF);
            Frame[Index++] = (byte)((mode_config[idx] >> 8) & 0xFF);
        }
        /// <summary>
        /// Parses cbPulseweight's text as a float and writes its four IEEE-754 bytes. Text that
        /// fails to parse sends 0.0. float.TryParse uses the current culture's number format, so
        /// the decimal separator follows the machine's settings.
        /// </summary>
        private void Add_Set_Pulseweight(ref byte[] Frame, ref byte Index)
        {
            float pulseweight = 0;
            byte[] result;
            float.TryParse(cbPulseweight.Text, out pulseweight);
            // BitConverter returns the bytes in host order, which is little-endian on usual
            // Windows hardware. Result[0] is therefore the lowest byte.
            result = BitConverter.GetBytes(pulseweight);

            Frame[Index++] = result[0];
            Frame[Index++] = result[1];
            Frame[Index++] = result[2];
            Frame[Index++] = result[3];
        }
        /// <summary>
        /// Writes the pulse duration from cbPulseduration as two bytes. Text that is not a valid
        /// UInt16 sends 00 00.
        /// </summary>
        private void Add_Set_Energy_Pulse_Duration(ref byte[] Frame, ref byte Index)
        {
            ushort tmp = 0;

            UInt16.TryParse(cbPulseduration.Text, out tmp);

            Frame[Index++] = (byte)(tmp & 0xFF);
            Frame[Index++] = (byte)((tmp >> 8) & 0xFF);
        }
        /// <summary>
        /// Writes the pulse constant from numPulseConst as a four-byte float, in the same way as
        /// Add_Set_Pulseweight. Unparsable text sends 0.0.
        /// </summary>
        private void Add_Set_Pulse_Constant(ref byte[] Frame, ref byte Index)
        {
            float val = 0;
            byte[] result;

            float.TryParse(numPulseConst.Text, out val);
            result = BitConverter.GetBytes(val);

            Frame[Index++] = result[0];
            Frame[Index++] = result[1];
            Frame[Index++] = result[2];
            Frame[Index++] = result[3];
        }
        /// <summary>
        /// Writes the overload alarm pickup setpoint from numAlmPkUpSetPoint as a four-byte float.
        /// Unparsable text sends 0.0.
        /// </summary>
        private void Add_Set_Overload_Alarm_Pickup_Setpoint(ref byte[] Frame, ref byte Index)
        {
            float val = 0;
            byte[] result;

            float.TryParse(numAlmPkUpSetPoint.Text, out val);
            result = BitConverter.GetBytes(val);

            Frame[Index++] = result[0];
            Frame[Index++] = result[1];
            Frame[Index++] = result[2];
            Frame[Index++] = result[3];
        }
        /// <summary>
        /// Sends 00 00 for cbPowerAlarmMode index 0 and 01 00 for index 1. Any other index falls
        /// outside the table.
        /// </summary>
        private void Add_Set_Overload_Alarm(ref byte[] Frame, ref byte Index)
        {
            short idx = 0;
            ushort[] mode_config = { 0x00, 0x01 };

            idx = (short)cbPowerAlarmMode.SelectedIndex;
            Frame[Index++] = (byte)(mode_config[idx] & 0xFF);
            Frame[Index++] = (byte)((mode_config[idx] >> 8) & 0xFF);
        }

        /// <summary>
        /// Fills the fixed long-frame header. This is the start byte, then the length twice, the
        /// start byte again, the C field, the A field and the CI field. Length is the total buffer
        /// size.
        /// </summary>
        private void Add_frame_head(ref byte[] Frame, byte Length)
        {
            // Flips the frame count bit on every call, so consecutive send commands alternate it.
            // This state is shared across all commands in the form; building a header without
            // sending it still flips the bit.
            Byte_bit_fcb ^= Byte_fcb_mask;

            Frame[LONG_FRAME_START_LOCATION] = LONG_FRAME_START_FLAG;
            // The length field counts the bytes from C up to the checksum. That is the total minus
            // the four header bytes, the checksum and the stop byte. For example, a 15-byte frame
            // stores 9.
            Frame[LONG_FRAME_LENGTH_LOCATION] = (byte)(Length - 6);
            Frame[LONG_FRAME_LENGTH_REP_LOACTION] = (byte)(Length - 6);
            Frame[LONG_FRAME_START__REP_LOCATION] = LONG_FRAME_START_FLAG;
            Frame[LONG_FRAME_C_FIELD_LOCATION] = (byte)(LONG_FRAME_C_FIELD_SND_UD | Byte_bit_fcb);
            // The destination address is parsed straight into the A-field slot. Text that is not a
            // valid byte leaves 0 there.
            byte.TryParse(tbAddress.Text, out Frame[LONG_FRAME_A_FIELD_LOCAITON]);
            Frame[LONG_FRAME_CI_FIELD_LOCATION] = LONG_FRAME_CI_FIELD_SND_UD;
        }

        /// <summary>
        /// Puts the stop byte in the last position. It does not depend on user data, so it may be
        /// written before Add_UD runs.
        /// </summary>
        private void Add_frame_tail(ref byte[] Frame, byte Length)
        {
            Frame[Length - 1] = 0x16;
        }

        /// <summary>
        /// Asks the meter for its reply by sending a REQ_UD2 frame.
        /// </summary>
        private void Send_frame_get_config_result()
        {
            Send_Req_ud2_frame();
        }

        /// <summary>
        /// Reads the status byte of a long-frame response: 0 means success, and any other value is
        /// reported as failure. It then clears StringCaption and re-enables tabControl, which every
        /// send command disabled.
        /// </summary>
        private void Get_config_result(byte[] Frame)
        {
            if (Frame[RES_LONG_FRAME_STATUS_LOACTION] == 0x00)
            {
                MessageBox.Show("Config Successfully!",
                    StringCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Config Failure!",
                    StringCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }

            // Runs after either message, so the next command starts with a fresh caption and an
            // enabled tab control.
            StringCaption = "";
            tabControl.Enabled = true;
        }
        /// <summary>
        /// Sets both pickers to the PC's current date and time, then sends them. Add_Datetime reads
        /// only the pickers, so copying the clock into them first is what makes the system time go
        /// out.
        /// </summary>
        private void btnSystemSync_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send System Time Sync command?",
                    "Set Date Time",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Date Time";

                // The single DateTime value is written into both pickers. This means the date part
                // and the time part come from the same moment.
                DateTime systemtime = System.DateTime.Now;
                dtDatePicker.Value = systemtime;
                dtTimePicker.Value = systemtime;

                Send_datetime_command();
            }
        }
        /// <summary>
        /// Sends whatever date and time the user set in the two pickers.
        /// </summary>
        private void btnDateTime_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Date Time command?",
                    "Set Date Time",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Date Time";

                Send_datetime_command();
            }
        }

        /// <summary>
        /// Builds and sends the set-date-time frame. It is 15 bytes long, so the length field is 9,
        /// and four of those bytes are the packed date and time.
        /// </summary>
        private void Send_datetime_command()
        {
            byte txFrameLength = 0x0F;
            byte[] txFrame = new byte[txFrameLength];
            // User data starts after the CI field. Add_UD moves Index forward past the bytes it
            // writes.
            byte Index = LONG_FRAME_USERDATA_START_LOCATION;

            Add_frame_head(ref txFrame, txFrameLength);
            Add_frame_tail(ref txFrame, txFrameLength);
            // Add_UD must run before the checksum line, so the sum covers the final user-data
            // bytes.
            Add_UD(VIF_DATETIME, ref txFrame, ref Index);

            // The same count as the length field (total minus 6) is passed to Checksum. The result
            // goes in the byte just before the stop byte.
            txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

            // The wait state is in place before the frame goes out, so any reply is handled as the
            // answer to this command. The tab control stays disabled until Get_config_result runs.
            ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
            tabControl.Enabled = false;
            Send_frame(txFrame, txFrameLength);
        }

        private void btntariffctrlmode_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Multi-tariff control mode command?",
                    "Set Multi-tariff control mode",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Multi-tariff control mode";

                // A 14-byte frame gives a length field of 8. That leaves five user-data bytes
                // after C, A and CI. The same size is used by the other commands that carry a
                // two-byte value.
                byte txFrameLength = 0x0E;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_MULTI_TARIFF_CONTROL_MODE, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnBaudrate_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Baudrate command?",
                    "Set Baudrate",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Baudrate";

                // A 9-byte frame gives a length field of 3, so it holds only C, A and a CI byte,
                // with no user data.
                byte txFrameLength = 0x09;
                byte[] txFrame = new byte[txFrameLength];
                // Index starts at the CI position rather than at the user-data start. Whatever
                // Add_UD writes therefore overwrites the CI byte set by Add_frame_head.
                byte Index = LONG_FRAME_CI_FIELD_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(SET_BAUDRATE, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                // Set only for commands that change communication parameters: here and in
                // btnAddress_Click.
                Flg_Comparameterchanged = true;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }
        private void btnAddress_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Primary Address command?",
                    "Set Primary Address",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Primary Address";

                // A 12-byte frame gives a length field of 6, leaving three bytes after C, A and
                // CI.
                byte txFrameLength = 0x0C;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIF_PRIMARY_ADDRESS, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                Flg_Comparameterchanged = true;
                // Only the address command sets this second flag as well as
                // Flg_Comparameterchanged.
                Flg_Comparameterchanged_address = true;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }
        private void btnMultiTariffMode_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Active Tariff command?",
                    "Set Active Tariff",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Active Tariff";
                byte txFrameLength = 0x0E;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_NUM_OF_ACTIVE_TARIFF, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnDIctrlmode_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Digtial Input control mode command?",
                    "Set Digtial Input control mode",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Digtial Input control mode";
                byte txFrameLength = 0x0E;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_DIGITAL_INPUT_CONTROLMODE, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnDOctrlmode_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Digtial Output control mode command?",
                    "Set Digtial Output control mode",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Digtial Output control mode";
                byte txFrameLength = 0x0E;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_DIGITAL_OUTPUT_CONTROLMODE_STATUS, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnRstpartialenergy_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Reset Partial Energy command?",
                    "Reset Partial Energy",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Reset Partial Energy";
                // A 13-byte frame gives a length field of 7, leaving four bytes after C, A and CI.
                // The two reset commands and the alarm acknowledge use this size.
                byte txFrameLength = 0x0D;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_PARTIAL_ENERGY, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnRstinputmeteringcnt_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Reset Input Metering Counter command?",
                    "Reset Input Merting Counter",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Reset Input Merting Counter";
                byte txFrameLength = 0x0D;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_INPUT_METERING_ACCUMULATION, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnPulseweight_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Pulse Weight command?",
                    "Set Pulse Weight",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Pulse Weight";
                // A 16-byte frame gives a length field of 10, leaving room for a four-byte float.
                // Pulse weight, pulse constant and pickup setpoint use this size.
                byte txFrameLength = 0x10;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_PULSE_WEIGHT, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnPulseduration_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Pulse Duration command?",
                    "Set Pulse Duration",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Pulse Duration";
                byte txFrameLength = 0x0E;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_PULSE_DURATION, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnPulseConst_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Pulse Constant command?",
                    "Set Pulse Constant",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Pulse Constant";
                byte txFrameLength = 0x10;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_PULSE_CONSTANT, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnPksetpoint_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Pickup Setpoint command?",
                    "Set Pickup Setpoint",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Pickup Setpoint";
                byte txFrameLength = 0x10;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_PICKUP_SETPOINT, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        private void btnPoweralarmmode_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Set Overload Alarm command?",
                    "Set Overload Alarm",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Set Overload Alarm";
                byte txFrameLength = 0x0E;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_OVERLOAD_ALARM_SETUP, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }
        private void btnAckAlarm_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Send Acknowledge Overload Alarm command?",
                    "Acknowledge Overload Alarm",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                StringCaption = "Acknowledge Overload Alarm";
                byte txFrameLength = 0x0D;
                byte[] txFrame = new byte[txFrameLength];
                byte Index = LONG_FRAME_USERDATA_START_LOCATION;

                Add_frame_head(ref txFrame, txFrameLength);
                Add_frame_tail(ref txFrame, txFrameLength);
                Add_UD(VIFE_UNACKNOWLEDGED_STATUS, ref txFrame, ref Index);

                txFrame[txFrameLength - 2] = Checksum(txFrame, (byte)(txFrameLength - 6), LONG_FRAME);

                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                tabControl.Enabled = false;
                Send_frame(txFrame, txFrameLength);
            }
        }

        /// <summary>
        /// Changes the baud rate of the local port object to the number shown in cbBaudrate.
        /// int.Parse throws if the text is not a plain integer.
        /// </summary>
        private void cbBaudrate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Comm_mon.BaudRate = int.Parse(cbBaudrate.Text);
        }

        /// <summary>
        /// Limits tbAddress_config to digits and backspace, and rejects any keystroke that would
        /// push the value above 250.
        /// </summary>
        private void tbAddress_config_KeyPress(object sender, KeyPressEventArgs e)
        {
            short adr = 0;

            // Marking the key as handled stops it from reaching the textbox. Backspace is always
            // let through.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }

            if (e.KeyChar != '\b')
            {
                // The new key is assumed to land at the end of the current text. For example, "25"
                // plus '1' is tested as 251. A non-digit key fails to parse, leaves 0 and so
                // raises no message.
                short.TryParse(tbAddress_config.Text + e.KeyChar, out adr);

                // On overflow, the text is reset to "0" and the key is swallowed. The user then
                // starts again from 0.
                if (adr > 250)
                {
                    MessageBox.Show("Input data range: 0～250", "",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Exclamation);
                    tbAddress_config.Clear();
                    tbAddress_config.Text = "0";
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Limits the target address box tbAddress to digits, backspace and the values 0 to 250 and
        /// 253 to 255. Add_frame_head later parses this box into the A field.
        /// </summary>
        private void tbAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            short adr = 0;

            if ((e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b')
            {
                e.Handled = true;
            }

            if (e.KeyChar != '\b')
            {
                short.TryParse(tbAddress.Text + e.KeyChar, out adr);

                // 251 and 252 are refused even though they fit in a byte. Anything above 255 is
                // refused as well.
                if ((adr > 255) || (adr == 251) || (adr == 252))
                {
                    MessageBox.Show("Input data range: 0～250,253～255", "",
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Exclamation);
                    tbAddress.Clear();
                    tbAddress.Text = "0";
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// The pulse constant field and its send button are enabled only when DI control mode index
        /// 1 is selected.
        /// </summary>
        private void cbDIctrlmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDIctrlmode.SelectedIndex == 0x01)
            {
                numPulseConst.Enabled = true;
                btnPulseConst.Enabled = true;
            }
            else
            {
                numPulseConst.Enabled = false;
                btnPulseConst.Enabled = false;
            }
        }

        /// <summary>
        /// Pulse weight and pulse duration, with their send buttons, are enabled only for DO
        /// control mode index 1. Add_Set_Pulseweight and Add_Set_Energy_Pulse_Duration read the
        /// text whatever its Enabled state, so this gating is what prevents sending.
        /// </summary>
        private void cbDOctrlmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbDOctrlmode.SelectedIndex == 0x01)
            {
                cbPulseweight.Enabled = true;
                btnPulseweight.Enabled = true;
                cbPulseduration.Enabled = true;
                btnPulseduration.Enabled = true;
            }
            else
            {
                cbPulseweight.Enabled = false;
                btnPulseweight.Enabled = false;
                cbPulseduration.Enabled = false;
                btnPulseduration.Enabled = false;
            }
        }
        /// <summary>
        /// The pickup setpoint field and its button are enabled only when overload alarm mode index
        /// 1 is selected.
        /// </summary>
        private void cbPowerAlarmMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPowerAlarmMode.SelectedIndex == 0x01)
            {
                numAlmPkUpSetPoint.Enabled = true;
                btnPksetpoint.Enabled = true;
            }
            else
            {
                numAlmPkUpSetPoint.Enabled = false;
                btnPksetpoint.Enabled = false;
            }
        }
        /// <summary>
        /// Tariff control mode index 0 disables the active-tariff selector and its button. Any
        /// other index, including -1 when nothing is selected, enables them.
        /// </summary>
        private void cbTariffctrlmode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbTariffctrlmode.SelectedIndex == 0)
            {
                cbActiverate.Enabled = false;
                btnMultiTariffMode.Enabled = false;
            }
            else
            {
                cbActiverate.Enabled = true;
                btnMultiTariffMode.Enabled = true;
            }
        }

        /// <summary>
        /// Disposes the designer's components container when disposing is true, then lets the base
        /// Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
