/*
 * Declares seven byte-backed enumerations that give names to small numeric codes. They hold no
 * logic, and every member must fit in 0 to 255.
 */
namespace PelneDex
{
    enum tMetetype : byte
    {
        eIEM3235 = 0,
        eIEM3135,
    }
    enum tMode : byte
    {
        eMonitor_auto = 0,
        eMonitor_nonauto,
        /// <summary>
        /// tMode.eConfig is 2 while tSatus.eConfig is 1, so casting between the two types by value
        /// does not keep the member name.
        /// </summary>
        eConfig,
    }
    enum tSatus : byte
    {
        eMonitor = 0,
        eConfig,
        eIdle,
    }
    enum tConfigStatus : byte
    {
        /// <summary>
        /// A field of this type that is never set reads as eWAIT_RESPONSE_E5 (0), not eNull (2),
        /// because an enum defaults to zero.
        /// </summary>
        eWAIT_RESPONSE_E5 =0,
        eWAIT_CONFIG_RES,
        eNull,
    }
    enum tWiringtype : byte
    {
        e1PH2W_L_N = 0,
        e1PH2W_L_L,
        e1PH3W_LL_N,
        e3PH3W,
        /// <summary>
        /// Values jump from 3 to 11 and then 13. A byte of 4 to 10 or 12 cast to this type gives an
        /// unnamed value, and Enum.IsDefined returns false for it.
        /// </summary>
        e3PH4W = 11,
        e1PH4W_MULTI_LN = 13,
    }
    enum tEncodeType : byte
    {
        /// <summary>
        /// The codes run without gaps from 0x00 to 0x15, which is 22 members. eNODATA is also what
        /// an unset variable of this type holds.
        /// </summary>
        eNODATA = 0x00,
        eINT8 = 0x01,
        eINT16 = 0x02,
        eINT24 = 0x03,
        eINT32 = 0x04,
        eINT48 = 0x05,
        eINT64 = 0x06,
        eBCD2 = 0x07,
        eBCD4 = 0x08,
        eBCD6 = 0x09,
        eBCD8 = 0x0a,
        eBCD12 = 0x0b,
        eFLOAT32 = 0x0c,
        eDATE = 0x0d,
        eTIME = 0x0e,
        eDATETIMENOSEC = 0x0f,
        eDATETIME = 0x10,
        eVARIABLEDATA = 0x11,
        eVARIABLEDATABCDPOS = 0x12,
        eVARIABLEDATABCDNEG = 0x13,
        eVARIABLEDATABINARY = 0x14,
        eVARIABLEDATAFLOAT = 0x15,
    }

    enum tVariableType : byte
    {
        /// <summary>
        /// Only the first two members have explicit values; each later member is one more than the
        /// one before. For example, eCURRENT_I1 = 4, eNOMINAL_FREG = 61 and eVT_CONNECTION_TYPE =
        /// 82. Inserting, removing or reordering a member renumbers every member after it.
        /// </summary>
        eMANUFACTURER = 0,
        ePRODUCTMODEL = 1,
        eFIRMWAREVERSION,
        eDIAGNOSTICS_ACTIVE_BITMAPS,

        eCURRENT_I1,
        eCURRENT_I2,
        eCURRENT_I3,
        eCURRENT_AVG,

        eVOLTAGE_L1L2,
        eVOLTAGE_L2L3,
        eVOLTAGE_L3L1,
        eVOLTAGE_LL_AVG,

        eVOLTAGE_L1N,
        eVOLTAGE_L2N,
        eVOLTAGE_L3N,
        eVOLTAGE_LN_AVG,

        eACTPOWER_L1,
        eACTPOWER_L2,
        eACTPOWER_L3,
        eACTPOWER_TOTAL,

        eREAPOWER_TOTAL,
        eAPPPOWER_TOTAL,
        ePOWERFACTOR,
        eFREQUENCY,
        eACTENERGY_TOTAL_DELIVER,
        eACTENERGY_TOTAL_EXPORT,
        eREACTENERGY_TOTAL_DELIVER,
        eREACTENERGY_TOTAL_EXPORT,

        eDATETIME_ENERGYRESET,
        eACTENERGY_PARTIAL_IMPORT,
        eREACTENERGY_PARTIAL_IMPORT,
        eACTENERGY_IMPORT_L1,
        eACTENERGY_IMPORT_L2,
        eACTENERGY_IMPORT_L3,

        eDATETIME_INPUTMETERING_RESET,
        eINPUTMETERING_VALUE_1,
        eACTIVE_TARIFF_NUM,
        eACTENERGY_DELIVER_RATE1,
        eACTENERGY_DELIVER_RATE2,
        eACTENERGY_DELIVER_RATE3,
        eACTENERGY_DELIVER_RATE4,
        eDATETIME_SYSTEM_MULREG,
        eENERGY_PULSE_DUARTION,

        eDIGITAL_OUTPUT_ASSOCIAION,
        ePULSE_WEIGHT,
        ePULSE_CONSTANT,
        eDIGITAL_INPUT_ASSOCIATION,
        eDIGITALINPUT_CONTROLMODE,
        eDIGITALINPUT_STATUS,
        eDIGITALOUTPUT_CONTROLMODE_STATUS,
        eOVERLOAD_ALARM_SETUP,
        ePICKUP_SETPOINT,
        eDIGITALOUTPUT_ASSOCIATE,
        eACTIVATED_STATUS,
        eUNACKNOWLEDGED_STATUS,
        eDATETIME_LAST_ALARM,
        eVALUE_LAST_ALARM,

        eMETER_OPERATION_TIMER,
        eNUM_OF_PHASES,
        eNUM_OF_WIRES,
        ePOWERSYSTEM_CONFIG,
        eNOMINAL_FREG,

        /// <summary>
        /// These fourteen members take the values 62 to 75, directly after eNOMINAL_FREG.
        /// </summary>
        eACTENERGY_TOTAL_DELIVER_FLOAT,
        eACTENERGY_TOTAL_EXPORT_FLOAT,
        eREACTENERGY_TOTAL_DELIVER_FLOAT,
        eREACTENERGY_TOTAL_EXPORT_FLOAT,
        eACTENERGY_PARTIAL_IMPORT_FLOAT,
        eREACTENERGY_PARTIAL_IMPORT_FLOAT,
        eACTENERGY_IMPORT_L1_FLOAT,
        eACTENERGY_IMPORT_L2_FLOAT,
        eACTENERGY_IMPORT_L3_FLOAT,
        eINPUTMETERING_VALUE_1_FLOAT,
        eACTENERGY_DELIVER_RATE1_FLOAT,
        eACTENERGY_DELIVER_RATE2_FLOAT,
        eACTENERGY_DELIVER_RATE3_FLOAT,
        eACTENERGY_DELIVER_RATE4_FLOAT,

        eNUM_OF_VT,
        eVT_PRIMARY,
        eVT_SECONDARY,
        eNUM_OF_CT,
        eCT_PRIMARY,
        eCT_SECONDARY,

        /// <summary>
        /// As the last member, this is 82, so the enum's 83 members span 0 to 82.
        /// </summary>
        eVT_CONNECTION_TYPE
    };
}
