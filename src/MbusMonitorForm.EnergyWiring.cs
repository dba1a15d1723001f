/*
 * Turns received meter readings into text on the form and builds the Set Wire command frame from
 * the wiring settings the user picks. Display_Value_eINT64 copies value bytes out of the received
 * user-data buffer, decodes them as a 64-bit integer and routes the number by variable type to one
 * text box; most boxes get the value scaled to kilo units by Convert_kilounit. The float display
 * methods take an already decoded value and only round it. On the settings side, the power-system
 * selector fills shared wiring, VT-count and CT-count fields and enables or disables the VT
 * inputs, while key-press and leave handlers keep the primary fields in range. WireCommand_Click
 * then assembles a long frame whose records Add_UD and its helpers write one after another,
 * advancing a shared index passed by ref.
 */
using System;

namespace PelneDex
{
    /// <summary>
    /// MBus monitor form
    /// </summary>
    public partial class MbusMonitorForm : System.Windows.Forms.Form
    {
        #region "display command respording result" 

        /// <summary>
        /// Reads Length bytes of frame Num_frame from Rec_frame_ud, starting at index_frame_parse,
        /// and decodes them with BitConverter.ToInt64. That call reads the first eight bytes in the
        /// machine's byte order, which is little-endian on typical Windows hardware, and throws
        /// when fewer than eight are present. Bytes past the eighth are copied but ignored. For
        /// example, bytes 87 D6 12 00 00 00 00 00 give 1234567, which the active-import box shows
        /// as 1234.567.
        /// </summary>
        private void Display_Value_eINT64(tVariableType Variabletype, int Num_frame, int index_frame_parse, int Length)
        {
            byte i;
            // Length is narrowed to a byte, so the copy count is Length modulo 256. The loop
            // counter is also a byte, and because len is at most 255 the loop still ends.
            byte len=(byte)Length;
            byte[] rec_value = new byte[len];

            // obtain frame data of value
            for (i = 0; i < len; i++)
            {
                // The received buffer is two-dimensional: the first index selects the frame and
                // the second the byte within it, so the value is read from consecutive positions
                // of one frame.
                rec_value[i] = Rec_frame_ud[Num_frame, index_frame_parse + i];
            }
            long frame_value = BitConverter.ToInt64(rec_value, 0);
            // echo value

            if (tVariableType.eACTENERGY_TOTAL_DELIVER == Variabletype)
            {
                // Variabletype selects exactly one box; the chain is checked top to bottom and the
                // first matching type wins.
                Display_Total_Active_Energy_Import(frame_value);
            }
            else if (tVariableType.eACTENERGY_TOTAL_EXPORT == Variabletype)
            {
                Display_Total_Active_Energy_Export(frame_value);
            }
            else if (tVariableType.eREACTENERGY_TOTAL_DELIVER == Variabletype)
            {
                Display_Total_Reactive_Energy_Import(frame_value);
            }
            else if (tVariableType.eREACTENERGY_TOTAL_EXPORT == Variabletype)
            {
                Display_Total_Reactive_Energy_Export(frame_value);
            }
            else if (tVariableType.eACTENERGY_PARTIAL_IMPORT == Variabletype)
            {
                Display_Partial_Active_Energy_Import(frame_value);
            }
            else if (tVariableType.eREACTENERGY_PARTIAL_IMPORT == Variabletype)
            {
                Display_Partial_Reactive_Energy_Import(frame_value);
            }
            else if (tVariableType.eACTENERGY_IMPORT_L1 == Variabletype)
            {
                Display_Active_Energy_Import_Phase1(frame_value);
            }
            else if (tVariableType.eACTENERGY_IMPORT_L2 == Variabletype)
            {
                Display_Active_Energy_Import_Phase2(frame_value);
            }
            else if (tVariableType.eACTENERGY_IMPORT_L3 == Variabletype)
            {
                Display_Active_Energy_Import_Phase3(frame_value);
            }
            else if (tVariableType.eINPUTMETERING_VALUE_1 == Variabletype)
            {
                // This is the one type here whose box shows the integer without kilo scaling; see
                // Display_Input_Metering_Accumlation.
                Display_Input_Metering_Accumlation(frame_value);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE1 == Variabletype)
            {
                // The four rate types go to the tariff boxes A to D in order, each scaled by 1000
                // like the totals.
                Display_Rate_A_Active_Energy_Import(frame_value);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE2 == Variabletype)
            {
                Display_Rate_B_Active_Energy_Import(frame_value);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE3 == Variabletype)
            {
                Display_Rate_C_Active_Energy_Import(frame_value);
            }
            else if (tVariableType.eACTENERGY_DELIVER_RATE4 == Variabletype)
            {
                Display_Rate_D_Active_Energy_Import(frame_value);
            }
            else
            {
                // Any variable type not named above ends here: the decoded value is dropped and no
                // box changes.
                System.Windows.Forms.MessageBox.Show("INT64 Data Error", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Convert value and modifying the value base unit to kilounit
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private double Convert_kilounit(long Temp_data)
        {
            // Dividing by 1000.0 rather than 1000 keeps the fraction, so 1234567 becomes 1234.567
            // and -1500 becomes -1.5. The rounding to three decimals trims binary representation
            // noise left by the division. Values beyond 2^53 lose low digits when the long becomes
            // a double.
            return Math.Round(Temp_data / 1000.0, 3);     //kWh
        }

        /// <summary>
        /// active import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Active_Energy_Import(long Temp_data)
        {
            // Clear followed by AppendText replaces the box's whole text, so a new reading never
            // joins an older one. System.Convert.ToString formats with the current culture, so the
            // decimal separator follows the user's regional settings.
            this.tbActEImp.Clear();
            this.tbActEImp.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// active export
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Active_Energy_Export(long Temp_data)
        {
            this.tbActEExp.Clear();
            // Same replace-then-format step as the import box, so export shows the same
            // three-decimal kilo value.
            this.tbActEExp.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// reactive Import 
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Reactive_Energy_Import(long Temp_data)
        {
            this.tbReactEImp.Clear();
            // Reactive totals use the same division by 1000 as active totals, so both are shown on
            // one scale.
            this.tbReactEImp.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// reactive Export
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Reactive_Energy_Export(long Temp_data)
        {
            this.tbReactEExp.Clear();
            this.tbReactEExp.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Partial Active Energy Import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Partial_Active_Energy_Import(long Temp_data)
        {
            this.tbPartialActE.Clear();
            // The partial counter is scaled like the totals: a frame value of 500 shows as 0.5.
            this.tbPartialActE.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Partial Reactive Energy Import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Partial_Reactive_Energy_Import(long Temp_data)
        {
            this.tbPartialReactE.Clear();
            this.tbPartialReactE.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Active Energy Import Phase1
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Active_Energy_Import_Phase1(long Temp_data)
        {
            this.tbPhase1ActE.Clear();
            // Each phase box is written independently, so one phase's update leaves the other two
            // showing their last values.
            this.tbPhase1ActE.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Active Energy Import Phase2
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Active_Energy_Import_Phase2(long Temp_data)
        {
            this.tbPhase2ActE.Clear();
            this.tbPhase2ActE.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Active Energy Import Phase3
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Active_Energy_Import_Phase3(long Temp_data)
        {
            this.tbPhase3ActE.Clear();
            this.tbPhase3ActE.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Input Metering Accumlation
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Input_Metering_Accumlation(long Temp_data)
        {
            this.tbInMeterAcc.Clear();
            // No Convert_kilounit call here, so the accumulated count is shown as the raw integer:
            // 1234567 stays 1234567.
            this.tbInMeterAcc.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Rate A Active Energy Import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_A_Active_Energy_Import(long Temp_data)
        {
            this.tbTariffA.Clear();
            // Each tariff box is filled only when its own variable type arrives; no reading clears
            // the other tariff boxes.
            this.tbTariffA.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Rate B Active Energy Import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_B_Active_Energy_Import(long Temp_data)
        {
            this.tbTariffB.Clear();
            this.tbTariffB.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Rate C Active Energy Import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_C_Active_Energy_Import(long Temp_data)
        {
            this.tbTariffC.Clear();
            this.tbTariffC.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }

        /// <summary>
        /// Rate D Active Energy Import
        /// INT64
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_D_Active_Energy_Import(long Temp_data)
        {
            this.tbTariffD.Clear();
            this.tbTariffD.AppendText(System.Convert.ToString(Convert_kilounit(Temp_data)));
        }
        #endregion "display command respording result"

        #region "display float" 

        /// <summary>
        /// active import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Active_Energy_Import_Float(float Temp_data)
        {
            // Math.Round has no float overload, so the float widens to double, is rounded to three
            // decimals and narrows back: 12.34567f becomes 12.346. Unlike the INT64 path, no
            // division by 1000 is applied, so the value is shown in the unit it arrives in.
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbActEImpFloat.Clear();
            this.tbActEImpFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// active export
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Active_Energy_Export_Float(float Temp_data)
        {
            // Same three-decimal rounding as the float import box; a value with fewer decimals,
            // such as 2.5f, is shown unchanged.
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbActEExpFloat.Clear();
            this.tbActEExpFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// reactive Import 
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Reactive_Energy_Import_Float(float Temp_data)
        {
            // The reactive float boxes are separate from the INT64 boxes, so the two decodings of
            // one quantity can sit side by side.
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbReactEImpFloat.Clear();
            this.tbReactEImpFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// reactive Export
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Total_Reactive_Energy_Export_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbReactEExpFloat.Clear();
            this.tbReactEExpFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Partial Active Energy Import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Partial_Active_Energy_Import_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbPartialActEFloat.Clear();
            this.tbPartialActEFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Partial Reactive Energy Import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Partial_Reactive_Energy_Import_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbPartialReactEFloat.Clear();
            this.tbPartialReactEFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Active Energy Import Phase1
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Active_Energy_Import_Phase1_Float(float Temp_data)
        {
            // Phase float boxes round exactly like the totals; 0.0004f rounds to 0.
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbPhase1ActEFloat.Clear();
            this.tbPhase1ActEFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Active Energy Import Phase2
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Active_Energy_Import_Phase2_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbPhase2ActEFloat.Clear();
            this.tbPhase2ActEFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Active Energy Import Phase3
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Active_Energy_Import_Phase3_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbPhase3ActEFloat.Clear();
            this.tbPhase3ActEFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Input Metering Accumlation
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Input_Metering_Accumlation_Float(float Temp_data)
        {
            // This box is rounded to three decimals like the energy boxes, while its INT64
            // counterpart shows the raw integer.
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbInMeterAccFloat.Clear();
            this.tbInMeterAccFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Rate A Active Energy Import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_A_Active_Energy_Import_Float(float Temp_data)
        {
            // Tariff float values are rounded the same way, so A to D stay comparable at three
            // decimals.
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbTariffAFloat.Clear();
            this.tbTariffAFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Rate B Active Energy Import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_B_Active_Energy_Import_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbTariffBFloat.Clear();
            this.tbTariffBFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Rate C Active Energy Import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_C_Active_Energy_Import_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbTariffCFloat.Clear();
            this.tbTariffCFloat.AppendText(System.Convert.ToString(Temp_data));
        }

        /// <summary>
        /// Rate D Active Energy Import
        /// float
        /// </summary>
        /// <param name="Temp_data">frame value</param>
        private void Display_Rate_D_Active_Energy_Import_Float(float Temp_data)
        {
            Temp_data = (float)Math.Round(Temp_data, 3);     //kWh
            this.tbTariffDFloat.Clear();
            this.tbTariffDFloat.AppendText(System.Convert.ToString(Temp_data));
        }
        #endregion "display float"

        #region "Set wires command"

        /// <summary>
        /// display Power System Configutation picture.
        /// </summary>
        private void cbPwrSysConfig_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This default is kept whenever the meter type matches neither branch, or when the
            // selected index has no case for that meter type, such as index 6 on eIEM3135.
            tWiringtype Wiringtype = tWiringtype.e1PH2W_L_L;
            // Metertype is read once, so every check and the picture call in this event use the
            // same meter type.
            tMetetype metertype_temp = Metertype;
            //Wiring_config
            Byte[,] num_vt_ct = new Byte[17, 2]
            {
                {0, 1}, {0, 1}, {0, 2}, {0, 2}, {0, 3}, 
                {0, 1}, {0, 2}, {0, 3}, {2, 1}, {2, 2},
                {2, 3}, {0, 1}, {0, 2}, {0, 3}, {3, 1}, 
                {3, 2}, {3, 3}
            };

            //obtain power system configuration
            if (tMetetype.eIEM3135 == metertype_temp)
            {
                // For eIEM3135 the six list positions 0 to 5 map one to one onto six wiring types.
                if (this.cbPwrSysConfig.SelectedIndex == 0)
                {
                    Wiringtype = tWiringtype.e1PH2W_L_L;		        // 1P2W_L-L no VT; 1 CT Frequent							
                }

                if (1 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e1PH2W_L_N;		        // 1P2W_L-N no VT; 1 CT Frequent
                }

                if (2 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e1PH3W_LL_N;		        // 1P3W_L-L,L-N no VT; 2CTs Frequent
                }

                if (3 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e1PH4W_MULTI_LN;		    // 1P4W_L-L,L-N Multi_Phase no VT; 2CTs Frequent
                }

                if (4 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e3PH3W;		            // 3P3W_L-L no VT; 2CTs Frequent
                }

                if (5 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e3PH4W;		            // 3P4W_L-L,L-N no VT; 3 CTs Frequent
                }
            }
            else if (tMetetype.eIEM3235 == metertype_temp)
            {
                // For eIEM3235 several list positions share one wiring type and differ only in the
                // VT and CT counts from the table. For example, positions 5 to 10 are all e3PH3W,
                // with counts {0,1}, {0,2}, {0,3}, {2,1}, {2,2} and {2,3}.
                if (this.cbPwrSysConfig.SelectedIndex == 0)
                {
                    Wiringtype = tWiringtype.e1PH2W_L_L;		        // 1P2W_L-L no VT; 1 CT Frequent		
                }

                if (1 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e1PH2W_L_N;		        // 1P2W_L-N no VT; 1 CT Frequent
                }

                if (2 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e1PH3W_LL_N;		        // 1P3W_L-L,L-N no VT; 2CTs Frequent
                }

                // Positions 3 and 4 both give the multi-phase wiring, with table counts {0,2} and
                // {0,3}: no VT, and two or three CTs.
                if (3 == this.cbPwrSysConfig.SelectedIndex ||
                    4 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e1PH4W_MULTI_LN;		    // 1P4W_L-L,L-N Multi_Phase no VT; 2CTs Frequent
                }

                if (5 == this.cbPwrSysConfig.SelectedIndex ||	
                    6 == this.cbPwrSysConfig.SelectedIndex ||
                    7 == this.cbPwrSysConfig.SelectedIndex ||
                    8 == this.cbPwrSysConfig.SelectedIndex ||
                    9 == this.cbPwrSysConfig.SelectedIndex ||   
                    10 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e3PH3W;		    // 3P3W_L-L no VT; 2CTs Frequent
                }

                // Positions 11 to 16 give e3PH4W: the first three have no VT, and the last three
                // have three VTs with one to three CTs.
                if (11 == this.cbPwrSysConfig.SelectedIndex ||
                    12 == this.cbPwrSysConfig.SelectedIndex ||
                    13 == this.cbPwrSysConfig.SelectedIndex ||
                    14 == this.cbPwrSysConfig.SelectedIndex ||
                    15 == this.cbPwrSysConfig.SelectedIndex ||
                    16 == this.cbPwrSysConfig.SelectedIndex)
                {
                    Wiringtype = tWiringtype.e3PH4W;		    // 3P4W_L-L, L-N no VT; 3CTs Frequent
                }
            }

            // num_vt_ct has one row per selector position, with the VT count in column 0 and the
            // CT count in column 1. It is indexed for both meter types, so the position must be 0
            // to 16; -1 or anything higher throws IndexOutOfRangeException. A VT count of 0
            // disables both VT inputs.
            if (0 == num_vt_ct[this.cbPwrSysConfig.SelectedIndex, 0])    //vt_num == 0
            {
                // With the VT inputs disabled, Add_Wiring_VT_Primary and Add_Wiring_VT_Secondary
                // ignore their contents and send 100 for each.
                this.cbVtSecondary.Enabled = false;
                this.tbVTPrimary_config.Enabled = false;
            }
            else
            {
                // A nonzero VT count (2 or 3 in the table) enables both VT inputs, so their typed
                // or selected values reach the frame.
                this.cbVtSecondary.Enabled = true;
                this.tbVTPrimary_config.Enabled = true;
            }

            // These shared fields carry the choice to the frame builder.
            // Add_Wiring_Power_System_Configuration reads Wiringtype_config_glb when Set Wire is
            // sent, so this handler must have run since the last change for the sent record to
            // match the selector.
            Wiringtype_config_glb = Wiringtype;
            // For example, position 9 stores a VT count of 2 and a CT count of 2.
            vtnum_config_glb = num_vt_ct[this.cbPwrSysConfig.SelectedIndex, 0];
            ctnum_config_glb = num_vt_ct[this.cbPwrSysConfig.SelectedIndex, 1];

            // The picture is chosen from the meter type, the wiring type and the two counts, so
            // positions that share a wiring type can still show different pictures.
            DisplayWiringPicture(this.pbSetWirePic,
                                 metertype_temp,
                                 Wiringtype,
                                 num_vt_ct[this.cbPwrSysConfig.SelectedIndex, 0],
                                 num_vt_ct[this.cbPwrSysConfig.SelectedIndex, 1]
                                 );
        }

        /// <summary>
        /// Key press event for VT Primary field
        /// </summary>
        private void tbVTPrimary_config_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Valid only number.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                // 0x08 is backspace. It is let through so deletion works, while any other
                // non-digit, including the minus sign and the decimal point, is rejected by
                // setting Handled.
                if (e.KeyChar != 0x08)	//Backspace
                {
                    e.Handled = true;
                }
            }

            // A rejected non-digit also reaches this check, but TryParse then fails and leaves
            // temp_value at 0, so no range message appears for it.
            if (0x08 != e.KeyChar)
            {
                long temp_value;
                // Builds the text as it would read with the key appended at the end. For example,
                // "100000" plus '1' gives 1000001, which is over the limit, so the box is cleared
                // and the key rejected.
                long.TryParse(tbVTPrimary_config.Text + e.KeyChar.ToString(), out temp_value);
                if (temp_value > 1000000)  // enable legal setting 1 to 1000000
                {
                    // Clearing the box after the message means the user starts the value over
                    // rather than editing the rejected one.
                    System.Windows.Forms.MessageBox.Show("Input data range: 1-1000000", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.tbVTPrimary_config.Clear();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Leave focus event for VT Primary field
        /// </summary>
        private void tbVTPrimary_config_Leave(object sender, EventArgs e)
        {
            //check primary value>secondary value
            long temp_primary, temp_secondary;
            // TryParse leaves 0 on unparsable text. An empty primary therefore compares as 0 and
            // is refused against any positive secondary, while an unreadable secondary counts as 0
            // and lets any primary through. Equal values pass, because only a strictly smaller
            // primary is refused.
            long.TryParse(cbVtSecondary.Text, out temp_secondary);
            long.TryParse(tbVTPrimary_config.Text, out temp_primary);
            if (temp_primary < temp_secondary)
            {
                // The field is cleared and focus is put back before the message, so the user
                // returns to an empty field to type a new value.
                tbVTPrimary_config.Clear();
                tbVTPrimary_config.Focus();
                System.Windows.Forms.MessageBox.Show("VT Primary must bigger than VT Secondary", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Key press event for CT Primary field
        /// </summary>
        private void tbCTPrimary_config_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            //Valid only number.
            if ((e.KeyChar < '0') || (e.KeyChar > '9'))
            {
                // Same digit filter as the VT primary field: only digits and backspace are
                // accepted.
                if (e.KeyChar != 0x08)
                {
                    e.Handled = true;
                }
            }

            if (0x08 != e.KeyChar)
            {
                long temp_value;
                // 32767 is the largest signed 16-bit value. For example, "3276" plus '8' gives
                // 32768 and is refused.
                long.TryParse(tbCTPrimary_config.Text + e.KeyChar.ToString(), out temp_value);
                if (temp_value > 32767)  // enable legal setting 1 to 32767
                {
                    System.Windows.Forms.MessageBox.Show("Input data range: 1-32767", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    this.tbCTPrimary_config.Clear();
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Leave focus event for CT Primary field
        /// </summary>
        private void tbCTPrimary_config_Leave(object sender, EventArgs e)
        {
            long temp_value;
            bool check = false;
            // Empty text, unparsable text and zero are all refused. Together with the key
            // handler's digit filter and 32767 cap, this leaves 1 to 32767 for typed input.
            check = long.TryParse(tbCTPrimary_config.Text, out temp_value);
            if (check==false||(temp_value == 0))
            {
                this.tbCTPrimary_config.Clear();
                this.tbCTPrimary_config.Focus();
                System.Windows.Forms.MessageBox.Show("CT primary must bigger than 0", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Set Wire command event
        /// </summary>
        private void WireCommand_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult Reply;
            // Answering No sends nothing and leaves every field and state unchanged.
            Reply = System.Windows.Forms.MessageBox.Show("Send Set Wire command?", "Set Wire", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

            if (Reply == System.Windows.Forms.DialogResult.Yes)
            {
                StringCaption = "Set Wire";

                // The frame is a fixed 51 bytes. Head and tail are written with that length, and
                // the records fill in from LONG_FRAME_USERDATA_START_LOCATION onward.
                Byte Src_length = 51;
                byte[] Tx_frame = new byte[Src_length];
                byte Index_frame = LONG_FRAME_USERDATA_START_LOCATION;

                // Head and tail depend only on the length, so they can be written before the
                // records. The checksum depends on the records, so it is filled in last.
                Add_frame_head(ref Tx_frame, Src_length);
                Add_frame_tail(ref Tx_frame, Src_length);

                // The eight records go out in this fixed order. Each Add_UD call writes one record
                // at Index and leaves Index just past it, so the next record follows directly;
                // reordering these calls reorders the records in the frame.
                Add_UD(VIFE_POWER_SYSTEM_CONFIGUARTION, ref Tx_frame, ref Index_frame);		//Wiring_PowerSystemConfig
                Add_UD(VIFE_NOMINAL_FREQUENCY, ref Tx_frame, ref Index_frame);		//Wiring_NominalFreq
                Add_UD(VIFE_VT_PRIMARY, ref Tx_frame, ref Index_frame);		//Wiring_VtPrimary
                Add_UD(VIFE_VT_SECONDARY, ref Tx_frame, ref Index_frame);		//Wiring_VtSecondary
                Add_UD(VIFE_NUM_OF_CTS, ref Tx_frame, ref Index_frame);		//Wiring_NumOfCts
                Add_UD(VIFE_CT_PRIMARY, ref Tx_frame, ref Index_frame);		//Wiring_CtPrimary
                Add_UD(VIFE_CT_SECONDARY, ref Tx_frame, ref Index_frame);		//Wiring_CtSecondary
                Add_UD(VIFE_VT_CONNECTION_TYPE, ref Tx_frame, ref Index_frame);		//Wiring_VtConnectionType

                // The checksum goes into the second-to-last byte, position 49, computed over
                // Src_length - 6 = 45 bytes in LONG_FRAME mode. It is computed after every record
                // has been written, so it covers their final values.
                Tx_frame[Src_length - 2] = Checksum(Tx_frame, (Byte)(Src_length - 6), LONG_FRAME);

                // The waiting state is recorded and the tabs are disabled before Send_frame, so
                // the user cannot start another command from the tabs while this one is
                // outstanding.
                ConfigStatus = tConfigStatus.eWAIT_RESPONSE_E5;
                this.tabControl.Enabled = false;
                Send_frame(Tx_frame, Src_length);
            }
        }

        /// <summary>
        /// Add UD field
        /// </summary>
        /// <param name="Type_VIFE">VIF or VIFE</param>
        /// <param name="Frame">Tx frame</param>
        /// <param name="Index">Index of Tx frame</param>
        private void Add_UD(byte Type_VIFE, ref byte[] Frame, ref byte Index)
        {
            // Dispatches on the code and writes one record at Frame[Index]. A record is a DIF byte
            // giving the data size, a VIF byte (VIF_MANU_SPECIFIC, VIF_EXTENSION, or a standard
            // VIF such as VIF_DATETIME), the code itself as VIFE where a manufacturer or extension
            // VIF is used, and then the value from a helper. Every write post-increments Index,
            // which the caller sees through ref. The power-system record, for example, is
            // DIF_INT16, VIF_MANU_SPECIFIC, the code and two value bytes: five bytes in all.
            if (VIFE_POWER_SYSTEM_CONFIGUARTION == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_POWER_SYSTEM_CONFIGUARTION; Index++;	//VIF
                Add_Wiring_Power_System_Configuration(ref Frame, ref Index);
            }
            else if (VIFE_NOMINAL_FREQUENCY == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_NOMINAL_FREQUENCY; Index++;	//VIF
                Add_Wiring_Nominal_Freq(ref Frame, ref Index);
            }
            else if (VIFE_VT_PRIMARY == Type_VIFE)
            {
                // VT primary is the only wiring record sent as FLOAT32, so its value takes four
                // bytes instead of two.
                Frame[Index] = DIF_FLOAT32; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_VT_PRIMARY; Index++;	//VIF
                Add_Wiring_VT_Primary(ref Frame, ref Index);
            }
            else if (VIFE_VT_SECONDARY == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_VT_SECONDARY; Index++;	//VIF
                Add_Wiring_VT_Secondary(ref Frame, ref Index);
            }
            else if (VIFE_NUM_OF_CTS == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_NUM_OF_CTS; Index++;	//VIF
                Add_Wiring_Num_Of_CTs(ref Frame, ref Index);
            }
            else if (VIFE_CT_PRIMARY == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_CT_PRIMARY; Index++;	//VIF
                Add_Wiring_CT_Primary(ref Frame, ref Index);
            }
            else if (VIFE_CT_SECONDARY == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_CT_SECONDARY; Index++;	//VIF
                Add_Wiring_CT_Secondary(ref Frame, ref Index);
            }
            else if (VIFE_VT_CONNECTION_TYPE == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_VT_CONNECTION_TYPE; Index++;	//VIF
                Add_Wiring_VT_Connection_Type(ref Frame, ref Index);
            }
            else if (VIF_DATETIME == Type_VIFE)
            {
                // Date-time and primary address use standard VIF codes directly, so no
                // manufacturer byte comes before them and the header is one byte shorter.
                Frame[Index] = DIF_INT32; Index++;
                Frame[Index] = VIF_DATETIME; Index++;	//VIF
                Add_Datetime(ref Frame, ref Index);
            }
            else if (VIFE_MULTI_TARIFF_CONTROL_MODE == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_MULTI_TARIFF_CONTROL_MODE; Index++;	//VIF
                Add_Tariff_Control_Mode(ref Frame, ref Index);
            }
            else if (VIF_PRIMARY_ADDRESS == Type_VIFE)
            {
                // DIF_INT8 marks a one-byte value for the address record.
                Frame[Index] = DIF_INT8; Index++;
                Frame[Index] = VIF_PRIMARY_ADDRESS; Index++;	//VIF
                Add_Set_Address(ref Frame, ref Index);
            }
            else if (VIFE_NUM_OF_ACTIVE_TARIFF == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_NUM_OF_ACTIVE_TARIFF; Index++;	//VIF
                Add_Set_Num_Of_Active_Tariff(ref Frame, ref Index);
            }
            else if (VIFE_DIGITAL_INPUT_CONTROLMODE == Type_VIFE)
            {
                // The digital input and output modes use VIF_EXTENSION instead of
                // VIF_MANU_SPECIFIC before their code.
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_EXTENSION; Index++;
                Frame[Index] = VIFE_DIGITAL_INPUT_CONTROLMODE; Index++;	//VIF
                Add_Set_DI_Controlmode(ref Frame, ref Index);
            }
            else if (VIFE_DIGITAL_OUTPUT_CONTROLMODE_STATUS == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_EXTENSION; Index++;
                Frame[Index] = VIFE_DIGITAL_OUTPUT_CONTROLMODE_STATUS; Index++;	//VIF
                Add_Set_DO_Controlmode(ref Frame, ref Index);
            }
            else if (VIFE_PARTIAL_ENERGY == Type_VIFE)
            {
                // The clear-content records carry no value and call no helper: DIF_NODATA, the
                // VIF, a fixed byte and VIFE_CLEAR_CONTENT, four bytes in all.
                Frame[Index] = DIF_NODATA; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = 0x8D; Index++;
                Frame[Index] = VIFE_CLEAR_CONTENT; Index++;	// VIFE=0x0X, VIF=0x7D
            }
            else if (VIFE_INPUT_METERING_ACCUMULATION == Type_VIFE)
            {
                Frame[Index] = DIF_NODATA; Index++;
                Frame[Index] = VIF_EXTENSION; Index++;
                Frame[Index] = 0xE1; Index++;
                Frame[Index] = VIFE_CLEAR_CONTENT; Index++;	// VIFE=0x6X, VIF=0x7D
            }
            else if (VIFE_PULSE_WEIGHT == Type_VIFE)
            {
                // The pulse weight, pulse constant and pickup setpoint records are FLOAT32, so
                // each value takes four bytes.
                Frame[Index] = DIF_FLOAT32; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_PULSE_WEIGHT; Index++;	//VIF
                Add_Set_Pulseweight(ref Frame, ref Index);
            }
            else if (VIFE_PULSE_DURATION == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_PULSE_DURATION; Index++;	//VIF
                Add_Set_Energy_Pulse_Duration(ref Frame, ref Index);
            }
            else if (VIFE_PULSE_CONSTANT == Type_VIFE)
            {
                Frame[Index] = DIF_FLOAT32; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_PULSE_CONSTANT; Index++;	//VIF
                Add_Set_Pulse_Constant(ref Frame, ref Index);
            }
            else if (VIFE_PICKUP_SETPOINT == Type_VIFE)
            {
                Frame[Index] = DIF_FLOAT32; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_PICKUP_SETPOINT; Index++;	//VIF
                Add_Set_Overload_Alarm_Pickup_Setpoint(ref Frame, ref Index);
            }
            else if (VIFE_OVERLOAD_ALARM_SETUP == Type_VIFE)
            {
                Frame[Index] = DIF_INT16; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = VIFE_OVERLOAD_ALARM_SETUP; Index++;	//VIF
                Add_Set_Overload_Alarm(ref Frame, ref Index);
            }
            else if (VIFE_UNACKNOWLEDGED_STATUS == Type_VIFE)
            {
                Frame[Index] = DIF_NODATA; Index++;
                Frame[Index] = VIF_MANU_SPECIFIC; Index++;
                Frame[Index] = 0xB8; Index++;
                Frame[Index] = VIFE_CLEAR_CONTENT; Index++;	// VIFE=0xB8, VIF=0x7D
            }
            else if (SET_BAUDRATE == Type_VIFE)
            {
                // No DIF or VIF is written here; Add_Buadrate writes all of its content itself,
                // starting at Index.
                Add_Buadrate(ref Frame, ref Index);
            }
            else
            {
                // An unknown code writes no bytes and leaves Index unchanged, so those frame
                // positions keep their earlier contents.
                System.Windows.Forms.MessageBox.Show("Setting Data Error", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Add Wiring_Power_System_Configuration field
        /// </summary>
        /// <param name="Frame">Tx frame</param>
        /// <param name="Index">Index of Tx frame</param>
        private void Add_Wiring_Power_System_Configuration(ref byte[] Frame, ref byte Index)
        {
            ushort Value_wiring = 0;
            // The enum is cast to byte first, so only its low eight bits reach the ushort, and the
            // high byte sent is always 0.
            Value_wiring = (byte)Wiringtype_config_glb;
            // The low byte is written first: a value v below 256 goes out as v, then 0.
            Frame[Index] = (byte)(Value_wiring & 0xFF); Index++;
            Frame[Index] = (byte)((Value_wiring >> 8) & 0xFF); Index++;
        }

        /// <summary>
        /// Add Wiring_Nominal_Freq field
        /// </summary>
        /// <param name="Frame">Tx frame</param>
        /// <param name="Index">Index of Tx frame</param>
        private void Add_Wiring_Nominal_Freq(ref byte[] Frame, ref byte Index)
        {
            // Position 0 sends 50 and position 1 sends 60, as 50, 0 or 60, 0 with the low byte
            // first. Any other index, including -1 when nothing is selected, is outside the array
            // and throws.
            byte[] temp_value_fn_cfg = { 50, 60 };
            ushort Value_wiring = 0;
            Value_wiring = temp_value_fn_cfg[cbNominalFreq.SelectedIndex];
            Frame[Index] = (byte)(Value_wiring & 0xFF); Index++;
            Frame[Index] = (byte)((Value_wiring >> 8) & 0xFF); Index++;
        }

        /// <summary>
        /// Add Wiring_VT_Primary field
        /// </summary>
        /// <param name="Frame">Tx frame</param>
        /// <param name="Index">Index of Tx frame</param>
        private void Add_Wiring_VT_Primary(ref byte[] Frame, ref byte Index)
        {
            // 100 is sent when the VT primary box is disabled, which happens when the selector
            // table has a VT count of 0, or when its text does not parse as a float.
            float value_vt_primary = 100;	//UIset_SetWire_VT_Primary
            float value_vt_typed;
            if (tbVTPrimary_config.Enabled && float.TryParse(tbVTPrimary_config.Text, out value_vt_typed))
            {
                value_vt_primary = value_vt_typed;
            }
            // GetBytes uses the machine's byte order, and the bytes are copied as they are. On
            // little-endian hardware, 100f goes out as 00 00 C8 42.
            byte[] Value_vt_primary = System.BitConverter.GetBytes(value_vt_primary);
            Frame[Index] = Value_vt_primary[0]; Index++;
            Frame[Index] = Value_vt_primary[1]; Index++;
            Frame[Index] = Value_vt_primary[2]; Index++;
            Frame[Index] = Value_vt_primary[3]; Index++;
        }

        /// <summary>
        /// Add Wiring_VT_Secondary field
        /// </summary>
        /// <param name="Frame">Tx frame</param>
        /// <param name="Index">Index of Tx frame</param>
        private void Add_Wiring_VT_Secondary(ref byte[] Frame, ref byte Index)
        {
            // Positions 0 to 3 of cbVtSecondary map to these four voltages. Position 2, for
            // example, sends 115 as 0x73, 0x00.
            byte[] temp_value_vt_secondary = { 100, 110, 115, 120 };
            short Value_vt_secondary = 100;
            // When the box is disabled, 100 is sent whatever its selection; an enabled box with
            // nothing selected gives index -1 and throws.
            if (cbVtSecondary.Enabled)
            {
                Value_vt_secondary = temp_value_vt_secondary[cbVtSecondary.SelectedIndex];
            }
            // The low byte goes first, matching the other two-byte records in the frame.
            Frame[Index] = (byte)(Value_vt_secondary & 0xFF); Index++;
            Frame[Index] = (byte)((Value_vt_secondary >> 8) & 0xFF); Index++;
        }
        #endregion "Set wires command"
    }
}
