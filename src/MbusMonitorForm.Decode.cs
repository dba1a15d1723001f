/*
 * Decodes one value from a received frame held in Rec_frame_ud, a two-dimensional byte array
 * indexed by frame number and byte position, and shows it on the form. MbusDecodeValue chooses a
 * byte length from Value_EncodeType and hands it to Display_Value, which sends each encoding to a
 * Classfy_Variabletype_* method. Each of those reads the shared fields Value_iVif, Value_aVifE,
 * Data_iUnit and Data_iTariff to pick a tVariableType, then calls a Display_Value_e* routine. All
 * of those fields must be set before MbusDecodeValue is called. The INT16 routines here copy the
 * bytes, convert them and set check boxes, a label, the alarm picture and the blink timer; any
 * combination that is not recognised raises a MessageBox and decoding goes on.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PelneDex
{
    public partial class MbusMonitorForm : Form
    {
        /// <summary>
        /// Returns how many bytes the value occupies, starting at index_frame_parse in frame
        /// Num_frame, and displays the value as a side effect. For an unknown Value_EncodeType it
        /// shows an error and returns 0, so a caller that steps forward by the result stays at the
        /// same position.
        /// </summary>
        byte MbusDecodeValue(int Num_frame, int index_frame_parse)
        {
            // Stays 0 unless one of the encoding branches below assigns it; that 0 is what an
            // unrecognised encoding returns.
            byte Length = 0;
            
            if (tEncodeType.eVARIABLEDATA == Value_EncodeType)
            {
                // Variable-length data begins with a length byte at index_frame_parse, and the
                // count covers that byte plus the payload. For example, a length byte of 0x05
                // gives 1 + 5 = 6. The sum is cast back to byte, so a length byte of 0xFF wraps to
                // 0.
                Length = (byte)(0x01 + Rec_frame_ud[Num_frame, index_frame_parse]);
                // index_frame_parse still points at the length byte, so the variable-data display
                // receives the prefix as part of its Length.
                Display_Value(tEncodeType.eVARIABLEDATA, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT16 == Value_EncodeType)
            {
                Length = 0x02;
                Display_Value(tEncodeType.eINT16, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT24 == Value_EncodeType)
            {
                Length = 0x03;
                Display_Value(tEncodeType.eINT24, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT32 == Value_EncodeType)
            {
                Length = 0x04;
                Display_Value(tEncodeType.eINT32, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eFLOAT32 == Value_EncodeType)
            {
                // FLOAT32 takes the same 4 bytes as INT32 but goes through its own classifier and
                // display path.
                Length = 0x04;
                Display_Value(tEncodeType.eFLOAT32, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT48 == Value_EncodeType)
            {
                Length = 0x06;
                Display_Value(tEncodeType.eINT48, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT64 == Value_EncodeType)
            {
                Length = 0x08;
                Display_Value(tEncodeType.eINT64, Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eDATETIMENOSEC == Value_EncodeType)
            {
                // A date and time without seconds is also 4 bytes wide; Display_Value sends it to
                // the INT32 classifier.
                Length = 0x04;
                Display_Value(tEncodeType.eDATETIMENOSEC, Num_frame, index_frame_parse, Length);            
            }
            else
            {
                // The error is shown but no exception is thrown, and Length is still 0 when it is
                // returned.
                MessageBox.Show("Data error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Length;
        }
        
        /// <summary>
        /// Only dispatches on the encoding type. Frame, index and Length pass through unchanged,
        /// and the classifier that is called decides which variable is meant.
        /// </summary>
        private void Display_Value(tEncodeType Datatype, int Num_frame, int index_frame_parse, int Length)
        {            
            if (tEncodeType.eVARIABLEDATA == Datatype)
            {
                Classfy_Variabletype_eVARIABLEDATA(Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT16 == Datatype)
            {
                Classfy_Variabletype_eINT16(Num_frame, index_frame_parse, Length);
            }
            else if (tEncodeType.eINT24 == Datatype)
            {
                Classfy_Variabletype_eINT24(Num_frame, index_frame_parse, Length);
            }
            else if(tEncodeType.eINT32 == Datatype)
            {
                Classfy_Variabletype_eINT32(Num_frame, index_frame_parse, Length);
            }
            else if(tEncodeType.eFLOAT32 == Datatype)
            {
                Classfy_Variabletype_eFLOAT32(Num_frame, index_frame_parse, Length);
            }
            else if(tEncodeType.eINT48 == Datatype)
            {
                Classfy_Variabletype_eINT48(Num_frame, index_frame_parse, Length);
            }
            else if(tEncodeType.eINT64 == Datatype)
            {
                Classfy_Variabletype_eINT64(Num_frame, index_frame_parse, Length);
            }
            else if(tEncodeType.eDATETIMENOSEC == Datatype)
            {
                // eDATETIMENOSEC shares the INT32 classifier, which recognises date/time variables
                // only by the VIF and extension bytes, so both encodings reach the same set of
                // date/time types.
                Classfy_Variabletype_eINT32(Num_frame, index_frame_parse, Length);
            }
            else
            {
                // Can be reached only if a caller passes an encoding other than those listed;
                // MbusDecodeValue itself never calls with any other value.
                MessageBox.Show("Classfy data type error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Variable-length values are accepted only under VIF_EXTENSION. The first extension byte
        /// then selects manufacturer, product model or firmware version, and Length still includes
        /// the length prefix.
        /// </summary>
        private void Classfy_Variabletype_eVARIABLEDATA(int Num_frame, int index_frame_parse, int Length)
        {
            if (VIF_EXTENSION == Value_iVif)
            {
                if (VIF_FD_MANUFACTURER == Value_aVifE[0])
                {
                    Display_Value_eVariabledata(tVariableType.eMANUFACTURER, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_FD_MODEL == Value_aVifE[0])
                {
                    Display_Value_eVariabledata(tVariableType.ePRODUCTMODEL, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_FD_FIRMWAREVERSION == Value_aVifE[0])
                {
                    Display_Value_eVariabledata(tVariableType.eFIRMWAREVERSION, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    // The VIF matched VIF_EXTENSION, but the first extension byte is not one of
                    // the three text identifiers.
                    MessageBox.Show("VARIABLEDATA Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("VARIABLEDATA Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Two-byte values are recognised only under the manufacturer-specific VIF, with the first
        /// extension byte choosing among five status and setup fields.
        /// </summary>
        private void Classfy_Variabletype_eINT16(int Num_frame, int index_frame_parse, int Length)
        {
            if (VIF_MANU_SPECIFIC == Value_iVif)
            {
                if (VIFE_DIGITAL_INPUT_STATUS == Value_aVifE[0])
                {
                    Display_Value_eINT16(tVariableType.eDIGITALINPUT_STATUS, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_OVERLOAD_ALARM_SETUP == Value_aVifE[0])
                {
                    Display_Value_eINT16(tVariableType.eOVERLOAD_ALARM_SETUP, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_DIGITAL_OUTPUT_ASSOCIATE == Value_aVifE[0])
                {
                    Display_Value_eINT16(tVariableType.eDIGITALOUTPUT_ASSOCIATE, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_ACTIVATED_STATUS == Value_aVifE[0])
                {
                    Display_Value_eINT16(tVariableType.eACTIVATED_STATUS, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_UNACKNOWLEDGED_STATUS == Value_aVifE[0])
                {
                    Display_Value_eINT16(tVariableType.eUNACKNOWLEDGED_STATUS, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT16 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("INT16 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Three-byte values come from two groups. Under VIF_EXTENSION there are diagnostics and
        /// I/O control modes, and under VIF_MANU_SPECIFIC there are configuration items such as
        /// tariffs, pulses, phases, wires, frequency and VT/CT settings. In both groups only
        /// Value_aVifE[0] is examined.
        /// </summary>
        private void Classfy_Variabletype_eINT24(int Num_frame, int index_frame_parse, int Length)
        {
            if (VIF_EXTENSION == Value_iVif)
            {
                if (VIF_FD_ERRORFLAGS == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eDIAGNOSTICS_ACTIVE_BITMAPS, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_FD_DIGITALINPUT == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eDIGITALINPUT_CONTROLMODE, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_FD_DIGITALOUTPUT == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eDIGITALOUTPUT_CONTROLMODE_STATUS, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT24 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (VIF_MANU_SPECIFIC == Value_iVif)
            {
                if (VIFE_NUM_OF_ACTIVE_TARIFF == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eACTIVE_TARIFF_NUM, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_PULSE_DURATION == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eENERGY_PULSE_DUARTION, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_DIGITAL_OUTPUT_ASSOCIATION == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eDIGITAL_OUTPUT_ASSOCIAION, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_DIGITAL_INTPUT_ASSOCIATION == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eDIGITAL_INPUT_ASSOCIATION, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_NUM_OF_PHASES == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eNUM_OF_PHASES, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_NUM_OF_WIRES == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eNUM_OF_WIRES, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_POWER_SYSTEM_CONFIGUARTION == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.ePOWERSYSTEM_CONFIG, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_NOMINAL_FREQUENCY == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eNOMINAL_FREG, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_NUM_OF_VTS == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eNUM_OF_VT, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_VT_SECONDARY == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eVT_SECONDARY, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_NUM_OF_CTS == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eNUM_OF_CT, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_CT_PRIMARY == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eCT_PRIMARY, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_CT_SECONDARY == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eCT_SECONDARY, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_VT_CONNECTION_TYPE == Value_aVifE[0])
                {
                    Display_Value_eINT24(tVariableType.eVT_CONNECTION_TYPE, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT24 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("INT24 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Four-byte date/time values. A VIF of 0xED followed by VIF_MANU_SPECIFIC needs a second
        /// extension byte to name which reset or alarm timestamp is meant. A plain VIF_DATETIME is
        /// accepted only with no extension content.
        /// </summary>
        private void Classfy_Variabletype_eINT32(int Num_frame, int index_frame_parse, int Length)
        {
            if (0xED == Value_iVif)
            {
                if (VIF_MANU_SPECIFIC == Value_aVifE[0])
                {
                    // Value_aVifE[1] is read here, so the extension array must hold at least two
                    // entries for every record that reaches this point.
                    if (VIFE_ENERGY_RST_DATETIME == Value_aVifE[1])
                    {
                        Display_Value_eINT32(tVariableType.eDATETIME_ENERGYRESET, Num_frame, index_frame_parse, Length);
                    }
                    else if (VIFE_INPUTMETERING_ACCU_RST_DATETIME == Value_aVifE[1])
                    {
                        Display_Value_eINT32(tVariableType.eDATETIME_INPUTMETERING_RESET, Num_frame, index_frame_parse, Length);
                    }
                    else if (VIFE_DATETIME_LAST_ALARM == Value_aVifE[1])
                    {
                        Display_Value_eINT32(tVariableType.eDATETIME_LAST_ALARM, Num_frame, index_frame_parse, Length);
                    }
                    else
                    {
                        MessageBox.Show("INT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("INT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (VIF_DATETIME == Value_iVif)
            {
                // Both of the first two extension entries must be zero; any extension byte after
                // VIF_DATETIME is rejected.
                if (0x00 == Value_aVifE[0] && 0x00 == Value_aVifE[1])
                {
                    Display_Value_eINT32(tVariableType.eDATETIME_SYSTEM_MULREG, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } 
            else
            {
                MessageBox.Show("INT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Four-byte floats are classified by the VIF first and then by up to three extension
        /// bytes. The same VIFE_L1/L2/L3 constants mean currents, phase-to-neutral voltages, active
        /// powers or per-phase energies depending on the bytes that come before them.
        /// </summary>
        private void Classfy_Variabletype_eFLOAT32(int Num_frame, int index_frame_parse, int Length)
        {
            if (VIF_EXTENSION == Value_iVif)
            {
                // A first extension of 0xDC followed by VIF_MANU_SPECIFIC makes the third
                // extension byte select a phase current or the average current.
                if (0xDC == Value_aVifE[0])
                {
                    if (VIF_MANU_SPECIFIC == Value_aVifE[1])
                    {
                        if (VIFE_L1 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eCURRENT_I1, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L2 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eCURRENT_I2, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L3 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eCURRENT_I3, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_CURRENT_AVG == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eCURRENT_AVG, Num_frame, index_frame_parse, Length);
                        }
                        else
                        {
                            MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (0xC9 == Value_aVifE[0])
                {
                    if (VIF_MANU_SPECIFIC == Value_aVifE[1])
                    {
                        if (VIFE_L1L2 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_L1L2, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L2L3 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_L2L3, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L3L1 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_L3L1, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_LL_AVG == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_LL_AVG, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L1 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_L1N, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L2 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_L2N, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_L3 == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_L3N, Num_frame, index_frame_parse, Length);
                        }
                        else if (VIFE_LN_AVG == Value_aVifE[2])
                        {
                            Display_Value_eFLOAT32(tVariableType.eVOLTAGE_LN_AVG, Num_frame, index_frame_parse, Length);
                        }
                        else
                        {
                            MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else if (VIF_FD_CUMULATION_CNT == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.eINPUTMETERING_VALUE_1_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else 
                {
                    MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (0xAE == Value_iVif)
            {
                if (VIF_MANU_SPECIFIC == Value_aVifE[0])
                {
                    if (VIFE_L1 == Value_aVifE[1])
                    {
                        Display_Value_eFLOAT32(tVariableType.eACTPOWER_L1, Num_frame, index_frame_parse, Length);
                    }
                    else if (VIFE_L2 == Value_aVifE[1])
                    {
                        Display_Value_eFLOAT32(tVariableType.eACTPOWER_L2, Num_frame, index_frame_parse, Length);
                    }
                    else if (VIFE_L3 == Value_aVifE[1])
                    {
                        Display_Value_eFLOAT32(tVariableType.eACTPOWER_L3, Num_frame, index_frame_parse, Length);
                    }
                    else
                    {
                        MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (VIF_POWER == Value_iVif)
            {
                if (0x00 == Data_iUnit)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTPOWER_TOTAL, Num_frame, index_frame_parse, Length);
                }
                else if (1 == Data_iUnit)
                {
                    Display_Value_eFLOAT32(tVariableType.eREAPOWER_TOTAL, Num_frame, index_frame_parse, Length);
                }
                else if (2 == Data_iUnit)
                {
                    Display_Value_eFLOAT32(tVariableType.eAPPPOWER_TOTAL, Num_frame, index_frame_parse, Length);
                }                
                else
                {
                    MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (VIF_MANU_SPECIFIC == Value_iVif)
            {
                if (VIFE_POWER_FACTOR == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.ePOWERFACTOR, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_FREQUENCY == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.eFREQUENCY, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_PULSE_WEIGHT == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.ePULSE_WEIGHT, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_PULSE_CONSTANT == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.ePULSE_CONSTANT, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_PICKUP_SETPOINT == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.ePICKUP_SETPOINT, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_VALUE_LAST_ALARM == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.eVALUE_LAST_ALARM, Num_frame, index_frame_parse, Length);
                }
                else if (VIFE_VT_PRIMARY == Value_aVifE[0])
                {
                    Display_Value_eFLOAT32(tVariableType.eVT_PRIMARY, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (VIF_ENERGY == Value_iVif)
            {
                if (0x00 == Value_aVifE[0] && 0x00 == Value_aVifE[1] && 0x00 == Data_iUnit && 0x00 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_TOTAL_DELIVER_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (0x01 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_DELIVER_RATE1_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (0x02 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_DELIVER_RATE2_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (0x03 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_DELIVER_RATE3_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (0x04 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_DELIVER_RATE4_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (0x00 == Value_aVifE[0] && 0x00 == Value_aVifE[1] && 0x01 == Data_iUnit && 0x00 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eREACTENERGY_TOTAL_DELIVER_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (0x83 == Value_iVif)
            {
                if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_EXPORT_ENERGY == Value_aVifE[1] && 0x00 == Data_iUnit && 0x00 == Data_iTariff)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_TOTAL_EXPORT_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_EXPORT_ENERGY == Value_aVifE[1] && 0x01 == Data_iUnit)
                {
                    Display_Value_eFLOAT32(tVariableType.eREACTENERGY_TOTAL_EXPORT_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_PARTIAL_ENERGY == Value_aVifE[1] && 0x00 == Data_iUnit)
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_PARTIAL_IMPORT_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_PARTIAL_ENERGY == Value_aVifE[1] && 0x01 == Data_iUnit)
                {
                    Display_Value_eFLOAT32(tVariableType.eREACTENERGY_PARTIAL_IMPORT_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_L1 == Value_aVifE[1])
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_IMPORT_L1_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_L2 == Value_aVifE[1])
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_IMPORT_L2_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_L3 == Value_aVifE[1])
                {
                    Display_Value_eFLOAT32(tVariableType.eACTENERGY_IMPORT_L3_FLOAT, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("FLOAT32 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Six-byte values are recognised only as the manufacturer-specific meter operation timer.
        /// </summary>
        private void Classfy_Variabletype_eINT48(int Num_frame, int index_frame_parse, int Length)
        {
            if (VIF_MANU_SPECIFIC == Value_iVif)
            {
                if (VIFE_METER_OPERATION_TIME == Value_aVifE[0])
                {
                    Display_Value_eINT48(tVariableType.eMETER_OPERATION_TIMER, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT48 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("INT48 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Eight-byte integers follow the same VIF, extension, unit and tariff decision order as
        /// the FLOAT32 energy branches, but they lead to the integer display types. VIF_EXTENSION
        /// with VIF_FD_CUMULATION_CNT gives the input metering counter.
        /// </summary>
        private void Classfy_Variabletype_eINT64(int Num_frame, int index_frame_parse, int Length)
        {
            if (VIF_ENERGY == Value_iVif)
            {
                // This branch is tested before the tariff-only branches, so a tariff-0 active
                // total is not caught by them. Unit 1 with tariffs 1 to 4 still falls into the
                // rate branches.
                if (0x00 == Value_aVifE[0] && 0x00 == Value_aVifE[1] && 0x00 == Data_iUnit && 0x00 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_TOTAL_DELIVER, Num_frame, index_frame_parse, Length);
                }
                else if (0x01 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_DELIVER_RATE1, Num_frame, index_frame_parse, Length);
                }
                else if (0x02 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_DELIVER_RATE2, Num_frame, index_frame_parse, Length);
                }
                else if (0x03 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_DELIVER_RATE3, Num_frame, index_frame_parse, Length);
                }
                else if (0x04 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_DELIVER_RATE4, Num_frame, index_frame_parse, Length);
                }
                else if (0x00 == Value_aVifE[0] && 0x00 == Value_aVifE[1] && 0x01 == Data_iUnit && 0x00 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eREACTENERGY_TOTAL_DELIVER, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT64 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (0x83 == Value_iVif)
            {
                if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_EXPORT_ENERGY == Value_aVifE[1] && 0x00 == Data_iUnit && 0x00 == Data_iTariff)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_TOTAL_EXPORT, Num_frame, index_frame_parse, Length);
                }                
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_EXPORT_ENERGY == Value_aVifE[1] && 0x01 == Data_iUnit)
                {
                    Display_Value_eINT64(tVariableType.eREACTENERGY_TOTAL_EXPORT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_PARTIAL_ENERGY == Value_aVifE[1] && 0x00 == Data_iUnit)
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_PARTIAL_IMPORT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_PARTIAL_ENERGY == Value_aVifE[1] && 0x01 == Data_iUnit)
                {
                    Display_Value_eINT64(tVariableType.eREACTENERGY_PARTIAL_IMPORT, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_L1 == Value_aVifE[1])
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_IMPORT_L1, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_L2 == Value_aVifE[1])
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_IMPORT_L2, Num_frame, index_frame_parse, Length);
                }
                else if (VIF_MANU_SPECIFIC == Value_aVifE[0] && VIFE_L3 == Value_aVifE[1])
                {
                    Display_Value_eINT64(tVariableType.eACTENERGY_IMPORT_L3, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT64 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (VIF_EXTENSION == Value_iVif)
            {
                if (VIF_FD_CUMULATION_CNT == Value_aVifE[0])
                {
                    Display_Value_eINT64(tVariableType.eINPUTMETERING_VALUE_1, Num_frame, index_frame_parse, Length);
                }
                else
                {
                    MessageBox.Show("INT64 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                MessageBox.Show("INT64 Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies Length bytes, starting at index_frame_parse, out of the frame into a scratch
        /// array and reads them as a 16-bit integer. The variable type then chooses which control
        /// is updated.
        /// </summary>
        private void Display_Value_eINT16(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            byte i = 0;
            // MbusDecodeValue passes a Length of 2 for this path. The value is narrowed to byte,
            // which limits how many bytes the loop can copy.
            byte Temp_data_length = (byte)Length;
            byte[] Temp = new byte[Temp_data_length];
            
            for (i = 0; i < Temp_data_length; i++)
            {
                // For fixed-size types, index_frame_parse points straight at the first value byte;
                // unlike variable-length data, there is no length prefix to skip.
                Temp[i] = Rec_frame_ud[Num_frame, index_frame_parse + i];
            }
            // BitConverter reads the first two bytes in the machine's byte order. On a
            // little-endian machine, frame bytes 0x00 0x01 give 0x0100, which is 256, and bytes
            // 0x01 0x00 give 0x0001.
            Int16 Temp_data = BitConverter.ToInt16(Temp, 0);

            if (tVariableType.eDIGITALINPUT_STATUS == Variabletype)
            {
                Display_Digitalinput_Status(Temp_data);
            }
            else if (tVariableType.eOVERLOAD_ALARM_SETUP == Variabletype)
            {
                Display_Overlaod_Alarm_Setup(Temp_data);
            }
            else if (tVariableType.eDIGITALOUTPUT_ASSOCIATE == Variabletype)
            {
                Display_Digitaloutput_Associate(Temp_data);
            }
            else if (tVariableType.eACTIVATED_STATUS == Variabletype)
            {
                Display_Activate_Status(Temp_data);
            }
            else if (tVariableType.eUNACKNOWLEDGED_STATUS == Variabletype)
            {
                Display_Unacknowledged_Status(Temp_data);
            }
            else
            {
                // Reached only if a classifier passes a variable type that this routine does not
                // handle.
                MessageBox.Show("Data Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only bit 0 is tested; all other bits are ignored. A clear bit checks Open and a set bit
        /// checks Close, so the two boxes always end up opposite to each other.
        /// </summary>
        private void Display_Digitalinput_Status(Int16 Temp_data)
        {            
            if (0 == (Temp_data & 0x0001))
            {
                cbDIOpen.Checked = true;
                cbDIClose.Checked = false;
            }
            else if (0x0001 == (Temp_data & 0x0001))
            {
                cbDIOpen.Checked = false;
                cbDIClose.Checked = true;
            }
        }

        /// <summary>
        /// Only two exact values are accepted. 0x0000 disables the alarm and selects mode index 0;
        /// 0x0100 (frame bytes 00 01 on a little-endian machine) enables it and selects index 1.
        /// Any other value leaves all three controls as they were.
        /// </summary>
        private void Display_Overlaod_Alarm_Setup(Int16 Temp_data)
        {
            if (0x0000 == Temp_data)
            {
                cbAlmDisable.Checked = true;
                cbAlmEnable.Checked = false;
                // The combo box index follows the check boxes, so the box list must hold at least
                // two entries in this order.
                cbPowerAlarmMode.SelectedIndex = 0;
            }
            else if (0x0100 == Temp_data)
            {
                cbAlmDisable.Checked = false;
                cbAlmEnable.Checked = true;
                cbPowerAlarmMode.SelectedIndex = 1;
            }
            else
            {
                MessageBox.Show("Overload Alarm Setup Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The label text is rebuilt from scratch on each call. This field is compared against
        /// 0x0001 (frame bytes 01 00 on a little-endian machine), not 0x0100 as in the other status
        /// fields.
        /// </summary>
        private void Display_Digitaloutput_Associate(Int16 Temp_data)
        {
            // Clearing first means that, on an unknown value, the label below is set to an empty
            // string after the error message.
            InformationBuilder.Clear();
            if (0x0000 == Temp_data)
            {
                InformationBuilder.Append("Digital Output unassociated to overload alarm");
            }
            else if (0x0001 == Temp_data)
            {
                InformationBuilder.Append("Digital Output associated to overload alarm");
            }
            else
            {
                MessageBox.Show("Digital Output to Associate Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            lbDOassociate.Text = InformationBuilder.ToString();
        }

        /// <summary>
        /// Controls the alarm indicator. 0x0000 removes the picture and clears Flg_alarmblink, and
        /// 0x0100 sets the flag and enables Timer_alarmblink. Any other value changes nothing but
        /// shows an error.
        /// </summary>
        private void Display_Activate_Status(Int16 Temp_data)
        {
            InformationBuilder.Clear();
            if (0x0000 == Temp_data)
            {   
                // Timer_alarmblink is not disabled here; only the picture and the flag are reset.
                pbAlarmPic.Image = null;
                Flg_alarmblink = false;
            }
            else if (0x0100 == Temp_data)
            {
                Flg_alarmblink = true;
                // The timer is switched on at this point, while the flag is set just before it;
                // the blinking itself is not done in this file.
                Timer_alarmblink.Enabled = true;
            }
            else
            {
                MessageBox.Show("Activated Status Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shows the acknowledgement state as a pair of opposite check boxes. 0x0000 checks
        /// Acknowledged and 0x0100 checks Unacknowledged, and any other value leaves both boxes
        /// unchanged.
        /// </summary>
        private void Display_Unacknowledged_Status(Int16 Temp_data)
        {
            if (0x0000 == Temp_data)
            {
                cbAlarmAck.Checked = true;
                cbAlarmUnAck.Checked = false;
            }
            else if (0x0100 == Temp_data)
            {
                cbAlarmAck.Checked = false;
                cbAlarmUnAck.Checked = true;
            }
            else
            {
                MessageBox.Show("Unacknowledged Status Error", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

}
