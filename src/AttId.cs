/*
 * Names a fixed set of integer identifiers, with each member pinned to an explicit value rather
 * than to its position. Because the values are set by hand, members can be reordered or inserted
 * without shifting any existing number. The numbering is sparse: it runs from 0 to 20005 and
 * leaves many values unused in between.
 */
namespace NorvaRa
{
    /// <summary>
    /// The underlying type is int, so a cast such as (AttId)32 compiles and yields a value with no
    /// name; Enum.IsDefined reports false for it, and ToString returns "32".
    /// </summary>
    public enum AttId
    {
        /// <summary>
        /// Values 0 through 31 are contiguous, and the first gap follows at 32 and 33.
        /// </summary>
        Code39 = 0,
        UPC_A = 1,
        UPC_E = 2,
        EAN13_JAN13 = 3,
        EAN_8_JAN8 = 4,
        Discrete2of5 = 5,
        Interleaved2of5 = 6,
        Codabar = 7,
        Code128 = 8,
        Code93 = 9,
        Code11 = 10,
        MSI = 11,
        UPC_E1 = 12,
        TriopticCode39 = 13,
        UCC_EAN_128 = 14,
        PDF = 15,
        UPC_EAN_JANSupplementals = 16,
        Code39FullASCIIConversion = 17,
        /// <summary>
        /// Lengths come in pairs, Length1 then Length2, on consecutive numbers such as 18 and 19.
        /// </summary>
        LengthforCode39Length1 = 18,
        LengthforCode39Length2 = 19,
        LengthforD2of5Length1 = 20,
        LengthforD2of5Length2 = 21,
        LengthforI2of5Length1 = 22,
        LengthforI2of5Length2 = 23,
        LengthforCodabarLength1 = 24,
        LengthforCodabarLength2 = 25,
        LengthforCode93Length1 = 26,
        LengthforCode93Length2 = 27,
        LengthforCode11Length1 = 28,
        LengthforCode11Length2 = 29,
        LengthforMSILength1 = 30,
        LengthforMSILength2 = 31,


        /// <summary>
        /// Numbering resumes at 34, after the unused values 32 and 33.
        /// </summary>
        UPCAPreamble = 34,
        UPCEPreamble = 35,
        UPCE1Preamble = 36,
        ConvertUPCEtoA = 37,
        ConvertUPCE1toA = 38,
        EAN8_JAN8Extend = 39,
        TransmitUPC_ACheckDigit = 40,
        TransmitUPC_ECheckDigit = 41,
        TransmitUPC_E1CheckDigit = 42,
        TransmitCode39CheckDigit = 43,
        TransmitI2of5CheckDigit = 44,

        /// <summary>
        /// No member has the value 45, so TransmitI2of5CheckDigit at 44 is followed directly by 46.
        /// </summary>
        TransmitMSICheckDigit = 46,
        TransmitCode11CheckDigit = 47,
        Code39CheckDigitVerification = 48,
        I2of5CheckDigitVerification = 49,
        MSICheckDigits = 50,
        MSICheckDigitAlgorithm = 51,
        Code11CheckDigitVerification = 52,

        CLSIEditing = 54,
        NOTISEditing = 55,
        /// <summary>
        /// The sequence jumps from 55 to 77, and the values in between have no member.
        /// </summary>
        SecurityLevel = 77,
        RedundancyLevel = 78,
        UPC_EAN_JANSuppRedundancy = 80,
        ConvertI2of5toEAN13 = 82,
        BooklandEAN = 83,

        ISBT128= 84,
        UCCCouponExtendedCode = 85,
        ConvertCode39toCode32 = 86,
        USPost1 = 89,
        USPost2 = 90,
        UKPost = 91,
        TransmitNoRead = 94,
        USPostParity = 95,
        UKPostParity = 96,
        LaserOnTime = 136,
        TriggerMode = 138,
        /// <summary>
        /// This length pair sits at 209 and 210, far from the other pairs, which end at 31.
        /// </summary>
        Code128Length1 = 209,
        Code128Length2 = 210,
        ISBT_Concatenation_Redundancy = 223,
        MicroPDF = 227,
        Code32Prefix = 231,
        Parameter_Bar_Code_Scanning = 236,
        JapanPost = 290,
        AusPost = 291,
        DataMatrix = 292,
        QRCode = 293,
        Maxicode = 294,

        Decoding_Illumination = 298,
        Hand_held_decode_aiming_patrn = 306,
        Netherlands_KIX_Code = 326,
        GS1DataBar14 = 338,
        GS1DataBarLimited = 339,
        GS1DataBarExpanded = 340,
        Composite_CC_C = 341,
        Composite_CC_A_B = 342,
        UPC_Composite_Mode = 344,
        Composite_TLC_39 = 371,
        ConvertGS1DataBarToUPCEAN = 397,
        Picklist_Mode = 402,
        Chinese2of5 = 408,
        MicroQR = 573,
        Aztec = 574,
        Bookland_ISBN_Format = 576,
        ISBT_Concatenation = 577,
        Check_ISBT_Table = 578,
        Inverse1D = 586,
        QR_Code_Inverse = 587,
        Data_Matrix_Inverse = 588,
        Aztec_Inverse = 589,

        USPS_4CB_One_Code_Intel_Mail = 592,
        ISSN_EAN = 617,
        Matrix2of5 = 618,
        Matrix2of5Length1 = 619,
        Matrix2of5Length2 = 620,
        Matrix2of5CheckDigit = 622,
        TransmitMatrix2of5CheckDigit = 623,
        Mobile_Phone_Display_Mode = 716,
        HanXin = 1167,
        HanXinInverse = 1168,

        Mailmark = 1337,
        DpmMode = 1438,
        GridMatrix = 1718,
        GridMatrixInverse = 1719,
        GridMatrixMirror = 1736,

        DotCode = 1906,
        DotCodeInverse = 1907,
        DotCodeMirrored = 1908,
        DotCodePrioritize = 1937,
        /// <summary>
        /// This is the largest value, and it still fits easily in the default int underlying type.
        /// </summary>
        EngineID = 20005,

    }
}
