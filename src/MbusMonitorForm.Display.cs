/*
 * Decodes fields from received frames into numbers, dates and text, and writes them into the
 * form's text boxes, labels, combo boxes and pickers. Each Display_Value_* method takes a frame
 * row of Rec_frame_ud, a start index and a byte length, and builds one value by data width: 3-byte
 * integer, 32-bit integer, float, 6-byte integer or reversed character string. It then branches on
 * tVariableType to a per-variable method that formats the value into its controls, and an
 * unmatched type raises an error dialog. InformationBuilder is shared scratch text that each
 * method clears before use. The 24-bit path also stores Wiringtype, vtnum and ctnum in fields.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace PelneDex
{
    public partial class MbusMonitorForm : Form
    {
        /// <summary>
        /// Math usage: BitConverter.ToInt32 #Returns a 32-bit signed integer converted from 4 bytes at a specified position in a byte array.
        /// </summary>
        private void Display_Value_eINT24(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            byte i;
            // The cast to byte limits a field to 255 bytes, which is also the range of the byte
            // loop counter i below.
            byte Temp_data_length = (byte)Length;                     //length

            // The buffer is one byte longer than the field, so a 3-byte field fills the 4 bytes
            // that BitConverter.ToInt32 needs and the top byte stays zero. For example, 0x10 0x27
            // 0x00 reads as 0x2710 = 10000, and a set top bit in the third byte cannot make the
            // result negative. A Length below 3 leaves fewer than 4 bytes, and ToInt32 then
            // throws.
            byte[] TempByte = new byte[Temp_data_length + 1];

            // Copies the field from row Num_frame of the received-frame table, starting at
            // index_frame_parse.
            for (i = 0; i < Temp_data_length; i++)
                TempByte[i] = Rec_frame_ud[Num_frame, index_frame_parse + i];

            // BitConverter uses the host's byte order; on a little-endian host the first frame
            // byte is the least significant.
            int TempVariable = BitConverter.ToInt32(TempByte, 0);

            // Exactly one branch handles each variable type; the per-variable methods only format
            // and place the value.
            if (tVariableType.eDIAGNOSTICS_ACTIVE_BITMAPS == Variabletype)
            {
                Display_Diagnostices_active_Bitmaps(TempVariable);
            }
            else if (tVariableType.eACTIVE_TARIFF_NUM == Variabletype)
            {
                Display_Active_Tariff_Number(TempVariable);
            }
            else if (tVariableType.eENERGY_PULSE_DUARTION == Variabletype)
            {
                Display_Energy_Pulse_Duration(TempVariable);
            }
            else if (tVariableType.eDIGITAL_OUTPUT_ASSOCIAION == Variabletype)
            {
                Display_Digital_Output_Association(TempVariable);
            }
            else if (tVariableType.eDIGITAL_INPUT_ASSOCIATION == Variabletype)
            {
                Display_Digital_Input_Association(TempVariable);
            }
            else if (tVariableType.eDIGITALINPUT_CONTROLMODE == Variabletype)
            {
                Display_Digital_Input_Controlmode(TempVariable);
            }
            else if (tVariableType.eDIGITALOUTPUT_CONTROLMODE_STATUS == Variabletype)
            {
                Display_Digital_Output_Controlmode_status(TempVariable);
            }
            else if (tVariableType.eNUM_OF_PHASES == Variabletype)
            {
                Display_Num_Of_Phases(TempVariable);
            }
            else if (tVariableType.eNUM_OF_WIRES == Variabletype)
            {
                Display_Num_Of_Wires(TempVariable);
            }
            else if (tVariableType.ePOWERSYSTEM_CONFIG == Variabletype)
            {
                Display_Powersystem_config(TempVariable);
                // The raw code is kept as the wiring type after it is displayed, even when the
                // code was not one the display recognised.
                Wiringtype = (tWiringtype)TempVariable;
            }
            else if (tVariableType.eNOMINAL_FREG == Variabletype)
            {
                Display_Nominal_Freq(TempVariable);
            }
            else if (tVariableType.eNUM_OF_VT == Variabletype)
            {
                Display_Num_VTs(TempVariable);
                // The VT count is kept in a byte field, so only the low 8 bits of the decoded
                // value survive.
                vtnum = (byte)TempVariable;
            }
            else if (tVariableType.eVT_SECONDARY == Variabletype)
            {
                Display_VT_Secondary(TempVariable);
            }
            else if (tVariableType.eNUM_OF_CT == Variabletype)
            {
                Display_Num_CTs(TempVariable);
                // The CT count is kept the same way, truncated to its low 8 bits.
                ctnum = (byte)TempVariable;
            }
            else if (tVariableType.eCT_PRIMARY == Variabletype)
            {
                Display_CT_Primary(TempVariable);
            }
            else if (tVariableType.eCT_SECONDARY == Variabletype)
            {
                Display_CT_Secondary(TempVariable);
            }
            else if (tVariableType.eVT_CONNECTION_TYPE == Variabletype)
            {
                Display_VT_Connection_type(TempVariable);
            }
            else
            {
                // A variable type not listed above ends here with a dialog, and no control is
                // updated.
                MessageBox.Show("Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Treats the value as a bitmap of active diagnostic codes in bits 0 through 8; higher bits
        /// are ignored.
        /// </summary>
        private void Display_Diagnostices_active_Bitmaps(int Temp_data)
        {
            // Each bit is tested on its own, so several codes can appear at once; 0x0C, for
            // example, adds the lines for codes 201 and 202. Lines are appended without clearing
            // the box, so each call adds to what earlier reads left there.
            if (0x1 == (Temp_data & 0x1))
            {
                txtErrorReport.AppendText("[Code 101] - EEPROM Error." + Environment.NewLine);
            }
            if (0x2 == (Temp_data & 0x2))
            {
                txtErrorReport.AppendText("[Code 102] - EEPROM Error." + Environment.NewLine);
            }
            if (0x4 == (Temp_data & 0x4))
            {
                txtErrorReport.AppendText("[Code 201] - Frequency Setting Error." + Environment.NewLine);
            }
            if (0x8 == (Temp_data & 0x8))
            {
                txtErrorReport.AppendText("[Code 202] - Wiring Error." + Environment.NewLine);
            }
            if (0x10 == (Temp_data & 0x10))
            {
                txtErrorReport.AppendText("[Code 203] - Phase Sequence Error." + Environment.NewLine);
            }
            if (0x20 == (Temp_data & 0x20))
            {
                txtErrorReport.AppendText("[Code 204] - Negative Active Energy error." + Environment.NewLine);
            }
            if (0x40 == (Temp_data & 0x40))
            {
                txtErrorReport.AppendText("[Code 205] - Date Time Error." + Environment.NewLine);
            }
            if (0x80 == (Temp_data & 0x80))
            {
                txtErrorReport.AppendText("[Code 206] - Energy Pulse Missing Error." + Environment.NewLine);
            }
            if (0x100 == (Temp_data & 0x100))
            {
                txtErrorReport.AppendText("[Code 207] - Clock Error." + Environment.NewLine);
            }
        }

        private void Display_Active_Tariff_Number(int Temp_data)
        {
            // Clear followed by AppendText replaces the previous reading rather than adding to it;
            // the same pattern recurs in the methods below.
            tbCurrentRate.Clear();
            tbCurrentRate.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Energy_Pulse_Duration(int Temp_data)
        {
            byte i = 0;
            // Array position doubles as the combo box index, so 50, 100, 200 and 300 select
            // entries 0, 1, 2 and 3.
            ushort[] EnergyPulseIndex = { 50, 100, 200, 300 };

            tbEnergyPulseDuration.Clear();
            tbEnergyPulseDuration.AppendText(Convert.ToString(Temp_data));

            // i counts the entries passed. A value not in the table leaves the combo selection
            // unchanged while the text box still shows the raw number.
            foreach (ushort EnergyPulseNumric in EnergyPulseIndex)
            {
                if (EnergyPulseNumric == Temp_data)
                {
                    cbPulseduration.SelectedIndex = i;
                    break;
                }
                else
                    i++;
            }
        }
        private void Display_Digital_Output_Association(int Temp_data)
        {
            // Cleared first because the builder is shared, so text left by another display method
            // does not carry over.
            InformationBuilder.Clear();

            // Only 0 and 1 are mapped to text.
            if (Temp_data == 0)
            {
                InformationBuilder.Append("Disable");
            }
            else if (1 == Temp_data)
            {
                InformationBuilder.Append("DO1 enable for active energy pulse output");
            }
            else
                MessageBox.Show("Digital Output Association Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            // For any other value the dialog is shown first, and the label is then set to the
            // empty builder text.
            lbDOassociation.Text = InformationBuilder.ToString();
        }

        private void Display_Digital_Input_Association(int Temp_data)
        {
            InformationBuilder.Clear();

            // Same two-value mapping as the output association, with its own error dialog.
            if (Temp_data == 0)
            {
                InformationBuilder.Append("Disable for input metering");
            }
            else if (1 == Temp_data)
            {
                InformationBuilder.Append("Enable for input metering");
            }
            else
                MessageBox.Show("Digital Input Association Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            lbDIassociation.Text = InformationBuilder.ToString();
        }

        private void Display_Digital_Input_Controlmode(int Temp_data)
        {
            InformationBuilder.Clear();

            // Recognised modes are 0, 2, 3 and 5. Any other value, such as 1 or 4, puts the error
            // text in the box instead of raising a dialog.
            if (Temp_data == 0)
            {
                InformationBuilder.Append("Normal(Input Status)");
            }
            else if (2 == Temp_data)
            {
                InformationBuilder.Append("Multi-tariff Control");
            }
            else if (3 == Temp_data)
            {
                InformationBuilder.Append("Input Metering");
            }
            else if (5 == Temp_data)
            {
                InformationBuilder.Append("Partial Energy Reset");
            }
            else
            {
                InformationBuilder.Append("Digital Input Control Mode Error");
            }

            tbCtrlMode.Clear();
            tbCtrlMode.AppendText(InformationBuilder.ToString());
        }


        private void Display_Digital_Output_Controlmode_status(int Temp_data)
        {
            InformationBuilder.Clear();

            // The three recognised codes map to combo entries 0 (Alarm), 1 (Energy) and 2
            // (Disable, sent as 0xFFFF). Other codes show error text and leave the combo selection
            // as it was.
            if (0x02 == Temp_data)
            {
                InformationBuilder.Append("Alarm");

                cbDOctrlmode.SelectedIndex = 0;
            }
            else if (0x03 == Temp_data)
            {
                InformationBuilder.Append("Energy");

                cbDOctrlmode.SelectedIndex = 1;
            }
            else if (0xffff == Temp_data)
            {
                InformationBuilder.Append("Disable");

                cbDOctrlmode.SelectedIndex = 2;
            }
            else
            {
                InformationBuilder.Append("Digital Output Control Mode status Error");
            }

            tbDOCtrlMode.Clear();
            tbDOCtrlMode.AppendText(InformationBuilder.ToString());
        }

        private void Display_Num_Of_Phases(int Temp_data)
        {

        }

        private void Display_Num_Of_Wires(int Temp_data)
        {

        }

        private void Display_Powersystem_config(int Temp_data)
        {
            InformationBuilder.Clear();

            // Recognised codes are 0, 1, 2, 3, 11 and 13; the list has a gap between 3 and 11.
            if (Temp_data == 0)
            {
                InformationBuilder.Append("1PH2W L-N");
            }
            else if (1 == Temp_data)
            {
                InformationBuilder.Append("1PH2W L-L");
            }
            else if (2 == Temp_data)
            {
                InformationBuilder.Append("1PH3W L-L with N");
            }
            else if (3 == Temp_data)
            {
                InformationBuilder.Append("3PH3W");
            }
            else if (11 == Temp_data)
            {
                InformationBuilder.Append("3PH4W");
            }
            else if (13 == Temp_data)
            {
                InformationBuilder.Append("1PH4W multi L with N");
            }
            else
                MessageBox.Show("Powersystem config Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            // After an unrecognised code the builder is empty, so the box is cleared and then
            // shows nothing.
            tbSystemType.Clear();
            tbSystemType.AppendText(InformationBuilder.ToString());
        }

        private void Display_Nominal_Freq(int Temp_data)
        {
            byte i = 0;
            // 50 selects entry 0 and 60 selects entry 1; any other frequency only appears in the
            // text box.
            ushort[] FreqType = { 50, 60 };

            tbNominalFreq.Clear();
            tbNominalFreq.AppendText(Convert.ToString(Temp_data));

            foreach (ushort FreqNumric in FreqType)
            {
                if (Temp_data == FreqNumric)
                {
                    cbNominalFreq.SelectedIndex = i;
                    break;
                }
                else
                    i++;
            }
        }

        private void Display_Num_VTs(int Temp_data)
        {
            tbVTNum.Clear();
            tbVTNum.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_VT_Secondary(int Temp_data)
        {
            byte i = 0;
            // Lookup in the same style: 115, for example, is at position 2 and selects entry 2.
            ushort[] VtSecondaryIndex = { 100, 110, 115, 120 };

            tbVTSecondary.Clear();
            tbVTSecondary.AppendText(Convert.ToString(Temp_data));

            foreach (ushort VtSecondaryNuminc in VtSecondaryIndex)
            {
                if (Temp_data == VtSecondaryNuminc)
                {
                    cbVtSecondary.SelectedIndex = i;
                    break;
                }
                else
                    i++;
            }
        }

        private void Display_Num_CTs(int Temp_data)
        {
            tbCTNum.Clear();
            tbCTNum.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_CT_Primary(int Temp_data)
        {
            tbCTPrimary.Clear();
            tbCTPrimary.AppendText(Convert.ToString(Temp_data));
            // The same number is also copied into the configuration field, so both views show the
            // meter's current CT primary.
            tbCTPrimary_config.Text = Temp_data.ToString();
        }

        private void Display_CT_Secondary(int Temp_data)
        {
            byte i = 0;
            // 1 selects entry 0 and 5 selects entry 1.
            ushort[] CTSecondaryType = { 1, 5 };

            tbCTSecondary.Clear();
            tbCTSecondary.AppendText(Convert.ToString(Temp_data));
            foreach (ushort CTSecondaryNumric in CTSecondaryType)
            {
                if (Temp_data == CTSecondaryNumric)
                {
                    cbCtSecondary.SelectedIndex = i;
                    break;
                }
                else
                    i++;
            }
        }

        private void Display_VT_Connection_type(int Temp_data)
        {
            InformationBuilder.Clear();
            // Codes 0, 1 and 2 are mapped to text; others raise a dialog and leave the box empty.
            if (Temp_data == 0)
            {
                InformationBuilder.Append("Direct Connect");
            }
            else if (1 == Temp_data)
            {
                InformationBuilder.Append("3PH3W(2VTs)");
            }
            else if (2 == Temp_data)
            {
                InformationBuilder.Append("3PH4W(3VTs)");
            }
            else
                MessageBox.Show("VT Connection Type Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            tbVTConnType.Clear();
            tbVTConnType.AppendText(InformationBuilder.ToString());
        }

        /// <summary>
        /// Math usage: BitConverter.ToInt32 #Returns a 32-bit signed integer converted from 4 bytes at a specified position in a byte array.
        /// </summary>
        private void Display_Value_eINT32(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            byte i;
            byte Temp_data_length = (byte)Length;                     //length

            // Unlike the 24-bit path, the buffer is exactly Length bytes. Length must therefore be
            // at least 4, and bytes past the fourth are ignored by ToInt32.
            byte[] TempByte = new byte[Temp_data_length];

            for (i = 0; i < Temp_data_length; i++)
                TempByte[i] = Rec_frame_ud[Num_frame, index_frame_parse + i];

            int TempVariable = BitConverter.ToInt32(TempByte, 0);   //Change to 32-bit signed integer converted from 4 bytes

            // Each of the four date-time variables shares the packed layout decoded by
            // Convert_datetime_format.
            if (tVariableType.eDATETIME_ENERGYRESET == Variabletype)
            {
                Display_Datetime_Energyreset(TempVariable);
            }
            else if (tVariableType.eDATETIME_INPUTMETERING_RESET == Variabletype)
            {
                Display_Datetime_Inputmetering_Reset(TempVariable);
            }
            else if (tVariableType.eDATETIME_SYSTEM_MULREG == Variabletype)
            {
                Display_Datetime_System_Mulreg(TempVariable);
            }
            else if (tVariableType.eDATETIME_LAST_ALARM == Variabletype)
            {
                Display_Datetime_Last_Alarm(TempVariable);
            }
            else
            {
                MessageBox.Show("Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Display_Datetime_Energyreset(int Temp_data)
        {
            // The label receives the formatted text "MM.DD.20YY HH:MM".
            lbResetPartEDT.Text = Convert_datetime_format(Temp_data).ToString();
        }

        private void Display_Datetime_Inputmetering_Reset(int Temp_data)
        {
            lbResetInputMeteringDT.Text = Convert_datetime_format(Temp_data).ToString();
        }

        private void Display_Datetime_System_Mulreg(int Temp_data)
        {
            // The label text is set before the DateTime is built, so it still updates when the
            // values below are out of range.
            lbSystemDT.Text = Convert_datetime_format(Temp_data).ToString();

            try
            {
                // Unpacks the same bit fields as Convert_datetime_format, but uses them directly
                // as binary numbers. The year is offset from 2000 and seconds are zero.
                DateTime currentime = new DateTime(2000 + (int)(((Temp_data & 0xF0000000) >> 25) + ((Temp_data & 0x00E00000) >> 21)), (Temp_data & 0x0F000000) >> 24
                                                                                                                                         , (Temp_data & 0X001F0000) >> 16
                                                                                                                                         , (Temp_data & 0X00001F00) >> 8
                                                                                                                                         , Temp_data & 0X0000003F, 0);

                // Both pickers receive the same DateTime; each presumably shows its own part.
                dtDatePicker.Value = currentime;
                dtTimePicker.Value = currentime;
            }
            catch (ArgumentOutOfRangeException)
            {   /* clock not set (month or day 0) or out of range: the pickers keep their date */
            }
        }

        private void Display_Datetime_Last_Alarm(int Temp_data)
        {
            lbLastAlarmDT.Text = Convert_datetime_format(Temp_data).ToString();
        }

        /// <summary>
        /// Unpacks a 32-bit packed date-time: minute in bits 0-5, hour in bits 8-12, day in bits
        /// 16-20, month in bits 24-27, and a 7-bit year split across bits 21-23 (low 3 bits) and
        /// 28-31 (high 4 bits).
        /// </summary>
        private StringBuilder Convert_datetime_format(int Temp_data)
        {
            StringBuilder TempBuilder = new StringBuilder();

            byte Year = 0;
            byte Month = 0;
            byte Day = 0;
            byte Hour = 0;
            byte Minute = 0;

            TempBuilder.Clear();

            // 0xF0000000 is a uint literal, so the int is widened to long before masking and a set
            // sign bit cannot spread into the shift. The high nibble lands as year bits 3-6, and
            // bits 21-23 as bits 0-2. For example, year 25 = 0b0011001 is stored as 3 in bits
            // 28-31 and 1 in bits 21-23, giving 3*8 + 1 = 25.
            Year = (byte)(((Temp_data & 0xF0000000) >> 25) + ((Temp_data & 0x00E00000) >> 21));

            Month = (byte)((Temp_data & 0x0F000000) >> 24);

            Day = (byte)((Temp_data & 0X001F0000) >> 16);

            Hour = (byte)((Temp_data & 0X00001F00) >> 8);

            // The minute field is 6 bits wide (0-63); bits 6-7 and 13-15 are not read by any
            // field.
            Minute = (byte)(Temp_data & 0X0000003F);

            // Each field is converted to packed BCD so that hex formatting below prints its
            // decimal digits.
            Year = ConverttoDecimal(Year);

            Month = ConverttoDecimal(Month);

            Day = ConverttoDecimal(Day);

            Hour = ConverttoDecimal(Hour);

            Minute = ConverttoDecimal(Minute);

            // Printing the BCD bytes in hex yields decimal text in the form month.day.20year
            // hour:minute, each field as two digits.
            TempBuilder.Append(Month.ToString("X2") + "." + Day.ToString("X2") + ".20" + Year.ToString("X2") + " " + Hour.ToString("X2") + ":" + Minute.ToString("X2"));

            return TempBuilder;
        }

        private byte ConverttoDecimal(byte data)
        {
            // Division binds tighter than the shift, so the tens digit goes in the high nibble and
            // the units in the low nibble. For example, 59 becomes (5 << 4) + 9 = 0x59, which
            // prints as "59". This holds for inputs 0 through 99.
            data = (byte)((data / 10 << 4) + (data % 10));

            return data;
        }

        /// <summary>
        /// Math usage: BitConverter.ToSingle #Returns a single-precision floating point number converted from four bytes at a specified position in a byte array.
        /// </summary>
        private void Display_Value_eFLOAT32(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            byte i;
            byte Temp_data_length = (byte)Length;                     //length

            // Exactly Length bytes, as in the 32-bit path; ToSingle needs at least 4.
            byte[] TempByte = new byte[Temp_data_length];

            for (i = 0; i < Temp_data_length; i++)
                TempByte[i] = Rec_frame_ud[Num_frame, index_frame_parse + i];

            // The 4 bytes are read as an IEEE 754 single, in host byte order.
            float TempVariable = BitConverter.ToSingle(TempByte, 0);

            if (tVariableType.eCURRENT_I1 == Variabletype)
            {
                Display_Current1(TempVariable);
            }
            else if (tVariableType.eCURRENT_I2 == Variabletype)
            {
                Display_Current2(TempVariable);
            }
            else if (tVariableType.eCURRENT_I3 == Variabletype)
            {
                Display_Current3(TempVariable);
            }
            else if (tVariableType.eCURRENT_AVG == Variabletype)
            {
                Display_Current_Avg(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_L1L2 == Variabletype)
            {
                Display_Voltage_L1L2(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_L2L3 == Variabletype)
            {
                Display_Voltage_L2L3(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_L3L1 == Variabletype)
            {
                Display_Voltage_L3L1(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_LL_AVG == Variabletype)
            {
                Display_Voltage_LL_avg(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_L1N == Variabletype)
            {
                Display_Voltage_L1N(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_L2N == Variabletype)
            {
                Display_Voltage_L2N(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_L3N == Variabletype)
            {
                Display_Voltage_L3N(TempVariable);
            }
            else if (tVariableType.eVOLTAGE_LN_AVG == Variabletype)
            {
                Display_Voltage_LN_avg(TempVariable);
            }
            else if (tVariableType.eACTPOWER_L1 == Variabletype)
            {
                Display_Actpower_1(TempVariable);
            }
            else if (tVariableType.eACTPOWER_L2 == Variabletype)
            {
                Display_Actpower_2(TempVariable);
            }
            else if (tVariableType.eACTPOWER_L3 == Variabletype)
            {
                Display_Actpower_3(TempVariable);
            }
            else if (tVariableType.eACTPOWER_TOTAL == Variabletype)
            {
                Display_Actpower_Total(TempVariable);
            }
            else if (tVariableType.eREAPOWER_TOTAL == Variabletype)
            {
                Display_Reactpower_Total(TempVariable);
            }
            else if (tVariableType.eAPPPOWER_TOTAL == Variabletype)
            {
                Display_Apppower_Total(TempVariable);
            }
            else if (tVariableType.ePOWERFACTOR == Variabletype)
            {
                Display_Powerfactor(TempVariable);
            }
            else if (tVariableType.eFREQUENCY == Variabletype)
            {
                Display_Frequency(TempVariable);
            }
            else if (tVariableType.ePULSE_WEIGHT == Variabletype)
            {
                Display_Pulseweight(TempVariable);
            }
            else if (tVariableType.ePULSE_CONSTANT == Variabletype)
            {
                Display_Pulseconstant(TempVariable);
            }
            else if (tVariableType.ePICKUP_SETPOINT == Variabletype)
            {
                Display_Pickup_Setpoint(TempVariable);
            }
            else if (tVariableType.eVALUE_LAST_ALARM == Variabletype)
            {
                Display_Lastalarm_Value(TempVariable);
            }
            else if (tVariableType.eVT_PRIMARY == Variabletype)
            {
                Display_VTPrimary(TempVariable);
            }
            else if (tVariableType.eACTENERGY_TOTAL_DELIVER_FLOAT == Variabletype)
            {
                Display_Total_Active_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_TOTAL_EXPORT_FLOAT == Variabletype)
            {
                Display_Total_Active_Energy_Export_Float(TempVariable);
            }
            else if (tVariableType.eREACTENERGY_TOTAL_DELIVER_FLOAT == Variabletype)
            {
                Display_Total_Reactive_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eREACTENERGY_TOTAL_EXPORT_FLOAT == Variabletype)
            {
                Display_Total_Reactive_Energy_Export_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_PARTIAL_IMPORT_FLOAT == Variabletype)
            {
                Display_Partial_Active_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eREACTENERGY_PARTIAL_IMPORT_FLOAT == Variabletype)
            {
                Display_Partial_Reactive_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_IMPORT_L1_FLOAT == Variabletype)
            {
                Display_Active_Energy_Import_Phase1_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_IMPORT_L2_FLOAT == Variabletype)
            {
                Display_Active_Energy_Import_Phase2_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_IMPORT_L3_FLOAT == Variabletype)
            {
                Display_Active_Energy_Import_Phase3_Float(TempVariable);
            }
            else if (tVariableType.eINPUTMETERING_VALUE_1_FLOAT == Variabletype)
            {
                Display_Input_Metering_Accumlation_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE1_FLOAT == Variabletype)
            {
                Display_Rate_A_Active_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE2_FLOAT == Variabletype)
            {
                Display_Rate_B_Active_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE3_FLOAT == Variabletype)
            {
                Display_Rate_C_Active_Energy_Import_Float(TempVariable);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE4_FLOAT == Variabletype)
            {
                Display_Rate_D_Active_Energy_Import_Float(TempVariable);
            }
            else
                MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Every measurement method from here on follows the same pattern: round to three decimals,
        /// then replace its text box contents.
        /// </summary>
        private void Display_Current1(float Temp_data)
        {
            // Math.Round works in double, and the result is cast back to float. For example,
            // 229.87654 becomes 229.877, which Convert.ToString formats in the current culture.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbCurPhase1.Clear();
            tbCurPhase1.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Current2(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbCurPhase2.Clear();
            tbCurPhase2.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Current3(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbCurPhase3.Clear();
            tbCurPhase3.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Current_Avg(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbCurPhaseAvg.Clear();
            tbCurPhaseAvg.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_L1L2(float Temp_data)
        {
            // Line-to-line voltages use the same three-decimal rounding as the currents.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltL1L2.Clear();
            tbVoltL1L2.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_L2L3(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltL2L3.Clear();
            tbVoltL2L3.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_L3L1(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltL3L1.Clear();
            tbVoltL3L1.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_LL_avg(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltLLAvg.Clear();
            tbVoltLLAvg.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_L1N(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltL1N.Clear();
            tbVoltL1N.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_L2N(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltL2N.Clear();
            tbVoltL2N.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_L3N(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltL3N.Clear();
            tbVoltL3N.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Voltage_LN_avg(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVoltLNAvg.Clear();
            tbVoltLNAvg.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Actpower_1(float Temp_data)
        {
            // Active power per phase and in total, and the reactive and apparent totals, are
            // rounded and shown the same way.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbActPowerPh1.Clear();
            tbActPowerPh1.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Actpower_2(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbActPowerPh2.Clear();
            tbActPowerPh2.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Actpower_3(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbActPowerPh3.Clear();
            tbActPowerPh3.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Actpower_Total(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbActPowerSum.Clear();
            tbActPowerSum.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Reactpower_Total(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbRctPowerSum.Clear();
            tbRctPowerSum.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Apppower_Total(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbAppPowerSum.Clear();
            tbAppPowerSum.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Powerfactor(float Temp_data)
        {
            // Power factor is encoded beyond the usual ±1 range, so it is rounded first and then
            // classified by interval.
            Temp_data = (float)Math.Round(Temp_data, 3);

            // Exact 0, ±1 and ±2 are shown as they are, with the inductive/capacitive label
            // blanked.
            if (Temp_data.Equals(0f) || Temp_data.Equals(1f) || Temp_data.Equals(-1f) || Temp_data.Equals(-2f) || Temp_data.Equals(2f))
            {
                lbPFIndCap.Text = "";

                tbPowerFactor.Text = Temp_data.ToString("F3");
            }
            else
            {
                // Inside (-1, 1) the value is shown unchanged and labelled inductive.
                if (Temp_data > -1 && Temp_data < 1)
                {
                    lbPFIndCap.Text = "Ind";
                }
                else if ((Temp_data > -2.0) && (Temp_data < -1))
                {
                    lbPFIndCap.Text = "Cap";
                    // Between -2 and -1 the value is folded back as -2 - x; for example, -1.200 is
                    // shown as "-0.800" with the "Cap" label.
                    Temp_data = -2 - Temp_data;
                }
                else if ((Temp_data > 1.0) && (Temp_data < 2))
                {
                    lbPFIndCap.Text = "Cap";
                    // Between 1 and 2 the value is folded as 2 - x; for example, 1.300 is shown as
                    // "0.700" with the "Cap" label.
                    Temp_data = 2 - Temp_data;
                }

                // Values beyond ±2 match no branch; they are shown as they are, and the label
                // keeps its previous text.
                tbPowerFactor.Text = Temp_data.ToString("F3");
            }
        }

        private void Display_Frequency(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbFrequency.Clear();
            tbFrequency.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_Pulseweight(float Temp_data)
        {
            byte i = 0;
            // Each meter type offers its own pulse-weight list, and the array position is the
            // combo box index for that type.
            float[] PulseweightType_iem3135 = { 1, 10, 20, 100, 200, 1000 };
            float[] PulseweightType_iem3235 = { 0.01f, 0.1f, 1, 10, 100, 500 };

            // Rounding before the exact float comparison lets a decoded value match its table
            // entry, such as 0.01f or 0.1f.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbPulseweight.Clear();
            tbPulseweight.AppendText(Convert.ToString(Temp_data));
            // The meter type chooses which table to search; for any other meter type only the text
            // box is updated.
            if (tMetetype.eIEM3135 == Metertype)
            {
                foreach (float PulseweightNumric in PulseweightType_iem3135)
                {
                    if (Temp_data == PulseweightNumric)
                    {
                        cbPulseweight.SelectedIndex = i;
                        break;
                    }
                    else
                        i++;
                }
            }
            else if (tMetetype.eIEM3235 == Metertype)
            {
                foreach (float PulseweightNumric in PulseweightType_iem3235)
                {
                    if (Temp_data == PulseweightNumric)
                    {
                        cbPulseweight.SelectedIndex = i;
                        break;
                    }
                    else
                        i++;
                }
            }
        }

        private void Display_Pulseconstant(float Temp_data)
        {
            // The text box shows the rounded value. The setting-page field gets it cast to an
            // unsigned integer, which drops the fraction, so 1000.4 shows as 1000.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbPulseConstant.Clear();
            tbPulseConstant.AppendText(Convert.ToString(Temp_data));

            //use in meter setting page
            numPulseConst.Text = ((UInt32)Temp_data).ToString();
        }

        private void Display_Pickup_Setpoint(float Temp_data)
        {
            // As with the pulse constant, the setting-page field receives the whole-number part of
            // the setpoint.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbPkUpSetPoint.Clear();
            tbPkUpSetPoint.AppendText(Convert.ToString(Temp_data));

            //use in meter setting page
            numAlmPkUpSetPoint.Text = ((ulong)Temp_data).ToString();
        }

        private void Display_Lastalarm_Value(float Temp_data)
        {
            // The last alarm value is rounded and shown like the live measurements.
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbAlmLastValue.Clear();
            tbAlmLastValue.AppendText(Convert.ToString(Temp_data));
        }

        private void Display_VTPrimary(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);

            tbVTPrimary.Clear();
            tbVTPrimary.AppendText(Convert.ToString(Temp_data));
            // The rounded VT primary is mirrored into the configuration field, as with the CT
            // primary.
            tbVTPrimary_config.Text = Temp_data.ToString();
        }

        /// <summary>
        /// Math usage: BitConverter.ToInt64 #Returns a 64-bit signed integer converted from eight bytes at a specified position in a byte array.
        /// </summary>
        private void Display_Value_eINT48(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            byte i;
            byte Temp_data_length = (byte)Length;                     //length

            // Two spare bytes let a 6-byte field fill the 8 bytes ToInt64 reads. The top two stay
            // zero, so the result lies in 0 through 2^48 - 1. A Length below 6 makes ToInt64
            // throw.
            byte[] TempByte = new byte[Temp_data_length + 2];

            for (i = 0; i < Temp_data_length; i++)
                TempByte[i] = Rec_frame_ud[Num_frame, index_frame_parse + i];

            long TempVariable = BitConverter.ToInt64(TempByte, 0);

            if (tVariableType.eMETER_OPERATION_TIMER == Variabletype)
            {
                // Only the operation timer is decoded as a 6-byte integer.
                Display_Meter_Operation_Timer(TempVariable);
            }
            else
                MessageBox.Show("INT48 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void Display_Meter_Operation_Timer(long Temp_data)
        {
            // Shown as the raw count, with no unit conversion.
            lbRuningTime.Text = Convert.ToString(Temp_data);
        }

        private void Display_Value_eVariabledata(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            StringBuilder Builder = new StringBuilder();
            // Only Length - 1 characters are taken: the byte at index_frame_parse is skipped, and
            // the rest are read from last to first. For Length 5, positions +4, +3, +2 and +1
            // become characters one through four.
            byte Count = (byte)(Length - 1);

            for (byte IndexB = 0; IndexB < Count; IndexB++)
            {
                // Each byte becomes one char of the same code value, so the text is limited to the
                // 0-255 range.
                Builder.Append((char)Rec_frame_ud[Num_frame, index_frame_parse + Length - 1 - IndexB]);
            }

            // Manufacturer, product model and firmware version share this reversed-string
            // decoding.
            if (tVariableType.eMANUFACTURER == Variabletype)
            {
                Display_Manufacturer(Builder);
            }
            else if (tVariableType.ePRODUCTMODEL == Variabletype)
            {
                Display_Productmodel(Builder);
            }
            else if (tVariableType.eFIRMWAREVERSION == Variabletype)
            {
                Display_Firmwareversion(Builder);
            }
            else
                MessageBox.Show("Variable Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);

            // The builder is local and its text has already been copied into the text box, so
            // clearing it does not affect what is shown.
            Builder.Clear();
        }

        private void Display_Manufacturer(StringBuilder Builder)
        {
            tbManufacture.Clear();
            // ToString copies the decoded characters into the manufacturer box, replacing any
            // earlier value.
            tbManufacture.AppendText(Builder.ToString());
        }

        private void Display_Productmodel(StringBuilder Builder)
        {
            tbMeterModel.Clear();
            // The product model is shown the same way.
            tbMeterModel.AppendText(Builder.ToString());
        }

        private void Display_Firmwareversion(StringBuilder Builder)
        {
            tbFirmwarever.Clear();
            // The firmware version is shown as decoded text, without parsing it into numbers.
            tbFirmwarever.AppendText(Builder.ToString());
        }
    }
}
