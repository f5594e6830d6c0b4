/*
 * Declares managed entry points into a native driver DLL, each bound by export ordinal with the
 * cdecl convention and grouped by the native class it reaches. Native objects live as IntPtr
 * handles: a _new function returns one, a matching _delete function takes it, and instance
 * functions take it by ref as their first argument. A driver is built from a hardware-access
 * handle and a configuration handle, and its calculateSetup takes a modulation-spec handle and a
 * setup handle that applySetup then receives. C++ bools cross as one byte, const double&
 * parameters as ref double, and double results come back through a trailing ref double. Most
 * declarations are private, so only this class can call them.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Agilent.SignalSolution.Platform.Hardware.Feldspar;

namespace Agilent.SignalSolution.Platform.Hardware.Feldspar
{
    static public partial class Unmanaged
    {
        /// <summary>
        /// Library file name shared by every DllImport below. Only a bare file name is given, so
        /// the operating system's normal DLL search decides which copy is loaded. The runtime binds
        /// each import lazily on its first call, so a missing DLL surfaces as DllNotFoundException
        /// at that call, not when the class is first touched. Each function is then found by the
        /// ordinal string in its EntryPoint ("#1", "#352" and so on), and an ordinal the DLL does
        /// not export raises EntryPointNotFoundException at that function's first call.
        /// </summary>
        private const string FeldsparDriverCppDLL = "FeldsparDriver.dll";
        /// <summary>
        /// One calling convention for every import. Cdecl means the caller removes the arguments
        /// from the stack after the call returns, and the native exports must be built with the
        /// same convention: on 32-bit x86 a mismatch leaves the stack unbalanced after every call.
        /// On 64-bit Windows there is a single native convention and this setting has no effect.
        /// Keeping it in one constant means a change here reaches all the declarations together.
        /// </summary>
        private const CallingConvention FeldsparDriverCallingConvention = CallingConvention.Cdecl;

        // Cpp code from here!

        // expose Version from FeldsparDriver
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#1", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void Version(out int major, out int minor, out int date, out int build);
            
        
        /// <summary>
        /// Returns the native library's IsRelease flag. The return is marshalled as
        /// UnmanagedType.I1 because a C++ bool is one byte; default bool marshalling reads a
        /// four-byte Win32 BOOL, so the undefined upper bytes of the return register could turn a
        /// false into true. Every bool return and bool parameter in this class carries the same
        /// attribute for that reason. It takes no handle, so it can be called before any native
        /// object exists.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#2", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool IsRelease();
        #region FeldsparDriver        
        
        //FeldsparDriver::FeldsparDriver(FeldsparDriverHwAccess&, const FeldsparConfigRef&);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#3", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriver_new(ref IntPtr hwAccess, ref IntPtr initialConfiguration);
                
        //virtual FeldsparDriver::~FeldsparDriver();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#4", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern  void FeldsparDriver_delete(ref IntPtr obj);
                
        //void FeldsparDriver::initialize();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#5", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriver_initialize(ref IntPtr obj);
        
        //void FeldsparDriver::setTransparent();        
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#6", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriver_setTransparent(ref IntPtr obj);

        /*void FeldsparDriver::clrMarksAndAccumulators(MarkEventTiming actionWhen);*/
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#7", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriver_clrMarksAndAccumulators(ref IntPtr obj, MarkEventTiming actionWhen);

        //void FeldsparDriver::clrFreqOffsetPhaseAccumulation();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#8", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriver_clearFreqOffsetPhaseAccumulation(ref IntPtr obj);

        //int FeldsparDriver::getJuncTemp() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#9", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparDriver_getJuncTemp(ref IntPtr obj);

        //bool FeldsparDriver::getCachedStatusRegisters();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#10", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_getStatusRegisters(ref IntPtr obj);

        //bool FeldsparDriver::getCachedControlRegisters();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#11", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_getControlRegisters(ref IntPtr obj);

        //bool FeldsparDriver::setTimeBump(FeldsparChannelType channel, const double& timeBump);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#12", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_setTimeBump(ref IntPtr obj, FeldsparChannelType channel, ref double timeBump);

        //void FeldsparDriver::setConfiguration(const FeldsparConfigRef&);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#13", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriver_setConfiguration( ref IntPtr objDriver, ref IntPtr objConfig );

        //const FeldsparConfigRef& FeldsparDriver::getConfig() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#14", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriver_getConfig( ref IntPtr objDriver );

        //virtual bool FeldsparDriver::calculateSetup(BasebandModSpec&, FeldsparSetup&) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#15", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_calculateSetup(ref IntPtr objDriver, ref IntPtr objModSpec, ref IntPtr objSetup);

        //virtual bool FeldsparDriver::applySetup( const FeldsparSetup& setup );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#16", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_applySetup( ref IntPtr objDriver, ref IntPtr objSetup );

        //virtual bool FeldsparDriver::calculateOutputFilter(const BasebandModSpec& modSpec, FeldsparSetup& setup) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#17", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_calculateOutputFilter(ref IntPtr objDriver, ref IntPtr objModSpec, ref IntPtr objSetup);

        //virtual bool FeldsparDriver::applyOutputFilter( const FeldsparSetup& setup );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#18", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_applyOutputFilter( ref IntPtr objDriver, ref IntPtr objSetup );
        #endregion FeldsparDriver        


        #region FeldsparConfig
        /* FeldsparConfig::FeldsparConfig(bool isSourceUseModel, 
        const double& feldsparCoreClockRate,
        const double& feldsparChipClockRate,
        int fifoThreshold,
        bool optimizeForEvm,
        bool useFastUpdateModeForInputFilter,
        bool useFastUpdateModeForOutputFilter,
        const double& antiAliasInputFilterFrequencyOffset,
        bool alwaysUseDefaultOutputFilter,
        int userClockOutputDacBits,
        bool randomRoundingOn,
        bool randomFilters
        uint32 noiseSeed
        CrestFactor noiseCrestFactor
        int outputBits
        int physicalDacBits
        const double& iqDelayOffsetValue
        bool channelAMultiplierIsBeforeFeldspar
        bool scaleInputFilterToAvoidWorstCaseOverrange
        bool scaleOutputFilterToAvoidWorstCaseOverrange,
        int maxDesiredInputFilterSymbols);        */
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#19", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparConfig_new(
            [MarshalAs(UnmanagedType.I1)] bool isSourceUseModel,
            ref double feldsparCoreClockRate,
            ref double feldsparChipClockRate,
            int fifoThreshold,
            [MarshalAs(UnmanagedType.I1)] bool optimizeForEvm,
            [MarshalAs(UnmanagedType.I1)] bool useFastUpdateModeForInputFilter,
            [MarshalAs(UnmanagedType.I1)] bool useFastUpdateModeForOutputFilter,
            ref double antiAliasInputFilterFrequencyOffset,
            [MarshalAs(UnmanagedType.I1)] bool alwaysUseDefaultOutputFilter,
            int userClockOutputDacBits,
            [MarshalAs(UnmanagedType.I1)] bool randomRoundingOn,
            [MarshalAs(UnmanagedType.I1)] bool randomFilters,
            UInt32 noiseSeed,
            CrestFactor noiseCrestFactor,
            int outputBits,
            int physicalDacBits,
            ref double iqDelayOffsetValue,
            [MarshalAs(UnmanagedType.I1)] bool channelAMultiplierIsBeforeFeldspar,
            [MarshalAs(UnmanagedType.I1)] bool scaleInputFilterToAvoidWorstCaseOverrange,
            [MarshalAs(UnmanagedType.I1)] bool scaleOutputFilterToAvoidWorstCaseOverrange,
            int maxDesiredInputFilterSymbols
            );

        /*~FeldsparConfig();      */
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#20", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern bool FeldsparConfig_delete(ref IntPtr objConfig);
        
        //void setInputCorrectionFilter(const double complexCoefficients[],int numCoefficients);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#21", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setInputCorrectionFilter(ref IntPtr objConfig, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] complexCoefficients, int numCoefficients);

        //const SmartPointer<FIR>& getInputCorrectionFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#22", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparConfig_getInputCorrectionFilter(ref IntPtr objConfig);

        //void setOutputCorrectionFilter(const double complexCoefficients[], int numCoefficients, uint32 correctionTag,FilterStageType type=COMPLEX);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#23", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setOutputCorrectionFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] complexCoefficients, int numCoefficients, uint correctionTag, FilterStageType type);

        //const SmartPointer<FIR>& getOutputCorrectionFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#24", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparConfig_getOutputCorrectionFilter(ref IntPtr objConfig);
        
        //uint32 getOutputCorrectionFilterTag() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#25", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern uint FeldsparConfig_getOutputCorrectionFilterTag(ref IntPtr objConfig);
        
        //void setIsSourceUseModel( bool isSource );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#26", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setIsSourceUseModel(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool isSource);

        //bool getIsSourceUseModel() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#27", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getIsSourceUseModel(ref IntPtr objConfig);

    /* Clock Rates */

        //void setFeldsparCoreClockRate(double coreClockRate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#28", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setFeldsparCoreClockRate(ref IntPtr objConfig, ref double coreClockRate);
        
        //double getFeldsparCoreClockRate() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#29", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_getFeldsparCoreClockRate(ref IntPtr obj, ref double returnValue);

        //void setFeldsparChipClockRate(double chipClockRate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#30", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setFeldsparChipClockRate(ref IntPtr obj, ref double chipClockRate);

        //double getFeldsparChipClockRate() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#31", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_getFeldsparChipClockRate(ref IntPtr obj, ref double returnValue);

    /* Pipeline Delay */
        
        //void setFifoThreshold(int length);  // length of FIFO
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#32", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setFifoThreshold(ref IntPtr obj, int length);

        //int getFifoThreshold() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#33", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparConfig_getFifoThreshold(ref IntPtr objConfig);

    /* Optimize Coefficients For EVM */
        //void setOptimizeForEvm( bool optimizeForEvm );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#34", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setOptimizeForEvm(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool optimizeForEvm);

        //bool getOptimizeForEvm() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#35", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getOptimizeForEvm(ref IntPtr objConfig);

    /* Output Bits */

        //void setOutputBits( int bits );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#36", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setOutputBits(ref IntPtr obj, int bits);

        //int getOutputBits() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#37", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparConfig_getOutputBits(ref IntPtr objConfig);

    /* DAC precision ( at DAC output ) */

        //void setPhysicalDacBits( int bits );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#38", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setPhysicalDacBits(ref IntPtr obj, int bits);

        //int getPhysicalDacBits() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#39", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparConfig_getPhysicalDacBits(ref IntPtr objConfig);

    /* Clock Input */

        //void setUserClockOutputDacBits( int bits );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#40", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setUserClockOutputDacBits(ref IntPtr obj, int bits);

        //int getUserClockOutputDacBits() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#41", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparConfig_getUserClockOutputDacBits(ref IntPtr objConfig);

	/* iq moved from filter config to instrument config*/
        //void setIQdelayCalValue( const double& seconds );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#42", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setIQdelayCalValue(ref IntPtr obj, ref double seconds);
        
        //double getIQdelayCalValue() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#43", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_getIQdelayCalValue(ref IntPtr obj, ref double returnValue);

    /* other flags */

        //void setRandomRoundingOn(bool randomRoundingOn);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#44", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setRandomRoundingOn(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)]  bool randomRoundingOn);

        //bool getRandomRoundingOn() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#45", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getRandomRoundingOn(ref IntPtr objConfig);

        //void setFiltersPseudoRandom(bool randomize,FilterStageType type = COMPLEX);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#46", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setFiltersPseudoRandom(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool randomize, FilterStageType type);
        
        //bool getFiltersPseudoRandomEnabled() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#47", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getFiltersPseudoRandomEnabled(ref IntPtr objConfig);
        
        //FilterStageType getFiltersPseudoRandomType() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#48", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern FilterStageType FeldsparConfig_getFiltersPseudoRandomType(ref IntPtr objConfig);

    /* Noise Seed */

        //void setNoiseCrestFactor(CrestFactor crestFactor);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#49", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setNoiseCrestFactor(ref IntPtr obj, CrestFactor crestFactor);

        //void getNoiseCrestFactor() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#50", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern CrestFactor FeldsparConfig_getNoiseCrestFactor(ref IntPtr objConfig);

    /* Noise Seed */
        //void setNoiseSeed(uint32 seed);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#51", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setNoiseSeed(ref IntPtr obj, uint seed);

        //uint32 getNoiseSeed() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#52", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern uint FeldsparConfig_getNoiseSeed(ref IntPtr objConfig);

    /* Filter Gains */

        //void setFastUpdateForInputFilter( bool fast );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#53", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setFastUpdateForInputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool fast);

        //bool getFastUpdateForInputFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#54", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getFastUpdateForInputFilter(ref IntPtr objConfig);

        //void setFastUpdateForOutputFilter( bool fast );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#55", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setFastUpdateForOutputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool fast);

        //bool getFastUpdateForOutputFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#56", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getFastUpdateForOutputFilter(ref IntPtr objConfig);
    
    /* Anti-Alias-Input Filter Frequency Offset*/
        // void setAntiAliasInputFilterFrequencyOffset( double frequencyOffset );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#57", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_setAntiAliasInputFilterFrequencyOffset(FeldsparConfig obj, ref double frequencyOffset);

        //void getAntiAliasInputFilterFrequencyOffset() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#58", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_getAntiAliasInputFilterFrequencyOffset(FeldsparConfig obj, ref double returnValue);
    
    /* Use Code Determined Automatic Anti-Alias Input Filter*/
        //void setUseAutomaticAntiAliasFilter( bool useAutoAntiAliasFilter );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#59", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_setUseAutomaticAntiAliasFilter(FeldsparConfig obj, [MarshalAs(UnmanagedType.I1)] bool useAutoAntiAliasFilter);

        //bool getUseAutomaticAntiAliasFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#60", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getUseAutomaticAntiAliasFilter(ref IntPtr objConfig);

    /* Always Use Default Polynomial */
        //void setAlwaysUseDefaultOutputFilter( bool alwaysUseDefaultFilter );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#61", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_setAlwaysUseDefaultOutputFilter(FeldsparConfig obj, [MarshalAs(UnmanagedType.I1)] bool alwaysUseDefaultFilter);
        
        //bool getAlwaysUseDefaultOutputFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#62", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getAlwaysUseDefaultOutputFilter(ref IntPtr objConfig);

    /* Channel A multiplier */
        //void setChannelAMultiplierIsBeforeFeldspar(bool multPreFeldspar);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#63", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_setChannelAMultiplierIsBeforeFeldspar(
            FeldsparConfig obj,
            [MarshalAs(UnmanagedType.I1)] bool multPreFeldspar);
        //bool getChannelAMultiplierIsBeforeFeldspar() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#64", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getChannelAMultiplierIsBeforeFeldspar(ref IntPtr objConfig);

    /* Input Filter Worst Case Attenuation */
        //void setScaleInputFilterToAvoidWorstCaseOverrange( bool scaleForWorstCase );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#65", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_setScaleInputFilterToAvoidWorstCaseOverrange(
            FeldsparConfig obj,
            [MarshalAs(UnmanagedType.I1)] bool scaleForWorstCase);
        //bool getScaleInputFilterToAvoidWorstCaseOverrange() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#66", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getScaleInputFilterToAvoidWorstCaseOverrange(ref IntPtr objConfig);
        //void setScaleOutputFilterToAvoidWorstCaseOverrange( bool scaleForWorstCase );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#67", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange(
            FeldsparConfig obj,
            [MarshalAs(UnmanagedType.I1)] bool scaleForWorstCase);
        /// <summary>
        /// Reads back the flag that FeldsparConfig_setScaleOutputFilterToAvoidWorstCaseOverrange
        /// just above writes and that the twentieth argument of FeldsparConfig_new also supplies.
        /// Unlike that setter, which takes a FeldsparConfig object and lets its marshalling decide
        /// what crosses, this getter takes the raw configuration handle by ref, so a caller needs
        /// the IntPtr form of the configuration. The one-byte return attribute keeps a C++ bool
        /// from being read as a four-byte value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#68", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparConfig_getScaleOutputFilterToAvoidWorstCaseOverrange(ref IntPtr objConfig);

    /* Max Desired Input */
        //void setMaxDesiredInputFilterSymbols(int maxDesiredInputFilterSymbols);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#69", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setMaxDesiredInputFilterSymbols(ref IntPtr obj, int maxDesiredInputFilterSymbols);
        //int getMaxDesiredInputFilterSymbols() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#70", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparConfig_getMaxDesiredInputFilterSymbols(ref IntPtr objConfig);

        //void getDacNoiseScaleDown(double& returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#71", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_getDacNoiseScaleDown(ref IntPtr obj, ref double returnValue);

        #endregion  FeldsparConfig

        #region BasebandModSpec
        /*BasebandModSpec(SignalMixingType signalMixingType,bool on,bool dacOverrangeProtectionOn);*/
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#72", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr BasebandModSpec_new(
            SignalMixingType signalMixingType,
            [MarshalAs(UnmanagedType.I1)] bool on,
            [MarshalAs(UnmanagedType.I1)] bool dacOverrangeProtectionOn
            );

        //~BasebandModSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#73", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_delete(ref IntPtr objConfig);

        //// Top Level Controls
        //	bool getOn()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#74", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_getOn(ref IntPtr objConfig);

        //	void setOn(bool on);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#75", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_setOn(ref IntPtr objConfig, [MarshalAs(UnmanagedType.I1)] bool on);

        //	int addModulation(ModType modulationType,const double* fsk_deviation = 0, const double* msk_phase = 0, const double* ask_depth = 0,const double* uqpskGain=0);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#76", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addModulation1(
            ref IntPtr obj,
            ModType modulationType,
            ref double fsk_deviation,
            ref double msk_phase,
            ref double ask_depth,
            ref double uqpskGain);

        //	int addModulation(const Modulation &modulation);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#77", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addModulation2(
            ref IntPtr obj, ref IntPtr modulation);

        //bool BasebandModSpec::updateModulation(const Modulation& modulation,int modIndex = -1);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#78", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_updateModulation(
            ref IntPtr obj,
            ref IntPtr modulation,
            int modIndex);

        //int BasebandModSpec::handleNoModulationIndex(int modIndex);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#79", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_handleNoModulationIndex(ref IntPtr obj, int modIndex);


        //	int addInputFilter(PmodFilter filterType,const double& factor,ChannelOptimizeType channelOptimization);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#80", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addInputFilter1(
            ref IntPtr obj,
            PmodFilter filterType,
            ref double factor,
            ChannelOptimizeType channelOptimization);
        
        //	int addInputFilter(const double* coefficients, int numCoefficients,int osr, FilterStageType filterStageType,ChannelOptimizeType channelOptimization);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#81", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addInputFilter2(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] coefficients,
            int numCoefficients,
            int osr,
            FilterStageType filterStageType,
            ChannelOptimizeType channelOptimization);

        //int addOutputFilter(PmodFilter filterType,const double& factor,ChannelOptimizeType channelOptimization);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#83", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addOutputFilter1(
            ref IntPtr obj,
            PmodFilter filterType,
            ref double factor,
            ChannelOptimizeType channelOptimization);

        //int addOutputFilter(const double* coefficients, int numCoefficients,int osr, FilterStageType filterStageType,ChannelOptimizeType channelOptimization);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#84", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addOutputFilter2(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] coefficients,
            int numCoefficients,
            int osr,
            FilterStageType filterStageType,
            ChannelOptimizeType channelOptimization);

        //bool updateOutputFilters(const UserFIRSpec* outputFilters, int numOutputFilters, ChannelOptimizeType channelOptimization);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#86", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_updateOutputFilters(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray ,SizeParamIndex=2)] UserFIRSpec[] outputFilters,
            int numOutputFilters,
            ChannelOptimizeType channelOptimization);

        // Signal Mixer
        //SignalMixingType getSignalMixingType() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#87", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern SignalMixingType BasebandModSpec_getSignalMixingType(ref IntPtr obj);

	    //void setSignalMixingType(SignalMixingType signalMixingType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#88", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_setSignalMixingType(ref IntPtr obj, SignalMixingType signalMixingType);

	    //bool getDacOverrangeProtectionOn()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#89", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_getDacOverrangeProtectionOn(ref IntPtr obj);
	    
        //void setDacOverrangeProtectionOn(bool dacOverrangeProtectionOn);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#90", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_setDacOverrangeProtectionOn(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.I1)] bool dacOverrangeProtectionOn);

	    //int getUserClockSignalIndex()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#91", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_getUserClockSignalIndex(ref IntPtr obj);
	    //void setUserClockSignalIndex(int userClockSignalIndex);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#92", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_setUserClockSignalIndex(ref IntPtr obj, int userClockSignalIndex);
	    //double BasebandModSpec::getUserClockSampleRate()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#93", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_getUserClockSampleRate(ref IntPtr obj, ref double returnValue);
	    //bool updateUserClockSampleRate();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#94", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_updateUserClockSampleRate(ref IntPtr obj);


        //int addSignal();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#95", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addSignal(ref IntPtr obj);
        //int addRelativeNoiseSignal(int referenceSignalIndex, const double& carrierToNoiseDb, const double& carrierBandwidth, const double& outputRate, const double& iqScaling,const double& frequencyOffset, const int outputFilterIndex[], int numOutputFilters,const double& noiseSummingRatio, NoiseReferenceMode referenceMode = ABOVE_MODULATION_MISMATCH, double referenceCNDb = -999.00, double carrierDb = 0.0, double noiseDb = 0.0, AdditiveNoiseChannel outputMux = ADDITIVE_NOISE_CHANNEL_A);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#96", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addRelativeNoiseSignal(
            ref IntPtr obj, int referenceSignalIndex, ref double carrierToNoiseDb, ref double carrierBandwidth, ref double noiseBandwidth, ref double outputRate, ref double iqScaling, ref double frequencyOffset, 
                [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=9)] int[] outputFilterIndex, int numOutputFilters, ref double summingRatio, NoiseReferenceMode noiseReferenceMode, ref double referenceCNDb, ref double carrierDb, ref double noiseDb, AdditiveNoiseChannel outputMux);
        // int addStandaloneNoiseSignal(const double& noiseBandwidth, const double& outputRate, 
        //    const double& iqScaling, const double& frequencyOffset, 
        //    const int outputFilterIndex[], int numOutputFilters, const double& noiseSummingRatio, 
        //    SignalSpec::Adjustments adjustments);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#97", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_addStandaloneNoiseSignal(
            ref IntPtr obj, 
            ref double noiseBandwidth, ref double outputRate, ref double iqScaling, ref double frequencyOffset, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 6)] int[] outputFilterIndex,int numOutputFilters, 
            ref double summingRatio, SignalSpec.Adjustments adjustments);
        
        //void removeSignal(int signal);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#98", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_removeSignal(ref IntPtr obj,int signal);        

        //SignalSpec& getSignal(unsigned int i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#102", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getSignal(ref IntPtr obj,int i);
        //int getNoiseSignalIndex();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#103", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_getNoiseSignalIndex(ref IntPtr obj);
        //const SignalSpec& getSignal(unsigned int i) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#104", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getSignal_const(ref IntPtr obj,int i);
        //int getNumSignals() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#105", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_getNumSignals(ref IntPtr obj);
           
        //Modulation& getModulation(unsigned int i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#106", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getModulation(ref IntPtr obj,int i);
        //const Modulation& getModulation(unsigned int i) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#107", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getModulation_const(ref IntPtr obj,int i);
           
        //UserFIRSpec& getInputFilter(unsigned int i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#108", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getInputFilter(ref IntPtr obj,int i);
		//const UserFIRSpec& getInputFilter(unsigned int i) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#109", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getInputFilter_const(ref IntPtr obj,int i);
		//int getNumInputFilters() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#110", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_getNumInputFilters(ref IntPtr obj);
           
        //UserFIRSpec& getOutputFilter(unsigned int i);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#111", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getOutputFilter(ref IntPtr obj,int i);
		//const UserFIRSpec& getOutputFilter(unsigned int i) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#112", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BasebandModSpec_getOutputFilter_const(ref IntPtr obj,int i);
		//int getNumOutputFilters() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#113", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int BasebandModSpec_getNumOutputFilters(ref IntPtr obj);
        
        //void print();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#114", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_print(ref IntPtr obj);            

        //bool calculateNoiseScaling( double& noisePeakLinear, double& noiseRms );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#115", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_calculateNoiseScaling(ref IntPtr obj, ref double noisePeakLinear, ref double noiseRms);

	    // bool baseBandModSpec::calculatePhaseNoiseParametersAndScaling();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#116", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_calculatePhaseNoiseParametersAndScaling(ref IntPtr obj);
	
	    // bool basebandModSpec::normalizeGroupScaling(int referenceSignalIndex = -1);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#117", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_normalizeGroupScaling(ref IntPtr obj);
	    
        // void getSignalGroupRms(int signalGroup, double& returnValue)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#119", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_getSignalGroupRms(ref IntPtr obj, int signalGroup, ref double returnValue);
	

        //void getSignalGroupScaling(int signalGroup, double& returnValue)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#120", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_getSignalGroupScaling(ref IntPtr obj, int signalGroup, ref double returnValue);
		
        // void handleNoModulationIndexForAllSignals();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#121", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BasebandModSpec_handleNoModulationIndexForAllSignals(ref IntPtr obj);


        // bool getAnySignalHasPhaseNoise() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#122", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_getAnySignalHasPhaseNoise(ref IntPtr obj);


        // bool getAnySignalHasPhaseRotation() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#123", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_getAnySignalHasPhaseRotation(ref IntPtr obj);

        // bool getAnySignalCanBeOutsideUnitCircle() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#124", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_getAnySignalCanBeOutsideUnitCircle(ref IntPtr obj);

        // bool getAnySignalNeedsAntiAliasFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#125", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BasebandModSpec_getAnySignalNeedsAntiAliasFilter(ref IntPtr obj);

        #endregion BasebandModSpec


        #region FeldsparSetup
        //FeldsparSetup(HwSetupUseModel useModel = FALSE);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#126", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparSetup_new(HwSetupUseModel useModel);

        //~FeldsparSetup();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#127", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_delete(ref IntPtr obj);

        //void setReg(FeldsparRegisterIndex reg, uint32 value);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#128", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setReg(ref IntPtr obj, FeldsparRegisterIndex reg, uint value);

        //void setPairRegs(FeldsparRegisterIndex firstReg, uint32 firstValue, FeldsparRegisterIndex secondReg, uint32 secondValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#129", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setPairRegs(
            ref IntPtr obj,
            FeldsparRegisterIndex firstReg,
            uint firstValue,
            FeldsparRegisterIndex secondReg,
            uint secondValue);

        //void setMFCRegs(FeldsparRegisterIndex mReg, uint32	m, uint32	f, uint32	c);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#130", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setMFCRegs(
            ref IntPtr obj,
            FeldsparRegisterIndex mReg,
            uint m ,
            uint f ,
            uint c
            );


        //void setChannelReg(FeldsparChannelType channel, FeldsparChannelRegister reg, uint32 value);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#131", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelReg(ref IntPtr obj,FeldsparChannelType channel, FeldsparChannelRegister reg, uint value);

	    //void setChannelPairRegs(FeldsparChannelType channel, FeldsparChannelRegister firstReg, uint32 firstValue, FeldsparChannelRegister secondReg, uint32 secondValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#132", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelPairRegs(
            ref IntPtr obj, FeldsparChannelType channel, FeldsparChannelRegister firstReg, uint firstValue, FeldsparChannelRegister secondReg, uint secondValue);

	    //void setChannelMFCRegs(FeldsparChannelType channel, FeldsparChannelRegister mReg, uint32 m, uint32 f, uint32 c);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#133", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelMFCRegs(ref IntPtr obj, FeldsparChannelType channel, FeldsparChannelRegister mReg, uint m, uint f, uint c);

	    //void setInputFilterCoeffs(const int* filterCoeffs, int numCoeffs);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#134", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setInputFilterCoeffs1(
            ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] int[] filterCoeffs, int numCoeffs);

	    //void setInputFilterCoeffs(FeldsparFilterCoeffsRef filterCoeffsRef);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#135", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setInputFilterCoeffs2(ref IntPtr obj, ref IntPtr filterCoeffsRef);
	
	    //void setInputFirSpecs(const FirSpecRef& firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#136", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setInputFirSpecs(ref IntPtr obj, ref IntPtr firSpec);
	    //const FirSpecRef& getInputFirSpecs()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#137", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern  IntPtr FeldsparSetup_getInputFirSpecs(ref IntPtr obj);

	    //void setOutputFilterCoeffs(const int* filterCoeffs, int numCoeffs);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#138", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setOutputFilterCoeffs1(
            ref IntPtr obj, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] int[] filterCoeffs, int numCoeffs);

        //void setOutputFilterCoeffs(const FeldsparCoeffsRefPtr& coeffsRef);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#139", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setOutputFilterCoeffs2(ref IntPtr obj, ref IntPtr coeffsRef);

	    //FeldsparCoeffsRefPtr getOutputFilterCoeffsRef();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#140", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparSetup_getOutputFilterCoeffsRef(ref IntPtr obj);

        //void setOutputFirSpecs(const FirSpecRef& firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#141", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setOutputFirSpecs(ref IntPtr obj, ref IntPtr firSpec);

	    //const FirSpecRef& getOutputFirSpecs()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#142", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparSetup_getOutputFirSpecs_const(ref IntPtr obj);

	    //FirSpecRef& getOutputFirSpecs();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#143", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern  IntPtr FeldsparSetup_getOutputFirSpecs(ref IntPtr obj);
         
	    //void setOutputFilterTag(uint32 tag);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#144", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setOutputFilterTag(ref IntPtr obj, uint tag);

 	    //uint32 getOutputFilterTag() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#145", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern uint FeldsparSetup_getOutputFilterTag(ref IntPtr obj);

	    //void setChannelInputFilterDelayTime(FeldsparChannelType channel, double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#146", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelInputFilterDelayTime(ref IntPtr obj, FeldsparChannelType channel, ref double delay);
	    //double getChannelInputFilterDelayTime(int signalIndex) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#147", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getChannelInputFilterDelayTime(ref IntPtr obj, int signalIndex, ref double returnValue); 

	    //void setChannelInputFilterDelayClks(FeldsparChannelType channel, double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#148", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelInputFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref double delay);	    

        //double getChannelInputFilterDelayClks(int signalIndex)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#149", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getChannelInputFilterDelayClks(ref IntPtr obj, int signalIndex, ref double returnValue);

	    //void setChannelOutputFilterDelayTime(FeldsparChannelType channel, double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#150", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelOutputFilterDelayTime(ref IntPtr obj, FeldsparChannelType channel, ref double delay);
	    
        //double getChannelOutputFilterDelayTime(int signalIndex)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#151", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getChannelOutputFilterDelayTime(ref IntPtr obj, int signalIndex, ref double returnValue);

	    //void setChannelOutputFilterDelayClks(FeldsparChannelType channel, double delay);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#152", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelOutputFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref double delay);

	    //double getChannelOutputFilterDelayClks(int signalIndex)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#153", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getChannelOutputFilterDelayClks(ref IntPtr obj, int signalIndex, ref double returnValue);

	    //void setBurstGateProfile(FeldsparChannelType channel, const int* burstCoeffs, int numCoeffs);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#154", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setBurstGateProfile(
            ref IntPtr obj, FeldsparChannelType channel, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] int[] burstCoeffs, int numCoeffs);

	    //void setHwSetupUseModel(HwSetupUseModel useModel);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#155", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setHwSetupUseModel(ref IntPtr obj, HwSetupUseModel useModel);

	    //HwSetupUseModel getHwSetupUseModel()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#156", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern HwSetupUseModel FeldsparSetup_getHwSetupUseModel(ref IntPtr obj);

	    //bool apply(FeldsparDriverHwAccess& hwAccess);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#157", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparSetup_apply(ref IntPtr obj, ref IntPtr hwAccess);

	    //bool applyOutputFilter(FeldsparDriverHwAccess& hwAccess);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#158", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparSetup_applyOutputFilter(ref IntPtr obj, ref IntPtr hwAccess);

	    //void setAppliedOverrangeScaling(const double& scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#159", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setAppliedOverrangeScaling(ref IntPtr obj, ref double scaling);

	    //double getAppliedOverrangeScaling()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#160", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getAppliedOverrangeScaling(ref IntPtr obj, ref double scaling);

	    //double getUnscaledOutputRms()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#161", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setUnscaledOutputRms(ref IntPtr obj, ref double rms);
        /// <summary>
        /// Reads the setup's unscaled output RMS into returnValue;
        /// FeldsparSetup_setUnscaledOutputRms at ordinal #161 just above is the call that passes
        /// the same quantity in. The caller's double is passed by address and overwritten, so C#
        /// requires it to be assigned before the call, and that initial value is what remains if
        /// the native side writes nothing: for example double rms = 0;
        /// FeldsparSetup_getUnscaledOutputRms(ref h, ref rms); then read rms.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#162", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getUnscaledOutputRms(ref IntPtr obj, ref double returnValue);

	    //void setWfmSampleRate(FeldsparChannelType channel, const double& rate);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#163", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setWfmSampleRate(ref IntPtr obj, FeldsparChannelType channel, ref double rate);
	    //double getWfmSampleRate( FeldsparChannelType channel ) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#164", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getWfmSampleRate(ref IntPtr obj, FeldsparChannelType channel, ref double returnValue);
    	
	    //void setInputScalingI(FeldsparChannelType channel, const double& scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#165", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setInputScalingI(ref IntPtr obj, FeldsparChannelType channel, ref double scaling);
	    //void setInputScalingQ(FeldsparChannelType channel, const double& scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#166", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setInputScalingQ(ref IntPtr obj, FeldsparChannelType channel, ref double scaling);
	    //double getInputScalingI(FeldsparChannelType channel)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#167", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getInputScalingI(ref IntPtr obj, FeldsparChannelType channel, ref double scaling);
	    //double getInputScalingQ(FeldsparChannelType channel)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#168", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_getInputScalingQ(ref IntPtr obj, FeldsparChannelType channel, ref double scaling);

	    //void setChannelAMultiplierIsBeforeFeldspar(bool preFeldsparMultiplier);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#169", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelAMultiplierIsBeforeFeldspar(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.I1)] bool preFeldsparMultiplier);
	
	    //int getInputFilterOsr() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#170", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparSetup_getInputFilterOsr(ref IntPtr obj);

	    //int getChannelDecimationOctaves(FeldsparChannelType channel) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#171", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparSetup_getChannelDecimationOctaves(ref IntPtr obj, FeldsparChannelType channel);


	    //void setChannelSignalIndices(int signalA,int signalB);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#172", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setChannelSignalIndices(ref IntPtr obj, int signalA, int signalB);

	    //void setPhaseAccumState(FeldsparChannelType channel, int loNumber, PhaseAccumulationState accumState);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#173", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setPhaseAccumState(ref IntPtr obj, FeldsparChannelType channel, int loNumber, PhaseAccumulationState accumState);

	    //PhaseAccumulationState getPhaseAccumState(FeldsparChannelType channel, int loNumber)const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#174", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern PhaseAccumulationState FeldsparSetup_getPhaseAccumState(ref IntPtr obj, FeldsparChannelType channel, int loNumber);

	    //void phaseResetEventOccurred();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#175", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_phaseResetEventOccurred(ref IntPtr obj);

	    //void setOutputFilter(SmartPointer<FIR>& outputFilter);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#176", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparSetup_setOutputFilter(ref IntPtr obj, ref IntPtr outputFilter);
        //FeldsparRegs& getFeldsparRegsRef();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#523", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparSetup_getFeldsparRegsRef(ref IntPtr obj);

        //const FeldsparCoeffsRefPtr& getInputFilterCoeffsRef() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#524", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparSetup_getInputFilterCoeffsRef(ref IntPtr obj);

        #endregion FeldsparSetup

        #region FIR (FeldsparFIR)        
                        
		//FIR(const double* coefficients, int m_numCoefficients, int osr, FilterStageType filterStageType, ChannelOptimizeType channelOpt, bool isOdd);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#177", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIR_new(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] coefficients, int m_numCoefficients,
            int osr,
            FilterStageType filterStageType,
            ChannelOptimizeType channelOpt,
            [MarshalAs(UnmanagedType.I1)] bool isOdd);
//		FIR(SmartPointer<FIRSpec> firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#501", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FIR_new1(ref IntPtr firSpec);
    

	    //~FIR();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#178", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_delete(ref IntPtr obj);

	    //int calculateOsrForGeneration(const SmartPointer<FIRGenerateSpec>& genSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#179", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_calculateOsrForGeneration(ref IntPtr obj, ref IntPtr genSpec);

	    //double calculateDelayInSymbols(const SmartPointer<FIRGenerateSpec>& genSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#180", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_calculateDelayInSymbols(ref IntPtr obj, ref IntPtr genSpec, ref double returnValue);

        //void setGenerateSlice( FilterSliceType filterSliceType );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#181", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_setGenerateSlice(ref IntPtr obj, FilterSliceType filterSliceType);
        
        //void generate(const SmartPointer<FIRGenerateSpec>& gen_spec, bool clearUserFirSpecAfterGen = true);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#182", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_generate(
            ref IntPtr obj,ref IntPtr gen_spec, [MarshalAs(UnmanagedType.I1)] bool clearUserFirSpecAfterGen);

        //double FIR::getDelayToPeakSubi() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#183", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getDelayToPeakSubi(ref IntPtr obj, ref double returnValue);
    	
    	//double getDelayToPeakSymbols() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#184", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getDelayToPeakSymbols(ref IntPtr obj, ref double returnValue);
	
        //PmodFilter FIR::getType() const
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#185", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern PmodFilter FIR_getType(ref IntPtr obj);
    	
    	//bool isValid() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#186", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIR_isValid(ref IntPtr obj);
	
    	//bool getIsComplex() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#187", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIR_getIsComplex(ref IntPtr obj);
	
    	//bool getIsSymmetric() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#188", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIR_getIsSymmetric(ref IntPtr obj);
    	
	    //SmartPointer<complexVoltageArray> getArray() const;
        //SmartPointer<complexVoltageArray> optimizedGetArray() const
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#189", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FIR_getArray(ref IntPtr obj);
        /// <summary>
        /// Second of the two array getters named in the comment pair above: ordinal #189 is
        /// getArray and this one, #190, is optimizedGetArray. Both return a bare IntPtr although
        /// the C++ signature returns a smart pointer, so what the pointer addresses and how long it
        /// stays valid are settled in native code. The managed side gets no lifetime tracking from
        /// an IntPtr, so the FIR handle in obj should stay alive while the returned pointer is in
        /// use.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#190", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FIR_optimizedGetArray(ref IntPtr obj);
    	    	
        //int getNumTaps() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#191", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_getNumTaps(ref IntPtr obj);
	
    	//int getHalfNumTaps() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#192", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_getHalfNumTaps(ref IntPtr obj);
	
    	//int getNumCoefficients() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#193", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_getNumCoefficients(ref IntPtr obj);
	
    	//int getHalfNumCoeffs() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#194", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_getHalfNumCoeffs(ref IntPtr obj);
	
    	//int getOsr() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#195", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_getOsr(ref IntPtr obj);

    	//SmartPointer<UserFir> getUserFir() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#196", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FIR_getUserFir(ref IntPtr obj);

    	//SmartPointer<FIRSpec> getFirSpec() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#197", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FIR_getFirSpec(ref IntPtr obj);
	
    	//void setFirSpec( SmartPointer<FIRSpec> newFirSpec );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#198", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_setFirSpec(ref IntPtr obj, ref IntPtr newFirSpec);

        //double getNumSymbols() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#199", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getNumSymbols(ref IntPtr obj, ref double returnValue);
    	
        //const complex& operator[](const int& index) const
        //complex& operator[](const int& index) 
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#200", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_Item(ref IntPtr obj, int index, ref double returnValue);
    	
        //void applyHammingWindow();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#201", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_applyHammingWindow(ref IntPtr obj);
    	
        //void applyHannWindow();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#202", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_applyHannWindow(ref IntPtr obj);
    	
    	//void applyKaiserWindow(const double& beta = 3.0);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#203", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_applyKaiserWindow(ref IntPtr obj, ref double beta);
    	
        //void applyWindow(FilterWindow window, const double& factor = 1.0);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#204", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_applyWindow(ref IntPtr obj, FilterWindow window, ref double factor);

	    // int truncateAtZeroCrossing(int begStartTap, int endStartTap);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#205", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_truncateAtZeroCrossing(ref IntPtr obj, int begStartTap, int endStartTap);

    	// int truncate(int numTapsToKeep);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#206", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_truncate(ref IntPtr obj, int numTapsToKeep);

        // void truncateWithoutMoving(int numTapsToClipOffEachEnd);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#207", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_truncateWithoutMoving(ref IntPtr obj, int numTapsToClipOffEachEnd);

    	//void complexConjugate();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#208", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_complexConjugate(ref IntPtr obj);		
    	
		//void sumFilter(const FIR& fir);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#209", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_sumFilter(ref IntPtr obj, ref IntPtr fir);
    			
		//void sumScaledFilter(const FIR& fir, const double& scaling);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#210", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_sumScaledFilter(ref IntPtr obj, ref IntPtr fir, ref double scaling);

        //void setNormalizedGain( const double& maxValue = 1.0 );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#211", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_setNormalizedGain(ref IntPtr obj, ref double maxValue);

        //void setGain( const double& gainFactor );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#212", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_setGain(ref IntPtr obj, ref double gainFactor);

        //void setComplexGain( const double& realGain, const double& imagGain );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#213", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_setComplexGain(ref IntPtr obj, ref double realGain, ref double imagGain);

        //void setPrecision( const double& precision );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#214", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_setPrecision(ref IntPtr obj, ref double precision);

        //void convolve(const FIR& fir2);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#215", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_convolve(ref IntPtr obj, ref IntPtr fir2);

        //void FIR::convolveRealRect();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#216", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_convolveRealRect(ref IntPtr obj);

        //void FIR::resample( const double& resampleOsr );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#217", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_resample_double(ref IntPtr obj, ref double resampleOsr);
        //void FIR::resample( int resampleOsr )
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#218", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_resample_int(ref IntPtr obj, int resampleOsr);

        //void FIR::addDelay( const double& timeOffset, const double& centerDelay = 0.0 );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#219", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_addDelay(ref IntPtr obj, ref double timeOffset, ref double centerDelay);
	
    	    /* Gets */
    	//double getMaxSubintervalAbsSum() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#220", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getMaxSubintervalAbsSum(ref IntPtr obj, ref double returnValue);
    	
    	//double getSubintervalAbsSum(int subInt, int startingSymbol, int symbolStep) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#221", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getSubintervalAbsSum(ref IntPtr obj, int subInt, int startingSymbol, int symbolStep, ref double returnValue);
    		
	    //double getMaxSubintervalSum() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#222", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getMaxSubintervalSum(ref IntPtr obj, ref double returnValue);
    	
    	//double getSubintervalSum(int subInt, int startingSymbol, int symbolStep) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#223", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getSubintervalSum(ref IntPtr obj, int subInt, int startingSymbol, int symbolStep, ref double returnValue);
    	
    	//double getMaxAbsTap() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#224", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getMaxAbsTap(ref IntPtr obj, ref double returnValue);
    	
	    //complex getAccumulatedResponse() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#225", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getAccumulatedResponse(ref IntPtr obj, ref double real, ref double imag);
    	
	    //complex getAccumulatedAbsoluteResponse() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#226", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getAccumulatedAbsoluteResponse(ref IntPtr obj, ref double real, ref double imag);
    	
    	//double getSumOfSquares() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#227", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getSumOfSquares(ref IntPtr obj, ref double returnValue);

    	//void print();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#228", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_print(ref IntPtr obj);

		//void printCoeffs();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#229", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_printCoeffs(ref IntPtr obj);
    		
		//static int getMinNumSymbols(PmodFilter firType, FIR* obj = 0);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#230", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FIR_getMinNumSymbols(PmodFilter firType, ref IntPtr obj);

		//static double getOccupiedBandwidth(SmartPointer<FIRSpec> firSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#231", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_getOccupiedBandwidth(ref IntPtr firSpec, ref double returnValue);

    	// static FilterFactor getFilterFactor(PmodFilter firType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#232", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern FilterFactor FIR_getFilterFactor(PmodFilter firType);

    	// void removeSymmetryOptimization();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#233", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_removeSymmetryOptimization(ref IntPtr obj);

    	// void convertToComplex();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#234", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_convertToComplex(ref IntPtr obj);
    			
    	// void sliceTo(FilterSliceType sliceType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#235", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_sliceTo(ref IntPtr obj, FilterSliceType sliceType);

    	//void zero();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#236", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIR_zero(ref IntPtr obj);

        #endregion FIR (FeldsparFIR)
        

        #region FIRSpec        
        
        //FIRSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#237", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIRSpec_new();

	    //FIRSpec(PmodFilter type, const double& factor = 1.0, ChannelOptimizeType channelOpt = NOT_SPECIFIED);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#238", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIRSpec_new1(PmodFilter type, ref double factor, ChannelOptimizeType channelOpt);

	    //FIRSpec(PmodFilter type, const double& inputRateOverOutputRateFactor, const double& frequencyOffsetOverOutputRateFactor);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#239", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIRSpec_new2(PmodFilter type, ref double inputRateOverOutputRateFactor, ref double frequencyOffsetOverOutputRateFactor);
		
	    //FIRSpec(const double* coefficients, int m_numCoefficients, int osr, FilterStageType filterStageType, ChannelOptimizeType channelOpt, bool isOdd);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#240", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIRSpec_new3(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] coefficients, int m_numCoefficients,
            int osr, FilterStageType filterStageType, ChannelOptimizeType channelOpt, [MarshalAs(UnmanagedType.I1)]bool isOdd);

	    //FIRSpec(const UserFIRSpec& userFirSpec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#241", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FIRSpec_new4(ref IntPtr obj);
        
	    //~FIRSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#242", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIRSpec_delete(ref IntPtr obj);        

        //friend bool operator==(const FIRSpec& a, const FIRSpec& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#243", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIRSpec_Equal(ref IntPtr a, ref IntPtr b);
        
        //friend bool operator!=(const FIRSpec& a, const FIRSpec& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#244", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIRSpec_NotEqual(ref IntPtr a, ref IntPtr b);

        //bool isZero() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#245", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIRSpec_isZero(ref IntPtr a);

        //bool isImaginaryZero() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#246", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIRSpec_isImaginaryZero(ref IntPtr a);

        //bool isNotReal() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#247", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FIRSpec_isNotReal(ref IntPtr a);

        //FilterStageType getFilterStageType() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#248", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern FilterStageType FIRSpec_getFilterStageType(ref IntPtr a);

        //void print() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#249", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIRSpec_print(ref IntPtr a);
        #endregion FIRSpec

        #region UserFIRSpec

	    //UserFIRSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#250", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr UserFIRSpec_new();

	    //UserFIRSpec(const double* coefficients, int m_numCoefficients, int osr, FilterStageType filterStageType, bool isOdd);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#251", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr UserFIRSpec_new1(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] coefficients, int m_numCoefficients,
            int osr, FilterStageType filterStageType, [MarshalAs(UnmanagedType.I1)]bool isOdd);
        
        //~UserFIRSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#252", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void UserFIRSpec_delete(ref IntPtr obj);

        //void assign(const double* coefficients, int m_numCoefficients, int osr, FilterStageType filterStageType, bool isOdd);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#253", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void UserFIRSpec_assign(ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] coefficients, int m_numCoefficients,
            int osr, FilterStageType filterStageType, [MarshalAs(UnmanagedType.I1)]bool isOdd);

        //friend bool operator==(const UserFIRSpec& a, const UserFIRSpec& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#254", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool UserFIRSpec_Equal(ref IntPtr a, ref IntPtr b);

        //friend bool operator!=(const UserFIRSpec& a, const UserFIRSpec& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#255", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool UserFIRSpec_NotEqual(ref IntPtr a, ref IntPtr b);
        
        //UserFIRSpec removeCoefficients() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#256", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr /*UserFIRSpec*/ UserFIRSpec_removeCoefficients(ref IntPtr a);
        
        //void clear();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#257", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void UserFIRSpec_clear(ref IntPtr a);
        
        //void print() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#258", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void UserFIRSpec_print(ref IntPtr a);

        #endregion UserFIRSpec

        #region FIRGenerateSpec
        
        //FIRGenerateSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#259", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIRGenSpec_new();

	    //FIRGenerateSpec(int newOsr = 0, int maxCoefficientsToGen = 17, int hardMaxTaps = 66,int maxSymbolsToGen = 17, int hardMaxSymbols = 66, const double& delaySymbols = 0.0,bool sinxOverXCompensationNeeded = false, bool forceOsrToNewOsr = false, const double& desiredCenterDelaySymbols = 0.0);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#260", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FIRGenSpec_new1(
            int newOsr,
            int maxCoefficientsToGen,
            int hardMaxTaps,
            int maxSymbolsToGen,
            int hardMaxSymbols,
            ref double delaySymbols,
            [MarshalAs(UnmanagedType.I1)] bool sinxOverXCompensationNeeded,
            [MarshalAs(UnmanagedType.I1)] bool forceOsrToNewOsr,
            ref double desiredCenterDelaySymbols);

        //~FIRGenerateSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#261", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIRGenSpec_delete(ref IntPtr a);

        //void print() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#262", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FIRGenSpec_print(ref IntPtr a);
        #endregion FIRGenSpec

        #region FeldsparFilterSpec

	    //FeldsparFilterSpec(bool inputRawToSpecs, bool invertPhasePolarity, const double& iqTimeDelay,const double& iqTimeDelayOffsetValue, const double& impairmentIqTimingSkew,const double& correctionIqTimingSkew, const double& iqGainBalanceDb,const double& quadratureAngleAdjustment, const double& iqPhase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#263", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparFilterSpec_new(
            [MarshalAs(UnmanagedType.I1)] bool isInput,
            [MarshalAs(UnmanagedType.I1)] bool invertPhasePolarity,
            ref double iqTimeDelay,
            ref double iqTimeDelayOffsetValue,
            ref double impairmentIqTimingSkew,
            ref double correctionIqTimingSkew,
            ref double iqGainBalanceDb,
            ref double quadratureAngleAdjustment,
            ref double iqPhase
            );

        //~FeldsparFilterSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#264", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_delete(ref IntPtr a);
    	
	    //bool operator==(const FeldsparFilterSpec& a, const FeldsparFilterSpec& b);	
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#265", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpec_Equal(ref IntPtr a, ref IntPtr b);
    	
    	//bool operator!=(const FeldsparFilterSpec& a, const FeldsparFilterSpec& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#266", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpec_NotEqual(ref IntPtr a, ref IntPtr b);
		
	    //double getIqTimeDelay() const;		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#267", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void  FeldsparFilterSpec_getIqTimeDelay(ref IntPtr obj, ref double returnValue);
        //double getImpairmentIqTimingSkew() const;		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#268", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getImpairmentIqTimingSkew(ref IntPtr obj, ref double returnValue);
        //double getCorrectionIqTimingSkew() const;		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#269", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getCorrectionIqTimingSkew(ref IntPtr obj, ref double returnValue);
        //double getQuadratureAngleAdjustment() const;		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#270", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getQuadratureAngleAdjustment(ref IntPtr obj, ref double returnValue);
        //double getIqPhase() const;		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#271", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getIqPhase(ref IntPtr obj, ref double returnValue);		
        //bool getHasFilterSpecs() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#272", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpec_getHasFilterSpecs(ref IntPtr obj);
        //const FIRSpec& getGenFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#273", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparFilterSpec_getGenFilter(ref IntPtr obj);

        //void setImpairmentIqTimingSkewOffsetValue( const double& skewOffsetSeconds);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#274", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setImpairmentIqTimingSkewOffsetValue(ref IntPtr obj, ref double skewOffsetSeconds);
        //void setCorrectionIqTimingSkewOffsetValue( const double& skewOffsetSeconds);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#275", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setCorrectionIqTimingSkewOffsetValue(ref IntPtr obj, ref double skewOffsetSeconds);
        //void setMaxOsr(int maxOsr);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#276", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setMaxOsr(ref IntPtr obj, int maxOsr);
        //void setNumTaps(int numTaps);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#277", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setNumTaps(ref IntPtr obj, int numTaps);
        //int getNumTaps() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#278", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparFilterSpec_getNumTaps(ref IntPtr obj);
        
        //double getOverrangeScaleMagnitude() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#279", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getOverrangeScaleMagnitude(ref IntPtr obj, ref double returnValue);
        //double getOverrangeScalePhase() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#545", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getOverrangeScalePhase(ref IntPtr obj, ref double returnValue);
        //void setOverrangeScaleMagnitude(double scale);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#280", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setOverrangeScaleMagnitude(ref IntPtr obj, ref double scale);
        //void setOverrangeScales(double mag, double phase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#546", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setOverrangeScales(ref IntPtr obj, ref double mag, ref double phase);

        //void setModulationMode(eModulationMode modMode);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#281", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setModulationMode(ref IntPtr obj, FeldsparFilterSpec.eModulationMode modMode);
        //eModulationMode getModulationMode() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#282", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern FeldsparFilterSpec.eModulationMode FeldsparFilterSpec_getModulationMode(ref IntPtr obj);

        //void setInputRate(const double& samplesPerSec);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#283", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_setInputRate(ref IntPtr obj, ref double samplesPerSec);
        //double getInputRate() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#284", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getInputRate(ref IntPtr obj, ref double returnValue);
       
        //bool hasImpairmentIqTimingSkew() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#285", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpec_hasImpairmentIqTimingSkew(ref IntPtr obj);
        //bool hasCorrectionIqTimingSkew() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#286", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpec_hasCorrectionIqTimingSkew(ref IntPtr obj);
        //bool hasIqTimeDelay() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#287", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpec_hasIqTimeDelay(ref IntPtr obj);

        //void addPrimaryFilterRef(const FirPointer fir);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#288", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_addPrimaryFilterRef(ref IntPtr obj, ref IntPtr fir);
        //void addCorrectionFilterRef(const FirPointer fir, uint32 tag);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#289", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_addCorrectionFilterRef(ref IntPtr obj, ref IntPtr fir, uint tag);
        //void convertRefsToCopies();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#290", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_convertRefsToCopies(ref IntPtr obj);

        //void clearSpecs();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#291", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_clearSpecs(ref IntPtr obj);
        //void generate(int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, const bool& centerFilters);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#292", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_generate(
            ref IntPtr obj
            ,int maxTapsToGen
            ,int hardMaxTaps
            ,int maxSymbolsToGen
            ,int hardMaxSymbols
            ,[MarshalAs(UnmanagedType.I1)] bool centerFilters
            );

        //void getDelaySymbols(double& returnValue) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#293", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpec_getDelaySymbols(ref IntPtr obj, ref double returnValue);

        //int getGenOsr() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#294", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparFilterSpec_getGenOsr(ref IntPtr obj);
        #endregion FeldsparFilterSpec

        #region FilterStage        
        
        //FilterStage();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#295", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FilterStage_new();
	    //FilterStage(FirPointer fir, FilterSliceType sliceType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#296", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FilterStage_new1(ref IntPtr fir, FilterSliceType sliceType);
	
	    //~FilterStage();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#297", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_delete(ref IntPtr obj);

	    //void zero();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#298", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_zero(ref IntPtr obj);
	
	    //void takeOwnership(FirPointer* firs, int numFilters, FilterStageType filterStageType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#299", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_takeOwnership(ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] ref FirPointerArray[] firs, 
            int numFilters, 
            FilterStageType filterStageType);

	    //friend bool operator==(const FilterStage& a, const FilterStage& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#300", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FilterStage_Equal(ref IntPtr a, ref IntPtr b);

	    //friend bool operator!=(const FilterStage& a, const FilterStage& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#301", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FilterStage_NotEqual(ref IntPtr a, ref IntPtr b);

	    //void convert(FilterStageType filterStageType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#302", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_convert(ref IntPtr obj, FilterStageType filterStageType);
	
	    //void convertRefsToCopies();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#303", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_convertRefsToCopies(ref IntPtr obj);
	
	    //void convolve(SmartPointer<FIR>* firs, int numFirs, FilterStageType firType);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#304", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_convolve(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray,SizeParamIndex=2)]ref FirPointerArray[] firs, 
            int numFirs, 
            FilterStageType firType);
	    
        //FilterStageType getFilterStageType() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#305", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern FilterStageType FilterStage_getFilterStageType(ref IntPtr a);

	    //FirPointer getFir1( FilterSliceIndexType slice ) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#306", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FilterStage_getFir1(ref IntPtr obj, FilterStage.FilterSliceIndexType slice);
	    //FirPointer getFir2( int index ) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#307", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FilterStage_getFir2(ref IntPtr obj, int index);
        //FirPointer createFir( int index ) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#308", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FilterStage_createFir(ref IntPtr obj, int index);
        //int getNumFilters() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#309", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FilterStage_getNumFilters(ref IntPtr obj);
	
	    //void getDelayToPeakSymbols(double& returnValue) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#310", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_getDelayToPeakSymbols(ref IntPtr obj, ref double returnValue);

	    //void applyGainBalance(const double& iqGainBalanceDb, bool applyToInput);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#311", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_applyGainBalance(
            ref IntPtr obj,
            ref double iqGainBalanceDb,
            [MarshalAs(UnmanagedType.I1)] bool applyToInput);

	    //void applyQuadratureAngleAdjustmentAndIqPhase(const double& quadAngleInRadians, const double& iqPhaseInRadians, bool applyToInput);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#312", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_applyQuadratureAngleAdjustmentAndIqPhase(
            ref IntPtr obj,
            ref double quadAngleInRadians,
            ref double iqPhaseInRadians,
            [MarshalAs(UnmanagedType.I1)] bool applyToInput);

	    //void applyIqDelay(const double& iDelay, const double& qDelay, bool applyToInput);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#313", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_applyIqDelay(
            ref IntPtr obj,
            ref double iDelay,
            ref double qDelay,
            [MarshalAs(UnmanagedType.I1)] bool applyToInput);

	    //void applyInversePhasePolarity(bool applyToInput);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#314", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FilterStage_applyInversePhasePolarity(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.I1)] bool applyToInput);
        
        #endregion

        #region Modulation

        //Modulation(ModType modulationType / *= OFF* /, const double& msk_phase / *= -135 */, const double* fsk_deviation / *= NULL* /, const double* ask_depth / *= NULL*/, const double* newUqpskIGain);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#315", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr Modulation_new(
            ModType modulationType,
            ref double msk_phase,
            ref double fsk_deviation,
            ref double ask_depth,
            ref double newUqpskIGain
            );

	    //static Modulation* new_FSK( const double new_freq_vals[], int new_num_freq_vals, bool new_diff_modulation_on, const short new_diff_modulation_state_map[], int new_num_diff_modulation_states);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#316", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr Modulation_new_FSK(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] new_freq_vals, int new_num_freq_vals,
            [MarshalAs(UnmanagedType.I1)] bool new_diff_modulation_on,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] short[] new_diff_modulation_state_map,
            int new_num_diff_modulation_states
            );

	    //static Modulation* new_IQ( const double i_vals[], const double q_vals[], int num_vals, bool new_diff_modulation_on,const short new_diff_modulation_state_map[], int new_num_diff_modulation_states, bool hasOffset);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#317", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr Modulation_new_IQ(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] i_vals,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] double[] q_vals,
            int num_vals,
            [MarshalAs(UnmanagedType.I1)] bool new_diff_modulation_on,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] short[] new_diff_modulation_state_map,
            int new_num_diff_modulation_states,
            [MarshalAs(UnmanagedType.I1)] bool hasOffset
            );

	    //static Modulation* new_IQVMap( const IQ_Voltage_Map iqVals[], int num_vals, bool new_diff_modulation_on, const short new_diff_modulation_state_map[], int new_num_diff_modulation_states, bool hasOffset);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#318", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr Modulation_new_IQVMap(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] IQ_Voltage_Map[] iqVals,
            int num_vals,
            [MarshalAs(UnmanagedType.I1)] bool new_diff_modulation_on,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 4)] short[] new_diff_modulation_state_map,
            int new_num_diff_modulation_states,
            [MarshalAs(UnmanagedType.I1)] bool hasOffset
            );

	    //~Modulation();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#319", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_delete(ref IntPtr obj);
        
	    //friend bool operator==(const Modulation& obj, const Modulation& objB);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#320", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_Equal(ref IntPtr obj, ref IntPtr objB);

	    //friend bool operator!=(const Modulation& obj, const Modulation& objB);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#321", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_NotEqual(ref IntPtr obj, ref IntPtr objB);

	    //void print() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#322", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_print(ref IntPtr obj);

	    //bool isValid() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#323", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_isValid(ref IntPtr obj);

	    //ModType getModType() const { return d_mod_type; }		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#324", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern ModType Modulation_getModType(ref IntPtr obj);

	    //double getMskPhase() const { return msk_phase; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#325", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getMskPhase(ref IntPtr obj, ref double returnValue);

	    //int getBitsPerSymbol(BpsPerspective perspective) const { return d_bits_per_symbol[perspective]; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#326", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int Modulation_getBitsPerSymbol1(ref IntPtr obj, BpsPerspective perspective);

	    //const double* getDeviations() const { return in_fsk_dev; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#327", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr Modulation_getDeviations(ref IntPtr obj);

	    //int getNumStates() const { return num_vals; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#328", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int Modulation_getNumStates(ref IntPtr obj);

	    //void getSumOfSquares(double* i_sum, double* q_sum) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#329", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getSumOfSquares(ref IntPtr obj, ref double i_sum, ref double q_sum);
	    
        //void getStates(IQ_Voltage_Map* iq[], int* num_states) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#330", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getStates(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] out IQ_Voltage_Map[] iq,
            out int num_states);
	    //const IQ_Voltage_Map* getIqMap() const {return iq_map;}
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#331", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr Modulation_getIqMap(ref IntPtr obj);
	    
	    //void getPhasePerSymbol(float symbol_rate, float *phase_per_symbol[], int *num_states) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#332", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getPhasePerSymbol(
            ref IntPtr obj,
            float symbol_rate, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3)] out float[] phase_per_symbol,
            out int num_states);

	    //bool getHasOffset() const { return hasOffset;}
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#333", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_getHasOffset(ref IntPtr obj);

	    //void getStateTransitionTable(short* state_transistion_table[], int ram_size) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#334", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getStateTransitionTable(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] out short[] state_transistion_table,
            int ram_size);
        
        //void getFixedRotation(double& returnValue) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#335", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getFixedRotation(ref IntPtr obj, ref double returnValue);
	    
        //bool getDiffModulationOn() const { return d_diff_modulation_on; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#336", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_getDiffModulationOn(ref IntPtr obj);

	    //const short* getDiffModulationStateMap() const { return diff_modulation_state_map; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#337", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr Modulation_getDiffModulationStateMap(ref IntPtr obj);

	    //int getNumDiffModulationStates() const {return num_diff_modulation_states;}
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#338", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int Modulation_getNumDiffModulationStates(ref IntPtr obj);

	    //void getIValues(const double** iValues);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#339", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getIValues(ref IntPtr obj, out IntPtr iValues);

	    //void getQValues(const double** qValues);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#340", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getQValues(ref IntPtr obj, out IntPtr qValues);

        //bool getIsConstantAmplitude() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#341", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_getIsConstantAmplitude1(ref IntPtr obj);

	    //bool getIsFreqMod() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#342", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_getIsFreqMod(ref IntPtr obj);

	    //bool getIsPhaseMod() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#343", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool Modulation_getIsPhaseMod(ref IntPtr obj);

	    //void getMaxDeviation(double& returnValue) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#344", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void Modulation_getMaxDeviation(ref IntPtr obj, ref double returnValue);

	    //static bool getIsConstantAmplitude(ModType mod_type);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#345", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool Modulation_getIsConstantAmplitude_static(ModType mod_type);
	    
        //static int getBitsPerSymbol(ModType mod_type, BpsPerspective perspective);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#346", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern int Modulation_getBitsPerSymbol_static(ModType mod_type, BpsPerspective perspective);
	    
        //static double getMaxUserFskDev(char *mod_filename);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#347", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void Modulation_getMaxUserFskDev(string mod_filename, ref double returnValue);
        
        //static int MAX_NUM_FSK_DEV();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#348", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern int Modulation_MAX_NUM_FSK_DEV();

        
        #endregion Modulation

        #region SignalSpec

        //SignalSpec::Adjustments();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#349", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr Adjustments_new();

        //SignalSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#350", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr SignalSpec_new();

        //~SignalSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#351", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_delete(ref IntPtr obj);

        /// <summary>
        /// Sets a signal's input side in one call. Arguments are matched by position, not by name,
        /// so this list must keep the native parameter order exactly; adding or moving one argument
        /// shifts every later value. filterIndex has no SizeParamIndex: an int array is passed as a
        /// pointer to its first element, pinned only for the call, and numFilters is the only
        /// length the native code sees, so it must not exceed filterIndex.Length; a null array
        /// crosses as a null pointer. pBurstSpec is a raw pointer passed by value, unlike the
        /// by-ref handles elsewhere, and all three bools cross as one byte each.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#352", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputSettings(
            ref IntPtr obj,
            ref double sampleRate,
            int modulationIndex,
            int[] filterIndex,
            int numFilters,
            IntPtr pBurstSpec,
            [MarshalAs(UnmanagedType.I1)] bool diffData,
            ref double iqScaling,
            ref double frequencyOffset,
            ref double inputRms,
            SignalSpec.Adjustments adjustments,
            [MarshalAs(UnmanagedType.I1)] bool inputIsIF,
            SignalSpec.InputSource inputSourceAfterFilter,
            [MarshalAs(UnmanagedType.I1)] bool forceUseOfPt4FsResamplerFilter);

        /// <summary>
        /// Sets a signal's output side: sample rate, output filter indices, frequency offset,
        /// summing ratio and adjustments. The same array rule as the input call holds: filterIndex
        /// crosses as a pointer to its first element and numFilters alone tells native code how
        /// many to read. The two doubles are passed by address and are pinned only while the call
        /// runs, so native code must copy them rather than keep the pointers. The individual
        /// setters further down write the same quantities one at a time.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#353", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputSettings(
            ref IntPtr obj,
            ref double sampleRate,
            int[] filterIndex,
            int numFilters,
            ref double frequencyOffset,
            ref double summingRatio,
            SignalSpec.Adjustments adjustments);

        /// <summary>
        /// Sets the phase-noise on flag and its three parameters together. The same four values
        /// also have separate setters below (SignalSpec_setPhaseNoiseOn,
        /// SignalSpec_setPhaseNoiseF1, SignalSpec_setPhaseNoiseF2 and
        /// SignalSpec_setPhaseNoiseLMid), so a caller can change one without restating the others.
        /// The three ref doubles are addresses of the caller's variables, valid only during the
        /// call. The bool crosses as one byte, matching a C++ bool, so a true here reaches native
        /// code as the value 1.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#354", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setPhaseNoiseSettings(
            ref IntPtr obj,
            [MarshalAs(UnmanagedType.I1)] bool phaseNoiseOn,
            ref double phaseNoiseF1,
            ref double phaseNoiseF2,
            ref double phaseNoiseLmid);

        /// <summary>
        /// Sets the additive-noise fields of a signal in one call. noiseReferenceSignalIndex is the
        /// only place in these declarations where the noise reference index can be written:
        /// SignalSpec_getNoiseReferenceSignalIndex below reads it and has no setter. The index is
        /// passed by value without any managed bounds check. NoiseReferenceMode and
        /// AdditiveNoiseChannel cross as their enum values, so their numeric values must match the
        /// native enums one for one; reordering a managed enum member changes what native code
        /// receives.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#355", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setAwgnSettings(
            ref IntPtr obj,
            NoiseType noiseType,
            int noiseReferenceSignalIndex,
            ref double rmsCnRatioDb,
            ref double carrierBandwidth,
            ref double noiseCarrierRmsOverride,
            NoiseReferenceMode noiseReferenceMode,
            ref double referenceCNDb,
            AdditiveNoiseChannel noiseSumming);

        /// <summary>
        /// Reads the signal's input sample rate into returnValue. Like every double getter in this
        /// class it fills a caller-owned double instead of returning one, so the call sequence is:
        /// declare double rate = 0; call SignalSpec_getInputSampleRate(ref h, ref rate); then read
        /// rate. Because the first argument is passed by ref, the caller must hold the handle in a
        /// variable; a property or a constant cannot be passed.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#356", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputSampleRate(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the input sample rate. The same value is also the second argument of
        /// SignalSpec_setInputSettings, so a later call to that function supplies it again. The
        /// double is passed by address to match a C++ const double&amp; parameter; the address
        /// points at the caller's variable and is valid only for the duration of the call, so
        /// native code holding on to it would read stale memory afterwards.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#357", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputSampleRate(ref IntPtr obj, ref double inputSampleRate);
        /// <summary>
        /// Reads the signal's output sample rate into returnValue. The output rate is a separate
        /// field from the input rate read by SignalSpec_getInputSampleRate, so the two can differ;
        /// their ratio is what a resampling stage between them would have to cover, e.g. an input
        /// of 10e6 and an output of 40e6 samples per second is a factor of four.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#358", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputSampleRate(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the output sample rate; SignalSpec_setOutputSettings carries the same value as
        /// its second argument. Passing by ref lets the managed double's address stand in for the
        /// C++ reference parameter, so the caller's variable must be a local or field, not a
        /// literal. No range check is made on the managed side, so zero or negative rates reach
        /// native code unchanged.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#359", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputSampleRate(ref IntPtr obj, ref double outputSampleRate);

        /// <summary>
        /// Returns the signal's modulation index as a plain int. Ints come back in the return
        /// register, so unlike doubles this getter needs no out-parameter. The value is the same
        /// kind of int that SignalSpec_setInputSettings takes as modulationIndex, and
        /// BasebandModSpec_getModulation also takes an int index, so callers should treat it as an
        /// index rather than a count.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#360", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getModulationIndex(ref IntPtr obj);
        /// <summary>
        /// Writes the signal's modulation index. The value passes by value with no managed bounds
        /// check, so a negative or out-of-range index goes straight to native code;
        /// BasebandModSpec_handleNoModulationIndex and
        /// BasebandModSpec_handleNoModulationIndexForAllSignals exist at the spec level and take
        /// such indices, and any range handling is left to native code.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#361", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setModulationIndex(ref IntPtr obj, int index);

        /// <summary>
        /// Reads the signal's IQ scaling into returnValue. IQ scaling also enters through
        /// SignalSpec_setInputSettings and as an argument of the relative and standalone
        /// noise-signal adders, so the value read here reflects whichever of those calls wrote it
        /// last, as far as these declarations show.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#362", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getIqScaling(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the signal's IQ scaling. The double is passed by reference to match a const
        /// double&amp; on the native side; the marshaller hands over the address of the caller's
        /// variable, pinned only while the call runs. A scaling of 1.0 leaves amplitudes as they
        /// are if read as a multiplier; no range is enforced in managed code.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#363", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setIqScaling(ref IntPtr obj, ref double iqScaling);

        /// <summary>
        /// Sets whether the input side inverts phase polarity. The bool is marshalled as
        /// UnmanagedType.I1 so it occupies one byte, matching a C++ bool parameter; default
        /// marshalling would push a four-byte BOOL, which the cdecl stack can tolerate but which
        /// does not match the native signature. The output side has its own pair below, and
        /// SignalSpec_setInvertPhasePolarity at #402 is a third, separate entry.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#364", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputInvertPhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool invertPhasePolarity);
        /// <summary>
        /// Reads the input-side invert-phase-polarity flag. The return attribute makes the
        /// marshaller look only at the low byte of the native return, so a C++ false (0) is never
        /// misread as true because of leftover bits in the upper bytes of the return register.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#365", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getInputInvertPhasePolarity(ref IntPtr obj);
        /// <summary>
        /// Sets whether the output side inverts phase polarity, independently of the input-side
        /// flag set by SignalSpec_setInputInvertPhasePolarity. FeldsparFilterSpec_new also takes an
        /// invertPhasePolarity flag, and FilterStage_applyInversePhasePolarity takes an
        /// applyToInput bool, so polarity appears per side at several levels of the native model.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#366", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputInvertPhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool invertPhasePolarity);
        /// <summary>
        /// Reads the output-side invert-phase-polarity flag as a one-byte bool. Together with
        /// SignalSpec_getInputInvertPhasePolarity and SignalSpec_getInvertPhasePolarity there are
        /// three polarity readers; these declarations do not show how the plain one relates to the
        /// per-side pair, so do not substitute one for another.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#367", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getOutputInvertPhasePolarity(ref IntPtr obj);

        /// <summary>
        /// Writes the input-side impairment IQ timing skew. Skew exists in four variants,
        /// impairment or correction times input or output, each with its own setter and getter in
        /// the eight declarations starting here. The double is passed by address and pinned only
        /// for the call. FeldsparFilterSpec_new also takes separate impairment and correction
        /// skews, so both kinds reach the filter specification.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#368", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputImpairmentIqTimingSkew(ref IntPtr obj, ref double iqTimingSkew);
        /// <summary>
        /// Reads the input-side impairment IQ timing skew into returnValue. The getter and its
        /// setter take different parameter names (returnValue here, iqTimingSkew there) but the
        /// same ref double shape; the marshaller ignores names, so only the order of obj and the
        /// double matters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#369", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputImpairmentIqTimingSkew(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the input-side correction IQ timing skew, the counterpart of the impairment skew
        /// above. FeldsparFilterSpec_hasCorrectionIqTimingSkew and
        /// FeldsparFilterSpec_setCorrectionIqTimingSkewOffsetValue handle the same kind of quantity
        /// at the filter-spec level, so the correction skew is carried separately from the
        /// impairment skew all the way down.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#370", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputCorrectionIqTimingSkew(ref IntPtr obj, ref double iqTimingSkew);
        /// <summary>
        /// Reads the input-side correction IQ timing skew into returnValue. As with every ref
        /// double getter here, the caller supplies an assigned double; for example double skew = 0;
        /// SignalSpec_getInputCorrectionIqTimingSkew(ref h, ref skew); then skew holds whatever the
        /// native side wrote.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#371", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputCorrectionIqTimingSkew(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the output-side impairment IQ timing skew, independent of the input-side value
        /// set through SignalSpec_setInputImpairmentIqTimingSkew. The double crosses by reference
        /// and is valid only during the call, so the native side must copy it before returning.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#372", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputImpairmentIqTimingSkew(ref IntPtr obj, ref double iqTimingSkew);
        /// <summary>
        /// Reads the output-side impairment IQ timing skew into returnValue. Input and output
        /// versions use different ordinals (#369 and #373), so copying a line and forgetting to
        /// change the ordinal would silently read the other side's value, since both functions
        /// share the same signature.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#373", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputImpairmentIqTimingSkew(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the output-side correction IQ timing skew. This completes the four setters: input
        /// impairment (#368), input correction (#370), output impairment (#372) and output
        /// correction (#374); their getters sit at the next odd ordinal after each.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#374", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputCorrectionIqTimingSkew(ref IntPtr obj, ref double iqTimingSkew);
        /// <summary>
        /// Reads the output-side correction IQ timing skew into returnValue. Like the other three
        /// skew getters, it matches its setter's signature shape exactly, so only the ordinal
        /// distinguishes read from write; the ordinals alternate set at even, get at odd numbers in
        /// this group.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#375", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputCorrectionIqTimingSkew(ref IntPtr obj, ref double returnValue);

        /// <summary>
        /// Writes the input-side IQ time delay. FeldsparFilterSpec_new takes an iqTimeDelay and an
        /// iqTimeDelayOffsetValue, and FeldsparConfig carries an IQ delay value through
        /// FeldsparConfig_setIQdelayCalValue, so delay appears at the signal, filter-spec and
        /// configuration levels; this call sets only the signal-level input value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#376", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputIqTimeDelay(ref IntPtr obj, ref double iqTimeDelay);
        /// <summary>
        /// Reads the input-side IQ time delay into returnValue. FeldsparFilterSpec_hasIqTimeDelay
        /// and FeldsparFilterSpec_getIqTimeDelay report the filter-spec view of the same kind of
        /// value, which need not be the same number as the signal-level field read here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#377", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputIqTimeDelay(ref IntPtr obj, ref double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#378", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputIqTimeDelay(ref IntPtr obj, ref double iqTimeDelay);
        /// <summary>
        /// Reads the output-side IQ time delay into returnValue. The caller's double is overwritten
        /// through its address; because C# requires a ref argument to be definitely assigned,
        /// initialize it first, e.g. double d = 0, before the call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#379", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputIqTimeDelay(ref IntPtr obj, ref double returnValue);

        /// <summary>
        /// Reads the input-side quadrature angle adjustment into returnValue.
        /// FeldsparFilterSpec_new takes a quadratureAngleAdjustment and
        /// FilterStage_applyQuadratureAngleAdjustmentAndIqPhase names its angle argument in
        /// radians; if that name holds, a value read here and passed on there must be in radians
        /// too.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#380", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputQuadratureAngleAdjustment(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the input-side quadrature angle adjustment. The value crosses by address to match
        /// a const double&amp; and is read only during the call. No range is enforced in managed
        /// code, so any angle, including values beyond one turn, reaches native code unchanged.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#381", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputQuadratureAngleAdjustment(ref IntPtr obj, ref double quadratureAngleAdjustment);
        /// <summary>
        /// Reads the output-side quadrature angle adjustment into returnValue. Input and output
        /// adjustments are separate native fields reached through distinct ordinals (#380 and #382
        /// for the getters), so a change on one side leaves the other as it was.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#382", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputQuadratureAngleAdjustment(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the output-side quadrature angle adjustment. Together with the output gain
        /// balance and output IQ phase it describes the output-side IQ error terms that FilterStage
        /// applies through its apply functions, each of which takes an applyToInput flag to pick a
        /// side.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#383", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputQuadratureAngleAdjustment(ref IntPtr obj, ref double quadratureAngleAdjustment);

        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#384", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputIqGainBalanceDb(ref IntPtr obj, ref double returnValue);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#385", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputIqGainBalanceDb(ref IntPtr obj, ref double iqGainBalance);
        /// <summary>
        /// Reads the output-side IQ gain balance in dB into returnValue, independent of the
        /// input-side balance read by SignalSpec_getInputIqGainBalanceDb. Both share the same ref
        /// double signature, so only the ordinal tells them apart.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#386", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputIqGainBalanceDb(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the output-side IQ gain balance in dB. FeldsparFilterSpec_new takes an
        /// iqGainBalanceDb for each filter spec, so the same unit carries through from signal spec
        /// to filter spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#387", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputIqGainBalanceDb(ref IntPtr obj, ref double iqGainBalance);

        /// <summary>
        /// Reads the signal's IQ phase into returnValue. Unlike timing skew, delay, quadrature
        /// angle and gain balance, IQ phase has a single getter and setter here, with no input and
        /// output variants.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#388", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getIqPhase(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the signal's IQ phase. The parameter is named iqPhaseDeg, while
        /// FilterStage_applyQuadratureAngleAdjustmentAndIqPhase names its phase argument in
        /// radians; if both names hold, 90 here corresponds to about 1.5708 there, so a value
        /// copied between them needs conversion.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#389", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setIqPhase(ref IntPtr obj, ref double iqPhaseDeg);

        /// <summary>
        /// Replaces the signal's list of output filter indices. SizeParamIndex counts parameters
        /// from zero, so index 1 is numOutputFilters (obj is 0, numOutputFilters is 1, the array is
        /// 2). For an array passed in, the marshaller pins the managed array and passes its first
        /// element's address, so the count decides how many ints native code reads: with {0, 3} and
        /// a count of 2 both are read, and a count above the array length reads past its end.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#390", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNumOutputFilters(
            ref IntPtr obj,
            int numOutputFilters,
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] outputFilterIndex);
        /// <summary>
        /// Returns how many output filter indices the signal holds. Callers walking the list should
        /// keep whichFilter within this count when calling SignalSpec_getOutputFilterIndex, because
        /// that declaration has no managed bounds check.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#391", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getNumOutputFilters(ref IntPtr obj);
        /// <summary>
        /// Returns the output filter index stored at position whichFilter. The position passes by
        /// value with no managed check; a negative value or one at or beyond
        /// SignalSpec_getNumOutputFilters goes straight to native code.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#392", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getOutputFilterIndex(ref IntPtr obj, int whichFilter);
        /// <summary>
        /// Returns how many input filter indices the signal holds. There is no separate setter for
        /// the input list here; input filter indices enter through the filterIndex and numFilters
        /// arguments of SignalSpec_setInputSettings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#393", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getNumInputFilters(ref IntPtr obj);
        /// <summary>
        /// Returns the input filter index stored at position whichFilter. As with the output list,
        /// bounds are not checked in managed code, so keep whichFilter within the count from
        /// SignalSpec_getNumInputFilters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#394", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getInputFilterIndex(ref IntPtr obj, int whichFilter);

        /// <summary>
        /// Sets whether the signal uses an input filter. This flag is stored separately from the
        /// input filter index list, so it can be toggled without rewriting the indices passed
        /// through SignalSpec_setInputSettings. The bool crosses as one byte.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#395", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setUsesInputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool usesInputFilter);
        /// <summary>
        /// Reads whether the signal uses an input filter. The name lacks a get prefix, but the
        /// shape is the same one-byte bool return as the other flag getters.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#396", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_usesInputFilter(ref IntPtr obj);
        /// <summary>
        /// Sets whether the signal uses an output filter, independently of the list written by
        /// SignalSpec_setNumOutputFilters; clearing this flag does not, as far as these
        /// declarations show, clear that list.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#397", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setUsesOutputFilter(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool usesOutputFilter);
        /// <summary>
        /// Reads whether the signal uses an output filter, marshalled as a one-byte bool so
        /// leftover upper bits in the return register cannot turn false into true.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#398", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_usesOutputFilter(ref IntPtr obj);

        /// <summary>
        /// Reads the signal's summing ratio into returnValue. A summing ratio is also passed to
        /// SignalSpec_setOutputSettings and to both BasebandModSpec noise-signal adders, so several
        /// paths can write the value read here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#399", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getSummingRatio(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the signal's summing ratio. The parameter is capitalized as Value, unlike its
        /// neighbours, but the marshaller matches by position, so the name has no effect on the
        /// call. The double is passed by address for the duration of the call only.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#400", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setSummingRatio(ref IntPtr obj, ref double Value);

        /// <summary>
        /// Reads the signal's plain invert-phase-polarity flag, distinct by ordinal (#401) from the
        /// input (#365) and output (#367) readers above. The one-byte return attribute matches a
        /// C++ bool.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#401", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getInvertPhasePolarity(ref IntPtr obj);
        /// <summary>
        /// Sets the plain invert-phase-polarity flag. This is a separate native entry from the
        /// per-side setters at #364 and #366; these declarations do not show whether it touches
        /// either of them.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#402", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInvertPhasePolarity(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool invert);

        /// <summary>
        /// Returns a one-byte bool about the signal's burst spec. The name says the flag is cleared
        /// as it is read; if so, two calls in a row can return different results, so read it once
        /// and keep the value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#403", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getBurstSpecChangedAndClear(ref IntPtr obj);
        /// <summary>
        /// Returns a pointer to the signal's burst spec through the const overload. The raw IntPtr
        /// carries no lifetime tracking, so it stays meaningful only while the signal object it
        /// came from exists; nothing here transfers ownership to the caller.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#404", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr SignalSpec_getBurstSpec_const(ref IntPtr obj);
        /// <summary>
        /// Returns a pointer to the signal's burst spec through the non-const overload. It has the
        /// same managed signature as the const version at #404 and differs only by ordinal, so
        /// choosing the wrong one compiles and runs without complaint.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#405", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr SignalSpec_getBurstSpec(ref IntPtr obj);
        /// <summary>
        /// Installs a burst spec on the signal. The spec handle is passed by ref, so native code
        /// receives the address of the caller's IntPtr variable, not the handle itself.
        /// SignalSpec_setInputSettings instead takes its burst spec as a bare IntPtr by value, so
        /// the two calls do not accept the same form of the argument. Burst spec handles come from
        /// BurstSpec_new or BurstSpec_new1.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#406", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setBurstSpec(ref IntPtr obj, ref IntPtr burstSpec);

        /// <summary>
        /// Reports whether the signal has an input frequency offset. A frequency offset is also set
        /// through SignalSpec_setInputSettings, so this query and
        /// SignalSpec_getInputFrequencyOffset reflect whichever call wrote it last.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#407", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_hasInputFrequencyOffset(ref IntPtr obj);
        /// <summary>
        /// Reports whether the signal has an output frequency offset. The output offset is also an
        /// argument of SignalSpec_setOutputSettings and of both noise-signal adders in
        /// BasebandModSpec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#408", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_hasOutputFrequencyOffset(ref IntPtr obj);
        /// <summary>
        /// Reads the input frequency offset into returnValue. A zero result is still a valid read;
        /// use SignalSpec_hasInputFrequencyOffset for the flag instead of comparing the value with
        /// zero.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#409", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputFrequencyOffset(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the input frequency offset. The double crosses by address and is valid only while
        /// the call runs, so native code has to copy it.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#410", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputFrequencyOffset(ref IntPtr obj, ref double offset);
        /// <summary>
        /// Reads the output frequency offset into returnValue, separate from the input offset read
        /// by SignalSpec_getInputFrequencyOffset.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#411", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputFrequencyOffset(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the output frequency offset. No range check happens on the managed side, so
        /// negative offsets pass through unchanged.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#412", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputFrequencyOffset(ref IntPtr obj, ref double offset);

        /// <summary>
        /// Returns the signal's noise type as a NoiseType enum value. An enum returned from native
        /// code is not validated, so a number with no matching managed member still arrives as a
        /// NoiseType value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#413", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern NoiseType SignalSpec_getNoiseType(ref IntPtr obj);
        /// <summary>
        /// Sets the signal's noise type. SignalSpec_setAwgnSettings also takes a NoiseType as its
        /// second argument, so that call sets the same field together with the other noise values.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#414", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseType(ref IntPtr obj, NoiseType noiseType);
        /// <summary>
        /// Reads the RMS carrier-to-noise ratio in dB into returnValue. The same ratio is the
        /// rmsCnRatioDb argument of SignalSpec_setAwgnSettings and appears as carrierToNoiseDb in
        /// BasebandModSpec_addRelativeNoiseSignal.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#415", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getRmsCnRatioDb(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the RMS carrier-to-noise ratio in dB. In power terms, 10 dB means the carrier is
        /// ten times the noise power and 20 dB a hundred times; the managed side passes the number
        /// through without checking.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#416", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setRmsCnRatioDb(ref IntPtr obj, ref double rmsCnRatio);
        /// <summary>
        /// Reads the carrier bandwidth into returnValue. Carrier bandwidth is also written by
        /// SignalSpec_setAwgnSettings and is an argument of BasebandModSpec_addRelativeNoiseSignal.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#417", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getCarrierBandwidth(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the carrier bandwidth. The double is passed by address, matching the const
        /// double&amp; shape used throughout this group, and is read only during the call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#418", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setCarrierBandwidth(ref IntPtr obj, ref double carrierBandwidth);
        /// <summary>
        /// Returns the noise reference mode. Like the other enums returned here, it is taken as a
        /// plain integer from the return register and cast to NoiseReferenceMode without
        /// validation.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#419", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern NoiseReferenceMode SignalSpec_getNoiseReferenceMode(ref IntPtr obj);
        /// <summary>
        /// Sets the noise reference mode, which SignalSpec_setAwgnSettings and
        /// BasebandModSpec_addRelativeNoiseSignal also pass. The managed enum's numbers must match
        /// the native ones for each mode.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#420", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseReferenceMode(ref IntPtr obj, NoiseReferenceMode noiseReferenceMode);
        /// <summary>
        /// Returns which additive-noise output channel the signal's noise goes to, as an
        /// AdditiveNoiseChannel value. SignalSpec_setAwgnSettings passes the same type under the
        /// name noiseSumming.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#421", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern AdditiveNoiseChannel SignalSpec_getNoiseOutputMux(ref IntPtr obj);
        /// <summary>
        /// Sets the additive-noise output channel. Passing a number with no AdditiveNoiseChannel
        /// member is not caught in managed code; it reaches native code as is.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#422", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseOutputMux(ref IntPtr obj, AdditiveNoiseChannel outputMux);
        /// <summary>
        /// Reads the noise reference carrier-to-noise value in dB into returnValue.
        /// SignalSpec_setAwgnSettings sets this through referenceCNDb, alongside the rms ratio read
        /// by SignalSpec_getRmsCnRatioDb.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#423", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getNoiseReferenceCNDb(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the noise reference carrier-to-noise value in dB. The double crosses by address
        /// for the length of the call only.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#424", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseReferenceCNDb(ref IntPtr obj, ref double referenceCNDb);

        /// <summary>
        /// Reads whether phase noise is on for this signal.
        /// BasebandModSpec_getAnySignalHasPhaseNoise asks a related question across all signals of
        /// a spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#425", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getPhaseNoiseOn(ref IntPtr obj);
        /// <summary>
        /// Turns phase noise on or off for this signal alone. SignalSpec_setPhaseNoiseSettings sets
        /// the same flag together with F1, F2 and Lmid.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#426", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setPhaseNoiseOn(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool on);
        /// <summary>
        /// Reads the phase-noise Lmid value into returnValue. The getter name capitalizes it LMid
        /// while the settings call uses phaseNoiseLmid; the marshaller ignores names, so they are
        /// the same quantity only as far as the native side makes them.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#427", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getPhaseNoiseLMid(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the phase-noise Lmid value, the last of the three doubles that
        /// SignalSpec_setPhaseNoiseSettings also writes together.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#428", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setPhaseNoiseLMid(ref IntPtr obj, ref double Lmid);
        /// <summary>
        /// Reads the phase-noise F1 value into returnValue. F1, F2 and Lmid each have their own
        /// getter, so a caller can inspect one without touching the others.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#429", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getPhaseNoiseF1(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the phase-noise F1 value. A change here does not recompute anything visible in
        /// these declarations; SignalSpec_calculatePhaseNoiseParameters is a separate call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#430", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setPhaseNoiseF1(ref IntPtr obj, ref double f1);
        /// <summary>
        /// Reads the phase-noise F2 value into returnValue.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#431", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getPhaseNoiseF2(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the phase-noise F2 value. Like F1, it is passed by address and pinned only for
        /// the duration of the call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#432", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setPhaseNoiseF2(ref IntPtr obj, ref double f2);
        /// <summary>
        /// Reads six integers in one call. Each out int is a separate address into the caller's
        /// variables, and the native side must write all six in the order na, ma, nb, mb, nc, mc,
        /// because the marshaller maps them by position. C# lets the caller pass unassigned
        /// variables for out, so a variable the native code does not write holds no value set by
        /// this call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#433", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getPhaseNoiseNAMANBMBNCMC(ref IntPtr obj, out int na, out int ma, out int nb, out int mb, out int nc, out int mc);
        /// <summary>
        /// Runs the signal's phase-noise parameter calculation and returns a one-byte bool.
        /// BasebandModSpec_calculatePhaseNoiseParametersAndScaling has the same shape at the spec
        /// level, taking no signal index.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#434", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_calculatePhaseNoiseParameters(ref IntPtr obj);
        /// <summary>
        /// Computes a phase-noise scaling for this signal and writes it into returnValue. These
        /// declarations do not show that the computed number is stored on the signal;
        /// SignalSpec_setPhaseNoiseScaling is the shown way to store one.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#435", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_calculatePhaseNoiseScaling(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Stores a phase-noise scaling on the signal. The stored value is what
        /// SignalSpec_getPhaseNoiseScaling below reads.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#436", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setPhaseNoiseScaling(ref IntPtr obj, ref double scaling);
        /// <summary>
        /// Reads the stored phase-noise scaling into returnValue, as opposed to
        /// SignalSpec_calculatePhaseNoiseScaling above, which computes one.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#437", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getPhaseNoiseScaling(ref IntPtr obj, ref double returnValue);

        /// <summary>
        /// Sets whether the signal's input is an IF signal. SignalSpec_setInputSettings passes the
        /// same flag as inputIsIF, so a later settings call overwrites what this one sets.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#438", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputIsIF(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool isIF);
        /// <summary>
        /// Reads the input-is-IF flag as a one-byte bool.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#439", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getInputIsIF(ref IntPtr obj);
        /// <summary>
        /// Forces the resampler filter flag on or off. SignalSpec_setInputSettings passes the same
        /// kind of flag as forceUseOfPt4FsResamplerFilter, its last argument.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#440", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setForcePt4FsFilterOnResampler(ref IntPtr obj, [MarshalAs(UnmanagedType.I1)] bool forceOn);
        /// <summary>
        /// Reads a one-byte bool about the resampler filter. Its name says Use where the setter
        /// says Force, so do not assume it returns exactly the value given to
        /// SignalSpec_setForcePt4FsFilterOnResampler.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#441", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getUsePt4FsFilterOnResampler(ref IntPtr obj);

        /// <summary>
        /// Runs the signal's decimation calculation for a given core clock rate and returns a
        /// one-byte bool. The rate is passed by address; FeldsparConfig_getFeldsparCoreClockRate
        /// fills a double of exactly this kind. SignalSpec_getCalcDecimation and
        /// SignalSpec_getCalcNeedAntiAliasFilter below take no rate, so this call is the only way a
        /// rate reaches this group.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#442", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_calculateDecimation(ref IntPtr obj, ref double coreClockRate);
        /// <summary>
        /// Returns an integer decimation figure for the signal, as an int return with no
        /// out-parameter. It takes no clock rate, so any rate it depends on can only come from an
        /// earlier SignalSpec_calculateDecimation call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#443", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getCalcDecimation(ref IntPtr obj);
        /// <summary>
        /// Returns a one-byte bool about whether the signal needs an anti-alias filter.
        /// BasebandModSpec_getAnySignalNeedsAntiAliasFilter asks a related question across all
        /// signals of a spec.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#444", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool SignalSpec_getCalcNeedAntiAliasFilter(ref IntPtr obj);

        /// <summary>
        /// Returns the noise reference signal index. There is no matching setter in these
        /// declarations; the index is written through SignalSpec_setAwgnSettings or passed as
        /// referenceSignalIndex to BasebandModSpec_addRelativeNoiseSignal.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#447", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int SignalSpec_getNoiseReferenceSignalIndex(ref IntPtr obj);
        /// <summary>
        /// Reads the signal's input RMS into returnValue. SignalSpec_setInputSettings also passes
        /// an inputRms, so either call can be the source of the value read here.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#448", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputRms(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the signal's input RMS. The double is passed by address and read only during the
        /// call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#449", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputRms(ref IntPtr obj, ref double rms);
        /// <summary>
        /// Reads the noise carrier RMS override into returnValue. SignalSpec_setAwgnSettings writes
        /// the same value through noiseCarrierRmsOverride.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#450", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getNoiseCarrierRmsOverride(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the noise carrier RMS override on its own, without restating the other noise
        /// settings.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#451", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseCarrierRmsOverride(ref IntPtr obj, ref double rms);
        /// <summary>
        /// Reads the signal's noise scaling into returnValue. The scaling stored here is separate
        /// from the noise overrange scaling read by SignalSpec_getNoiseOverrangeScaling.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#452", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getNoiseScaling(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the signal's noise scaling. BasebandModSpec_calculateNoiseScaling computes noise
        /// peak and RMS values at the spec level, and a caller that wants them on a signal has to
        /// store them through calls like this one.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#453", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseScaling(ref IntPtr obj, ref double noiseScaling);
        /// <summary>
        /// Reads the noise overrange scaling into returnValue, a separate field from the plain
        /// noise scaling.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#454", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getNoiseOverrangeScaling(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the noise overrange scaling. Like the other scalings, nothing in the managed code
        /// checks it against zero or negative values.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#455", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setNoiseOverrangeScaling(ref IntPtr obj, ref double noiseOverrangeScaling);
        /// <summary>
        /// Writes the signal's RMS. The parameter name says volts; the value crosses by address to
        /// match a const double&amp; parameter.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#456", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setSignalRms(ref IntPtr obj, ref double signalRmsVolts);
        /// <summary>
        /// Reads the signal's RMS into returnValue, the counterpart of SignalSpec_setSignalRms.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#457", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getSignalRms(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Reads the phase-noise frequency offset into returnValue. This group has no setter for
        /// it, so callers cannot change it here directly.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#458", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getPhaseNoiseFrequencyOffset(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Stores the overrange scaling applied to this signal. FeldsparSetup has its own pair
        /// (#159 and #160) for an applied overrange scaling at the setup level, stored separately
        /// from this signal-level value.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#459", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setAppliedOverrangeScaling(ref IntPtr obj, ref double scaling);
        /// <summary>
        /// Reads the signal's applied overrange scaling into returnValue.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#460", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getAppliedOverrangeScaling(ref IntPtr obj, ref double returnValue);
        /// <summary>
        /// Writes the input filter's overrange scaling as a magnitude and phase pair. Both doubles
        /// are passed by address and must be supplied together.
        /// FeldsparFilter_createFeldsparFilterFromFirSpec produces an overrangeScaleMag and
        /// overrangeScalePhase pair of the same shape.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#461", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setInputFilterOverrangeScaling(ref IntPtr obj, ref double mag, ref double phase);
        /// <summary>
        /// Reads the input filter's overrange magnitude and phase into two caller-supplied doubles.
        /// Order matters: the first ref receives the magnitude and the second the phase.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#462", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getInputFilterOverrangeScaling(ref IntPtr obj, ref double mag, ref double phase);
        /// <summary>
        /// Writes the output filter's overrange scaling as magnitude then phase, separate from the
        /// input filter's pair.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#463", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_setOutputFilterOverrangeScaling(ref IntPtr obj, ref double mag, ref double phase);
        /// <summary>
        /// Reads the output filter's overrange magnitude and phase into two caller-supplied
        /// doubles, magnitude first.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#464", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_getOutputFilterOverrangeScaling(ref IntPtr obj, ref double mag, ref double phase);

        //void print() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#465", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_print(ref IntPtr obj);
        /// <summary>
        /// Tells the signal that the signal at signalIndex is missing. The index passes by value
        /// without a managed check; BasebandModSpec_removeSignal takes an int signal index of the
        /// same kind.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#466", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void SignalSpec_adjustForMissingSignal(ref IntPtr obj, int signalIndex);

        #endregion SignalSpec

        #region BurstSpec

        //BurstSpec();        
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#467", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr BurstSpec_new();

	    //BurstSpec(BurstShapeProfile burstShape, int riseTime, int riseDelay, int fallTime, int fallDelay, const double userProfileRise[]=0, unsigned int numRisePoints=0,const double userProfileFall[]=0, unsigned int numFallPoints=0);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#468", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr BurstSpec_new1(
	        BurstShapeProfile burstShape, 
	        int riseTime, 
	        int riseDelay,
	        int fallTime, 
	        int fallDelay, 
	        [MarshalAs(UnmanagedType.LPArray)] double [] userProfileRise, 
	        uint numRisePoints,
            [MarshalAs(UnmanagedType.LPArray)] double [] userProfileFall,
            uint numFallPoints
            );
	
	    //~BurstSpec();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#469", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void BurstSpec_delete(ref IntPtr obj);

	    //friend bool operator==(const BurstSpec& obj, const BurstSpec& objB);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#470", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BurstSpec_Equal(ref IntPtr obj, ref IntPtr objB);

	    //friend bool operator!=(const BurstSpec& obj, const BurstSpec& objB);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#471", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool BurstSpec_NotEqual(ref IntPtr obj, ref IntPtr objB);

	    //BurstShapeProfile getBurstShape() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#472", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern BurstShapeProfile BurstSpec_getBurstShape(ref IntPtr obj);
	    
        //double getRiseTime() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#473", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern double BurstSpec_getRiseTime(ref IntPtr obj);

        //double getRiseDelay() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#474", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern double BurstSpec_getRiseDelay(ref IntPtr obj);

	    //double getFallTime() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#475", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern double BurstSpec_getFallTime(ref IntPtr obj);

	    //double getFallDelay() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#476", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern double BurstSpec_getFallDelay(ref IntPtr obj);
	    
        //const double* getUserRiseProfile() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#477", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BurstSpec_getUserRiseProfile(ref IntPtr obj);
	    
        //uint32 getNumUserRiseProfilePts() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#478", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern uint BurstSpec_getNumUserRiseProfilePts(ref IntPtr obj);

	    //const double* getUserFallProfile() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#479", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr BurstSpec_getUserFallProfile(ref IntPtr obj);

	    //uint32 getNumUserFallProfilePts() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#480", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern uint BurstSpec_getNumUserFallProfilePts(ref IntPtr obj);

        #endregion BurstSpec            

        #region Feldspar\Coeffs\FeldsparCoeffsRef

        //FeldsparCoeffsRef(const uint32* coeffs,int numCoeffs);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#481", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparCoeffsRef_new(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] uint[] coeffs,
            int numCoeffs
        );

	    //~FeldsparCoeffsRef();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#482", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparCoeffsRef_delete(ref IntPtr obj);

	    //int32 operator[](const int& i) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#483", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern Int32 FeldsparCoeffsRef_Item(ref IntPtr obj, int i);

	    //const uint32* getCoeffs()const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#484", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparCoeffsRef_getCoeffs(ref IntPtr obj);

	    //int getNumCoeffs() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#485", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparCoeffsRef_getNumCoeffs(ref IntPtr obj);

	    //int getNumPhysicalWordsInCoeffs() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#486", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparCoeffsRef_getNumPhysicalWordsInCoeffs(ref IntPtr obj);

	    //void invertFirstCoeffBit(int bit);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#487", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparCoeffsRef_invertFirstCoeffBit(ref IntPtr obj, int bit);
        #endregion Feldspar\Coeffs\FeldsparCoeffsRef

        #region Filters\FeldsparFilter

        //FeldsparFilter();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#488", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparFilter_new();

        //~FeldsparFilter();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#489", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_delete(ref IntPtr obj);

	    //void generateRandomCoeffsModeReg(uint32* fmode, FilterStageType filtType) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#490", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_generateRandomCoeffsModeReg(
            ref IntPtr obj,
            ref uint fmode,
            FilterStageType filtType);

	    //void generateRandomCoeffs(int** coeffs, int* numCoeffs, FilterStageType filtType) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#491", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_generateRandomCoeffs(
            ref IntPtr obj, 
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)] out int[] coeffs,
            out int numCoeffs, 
            FilterStageType filtType);

        //void setBypass(uint32* fmode);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#492", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool FeldsparFilter_setBypass(ref uint fmode);

        //bool getBypass(uint32 fmode);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#493", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        public static extern bool FeldsparFilter_getBypass(uint fmode);
        
        //int getType() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#494", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparFilter_getType(ref IntPtr obj);

	    //void createFeldsparFilterFromFirSpec(const FirPointer& firRef, FeldsparFilterSpec::eModulationMode modMode, bool scaleToAvoidWorstCaseOverrange, int* resp, int& numCoeffs, int& numTaps, double& overrangeScaleMag, double& overrangeScalePhase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#495", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_createFeldsparFilterFromFirSpec(
            ref IntPtr obj,
            ref IntPtr firRef,
            FeldsparFilterSpec.eModulationMode modMode,
            [MarshalAs(UnmanagedType.I1)] bool scaleToAvoidWorstCaseOverrange,
            [MarshalAs(UnmanagedType.LPArray,SizeParamIndex=5)]out int[] resp,
            out int numCoeffs,
            out int numTaps,
            ref double overrangeScaleMag,
            ref double overrangeScalePhase
	        );

	    //void calculateFilterOverrangeScale(const FirPointer& fir, double& returnValue) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#496", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_calculateFilterOverrangeScale(ref IntPtr obj, ref IntPtr fir, ref double returnValue);

	    //uint32 getLastAppliedFilterModeReg() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#497", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern uint FeldsparFilter_getLastAppliedFilterModeReg(ref IntPtr obj);
	    //void setLastAppliedFilterModeReg(uint32 fmodeReg);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#498", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_setLastAppliedFilterModeReg(ref IntPtr obj, uint fmodeReg);
	    //void getLastAppliedFilterDelayClks(FeldsparChannelType channel, double& returnValue) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#499", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_getLastAppliedFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref double returnValue);
	    //void setLastAppliedFilterDelayClks(FeldsparChannelType channel, const double& delayClks);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#500", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilter_setLastAppliedFilterDelayClks(ref IntPtr obj, FeldsparChannelType channel, ref double delayClks);
        #endregion Filters\FeldsparFilter

		/* outside FeldsparDriver namespace using namespece FeldsparDriver protected them*/
        #region FeldsparDriverErrorSystem
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#502", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparDriverErrorSystem_setOnError(IntPtr onError/*FeldsparDriverErrorSystem::ErrorTypeFunCall*/);
        #endregion FeldsparDriverErrorSystem

        #region FeldsparDriverFileSystem
        /// <summary>
        /// Registers the native file-system open hook as a raw function pointer. If the pointer
        /// comes from Marshal.GetFunctionPointerForDelegate, the delegate must stay referenced for
        /// as long as native code may call it, because the pointer itself does not keep the
        /// delegate alive and a collected delegate makes the next callback fail. The same rule
        /// holds for the write and close hooks below and for FeldsparDriverErrorSystem_setOnError.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#503", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparDriverFileSystem_setOnOpen(IntPtr onOpen/*FeldsparDriverFileSystem::OnOpenType*/);
        /// <summary>
        /// Registers the native file-system write hook. It takes no handle, so it installs a hook
        /// for the library as a whole rather than for one object; the delegate-lifetime rule noted
        /// for the open hook applies here too.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#504", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparDriverFileSystem_setOnWrite(IntPtr onWrite/*FeldsparDriverFileSystem::OnWriteType*/);
        /// <summary>
        /// Registers the native file-system close hook. Like the open and write hooks it is public,
        /// takes a bare IntPtr, and returns nothing, so registration failure cannot be reported
        /// through this call.
        /// </summary>
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#505", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern void FeldsparDriverFileSystem_setOnClose(IntPtr onClose/*FeldsparDriverFileSystem::OnCloseType*/);
        #endregion FeldsparDriverFileSystem

        #region FeldsparDriverHwAccess
        
        //FeldsparDriverHwAccess();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#506", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparDriverHwAccess_new();
        
	    //~FeldsparDriverHwAccess();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#507", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_delete(ref IntPtr obj);

        //void(FeldsparDriverHwAccess::* getBegin() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#508", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriverHwAccess_getBegin(ref IntPtr obj);
        //void setBegin(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#509", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setBegin(ref IntPtr obj, IntPtr del);

	    //void(FeldsparDriverHwAccess::* getEnd() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#510", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriverHwAccess_getEnd(ref IntPtr obj);
	    //void setEnd(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#511", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setEnd(ref IntPtr obj, IntPtr del);

	    //void(FeldsparDriverHwAccess::* getWrite() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#512", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriverHwAccess_getWrite(ref IntPtr obj);
	    //void setWrite(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#513", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setWrite(ref IntPtr obj,IntPtr del);

	    //void(FeldsparDriverHwAccess::* getRead() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#514", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr  FeldsparDriverHwAccess_getRead(ref IntPtr obj);
	    //void setRead(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#515", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setRead(ref IntPtr obj, IntPtr del);

	    //void(FeldsparDriverHwAccess::* getReadShadowReg() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#516", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr  FeldsparDriverHwAccess_getReadStatusShadowReg(ref IntPtr obj);
	    //void setReadShadowReg(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#517", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setReadStatusShadowReg(ref IntPtr obj, IntPtr  del);

	    //void(FeldsparDriverHwAccess::* getReadMatchBits() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#518", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriverHwAccess_getReadMatchBits(ref IntPtr obj);
	    //void setReadMatchBits(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#519", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setReadMatchBits(ref IntPtr obj, IntPtr del);

	    //void(FeldsparDriverHwAccess::* getWriteBlockToSingleReg() const )(void*);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#520", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparDriverHwAccess_getWriteBlockToSingleReg(ref IntPtr obj);
	    //void setWriteBlockToSingleReg(void(FeldsparDriverHwAccess::* del)(void*) );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#521", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparDriverHwAccess_setWriteBlockToSingleReg(ref IntPtr obj, IntPtr del);

	    //FeldsparDriverHwAccess(void(FeldsparDriverHwAccess::* begin)(void*),
     //                      void(FeldsparDriverHwAccess::* end)(void*),
     //                      void? (FeldsparDriverHwAccess::* write)(void*),
     //                      void(FeldsparDriverHwAccess::* read)(void*),
     //                      void(FeldsparDriverHwAccess::* readShadowReg)(void*),
     //                      void(FeldsparDriverHwAccess::* readMatchBits)(void*),
     //                      void(FeldsparDriverHwAccess::* writeBlockToSingleReg)(void*)  );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#522", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparDriverHwAccess_new1(
            IntPtr begin,
            IntPtr end,
            IntPtr write,
            IntPtr read,
            IntPtr readStatusShadowReg,
            IntPtr readMatchBits,
            IntPtr writeBlockToSingleReg
        );
        #endregion FeldsparDriverHwAccess

        #region FeldsparFilterSpecs
        //FeldsparFilterSpecs(const FeldsparFilterSpec specs[], int numSpecs);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#525", CallingConvention = FeldsparDriverCallingConvention)]
        public static extern IntPtr FeldsparFilterSpecs_new(
            FeldsparFilterSpec[] specs,
            int numSpecs
        );

	    //~FeldsparFilterSpecs();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#526", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_delete(ref IntPtr obj);

	    //bool willGenerateFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#527", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpecs_willGenerateFilter(ref IntPtr obj);
	    //bool haveGeneratedFilter() const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#528", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpecs_haveGeneratedFilter(ref IntPtr obj);
	    //void generate(int maxTapsToGen, int hardMaxTaps, int maxSymbolsToGen, int hardMaxSymbols, bool centerFilters);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#529", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_generate(
            ref IntPtr obj,
            int	maxTapsToGen,
            int hardMaxTaps,
            int maxSymbolsToGen,
            int hardMaxSymbols,
            [MarshalAs(UnmanagedType.I1)]bool centerFilters);

	    //SmartPointer<const FIRSpec> getFirSpecForChannel(FeldsparChannelType channel) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#530", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparFilterSpecs_getFirSpecForChannel(ref IntPtr obj, FeldsparChannelType channel);

        //double getOverrangeScaleMagnitude(FeldsparChannelType channel) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#531", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern double FeldsparFilterSpecs_getOverrangeScaleMagnitude(
            ref IntPtr obj,
            FeldsparChannelType channel);
        //void setOverrangeScale(FeldsparChannelType channel, double overrangeScaleMag, double overrangeScalePhase);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#532", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_setOverrangeScale(
            ref IntPtr obj,
            FeldsparChannelType channel,
            double overrangeScaleMag, 
            double overrangeScalePhase);
        //void getOverrangeScales( int numChannels, double mag[], double phase[] ) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#533", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_getOverrangeScales(
            ref IntPtr obj,
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)]double[] mag,
            [In, Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)]double[] phase);
        //void setOverrangeScales( int numChannels, double mag[], double phase[] );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#534", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_setOverrangeScales(
            ref IntPtr obj,
            [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)]double[] mag,
            [Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)]double[] phase);

	    //void clearSpecs();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#535", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_clearSpecs(ref IntPtr obj);
	    //void clear();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#536", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_clear(ref IntPtr obj);

	    //void convertRefsToCopies();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#537", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_convertRefsToCopies(ref IntPtr obj);

	    //bool collapseIfAllSame();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#538", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpecs_collapseIfAllSame(ref IntPtr obj);

	    //void setNumTaps(int numTaps);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#539", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparFilterSpecs_setNumTaps(ref IntPtr obj, int numTaps);
	    //int getNumTaps() const { return specs[ CHANNELA  ].getNumTaps( ); }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#540", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparFilterSpecs_getNumTaps(ref IntPtr obj);
	    //int getNumSpecs() { return numSpecs; }
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#541", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparFilterSpecs_getNumSpecs(ref IntPtr obj);

	    //friend bool operator==(const FeldsparFilterSpecs& a, const FeldsparFilterSpecs& b);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#542", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpecs_Equal(ref IntPtr a, ref IntPtr b);

	    //friend bool operator!=(const FeldsparFilterSpecs& a, const FeldsparFilterSpecs& b) {return !( a == b ); };
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#543", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparFilterSpecs_NotEqual(ref IntPtr a, ref IntPtr b);

        //double getOverrangeScalePhase(FeldsparChannelType channel) const;
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#544", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern double FeldsparFilterSpecs_getOverrangeScalePhase(ref IntPtr a, FeldsparChannelType channel);
        #endregion FeldsparFilterSpecs

        #region Serialization

        //bool FeldsparConfig::Serialize(FeldsparSerialize& objSerialize);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#560", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern Boolean FeldsparConfig_Serialize( ref IntPtr objConfig, ref IntPtr objSerialize );

        //bool FeldsparConfig::Deserialize(FeldsparDeserialize& objDeserialize);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#561", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern Boolean FeldsparConfig_Deserialize( ref IntPtr objConfig, ref IntPtr objDeserialize );

        //bool FeldsparSetup::Serialize(FeldsparSerialize& objSerialize);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#562", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern Boolean FeldsparSetup_Serialize( ref IntPtr objConfig, ref IntPtr objSerialize );

        //bool FeldsparSetup::Deserialize(FeldsparDeserialize& objDeserialize);
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#563", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern Boolean FeldsparSetup_Deserialize( ref IntPtr objConfig, ref IntPtr objDeserialize );
        #endregion

        #region FeldsparSerialize

        // Constructor
        // Create a cpp instance of FeldsparSerialize, return the object pointer
        // for C# to manage
        //FeldsparSerialize::FeldsparSerialize(  int initialBufferLength=1024  );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#570", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr FeldsparSerialize_New1( int initialBufferLength );

        //FeldsparSerialize::~FeldsparSerialize();
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#571", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern bool FeldsparSerialize_Delete( ref IntPtr obj );

        //const unsigned char* FeldsparSerialize::GetBuffer( )
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#572", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern IntPtr /*const byte * */ FeldsparSerialize_GetBuffer( ref IntPtr obj );

        //int FeldsparSerialize::GetBufferLen( );
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#573", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern int FeldsparSerialize_GetBufferLen( ref IntPtr obj );

        //bool FeldsparSerialize::GetOk( )
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#574", CallingConvention = FeldsparDriverCallingConvention)]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparSerialize_GetOk( ref IntPtr obj );
        
        #endregion FeldsparSerialize

        #region FeldsparDeserialize

        //FeldsparDeserialize::FeldsparDeserialize
        [DllImport( FeldsparDriverCppDLL, EntryPoint = "#575", CallingConvention = FeldsparDriverCallingConvention )]
        private static extern IntPtr FeldsparDeserialize_New1( [MarshalAs( UnmanagedType.LPArray )] Byte[] buffer, int bufferLen );
        //(  
        //const unsigned char* pSerial, // Pointer to buffer
        //long bufferLen // Length of buffer
        //);

        //bool FeldsparDeserialize::setBufferShouldBeCompletelyRead( )
        [DllImport( FeldsparDriverCppDLL, EntryPoint = "#576", CallingConvention = FeldsparDriverCallingConvention )]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDeserialize_setBufferShouldBeCompletelyRead( ref IntPtr obj );

        /*
        bool FeldsparSetup::CompleteDeserialization(FeldsparDriver &driver);
        bool FeldsparConfig::CompleteDeserialization(FeldsparDriver &driver);
         */
        [DllImport( FeldsparDriverCppDLL, EntryPoint = "#577", CallingConvention = FeldsparDriverCallingConvention )]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool FeldsparDriver_CompleteDeserialization( ref IntPtr driver, ref IntPtr obj );

        #endregion FeldsparDeserialize

        #region mark outputs related

        //void setMarkUse(bool instantaneousResetOnMark0,bool triggerArmResetOnMark0);		
        [DllImport(FeldsparDriverCppDLL, EntryPoint = "#580", CallingConvention = FeldsparDriverCallingConvention)]
        private static extern void FeldsparConfig_setMarkUse(ref IntPtr obj, bool instantaneousResetOnMark0, bool triggerArmResetOnMark0);
        #endregion mark outputs related
    }
}
