namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    public enum AdditiveNoiseChannel
    {
        ANC_BOTH = 0,
        ANC_CARRIER = 1,
        ANC_NOISE = 2
    }



    public enum BpsPerspective
    {
        /// <summary>
        /// The three values name the different places where bits per symbol can be counted.
        /// </summary>
        BPS_USER = 0,		///< In the documentation, this is referred to as "user" bits per symbol
        BPS_DATAGEN = 1,		///< In the documentation, this is referred to as "data_bits" bits per symbol
        BPS_BASEBAND = 2,		///< In the documentation, this is referred to as "baudband" bits per symbol
    }

    public enum BurstShapeProfile
    {
        BURST_SHAPE_OFF = 0,
        BURST_SHAPE_USER = 1,
        BURST_SHAPE_SINE = 2
    }

    public enum ChannelOptimizeType
    {
        IN_CHANNEL = 0,
        OUT_OF_CHANNEL = 1,
    }


    /** Do not directly use these register names.  They are provided for the FPGA to lookup the correct value given
    * the Feldspar register index provided by the user.
    */
    public enum FeldsparChannelRegister
    {
        FCR_MODE = 0,
        FCR_MF1,
        FCR_FF1,
        FCR_CF1,
        FCR_DF1,
        FCR_MF2,
        FCR_FF2,
        FCR_CF2,
        FCR_DF2,
        FCR_PN,
        FCR_MT,
        FCR_FT,
        FCR_CT,
        FCR_RT,
        FCR_DT,
        FCR_SQ,
        FCR_SI,
        FCR_MAG0,
        FCR_MAG1,
        FCR_DCQ1,
        FCR_DCI1,
        FCR_DCQ2,
        FCR_DCI2,
        /// <summary>
        /// Count of per-channel registers (23); it must stay last so it equals the block size.
        /// </summary>
        FCR_NUM_CHANNEL_REGISTERS,    /** Used internally by the FPGA, not available for use by user interface */
    }

    public enum FeldsparChannelType
    {
        FELDSPAR_CHANNEL_A = 0,   ///< specify to driver channel A registers
        FELDSPAR_CHANNEL_B,   ///< specify to driver channel B registers
        /// <summary>
        /// Channel count (2); it must stay last and also sizes the per-channel arrays.
        /// </summary>
        FELDSPAR_CHANNEL_COUNT
    }

    public enum FeldsparRegisterIndex
    {
        FRI_GATEA = 0,
        FRI_GATEB,
        FRI_FILT1,
        FRI_FILT2,
        FRI_FMODE1,
        FRI_FMODE2,
        FRI_OFDM,
        FRI_MODEA,
        /// <summary>
        /// Channel A registers start at index 8, after the seven global registers and MODEA, and
        /// follow FeldsparChannelRegister order. For example FRI_MF1A is 7 + 1.
        /// </summary>
        FRI_MF1A,    /// << First channel register for Channel A must be after "last non-channel register" enum.
        FRI_FF1A,
        FRI_CF1A,
        FRI_DF1A,
        FRI_MF2A,
        FRI_FF2A,
        FRI_CF2A,
        FRI_DF2A,
        FRI_PNA,
        FRI_MTA,
        FRI_FTA,
        FRI_CTA,
        FRI_RTA,
        FRI_DTA,
        FRI_SQA,
        FRI_SIA,
        FRI_MAG0A,
        FRI_MAG1A,
        FRI_DCQ1A,
        FRI_DCI1A,
        FRI_DCQ2A,
        FRI_DCI2A,
        /// <summary>
        /// FRI_MODEB is 30, which is FRI_MODEA (7) plus 23 per-channel registers; inserting
        /// anything inside a channel block shifts every later index.
        /// </summary>
        FRI_MODEB,   ///< Channel B starts here
        FRI_MF1B,
        FRI_FF1B,
        FRI_CF1B,
        FRI_DF1B,
        FRI_MF2B,
        FRI_FF2B,
        FRI_CF2B,
        FRI_DF2B,
        FRI_PNB,
        FRI_MTB,
        FRI_FTB,
        FRI_CTB,
        FRI_RTB,
        FRI_DTB,
        FRI_SQB,
        FRI_SIB,
        FRI_MAG0B,
        FRI_MAG1B,
        FRI_DCQ1B,
        FRI_DCI1B,
        FRI_DCQ2B,
        FRI_DCI2B, ///< Last Channel B register enum
        FRI_MTC,
        FRI_FTC,
        FRI_CTC,
        FRI_RTC,
        FRI_DTC,
        FRI_CLOCK,
        FRI_NOISE,
        FRI_SEED,
        FRI_MARK0,
        FRI_MARK1,
        FRI_TRIG,
        FRI_CORE_PLL,
        FRI_LVDS_PLL,
        FRI_DEFAULTS,
        FRI_USER_CLOCK_MUL,
        FRI_USER_CLOCK_DIV,
        FRI_USER_CLOCK_SELECT,
        FRI_CONFIG,
        FRI_STATUS,
        FRI_ARBSQ,
        FRI_ARBSI,
        FRI_ARB_Q_FLUSH,
        FRI_ARB_I_FLUSH,
        /// <summary>
        /// Total register count; it must stay last.
        /// </summary>
        FRI_MAX_FELDSPAR_REGS,
    }


    public enum CrestFactor
    {
        CF_18_91DB = 0,
        CF_17_66DB,
        CF_15_89DB,
        CF_12_88DB,
        /// <summary>
        /// Count sentinel; every real entry must come before it.
        /// </summary>
        CF_COUNT
    }


    public enum FilterFactor
    {
        FILTERFACTOR_ALPHA,
        FILTERFACTOR_BBT,
        /// <summary>
        /// FILTERFACTOR_COUNT counts only alpha and BBT; FILTERFACTOR_NONE comes after it, so it is
        /// left out of that count.
        /// </summary>
        FILTERFACTOR_COUNT,
        FILTERFACTOR_NONE
    }


    public enum FilterSliceType
    {
        FilterSliceType_WHOLE = 0,
        FilterSliceType_I_ONLY,
        FilterSliceType_Q_ONLY,
        FilterSliceType_NEG_Q_ONLY,
        FilterSliceType_Q_ON_I_ONLY, // This is the case where the I and Q components are out of phase with each other, as in inter-symbol interference.
        FilterSliceType_I_ON_Q_ONLY  // The burst phase must also be at 90 or 270 degrees for this case to be valid
    }

    public enum FilterStageType
    {
        FilterStageType_REAL = 0,
        FilterStageType_COMPLEX,
        FilterStageType_DUAL_REAL,
        FilterStageType_GENERAL,
    }



    public enum FilterWindow
    {
        FILTERWINDOW_NONE = 0,
        FILTERWINDOW_HAMMING,
        FILTERWINDOW_HANN,
        FILTERWINDOW_KAISER,
        FILTERWINDOW_COUNT
    }

    /// Constants that are used in the Driver  
    public static class Constants
    {
        /// <summary>
        /// Filter limits used by the driver; the taps and symbols limits are the values to pass as
        /// the hard maximums when generating filters.
        /// </summary>
        public const int MAX_FELDSPAR_SIGNAL_FILTERS = 2;
        public const int MAX_FELDSPAR_INPUT_FILTER_TAPS = 1024;
        public const int MAX_FELDSPAR_OUTPUT_FILTER_TAPS = 256;
        public const int MAX_FELDSPAR_INPUT_FILTER_SYMBOLS = 64;
        public const int MAX_FELDSPAR_INTERNAL_FILTER_OSR = 16;
    }

    public enum HwSetupUseModel
    {
        UM_FULL = 0,
        UM_MINIMAL = 1,
        UM_ARBHEADER = 2
    }

    public enum MarkEventTiming
    {
        Action_Immed = 0,		///< The event will occur immediately when the marker data is read.
        Action_On_Event = 1	///< The event will occur in a future ARB data packet, at a specified index within that packet.
    }

    public enum ModType
    {
        MODTYPE_NONE = 0,
        MODTYPE_BPSK,
        MODTYPE_QPSK,
        MODTYPE_IS95QPSK,
        MODTYPE_GRAYQPSK,
        MODTYPE_OQPSK,
        MODTYPE_IS95OQPSK,
        MODTYPE_P4DQPSK,
        MODTYPE_PSK8,
        MODTYPE_PSK16,
        MODTYPE_D8PSK,
        MODTYPE_MSK,
        MODTYPE_GSM_MSK,
        MODTYPE_FSK2,
        MODTYPE_FSK4,
        MODTYPE_FSK8,
        MODTYPE_FSK16,
        MODTYPE_C4FM,
        MODTYPE_QAM4,
        MODTYPE_QAM16,
        MODTYPE_QAM32,
        MODTYPE_QAM64,
        MODTYPE_QAM128,
        MODTYPE_QAM256,
        MODTYPE_USER_IQ,
        MODTYPE_USER_FSK,
        MODTYPE_EDGE,
        MODTYPE_SYMBOL,
        MODTYPE_SYMBOL_OFFSET_Q,
        MODTYPE_ASK,
        MODTYPE_UQPSK,
        MODTYPE_COUNT
    }

    public enum NoiseReferenceMode
    {
        NRM_DYNAMIC = 0, // reference followers with signal power
        NRM_CARRIER_ADJUSTABLE, // constant ref power, dynamic value for changing carrier
        NRM_NOISE_ADJUSTABLE, // constant ref power, dynamic value for changing noise
        NRM_CARRIER_AND_NOISE_ADJUSTABLE // constant ref power, dynamic values for carrier & noise
    }


    public enum NoiseType
    {
        NOISETYPE_OFF = 0,
        NOISETYPE_RELATIVE,
        NOISETYPE_STANDALONE
    }

    public enum PhaseAccumulationState
    {
        PHASE_NOT_ACCUM = 0,
        PHASE_HAS_ACCUM = 1,
        PHASE_FREQ_OFFSET_ACTIVE = 2,
        PHASE_NOISE_ACTIVE = 4,
        PHASE_RESET_REQUIRED = 8,
        PHASE_SIGNAL_OFF = 16,
        PHASE_IS_ACCUMULATING_MASK = 6,
        PHASE_ANY_ACCUM_MASK = 7
    }


    public enum PmodFilter
    {
        FILTER_NONE = 0,		//!< No filtering
        FILTER_IMPULSE,
        FILTER_ROOT_NYQUIST,
        FILTER_NYQUIST,
        FILTER_GAUSSIAN,
        FILTER_IS95,			//!< IS95 BaseStation Equalization & Filter
        FILTER_IS95_EQ,		//!< IS95 Equalization
        FILTER_IS95_MOD,		//!< IS95 Mobile Station Modulation Filter
        FILTER_IS95_MOD_EQ,	//!< IS95 Mobile Station Equalization & Filter
        FILTER_USER,			//!< User defined IQ. Not recommended for FIR filters
        FILTER_WCDMA,
        FILTER_RECTANGLE,		//!< Simple Rectangle Filter.
        FILTER_EDGE,			//!< EDGE 135/270 Filter
        FILTER_EDGE_WIDE,		//!< WIDE EDGE 135/270 Filter
        FILTER_EDGE_HSR,
        FILTER_APCO25_C4FM,	//!< APCO-25 C4FM Modulation Filter
        FILTER_UN34_GSM_GAUSSIAN,
        FILTER_SINC,				//!< General sinc filter
        FILTER_FREQUENCY_EIGHTY_PERCENT_NYQUIST, //!< Frequency-domain filter (not supported by FIR path)
        FILTER_FREQUENCY_ANTIALIAS, //!< Frequency-domain filter (not supported by FIR path)
        /// <summary>
        /// Count sentinel; the frequency-domain entries come before it and are included in the
        /// count.
        /// </summary>
        FILTER_COUNT
    }

    public enum SignalMixingType
    {
        SMT_INDEPENDENT = 0, // addition is in hardware, but adders in memory, so it is sort of independent
        SMT_SUMMED
    }

    public enum StatusRegIndex
    {
        /// <summary>
        /// These values are positions within the status register; MAX_FELDSPAR_STATUS gives their
        /// count (14).
        /// </summary>
        FSTATUS_OVERLOAD = 0,
        FSTATUS_P2b,
        FSTATUS_Db,
        FSTATUS_Tb,
        FSTATUS_P1b,
        FSTATUS_P2a,
        FSTATUS_Da,
        FSTATUS_Ta,
        FSTATUS_P1a,
        FSTATUS_Fi_Dib_Dia,
        FSTATUS_Fo_Dob_Doa,
        FSTATUS_U,
        FSTATUS_B_C,
        FSTATUS_J,
        MAX_FELDSPAR_STATUS
    }
}
