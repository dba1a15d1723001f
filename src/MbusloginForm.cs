/*
 * Logs in to an M-Bus meter over a serial port and hands the result to the monitor form. The user
 * picks port, baud rate, primary address and mode, opens the port with Test COM, then OK sends a
 * SND_NKE short frame. When the meter answers with the single byte 0xE5, the data handler sends
 * REQ_UD2 after 200 ms. The long reply is assembled byte by byte in Rec_frame and its checksum is
 * checked. On a match, the address and meter type it carries are passed to MbusMonitorForm, which
 * is shown while this form hides. The bit flags Com_Inuse and Status_COM carry this sequence
 * across handlers; a 1500 ms timer warns when a send gets no reply, and tbComFrame shows a hex
 * trace.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;


namespace PelneDex
{
    public partial class MbusloginForm : Form
    {
        /* transmit frame and  receive responment frame*/
        const byte COM_INUSE_SND_NKE_GETDATA = 0x01;
        /// <summary>
        /// Com_Inuse bits: 0x01 is set by Start_Getmeterdata until the 0xE5 acknowledgement
        /// arrives; 0x02 is cleared by Frame_rsp_ud_process if it is set.
        /// </summary>
        const byte COM_INUSE_REQ_UD2_GETDATA = 0x02;

        /* compelet transmit frame and  receive responment frame*/
        const byte STATUS_COM_SEND_REQ_UD2_FRAME = (0x01);
        /// <summary>
        /// Status_COM bits: 0x01 tells the data handler to send REQ_UD2; 0x02 marks a long frame
        /// whose checksum matched, so the monitor form is opened.
        /// </summary>
        const byte STATUS_COM_GETFRAME_PROCESS = (0x02);

        /* define the GUI mode */
        const byte MODE_MONITOR = (0x00);
        const byte MODE_CONFIG = (0x01);

        /// <summary>
        /// Chooses how many leading bytes Checksum skips: one for short frames, four for long
        /// frames.
        /// </summary>
        const byte SHORT_FRAME = (0x00);
        const byte LONG_FRAME = (0x01);

        const byte REC_FRAME_AMOUNT = 3;

        /// <summary>
        /// C-field values for SND_NKE (link reset) and REQ_UD2 (request class 2 data).
        /// </summary>
        const byte SND_NKE_C_FIELD = 0x40;
        const byte REQ_UD2_C_FIELD = 0x5B;

        /* define com port init value */
        SerialPort Comm = new SerialPort();
        System.Text.StringBuilder Builderinstance = new System.Text.StringBuilder();
        /// <summary>
        /// Started by every successful Send_frame and stopped as soon as any bytes arrive; if it
        /// elapses first, the user is told no response came.
        /// </summary>
        System.Timers.Timer Timer_timeout = new System.Timers.Timer(1500);
        MbusMonitorForm Monitorform = new MbusMonitorForm();

        /* define variable */
        ushort Cnt_internal_index = 0;
        /// <summary>
        /// Short frame layout: 0x10, C field, address, checksum, 0x16; bytes 1 to 3 are rewritten
        /// before each send. For example, REQ_UD2 to address 1 gives 0x5B + 0x01 = 0x5C, as in this
        /// template.
        /// </summary>
        byte[] Shortframe_Req_buff = new byte[] { 0x10, 0x5B, 0x01, 0x5C, 0x16 };
        /// <summary>
        /// Holds the long frame being assembled; after a good frame, Get_metertype and
        /// Get_primaryaddress read fixed offsets from it.
        /// </summary>
        byte[] Rec_frame = new byte[500]; /* max receive frame 256 bytes*/
        byte frame_index = 0;
        byte Cnt_frame_num = 0;

        bool Result_checksum = false;
        bool Flg_alldatareadout = false;
        /// <summary>
        /// Set when the monitor form is opened; the data handler then closes the port after the
        /// current read.
        /// </summary>
        bool Flg_shownewdialog = false;

        byte Com_Inuse = 0;
        byte Status_COM = 0;

        public MbusloginForm()
        {
            InitializeComponent();
            // Lets the serial and timer threads touch the controls directly.
            CheckForIllegalCrossThreadCalls = false;
        }

        private void MbusloginForm_Load(object sender, EventArgs e)
        {
            string[] PortList = SerialPort.GetPortNames();
            Array.Sort(PortList);
            cbPort.Items.AddRange(PortList); /* add port name to combobox */
            // -1 leaves nothing selected when no serial ports exist.
            cbPort.SelectedIndex = (cbPort.Items.Count > 0) ? 0 : -1;

            cbBaudrate.SelectedIndex = cbBaudrate.Items.IndexOf("2400"); /* set default baudrate */
            tbAddress.Text = "0";
            cbMode.SelectedIndex = 0;   /* default port set to monitor mode */

            Comm.NewLine = "\r\n";  /* end by any code 0D 0A*/
            Comm.RtsEnable = true;  /* enadle to receive response data */

            // M-Bus links run with even parity.
            Comm.Parity = Parity.Even; /* set pairty check to even */
            Comm.DataReceived += new SerialDataReceivedEventHandler(comm_DataReceived); /* 指定Com1訊號中斷事件 */
            // Under Mono this adds a polling timer in place of DataReceived; elsewhere it does
            // nothing.
            Mono_poll(Comm, comm_DataReceived);
            Timer_timeout.Elapsed += new System.Timers.ElapsedEventHandler(Timer_timeout_Elapsed);
        }


        /// <summary>
        /// Takes every byte buffered so far, stops the timeout, and runs the frame state machine on
        /// the UI thread.
        /// </summary>
        private void comm_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int Num_of_frame = Comm.BytesToRead;
            byte[] Frame_Received = new byte[Num_of_frame];
            Comm.Read(Frame_Received, 0, Num_of_frame);
            Timer_timeout.Enabled = false;
            // Invoke is synchronous, so Status_COM and Flg_shownewdialog are already updated when
            // the check below reads them.
            this.Invoke(new EventHandler(delegate
            {
                Frame_receive_process(ref Frame_Received);
                if ((byte)(Status_COM & STATUS_COM_SEND_REQ_UD2_FRAME) == STATUS_COM_SEND_REQ_UD2_FRAME)
                {	/* 確認傳送REQ_UD2_C_FIELD且有收到RSP_UD_C_FIELD回應，再送出REQ_UD2_C_FIELD來獲取full frame */
                    // XOR clears the bit that was just tested as set, so one acknowledgement
                    // triggers exactly one REQ_UD2.
                    Status_COM ^= (STATUS_COM_SEND_REQ_UD2_FRAME);
                    // Blocks the UI thread for 200 ms before the request is sent.
                    System.Threading.Thread.Sleep(200);
                    byte PrimaryAddress = 0;
                    // On a failed parse TryParse leaves 0, so an empty box addresses 0.
                    byte.TryParse(tbAddress.Text, out PrimaryAddress);
                    byte[] Shortframe_Req_buff = new byte[] { 0x10, 0x5B, 0x01, 0x5C, 0x16 };
                    Shortframe_Req_buff[1] = REQ_UD2_C_FIELD;
                    Shortframe_Req_buff[2] = PrimaryAddress;
                    // Sum of the C and A bytes, e.g. address 5 gives 0x5B + 0x05 = 0x60.
                    Shortframe_Req_buff[3] = Checksum(Shortframe_Req_buff, 2, SHORT_FRAME);
                    Send_frame(Shortframe_Req_buff, 5);
                }
            }));

            // Once the monitor form has been shown, the port is closed after this batch.
            if (Flg_shownewdialog == true)
            {
                Comm.Close();
            }
        }

        /* frame format: start byte,  Length field 1(L), Length field 2(L), start byte, C field, A field, CI field, Checksum, and end byte */
        /* LSB first transmitted */
        private void Frame_receive_process(ref byte[] buff) /* Frame state machine */
        {
            // Cnt_internal_index survives between reads, so a frame split over several
            // DataReceived calls is joined here.
            foreach (byte d in buff)
            {
                // The 0xE5 acknowledgement counts only when no frame is in progress; return ends
                // this read, so any later bytes in buff are not examined.
                if ((Cnt_internal_index == 0) && (0xE5 == d))
                {
                    Builderinstance.Append(d.ToString("X2") + " ");
                    tbComFrame.AppendText(Builderinstance.ToString());
                    Builderinstance.Clear();

                    if ((byte)(Com_Inuse & COM_INUSE_SND_NKE_GETDATA) == COM_INUSE_SND_NKE_GETDATA)
                    {
                        Com_Inuse ^= COM_INUSE_SND_NKE_GETDATA;
                        // Turns the SND_NKE acknowledgement into the REQ_UD2 request, which the
                        // caller sends after this returns.
                        Status_COM |= STATUS_COM_SEND_REQ_UD2_FRAME;
                    }
                    return;
                }

                Builderinstance.Append(d.ToString("X2") + " ");

                Rec_frame[Cnt_internal_index++] = d;

                // The index was already advanced, so a non-0x68 first byte is overwritten next
                // time. For example, 0x00 then 0x68 leaves 0x68 at slot 0 with the index at 1.
                if (0x68 != Rec_frame[0]) /* restart find start byte */
                {
                    Cnt_internal_index = 0;
                }

                if (Cnt_internal_index > 3)
                {
                    // Frame end is found as stop byte 0x16 with 0x1F or 0x0F just before the
                    // checksum byte; the L fields are not used.
                    if ((Rec_frame[Cnt_internal_index - 1] == 0x16 && Rec_frame[Cnt_internal_index - 3] == 0x1F) || /* 0x1F -->The rest of the frame will follow in 1020ms as a response to a REQ_UD2 frame */
                        (Rec_frame[Cnt_internal_index - 1] == 0x16 && Rec_frame[Cnt_internal_index - 3] == 0x0F))
                    {
                        Frame_rsp_ud_process(ref Rec_frame, Cnt_internal_index);
                        // Set only on a matching checksum; clearing it here opens the monitor form
                        // once per frame.
                        if (STATUS_COM_GETFRAME_PROCESS == (Status_COM & STATUS_COM_GETFRAME_PROCESS))
                        {
                            Status_COM ^= STATUS_COM_GETFRAME_PROCESS;
                            Process_Shownewform();
                        }
                    }
                }
            }
            // Echoes the hex of this read's bytes; the 0xE5 path echoes its own byte.
            tbComFrame.AppendText(Builderinstance.ToString());
            Builderinstance.Clear();
        }

        private void Frame_rsp_ud_process(ref byte[] Frame, ushort Length)
        {
            // Length is the number of bytes assembled, including the stop byte.
            Result_checksum = Frame_Checksum(ref Frame, Length);
            if ((byte)(Com_Inuse & COM_INUSE_REQ_UD2_GETDATA) == COM_INUSE_REQ_UD2_GETDATA)
            {
                Com_Inuse ^= COM_INUSE_REQ_UD2_GETDATA;
            }

            if (false == Result_checksum)
            {   /* checksum error */
                MessageBox.Show("Checksum error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Frame_Clear();
                // Both paths reset the index so the next 0x68 starts a new frame.
                Cnt_internal_index = 0;
                return;
            }
            Status_COM |= STATUS_COM_GETFRAME_PROCESS;  /* full data */
            Cnt_internal_index = 0;
        }

        /* 拷貝fifo frame 資料內容 */
        private void Frame_Copy()
        {
            return;
        }

        /* 確認checksum */
        private bool Frame_Checksum(ref byte[] Frame, ushort Length)
        {
            byte temp = 0;
            // Sums from the C field (index 4) up to the byte before the checksum, wrapping mod
            // 256. For example, 68 03 03 68 08 05 72 7F 16 gives 08 + 05 + 72 = 7F, matching
            // Frame[7].
            for (int i = 4; i < Length - 2; i++)
            {
                temp += Frame[i];
            }

            if (Frame[Length - 2] == temp) {
                return true;
            }
            return false;
        }

        // clear frame
        private void Frame_Clear()
        {
            int j = 0;
            int i = 0;
            for (i = 0; i < REC_FRAME_AMOUNT; i++)
            {
                for (j = 0; j < 270; j++)
                {
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Works only after Test COM has opened the port; otherwise Send_frame shows the write
            // exception.
            Start_Getmeterdata(ref Shortframe_Req_buff);
        }

        private void btnOpenComm_Click(object sender, EventArgs e)
        {
            if (Comm.IsOpen)
            {
                Comm.Close();   /* com port is open, close it */
                cbBaudrate.Enabled = true;
                cbPort.Enabled = true;
            }
            else
            {
                Comm.PortName = cbPort.Text;
                Comm.BaudRate = int.Parse(cbBaudrate.Text);

                try
                {   /* open serial port */
                    // Open failures are shown as a warning and the selectors stay enabled.
                    Comm.Open();
                    cbBaudrate.Enabled = false;
                    cbPort.Enabled = false;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // The caption reflects the port state after the attempt.
            btnOpenComm.Text = (Comm.IsOpen) ? "Close COM" : "Test COM";
        }

        private void tbAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace reach the text box.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {   /* Key value 0-9 */
                if (e.KeyChar != 0x08)
                {   /* not backspace Key value */
                    e.Handled = true;
                }
            }

            if (e.KeyChar != 0x08)
            {   /* not backspace Key value */
                short temp;
                // Tests the value the text would have with the key appended at the end. For
                // example, "25"+"5" = 255 passes and "25"+"1" = 251 is rejected; a failed parse
                // leaves 0, which passes.
                short.TryParse(tbAddress.Text + e.KeyChar, out temp);
                if ((temp > 0xff) || (temp == 0xfb) || (temp == 0xfc))
                {
                    /* display prompt box */
                    MessageBox.Show("Input data range: 0～250,253～255", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    tbAddress.Clear();
                    e.Handled = true;
                }
            }
        }

        /* transfer NKE frame and wait response */
        public bool Start_Getmeterdata(ref byte[] send_buff)
        {
            // Writes SND_NKE into the caller's buffer, which is the shared field, and returns true
            // whether or not the send succeeded.
            byte PrimaryAddress = 0;
            byte.TryParse(tbAddress.Text, out PrimaryAddress);
            send_buff[1] = SND_NKE_C_FIELD;
            send_buff[2] = PrimaryAddress;
            send_buff[3] = Checksum(send_buff, 2, SHORT_FRAME);

            // Makes the coming 0xE5 reply trigger REQ_UD2.
            Com_Inuse |= COM_INUSE_SND_NKE_GETDATA;
            Send_frame(send_buff, 5);
            return true;
        }

        /* complete recerive process frame */
        private void Process_Shownewform()
        {
            Flg_shownewdialog = true;
            /* pass variable to mbus monitor form */

            Monitorform.Com_name = Comm.PortName;
            Monitorform.Baudrateindex = (byte)cbBaudrate.SelectedIndex;
            // The address comes from the reply's A field, not from the text box.
            Monitorform.Address_Setting = Get_primaryaddress().ToString();
            Monitorform.Metertypeindex = Get_metertype();
            Monitorform.Modeindex = (byte)cbMode.SelectedIndex;

            this.Hide();
            Monitorform.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Monitorform.Show();
        }

        private byte Get_metertype()
        {
            // Compares four bytes at offsets 46 to 49 read in reverse: a match gives index 0,
            // anything else gives 1.
            if (Rec_frame[49] == 0x33 &&
                Rec_frame[48] == 0x32 &&
                Rec_frame[47] == 0x33 &&
                Rec_frame[46] == 0x35)
            {
                return (0); //iEM3135
            }
            return (1); //iEM3235
        }

        /* 取得Slave的primary address */
        private byte Get_primaryaddress()
        {
            return Rec_frame[5];
        }

        /* Mono never raises SerialPort.DataReceived: there a 50 ms timer calls the handler while data waits */
        internal static void Mono_poll(SerialPort Port, SerialDataReceivedEventHandler Handler)
        {
            // Type.GetType finds "Mono.Runtime" only when running on Mono.
            if (Type.GetType("Mono.Runtime") != null)
            {
                System.Windows.Forms.Timer Timer_poll = new System.Windows.Forms.Timer();
                Timer_poll.Interval = 50;
                // Runs on the UI thread; the handler ignores its arguments, so null is passed.
                Timer_poll.Tick += delegate { if (Port.IsOpen && Port.BytesToRead > 0) Handler(Port, null); };
                Timer_poll.Start();
            }
        }

        internal static byte Checksum(byte[] Buffer, byte Length, byte Command_type)
        {
            byte checksum = 0;
            byte x = 0;
            // Sums Length bytes after the skipped prefix; any other Command_type returns 0.
            // Example: short frame with C 0x40 and A 0xFE gives 0x13E, which wraps to 0x3E.
            if (Command_type == SHORT_FRAME)
            {
                for (; Length > 0; Length--)
                {
                    checksum += Buffer[x + 1]; /* 頭2byte不做checksum*/
                    x++;
                }
            }
            else if (Command_type == LONG_FRAME)
            {
                for (; Length > 0; Length--)
                {
                    checksum += Buffer[x + 4]; /* 頭4byte不做checksum*/
                    x++;
                }
            }
            return (checksum);
        }

        private void Send_frame(byte[] frame, byte Length_frame)
        {
            try
            {   /* serial port send fream info */
                Comm.Write(frame, 0, Length_frame);
                // The timeout starts only if Write succeeded; on failure nothing is echoed.
                Enable_Timer_Timeout();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            /* update to GUI */
            foreach (byte b in frame)
            {
                Builderinstance.Append(b.ToString("X2") + " ");
            }
            // Writes "TxD:" with the whole frame array, then "RxD:" so that received bytes follow
            // on the same line.
            tbComFrame.AppendText("\r\nTxD:" + Builderinstance.ToString() + "\r\nRxD:");
            Builderinstance.Clear();
        }

        private void Enable_Timer_Timeout()
        {
            // AutoReset is on, but the handler disables the timer at the first elapse, so each
            // send gives at most one warning.
            Timer_timeout.AutoReset = true;
            Timer_timeout.Enabled = true;
        }
        private void Disable_Timer_Timeout()
        {
            Timer_timeout.Enabled = false;
        }

        /// <summary>
        /// Raised on a thread-pool thread, because the timer has no synchronizing object.
        /// </summary>
        public void Timer_timeout_Elapsed(Object source, System.Timers.ElapsedEventArgs e)
        {
            Disable_Timer_Timeout();
            MessageBox.Show("No response received.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
