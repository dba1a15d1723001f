/*
 * Runs an M-Bus exchange with an iEM3135 or iEM3235 meter over a serial port and shows what the
 * meter returns. A read starts in Start_Getmeterdata with a short frame; comm_DataReceived passes
 * raw bytes to Frame_receive_process, which rebuilds long frames across receive events and hands
 * each complete one to Frame_rsp_ud_process to check and store. Frame_decode_process then walks
 * all stored telegrams. Status, ConfigStatus, Cnt_internal_index and Cnt_frame_num are shared by
 * these steps and reset by Start_Getmeterdata and Stop_communication, while five timers marshal
 * onto the UI thread with Invoke.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace PelneDex
{
    public partial class MbusMonitorForm : Form
    {
        /// <summary>
        /// Copies the login window's choices into this form, fills the model-specific lists, sets
        /// up the port and timers, and then waits for the delayed port open.
        /// </summary>
        private void MbusMonitorForm_Load(object sender, EventArgs e)
        {
            /* take over the setting of the login window */
            Metertype = (tMetetype)Metertypeindex;
            Mode = (tMode)Modeindex;
            Comm_mon.PortName = Com_name;
            // Setting SelectedIndex raises cbBaudrate_SelectedIndexChanged, so the baudrate
            // handler runs during load as well.
            cbBaudrate.SelectedIndex = Baudrateindex;
            tbAddress.Text = Address_Setting;

            if (tMetetype.eIEM3135 == Metertype)
            {
                cbPwrSysConfig.Items.AddRange(Obj_config_wiring_iEM3135);
                cbPulseweight.Items.AddRange(Obj_Pulseweight_iem3135);
            }
            else
            {
                cbPwrSysConfig.Items.AddRange(Obj_config_wiring_iEM3235);
                cbPulseweight.Items.AddRange(Obj_Pulseweight_iem3235);
                foreach (Control Ctrl in new Control[] { label12, label13, label14, label15, tbCTPrimary_config, tbVTPrimary_config, cbVtSecondary, cbCtSecondary,
                                                         lbVTNum, tbVTNum, lbVTPrimary, tbVTPrimary, lbVTSecondary, tbVTSecondary, lbCTNum, tbCTNum,
                                                         lbCTPrimary, tbCTPrimary, lbCTSecondary, tbCTSecondary, lbVTConnType, tbVTConnType })
                {   /* VT and CT are used by iEM3235 only, iEM3135 is direct connect */
                    Ctrl.Visible = true;
                }
            }

            // Setting SelectedIndex to 0 raises each box's SelectedIndexChanged handler; for
            // cbInterval that sets Timer_interval and the countdown to 5.
            foreach (ComboBox Box in new ComboBox[] { cbPwrSysConfig, cbNominalFreq, cbVtSecondary, cbCtSecondary, cbTariffctrlmode, cbActiverate,
                                                      cbDIctrlmode, cbDOctrlmode, cbPulseweight, cbPulseduration, cbPowerAlarmMode, cbInterval })
            {   /* first selection of the setting boxes */
                Box.SelectedIndex = 0;
            }
            cbBaudrate_config.SelectedIndex = Baudrateindex;
            // The config tab is hidden in both monitor modes; Set_mode adds it back only for
            // eConfig.
            tabControl.TabPages.Remove(tabPageMeterConfig);

            Comm_mon.RtsEnable = true;  /* enable to receive response data */
            Comm_mon.Parity = Parity.Even; /* set parity check to even */
            Comm_mon.DataReceived += new SerialDataReceivedEventHandler(comm_DataReceived);
            MbusloginForm.Mono_poll(Comm_mon, comm_DataReceived);

            // These three are one-shot timers that fire once per Enabled = true;
            // Timer_resendinterval and Timer_alarmblink keep their default auto-reset and repeat
            // until disabled.
            Timer_opencom_delay.AutoReset = false;
            Timer_timeout.AutoReset = false;
            Timer_configdelay.AutoReset = false;
            Timer_opencom_delay.Elapsed += new System.Timers.ElapsedEventHandler(Timer_opencom_delay_Elapsed);
            Timer_timeout.Elapsed += new System.Timers.ElapsedEventHandler(Timer_timeout_Elapsed);
            Timer_resendinterval.Elapsed += new System.Timers.ElapsedEventHandler(Timer_resendinterval_Elapsed);
            Timer_configdelay.Elapsed += new System.Timers.ElapsedEventHandler(Timer_configdelay_Elapsed);
            Timer_alarmblink.Elapsed += new System.Timers.ElapsedEventHandler(Timer_alarmblink_Elapsed);
            Timer_opencom_delay.Enabled = true;   /* the login window closes the port just after showing this window */
        }

        private void MbusMonitorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // All timers are stopped before the port closes so that no Elapsed handler writes to a
            // closed port or a closing form.
            Timer_opencom_delay.Enabled = false;
            Timer_timeout.Enabled = false;
            Timer_resendinterval.Enabled = false;
            Timer_configdelay.Enabled = false;
            Timer_alarmblink.Enabled = false;
            Comm_mon.Close();
            // Application.Exit closes the remaining forms and raises FormClosing again with
            // ApplicationExitCall; this check stops that second pass from calling Exit once more.
            if (CloseReason.ApplicationExitCall != e.CloseReason)
            {   /* the hidden login window is the main form: end the program */
                Application.Exit();
            }
        }

        private void Timer_opencom_delay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // System.Timers events run on a pool thread, so the body is invoked on the UI thread,
            // where the port and the controls are used.
            this.Invoke(new EventHandler(delegate
            {
                try
                {   /* open serial port */
                    Comm_mon.Open();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                // Set_mode runs whether or not Open succeeded, so in config mode a failed open
                // leads to a second message from Send_frame.
                Set_mode(Mode);
            }));
        }

        /* monitor automatic: read at the interval, monitor manual: read by Req_UD2, config: show the Meter Config tab */
        private void Set_mode(tMode Mode_set)
        {
            // Sets the polling timer, the interval box, the config tab and the countdown label
            // from one mode value, so these stay in step.
            Mode = Mode_set;
            Timer_resendinterval.Enabled = (tMode.eMonitor_auto == Mode);
            cbInterval.Enabled = (tMode.eMonitor_auto == Mode);

            if (tMode.eConfig == Mode)
            {
                // The contains check avoids adding the page twice when Config is chosen again
                // while already in config mode.
                if (!tabControl.TabPages.Contains(tabPageMeterConfig))
                {
                    tabControl.TabPages.Add(tabPageMeterConfig);
                }
                tabControl.SelectedTab = tabPageMeterConfig;
                Start_Getmeterdata();   /* fill the config controls with the meter's settings */
            }
            else
            {
                tabControl.TabPages.Remove(tabPageMeterConfig);
            }

            // The countdown has no meaning without automatic polling, so it shows NaN.
            if (tMode.eMonitor_auto != Mode)
            {
                lbCountTim.Text = "NaN";
            }
        }

        private void ConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_mode(tMode.eConfig);
        }

        private void AutomaticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_mode(tMode.eMonitor_auto);
        }

        private void NonautomaticToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Set_mode(tMode.eMonitor_nonauto);
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("PelneDex M-Bus Tool for iEM3135 / iEM3235 energy meters", "About", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClearErrorInfo_Click(object sender, EventArgs e)
        {
            txtErrorReport.Clear();
        }

        private void btnReq_ud2_Click(object sender, EventArgs e)
        {
            Start_Getmeterdata();
        }

        private void cbInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // One entry for each of the seven cbInterval items, in the same order; for example
            // index 3 (1min) gives 60.
            ushort[] Interval_second = { 5, 10, 30, 60, 300, 600, 1800 };

            Timer_interval = Interval_second[cbInterval.SelectedIndex];
            // Restarting the countdown at the new value means a change takes effect at once rather
            // than after the old count runs out.
            Timer_resend_cnt = Timer_interval;
            lbCountTim.Text = Timer_resend_cnt.ToString();
        }

        private void Timer_resendinterval_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Invoke(new EventHandler(delegate
            {
                // Counts down one per tick; with Timer_interval 5, the fifth tick reaches 0,
                // starts a read and reloads 5.
                Timer_resend_cnt--;
                if (0 == Timer_resend_cnt)
                {   /* interval reached, read the meter again */
                    Timer_resend_cnt = Timer_interval;
                    Start_Getmeterdata();
                }
                lbCountTim.Text = Timer_resend_cnt.ToString();
            }));
        }

        private void Timer_alarmblink_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Invoke(new EventHandler(delegate
            {
                // While Flg_alarmblink is set, each tick swaps between the alarm icon and no
                // image; once it is cleared, the timer turns itself off and leaves the box empty.
                if (Flg_alarmblink)
                {
                    pbAlarmPic.Image = Flg_blink ? Properties.Resources.AlarmIcon : null;
                    Flg_blink = !Flg_blink;
                }
                else
                {   /* alarm is gone */
                    Timer_alarmblink.Enabled = false;
                    pbAlarmPic.Image = null;
                }
            }));
        }

        /* read cycle: SND_NKE, on E5 REQ_UD2, and REQ_UD2 again while the telegram ends with 0x1F */
        private void Start_Getmeterdata()
        {
            // Cnt_internal_index is cleared as well, so a partly received frame from an earlier
            // exchange is dropped before the new request.
            Status = tSatus.eMonitor;
            Cnt_frame_num = 0;
            Cnt_internal_index = 0;
            Send_short_frame(SND_NKE_C_FIELD);
        }

        private void Send_Req_ud2_frame()
        {
            Send_short_frame(REQ_UD2_C_FIELD);
        }

        private void Send_short_frame(byte C_field)
        {
            // Positions 1 to 3 hold the C field, the address and the checksum; the checksum covers
            // the two bytes before it.
            Shortframe_Req_buff[1] = C_field;
            // byte.TryParse writes 0 when the text is not a number from 0 to 255, so such text
            // addresses the meter as 0.
            byte.TryParse(tbAddress.Text, out Shortframe_Req_buff[2]);
            Shortframe_Req_buff[3] = Checksum(Shortframe_Req_buff, 2, SHORT_FRAME);
            Send_frame(Shortframe_Req_buff, 5);
        }

        private byte Checksum(byte[] Buffer, byte Length, byte Command_type)
        {
            return MbusloginForm.Checksum(Buffer, Length, Command_type);
        }

        private void Send_frame(byte[] frame, byte Length)
        {
            try
            {   /* serial port send frame info */
                Comm_mon.Write(frame, 0, Length);
                // The response timeout starts only after a successful write; any received byte
                // stops it again in comm_DataReceived.
                Timer_timeout.Enabled = true;
            }
            catch (Exception ex)
            {
                Stop_communication();
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            /* update to GUI */
            foreach (byte b in frame)
            {
                Builderinstance.Append(b.ToString("X2") + " ");
            }
            tbFramerecord.AppendText("\r\nTxD:" + Builderinstance.ToString() + "\r\nRxD:");
            Builderinstance.Clear();
        }

        /* end of the read or config cycle, no more answer is waited */
        private void Stop_communication()
        {
            // Resets every piece of exchange state together; it is the common end for the timeout,
            // a checksum error, a write error and a finished config reply.
            Timer_timeout.Enabled = false;
            Status = tSatus.eIdle;
            ConfigStatus = tConfigStatus.eNull;
            Cnt_internal_index = 0;
            // Turns the tab control back on.
            tabControl.Enabled = true;
        }

        private void Timer_timeout_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Invoke(new EventHandler(delegate
            {
                Stop_communication();
                MessageBox.Show("No response received.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }));
        }

        private void Timer_configdelay_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            this.Invoke(new EventHandler(delegate
            {
                // After the meter accepts an address or baudrate change, the main controls are
                // switched to the new value before the result is requested; an address change
                // takes precedence when both flags are set.
                if (Flg_Comparameterchanged_address)
                {   /* the meter answers at its new address from now on */
                    tbAddress.Text = tbAddress_config.Text;
                }
                else if (Flg_Comparameterchanged)
                {   /* the meter answers at its new baudrate from now on */
                    cbBaudrate.SelectedIndex = cbBaudrate_config.SelectedIndex;
                }
                // Both flags are cleared here so that the next config reply does not change the
                // address or baudrate again.
                Flg_Comparameterchanged = false;
                Flg_Comparameterchanged_address = false;
                Send_frame_get_config_result();
            }));
        }

        private void comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Runs on the serial port's thread and takes whatever bytes are waiting, which may be
            // only part of a frame.
            int Num_of_frame = Comm_mon.BytesToRead;
            byte[] Frame_Received = new byte[Num_of_frame];
            Comm_mon.Read(Frame_Received, 0, Num_of_frame);
            // Any arriving byte stops the timeout, even if the frame is not yet complete.
            Timer_timeout.Enabled = false;
            this.Invoke(new EventHandler(delegate
            {
                Frame_receive_process(Frame_Received);
            }));
        }

        /* single character E5, or long frame 68 L L 68 C A CI data CS 16 */
        private void Frame_receive_process(byte[] buff)
        {
            foreach (byte b in buff)
            {
                Builderinstance.Append(b.ToString("X2") + " ");
            }
            tbFramerecord.AppendText(Builderinstance.ToString());
            Builderinstance.Clear();

            foreach (byte d in buff)
            {
                // A lone E5 is taken as an acknowledgement only between frames; inside a long
                // frame the same value is stored as data.
                if ((Cnt_internal_index == 0) && (0xE5 == d))
                {
                    // During configuration, the acknowledgement starts the delay before the result
                    // is asked for; during a read, it confirms SND_NKE and REQ_UD2 follows.
                    if (tConfigStatus.eWAIT_RESPONSE_E5 == ConfigStatus)
                    {   /* setting received, ask the result after a while */
                        ConfigStatus = tConfigStatus.eWAIT_CONFIG_RES;
                        Timer_configdelay.Enabled = true;
                    }
                    else if (tSatus.eMonitor == Status)
                    {   /* SND_NKE confirmed */
                        Send_Req_ud2_frame();
                    }
                    continue;
                }

                // Cnt_internal_index is kept across calls, so a frame split over several receive
                // events is assembled in Rec_frame.
                Rec_frame[Cnt_internal_index++] = d;
                // Bytes that do not begin with the long frame start flag are dropped one by one
                // until a start byte appears.
                if (LONG_FRAME_START_FLAG != Rec_frame[LONG_FRAME_START_LOCATION])
                {   /* restart find start byte */
                    Cnt_internal_index = 0;
                }
                else if ((Cnt_internal_index > LONG_FRAME_START__REP_LOCATION) && (Cnt_internal_index == Rec_frame[LONG_FRAME_LENGTH_LOCATION] + 6))
                {   /* whole frame received */
                    // A long frame is complete at L + 6 bytes, the four header bytes and checksum
                    // plus stop byte around the L counted bytes; for example L = 0x13 gives 25.
                    Frame_rsp_ud_process(Cnt_internal_index);
                    Cnt_internal_index = 0;
                }
            }
        }

        private void Frame_rsp_ud_process(ushort Length)
        {
            // The checksum covers Length - 6 bytes, the same L bytes (19 for a 25-byte frame), and
            // is compared with the byte before the stop byte at Length - 2.
            Result_checksum = (Rec_frame[Length - 2] == Checksum(Rec_frame, (byte)(Length - 6), LONG_FRAME));

            if (false == Result_checksum)
            {
                Stop_communication();
                MessageBox.Show("Checksum error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (tConfigStatus.eWAIT_CONFIG_RES == ConfigStatus)
            {
                // A config reply is checked before the monitor case, so a waiting config result
                // takes precedence over a read in progress.
                ConfigStatus = tConfigStatus.eNull;
                Get_config_result(Rec_frame);
            }
            else if (tSatus.eMonitor == Status)
            {
                // Each telegram is copied into its own row of Rec_frame_ud, with its length in
                // Length_frame, because Rec_frame is overwritten by the next frame.
                for (int i = 0; i < Length; i++)
                {
                    Rec_frame_ud[Cnt_frame_num, i] = Rec_frame[i];
                }
                Length_frame[Cnt_frame_num++] = Length;

                // Rec_frame[Length - 3] is the last data byte before the checksum; reading stops
                // when no more data is signalled or when REC_FRAME_AMOUNT rows are full.
                if ((0x1F == Rec_frame[Length - 3]) && (Cnt_frame_num < REC_FRAME_AMOUNT))
                {   /* the rest of the data follows as a response to a REQ_UD2 frame */
                    Send_Req_ud2_frame();
                }
                else
                {
                    Status = tSatus.eIdle;
                    Frame_decode_process();
                }
            }
        }

        /* display the data of all received telegrams */
        private void Frame_decode_process()
        {
            int index;
            byte num, i, Data;

            // The serial number is taken from the first telegram only, its bytes written from last
            // to first.
            tbSerialNumber.Clear();
            for (i = LENGTH_SERIALNUM_DATA; i > 0; i--)
            {   /* BCD, LSB first */
                tbSerialNumber.AppendText(Rec_frame_ud[0, SERIAL_NUM_POSITION + i - 1].ToString("X2"));
            }

            for (num = 0; num < Cnt_frame_num; num++)
            {
                index = DATAFIELD_START_POSITION;
                // Stops two bytes before the end so the checksum and stop byte are never read as a
                // record.
                while (index < Length_frame[num] - 2)
                {
                    Data_iDif = Rec_frame_ud[num, index++];
                    if (0x2F == Data_iDif)
                    {   /* idle filler */
                        continue;
                    }
                    else if ((0x0F == Data_iDif) || (0x1F == Data_iDif))
                    {   /* end of the records */
                        break;
                    }

                    // Tariff and unit are rebuilt from the DIFE chain; each DIFE adds two tariff
                    // bits at 2*i and one unit bit at i, so DIFEs 0x10 then 0x20 give tariff 1 + 8
                    // = 9.
                    Data_iTariff = 0;
                    Data_iUnit = 0;
                    Data = Data_iDif;
                    // The chain continues while the last byte read has its extension bit set; a
                    // DIF without it reads no DIFE.
                    for (i = 0; EXTEND_ENABLE_BIT == (Data & EXTEND_ENABLE_BIT); i++)
                    {   /* DIFE: bit 4-5 tariff, bit 6 unit */
                        Data = Data_aDifE[i] = Rec_frame_ud[num, index++];
                        Data_iTariff |= (byte)(((Data >> 4) & 0x03) << (2 * i));
                        Data_iUnit |= (byte)(((Data >> 6) & 0x01) << i);
                    }

                    Value_iVif = Data = Rec_frame_ud[num, index++];
                    // The VIFE array is cleared on each record so that a short chain does not keep
                    // bytes from the record before.
                    Array.Clear(Value_aVifE, 0, Value_aVifE.Length);
                    for (i = 0; EXTEND_ENABLE_BIT == (Data & EXTEND_ENABLE_BIT); i++)
                    {
                        Data = Value_aVifE[i] = Rec_frame_ud[num, index++];
                    }

                    // The value coding comes from the DIF alone, after all extension bytes have
                    // been consumed.
                    Value_EncodeType = Get_encodetype(Data_iDif);
                    // MbusDecodeValue returns how many value bytes it used, so index lands on the
                    // next record's DIF.
                    index += MbusDecodeValue(num, index);
                }
            }
            // The wiring picture is drawn once per decode pass, from the Wiringtype, vtnum and
            // ctnum values held at that point.
            DisplayWiringPicture(pbWireConnectPic, Metertype, Wiringtype, vtnum, ctnum);
        }

        private tEncodeType Get_encodetype(byte Dif)
        {
            // Only the low four bits of the DIF select the data coding; the upper bits are ignored
            // here.
            byte Coding = (byte)(Dif & 0x0F);

            if (DIF_INT16 == Coding)
            {
                return tEncodeType.eINT16;
            }
            else if (DIF_INT24 == Coding)
            {
                return tEncodeType.eINT24;
            }
            else if (DIF_INT32 == Coding)
            {
                return tEncodeType.eINT32;
            }
            else if (DIF_FLOAT32 == Coding)
            {
                return tEncodeType.eFLOAT32;
            }
            else if (0x06 == Coding)
            {
                return tEncodeType.eINT48;
            }
            else if (0x07 == Coding)
            {
                return tEncodeType.eINT64;
            }
            else if (0x0D == Coding)
            {
                return tEncodeType.eVARIABLEDATA;
            }
            // Any coding not listed, including 0, yields eNODATA.
            return tEncodeType.eNODATA;
        }

        /* wiring picture: iEM3135 by wiring, iEM3235 by wiring, number of VTs and CTs */
        private void DisplayWiringPicture(PictureBox Picture, tMetetype Metertype_pic, tWiringtype Wiringtype_pic, byte vtnum_pic, byte ctnum_pic)
        {
            // The iEM3135 image depends on wiring only; a wiring value not matched in either
            // branch leaves the current image unchanged.
            if (tMetetype.eIEM3135 == Metertype_pic)
            {
                if (tWiringtype.e1PH2W_L_N == Wiringtype_pic)
                {
                    Picture.Image = Properties.Resources.iEM3135_1Ph2W_LN__160x120_;
                }
                else if (tWiringtype.e1PH2W_L_L == Wiringtype_pic)
                {
                    Picture.Image = Properties.Resources.iEM3135_1Ph2W_LL__160x120_;
                }
                else if (tWiringtype.e1PH3W_LL_N == Wiringtype_pic)
                {
                    Picture.Image = Properties.Resources.iEM3135_1Ph3W_LLN__160x120_;
                }
                else if (tWiringtype.e1PH4W_MULTI_LN == Wiringtype_pic)
                {
                    Picture.Image = Properties.Resources.iEM3135_1Ph4W_multi_L_with_N__160x120_;
                }
                else if (tWiringtype.e3PH3W == Wiringtype_pic)
                {
                    Picture.Image = Properties.Resources.iEM3135_3Ph3W__160x120_;
                }
                else if (tWiringtype.e3PH4W == Wiringtype_pic)
                {
                    Picture.Image = Properties.Resources.iEM3135_3Ph4W__160x120_;
                }
            }
            else if (tWiringtype.e1PH2W_L_N == Wiringtype_pic)
            {
                Picture.Image = Properties.Resources.iEM3235_1Ph2W_LN__160x120_;
            }
            else if (tWiringtype.e1PH2W_L_L == Wiringtype_pic)
            {
                Picture.Image = Properties.Resources.iEM3235_1Ph2W_LL__160x120_;
            }
            else if (tWiringtype.e1PH3W_LL_N == Wiringtype_pic)
            {
                Picture.Image = Properties.Resources.iEM3235_1Ph3W_LLN__160x120_;
            }
            else if (tWiringtype.e1PH4W_MULTI_LN == Wiringtype_pic)
            {
                // With multi L with N wiring, exactly 3 CTs chooses the 3-CT picture and any other
                // count the 2-CT picture.
                Picture.Image = (3 == ctnum_pic) ? Properties.Resources.iEM3235_1Ph4W_multi_L_with_N_3CT__160x120_ : Properties.Resources.iEM3235_1Ph4W_multi_L_with_N_2CT__160x120_;
            }
            else if (tWiringtype.e3PH3W == Wiringtype_pic)
            {
                // For three-phase wiring, 1 or 2 CTs pick their own picture and any other count
                // falls to the 3-CT one; a VT count of 0 means direct voltage connection.
                if (1 == ctnum_pic)
                {
                    Picture.Image = (0 == vtnum_pic) ? Properties.Resources.iEM3235_3Ph3W_1CT_160x120_ : Properties.Resources.iEM3235_3Ph3W_2VT_1CT_160x120_;
                }
                else if (2 == ctnum_pic)
                {
                    Picture.Image = (0 == vtnum_pic) ? Properties.Resources.iEM3235_3Ph3W_2CT_160x120_ : Properties.Resources.iEM3235_3Ph3W_2VT_2CT_160x120_;
                }
                else
                {
                    Picture.Image = (0 == vtnum_pic) ? Properties.Resources.iEM3235_3Ph3W_3CT_160x120_ : Properties.Resources.iEM3235_3Ph3W_2VT_3CT_160x120_;
                }
            }
            else if (tWiringtype.e3PH4W == Wiringtype_pic)
            {
                if (1 == ctnum_pic)
                {
                    Picture.Image = (0 == vtnum_pic) ? Properties.Resources.iEM3235_3Ph4W_1CT_160x120_ : Properties.Resources.iEM3235_3Ph4W_3VT_1CT_160x120_;
                }
                else if (2 == ctnum_pic)
                {
                    Picture.Image = (0 == vtnum_pic) ? Properties.Resources.iEM3235_3Ph4W_2CT_160x120_ : Properties.Resources.iEM3235_3Ph4W_3VT_2CT_160x120_;
                }
                else
                {
                    Picture.Image = (0 == vtnum_pic) ? Properties.Resources.iEM3235_3Ph4W_3CT_160x120_ : Properties.Resources.iEM3235_3Ph4W_3VT_3CT_160x120_;
                }
            }
        }
    }
}
