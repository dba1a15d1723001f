namespace PelneDex
{
    partial class MbusMonitorForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbFramerecord = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.cbBaudrate = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btnReq_ud2 = new System.Windows.Forms.Button();
            this.cbInterval = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lbCountTim = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.monitorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AutomaticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NonautomaticToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageMeterConfig = new System.Windows.Forms.TabPage();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label123 = new System.Windows.Forms.Label();
            this.btnPulseduration = new System.Windows.Forms.Button();
            this.btnPulseweight = new System.Windows.Forms.Button();
            this.btnDOctrlmode = new System.Windows.Forms.Button();
            this.cbPulseduration = new System.Windows.Forms.ComboBox();
            this.cbPulseweight = new System.Windows.Forms.ComboBox();
            this.cbDOctrlmode = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.btnRstpartialenergy = new System.Windows.Forms.Button();
            this.btnRstinputmeteringcnt = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btnBaudrate = new System.Windows.Forms.Button();
            this.cbBaudrate_config = new System.Windows.Forms.ComboBox();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.tbAddress_config = new System.Windows.Forms.TextBox();
            this.btnAddress = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.dtTimePicker = new System.Windows.Forms.DateTimePicker();
            this.btnSystemSync = new System.Windows.Forms.Button();
            this.btnDateTime = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.dtDatePicker = new System.Windows.Forms.DateTimePicker();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.btntariffctrlmode = new System.Windows.Forms.Button();
            this.cbTariffctrlmode = new System.Windows.Forms.ComboBox();
            this.lbTariffctrlmode = new System.Windows.Forms.Label();
            this.btnMultiTariffMode = new System.Windows.Forms.Button();
            this.cbActiverate = new System.Windows.Forms.ComboBox();
            this.lbTariffactrate = new System.Windows.Forms.Label();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.btnPoweralarmmode = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnAckAlarm = new System.Windows.Forms.Button();
            this.btnPksetpoint = new System.Windows.Forms.Button();
            this.numAlmPkUpSetPoint = new System.Windows.Forms.NumericUpDown();
            this.lbAlarmPkUpSetPoint = new System.Windows.Forms.Label();
            this.cbPowerAlarmMode = new System.Windows.Forms.ComboBox();
            this.lbPowerAlarm = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.btnPulseConst = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.lbPulseConst = new System.Windows.Forms.Label();
            this.numPulseConst = new System.Windows.Forms.NumericUpDown();
            this.btnDIctrlmode = new System.Windows.Forms.Button();
            this.cbDIctrlmode = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbCTPrimary_config = new System.Windows.Forms.TextBox();
            this.tbVTPrimary_config = new System.Windows.Forms.TextBox();
            this.cbVtSecondary = new System.Windows.Forms.ComboBox();
            this.cbCtSecondary = new System.Windows.Forms.ComboBox();
            this.WireCommand = new System.Windows.Forms.Button();
            this.pbSetWirePic = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.cbNominalFreq = new System.Windows.Forms.ComboBox();
            this.lbNominalFreqency = new System.Windows.Forms.Label();
            this.cbPwrSysConfig = new System.Windows.Forms.ComboBox();
            this.lbPwrSysConfig = new System.Windows.Forms.Label();
            this.tabPageMeterStatus = new System.Windows.Forms.TabPage();
            this.lbRuningTime = new System.Windows.Forms.Label();
            this.lbSystemDT = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.gbDigitalOutput = new System.Windows.Forms.GroupBox();
            this.lbDOassociation = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.tbPulseweight = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.tbEnergyPulseDuration = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbDOCtrlMode = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbWireConnectPic = new System.Windows.Forms.PictureBox();
            this.lbMeterRunningTime = new System.Windows.Forms.Label();
            this.lbMeterDT = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.tbCTSecondary = new System.Windows.Forms.TextBox();
            this.lbCTSecondary = new System.Windows.Forms.Label();
            this.tbVTSecondary = new System.Windows.Forms.TextBox();
            this.lbVTSecondary = new System.Windows.Forms.Label();
            this.tbVTNum = new System.Windows.Forms.TextBox();
            this.lbVTNum = new System.Windows.Forms.Label();
            this.tbCTPrimary = new System.Windows.Forms.TextBox();
            this.lbCTPrimary = new System.Windows.Forms.Label();
            this.tbVTPrimary = new System.Windows.Forms.TextBox();
            this.lbVTPrimary = new System.Windows.Forms.Label();
            this.tbCTNum = new System.Windows.Forms.TextBox();
            this.lbCTNum = new System.Windows.Forms.Label();
            this.tbNominalFreq = new System.Windows.Forms.TextBox();
            this.lbNominalFreq = new System.Windows.Forms.Label();
            this.tbVTConnType = new System.Windows.Forms.TextBox();
            this.lbVTConnType = new System.Windows.Forms.Label();
            this.tbSystemType = new System.Windows.Forms.TextBox();
            this.lbSystemType = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lbDOassociate = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.lbLastAlarmDT = new System.Windows.Forms.Label();
            this.cbAlarmUnAck = new System.Windows.Forms.CheckBox();
            this.cbAlarmAck = new System.Windows.Forms.CheckBox();
            this.cbAlmEnable = new System.Windows.Forms.CheckBox();
            this.cbAlmDisable = new System.Windows.Forms.CheckBox();
            this.lbAlmLastValueUnit = new System.Windows.Forms.Label();
            this.lbPkUpSetPointUnit = new System.Windows.Forms.Label();
            this.lbLastDTValue = new System.Windows.Forms.Label();
            this.lbAlmLastDT = new System.Windows.Forms.Label();
            this.tbAlmLastValue = new System.Windows.Forms.TextBox();
            this.lbAlmLastValue = new System.Windows.Forms.Label();
            this.pbAlarmPic = new System.Windows.Forms.PictureBox();
            this.tbPkUpSetPoint = new System.Windows.Forms.TextBox();
            this.lbPkUpSetPoint = new System.Windows.Forms.Label();
            this.lbAlarmMode = new System.Windows.Forms.Label();
            this.gbDigitalInput = new System.Windows.Forms.GroupBox();
            this.lbDIassociation = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cbDIOpen = new System.Windows.Forms.CheckBox();
            this.cbDIClose = new System.Windows.Forms.CheckBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.tbPulseConstant = new System.Windows.Forms.TextBox();
            this.lbPulseConstant = new System.Windows.Forms.Label();
            this.tbCtrlMode = new System.Windows.Forms.TextBox();
            this.lbCtrlMode = new System.Windows.Forms.Label();
            this.tabPageRMS = new System.Windows.Forms.TabPage();
            this.gbPowerFact = new System.Windows.Forms.GroupBox();
            this.lbPFIndCap = new System.Windows.Forms.Label();
            this.lbPowerFactUnit = new System.Windows.Forms.Label();
            this.tbPowerFactor = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lbFrequencyUnit = new System.Windows.Forms.Label();
            this.tbFrequency = new System.Windows.Forms.TextBox();
            this.gbCurrent = new System.Windows.Forms.GroupBox();
            this.lbCurPhaseAvgUnit = new System.Windows.Forms.Label();
            this.lbCurPhase3Unit = new System.Windows.Forms.Label();
            this.lbCurPhase2Unit = new System.Windows.Forms.Label();
            this.lbCurPhase1Unit = new System.Windows.Forms.Label();
            this.lbCurAvg = new System.Windows.Forms.Label();
            this.lbCurPhase3 = new System.Windows.Forms.Label();
            this.lbCurPhase2 = new System.Windows.Forms.Label();
            this.lbCurPhase1 = new System.Windows.Forms.Label();
            this.tbCurPhaseAvg = new System.Windows.Forms.TextBox();
            this.tbCurPhase3 = new System.Windows.Forms.TextBox();
            this.tbCurPhase2 = new System.Windows.Forms.TextBox();
            this.tbCurPhase1 = new System.Windows.Forms.TextBox();
            this.gbPower = new System.Windows.Forms.GroupBox();
            this.lbActPowerPh3 = new System.Windows.Forms.Label();
            this.lbActPowerPh2 = new System.Windows.Forms.Label();
            this.lbActPowerPh3Unit = new System.Windows.Forms.Label();
            this.tbActPowerPh3 = new System.Windows.Forms.TextBox();
            this.lbActPowerPh2Unit = new System.Windows.Forms.Label();
            this.lbActPowerPh1Unit = new System.Windows.Forms.Label();
            this.lbActPowerPh1 = new System.Windows.Forms.Label();
            this.tbActPowerPh2 = new System.Windows.Forms.TextBox();
            this.tbActPowerPh1 = new System.Windows.Forms.TextBox();
            this.lbAppPowerSumUnit = new System.Windows.Forms.Label();
            this.lbAppPowerSum = new System.Windows.Forms.Label();
            this.tbAppPowerSum = new System.Windows.Forms.TextBox();
            this.lbRctPowerSumUnit = new System.Windows.Forms.Label();
            this.lbActPowerSumUnit = new System.Windows.Forms.Label();
            this.lbRctPowerSum = new System.Windows.Forms.Label();
            this.lbActPowerSum = new System.Windows.Forms.Label();
            this.tbRctPowerSum = new System.Windows.Forms.TextBox();
            this.tbActPowerSum = new System.Windows.Forms.TextBox();
            this.gbVoltage = new System.Windows.Forms.GroupBox();
            this.lbVoltLNAvgUnit = new System.Windows.Forms.Label();
            this.lbVoltLLAvgUnit = new System.Windows.Forms.Label();
            this.lbVoltL3NUnit = new System.Windows.Forms.Label();
            this.lbVoltL3L1Unit = new System.Windows.Forms.Label();
            this.lbVoltLNAvg = new System.Windows.Forms.Label();
            this.lbVoltLLAvg = new System.Windows.Forms.Label();
            this.lbVoltL3N = new System.Windows.Forms.Label();
            this.lbVoltL3L1 = new System.Windows.Forms.Label();
            this.tbVoltLNAvg = new System.Windows.Forms.TextBox();
            this.tbVoltLLAvg = new System.Windows.Forms.TextBox();
            this.tbVoltL3N = new System.Windows.Forms.TextBox();
            this.tbVoltL3L1 = new System.Windows.Forms.TextBox();
            this.lbVoltL2NUnit = new System.Windows.Forms.Label();
            this.lbVoltL2L3Unit = new System.Windows.Forms.Label();
            this.lbVoltL1NUnit = new System.Windows.Forms.Label();
            this.lbVoltL1L2Unit = new System.Windows.Forms.Label();
            this.lbVoltL2N = new System.Windows.Forms.Label();
            this.lbVoltL2L3 = new System.Windows.Forms.Label();
            this.lbVoltL1N = new System.Windows.Forms.Label();
            this.lbVoltL1L2 = new System.Windows.Forms.Label();
            this.tbVoltL2N = new System.Windows.Forms.TextBox();
            this.tbVoltL2L3 = new System.Windows.Forms.TextBox();
            this.tbVoltL1N = new System.Windows.Forms.TextBox();
            this.tbVoltL1L2 = new System.Windows.Forms.TextBox();
            this.tabPageEnergy = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbResetInputMeteringDT = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lbInMeterAccUnit = new System.Windows.Forms.Label();
            this.tbInMeterAcc = new System.Windows.Forms.TextBox();
            this.lbInMeterAcc = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbResetPartEDT = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbCurrentRate = new System.Windows.Forms.TextBox();
            this.lbCurrentRate = new System.Windows.Forms.Label();
            this.lbTariffDUnit = new System.Windows.Forms.Label();
            this.tbTariffD = new System.Windows.Forms.TextBox();
            this.lbTariffD = new System.Windows.Forms.Label();
            this.lbTariffCUnit = new System.Windows.Forms.Label();
            this.tbTariffC = new System.Windows.Forms.TextBox();
            this.lbTariffC = new System.Windows.Forms.Label();
            this.lbTariffBUnit = new System.Windows.Forms.Label();
            this.tbTariffB = new System.Windows.Forms.TextBox();
            this.lbTariffB = new System.Windows.Forms.Label();
            this.lbTariffAUnit = new System.Windows.Forms.Label();
            this.tbTariffA = new System.Windows.Forms.TextBox();
            this.lbTariffA = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lbPhase3ActEUnit = new System.Windows.Forms.Label();
            this.tbPhase3ActE = new System.Windows.Forms.TextBox();
            this.lbPhase3ActE = new System.Windows.Forms.Label();
            this.lbPhase2ActEUnit = new System.Windows.Forms.Label();
            this.tbPhase2ActE = new System.Windows.Forms.TextBox();
            this.lbPhase2ActE = new System.Windows.Forms.Label();
            this.lbPhase1ActEUnit = new System.Windows.Forms.Label();
            this.tbPhase1ActE = new System.Windows.Forms.TextBox();
            this.lbPhase1ActE = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbPartialReactEUnit = new System.Windows.Forms.Label();
            this.tbPartialReactE = new System.Windows.Forms.TextBox();
            this.lbPartialReactE = new System.Windows.Forms.Label();
            this.lbPartialActEUnit = new System.Windows.Forms.Label();
            this.tbPartialActE = new System.Windows.Forms.TextBox();
            this.lbPartialActE = new System.Windows.Forms.Label();
            this.gbTotalEnergy = new System.Windows.Forms.GroupBox();
            this.lbReactEExpUnit = new System.Windows.Forms.Label();
            this.tbReactEExp = new System.Windows.Forms.TextBox();
            this.lbReactEExp = new System.Windows.Forms.Label();
            this.lbReactEImpUnit = new System.Windows.Forms.Label();
            this.tbReactEImp = new System.Windows.Forms.TextBox();
            this.lbReactEImp = new System.Windows.Forms.Label();
            this.lbActEExpUnit = new System.Windows.Forms.Label();
            this.tbActEExp = new System.Windows.Forms.TextBox();
            this.lbActEExp = new System.Windows.Forms.Label();
            this.lbActEImpUnit = new System.Windows.Forms.Label();
            this.tbActEImp = new System.Windows.Forms.TextBox();
            this.lbActEImp = new System.Windows.Forms.Label();
            this.tabPageMeterInfo = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnClearErrorInfo = new System.Windows.Forms.Button();
            this.txtErrorReport = new System.Windows.Forms.TextBox();
            this.MeterInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.tbFirmwarever = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbSerialNumber = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbManufacture = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbMeterModel = new System.Windows.Forms.TextBox();
            this.lbMeterModel = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageEnergyFloat32 = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbReactEExpFloat = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.tbReactEImpFloat = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbActEExpFloat = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.tbActEImpFloat = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbTariffDFloat = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.tbTariffBFloat = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbPhase3ActEFloat = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.tbPhase2ActEFloat = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.tbPhase1ActEFloat = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tbPartialReactEFloat = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.tbPartialActEFloat = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.tbTariffCFloat = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tbTariffAFloat = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.tbInMeterAccFloat = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.menuStrip1.SuspendLayout();
            this.tabPageMeterConfig.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlmPkUpSetPoint)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPulseConst)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetWirePic)).BeginInit();
            this.tabPageMeterStatus.SuspendLayout();
            this.gbDigitalOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWireConnectPic)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmPic)).BeginInit();
            this.gbDigitalInput.SuspendLayout();
            this.tabPageRMS.SuspendLayout();
            this.gbPowerFact.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.gbCurrent.SuspendLayout();
            this.gbPower.SuspendLayout();
            this.gbVoltage.SuspendLayout();
            this.tabPageEnergy.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gbTotalEnergy.SuspendLayout();
            this.tabPageMeterInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.MeterInfoGroupBox.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageEnergyFloat32.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox20.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFramerecord
            // 
            this.tbFramerecord.Location = new System.Drawing.Point(219, 584);
            this.tbFramerecord.Multiline = true;
            this.tbFramerecord.Name = "tbFramerecord";
            this.tbFramerecord.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbFramerecord.Size = new System.Drawing.Size(314, 89);
            this.tbFramerecord.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 624);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Address";
            // 
            // tbAddress
            // 
            this.tbAddress.Location = new System.Drawing.Point(62, 620);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new System.Drawing.Size(55, 20);
            this.tbAddress.TabIndex = 16;
            this.tbAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress_KeyPress);
            // 
            // cbBaudrate
            // 
            this.cbBaudrate.FormattingEnabled = true;
            this.cbBaudrate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cbBaudrate.Location = new System.Drawing.Point(62, 593);
            this.cbBaudrate.Name = "cbBaudrate";
            this.cbBaudrate.Size = new System.Drawing.Size(58, 21);
            this.cbBaudrate.TabIndex = 15;
            this.cbBaudrate.SelectedIndexChanged += new System.EventHandler(this.cbBaudrate_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(7, 596);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(50, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "Baudrate";
            // 
            // btnReq_ud2
            // 
            this.btnReq_ud2.Location = new System.Drawing.Point(137, 593);
            this.btnReq_ud2.Name = "btnReq_ud2";
            this.btnReq_ud2.Size = new System.Drawing.Size(77, 44);
            this.btnReq_ud2.TabIndex = 18;
            this.btnReq_ud2.Text = "Req_UD2";
            this.btnReq_ud2.UseVisualStyleBackColor = true;
            this.btnReq_ud2.Click += new System.EventHandler(this.btnReq_ud2_Click);
            // 
            // cbInterval
            // 
            this.cbInterval.FormattingEnabled = true;
            this.cbInterval.Items.AddRange(new object[] {
            "5s",
            "10s",
            "30s",
            "1min",
            "5min",
            "10min",
            "30min"});
            this.cbInterval.Location = new System.Drawing.Point(62, 647);
            this.cbInterval.Name = "cbInterval";
            this.cbInterval.Size = new System.Drawing.Size(55, 21);
            this.cbInterval.TabIndex = 19;
            this.cbInterval.SelectedIndexChanged += new System.EventHandler(this.cbInterval_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 650);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 13);
            this.label23.TabIndex = 20;
            this.label23.Text = "Interval";
            // 
            // lbCountTim
            // 
            this.lbCountTim.AutoSize = true;
            this.lbCountTim.Location = new System.Drawing.Point(142, 650);
            this.lbCountTim.Name = "lbCountTim";
            this.lbCountTim.Size = new System.Drawing.Size(29, 13);
            this.lbCountTim.TabIndex = 21;
            this.lbCountTim.Text = "NaN";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.setupToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(539, 24);
            this.menuStrip1.TabIndex = 22;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ExitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // setupToolStripMenuItem
            // 
            this.setupToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ConfigToolStripMenuItem,
            this.monitorToolStripMenuItem});
            this.setupToolStripMenuItem.Name = "setupToolStripMenuItem";
            this.setupToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.setupToolStripMenuItem.Text = "Setup";
            // 
            // ConfigToolStripMenuItem
            // 
            this.ConfigToolStripMenuItem.Name = "ConfigToolStripMenuItem";
            this.ConfigToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.ConfigToolStripMenuItem.Text = "Config";
            this.ConfigToolStripMenuItem.Click += new System.EventHandler(this.ConfigToolStripMenuItem_Click);
            // 
            // monitorToolStripMenuItem
            // 
            this.monitorToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AutomaticToolStripMenuItem,
            this.NonautomaticToolStripMenuItem});
            this.monitorToolStripMenuItem.Name = "monitorToolStripMenuItem";
            this.monitorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.monitorToolStripMenuItem.Text = "Monitor";
            // 
            // AutomaticToolStripMenuItem
            // 
            this.AutomaticToolStripMenuItem.Name = "AutomaticToolStripMenuItem";
            this.AutomaticToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.AutomaticToolStripMenuItem.Text = "Automatic";
            this.AutomaticToolStripMenuItem.Click += new System.EventHandler(this.AutomaticToolStripMenuItem_Click);
            // 
            // NonautomaticToolStripMenuItem
            // 
            this.NonautomaticToolStripMenuItem.Name = "NonautomaticToolStripMenuItem";
            this.NonautomaticToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.NonautomaticToolStripMenuItem.Text = "Manual";
            this.NonautomaticToolStripMenuItem.Click += new System.EventHandler(this.NonautomaticToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // tabPageMeterConfig
            // 
            this.tabPageMeterConfig.Controls.Add(this.groupBox19);
            this.tabPageMeterConfig.Controls.Add(this.groupBox18);
            this.tabPageMeterConfig.Controls.Add(this.groupBox17);
            this.tabPageMeterConfig.Controls.Add(this.groupBox16);
            this.tabPageMeterConfig.Controls.Add(this.groupBox15);
            this.tabPageMeterConfig.Controls.Add(this.groupBox14);
            this.tabPageMeterConfig.Controls.Add(this.groupBox13);
            this.tabPageMeterConfig.Controls.Add(this.groupBox11);
            this.tabPageMeterConfig.Controls.Add(this.groupBox8);
            this.tabPageMeterConfig.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeterConfig.Name = "tabPageMeterConfig";
            this.tabPageMeterConfig.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeterConfig.Size = new System.Drawing.Size(529, 534);
            this.tabPageMeterConfig.TabIndex = 4;
            this.tabPageMeterConfig.Text = "Meter Config";
            this.tabPageMeterConfig.UseVisualStyleBackColor = true;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label29);
            this.groupBox19.Controls.Add(this.label123);
            this.groupBox19.Controls.Add(this.btnPulseduration);
            this.groupBox19.Controls.Add(this.btnPulseweight);
            this.groupBox19.Controls.Add(this.btnDOctrlmode);
            this.groupBox19.Controls.Add(this.cbPulseduration);
            this.groupBox19.Controls.Add(this.cbPulseweight);
            this.groupBox19.Controls.Add(this.cbDOctrlmode);
            this.groupBox19.Controls.Add(this.label27);
            this.groupBox19.Controls.Add(this.label26);
            this.groupBox19.Controls.Add(this.label25);
            this.groupBox19.Location = new System.Drawing.Point(262, 158);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(216, 141);
            this.groupBox19.TabIndex = 9;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Set Digital Output";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(111, 117);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 10;
            this.label29.Text = "ms";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(101, 79);
            this.label123.Name = "label123";
            this.label123.Size = new System.Drawing.Size(60, 13);
            this.label123.TabIndex = 9;
            this.label123.Text = "pulse/kWh";
            // 
            // btnPulseduration
            // 
            this.btnPulseduration.Location = new System.Drawing.Point(169, 115);
            this.btnPulseduration.Name = "btnPulseduration";
            this.btnPulseduration.Size = new System.Drawing.Size(41, 20);
            this.btnPulseduration.TabIndex = 8;
            this.btnPulseduration.Text = "Send";
            this.btnPulseduration.UseVisualStyleBackColor = true;
            this.btnPulseduration.Click += new System.EventHandler(this.btnPulseduration_Click);
            // 
            // btnPulseweight
            // 
            this.btnPulseweight.Location = new System.Drawing.Point(167, 72);
            this.btnPulseweight.Name = "btnPulseweight";
            this.btnPulseweight.Size = new System.Drawing.Size(41, 20);
            this.btnPulseweight.TabIndex = 7;
            this.btnPulseweight.Text = "Send";
            this.btnPulseweight.UseVisualStyleBackColor = true;
            this.btnPulseweight.Click += new System.EventHandler(this.btnPulseweight_Click);
            // 
            // btnDOctrlmode
            // 
            this.btnDOctrlmode.Location = new System.Drawing.Point(167, 20);
            this.btnDOctrlmode.Name = "btnDOctrlmode";
            this.btnDOctrlmode.Size = new System.Drawing.Size(43, 20);
            this.btnDOctrlmode.TabIndex = 6;
            this.btnDOctrlmode.Text = "Send";
            this.btnDOctrlmode.UseVisualStyleBackColor = true;
            this.btnDOctrlmode.Click += new System.EventHandler(this.btnDOctrlmode_Click);
            // 
            // cbPulseduration
            // 
            this.cbPulseduration.FormattingEnabled = true;
            this.cbPulseduration.Items.AddRange(new object[] {
            "50",
            "100",
            "200",
            "300"});
            this.cbPulseduration.Location = new System.Drawing.Point(16, 114);
            this.cbPulseduration.Name = "cbPulseduration";
            this.cbPulseduration.Size = new System.Drawing.Size(80, 21);
            this.cbPulseduration.TabIndex = 5;
            // 
            // cbPulseweight
            // 
            this.cbPulseweight.FormattingEnabled = true;
            this.cbPulseweight.Location = new System.Drawing.Point(16, 73);
            this.cbPulseweight.Name = "cbPulseweight";
            this.cbPulseweight.Size = new System.Drawing.Size(80, 21);
            this.cbPulseweight.TabIndex = 4;
            // 
            // cbDOctrlmode
            // 
            this.cbDOctrlmode.FormattingEnabled = true;
            this.cbDOctrlmode.Items.AddRange(new object[] {
            "Alarm",
            "Energy",
            "Disable"});
            this.cbDOctrlmode.Location = new System.Drawing.Point(81, 19);
            this.cbDOctrlmode.Name = "cbDOctrlmode";
            this.cbDOctrlmode.Size = new System.Drawing.Size(80, 21);
            this.cbDOctrlmode.TabIndex = 3;
            this.cbDOctrlmode.SelectedIndexChanged += new System.EventHandler(this.cbDOctrlmode_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(7, 98);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 13);
            this.label27.TabIndex = 2;
            this.label27.Text = "Pulse duration:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 52);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(70, 13);
            this.label26.TabIndex = 1;
            this.label26.Text = "Pulse weight:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 19);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(37, 13);
            this.label25.TabIndex = 0;
            this.label25.Text = "Mode:";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.btnRstpartialenergy);
            this.groupBox18.Controls.Add(this.btnRstinputmeteringcnt);
            this.groupBox18.Location = new System.Drawing.Point(2, 383);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(254, 44);
            this.groupBox18.TabIndex = 8;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Reset";
            // 
            // btnRstpartialenergy
            // 
            this.btnRstpartialenergy.Location = new System.Drawing.Point(31, 14);
            this.btnRstpartialenergy.Name = "btnRstpartialenergy";
            this.btnRstpartialenergy.Size = new System.Drawing.Size(80, 24);
            this.btnRstpartialenergy.TabIndex = 1;
            this.btnRstpartialenergy.Text = "Partial Energy";
            this.btnRstpartialenergy.UseVisualStyleBackColor = true;
            this.btnRstpartialenergy.Click += new System.EventHandler(this.btnRstpartialenergy_Click);
            // 
            // btnRstinputmeteringcnt
            // 
            this.btnRstinputmeteringcnt.Location = new System.Drawing.Point(122, 14);
            this.btnRstinputmeteringcnt.Name = "btnRstinputmeteringcnt";
            this.btnRstinputmeteringcnt.Size = new System.Drawing.Size(120, 24);
            this.btnRstinputmeteringcnt.TabIndex = 0;
            this.btnRstinputmeteringcnt.Text = "Input Metering Count";
            this.btnRstinputmeteringcnt.UseVisualStyleBackColor = true;
            this.btnRstinputmeteringcnt.Click += new System.EventHandler(this.btnRstinputmeteringcnt_Click);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnBaudrate);
            this.groupBox17.Controls.Add(this.cbBaudrate_config);
            this.groupBox17.Location = new System.Drawing.Point(4, 482);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(217, 46);
            this.groupBox17.TabIndex = 7;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Set Baudrate";
            // 
            // btnBaudrate
            // 
            this.btnBaudrate.Location = new System.Drawing.Point(129, 11);
            this.btnBaudrate.Name = "btnBaudrate";
            this.btnBaudrate.Size = new System.Drawing.Size(55, 24);
            this.btnBaudrate.TabIndex = 1;
            this.btnBaudrate.Text = "Send";
            this.btnBaudrate.UseVisualStyleBackColor = true;
            this.btnBaudrate.Click += new System.EventHandler(this.btnBaudrate_Click);
            // 
            // cbBaudrate_config
            // 
            this.cbBaudrate_config.FormattingEnabled = true;
            this.cbBaudrate_config.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cbBaudrate_config.Location = new System.Drawing.Point(12, 14);
            this.cbBaudrate_config.Name = "cbBaudrate_config";
            this.cbBaudrate_config.Size = new System.Drawing.Size(85, 21);
            this.cbBaudrate_config.TabIndex = 0;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.tbAddress_config);
            this.groupBox16.Controls.Add(this.btnAddress);
            this.groupBox16.Location = new System.Drawing.Point(227, 482);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(256, 46);
            this.groupBox16.TabIndex = 6;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Set Address";
            // 
            // tbAddress_config
            // 
            this.tbAddress_config.Location = new System.Drawing.Point(75, 14);
            this.tbAddress_config.Name = "tbAddress_config";
            this.tbAddress_config.Size = new System.Drawing.Size(71, 20);
            this.tbAddress_config.TabIndex = 1;
            this.tbAddress_config.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbAddress_config_KeyPress);
            // 
            // btnAddress
            // 
            this.btnAddress.Location = new System.Drawing.Point(180, 14);
            this.btnAddress.Name = "btnAddress";
            this.btnAddress.Size = new System.Drawing.Size(55, 24);
            this.btnAddress.TabIndex = 0;
            this.btnAddress.Text = "Send";
            this.btnAddress.UseVisualStyleBackColor = true;
            this.btnAddress.Click += new System.EventHandler(this.btnAddress_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label22);
            this.groupBox15.Controls.Add(this.dtTimePicker);
            this.groupBox15.Controls.Add(this.btnSystemSync);
            this.groupBox15.Controls.Add(this.btnDateTime);
            this.groupBox15.Controls.Add(this.label21);
            this.groupBox15.Controls.Add(this.dtDatePicker);
            this.groupBox15.Location = new System.Drawing.Point(2, 433);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(476, 44);
            this.groupBox15.TabIndex = 5;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Set Date Time";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(144, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(33, 13);
            this.label22.TabIndex = 39;
            this.label22.Text = "Time:";
            // 
            // dtTimePicker
            // 
            this.dtTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtTimePicker.Location = new System.Drawing.Point(183, 16);
            this.dtTimePicker.Name = "dtTimePicker";
            this.dtTimePicker.ShowUpDown = true;
            this.dtTimePicker.Size = new System.Drawing.Size(84, 20);
            this.dtTimePicker.TabIndex = 38;
            // 
            // btnSystemSync
            // 
            this.btnSystemSync.Location = new System.Drawing.Point(374, 15);
            this.btnSystemSync.Name = "btnSystemSync";
            this.btnSystemSync.Size = new System.Drawing.Size(96, 23);
            this.btnSystemSync.TabIndex = 37;
            this.btnSystemSync.Text = "System Sync";
            this.btnSystemSync.UseVisualStyleBackColor = true;
            this.btnSystemSync.Click += new System.EventHandler(this.btnSystemSync_Click);
            // 
            // btnDateTime
            // 
            this.btnDateTime.Location = new System.Drawing.Point(300, 15);
            this.btnDateTime.Name = "btnDateTime";
            this.btnDateTime.Size = new System.Drawing.Size(56, 23);
            this.btnDateTime.TabIndex = 36;
            this.btnDateTime.Text = "Send";
            this.btnDateTime.UseVisualStyleBackColor = true;
            this.btnDateTime.Click += new System.EventHandler(this.btnDateTime_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(7, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 2;
            this.label21.Text = "Date:";
            // 
            // dtDatePicker
            // 
            this.dtDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtDatePicker.Location = new System.Drawing.Point(46, 16);
            this.dtDatePicker.Name = "dtDatePicker";
            this.dtDatePicker.Size = new System.Drawing.Size(84, 20);
            this.dtDatePicker.TabIndex = 1;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.btntariffctrlmode);
            this.groupBox14.Controls.Add(this.cbTariffctrlmode);
            this.groupBox14.Controls.Add(this.lbTariffctrlmode);
            this.groupBox14.Controls.Add(this.btnMultiTariffMode);
            this.groupBox14.Controls.Add(this.cbActiverate);
            this.groupBox14.Controls.Add(this.lbTariffactrate);
            this.groupBox14.Location = new System.Drawing.Point(4, 275);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(254, 84);
            this.groupBox14.TabIndex = 4;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Set Multi-Tariff";
            // 
            // btntariffctrlmode
            // 
            this.btntariffctrlmode.Location = new System.Drawing.Point(207, 12);
            this.btntariffctrlmode.Name = "btntariffctrlmode";
            this.btntariffctrlmode.Size = new System.Drawing.Size(44, 21);
            this.btntariffctrlmode.TabIndex = 38;
            this.btntariffctrlmode.Text = "Send";
            this.btntariffctrlmode.UseVisualStyleBackColor = true;
            this.btntariffctrlmode.Click += new System.EventHandler(this.btntariffctrlmode_Click);
            // 
            // cbTariffctrlmode
            // 
            this.cbTariffctrlmode.FormattingEnabled = true;
            this.cbTariffctrlmode.Items.AddRange(new object[] {
            "Disable Multi-tariff",
            "Use COM as Tariff control"});
            this.cbTariffctrlmode.Location = new System.Drawing.Point(73, 13);
            this.cbTariffctrlmode.Name = "cbTariffctrlmode";
            this.cbTariffctrlmode.Size = new System.Drawing.Size(130, 21);
            this.cbTariffctrlmode.TabIndex = 37;
            this.cbTariffctrlmode.SelectedIndexChanged += new System.EventHandler(this.cbTariffctrlmode_SelectedIndexChanged);
            // 
            // lbTariffctrlmode
            // 
            this.lbTariffctrlmode.AutoSize = true;
            this.lbTariffctrlmode.Location = new System.Drawing.Point(5, 16);
            this.lbTariffctrlmode.Name = "lbTariffctrlmode";
            this.lbTariffctrlmode.Size = new System.Drawing.Size(73, 13);
            this.lbTariffctrlmode.TabIndex = 36;
            this.lbTariffctrlmode.Text = "Control Mode:";
            // 
            // btnMultiTariffMode
            // 
            this.btnMultiTariffMode.Location = new System.Drawing.Point(207, 47);
            this.btnMultiTariffMode.Name = "btnMultiTariffMode";
            this.btnMultiTariffMode.Size = new System.Drawing.Size(44, 21);
            this.btnMultiTariffMode.TabIndex = 35;
            this.btnMultiTariffMode.Text = "Send";
            this.btnMultiTariffMode.UseVisualStyleBackColor = true;
            this.btnMultiTariffMode.Click += new System.EventHandler(this.btnMultiTariffMode_Click);
            // 
            // cbActiverate
            // 
            this.cbActiverate.FormattingEnabled = true;
            this.cbActiverate.Items.AddRange(new object[] {
            "Tariff A",
            "Tariff B",
            "Tariff C",
            "Tariff D"});
            this.cbActiverate.Location = new System.Drawing.Point(73, 47);
            this.cbActiverate.Name = "cbActiverate";
            this.cbActiverate.Size = new System.Drawing.Size(130, 21);
            this.cbActiverate.TabIndex = 3;
            // 
            // lbTariffactrate
            // 
            this.lbTariffactrate.AutoSize = true;
            this.lbTariffactrate.Location = new System.Drawing.Point(6, 52);
            this.lbTariffactrate.Name = "lbTariffactrate";
            this.lbTariffactrate.Size = new System.Drawing.Size(66, 13);
            this.lbTariffactrate.TabIndex = 0;
            this.lbTariffactrate.Text = "Active Rate:";
            // 
            // groupBox13
            // 
            this.groupBox13.AutoSize = true;
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Controls.Add(this.btnPoweralarmmode);
            this.groupBox13.Controls.Add(this.label10);
            this.groupBox13.Controls.Add(this.btnAckAlarm);
            this.groupBox13.Controls.Add(this.btnPksetpoint);
            this.groupBox13.Controls.Add(this.numAlmPkUpSetPoint);
            this.groupBox13.Controls.Add(this.lbAlarmPkUpSetPoint);
            this.groupBox13.Controls.Add(this.cbPowerAlarmMode);
            this.groupBox13.Controls.Add(this.lbPowerAlarm);
            this.groupBox13.Location = new System.Drawing.Point(261, 305);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(217, 130);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Set Power Alarm";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 92);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(104, 13);
            this.label28.TabIndex = 38;
            this.label28.Text = "Acknowledge Alarm:";
            // 
            // btnPoweralarmmode
            // 
            this.btnPoweralarmmode.Location = new System.Drawing.Point(169, 14);
            this.btnPoweralarmmode.Name = "btnPoweralarmmode";
            this.btnPoweralarmmode.Size = new System.Drawing.Size(41, 20);
            this.btnPoweralarmmode.TabIndex = 37;
            this.btnPoweralarmmode.Text = "Send";
            this.btnPoweralarmmode.UseVisualStyleBackColor = true;
            this.btnPoweralarmmode.Click += new System.EventHandler(this.btnPoweralarmmode_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(133, 61);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 36;
            this.label10.Text = "kW";
            // 
            // btnAckAlarm
            // 
            this.btnAckAlarm.Location = new System.Drawing.Point(120, 85);
            this.btnAckAlarm.Name = "btnAckAlarm";
            this.btnAckAlarm.Size = new System.Drawing.Size(65, 26);
            this.btnAckAlarm.TabIndex = 35;
            this.btnAckAlarm.Text = "AckAlarm";
            this.btnAckAlarm.UseVisualStyleBackColor = true;
            this.btnAckAlarm.Click += new System.EventHandler(this.btnAckAlarm_Click);
            // 
            // btnPksetpoint
            // 
            this.btnPksetpoint.Location = new System.Drawing.Point(169, 57);
            this.btnPksetpoint.Name = "btnPksetpoint";
            this.btnPksetpoint.Size = new System.Drawing.Size(40, 20);
            this.btnPksetpoint.TabIndex = 34;
            this.btnPksetpoint.Text = "Send";
            this.btnPksetpoint.UseVisualStyleBackColor = true;
            this.btnPksetpoint.Click += new System.EventHandler(this.btnPksetpoint_Click);
            // 
            // numAlmPkUpSetPoint
            // 
            this.numAlmPkUpSetPoint.Location = new System.Drawing.Point(13, 56);
            this.numAlmPkUpSetPoint.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.numAlmPkUpSetPoint.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAlmPkUpSetPoint.Name = "numAlmPkUpSetPoint";
            this.numAlmPkUpSetPoint.Size = new System.Drawing.Size(114, 20);
            this.numAlmPkUpSetPoint.TabIndex = 29;
            this.numAlmPkUpSetPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAlmPkUpSetPoint.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lbAlarmPkUpSetPoint
            // 
            this.lbAlarmPkUpSetPoint.AutoSize = true;
            this.lbAlarmPkUpSetPoint.Location = new System.Drawing.Point(7, 40);
            this.lbAlarmPkUpSetPoint.Name = "lbAlarmPkUpSetPoint";
            this.lbAlarmPkUpSetPoint.Size = new System.Drawing.Size(85, 13);
            this.lbAlarmPkUpSetPoint.TabIndex = 4;
            this.lbAlarmPkUpSetPoint.Text = "Pickup Setpoint:";
            // 
            // cbPowerAlarmMode
            // 
            this.cbPowerAlarmMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPowerAlarmMode.FormattingEnabled = true;
            this.cbPowerAlarmMode.Items.AddRange(new object[] {
            "Disable",
            "Enable"});
            this.cbPowerAlarmMode.Location = new System.Drawing.Point(82, 16);
            this.cbPowerAlarmMode.Name = "cbPowerAlarmMode";
            this.cbPowerAlarmMode.Size = new System.Drawing.Size(80, 21);
            this.cbPowerAlarmMode.TabIndex = 3;
            this.cbPowerAlarmMode.SelectedIndexChanged += new System.EventHandler(this.cbPowerAlarmMode_SelectedIndexChanged);
            // 
            // lbPowerAlarm
            // 
            this.lbPowerAlarm.AutoSize = true;
            this.lbPowerAlarm.Location = new System.Drawing.Point(6, 19);
            this.lbPowerAlarm.Name = "lbPowerAlarm";
            this.lbPowerAlarm.Size = new System.Drawing.Size(36, 13);
            this.lbPowerAlarm.TabIndex = 0;
            this.lbPowerAlarm.Text = "Alarm:";
            // 
            // groupBox11
            // 
            this.groupBox11.AutoSize = true;
            this.groupBox11.Controls.Add(this.btnPulseConst);
            this.groupBox11.Controls.Add(this.label24);
            this.groupBox11.Controls.Add(this.lbPulseConst);
            this.groupBox11.Controls.Add(this.numPulseConst);
            this.groupBox11.Controls.Add(this.btnDIctrlmode);
            this.groupBox11.Controls.Add(this.cbDIctrlmode);
            this.groupBox11.Location = new System.Drawing.Point(3, 158);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(257, 111);
            this.groupBox11.TabIndex = 1;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Set Digital Input";
            // 
            // btnPulseConst
            // 
            this.btnPulseConst.Location = new System.Drawing.Point(202, 71);
            this.btnPulseConst.Name = "btnPulseConst";
            this.btnPulseConst.Size = new System.Drawing.Size(49, 21);
            this.btnPulseConst.TabIndex = 34;
            this.btnPulseConst.Text = "Send";
            this.btnPulseConst.UseVisualStyleBackColor = true;
            this.btnPulseConst.Click += new System.EventHandler(this.btnPulseConst_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 22);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(37, 13);
            this.label24.TabIndex = 34;
            this.label24.Text = "Mode:";
            // 
            // lbPulseConst
            // 
            this.lbPulseConst.AutoSize = true;
            this.lbPulseConst.Location = new System.Drawing.Point(10, 56);
            this.lbPulseConst.Name = "lbPulseConst";
            this.lbPulseConst.Size = new System.Drawing.Size(66, 13);
            this.lbPulseConst.TabIndex = 30;
            this.lbPulseConst.Text = "Pulse Const:";
            // 
            // numPulseConst
            // 
            this.numPulseConst.Location = new System.Drawing.Point(74, 71);
            this.numPulseConst.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numPulseConst.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numPulseConst.Name = "numPulseConst";
            this.numPulseConst.Size = new System.Drawing.Size(79, 20);
            this.numPulseConst.TabIndex = 29;
            this.numPulseConst.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numPulseConst.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnDIctrlmode
            // 
            this.btnDIctrlmode.Location = new System.Drawing.Point(206, 20);
            this.btnDIctrlmode.Name = "btnDIctrlmode";
            this.btnDIctrlmode.Size = new System.Drawing.Size(44, 20);
            this.btnDIctrlmode.TabIndex = 33;
            this.btnDIctrlmode.Text = "Send";
            this.btnDIctrlmode.UseVisualStyleBackColor = true;
            this.btnDIctrlmode.Click += new System.EventHandler(this.btnDIctrlmode_Click);
            // 
            // cbDIctrlmode
            // 
            this.cbDIctrlmode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDIctrlmode.FormattingEnabled = true;
            this.cbDIctrlmode.Items.AddRange(new object[] {
            "Normal(Input Status)",
            "Input Metering",
            "Partial Energy Reset"});
            this.cbDIctrlmode.Location = new System.Drawing.Point(73, 19);
            this.cbDIctrlmode.Name = "cbDIctrlmode";
            this.cbDIctrlmode.Size = new System.Drawing.Size(129, 21);
            this.cbDIctrlmode.TabIndex = 2;
            this.cbDIctrlmode.SelectedIndexChanged += new System.EventHandler(this.cbDIctrlmode_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.AutoSize = true;
            this.groupBox8.Controls.Add(this.tbCTPrimary_config);
            this.groupBox8.Controls.Add(this.tbVTPrimary_config);
            this.groupBox8.Controls.Add(this.cbVtSecondary);
            this.groupBox8.Controls.Add(this.cbCtSecondary);
            this.groupBox8.Controls.Add(this.WireCommand);
            this.groupBox8.Controls.Add(this.pbSetWirePic);
            this.groupBox8.Controls.Add(this.label12);
            this.groupBox8.Controls.Add(this.label13);
            this.groupBox8.Controls.Add(this.label14);
            this.groupBox8.Controls.Add(this.label15);
            this.groupBox8.Controls.Add(this.cbNominalFreq);
            this.groupBox8.Controls.Add(this.lbNominalFreqency);
            this.groupBox8.Controls.Add(this.cbPwrSysConfig);
            this.groupBox8.Controls.Add(this.lbPwrSysConfig);
            this.groupBox8.Location = new System.Drawing.Point(3, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(487, 149);
            this.groupBox8.TabIndex = 0;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Set Wiring";
            // 
            // tbCTPrimary_config
            // 
            this.tbCTPrimary_config.Location = new System.Drawing.Point(239, 73);
            this.tbCTPrimary_config.Name = "tbCTPrimary_config";
            this.tbCTPrimary_config.Size = new System.Drawing.Size(68, 20);
            this.tbCTPrimary_config.TabIndex = 36;
            this.tbCTPrimary_config.Visible = false;
            this.tbCTPrimary_config.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbCTPrimary_config_KeyPress);
            this.tbCTPrimary_config.Leave += new System.EventHandler(this.tbCTPrimary_config_Leave);
            // 
            // tbVTPrimary_config
            // 
            this.tbVTPrimary_config.Location = new System.Drawing.Point(238, 47);
            this.tbVTPrimary_config.Name = "tbVTPrimary_config";
            this.tbVTPrimary_config.Size = new System.Drawing.Size(69, 20);
            this.tbVTPrimary_config.TabIndex = 35;
            this.tbVTPrimary_config.Visible = false;
            this.tbVTPrimary_config.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbVTPrimary_config_KeyPress);
            this.tbVTPrimary_config.Leave += new System.EventHandler(this.tbVTPrimary_config_Leave);
            // 
            // cbVtSecondary
            // 
            this.cbVtSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVtSecondary.FormattingEnabled = true;
            this.cbVtSecondary.Items.AddRange(new object[] {
            "100",
            "110",
            "115",
            "120"});
            this.cbVtSecondary.Location = new System.Drawing.Point(84, 48);
            this.cbVtSecondary.Name = "cbVtSecondary";
            this.cbVtSecondary.Size = new System.Drawing.Size(76, 21);
            this.cbVtSecondary.TabIndex = 34;
            this.cbVtSecondary.Visible = false;
            // 
            // cbCtSecondary
            // 
            this.cbCtSecondary.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCtSecondary.FormattingEnabled = true;
            this.cbCtSecondary.Items.AddRange(new object[] {
            "1",
            "5"});
            this.cbCtSecondary.Location = new System.Drawing.Point(84, 72);
            this.cbCtSecondary.Name = "cbCtSecondary";
            this.cbCtSecondary.Size = new System.Drawing.Size(76, 21);
            this.cbCtSecondary.TabIndex = 33;
            this.cbCtSecondary.Visible = false;
            // 
            // WireCommand
            // 
            this.WireCommand.Location = new System.Drawing.Point(239, 107);
            this.WireCommand.Name = "WireCommand";
            this.WireCommand.Size = new System.Drawing.Size(75, 23);
            this.WireCommand.TabIndex = 32;
            this.WireCommand.Text = "Send";
            this.WireCommand.UseVisualStyleBackColor = true;
            this.WireCommand.Click += new System.EventHandler(this.WireCommand_Click);
            // 
            // pbSetWirePic
            // 
            this.pbSetWirePic.Location = new System.Drawing.Point(321, 10);
            this.pbSetWirePic.Name = "pbSetWirePic";
            this.pbSetWirePic.Size = new System.Drawing.Size(160, 120);
            this.pbSetWirePic.TabIndex = 31;
            this.pbSetWirePic.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(171, 76);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(61, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "CT Primary:";
            this.label12.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(171, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "VT Primary:";
            this.label13.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 76);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 13);
            this.label14.TabIndex = 22;
            this.label14.Text = "CT Secondary:";
            this.label14.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "VT Secondary:";
            this.label15.Visible = false;
            // 
            // cbNominalFreq
            // 
            this.cbNominalFreq.FormattingEnabled = true;
            this.cbNominalFreq.Items.AddRange(new object[] {
            "50Hz",
            "60Hz"});
            this.cbNominalFreq.Location = new System.Drawing.Point(84, 104);
            this.cbNominalFreq.Name = "cbNominalFreq";
            this.cbNominalFreq.Size = new System.Drawing.Size(49, 21);
            this.cbNominalFreq.TabIndex = 3;
            // 
            // lbNominalFreqency
            // 
            this.lbNominalFreqency.AutoSize = true;
            this.lbNominalFreqency.Location = new System.Drawing.Point(6, 107);
            this.lbNominalFreqency.Name = "lbNominalFreqency";
            this.lbNominalFreqency.Size = new System.Drawing.Size(72, 13);
            this.lbNominalFreqency.TabIndex = 2;
            this.lbNominalFreqency.Text = "Nominal Freq:";
            // 
            // cbPwrSysConfig
            // 
            this.cbPwrSysConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPwrSysConfig.FormattingEnabled = true;
            this.cbPwrSysConfig.Location = new System.Drawing.Point(154, 17);
            this.cbPwrSysConfig.Name = "cbPwrSysConfig";
            this.cbPwrSysConfig.Size = new System.Drawing.Size(160, 21);
            this.cbPwrSysConfig.TabIndex = 1;
            this.cbPwrSysConfig.SelectedIndexChanged += new System.EventHandler(this.cbPwrSysConfig_SelectedIndexChanged);
            // 
            // lbPwrSysConfig
            // 
            this.lbPwrSysConfig.AutoSize = true;
            this.lbPwrSysConfig.Location = new System.Drawing.Point(6, 20);
            this.lbPwrSysConfig.Name = "lbPwrSysConfig";
            this.lbPwrSysConfig.Size = new System.Drawing.Size(142, 13);
            this.lbPwrSysConfig.TabIndex = 0;
            this.lbPwrSysConfig.Text = "Power System Configuration:";
            // 
            // tabPageMeterStatus
            // 
            this.tabPageMeterStatus.Controls.Add(this.lbRuningTime);
            this.tabPageMeterStatus.Controls.Add(this.lbSystemDT);
            this.tabPageMeterStatus.Controls.Add(this.label19);
            this.tabPageMeterStatus.Controls.Add(this.gbDigitalOutput);
            this.tabPageMeterStatus.Controls.Add(this.pbWireConnectPic);
            this.tabPageMeterStatus.Controls.Add(this.lbMeterRunningTime);
            this.tabPageMeterStatus.Controls.Add(this.lbMeterDT);
            this.tabPageMeterStatus.Controls.Add(this.label9);
            this.tabPageMeterStatus.Controls.Add(this.label8);
            this.tabPageMeterStatus.Controls.Add(this.groupBox10);
            this.tabPageMeterStatus.Controls.Add(this.groupBox9);
            this.tabPageMeterStatus.Controls.Add(this.gbDigitalInput);
            this.tabPageMeterStatus.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeterStatus.Name = "tabPageMeterStatus";
            this.tabPageMeterStatus.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeterStatus.Size = new System.Drawing.Size(529, 534);
            this.tabPageMeterStatus.TabIndex = 3;
            this.tabPageMeterStatus.Text = "Meter Status";
            this.tabPageMeterStatus.UseVisualStyleBackColor = true;
            // 
            // lbRuningTime
            // 
            this.lbRuningTime.AutoSize = true;
            this.lbRuningTime.Location = new System.Drawing.Point(347, 470);
            this.lbRuningTime.Name = "lbRuningTime";
            this.lbRuningTime.Size = new System.Drawing.Size(29, 13);
            this.lbRuningTime.TabIndex = 11;
            this.lbRuningTime.Text = "NaN";
            // 
            // lbSystemDT
            // 
            this.lbSystemDT.AutoSize = true;
            this.lbSystemDT.Location = new System.Drawing.Point(115, 470);
            this.lbSystemDT.Name = "lbSystemDT";
            this.lbSystemDT.Size = new System.Drawing.Size(29, 13);
            this.lbSystemDT.TabIndex = 10;
            this.lbSystemDT.Text = "NaN";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(115, 470);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(0, 13);
            this.label19.TabIndex = 9;
            // 
            // gbDigitalOutput
            // 
            this.gbDigitalOutput.Controls.Add(this.lbDOassociation);
            this.gbDigitalOutput.Controls.Add(this.label113);
            this.gbDigitalOutput.Controls.Add(this.tbPulseweight);
            this.gbDigitalOutput.Controls.Add(this.label18);
            this.gbDigitalOutput.Controls.Add(this.label17);
            this.gbDigitalOutput.Controls.Add(this.label112);
            this.gbDigitalOutput.Controls.Add(this.tbEnergyPulseDuration);
            this.gbDigitalOutput.Controls.Add(this.label16);
            this.gbDigitalOutput.Controls.Add(this.tbDOCtrlMode);
            this.gbDigitalOutput.Controls.Add(this.label4);
            this.gbDigitalOutput.Location = new System.Drawing.Point(3, 97);
            this.gbDigitalOutput.Name = "gbDigitalOutput";
            this.gbDigitalOutput.Size = new System.Drawing.Size(480, 109);
            this.gbDigitalOutput.TabIndex = 8;
            this.gbDigitalOutput.TabStop = false;
            this.gbDigitalOutput.Text = "Digital Output";
            // 
            // lbDOassociation
            // 
            this.lbDOassociation.AutoSize = true;
            this.lbDOassociation.Location = new System.Drawing.Point(252, 39);
            this.lbDOassociation.Name = "lbDOassociation";
            this.lbDOassociation.Size = new System.Drawing.Size(29, 13);
            this.lbDOassociation.TabIndex = 39;
            this.lbDOassociation.Text = "NaN";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(415, 90);
            this.label113.Name = "label113";
            this.label113.Size = new System.Drawing.Size(60, 13);
            this.label113.TabIndex = 38;
            this.label113.Text = "pulse/kWh";
            // 
            // tbPulseweight
            // 
            this.tbPulseweight.Location = new System.Drawing.Point(327, 83);
            this.tbPulseweight.Name = "tbPulseweight";
            this.tbPulseweight.ReadOnly = true;
            this.tbPulseweight.Size = new System.Drawing.Size(82, 20);
            this.tbPulseweight.TabIndex = 37;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(252, 67);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(73, 13);
            this.label18.TabIndex = 36;
            this.label18.Text = "Pulse Weight:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(252, 16);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(131, 13);
            this.label17.TabIndex = 34;
            this.label17.Text = "Digital Output Association:";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(181, 90);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(59, 13);
            this.label112.TabIndex = 33;
            this.label112.Text = "Millisecond";
            // 
            // tbEnergyPulseDuration
            // 
            this.tbEnergyPulseDuration.Location = new System.Drawing.Point(101, 83);
            this.tbEnergyPulseDuration.Name = "tbEnergyPulseDuration";
            this.tbEnergyPulseDuration.ReadOnly = true;
            this.tbEnergyPulseDuration.Size = new System.Drawing.Size(74, 20);
            this.tbEnergyPulseDuration.TabIndex = 32;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(21, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(115, 13);
            this.label16.TabIndex = 31;
            this.label16.Text = "Energy Pulse Duration:";
            // 
            // tbDOCtrlMode
            // 
            this.tbDOCtrlMode.Location = new System.Drawing.Point(96, 32);
            this.tbDOCtrlMode.Name = "tbDOCtrlMode";
            this.tbDOCtrlMode.ReadOnly = true;
            this.tbDOCtrlMode.Size = new System.Drawing.Size(120, 20);
            this.tbDOCtrlMode.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(22, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(73, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Control Mode:";
            // 
            // pbWireConnectPic
            // 
            this.pbWireConnectPic.Location = new System.Drawing.Point(324, 220);
            this.pbWireConnectPic.Name = "pbWireConnectPic";
            this.pbWireConnectPic.Size = new System.Drawing.Size(160, 120);
            this.pbWireConnectPic.TabIndex = 7;
            this.pbWireConnectPic.TabStop = false;
            // 
            // lbMeterRunningTime
            // 
            this.lbMeterRunningTime.AutoSize = true;
            this.lbMeterRunningTime.Location = new System.Drawing.Point(348, 350);
            this.lbMeterRunningTime.Name = "lbMeterRunningTime";
            this.lbMeterRunningTime.Size = new System.Drawing.Size(0, 13);
            this.lbMeterRunningTime.TabIndex = 6;
            // 
            // lbMeterDT
            // 
            this.lbMeterDT.AutoSize = true;
            this.lbMeterDT.Location = new System.Drawing.Point(120, 350);
            this.lbMeterDT.Name = "lbMeterDT";
            this.lbMeterDT.Size = new System.Drawing.Size(0, 13);
            this.lbMeterDT.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(277, 470);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "Runing Time:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(24, 470);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(89, 13);
            this.label8.TabIndex = 3;
            this.label8.Text = "Meter Date Time:";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.tbCTSecondary);
            this.groupBox10.Controls.Add(this.lbCTSecondary);
            this.groupBox10.Controls.Add(this.tbVTSecondary);
            this.groupBox10.Controls.Add(this.lbVTSecondary);
            this.groupBox10.Controls.Add(this.tbVTNum);
            this.groupBox10.Controls.Add(this.lbVTNum);
            this.groupBox10.Controls.Add(this.tbCTPrimary);
            this.groupBox10.Controls.Add(this.lbCTPrimary);
            this.groupBox10.Controls.Add(this.tbVTPrimary);
            this.groupBox10.Controls.Add(this.lbVTPrimary);
            this.groupBox10.Controls.Add(this.tbCTNum);
            this.groupBox10.Controls.Add(this.lbCTNum);
            this.groupBox10.Controls.Add(this.tbNominalFreq);
            this.groupBox10.Controls.Add(this.lbNominalFreq);
            this.groupBox10.Controls.Add(this.tbVTConnType);
            this.groupBox10.Controls.Add(this.lbVTConnType);
            this.groupBox10.Controls.Add(this.tbSystemType);
            this.groupBox10.Controls.Add(this.lbSystemType);
            this.groupBox10.Location = new System.Drawing.Point(3, 367);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(480, 100);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Wire Connection";
            // 
            // tbCTSecondary
            // 
            this.tbCTSecondary.Location = new System.Drawing.Point(398, 71);
            this.tbCTSecondary.Name = "tbCTSecondary";
            this.tbCTSecondary.ReadOnly = true;
            this.tbCTSecondary.Size = new System.Drawing.Size(79, 20);
            this.tbCTSecondary.TabIndex = 19;
            this.tbCTSecondary.Visible = false;
            // 
            // lbCTSecondary
            // 
            this.lbCTSecondary.AutoSize = true;
            this.lbCTSecondary.Location = new System.Drawing.Point(319, 74);
            this.lbCTSecondary.Name = "lbCTSecondary";
            this.lbCTSecondary.Size = new System.Drawing.Size(78, 13);
            this.lbCTSecondary.TabIndex = 18;
            this.lbCTSecondary.Text = "CT Secondary:";
            this.lbCTSecondary.Visible = false;
            // 
            // tbVTSecondary
            // 
            this.tbVTSecondary.Location = new System.Drawing.Point(398, 45);
            this.tbVTSecondary.Name = "tbVTSecondary";
            this.tbVTSecondary.ReadOnly = true;
            this.tbVTSecondary.Size = new System.Drawing.Size(79, 20);
            this.tbVTSecondary.TabIndex = 17;
            this.tbVTSecondary.Visible = false;
            // 
            // lbVTSecondary
            // 
            this.lbVTSecondary.AutoSize = true;
            this.lbVTSecondary.Location = new System.Drawing.Point(319, 48);
            this.lbVTSecondary.Name = "lbVTSecondary";
            this.lbVTSecondary.Size = new System.Drawing.Size(78, 13);
            this.lbVTSecondary.TabIndex = 16;
            this.lbVTSecondary.Text = "VT Secondary:";
            this.lbVTSecondary.Visible = false;
            // 
            // tbVTNum
            // 
            this.tbVTNum.Location = new System.Drawing.Point(398, 19);
            this.tbVTNum.Name = "tbVTNum";
            this.tbVTNum.ReadOnly = true;
            this.tbVTNum.Size = new System.Drawing.Size(79, 20);
            this.tbVTNum.TabIndex = 15;
            this.tbVTNum.Visible = false;
            // 
            // lbVTNum
            // 
            this.lbVTNum.AutoSize = true;
            this.lbVTNum.Location = new System.Drawing.Point(348, 22);
            this.lbVTNum.Name = "lbVTNum";
            this.lbVTNum.Size = new System.Drawing.Size(49, 13);
            this.lbVTNum.TabIndex = 14;
            this.lbVTNum.Text = "VT Num:";
            this.lbVTNum.Visible = false;
            // 
            // tbCTPrimary
            // 
            this.tbCTPrimary.Location = new System.Drawing.Point(236, 67);
            this.tbCTPrimary.Name = "tbCTPrimary";
            this.tbCTPrimary.ReadOnly = true;
            this.tbCTPrimary.Size = new System.Drawing.Size(79, 20);
            this.tbCTPrimary.TabIndex = 13;
            this.tbCTPrimary.Visible = false;
            // 
            // lbCTPrimary
            // 
            this.lbCTPrimary.AutoSize = true;
            this.lbCTPrimary.Location = new System.Drawing.Point(169, 74);
            this.lbCTPrimary.Name = "lbCTPrimary";
            this.lbCTPrimary.Size = new System.Drawing.Size(61, 13);
            this.lbCTPrimary.TabIndex = 12;
            this.lbCTPrimary.Text = "CT Primary:";
            this.lbCTPrimary.Visible = false;
            // 
            // tbVTPrimary
            // 
            this.tbVTPrimary.Location = new System.Drawing.Point(236, 41);
            this.tbVTPrimary.Name = "tbVTPrimary";
            this.tbVTPrimary.ReadOnly = true;
            this.tbVTPrimary.Size = new System.Drawing.Size(79, 20);
            this.tbVTPrimary.TabIndex = 11;
            this.tbVTPrimary.Visible = false;
            // 
            // lbVTPrimary
            // 
            this.lbVTPrimary.AutoSize = true;
            this.lbVTPrimary.Location = new System.Drawing.Point(169, 48);
            this.lbVTPrimary.Name = "lbVTPrimary";
            this.lbVTPrimary.Size = new System.Drawing.Size(61, 13);
            this.lbVTPrimary.TabIndex = 10;
            this.lbVTPrimary.Text = "VT Primary:";
            this.lbVTPrimary.Visible = false;
            // 
            // tbCTNum
            // 
            this.tbCTNum.Location = new System.Drawing.Point(236, 15);
            this.tbCTNum.Name = "tbCTNum";
            this.tbCTNum.ReadOnly = true;
            this.tbCTNum.Size = new System.Drawing.Size(79, 20);
            this.tbCTNum.TabIndex = 9;
            this.tbCTNum.Visible = false;
            // 
            // lbCTNum
            // 
            this.lbCTNum.AutoSize = true;
            this.lbCTNum.Location = new System.Drawing.Point(169, 22);
            this.lbCTNum.Name = "lbCTNum";
            this.lbCTNum.Size = new System.Drawing.Size(49, 13);
            this.lbCTNum.TabIndex = 8;
            this.lbCTNum.Text = "CT Num:";
            this.lbCTNum.Visible = false;
            // 
            // tbNominalFreq
            // 
            this.tbNominalFreq.Location = new System.Drawing.Point(85, 71);
            this.tbNominalFreq.Name = "tbNominalFreq";
            this.tbNominalFreq.ReadOnly = true;
            this.tbNominalFreq.Size = new System.Drawing.Size(79, 20);
            this.tbNominalFreq.TabIndex = 7;
            // 
            // lbNominalFreq
            // 
            this.lbNominalFreq.AutoSize = true;
            this.lbNominalFreq.Location = new System.Drawing.Point(6, 74);
            this.lbNominalFreq.Name = "lbNominalFreq";
            this.lbNominalFreq.Size = new System.Drawing.Size(72, 13);
            this.lbNominalFreq.TabIndex = 6;
            this.lbNominalFreq.Text = "Nominal Freq:";
            // 
            // tbVTConnType
            // 
            this.tbVTConnType.Location = new System.Drawing.Point(85, 45);
            this.tbVTConnType.Name = "tbVTConnType";
            this.tbVTConnType.ReadOnly = true;
            this.tbVTConnType.Size = new System.Drawing.Size(79, 20);
            this.tbVTConnType.TabIndex = 5;
            this.tbVTConnType.Visible = false;
            // 
            // lbVTConnType
            // 
            this.lbVTConnType.AutoSize = true;
            this.lbVTConnType.Location = new System.Drawing.Point(6, 48);
            this.lbVTConnType.Name = "lbVTConnType";
            this.lbVTConnType.Size = new System.Drawing.Size(79, 13);
            this.lbVTConnType.TabIndex = 4;
            this.lbVTConnType.Text = "VT Conn Type:";
            this.lbVTConnType.Visible = false;
            // 
            // tbSystemType
            // 
            this.tbSystemType.Location = new System.Drawing.Point(85, 19);
            this.tbSystemType.Name = "tbSystemType";
            this.tbSystemType.ReadOnly = true;
            this.tbSystemType.Size = new System.Drawing.Size(79, 20);
            this.tbSystemType.TabIndex = 3;
            // 
            // lbSystemType
            // 
            this.lbSystemType.AutoSize = true;
            this.lbSystemType.Location = new System.Drawing.Point(6, 22);
            this.lbSystemType.Name = "lbSystemType";
            this.lbSystemType.Size = new System.Drawing.Size(71, 13);
            this.lbSystemType.TabIndex = 2;
            this.lbSystemType.Text = "System Type:";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lbDOassociate);
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.lbLastAlarmDT);
            this.groupBox9.Controls.Add(this.cbAlarmUnAck);
            this.groupBox9.Controls.Add(this.cbAlarmAck);
            this.groupBox9.Controls.Add(this.cbAlmEnable);
            this.groupBox9.Controls.Add(this.cbAlmDisable);
            this.groupBox9.Controls.Add(this.lbAlmLastValueUnit);
            this.groupBox9.Controls.Add(this.lbPkUpSetPointUnit);
            this.groupBox9.Controls.Add(this.lbLastDTValue);
            this.groupBox9.Controls.Add(this.lbAlmLastDT);
            this.groupBox9.Controls.Add(this.tbAlmLastValue);
            this.groupBox9.Controls.Add(this.lbAlmLastValue);
            this.groupBox9.Controls.Add(this.pbAlarmPic);
            this.groupBox9.Controls.Add(this.tbPkUpSetPoint);
            this.groupBox9.Controls.Add(this.lbPkUpSetPoint);
            this.groupBox9.Controls.Add(this.lbAlarmMode);
            this.groupBox9.Location = new System.Drawing.Point(3, 212);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(315, 149);
            this.groupBox9.TabIndex = 1;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Power Alarm";
            // 
            // lbDOassociate
            // 
            this.lbDOassociate.AutoSize = true;
            this.lbDOassociate.Location = new System.Drawing.Point(97, 133);
            this.lbDOassociate.Name = "lbDOassociate";
            this.lbDOassociate.Size = new System.Drawing.Size(29, 13);
            this.lbDOassociate.TabIndex = 27;
            this.lbDOassociate.Text = "NaN";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(13, 133);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(56, 13);
            this.label20.TabIndex = 26;
            this.label20.Text = "Associate:";
            // 
            // lbLastAlarmDT
            // 
            this.lbLastAlarmDT.AutoSize = true;
            this.lbLastAlarmDT.Location = new System.Drawing.Point(97, 108);
            this.lbLastAlarmDT.Name = "lbLastAlarmDT";
            this.lbLastAlarmDT.Size = new System.Drawing.Size(29, 13);
            this.lbLastAlarmDT.TabIndex = 25;
            this.lbLastAlarmDT.Text = "NaN";
            // 
            // cbAlarmUnAck
            // 
            this.cbAlarmUnAck.AutoSize = true;
            this.cbAlarmUnAck.Enabled = false;
            this.cbAlarmUnAck.Location = new System.Drawing.Point(255, 19);
            this.cbAlarmUnAck.Name = "cbAlarmUnAck";
            this.cbAlarmUnAck.Size = new System.Drawing.Size(59, 17);
            this.cbAlarmUnAck.TabIndex = 24;
            this.cbAlarmUnAck.Text = "UnAck";
            this.cbAlarmUnAck.UseVisualStyleBackColor = true;
            // 
            // cbAlarmAck
            // 
            this.cbAlarmAck.AutoSize = true;
            this.cbAlarmAck.Checked = true;
            this.cbAlarmAck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlarmAck.Enabled = false;
            this.cbAlarmAck.Location = new System.Drawing.Point(210, 19);
            this.cbAlarmAck.Name = "cbAlarmAck";
            this.cbAlarmAck.Size = new System.Drawing.Size(45, 17);
            this.cbAlarmAck.TabIndex = 23;
            this.cbAlarmAck.Text = "Ack";
            this.cbAlarmAck.UseVisualStyleBackColor = true;
            // 
            // cbAlmEnable
            // 
            this.cbAlmEnable.AutoSize = true;
            this.cbAlmEnable.Enabled = false;
            this.cbAlmEnable.Location = new System.Drawing.Point(116, 19);
            this.cbAlmEnable.Name = "cbAlmEnable";
            this.cbAlmEnable.Size = new System.Drawing.Size(59, 17);
            this.cbAlmEnable.TabIndex = 22;
            this.cbAlmEnable.Text = "Enable";
            this.cbAlmEnable.UseVisualStyleBackColor = true;
            // 
            // cbAlmDisable
            // 
            this.cbAlmDisable.AutoSize = true;
            this.cbAlmDisable.Checked = true;
            this.cbAlmDisable.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAlmDisable.Enabled = false;
            this.cbAlmDisable.Location = new System.Drawing.Point(51, 19);
            this.cbAlmDisable.Name = "cbAlmDisable";
            this.cbAlmDisable.Size = new System.Drawing.Size(61, 17);
            this.cbAlmDisable.TabIndex = 21;
            this.cbAlmDisable.Text = "Disable";
            this.cbAlmDisable.UseVisualStyleBackColor = true;
            // 
            // lbAlmLastValueUnit
            // 
            this.lbAlmLastValueUnit.AutoSize = true;
            this.lbAlmLastValueUnit.Location = new System.Drawing.Point(172, 69);
            this.lbAlmLastValueUnit.Name = "lbAlmLastValueUnit";
            this.lbAlmLastValueUnit.Size = new System.Drawing.Size(24, 13);
            this.lbAlmLastValueUnit.TabIndex = 20;
            this.lbAlmLastValueUnit.Text = "kW";
            // 
            // lbPkUpSetPointUnit
            // 
            this.lbPkUpSetPointUnit.AutoSize = true;
            this.lbPkUpSetPointUnit.Location = new System.Drawing.Point(172, 43);
            this.lbPkUpSetPointUnit.Name = "lbPkUpSetPointUnit";
            this.lbPkUpSetPointUnit.Size = new System.Drawing.Size(24, 13);
            this.lbPkUpSetPointUnit.TabIndex = 19;
            this.lbPkUpSetPointUnit.Text = "kW";
            // 
            // lbLastDTValue
            // 
            this.lbLastDTValue.AutoSize = true;
            this.lbLastDTValue.Location = new System.Drawing.Point(100, 133);
            this.lbLastDTValue.Name = "lbLastDTValue";
            this.lbLastDTValue.Size = new System.Drawing.Size(0, 13);
            this.lbLastDTValue.TabIndex = 16;
            // 
            // lbAlmLastDT
            // 
            this.lbAlmLastDT.AutoSize = true;
            this.lbAlmLastDT.Location = new System.Drawing.Point(9, 107);
            this.lbAlmLastDT.Name = "lbAlmLastDT";
            this.lbAlmLastDT.Size = new System.Drawing.Size(82, 13);
            this.lbAlmLastDT.TabIndex = 15;
            this.lbAlmLastDT.Text = "Last Date Time:";
            // 
            // tbAlmLastValue
            // 
            this.tbAlmLastValue.Location = new System.Drawing.Point(101, 66);
            this.tbAlmLastValue.Name = "tbAlmLastValue";
            this.tbAlmLastValue.ReadOnly = true;
            this.tbAlmLastValue.Size = new System.Drawing.Size(67, 20);
            this.tbAlmLastValue.TabIndex = 14;
            this.tbAlmLastValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbAlmLastValue
            // 
            this.lbAlmLastValue.AutoSize = true;
            this.lbAlmLastValue.Location = new System.Drawing.Point(9, 69);
            this.lbAlmLastValue.Name = "lbAlmLastValue";
            this.lbAlmLastValue.Size = new System.Drawing.Size(60, 13);
            this.lbAlmLastValue.TabIndex = 13;
            this.lbAlmLastValue.Text = "Last Value:";
            // 
            // pbAlarmPic
            // 
            this.pbAlarmPic.Location = new System.Drawing.Point(226, 41);
            this.pbAlarmPic.Name = "pbAlarmPic";
            this.pbAlarmPic.Size = new System.Drawing.Size(80, 80);
            this.pbAlarmPic.TabIndex = 11;
            this.pbAlarmPic.TabStop = false;
            // 
            // tbPkUpSetPoint
            // 
            this.tbPkUpSetPoint.Location = new System.Drawing.Point(101, 40);
            this.tbPkUpSetPoint.Name = "tbPkUpSetPoint";
            this.tbPkUpSetPoint.ReadOnly = true;
            this.tbPkUpSetPoint.Size = new System.Drawing.Size(67, 20);
            this.tbPkUpSetPoint.TabIndex = 10;
            this.tbPkUpSetPoint.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPkUpSetPoint
            // 
            this.lbPkUpSetPoint.AutoSize = true;
            this.lbPkUpSetPoint.Location = new System.Drawing.Point(9, 43);
            this.lbPkUpSetPoint.Name = "lbPkUpSetPoint";
            this.lbPkUpSetPoint.Size = new System.Drawing.Size(86, 13);
            this.lbPkUpSetPoint.TabIndex = 9;
            this.lbPkUpSetPoint.Text = "Pickup SetPoint:";
            // 
            // lbAlarmMode
            // 
            this.lbAlarmMode.AutoSize = true;
            this.lbAlarmMode.Location = new System.Drawing.Point(9, 20);
            this.lbAlarmMode.Name = "lbAlarmMode";
            this.lbAlarmMode.Size = new System.Drawing.Size(36, 13);
            this.lbAlarmMode.TabIndex = 0;
            this.lbAlarmMode.Text = "Alarm:";
            // 
            // gbDigitalInput
            // 
            this.gbDigitalInput.AutoSize = true;
            this.gbDigitalInput.Controls.Add(this.lbDIassociation);
            this.gbDigitalInput.Controls.Add(this.label3);
            this.gbDigitalInput.Controls.Add(this.cbDIOpen);
            this.gbDigitalInput.Controls.Add(this.cbDIClose);
            this.gbDigitalInput.Controls.Add(this.lbStatus);
            this.gbDigitalInput.Controls.Add(this.tbPulseConstant);
            this.gbDigitalInput.Controls.Add(this.lbPulseConstant);
            this.gbDigitalInput.Controls.Add(this.tbCtrlMode);
            this.gbDigitalInput.Controls.Add(this.lbCtrlMode);
            this.gbDigitalInput.Location = new System.Drawing.Point(3, 6);
            this.gbDigitalInput.Name = "gbDigitalInput";
            this.gbDigitalInput.Size = new System.Drawing.Size(483, 89);
            this.gbDigitalInput.TabIndex = 0;
            this.gbDigitalInput.TabStop = false;
            this.gbDigitalInput.Text = "Digital Input";
            // 
            // lbDIassociation
            // 
            this.lbDIassociation.AutoSize = true;
            this.lbDIassociation.Location = new System.Drawing.Point(285, 53);
            this.lbDIassociation.Name = "lbDIassociation";
            this.lbDIassociation.Size = new System.Drawing.Size(29, 13);
            this.lbDIassociation.TabIndex = 28;
            this.lbDIassociation.Text = "NaN";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(225, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 25;
            this.label3.Text = "Association:";
            // 
            // cbDIOpen
            // 
            this.cbDIOpen.AutoSize = true;
            this.cbDIOpen.Enabled = false;
            this.cbDIOpen.Location = new System.Drawing.Point(133, 49);
            this.cbDIOpen.Name = "cbDIOpen";
            this.cbDIOpen.Size = new System.Drawing.Size(52, 17);
            this.cbDIOpen.TabIndex = 24;
            this.cbDIOpen.Text = "Open";
            this.cbDIOpen.UseVisualStyleBackColor = true;
            // 
            // cbDIClose
            // 
            this.cbDIClose.AutoSize = true;
            this.cbDIClose.Checked = true;
            this.cbDIClose.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDIClose.Enabled = false;
            this.cbDIClose.Location = new System.Drawing.Point(68, 49);
            this.cbDIClose.Name = "cbDIClose";
            this.cbDIClose.Size = new System.Drawing.Size(52, 17);
            this.cbDIClose.TabIndex = 23;
            this.cbDIClose.Text = "Close";
            this.cbDIClose.UseVisualStyleBackColor = true;
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new System.Drawing.Point(22, 49);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(40, 13);
            this.lbStatus.TabIndex = 4;
            this.lbStatus.Text = "Status:";
            // 
            // tbPulseConstant
            // 
            this.tbPulseConstant.Location = new System.Drawing.Point(311, 17);
            this.tbPulseConstant.Name = "tbPulseConstant";
            this.tbPulseConstant.ReadOnly = true;
            this.tbPulseConstant.Size = new System.Drawing.Size(107, 20);
            this.tbPulseConstant.TabIndex = 3;
            // 
            // lbPulseConstant
            // 
            this.lbPulseConstant.AutoSize = true;
            this.lbPulseConstant.Location = new System.Drawing.Point(225, 20);
            this.lbPulseConstant.Name = "lbPulseConstant";
            this.lbPulseConstant.Size = new System.Drawing.Size(81, 13);
            this.lbPulseConstant.TabIndex = 2;
            this.lbPulseConstant.Text = "Pulse Constant:";
            // 
            // tbCtrlMode
            // 
            this.tbCtrlMode.Location = new System.Drawing.Point(101, 17);
            this.tbCtrlMode.Name = "tbCtrlMode";
            this.tbCtrlMode.ReadOnly = true;
            this.tbCtrlMode.Size = new System.Drawing.Size(107, 20);
            this.tbCtrlMode.TabIndex = 1;
            // 
            // lbCtrlMode
            // 
            this.lbCtrlMode.AutoSize = true;
            this.lbCtrlMode.Location = new System.Drawing.Point(22, 20);
            this.lbCtrlMode.Name = "lbCtrlMode";
            this.lbCtrlMode.Size = new System.Drawing.Size(73, 13);
            this.lbCtrlMode.TabIndex = 0;
            this.lbCtrlMode.Text = "Control Mode:";
            // 
            // tabPageRMS
            // 
            this.tabPageRMS.Controls.Add(this.gbPowerFact);
            this.tabPageRMS.Controls.Add(this.groupBox7);
            this.tabPageRMS.Controls.Add(this.gbCurrent);
            this.tabPageRMS.Controls.Add(this.gbPower);
            this.tabPageRMS.Controls.Add(this.gbVoltage);
            this.tabPageRMS.Location = new System.Drawing.Point(4, 22);
            this.tabPageRMS.Name = "tabPageRMS";
            this.tabPageRMS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageRMS.Size = new System.Drawing.Size(529, 534);
            this.tabPageRMS.TabIndex = 1;
            this.tabPageRMS.Text = "RMS Measure";
            this.tabPageRMS.UseVisualStyleBackColor = true;
            // 
            // gbPowerFact
            // 
            this.gbPowerFact.AutoSize = true;
            this.gbPowerFact.Controls.Add(this.lbPFIndCap);
            this.gbPowerFact.Controls.Add(this.lbPowerFactUnit);
            this.gbPowerFact.Controls.Add(this.tbPowerFactor);
            this.gbPowerFact.Location = new System.Drawing.Point(238, 6);
            this.gbPowerFact.Name = "gbPowerFact";
            this.gbPowerFact.Size = new System.Drawing.Size(245, 59);
            this.gbPowerFact.TabIndex = 4;
            this.gbPowerFact.TabStop = false;
            this.gbPowerFact.Text = "Power Factor";
            // 
            // lbPFIndCap
            // 
            this.lbPFIndCap.AutoSize = true;
            this.lbPFIndCap.Location = new System.Drawing.Point(138, 21);
            this.lbPFIndCap.Name = "lbPFIndCap";
            this.lbPFIndCap.Size = new System.Drawing.Size(0, 13);
            this.lbPFIndCap.TabIndex = 3;
            // 
            // lbPowerFactUnit
            // 
            this.lbPowerFactUnit.AutoSize = true;
            this.lbPowerFactUnit.Location = new System.Drawing.Point(133, 22);
            this.lbPowerFactUnit.Name = "lbPowerFactUnit";
            this.lbPowerFactUnit.Size = new System.Drawing.Size(0, 13);
            this.lbPowerFactUnit.TabIndex = 2;
            // 
            // tbPowerFactor
            // 
            this.tbPowerFactor.Location = new System.Drawing.Point(27, 18);
            this.tbPowerFactor.Name = "tbPowerFactor";
            this.tbPowerFactor.ReadOnly = true;
            this.tbPowerFactor.Size = new System.Drawing.Size(100, 20);
            this.tbPowerFactor.TabIndex = 1;
            this.tbPowerFactor.Text = "NaN";
            this.tbPowerFactor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBox7
            // 
            this.groupBox7.AutoSize = true;
            this.groupBox7.Controls.Add(this.lbFrequencyUnit);
            this.groupBox7.Controls.Add(this.tbFrequency);
            this.groupBox7.Location = new System.Drawing.Point(3, 6);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(229, 59);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Frequency";
            // 
            // lbFrequencyUnit
            // 
            this.lbFrequencyUnit.AutoSize = true;
            this.lbFrequencyUnit.Location = new System.Drawing.Point(136, 22);
            this.lbFrequencyUnit.Name = "lbFrequencyUnit";
            this.lbFrequencyUnit.Size = new System.Drawing.Size(20, 13);
            this.lbFrequencyUnit.TabIndex = 1;
            this.lbFrequencyUnit.Text = "Hz";
            // 
            // tbFrequency
            // 
            this.tbFrequency.Location = new System.Drawing.Point(30, 19);
            this.tbFrequency.Name = "tbFrequency";
            this.tbFrequency.ReadOnly = true;
            this.tbFrequency.Size = new System.Drawing.Size(100, 20);
            this.tbFrequency.TabIndex = 0;
            this.tbFrequency.Text = "NaN";
            this.tbFrequency.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbCurrent
            // 
            this.gbCurrent.AutoSize = true;
            this.gbCurrent.Controls.Add(this.lbCurPhaseAvgUnit);
            this.gbCurrent.Controls.Add(this.lbCurPhase3Unit);
            this.gbCurrent.Controls.Add(this.lbCurPhase2Unit);
            this.gbCurrent.Controls.Add(this.lbCurPhase1Unit);
            this.gbCurrent.Controls.Add(this.lbCurAvg);
            this.gbCurrent.Controls.Add(this.lbCurPhase3);
            this.gbCurrent.Controls.Add(this.lbCurPhase2);
            this.gbCurrent.Controls.Add(this.lbCurPhase1);
            this.gbCurrent.Controls.Add(this.tbCurPhaseAvg);
            this.gbCurrent.Controls.Add(this.tbCurPhase3);
            this.gbCurrent.Controls.Add(this.tbCurPhase2);
            this.gbCurrent.Controls.Add(this.tbCurPhase1);
            this.gbCurrent.Location = new System.Drawing.Point(3, 71);
            this.gbCurrent.Name = "gbCurrent";
            this.gbCurrent.Size = new System.Drawing.Size(480, 78);
            this.gbCurrent.TabIndex = 1;
            this.gbCurrent.TabStop = false;
            this.gbCurrent.Text = "Current";
            // 
            // lbCurPhaseAvgUnit
            // 
            this.lbCurPhaseAvgUnit.AutoSize = true;
            this.lbCurPhaseAvgUnit.Location = new System.Drawing.Point(418, 42);
            this.lbCurPhaseAvgUnit.Name = "lbCurPhaseAvgUnit";
            this.lbCurPhaseAvgUnit.Size = new System.Drawing.Size(14, 13);
            this.lbCurPhaseAvgUnit.TabIndex = 12;
            this.lbCurPhaseAvgUnit.Text = "A";
            // 
            // lbCurPhase3Unit
            // 
            this.lbCurPhase3Unit.AutoSize = true;
            this.lbCurPhase3Unit.Location = new System.Drawing.Point(190, 42);
            this.lbCurPhase3Unit.Name = "lbCurPhase3Unit";
            this.lbCurPhase3Unit.Size = new System.Drawing.Size(14, 13);
            this.lbCurPhase3Unit.TabIndex = 11;
            this.lbCurPhase3Unit.Text = "A";
            // 
            // lbCurPhase2Unit
            // 
            this.lbCurPhase2Unit.AutoSize = true;
            this.lbCurPhase2Unit.Location = new System.Drawing.Point(418, 16);
            this.lbCurPhase2Unit.Name = "lbCurPhase2Unit";
            this.lbCurPhase2Unit.Size = new System.Drawing.Size(14, 13);
            this.lbCurPhase2Unit.TabIndex = 10;
            this.lbCurPhase2Unit.Text = "A";
            // 
            // lbCurPhase1Unit
            // 
            this.lbCurPhase1Unit.AutoSize = true;
            this.lbCurPhase1Unit.Location = new System.Drawing.Point(190, 16);
            this.lbCurPhase1Unit.Name = "lbCurPhase1Unit";
            this.lbCurPhase1Unit.Size = new System.Drawing.Size(14, 13);
            this.lbCurPhase1Unit.TabIndex = 9;
            this.lbCurPhase1Unit.Text = "A";
            // 
            // lbCurAvg
            // 
            this.lbCurAvg.AutoSize = true;
            this.lbCurAvg.Location = new System.Drawing.Point(259, 42);
            this.lbCurAvg.Name = "lbCurAvg";
            this.lbCurAvg.Size = new System.Drawing.Size(47, 13);
            this.lbCurAvg.TabIndex = 8;
            this.lbCurAvg.Text = "Average";
            // 
            // lbCurPhase3
            // 
            this.lbCurPhase3.AutoSize = true;
            this.lbCurPhase3.Location = new System.Drawing.Point(32, 42);
            this.lbCurPhase3.Name = "lbCurPhase3";
            this.lbCurPhase3.Size = new System.Drawing.Size(46, 13);
            this.lbCurPhase3.TabIndex = 7;
            this.lbCurPhase3.Text = "Phase 3";
            // 
            // lbCurPhase2
            // 
            this.lbCurPhase2.AutoSize = true;
            this.lbCurPhase2.Location = new System.Drawing.Point(260, 16);
            this.lbCurPhase2.Name = "lbCurPhase2";
            this.lbCurPhase2.Size = new System.Drawing.Size(46, 13);
            this.lbCurPhase2.TabIndex = 6;
            this.lbCurPhase2.Text = "Phase 2";
            // 
            // lbCurPhase1
            // 
            this.lbCurPhase1.AutoSize = true;
            this.lbCurPhase1.Location = new System.Drawing.Point(32, 16);
            this.lbCurPhase1.Name = "lbCurPhase1";
            this.lbCurPhase1.Size = new System.Drawing.Size(46, 13);
            this.lbCurPhase1.TabIndex = 5;
            this.lbCurPhase1.Text = "Phase 1";
            // 
            // tbCurPhaseAvg
            // 
            this.tbCurPhaseAvg.Location = new System.Drawing.Point(312, 39);
            this.tbCurPhaseAvg.Name = "tbCurPhaseAvg";
            this.tbCurPhaseAvg.ReadOnly = true;
            this.tbCurPhaseAvg.Size = new System.Drawing.Size(100, 20);
            this.tbCurPhaseAvg.TabIndex = 4;
            this.tbCurPhaseAvg.Text = "NaN";
            this.tbCurPhaseAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCurPhase3
            // 
            this.tbCurPhase3.Location = new System.Drawing.Point(84, 39);
            this.tbCurPhase3.Name = "tbCurPhase3";
            this.tbCurPhase3.ReadOnly = true;
            this.tbCurPhase3.Size = new System.Drawing.Size(100, 20);
            this.tbCurPhase3.TabIndex = 3;
            this.tbCurPhase3.Text = "NaN";
            this.tbCurPhase3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCurPhase2
            // 
            this.tbCurPhase2.Location = new System.Drawing.Point(312, 13);
            this.tbCurPhase2.Name = "tbCurPhase2";
            this.tbCurPhase2.ReadOnly = true;
            this.tbCurPhase2.Size = new System.Drawing.Size(100, 20);
            this.tbCurPhase2.TabIndex = 2;
            this.tbCurPhase2.Text = "NaN";
            this.tbCurPhase2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbCurPhase1
            // 
            this.tbCurPhase1.Location = new System.Drawing.Point(84, 13);
            this.tbCurPhase1.Name = "tbCurPhase1";
            this.tbCurPhase1.ReadOnly = true;
            this.tbCurPhase1.Size = new System.Drawing.Size(100, 20);
            this.tbCurPhase1.TabIndex = 1;
            this.tbCurPhase1.Text = "NaN";
            this.tbCurPhase1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbPower
            // 
            this.gbPower.AutoSize = true;
            this.gbPower.Controls.Add(this.lbActPowerPh3);
            this.gbPower.Controls.Add(this.lbActPowerPh2);
            this.gbPower.Controls.Add(this.lbActPowerPh3Unit);
            this.gbPower.Controls.Add(this.tbActPowerPh3);
            this.gbPower.Controls.Add(this.lbActPowerPh2Unit);
            this.gbPower.Controls.Add(this.lbActPowerPh1Unit);
            this.gbPower.Controls.Add(this.lbActPowerPh1);
            this.gbPower.Controls.Add(this.tbActPowerPh2);
            this.gbPower.Controls.Add(this.tbActPowerPh1);
            this.gbPower.Controls.Add(this.lbAppPowerSumUnit);
            this.gbPower.Controls.Add(this.lbAppPowerSum);
            this.gbPower.Controls.Add(this.tbAppPowerSum);
            this.gbPower.Controls.Add(this.lbRctPowerSumUnit);
            this.gbPower.Controls.Add(this.lbActPowerSumUnit);
            this.gbPower.Controls.Add(this.lbRctPowerSum);
            this.gbPower.Controls.Add(this.lbActPowerSum);
            this.gbPower.Controls.Add(this.tbRctPowerSum);
            this.gbPower.Controls.Add(this.tbActPowerSum);
            this.gbPower.Location = new System.Drawing.Point(3, 282);
            this.gbPower.Name = "gbPower";
            this.gbPower.Size = new System.Drawing.Size(480, 104);
            this.gbPower.TabIndex = 2;
            this.gbPower.TabStop = false;
            this.gbPower.Text = "Power";
            // 
            // lbActPowerPh3
            // 
            this.lbActPowerPh3.AutoSize = true;
            this.lbActPowerPh3.Location = new System.Drawing.Point(232, 68);
            this.lbActPowerPh3.Name = "lbActPowerPh3";
            this.lbActPowerPh3.Size = new System.Drawing.Size(79, 13);
            this.lbActPowerPh3.TabIndex = 53;
            this.lbActPowerPh3.Text = "Active Phase 3";
            // 
            // lbActPowerPh2
            // 
            this.lbActPowerPh2.AutoSize = true;
            this.lbActPowerPh2.Location = new System.Drawing.Point(232, 42);
            this.lbActPowerPh2.Name = "lbActPowerPh2";
            this.lbActPowerPh2.Size = new System.Drawing.Size(79, 13);
            this.lbActPowerPh2.TabIndex = 52;
            this.lbActPowerPh2.Text = "Active Phase 2";
            // 
            // lbActPowerPh3Unit
            // 
            this.lbActPowerPh3Unit.AutoSize = true;
            this.lbActPowerPh3Unit.Location = new System.Drawing.Point(418, 68);
            this.lbActPowerPh3Unit.Name = "lbActPowerPh3Unit";
            this.lbActPowerPh3Unit.Size = new System.Drawing.Size(24, 13);
            this.lbActPowerPh3Unit.TabIndex = 51;
            this.lbActPowerPh3Unit.Text = "kW";
            // 
            // tbActPowerPh3
            // 
            this.tbActPowerPh3.Location = new System.Drawing.Point(312, 65);
            this.tbActPowerPh3.Name = "tbActPowerPh3";
            this.tbActPowerPh3.ReadOnly = true;
            this.tbActPowerPh3.Size = new System.Drawing.Size(100, 20);
            this.tbActPowerPh3.TabIndex = 49;
            this.tbActPowerPh3.Text = "NaN";
            this.tbActPowerPh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbActPowerPh2Unit
            // 
            this.lbActPowerPh2Unit.AutoSize = true;
            this.lbActPowerPh2Unit.Location = new System.Drawing.Point(418, 42);
            this.lbActPowerPh2Unit.Name = "lbActPowerPh2Unit";
            this.lbActPowerPh2Unit.Size = new System.Drawing.Size(24, 13);
            this.lbActPowerPh2Unit.TabIndex = 48;
            this.lbActPowerPh2Unit.Text = "kW";
            // 
            // lbActPowerPh1Unit
            // 
            this.lbActPowerPh1Unit.AutoSize = true;
            this.lbActPowerPh1Unit.Location = new System.Drawing.Point(418, 16);
            this.lbActPowerPh1Unit.Name = "lbActPowerPh1Unit";
            this.lbActPowerPh1Unit.Size = new System.Drawing.Size(24, 13);
            this.lbActPowerPh1Unit.TabIndex = 47;
            this.lbActPowerPh1Unit.Text = "kW";
            // 
            // lbActPowerPh1
            // 
            this.lbActPowerPh1.AutoSize = true;
            this.lbActPowerPh1.Location = new System.Drawing.Point(232, 16);
            this.lbActPowerPh1.Name = "lbActPowerPh1";
            this.lbActPowerPh1.Size = new System.Drawing.Size(79, 13);
            this.lbActPowerPh1.TabIndex = 45;
            this.lbActPowerPh1.Text = "Active Phase 1";
            // 
            // tbActPowerPh2
            // 
            this.tbActPowerPh2.Location = new System.Drawing.Point(312, 39);
            this.tbActPowerPh2.Name = "tbActPowerPh2";
            this.tbActPowerPh2.ReadOnly = true;
            this.tbActPowerPh2.Size = new System.Drawing.Size(100, 20);
            this.tbActPowerPh2.TabIndex = 44;
            this.tbActPowerPh2.Text = "NaN";
            this.tbActPowerPh2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbActPowerPh1
            // 
            this.tbActPowerPh1.Location = new System.Drawing.Point(312, 13);
            this.tbActPowerPh1.Name = "tbActPowerPh1";
            this.tbActPowerPh1.ReadOnly = true;
            this.tbActPowerPh1.Size = new System.Drawing.Size(100, 20);
            this.tbActPowerPh1.TabIndex = 43;
            this.tbActPowerPh1.Text = "NaN";
            this.tbActPowerPh1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbAppPowerSumUnit
            // 
            this.lbAppPowerSumUnit.AutoSize = true;
            this.lbAppPowerSumUnit.Location = new System.Drawing.Point(190, 68);
            this.lbAppPowerSumUnit.Name = "lbAppPowerSumUnit";
            this.lbAppPowerSumUnit.Size = new System.Drawing.Size(27, 13);
            this.lbAppPowerSumUnit.TabIndex = 42;
            this.lbAppPowerSumUnit.Text = "kVA";
            // 
            // lbAppPowerSum
            // 
            this.lbAppPowerSum.AutoSize = true;
            this.lbAppPowerSum.Location = new System.Drawing.Point(3, 68);
            this.lbAppPowerSum.Name = "lbAppPowerSum";
            this.lbAppPowerSum.Size = new System.Drawing.Size(74, 13);
            this.lbAppPowerSum.TabIndex = 41;
            this.lbAppPowerSum.Text = "Apparent Sum";
            // 
            // tbAppPowerSum
            // 
            this.tbAppPowerSum.Location = new System.Drawing.Point(84, 65);
            this.tbAppPowerSum.Name = "tbAppPowerSum";
            this.tbAppPowerSum.ReadOnly = true;
            this.tbAppPowerSum.Size = new System.Drawing.Size(100, 20);
            this.tbAppPowerSum.TabIndex = 40;
            this.tbAppPowerSum.Text = "NaN";
            this.tbAppPowerSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbRctPowerSumUnit
            // 
            this.lbRctPowerSumUnit.AutoSize = true;
            this.lbRctPowerSumUnit.Location = new System.Drawing.Point(190, 42);
            this.lbRctPowerSumUnit.Name = "lbRctPowerSumUnit";
            this.lbRctPowerSumUnit.Size = new System.Drawing.Size(35, 13);
            this.lbRctPowerSumUnit.TabIndex = 39;
            this.lbRctPowerSumUnit.Text = "kVAR";
            // 
            // lbActPowerSumUnit
            // 
            this.lbActPowerSumUnit.AutoSize = true;
            this.lbActPowerSumUnit.Location = new System.Drawing.Point(190, 16);
            this.lbActPowerSumUnit.Name = "lbActPowerSumUnit";
            this.lbActPowerSumUnit.Size = new System.Drawing.Size(24, 13);
            this.lbActPowerSumUnit.TabIndex = 38;
            this.lbActPowerSumUnit.Text = "kW";
            // 
            // lbRctPowerSum
            // 
            this.lbRctPowerSum.AutoSize = true;
            this.lbRctPowerSum.Location = new System.Drawing.Point(4, 42);
            this.lbRctPowerSum.Name = "lbRctPowerSum";
            this.lbRctPowerSum.Size = new System.Drawing.Size(74, 13);
            this.lbRctPowerSum.TabIndex = 37;
            this.lbRctPowerSum.Text = "Reactive Sum";
            // 
            // lbActPowerSum
            // 
            this.lbActPowerSum.AutoSize = true;
            this.lbActPowerSum.Location = new System.Drawing.Point(17, 16);
            this.lbActPowerSum.Name = "lbActPowerSum";
            this.lbActPowerSum.Size = new System.Drawing.Size(61, 13);
            this.lbActPowerSum.TabIndex = 36;
            this.lbActPowerSum.Text = "Active Sum";
            // 
            // tbRctPowerSum
            // 
            this.tbRctPowerSum.Location = new System.Drawing.Point(84, 39);
            this.tbRctPowerSum.Name = "tbRctPowerSum";
            this.tbRctPowerSum.ReadOnly = true;
            this.tbRctPowerSum.Size = new System.Drawing.Size(100, 20);
            this.tbRctPowerSum.TabIndex = 35;
            this.tbRctPowerSum.Text = "NaN";
            this.tbRctPowerSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbActPowerSum
            // 
            this.tbActPowerSum.Location = new System.Drawing.Point(84, 13);
            this.tbActPowerSum.Name = "tbActPowerSum";
            this.tbActPowerSum.ReadOnly = true;
            this.tbActPowerSum.Size = new System.Drawing.Size(100, 20);
            this.tbActPowerSum.TabIndex = 34;
            this.tbActPowerSum.Text = "NaN";
            this.tbActPowerSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // gbVoltage
            // 
            this.gbVoltage.Controls.Add(this.lbVoltLNAvgUnit);
            this.gbVoltage.Controls.Add(this.lbVoltLLAvgUnit);
            this.gbVoltage.Controls.Add(this.lbVoltL3NUnit);
            this.gbVoltage.Controls.Add(this.lbVoltL3L1Unit);
            this.gbVoltage.Controls.Add(this.lbVoltLNAvg);
            this.gbVoltage.Controls.Add(this.lbVoltLLAvg);
            this.gbVoltage.Controls.Add(this.lbVoltL3N);
            this.gbVoltage.Controls.Add(this.lbVoltL3L1);
            this.gbVoltage.Controls.Add(this.tbVoltLNAvg);
            this.gbVoltage.Controls.Add(this.tbVoltLLAvg);
            this.gbVoltage.Controls.Add(this.tbVoltL3N);
            this.gbVoltage.Controls.Add(this.tbVoltL3L1);
            this.gbVoltage.Controls.Add(this.lbVoltL2NUnit);
            this.gbVoltage.Controls.Add(this.lbVoltL2L3Unit);
            this.gbVoltage.Controls.Add(this.lbVoltL1NUnit);
            this.gbVoltage.Controls.Add(this.lbVoltL1L2Unit);
            this.gbVoltage.Controls.Add(this.lbVoltL2N);
            this.gbVoltage.Controls.Add(this.lbVoltL2L3);
            this.gbVoltage.Controls.Add(this.lbVoltL1N);
            this.gbVoltage.Controls.Add(this.lbVoltL1L2);
            this.gbVoltage.Controls.Add(this.tbVoltL2N);
            this.gbVoltage.Controls.Add(this.tbVoltL2L3);
            this.gbVoltage.Controls.Add(this.tbVoltL1N);
            this.gbVoltage.Controls.Add(this.tbVoltL1L2);
            this.gbVoltage.Location = new System.Drawing.Point(3, 155);
            this.gbVoltage.Name = "gbVoltage";
            this.gbVoltage.Size = new System.Drawing.Size(480, 121);
            this.gbVoltage.TabIndex = 0;
            this.gbVoltage.TabStop = false;
            this.gbVoltage.Text = "Voltage";
            // 
            // lbVoltLNAvgUnit
            // 
            this.lbVoltLNAvgUnit.AutoSize = true;
            this.lbVoltLNAvgUnit.Location = new System.Drawing.Point(418, 94);
            this.lbVoltLNAvgUnit.Name = "lbVoltLNAvgUnit";
            this.lbVoltLNAvgUnit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltLNAvgUnit.TabIndex = 36;
            this.lbVoltLNAvgUnit.Text = "V";
            // 
            // lbVoltLLAvgUnit
            // 
            this.lbVoltLLAvgUnit.AutoSize = true;
            this.lbVoltLLAvgUnit.Location = new System.Drawing.Point(190, 94);
            this.lbVoltLLAvgUnit.Name = "lbVoltLLAvgUnit";
            this.lbVoltLLAvgUnit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltLLAvgUnit.TabIndex = 35;
            this.lbVoltLLAvgUnit.Text = "V";
            // 
            // lbVoltL3NUnit
            // 
            this.lbVoltL3NUnit.AutoSize = true;
            this.lbVoltL3NUnit.Location = new System.Drawing.Point(418, 68);
            this.lbVoltL3NUnit.Name = "lbVoltL3NUnit";
            this.lbVoltL3NUnit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltL3NUnit.TabIndex = 34;
            this.lbVoltL3NUnit.Text = "V";
            // 
            // lbVoltL3L1Unit
            // 
            this.lbVoltL3L1Unit.AutoSize = true;
            this.lbVoltL3L1Unit.Location = new System.Drawing.Point(190, 68);
            this.lbVoltL3L1Unit.Name = "lbVoltL3L1Unit";
            this.lbVoltL3L1Unit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltL3L1Unit.TabIndex = 33;
            this.lbVoltL3L1Unit.Text = "V";
            // 
            // lbVoltLNAvg
            // 
            this.lbVoltLNAvg.AutoSize = true;
            this.lbVoltLNAvg.Location = new System.Drawing.Point(259, 94);
            this.lbVoltLNAvg.Name = "lbVoltLNAvg";
            this.lbVoltLNAvg.Size = new System.Drawing.Size(52, 13);
            this.lbVoltLNAvg.TabIndex = 32;
            this.lbVoltLNAvg.Text = "L - N Avg";
            // 
            // lbVoltLLAvg
            // 
            this.lbVoltLLAvg.AutoSize = true;
            this.lbVoltLLAvg.Location = new System.Drawing.Point(32, 94);
            this.lbVoltLLAvg.Name = "lbVoltLLAvg";
            this.lbVoltLLAvg.Size = new System.Drawing.Size(50, 13);
            this.lbVoltLLAvg.TabIndex = 31;
            this.lbVoltLLAvg.Text = "L - L Avg";
            // 
            // lbVoltL3N
            // 
            this.lbVoltL3N.AutoSize = true;
            this.lbVoltL3N.Location = new System.Drawing.Point(260, 68);
            this.lbVoltL3N.Name = "lbVoltL3N";
            this.lbVoltL3N.Size = new System.Drawing.Size(36, 13);
            this.lbVoltL3N.TabIndex = 30;
            this.lbVoltL3N.Text = "L3 - N";
            // 
            // lbVoltL3L1
            // 
            this.lbVoltL3L1.AutoSize = true;
            this.lbVoltL3L1.Location = new System.Drawing.Point(32, 68);
            this.lbVoltL3L1.Name = "lbVoltL3L1";
            this.lbVoltL3L1.Size = new System.Drawing.Size(40, 13);
            this.lbVoltL3L1.TabIndex = 29;
            this.lbVoltL3L1.Text = "L3 - L1";
            // 
            // tbVoltLNAvg
            // 
            this.tbVoltLNAvg.Location = new System.Drawing.Point(312, 91);
            this.tbVoltLNAvg.Name = "tbVoltLNAvg";
            this.tbVoltLNAvg.ReadOnly = true;
            this.tbVoltLNAvg.Size = new System.Drawing.Size(100, 20);
            this.tbVoltLNAvg.TabIndex = 28;
            this.tbVoltLNAvg.Text = "NaN";
            this.tbVoltLNAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVoltLLAvg
            // 
            this.tbVoltLLAvg.Location = new System.Drawing.Point(84, 91);
            this.tbVoltLLAvg.Name = "tbVoltLLAvg";
            this.tbVoltLLAvg.ReadOnly = true;
            this.tbVoltLLAvg.Size = new System.Drawing.Size(100, 20);
            this.tbVoltLLAvg.TabIndex = 27;
            this.tbVoltLLAvg.Text = "NaN";
            this.tbVoltLLAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVoltL3N
            // 
            this.tbVoltL3N.Location = new System.Drawing.Point(312, 65);
            this.tbVoltL3N.Name = "tbVoltL3N";
            this.tbVoltL3N.ReadOnly = true;
            this.tbVoltL3N.Size = new System.Drawing.Size(100, 20);
            this.tbVoltL3N.TabIndex = 26;
            this.tbVoltL3N.Text = "NaN";
            this.tbVoltL3N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVoltL3L1
            // 
            this.tbVoltL3L1.Location = new System.Drawing.Point(84, 65);
            this.tbVoltL3L1.Name = "tbVoltL3L1";
            this.tbVoltL3L1.ReadOnly = true;
            this.tbVoltL3L1.Size = new System.Drawing.Size(100, 20);
            this.tbVoltL3L1.TabIndex = 25;
            this.tbVoltL3L1.Text = "NaN";
            this.tbVoltL3L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbVoltL2NUnit
            // 
            this.lbVoltL2NUnit.AutoSize = true;
            this.lbVoltL2NUnit.Location = new System.Drawing.Point(418, 42);
            this.lbVoltL2NUnit.Name = "lbVoltL2NUnit";
            this.lbVoltL2NUnit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltL2NUnit.TabIndex = 24;
            this.lbVoltL2NUnit.Text = "V";
            // 
            // lbVoltL2L3Unit
            // 
            this.lbVoltL2L3Unit.AutoSize = true;
            this.lbVoltL2L3Unit.Location = new System.Drawing.Point(190, 42);
            this.lbVoltL2L3Unit.Name = "lbVoltL2L3Unit";
            this.lbVoltL2L3Unit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltL2L3Unit.TabIndex = 23;
            this.lbVoltL2L3Unit.Text = "V";
            // 
            // lbVoltL1NUnit
            // 
            this.lbVoltL1NUnit.AutoSize = true;
            this.lbVoltL1NUnit.Location = new System.Drawing.Point(418, 16);
            this.lbVoltL1NUnit.Name = "lbVoltL1NUnit";
            this.lbVoltL1NUnit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltL1NUnit.TabIndex = 22;
            this.lbVoltL1NUnit.Text = "V";
            // 
            // lbVoltL1L2Unit
            // 
            this.lbVoltL1L2Unit.AutoSize = true;
            this.lbVoltL1L2Unit.Location = new System.Drawing.Point(190, 16);
            this.lbVoltL1L2Unit.Name = "lbVoltL1L2Unit";
            this.lbVoltL1L2Unit.Size = new System.Drawing.Size(14, 13);
            this.lbVoltL1L2Unit.TabIndex = 21;
            this.lbVoltL1L2Unit.Text = "V";
            // 
            // lbVoltL2N
            // 
            this.lbVoltL2N.AutoSize = true;
            this.lbVoltL2N.Location = new System.Drawing.Point(259, 42);
            this.lbVoltL2N.Name = "lbVoltL2N";
            this.lbVoltL2N.Size = new System.Drawing.Size(36, 13);
            this.lbVoltL2N.TabIndex = 20;
            this.lbVoltL2N.Text = "L2 - N";
            // 
            // lbVoltL2L3
            // 
            this.lbVoltL2L3.AutoSize = true;
            this.lbVoltL2L3.Location = new System.Drawing.Point(32, 42);
            this.lbVoltL2L3.Name = "lbVoltL2L3";
            this.lbVoltL2L3.Size = new System.Drawing.Size(40, 13);
            this.lbVoltL2L3.TabIndex = 19;
            this.lbVoltL2L3.Text = "L2 - L3";
            // 
            // lbVoltL1N
            // 
            this.lbVoltL1N.AutoSize = true;
            this.lbVoltL1N.Location = new System.Drawing.Point(260, 16);
            this.lbVoltL1N.Name = "lbVoltL1N";
            this.lbVoltL1N.Size = new System.Drawing.Size(36, 13);
            this.lbVoltL1N.TabIndex = 18;
            this.lbVoltL1N.Text = "L1 - N";
            // 
            // lbVoltL1L2
            // 
            this.lbVoltL1L2.AutoSize = true;
            this.lbVoltL1L2.Location = new System.Drawing.Point(32, 16);
            this.lbVoltL1L2.Name = "lbVoltL1L2";
            this.lbVoltL1L2.Size = new System.Drawing.Size(40, 13);
            this.lbVoltL1L2.TabIndex = 17;
            this.lbVoltL1L2.Text = "L1 - L2";
            // 
            // tbVoltL2N
            // 
            this.tbVoltL2N.Location = new System.Drawing.Point(312, 39);
            this.tbVoltL2N.Name = "tbVoltL2N";
            this.tbVoltL2N.ReadOnly = true;
            this.tbVoltL2N.Size = new System.Drawing.Size(100, 20);
            this.tbVoltL2N.TabIndex = 16;
            this.tbVoltL2N.Text = "NaN";
            this.tbVoltL2N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVoltL2L3
            // 
            this.tbVoltL2L3.Location = new System.Drawing.Point(84, 39);
            this.tbVoltL2L3.Name = "tbVoltL2L3";
            this.tbVoltL2L3.ReadOnly = true;
            this.tbVoltL2L3.Size = new System.Drawing.Size(100, 20);
            this.tbVoltL2L3.TabIndex = 15;
            this.tbVoltL2L3.Text = "NaN";
            this.tbVoltL2L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVoltL1N
            // 
            this.tbVoltL1N.Location = new System.Drawing.Point(312, 13);
            this.tbVoltL1N.Name = "tbVoltL1N";
            this.tbVoltL1N.ReadOnly = true;
            this.tbVoltL1N.Size = new System.Drawing.Size(100, 20);
            this.tbVoltL1N.TabIndex = 14;
            this.tbVoltL1N.Text = "NaN";
            this.tbVoltL1N.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbVoltL1L2
            // 
            this.tbVoltL1L2.Location = new System.Drawing.Point(84, 13);
            this.tbVoltL1L2.Name = "tbVoltL1L2";
            this.tbVoltL1L2.ReadOnly = true;
            this.tbVoltL1L2.Size = new System.Drawing.Size(100, 20);
            this.tbVoltL1L2.TabIndex = 13;
            this.tbVoltL1L2.Text = "NaN";
            this.tbVoltL1L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageEnergy
            // 
            this.tabPageEnergy.Controls.Add(this.groupBox6);
            this.tabPageEnergy.Controls.Add(this.groupBox2);
            this.tabPageEnergy.Controls.Add(this.gbTotalEnergy);
            this.tabPageEnergy.Location = new System.Drawing.Point(4, 22);
            this.tabPageEnergy.Name = "tabPageEnergy";
            this.tabPageEnergy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEnergy.Size = new System.Drawing.Size(529, 534);
            this.tabPageEnergy.TabIndex = 0;
            this.tabPageEnergy.Text = "Energy Measure(Int64)";
            this.tabPageEnergy.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.AutoSize = true;
            this.groupBox6.Controls.Add(this.lbResetInputMeteringDT);
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.lbInMeterAccUnit);
            this.groupBox6.Controls.Add(this.tbInMeterAcc);
            this.groupBox6.Controls.Add(this.lbInMeterAcc);
            this.groupBox6.Location = new System.Drawing.Point(4, 333);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(481, 97);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Input Meter Accumulation";
            // 
            // lbResetInputMeteringDT
            // 
            this.lbResetInputMeteringDT.AutoSize = true;
            this.lbResetInputMeteringDT.Location = new System.Drawing.Point(123, 68);
            this.lbResetInputMeteringDT.Name = "lbResetInputMeteringDT";
            this.lbResetInputMeteringDT.Size = new System.Drawing.Size(29, 13);
            this.lbResetInputMeteringDT.TabIndex = 26;
            this.lbResetInputMeteringDT.Text = "NaN";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(26, 68);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Reset Date Time:";
            // 
            // lbInMeterAccUnit
            // 
            this.lbInMeterAccUnit.AutoSize = true;
            this.lbInMeterAccUnit.Location = new System.Drawing.Point(152, 24);
            this.lbInMeterAccUnit.Name = "lbInMeterAccUnit";
            this.lbInMeterAccUnit.Size = new System.Drawing.Size(57, 13);
            this.lbInMeterAccUnit.TabIndex = 23;
            this.lbInMeterAccUnit.Text = "Pulse/Unit";
            // 
            // tbInMeterAcc
            // 
            this.tbInMeterAcc.Location = new System.Drawing.Point(67, 21);
            this.tbInMeterAcc.Name = "tbInMeterAcc";
            this.tbInMeterAcc.ReadOnly = true;
            this.tbInMeterAcc.Size = new System.Drawing.Size(79, 20);
            this.tbInMeterAcc.TabIndex = 22;
            this.tbInMeterAcc.Text = "NaN";
            this.tbInMeterAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbInMeterAcc
            // 
            this.lbInMeterAcc.AutoSize = true;
            this.lbInMeterAcc.Location = new System.Drawing.Point(26, 24);
            this.lbInMeterAcc.Name = "lbInMeterAcc";
            this.lbInMeterAcc.Size = new System.Drawing.Size(35, 13);
            this.lbInMeterAcc.TabIndex = 21;
            this.lbInMeterAcc.Text = "Count";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbResetPartEDT);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Location = new System.Drawing.Point(108, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(377, 321);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Part Energy";
            // 
            // lbResetPartEDT
            // 
            this.lbResetPartEDT.AutoSize = true;
            this.lbResetPartEDT.Location = new System.Drawing.Point(107, 292);
            this.lbResetPartEDT.Name = "lbResetPartEDT";
            this.lbResetPartEDT.Size = new System.Drawing.Size(29, 13);
            this.lbResetPartEDT.TabIndex = 5;
            this.lbResetPartEDT.Text = "NaN";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 292);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Reset Date Time:";
            // 
            // groupBox5
            // 
            this.groupBox5.AutoSize = true;
            this.groupBox5.Controls.Add(this.tbCurrentRate);
            this.groupBox5.Controls.Add(this.lbCurrentRate);
            this.groupBox5.Controls.Add(this.lbTariffDUnit);
            this.groupBox5.Controls.Add(this.tbTariffD);
            this.groupBox5.Controls.Add(this.lbTariffD);
            this.groupBox5.Controls.Add(this.lbTariffCUnit);
            this.groupBox5.Controls.Add(this.tbTariffC);
            this.groupBox5.Controls.Add(this.lbTariffC);
            this.groupBox5.Controls.Add(this.lbTariffBUnit);
            this.groupBox5.Controls.Add(this.tbTariffB);
            this.groupBox5.Controls.Add(this.lbTariffB);
            this.groupBox5.Controls.Add(this.lbTariffAUnit);
            this.groupBox5.Controls.Add(this.tbTariffA);
            this.groupBox5.Controls.Add(this.lbTariffA);
            this.groupBox5.Location = new System.Drawing.Point(9, 171);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(366, 110);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tariff";
            // 
            // tbCurrentRate
            // 
            this.tbCurrentRate.Location = new System.Drawing.Point(13, 51);
            this.tbCurrentRate.Name = "tbCurrentRate";
            this.tbCurrentRate.ReadOnly = true;
            this.tbCurrentRate.Size = new System.Drawing.Size(79, 20);
            this.tbCurrentRate.TabIndex = 20;
            this.tbCurrentRate.Text = "NaN";
            this.tbCurrentRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbCurrentRate
            // 
            this.lbCurrentRate.AutoSize = true;
            this.lbCurrentRate.Location = new System.Drawing.Point(10, 35);
            this.lbCurrentRate.Name = "lbCurrentRate";
            this.lbCurrentRate.Size = new System.Drawing.Size(67, 13);
            this.lbCurrentRate.TabIndex = 19;
            this.lbCurrentRate.Text = "Current Rate";
            // 
            // lbTariffDUnit
            // 
            this.lbTariffDUnit.AutoSize = true;
            this.lbTariffDUnit.Location = new System.Drawing.Point(330, 74);
            this.lbTariffDUnit.Name = "lbTariffDUnit";
            this.lbTariffDUnit.Size = new System.Drawing.Size(30, 13);
            this.lbTariffDUnit.TabIndex = 18;
            this.lbTariffDUnit.Text = "kWh";
            // 
            // tbTariffD
            // 
            this.tbTariffD.Location = new System.Drawing.Point(247, 71);
            this.tbTariffD.Name = "tbTariffD";
            this.tbTariffD.ReadOnly = true;
            this.tbTariffD.Size = new System.Drawing.Size(79, 20);
            this.tbTariffD.TabIndex = 17;
            this.tbTariffD.Text = "NaN";
            this.tbTariffD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTariffD
            // 
            this.lbTariffD.AutoSize = true;
            this.lbTariffD.Location = new System.Drawing.Point(244, 55);
            this.lbTariffD.Name = "lbTariffD";
            this.lbTariffD.Size = new System.Drawing.Size(42, 13);
            this.lbTariffD.TabIndex = 16;
            this.lbTariffD.Text = "Tariff D";
            // 
            // lbTariffCUnit
            // 
            this.lbTariffCUnit.AutoSize = true;
            this.lbTariffCUnit.Location = new System.Drawing.Point(205, 74);
            this.lbTariffCUnit.Name = "lbTariffCUnit";
            this.lbTariffCUnit.Size = new System.Drawing.Size(30, 13);
            this.lbTariffCUnit.TabIndex = 15;
            this.lbTariffCUnit.Text = "kWh";
            // 
            // tbTariffC
            // 
            this.tbTariffC.Location = new System.Drawing.Point(120, 71);
            this.tbTariffC.Name = "tbTariffC";
            this.tbTariffC.ReadOnly = true;
            this.tbTariffC.Size = new System.Drawing.Size(79, 20);
            this.tbTariffC.TabIndex = 14;
            this.tbTariffC.Text = "NaN";
            this.tbTariffC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTariffC
            // 
            this.lbTariffC.AutoSize = true;
            this.lbTariffC.Location = new System.Drawing.Point(117, 55);
            this.lbTariffC.Name = "lbTariffC";
            this.lbTariffC.Size = new System.Drawing.Size(41, 13);
            this.lbTariffC.TabIndex = 13;
            this.lbTariffC.Text = "Tariff C";
            // 
            // lbTariffBUnit
            // 
            this.lbTariffBUnit.AutoSize = true;
            this.lbTariffBUnit.Location = new System.Drawing.Point(330, 36);
            this.lbTariffBUnit.Name = "lbTariffBUnit";
            this.lbTariffBUnit.Size = new System.Drawing.Size(30, 13);
            this.lbTariffBUnit.TabIndex = 12;
            this.lbTariffBUnit.Text = "kWh";
            // 
            // tbTariffB
            // 
            this.tbTariffB.Location = new System.Drawing.Point(247, 32);
            this.tbTariffB.Name = "tbTariffB";
            this.tbTariffB.ReadOnly = true;
            this.tbTariffB.Size = new System.Drawing.Size(79, 20);
            this.tbTariffB.TabIndex = 11;
            this.tbTariffB.Text = "NaN";
            this.tbTariffB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTariffB
            // 
            this.lbTariffB.AutoSize = true;
            this.lbTariffB.Location = new System.Drawing.Point(244, 15);
            this.lbTariffB.Name = "lbTariffB";
            this.lbTariffB.Size = new System.Drawing.Size(41, 13);
            this.lbTariffB.TabIndex = 10;
            this.lbTariffB.Text = "Tariff B";
            // 
            // lbTariffAUnit
            // 
            this.lbTariffAUnit.AutoSize = true;
            this.lbTariffAUnit.Location = new System.Drawing.Point(205, 36);
            this.lbTariffAUnit.Name = "lbTariffAUnit";
            this.lbTariffAUnit.Size = new System.Drawing.Size(30, 13);
            this.lbTariffAUnit.TabIndex = 9;
            this.lbTariffAUnit.Text = "kWh";
            // 
            // tbTariffA
            // 
            this.tbTariffA.Location = new System.Drawing.Point(120, 32);
            this.tbTariffA.Name = "tbTariffA";
            this.tbTariffA.ReadOnly = true;
            this.tbTariffA.Size = new System.Drawing.Size(79, 20);
            this.tbTariffA.TabIndex = 8;
            this.tbTariffA.Text = "NaN";
            this.tbTariffA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbTariffA
            // 
            this.lbTariffA.AutoSize = true;
            this.lbTariffA.Location = new System.Drawing.Point(117, 16);
            this.lbTariffA.Name = "lbTariffA";
            this.lbTariffA.Size = new System.Drawing.Size(41, 13);
            this.lbTariffA.TabIndex = 7;
            this.lbTariffA.Text = "Tariff A";
            // 
            // groupBox4
            // 
            this.groupBox4.AutoSize = true;
            this.groupBox4.Controls.Add(this.lbPhase3ActEUnit);
            this.groupBox4.Controls.Add(this.tbPhase3ActE);
            this.groupBox4.Controls.Add(this.lbPhase3ActE);
            this.groupBox4.Controls.Add(this.lbPhase2ActEUnit);
            this.groupBox4.Controls.Add(this.tbPhase2ActE);
            this.groupBox4.Controls.Add(this.lbPhase2ActE);
            this.groupBox4.Controls.Add(this.lbPhase1ActEUnit);
            this.groupBox4.Controls.Add(this.tbPhase1ActE);
            this.groupBox4.Controls.Add(this.lbPhase1ActE);
            this.groupBox4.Location = new System.Drawing.Point(6, 91);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(371, 73);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Phase Energy";
            // 
            // lbPhase3ActEUnit
            // 
            this.lbPhase3ActEUnit.AutoSize = true;
            this.lbPhase3ActEUnit.Location = new System.Drawing.Point(335, 37);
            this.lbPhase3ActEUnit.Name = "lbPhase3ActEUnit";
            this.lbPhase3ActEUnit.Size = new System.Drawing.Size(30, 13);
            this.lbPhase3ActEUnit.TabIndex = 12;
            this.lbPhase3ActEUnit.Text = "kWh";
            // 
            // tbPhase3ActE
            // 
            this.tbPhase3ActE.Location = new System.Drawing.Point(250, 34);
            this.tbPhase3ActE.Name = "tbPhase3ActE";
            this.tbPhase3ActE.ReadOnly = true;
            this.tbPhase3ActE.Size = new System.Drawing.Size(79, 20);
            this.tbPhase3ActE.TabIndex = 11;
            this.tbPhase3ActE.Text = "NaN";
            this.tbPhase3ActE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPhase3ActE
            // 
            this.lbPhase3ActE.AutoSize = true;
            this.lbPhase3ActE.Location = new System.Drawing.Point(247, 18);
            this.lbPhase3ActE.Name = "lbPhase3ActE";
            this.lbPhase3ActE.Size = new System.Drawing.Size(89, 13);
            this.lbPhase3ActE.TabIndex = 10;
            this.lbPhase3ActE.Text = "Phase 3 Active E";
            // 
            // lbPhase2ActEUnit
            // 
            this.lbPhase2ActEUnit.AutoSize = true;
            this.lbPhase2ActEUnit.Location = new System.Drawing.Point(214, 37);
            this.lbPhase2ActEUnit.Name = "lbPhase2ActEUnit";
            this.lbPhase2ActEUnit.Size = new System.Drawing.Size(30, 13);
            this.lbPhase2ActEUnit.TabIndex = 9;
            this.lbPhase2ActEUnit.Text = "kWh";
            // 
            // tbPhase2ActE
            // 
            this.tbPhase2ActE.Location = new System.Drawing.Point(129, 34);
            this.tbPhase2ActE.Name = "tbPhase2ActE";
            this.tbPhase2ActE.ReadOnly = true;
            this.tbPhase2ActE.Size = new System.Drawing.Size(79, 20);
            this.tbPhase2ActE.TabIndex = 8;
            this.tbPhase2ActE.Text = "NaN";
            this.tbPhase2ActE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPhase2ActE
            // 
            this.lbPhase2ActE.AutoSize = true;
            this.lbPhase2ActE.Location = new System.Drawing.Point(126, 18);
            this.lbPhase2ActE.Name = "lbPhase2ActE";
            this.lbPhase2ActE.Size = new System.Drawing.Size(89, 13);
            this.lbPhase2ActE.TabIndex = 7;
            this.lbPhase2ActE.Text = "Phase 2 Active E";
            // 
            // lbPhase1ActEUnit
            // 
            this.lbPhase1ActEUnit.AutoSize = true;
            this.lbPhase1ActEUnit.Location = new System.Drawing.Point(93, 37);
            this.lbPhase1ActEUnit.Name = "lbPhase1ActEUnit";
            this.lbPhase1ActEUnit.Size = new System.Drawing.Size(30, 13);
            this.lbPhase1ActEUnit.TabIndex = 6;
            this.lbPhase1ActEUnit.Text = "kWh";
            // 
            // tbPhase1ActE
            // 
            this.tbPhase1ActE.Location = new System.Drawing.Point(8, 34);
            this.tbPhase1ActE.Name = "tbPhase1ActE";
            this.tbPhase1ActE.ReadOnly = true;
            this.tbPhase1ActE.Size = new System.Drawing.Size(79, 20);
            this.tbPhase1ActE.TabIndex = 5;
            this.tbPhase1ActE.Text = "NaN";
            this.tbPhase1ActE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPhase1ActE
            // 
            this.lbPhase1ActE.AutoSize = true;
            this.lbPhase1ActE.Location = new System.Drawing.Point(6, 18);
            this.lbPhase1ActE.Name = "lbPhase1ActE";
            this.lbPhase1ActE.Size = new System.Drawing.Size(89, 13);
            this.lbPhase1ActE.TabIndex = 4;
            this.lbPhase1ActE.Text = "Phase 1 Active E";
            // 
            // groupBox3
            // 
            this.groupBox3.AutoSize = true;
            this.groupBox3.Controls.Add(this.lbPartialReactEUnit);
            this.groupBox3.Controls.Add(this.tbPartialReactE);
            this.groupBox3.Controls.Add(this.lbPartialReactE);
            this.groupBox3.Controls.Add(this.lbPartialActEUnit);
            this.groupBox3.Controls.Add(this.tbPartialActE);
            this.groupBox3.Controls.Add(this.lbPartialActE);
            this.groupBox3.Location = new System.Drawing.Point(6, 16);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(365, 72);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Partial Energy";
            // 
            // lbPartialReactEUnit
            // 
            this.lbPartialReactEUnit.AutoSize = true;
            this.lbPartialReactEUnit.Location = new System.Drawing.Point(273, 36);
            this.lbPartialReactEUnit.Name = "lbPartialReactEUnit";
            this.lbPartialReactEUnit.Size = new System.Drawing.Size(41, 13);
            this.lbPartialReactEUnit.TabIndex = 6;
            this.lbPartialReactEUnit.Text = "kVARh";
            // 
            // tbPartialReactE
            // 
            this.tbPartialReactE.Location = new System.Drawing.Point(190, 33);
            this.tbPartialReactE.Name = "tbPartialReactE";
            this.tbPartialReactE.ReadOnly = true;
            this.tbPartialReactE.Size = new System.Drawing.Size(79, 20);
            this.tbPartialReactE.TabIndex = 5;
            this.tbPartialReactE.Text = "NaN";
            this.tbPartialReactE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPartialReactE
            // 
            this.lbPartialReactE.AutoSize = true;
            this.lbPartialReactE.Location = new System.Drawing.Point(187, 16);
            this.lbPartialReactE.Name = "lbPartialReactE";
            this.lbPartialReactE.Size = new System.Drawing.Size(92, 13);
            this.lbPartialReactE.TabIndex = 4;
            this.lbPartialReactE.Text = "Partial Reactive E";
            // 
            // lbPartialActEUnit
            // 
            this.lbPartialActEUnit.AutoSize = true;
            this.lbPartialActEUnit.Location = new System.Drawing.Point(120, 36);
            this.lbPartialActEUnit.Name = "lbPartialActEUnit";
            this.lbPartialActEUnit.Size = new System.Drawing.Size(30, 13);
            this.lbPartialActEUnit.TabIndex = 3;
            this.lbPartialActEUnit.Text = "kWh";
            // 
            // tbPartialActE
            // 
            this.tbPartialActE.Location = new System.Drawing.Point(38, 33);
            this.tbPartialActE.Name = "tbPartialActE";
            this.tbPartialActE.ReadOnly = true;
            this.tbPartialActE.Size = new System.Drawing.Size(79, 20);
            this.tbPartialActE.TabIndex = 2;
            this.tbPartialActE.Text = "NaN";
            this.tbPartialActE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPartialActE
            // 
            this.lbPartialActE.AutoSize = true;
            this.lbPartialActE.Location = new System.Drawing.Point(35, 16);
            this.lbPartialActE.Name = "lbPartialActE";
            this.lbPartialActE.Size = new System.Drawing.Size(79, 13);
            this.lbPartialActE.TabIndex = 1;
            this.lbPartialActE.Text = "Partial Active E";
            // 
            // gbTotalEnergy
            // 
            this.gbTotalEnergy.AutoSize = true;
            this.gbTotalEnergy.Controls.Add(this.lbReactEExpUnit);
            this.gbTotalEnergy.Controls.Add(this.tbReactEExp);
            this.gbTotalEnergy.Controls.Add(this.lbReactEExp);
            this.gbTotalEnergy.Controls.Add(this.lbReactEImpUnit);
            this.gbTotalEnergy.Controls.Add(this.tbReactEImp);
            this.gbTotalEnergy.Controls.Add(this.lbReactEImp);
            this.gbTotalEnergy.Controls.Add(this.lbActEExpUnit);
            this.gbTotalEnergy.Controls.Add(this.tbActEExp);
            this.gbTotalEnergy.Controls.Add(this.lbActEExp);
            this.gbTotalEnergy.Controls.Add(this.lbActEImpUnit);
            this.gbTotalEnergy.Controls.Add(this.tbActEImp);
            this.gbTotalEnergy.Controls.Add(this.lbActEImp);
            this.gbTotalEnergy.Location = new System.Drawing.Point(3, 6);
            this.gbTotalEnergy.Name = "gbTotalEnergy";
            this.gbTotalEnergy.Size = new System.Drawing.Size(99, 321);
            this.gbTotalEnergy.TabIndex = 1;
            this.gbTotalEnergy.TabStop = false;
            this.gbTotalEnergy.Text = "Total Energy";
            // 
            // lbReactEExpUnit
            // 
            this.lbReactEExpUnit.AutoSize = true;
            this.lbReactEExpUnit.Location = new System.Drawing.Point(44, 220);
            this.lbReactEExpUnit.Name = "lbReactEExpUnit";
            this.lbReactEExpUnit.Size = new System.Drawing.Size(41, 13);
            this.lbReactEExpUnit.TabIndex = 11;
            this.lbReactEExpUnit.Text = "kVARh";
            // 
            // tbReactEExp
            // 
            this.tbReactEExp.Location = new System.Drawing.Point(6, 197);
            this.tbReactEExp.Name = "tbReactEExp";
            this.tbReactEExp.ReadOnly = true;
            this.tbReactEExp.Size = new System.Drawing.Size(79, 20);
            this.tbReactEExp.TabIndex = 10;
            this.tbReactEExp.Text = "NaN";
            this.tbReactEExp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbReactEExp
            // 
            this.lbReactEExp.AutoSize = true;
            this.lbReactEExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReactEExp.Location = new System.Drawing.Point(0, 181);
            this.lbReactEExp.Name = "lbReactEExp";
            this.lbReactEExp.Size = new System.Drawing.Size(93, 13);
            this.lbReactEExp.TabIndex = 9;
            this.lbReactEExp.Text = "Reactive E Export";
            // 
            // lbReactEImpUnit
            // 
            this.lbReactEImpUnit.AutoSize = true;
            this.lbReactEImpUnit.Location = new System.Drawing.Point(44, 164);
            this.lbReactEImpUnit.Name = "lbReactEImpUnit";
            this.lbReactEImpUnit.Size = new System.Drawing.Size(41, 13);
            this.lbReactEImpUnit.TabIndex = 8;
            this.lbReactEImpUnit.Text = "kVARh";
            // 
            // tbReactEImp
            // 
            this.tbReactEImp.Location = new System.Drawing.Point(6, 141);
            this.tbReactEImp.Name = "tbReactEImp";
            this.tbReactEImp.ReadOnly = true;
            this.tbReactEImp.Size = new System.Drawing.Size(79, 20);
            this.tbReactEImp.TabIndex = 7;
            this.tbReactEImp.Text = "NaN";
            this.tbReactEImp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbReactEImp
            // 
            this.lbReactEImp.AutoSize = true;
            this.lbReactEImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReactEImp.Location = new System.Drawing.Point(0, 125);
            this.lbReactEImp.Name = "lbReactEImp";
            this.lbReactEImp.Size = new System.Drawing.Size(92, 13);
            this.lbReactEImp.TabIndex = 6;
            this.lbReactEImp.Text = "Reactive E Import";
            // 
            // lbActEExpUnit
            // 
            this.lbActEExpUnit.AutoSize = true;
            this.lbActEExpUnit.Location = new System.Drawing.Point(54, 109);
            this.lbActEExpUnit.Name = "lbActEExpUnit";
            this.lbActEExpUnit.Size = new System.Drawing.Size(30, 13);
            this.lbActEExpUnit.TabIndex = 5;
            this.lbActEExpUnit.Text = "kWh";
            // 
            // tbActEExp
            // 
            this.tbActEExp.Location = new System.Drawing.Point(5, 86);
            this.tbActEExp.Name = "tbActEExp";
            this.tbActEExp.ReadOnly = true;
            this.tbActEExp.Size = new System.Drawing.Size(79, 20);
            this.tbActEExp.TabIndex = 4;
            this.tbActEExp.Text = "NaN";
            this.tbActEExp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbActEExp
            // 
            this.lbActEExp.AutoSize = true;
            this.lbActEExp.Location = new System.Drawing.Point(5, 69);
            this.lbActEExp.Name = "lbActEExp";
            this.lbActEExp.Size = new System.Drawing.Size(80, 13);
            this.lbActEExp.TabIndex = 3;
            this.lbActEExp.Text = "Active E Export";
            // 
            // lbActEImpUnit
            // 
            this.lbActEImpUnit.AutoSize = true;
            this.lbActEImpUnit.Location = new System.Drawing.Point(55, 56);
            this.lbActEImpUnit.Name = "lbActEImpUnit";
            this.lbActEImpUnit.Size = new System.Drawing.Size(30, 13);
            this.lbActEImpUnit.TabIndex = 2;
            this.lbActEImpUnit.Text = "kWh";
            // 
            // tbActEImp
            // 
            this.tbActEImp.Location = new System.Drawing.Point(5, 33);
            this.tbActEImp.Name = "tbActEImp";
            this.tbActEImp.ReadOnly = true;
            this.tbActEImp.Size = new System.Drawing.Size(79, 20);
            this.tbActEImp.TabIndex = 1;
            this.tbActEImp.Text = "NaN";
            this.tbActEImp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbActEImp
            // 
            this.lbActEImp.AutoSize = true;
            this.lbActEImp.Location = new System.Drawing.Point(5, 16);
            this.lbActEImp.Name = "lbActEImp";
            this.lbActEImp.Size = new System.Drawing.Size(82, 13);
            this.lbActEImp.TabIndex = 0;
            this.lbActEImp.Text = "Active E Import ";
            // 
            // tabPageMeterInfo
            // 
            this.tabPageMeterInfo.AutoScroll = true;
            this.tabPageMeterInfo.Controls.Add(this.groupBox1);
            this.tabPageMeterInfo.Controls.Add(this.MeterInfoGroupBox);
            this.tabPageMeterInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageMeterInfo.Name = "tabPageMeterInfo";
            this.tabPageMeterInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMeterInfo.Size = new System.Drawing.Size(529, 534);
            this.tabPageMeterInfo.TabIndex = 2;
            this.tabPageMeterInfo.Text = "Meter Info";
            this.tabPageMeterInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.AutoSize = true;
            this.groupBox1.Controls.Add(this.btnClearErrorInfo);
            this.groupBox1.Controls.Add(this.txtErrorReport);
            this.groupBox1.Location = new System.Drawing.Point(6, 127);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 240);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Errors Report";
            // 
            // btnClearErrorInfo
            // 
            this.btnClearErrorInfo.Location = new System.Drawing.Point(391, 123);
            this.btnClearErrorInfo.Name = "btnClearErrorInfo";
            this.btnClearErrorInfo.Size = new System.Drawing.Size(75, 23);
            this.btnClearErrorInfo.TabIndex = 1;
            this.btnClearErrorInfo.Text = "Clear";
            this.btnClearErrorInfo.UseVisualStyleBackColor = true;
            this.btnClearErrorInfo.Click += new System.EventHandler(this.btnClearErrorInfo_Click);
            // 
            // txtErrorReport
            // 
            this.txtErrorReport.ForeColor = System.Drawing.Color.Red;
            this.txtErrorReport.Location = new System.Drawing.Point(6, 20);
            this.txtErrorReport.Multiline = true;
            this.txtErrorReport.Name = "txtErrorReport";
            this.txtErrorReport.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtErrorReport.Size = new System.Drawing.Size(460, 97);
            this.txtErrorReport.TabIndex = 0;
            // 
            // MeterInfoGroupBox
            // 
            this.MeterInfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MeterInfoGroupBox.AutoSize = true;
            this.MeterInfoGroupBox.Controls.Add(this.tbFirmwarever);
            this.MeterInfoGroupBox.Controls.Add(this.label30);
            this.MeterInfoGroupBox.Controls.Add(this.tbSerialNumber);
            this.MeterInfoGroupBox.Controls.Add(this.label6);
            this.MeterInfoGroupBox.Controls.Add(this.tbManufacture);
            this.MeterInfoGroupBox.Controls.Add(this.label5);
            this.MeterInfoGroupBox.Controls.Add(this.tbMeterModel);
            this.MeterInfoGroupBox.Controls.Add(this.lbMeterModel);
            this.MeterInfoGroupBox.Location = new System.Drawing.Point(6, 6);
            this.MeterInfoGroupBox.Name = "MeterInfoGroupBox";
            this.MeterInfoGroupBox.Size = new System.Drawing.Size(515, 151);
            this.MeterInfoGroupBox.TabIndex = 0;
            this.MeterInfoGroupBox.TabStop = false;
            this.MeterInfoGroupBox.Text = "Basic Information";
            // 
            // tbFirmwarever
            // 
            this.tbFirmwarever.Location = new System.Drawing.Point(299, 74);
            this.tbFirmwarever.Name = "tbFirmwarever";
            this.tbFirmwarever.ReadOnly = true;
            this.tbFirmwarever.Size = new System.Drawing.Size(109, 20);
            this.tbFirmwarever.TabIndex = 11;
            this.tbFirmwarever.Text = "NaN";
            this.tbFirmwarever.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(209, 77);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(90, 13);
            this.label30.TabIndex = 10;
            this.label30.Text = "Firmware Version:";
            // 
            // tbSerialNumber
            // 
            this.tbSerialNumber.Location = new System.Drawing.Point(89, 74);
            this.tbSerialNumber.Name = "tbSerialNumber";
            this.tbSerialNumber.ReadOnly = true;
            this.tbSerialNumber.Size = new System.Drawing.Size(92, 20);
            this.tbSerialNumber.TabIndex = 9;
            this.tbSerialNumber.Text = "NaN";
            this.tbSerialNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(7, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(76, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Serial Number:";
            // 
            // tbManufacture
            // 
            this.tbManufacture.Location = new System.Drawing.Point(299, 28);
            this.tbManufacture.Name = "tbManufacture";
            this.tbManufacture.ReadOnly = true;
            this.tbManufacture.Size = new System.Drawing.Size(109, 20);
            this.tbManufacture.TabIndex = 7;
            this.tbManufacture.Text = "NaN";
            this.tbManufacture.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(209, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.TabIndex = 6;
            this.label5.Text = "Manufacture:";
            // 
            // tbMeterModel
            // 
            this.tbMeterModel.Location = new System.Drawing.Point(89, 32);
            this.tbMeterModel.Name = "tbMeterModel";
            this.tbMeterModel.ReadOnly = true;
            this.tbMeterModel.Size = new System.Drawing.Size(68, 20);
            this.tbMeterModel.TabIndex = 1;
            this.tbMeterModel.Text = "NaN";
            this.tbMeterModel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbMeterModel
            // 
            this.lbMeterModel.AutoSize = true;
            this.lbMeterModel.Location = new System.Drawing.Point(7, 35);
            this.lbMeterModel.Name = "lbMeterModel";
            this.lbMeterModel.Size = new System.Drawing.Size(39, 13);
            this.lbMeterModel.TabIndex = 0;
            this.lbMeterModel.Text = "Model:";
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageMeterInfo);
            this.tabControl.Controls.Add(this.tabPageEnergy);
            this.tabControl.Controls.Add(this.tabPageEnergyFloat32);
            this.tabControl.Controls.Add(this.tabPageRMS);
            this.tabControl.Controls.Add(this.tabPageMeterStatus);
            this.tabControl.Controls.Add(this.tabPageMeterConfig);
            this.tabControl.Location = new System.Drawing.Point(0, 25);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(537, 560);
            this.tabControl.TabIndex = 4;
            // 
            // tabPageEnergyFloat32
            // 
            this.tabPageEnergyFloat32.Controls.Add(this.groupBox24);
            this.tabPageEnergyFloat32.Controls.Add(this.groupBox20);
            this.tabPageEnergyFloat32.Controls.Add(this.groupBox12);
            this.tabPageEnergyFloat32.Location = new System.Drawing.Point(4, 22);
            this.tabPageEnergyFloat32.Name = "tabPageEnergyFloat32";
            this.tabPageEnergyFloat32.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageEnergyFloat32.Size = new System.Drawing.Size(529, 534);
            this.tabPageEnergyFloat32.TabIndex = 5;
            this.tabPageEnergyFloat32.Text = "Energy(Float32)";
            this.tabPageEnergyFloat32.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.AutoSize = true;
            this.groupBox12.Controls.Add(this.label31);
            this.groupBox12.Controls.Add(this.tbReactEExpFloat);
            this.groupBox12.Controls.Add(this.label32);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.tbReactEImpFloat);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.label35);
            this.groupBox12.Controls.Add(this.tbActEExpFloat);
            this.groupBox12.Controls.Add(this.label36);
            this.groupBox12.Controls.Add(this.label37);
            this.groupBox12.Controls.Add(this.tbActEImpFloat);
            this.groupBox12.Controls.Add(this.label38);
            this.groupBox12.Location = new System.Drawing.Point(14, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(99, 321);
            this.groupBox12.TabIndex = 2;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Total Energy";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(44, 220);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(41, 13);
            this.label31.TabIndex = 11;
            this.label31.Text = "kVARh";
            // 
            // tbReactEExpFloat
            // 
            this.tbReactEExpFloat.Location = new System.Drawing.Point(6, 197);
            this.tbReactEExpFloat.Name = "tbReactEExpFloat";
            this.tbReactEExpFloat.ReadOnly = true;
            this.tbReactEExpFloat.Size = new System.Drawing.Size(79, 20);
            this.tbReactEExpFloat.TabIndex = 10;
            this.tbReactEExpFloat.Text = "NaN";
            this.tbReactEExpFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(0, 181);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(93, 13);
            this.label32.TabIndex = 9;
            this.label32.Text = "Reactive E Export";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(44, 164);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(41, 13);
            this.label33.TabIndex = 8;
            this.label33.Text = "kVARh";
            // 
            // tbReactEImpFloat
            // 
            this.tbReactEImpFloat.Location = new System.Drawing.Point(6, 141);
            this.tbReactEImpFloat.Name = "tbReactEImpFloat";
            this.tbReactEImpFloat.ReadOnly = true;
            this.tbReactEImpFloat.Size = new System.Drawing.Size(79, 20);
            this.tbReactEImpFloat.TabIndex = 7;
            this.tbReactEImpFloat.Text = "NaN";
            this.tbReactEImpFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(0, 125);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(92, 13);
            this.label34.TabIndex = 6;
            this.label34.Text = "Reactive E Import";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(54, 109);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(30, 13);
            this.label35.TabIndex = 5;
            this.label35.Text = "kWh";
            // 
            // tbActEExpFloat
            // 
            this.tbActEExpFloat.Location = new System.Drawing.Point(5, 86);
            this.tbActEExpFloat.Name = "tbActEExpFloat";
            this.tbActEExpFloat.ReadOnly = true;
            this.tbActEExpFloat.Size = new System.Drawing.Size(79, 20);
            this.tbActEExpFloat.TabIndex = 4;
            this.tbActEExpFloat.Text = "NaN";
            this.tbActEExpFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(5, 69);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(80, 13);
            this.label36.TabIndex = 3;
            this.label36.Text = "Active E Export";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(55, 56);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(30, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "kWh";
            // 
            // tbActEImpFloat
            // 
            this.tbActEImpFloat.Location = new System.Drawing.Point(5, 33);
            this.tbActEImpFloat.Name = "tbActEImpFloat";
            this.tbActEImpFloat.ReadOnly = true;
            this.tbActEImpFloat.Size = new System.Drawing.Size(79, 20);
            this.tbActEImpFloat.TabIndex = 1;
            this.tbActEImpFloat.Text = "NaN";
            this.tbActEImpFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(5, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(82, 13);
            this.label38.TabIndex = 0;
            this.label38.Text = "Active E Import ";
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.groupBox21);
            this.groupBox20.Controls.Add(this.groupBox22);
            this.groupBox20.Controls.Add(this.groupBox23);
            this.groupBox20.Location = new System.Drawing.Point(119, 6);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(377, 321);
            this.groupBox20.TabIndex = 3;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Part Energy";
            // 
            // groupBox21
            // 
            this.groupBox21.AutoSize = true;
            this.groupBox21.Controls.Add(this.label42);
            this.groupBox21.Controls.Add(this.tbTariffDFloat);
            this.groupBox21.Controls.Add(this.label43);
            this.groupBox21.Controls.Add(this.label44);
            this.groupBox21.Controls.Add(this.tbTariffCFloat);
            this.groupBox21.Controls.Add(this.label45);
            this.groupBox21.Controls.Add(this.label46);
            this.groupBox21.Controls.Add(this.tbTariffBFloat);
            this.groupBox21.Controls.Add(this.label47);
            this.groupBox21.Controls.Add(this.label48);
            this.groupBox21.Controls.Add(this.tbTariffAFloat);
            this.groupBox21.Controls.Add(this.label49);
            this.groupBox21.Location = new System.Drawing.Point(9, 171);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(366, 110);
            this.groupBox21.TabIndex = 2;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "Tariff";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(286, 74);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(30, 13);
            this.label42.TabIndex = 18;
            this.label42.Text = "kWh";
            // 
            // tbTariffDFloat
            // 
            this.tbTariffDFloat.Location = new System.Drawing.Point(203, 71);
            this.tbTariffDFloat.Name = "tbTariffDFloat";
            this.tbTariffDFloat.ReadOnly = true;
            this.tbTariffDFloat.Size = new System.Drawing.Size(79, 20);
            this.tbTariffDFloat.TabIndex = 17;
            this.tbTariffDFloat.Text = "NaN";
            this.tbTariffDFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(200, 55);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(42, 13);
            this.label43.TabIndex = 16;
            this.label43.Text = "Tariff D";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(286, 36);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(30, 13);
            this.label46.TabIndex = 12;
            this.label46.Text = "kWh";
            // 
            // tbTariffBFloat
            // 
            this.tbTariffBFloat.Location = new System.Drawing.Point(203, 32);
            this.tbTariffBFloat.Name = "tbTariffBFloat";
            this.tbTariffBFloat.ReadOnly = true;
            this.tbTariffBFloat.Size = new System.Drawing.Size(79, 20);
            this.tbTariffBFloat.TabIndex = 11;
            this.tbTariffBFloat.Text = "NaN";
            this.tbTariffBFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(200, 15);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 13);
            this.label47.TabIndex = 10;
            this.label47.Text = "Tariff B";
            // 
            // groupBox22
            // 
            this.groupBox22.AutoSize = true;
            this.groupBox22.Controls.Add(this.label50);
            this.groupBox22.Controls.Add(this.tbPhase3ActEFloat);
            this.groupBox22.Controls.Add(this.label51);
            this.groupBox22.Controls.Add(this.label52);
            this.groupBox22.Controls.Add(this.tbPhase2ActEFloat);
            this.groupBox22.Controls.Add(this.label53);
            this.groupBox22.Controls.Add(this.label54);
            this.groupBox22.Controls.Add(this.tbPhase1ActEFloat);
            this.groupBox22.Controls.Add(this.label55);
            this.groupBox22.Location = new System.Drawing.Point(6, 91);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(371, 73);
            this.groupBox22.TabIndex = 1;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "Phase Energy";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(335, 37);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(30, 13);
            this.label50.TabIndex = 12;
            this.label50.Text = "kWh";
            // 
            // tbPhase3ActEFloat
            // 
            this.tbPhase3ActEFloat.Location = new System.Drawing.Point(250, 34);
            this.tbPhase3ActEFloat.Name = "tbPhase3ActEFloat";
            this.tbPhase3ActEFloat.ReadOnly = true;
            this.tbPhase3ActEFloat.Size = new System.Drawing.Size(79, 20);
            this.tbPhase3ActEFloat.TabIndex = 11;
            this.tbPhase3ActEFloat.Text = "NaN";
            this.tbPhase3ActEFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(247, 18);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(89, 13);
            this.label51.TabIndex = 10;
            this.label51.Text = "Phase 3 Active E";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(214, 37);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(30, 13);
            this.label52.TabIndex = 9;
            this.label52.Text = "kWh";
            // 
            // tbPhase2ActEFloat
            // 
            this.tbPhase2ActEFloat.Location = new System.Drawing.Point(129, 34);
            this.tbPhase2ActEFloat.Name = "tbPhase2ActEFloat";
            this.tbPhase2ActEFloat.ReadOnly = true;
            this.tbPhase2ActEFloat.Size = new System.Drawing.Size(79, 20);
            this.tbPhase2ActEFloat.TabIndex = 8;
            this.tbPhase2ActEFloat.Text = "NaN";
            this.tbPhase2ActEFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(126, 18);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(89, 13);
            this.label53.TabIndex = 7;
            this.label53.Text = "Phase 2 Active E";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(93, 37);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(30, 13);
            this.label54.TabIndex = 6;
            this.label54.Text = "kWh";
            // 
            // tbPhase1ActEFloat
            // 
            this.tbPhase1ActEFloat.Location = new System.Drawing.Point(8, 34);
            this.tbPhase1ActEFloat.Name = "tbPhase1ActEFloat";
            this.tbPhase1ActEFloat.ReadOnly = true;
            this.tbPhase1ActEFloat.Size = new System.Drawing.Size(79, 20);
            this.tbPhase1ActEFloat.TabIndex = 5;
            this.tbPhase1ActEFloat.Text = "NaN";
            this.tbPhase1ActEFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(6, 18);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(89, 13);
            this.label55.TabIndex = 4;
            this.label55.Text = "Phase 1 Active E";
            // 
            // groupBox23
            // 
            this.groupBox23.AutoSize = true;
            this.groupBox23.Controls.Add(this.label56);
            this.groupBox23.Controls.Add(this.tbPartialReactEFloat);
            this.groupBox23.Controls.Add(this.label57);
            this.groupBox23.Controls.Add(this.label58);
            this.groupBox23.Controls.Add(this.tbPartialActEFloat);
            this.groupBox23.Controls.Add(this.label59);
            this.groupBox23.Location = new System.Drawing.Point(6, 16);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(365, 72);
            this.groupBox23.TabIndex = 0;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Partial Energy";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(273, 36);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(41, 13);
            this.label56.TabIndex = 6;
            this.label56.Text = "kVARh";
            // 
            // tbPartialReactEFloat
            // 
            this.tbPartialReactEFloat.Location = new System.Drawing.Point(190, 33);
            this.tbPartialReactEFloat.Name = "tbPartialReactEFloat";
            this.tbPartialReactEFloat.ReadOnly = true;
            this.tbPartialReactEFloat.Size = new System.Drawing.Size(79, 20);
            this.tbPartialReactEFloat.TabIndex = 5;
            this.tbPartialReactEFloat.Text = "NaN";
            this.tbPartialReactEFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(187, 16);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(92, 13);
            this.label57.TabIndex = 4;
            this.label57.Text = "Partial Reactive E";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(120, 36);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(30, 13);
            this.label58.TabIndex = 3;
            this.label58.Text = "kWh";
            // 
            // tbPartialActEFloat
            // 
            this.tbPartialActEFloat.Location = new System.Drawing.Point(38, 33);
            this.tbPartialActEFloat.Name = "tbPartialActEFloat";
            this.tbPartialActEFloat.ReadOnly = true;
            this.tbPartialActEFloat.Size = new System.Drawing.Size(79, 20);
            this.tbPartialActEFloat.TabIndex = 2;
            this.tbPartialActEFloat.Text = "NaN";
            this.tbPartialActEFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(35, 16);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(79, 13);
            this.label59.TabIndex = 1;
            this.label59.Text = "Partial Active E";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(120, 73);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(30, 13);
            this.label44.TabIndex = 15;
            this.label44.Text = "kWh";
            // 
            // tbTariffCFloat
            // 
            this.tbTariffCFloat.Location = new System.Drawing.Point(35, 70);
            this.tbTariffCFloat.Name = "tbTariffCFloat";
            this.tbTariffCFloat.ReadOnly = true;
            this.tbTariffCFloat.Size = new System.Drawing.Size(79, 20);
            this.tbTariffCFloat.TabIndex = 14;
            this.tbTariffCFloat.Text = "NaN";
            this.tbTariffCFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(32, 54);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 13);
            this.label45.TabIndex = 13;
            this.label45.Text = "Tariff C";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(120, 35);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(30, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = "kWh";
            // 
            // tbTariffAFloat
            // 
            this.tbTariffAFloat.Location = new System.Drawing.Point(35, 31);
            this.tbTariffAFloat.Name = "tbTariffAFloat";
            this.tbTariffAFloat.ReadOnly = true;
            this.tbTariffAFloat.Size = new System.Drawing.Size(79, 20);
            this.tbTariffAFloat.TabIndex = 8;
            this.tbTariffAFloat.Text = "NaN";
            this.tbTariffAFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(32, 15);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 13);
            this.label49.TabIndex = 7;
            this.label49.Text = "Tariff A";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(26, 24);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(35, 13);
            this.label63.TabIndex = 21;
            this.label63.Text = "Count";
            // 
            // tbInMeterAccFloat
            // 
            this.tbInMeterAccFloat.Location = new System.Drawing.Point(67, 21);
            this.tbInMeterAccFloat.Name = "tbInMeterAccFloat";
            this.tbInMeterAccFloat.ReadOnly = true;
            this.tbInMeterAccFloat.Size = new System.Drawing.Size(79, 20);
            this.tbInMeterAccFloat.TabIndex = 22;
            this.tbInMeterAccFloat.Text = "NaN";
            this.tbInMeterAccFloat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(152, 24);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(57, 13);
            this.label62.TabIndex = 23;
            this.label62.Text = "Pulse/Unit";
            // 
            // groupBox24
            // 
            this.groupBox24.AutoSize = true;
            this.groupBox24.Controls.Add(this.label62);
            this.groupBox24.Controls.Add(this.tbInMeterAccFloat);
            this.groupBox24.Controls.Add(this.label63);
            this.groupBox24.Location = new System.Drawing.Point(17, 333);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(481, 60);
            this.groupBox24.TabIndex = 4;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Input Meter Accumulation";
            // 
            // MbusMonitorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 671);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lbCountTim);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.cbInterval);
            this.Controls.Add(this.btnReq_ud2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.cbBaudrate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbFramerecord);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "MbusMonitorForm";
            this.ShowIcon = false;
            this.Text = "Zallanex Electric M-bus Energy Meter";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MbusMonitorForm_FormClosing);
            this.Load += new System.EventHandler(this.MbusMonitorForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPageMeterConfig.ResumeLayout(false);
            this.tabPageMeterConfig.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAlmPkUpSetPoint)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPulseConst)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSetWirePic)).EndInit();
            this.tabPageMeterStatus.ResumeLayout(false);
            this.tabPageMeterStatus.PerformLayout();
            this.gbDigitalOutput.ResumeLayout(false);
            this.gbDigitalOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWireConnectPic)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlarmPic)).EndInit();
            this.gbDigitalInput.ResumeLayout(false);
            this.gbDigitalInput.PerformLayout();
            this.tabPageRMS.ResumeLayout(false);
            this.tabPageRMS.PerformLayout();
            this.gbPowerFact.ResumeLayout(false);
            this.gbPowerFact.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.gbCurrent.ResumeLayout(false);
            this.gbCurrent.PerformLayout();
            this.gbPower.ResumeLayout(false);
            this.gbPower.PerformLayout();
            this.gbVoltage.ResumeLayout(false);
            this.gbVoltage.PerformLayout();
            this.tabPageEnergy.ResumeLayout(false);
            this.tabPageEnergy.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gbTotalEnergy.ResumeLayout(false);
            this.gbTotalEnergy.PerformLayout();
            this.tabPageMeterInfo.ResumeLayout(false);
            this.tabPageMeterInfo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.MeterInfoGroupBox.ResumeLayout(false);
            this.MeterInfoGroupBox.PerformLayout();
            this.tabControl.ResumeLayout(false);
            this.tabPageEnergyFloat32.ResumeLayout(false);
            this.tabPageEnergyFloat32.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbFramerecord;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.ComboBox cbBaudrate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btnReq_ud2;
        private System.Windows.Forms.ComboBox cbInterval;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label lbCountTim;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem monitorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AutomaticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem NonautomaticToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPageMeterConfig;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TabPage tabPageMeterStatus;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox gbDigitalInput;
        private System.Windows.Forms.TabPage tabPageRMS;
        private System.Windows.Forms.GroupBox gbPowerFact;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox gbCurrent;
        private System.Windows.Forms.GroupBox gbPower;
        private System.Windows.Forms.GroupBox gbVoltage;
        private System.Windows.Forms.TabPage tabPageEnergy;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox gbTotalEnergy;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TabPage tabPageMeterInfo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnClearErrorInfo;
        private System.Windows.Forms.TextBox txtErrorReport;
        private System.Windows.Forms.GroupBox MeterInfoGroupBox;
        private System.Windows.Forms.Button btntariffctrlmode;
        private System.Windows.Forms.ComboBox cbTariffctrlmode;
        private System.Windows.Forms.Label lbTariffctrlmode;
        private System.Windows.Forms.Button btnMultiTariffMode;
        private System.Windows.Forms.ComboBox cbActiverate;
        private System.Windows.Forms.Label lbTariffactrate;
        private System.Windows.Forms.TextBox tbInMeterAcc;
        private System.Windows.Forms.Label lbInMeterAcc;
        private System.Windows.Forms.Label lbReactEExpUnit;
        private System.Windows.Forms.TextBox tbReactEExp;
        private System.Windows.Forms.Label lbReactEExp;
        private System.Windows.Forms.Label lbReactEImpUnit;
        private System.Windows.Forms.TextBox tbReactEImp;
        private System.Windows.Forms.Label lbReactEImp;
        private System.Windows.Forms.Label lbActEExpUnit;
        private System.Windows.Forms.TextBox tbActEExp;
        private System.Windows.Forms.Label lbActEExp;
        private System.Windows.Forms.Label lbActEImpUnit;
        private System.Windows.Forms.TextBox tbActEImp;
        private System.Windows.Forms.Label lbActEImp;
        private System.Windows.Forms.Label lbTariffDUnit;
        private System.Windows.Forms.TextBox tbTariffD;
        private System.Windows.Forms.Label lbTariffD;
        private System.Windows.Forms.Label lbTariffCUnit;
        private System.Windows.Forms.TextBox tbTariffC;
        private System.Windows.Forms.Label lbTariffC;
        private System.Windows.Forms.Label lbTariffBUnit;
        private System.Windows.Forms.TextBox tbTariffB;
        private System.Windows.Forms.Label lbTariffB;
        private System.Windows.Forms.Label lbTariffAUnit;
        private System.Windows.Forms.TextBox tbTariffA;
        private System.Windows.Forms.Label lbTariffA;
        private System.Windows.Forms.Label lbPhase3ActEUnit;
        private System.Windows.Forms.TextBox tbPhase3ActE;
        private System.Windows.Forms.Label lbPhase3ActE;
        private System.Windows.Forms.Label lbPhase2ActEUnit;
        private System.Windows.Forms.TextBox tbPhase2ActE;
        private System.Windows.Forms.Label lbPhase2ActE;
        private System.Windows.Forms.Label lbPhase1ActEUnit;
        private System.Windows.Forms.TextBox tbPhase1ActE;
        private System.Windows.Forms.Label lbPhase1ActE;
        private System.Windows.Forms.Label lbPartialReactEUnit;
        private System.Windows.Forms.TextBox tbPartialReactE;
        private System.Windows.Forms.Label lbPartialReactE;
        private System.Windows.Forms.Label lbPartialActEUnit;
        private System.Windows.Forms.TextBox tbPartialActE;
        private System.Windows.Forms.Label lbPartialActE;
        private System.Windows.Forms.GroupBox gbDigitalOutput;
        private System.Windows.Forms.TextBox tbDOCtrlMode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.Label lbInMeterAccUnit;
        private System.Windows.Forms.TextBox tbInMeterAccFloat;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tbCurPhaseAvg;
        private System.Windows.Forms.TextBox tbCurPhase3;
        private System.Windows.Forms.TextBox tbCurPhase2;
        private System.Windows.Forms.TextBox tbCurPhase1;
        private System.Windows.Forms.Label lbCurPhaseAvgUnit;
        private System.Windows.Forms.Label lbCurPhase3Unit;
        private System.Windows.Forms.Label lbCurPhase2Unit;
        private System.Windows.Forms.Label lbCurPhase1Unit;
        private System.Windows.Forms.Label lbCurAvg;
        private System.Windows.Forms.Label lbCurPhase3;
        private System.Windows.Forms.Label lbCurPhase2;
        private System.Windows.Forms.Label lbCurPhase1;
        private System.Windows.Forms.Label lbVoltLNAvgUnit;
        private System.Windows.Forms.Label lbVoltLLAvgUnit;
        private System.Windows.Forms.Label lbVoltL3NUnit;
        private System.Windows.Forms.Label lbVoltL3L1Unit;
        private System.Windows.Forms.Label lbVoltLNAvg;
        private System.Windows.Forms.Label lbVoltLLAvg;
        private System.Windows.Forms.Label lbVoltL3N;
        private System.Windows.Forms.Label lbVoltL3L1;
        private System.Windows.Forms.Label lbVoltL2NUnit;
        private System.Windows.Forms.Label lbVoltL2L3Unit;
        private System.Windows.Forms.Label lbVoltL1NUnit;
        private System.Windows.Forms.Label lbVoltL1L2Unit;
        private System.Windows.Forms.Label lbVoltL2N;
        private System.Windows.Forms.Label lbVoltL2L3;
        private System.Windows.Forms.Label lbVoltL1N;
        private System.Windows.Forms.Label lbVoltL1L2;
        private System.Windows.Forms.Label lbPFIndCap;
        private System.Windows.Forms.Label lbPowerFactUnit;
        private System.Windows.Forms.TextBox tbPowerFactor;
        private System.Windows.Forms.Label lbFrequencyUnit;
        private System.Windows.Forms.TextBox tbFrequency;
        private System.Windows.Forms.TextBox tbVoltLNAvg;
        private System.Windows.Forms.TextBox tbVoltLLAvg;
        private System.Windows.Forms.TextBox tbVoltL3N;
        private System.Windows.Forms.TextBox tbVoltL3L1;
        private System.Windows.Forms.TextBox tbVoltL2N;
        private System.Windows.Forms.TextBox tbVoltL2L3;
        private System.Windows.Forms.TextBox tbVoltL1N;
        private System.Windows.Forms.TextBox tbVoltL1L2;
        private System.Windows.Forms.Label lbActPowerPh3;
        private System.Windows.Forms.Label lbActPowerPh2;
        private System.Windows.Forms.Label lbActPowerPh1;
        private System.Windows.Forms.Label lbActPowerPh3Unit;
        private System.Windows.Forms.TextBox tbActPowerPh3;
        private System.Windows.Forms.Label lbActPowerPh2Unit;
        private System.Windows.Forms.Label lbActPowerPh1Unit;
        private System.Windows.Forms.TextBox tbActPowerPh2;
        private System.Windows.Forms.TextBox tbActPowerPh1;
        private System.Windows.Forms.Label lbAppPowerSumUnit;
        private System.Windows.Forms.Label lbAppPowerSum;
        private System.Windows.Forms.TextBox tbAppPowerSum;
        private System.Windows.Forms.Label lbRctPowerSumUnit;
        private System.Windows.Forms.Label lbActPowerSumUnit;
        private System.Windows.Forms.Label lbRctPowerSum;
        private System.Windows.Forms.Label lbActPowerSum;
        private System.Windows.Forms.TextBox tbRctPowerSum;
        private System.Windows.Forms.TextBox tbActPowerSum;
        private System.Windows.Forms.Label lbPowerAlarm;
        private System.Windows.Forms.ComboBox cbPowerAlarmMode;
        private System.Windows.Forms.Label lbAlarmPkUpSetPoint;
        private System.Windows.Forms.NumericUpDown numAlmPkUpSetPoint;
        private System.Windows.Forms.Button btnAckAlarm;
        private System.Windows.Forms.Button btnPksetpoint;
        private System.Windows.Forms.Label lbDIassociation;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.CheckBox cbDIOpen;
        private System.Windows.Forms.CheckBox cbDIClose;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.TextBox tbPulseConstant;
        private System.Windows.Forms.Label lbPulseConstant;
        private System.Windows.Forms.TextBox tbCtrlMode;
        private System.Windows.Forms.Label lbCtrlMode;
        private System.Windows.Forms.Label lbDOassociation;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox tbPulseweight;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.TextBox tbEnergyPulseDuration;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lbMeterDT;
        private System.Windows.Forms.Label lbRuningTime;
        private System.Windows.Forms.Label lbSystemDT;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.PictureBox pbWireConnectPic;
        private System.Windows.Forms.Label lbMeterRunningTime;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pbAlarmPic;
        private System.Windows.Forms.TextBox tbPkUpSetPoint;
        private System.Windows.Forms.Label lbPkUpSetPoint;
        private System.Windows.Forms.Label lbAlarmMode;
        private System.Windows.Forms.Label lbResetInputMeteringDT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbResetPartEDT;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbAlmLastValueUnit;
        private System.Windows.Forms.Label lbPkUpSetPointUnit;
        private System.Windows.Forms.Label lbLastDTValue;
        private System.Windows.Forms.Label lbAlmLastDT;
        private System.Windows.Forms.TextBox tbAlmLastValue;
        private System.Windows.Forms.Label lbAlmLastValue;
        private System.Windows.Forms.CheckBox cbAlarmUnAck;
        private System.Windows.Forms.CheckBox cbAlarmAck;
        private System.Windows.Forms.CheckBox cbAlmEnable;
        private System.Windows.Forms.CheckBox cbAlmDisable;
        private System.Windows.Forms.Label lbLastAlarmDT;
        private System.Windows.Forms.Label lbDOassociate;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbCTSecondary;
        private System.Windows.Forms.Label lbCTSecondary;
        private System.Windows.Forms.TextBox tbVTSecondary;
        private System.Windows.Forms.Label lbVTSecondary;
        private System.Windows.Forms.TextBox tbVTNum;
        private System.Windows.Forms.Label lbVTNum;
        private System.Windows.Forms.TextBox tbCTPrimary;
        private System.Windows.Forms.Label lbCTPrimary;
        private System.Windows.Forms.TextBox tbVTPrimary;
        private System.Windows.Forms.Label lbVTPrimary;
        private System.Windows.Forms.TextBox tbCTNum;
        private System.Windows.Forms.Label lbCTNum;
        private System.Windows.Forms.TextBox tbNominalFreq;
        private System.Windows.Forms.Label lbNominalFreq;
        private System.Windows.Forms.TextBox tbVTConnType;
        private System.Windows.Forms.Label lbVTConnType;
        private System.Windows.Forms.TextBox tbSystemType;
        private System.Windows.Forms.Label lbSystemType;
        private System.Windows.Forms.Button btnSystemSync;
        private System.Windows.Forms.Button btnDateTime;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.DateTimePicker dtDatePicker;
        private System.Windows.Forms.Label lbNominalFreqency;
        private System.Windows.Forms.ComboBox cbPwrSysConfig;
        private System.Windows.Forms.Label lbPwrSysConfig;
        private System.Windows.Forms.Button btnBaudrate;
        private System.Windows.Forms.ComboBox cbBaudrate_config;
        private System.Windows.Forms.TextBox tbAddress_config;
        private System.Windows.Forms.Button btnAddress;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Button btnPoweralarmmode;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnDIctrlmode;
        private System.Windows.Forms.ComboBox cbDIctrlmode;
        private System.Windows.Forms.Button btnRstpartialenergy;
        private System.Windows.Forms.Button btnRstinputmeteringcnt;
        private System.Windows.Forms.Button btnPulseduration;
        private System.Windows.Forms.Button btnPulseweight;
        private System.Windows.Forms.Button btnDOctrlmode;
        private System.Windows.Forms.ComboBox cbPulseduration;
        private System.Windows.Forms.ComboBox cbPulseweight;
        private System.Windows.Forms.ComboBox cbDOctrlmode;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button btnPulseConst;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lbPulseConst;
        private System.Windows.Forms.NumericUpDown numPulseConst;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox tbCTPrimary_config;
        private System.Windows.Forms.TextBox tbVTPrimary_config;
        private System.Windows.Forms.ComboBox cbVtSecondary;
        private System.Windows.Forms.ComboBox cbCtSecondary;
        private System.Windows.Forms.Button WireCommand;
        private System.Windows.Forms.PictureBox pbSetWirePic;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox cbNominalFreq;
        private System.Windows.Forms.TextBox tbCurrentRate;
        private System.Windows.Forms.Label lbCurrentRate;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.DateTimePicker dtTimePicker;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbSerialNumber;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbManufacture;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbMeterModel;
        private System.Windows.Forms.Label lbMeterModel;
        private System.Windows.Forms.TextBox tbFirmwarever;
        private System.Windows.Forms.TabPage tabPageEnergyFloat32;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbReactEExpFloat;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbReactEImpFloat;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbActEExpFloat;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbActEImpFloat;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbTariffDFloat;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tbTariffBFloat;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbPhase3ActEFloat;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tbPhase2ActEFloat;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox tbPhase1ActEFloat;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tbPartialReactEFloat;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tbPartialActEFloat;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbTariffCFloat;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbTariffAFloat;
        private System.Windows.Forms.Label label49;
    }
}
