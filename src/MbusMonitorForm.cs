using System;
using System.IO.Ports;
using System.Text;
using System.Timers;
using System.Windows.Forms;
using System.Threading;


namespace PelneDex
{
    public partial class MbusMonitorForm : System.Windows.Forms.Form
    {
        private SerialPort Comm_mon = new SerialPort();

        private const byte SHORT_FRAME = 0;
        private const byte LONG_FRAME = 1;
        private const byte REC_FRAME_AMOUNT = 3;//Long frame, data_field include multiple readout.

        //short frame
        private const byte SND_NKE_C_FIELD = 0x40;
        private const byte REQ_UD2_C_FIELD = 0x5B;
        //long frame
        private const byte LONG_FRAME_START_FLAG = 0x68;
        private const byte LONG_FRAME_C_FIELD_SND_UD = 0x53;//from master to meter, user daat is cotained in frame and its length excute CI_field is longer than 1byte.
        private const byte LONG_FRAME_CI_FIELD_SND_UD = 0x51;//from master to meter, user daat is cotained in frame and its length is one byte.
        /// <summary>
        /// Long frame layout: 0x68, L, L repeated, 0x68, then C, A, CI, then user data.
        /// </summary>
        private const byte LONG_FRAME_START_LOCATION = 0x00;
        private const byte LONG_FRAME_LENGTH_LOCATION = 0x01;
        private const byte LONG_FRAME_LENGTH_REP_LOACTION = 0x02;
        private const byte LONG_FRAME_START__REP_LOCATION = 0x03;
        private const byte LONG_FRAME_C_FIELD_LOCATION = 0x04;
        private const byte LONG_FRAME_A_FIELD_LOCAITON = 0x05;
        private const byte LONG_FRAME_CI_FIELD_LOCATION = 0x06;
        private const byte LONG_FRAME_USERDATA_START_LOCATION = 0x07;
        /// <summary>
        /// Status byte sits after ID (4), manufacturer (2), version (1), medium (1) and access
        /// number (1): 7 + 9 = 16.
        /// </summary>
        private const byte RES_LONG_FRAME_STATUS_LOACTION = 16;

        // value of VIFE code
        private const byte VIFE_DIGITAL_INPUT_CONTROLMODE = 0x1B;
        private const byte VIFE_DIGITAL_OUTPUT_CONTROLMODE_STATUS = 0x1A;
        private const byte VIF_PRIMARY_ADDRESS = 0x7A;
        private const byte VIFE_INPUT_METERING_ACCUMULATION = 0x61;
        private const byte VIFE_NOMINAL_FREQUENCY = 0x24;
        private const byte VIFE_CLEAR_CONTENT = 0x07;
        private const byte SET_BAUDRATE = 0xB8;

        //DIF pattern
        private const byte DIF_NODATA = 0x00;
        /// <summary>
        /// Low nibble of the DIF gives the data length: 1, 2, 3 or 4 bytes, and 0x05 a 32-bit real.
        /// </summary>
        private const byte DIF_INT8 = 0x01;
        private const byte DIF_INT16 = 0x02;
        private const byte DIF_INT24 = 0x03;
        private const byte DIF_INT32 = 0x04;
        private const byte DIF_FLOAT32 = 0x05;

        // user data start location
        private const byte DATAFIELD_START_POSITION = 19;
        /// <summary>
        /// The 4-byte identification number starts right after CI, at offset 7.
        /// </summary>
        private const byte SERIAL_NUM_POSITION = 0x07;
        private const byte LENGTH_SERIALNUM_DATA = 0x04;

        //Datafield option
        private const byte EXTEND_ENABLE_BIT = 0x80;

        //Value information fiels
        private const byte VIF_ENERGY = 0x03;
        private const byte VIF_POWER = 0x2E;
        private const byte VIF_DATETIME = 0x6D;
        /// <summary>
        /// After 0xFD the next VIFE is read from the VIF_FD_ table, so the same value means
        /// different things after different bytes, e.g. 0x2E is VIF_POWER as a primary VIF and
        /// VIFE_PULSE_WEIGHT as an extension.
        /// </summary>
        private const byte VIF_EXTENSION = 0xFD;    // extension of VIF of digital output status/ digital input status / control setting
        private const byte VIF_MANU_SPECIFIC = 0xFF;//manufacturer specific.
        private const byte VIF_FD_MANUFACTURER = 0x0A;
        private const byte VIF_FD_MODEL = 0x0C;
        private const byte VIF_FD_FIRMWAREVERSION = 0x0E;
        private const byte VIF_FD_ERRORFLAGS = 0x17;
        private const byte VIF_FD_DIGITALOUTPUT = 0x1A;
        private const byte VIF_FD_DIGITALINPUT = 0x1B;
        private const byte VIF_FD_VOLTAGE = 0x49;
        private const byte VIF_FD_CURRENT = 0x5C;
        private const byte VIF_FD_CUMULATION_CNT = 0x61;

        //value information field extension
        //RMS value
        private const byte VIFE_CURRENT_AVG = 0x00; // Current Average
        private const byte VIFE_L1 = 0x01; //L1
        private const byte VIFE_L2 = 0x02;//L2
        private const byte VIFE_L3 = 0x03;//L3
        private const byte VIFE_LN_AVG = 0x04;//LN average
        private const byte VIFE_L1L2 = 0x05;//L1L2
        private const byte VIFE_L2L3 = 0x06;//L2L3
        private const byte VIFE_L3L1 = 0x07;// L3L1
        private const byte VIFE_LL_AVG = 0x08;//LL average
        private const byte VIFE_EXPORT_ENERGY = 0x09;       //export
        private const byte VIFE_POWER_FACTOR = 0x0A;
        private const byte VIFE_FREQUENCY = 0x0B;
        private const byte VIFE_ENERGY_RST_DATETIME = 0x0C;//last resettable energy reset datetime.
        private const byte VIFE_PARTIAL_ENERGY = 0x0D;// partial energy
        private const byte VIFE_INPUTMETERING_ACCU_RST_DATETIME = 0x0E;
        private const byte VIFE_NUM_OF_ACTIVE_TARIFF = 0x10;
        private const byte VIFE_MULTI_TARIFF_CONTROL_MODE = 0x11;
        private const byte VIFE_METER_OPERATION_TIME = 0x20;
        private const byte VIFE_NUM_OF_PHASES = 0x21;
        private const byte VIFE_NUM_OF_WIRES = 0x22;
        private const byte VIFE_POWER_SYSTEM_CONFIGUARTION = 0x23;
        /// <summary>
        /// Same value as VIFE_NOMINAL_FREQUENCY; either name matches the same code.
        /// </summary>
        private const byte VIFE_NORMINAL_FREQUENCY = 0x24;
        private const byte VIFE_NUM_OF_VTS = 0x25;
        private const byte VIFE_VT_PRIMARY = 0x26;
        private const byte VIFE_VT_SECONDARY = 0x27;
        private const byte VIFE_NUM_OF_CTS = 0x28;
        private const byte VIFE_CT_PRIMARY = 0x29;
        private const byte VIFE_CT_SECONDARY = 0x2A;
        private const byte VIFE_VT_CONNECTION_TYPE = 0x2B;
        private const byte VIFE_PULSE_DURATION = 0x2C;
        private const byte VIFE_DIGITAL_OUTPUT_ASSOCIATION = 0x2D;
        private const byte VIFE_PULSE_WEIGHT = 0x2E;
        private const byte VIFE_PULSE_CONSTANT = 0x2F;
        private const byte VIFE_DIGITAL_INTPUT_ASSOCIATION = 0x30;
        private const byte VIFE_DIGITAL_INPUT_STATUS = 0x32;
        private const byte VIFE_OVERLOAD_ALARM_SETUP = 0x34;
        private const byte VIFE_PICKUP_SETPOINT = 0x35;
        private const byte VIFE_DIGITAL_OUTPUT_ASSOCIATE = 0x36;
        private const byte VIFE_ACTIVATED_STATUS = 0x37;
        private const byte VIFE_UNACKNOWLEDGED_STATUS = 0x38;
        private const byte VIFE_DATETIME_LAST_ALARM = 0x39;
        private const byte VIFE_VALUE_LAST_ALARM = 0x3A;

        /// <summary>
        /// FCB is bit 0x20 of the C field; with it set, REQ_UD2 becomes 0x7B, so the short frame
        /// checksum changes with it.
        /// </summary>
        private byte Byte_fcb_mask = 0x20;//FCB bit mask
        private byte Byte_bit_fcb = 0x20;//FCB bit

        private StringBuilder Builderinstance = new StringBuilder();

        public string Com_name;
        public byte Baudrateindex;
        public string Address_Setting;
        public byte Metertypeindex;
        public byte Modeindex;
        private tMetetype Metertype;
        private string StringCaption;
        private tMode Mode;
        public ushort Cnt_internal_index;
        public byte frame_index;

        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread pool thread unless SynchronizingObject is
        /// set, so handlers that touch controls have to marshal to the UI thread. Intervals are in
        /// milliseconds.
        /// </summary>
        private System.Timers.Timer Timer_opencom_delay = new System.Timers.Timer(1500);
        private System.Timers.Timer Timer_timeout = new System.Timers.Timer(1500);
        private System.Timers.Timer Timer_resendinterval = new System.Timers.Timer(1000);
        private System.Timers.Timer Timer_configdelay = new System.Timers.Timer(2000);           //blink message box
        private System.Timers.Timer Timer_alarmblink = new System.Timers.Timer(2000);            //blink the alarm enable/ or disable


    
        private byte Cnt_frame_num;  //received frame cnt
    
        private tSatus Status = tSatus.eIdle;
        private bool Flg_end;                   //end the cycle flag
        private bool Flg_alldatareadout;        //all frame of data cycle readout.
        private bool Result_checksum;

        private byte[] Shortframe_Req_buff = new byte[]
                    {
                        0x10,           //start character
                        REQ_UD2_C_FIELD,//REQ_UD2 command
                        0x01,           //primary address
                        (REQ_UD2_C_FIELD + 0x01),//check sum
                        0x16            //end character
                    };

        private byte[] Rec_frame = new byte[300]; //received frame buffer

        /// <summary>
        /// One row per received frame; 270 bytes covers the largest long frame, 255 (max L) + 6 =
        /// 261.
        /// </summary>
        private byte[,] Rec_frame_ud = new byte[REC_FRAME_AMOUNT, 270];//for double buffering
        /// <summary>
        /// Holds one length per row of Rec_frame_ud, so both arrays must stay sized by
        /// REC_FRAME_AMOUNT.
        /// </summary>
        private ushort[] Length_frame = new ushort[REC_FRAME_AMOUNT];//report user data length in lordframe.

        private bool Flg_resend;
        private ushort Timer_resend_cnt;
        private ushort Timer_interval;

        private bool Flg_blink = true;
        private bool Flg_alarmblink;
        private bool Flg_Comparameterchanged;
        private bool Flg_Comparameterchanged_address;
        private bool Flag;

        //Meter Configuration
        private tWiringtype Wiringtype;
        /// <summary>
        /// Holds the confirmed wiring, separate from Wiringtype, which tracks the current value.
        /// </summary>
        private tWiringtype Wiringtype_config_glb = tWiringtype.e1PH2W_L_L;//keep the wiring config setting global, this value will be modified when wiring setting confirmation

        private byte vtnum;//0 for UVN.
        private byte ctnum;         //0 for CTs not used.
        private byte vtnum_config_glb;//keep the wiring config setting global, for VT has limitation in 3Ph4W.
        private byte ctnum_config_glb = 1;//keep the wiring config setting global

        private tConfigStatus ConfigStatus = tConfigStatus.eNull;

        private object[] Obj_config_wiring_iEM3135 = new object[]{ "1Ph2W L-L", "1Ph2W L-N", "1Ph3W L-L-N", "1Ph4W multi L with N", "3Ph3W", "3Ph4W",};
        private object[] Obj_config_wiring_iEM3235 = new object[] { "1Ph2W LL NoVT 1CT", "1Ph2W LN NoVT 1CT", "1Ph3W LLN NoVT 2CT", "1P4W Multi L-N NoVT 2CT", "1P4W Multi L-N NoVT 3CT", 
                                                                    "3Ph3W NoVT 1CT", "3Ph3W NoVT 2CT", "3Ph3W NoVT 3CT", "3Ph3W 2VT 1CT", "3Ph3W 2VT 2CT", "3Ph3W 2VT 3CT",
                                                                    "3Ph4W NoVT 1CT", "3Ph4W NoVT 2CT", "3Ph4W NoVT 3CT", "3Ph4W 3VT 1CT", "3Ph4W 3VT 2CT", "3Ph4W 3VT 3CT" };

        /// <summary>
        /// Items are boxed ints here but boxed doubles in the iEM3235 list; unboxing a selected
        /// item must use the matching type.
        /// </summary>
        private object[] Obj_Pulseweight_iem3135 = new object[] { 1, 10, 20, 100, 200, 1000 };
        private object[] Obj_Pulseweight_iem3235 = new object[] { 0.01, 0.1, 1, 10, 100, 500 };

        private Byte Data_iTariff;
        private Byte Data_iUnit;
        private Byte Data_iDif;
        private Byte Value_iVif;
        private tEncodeType Value_EncodeType;
        private Byte Cnt_value_num;
        /// <summary>
        /// Extension bytes of one record go here; a record with more than 10 DIFEs or VIFEs does
        /// not fit.
        /// </summary>
        private byte[] Data_aDifE = new byte[10];
        private byte[] Value_aVifE = new byte[10];
        private StringBuilder InformationBuilder = new StringBuilder();

        private System.ComponentModel.IContainer components;

        public MbusMonitorForm()
        {
            // Must run before any control field is used.
            InitializeComponent();
        }
        

        private void button2_Click(object sender, System.EventArgs e)
        {
            tabControl.TabPages.Add(tabPageMeterConfig);
        }


    }
}
