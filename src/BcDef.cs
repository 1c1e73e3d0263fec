/*
 * Two static tables describe the module: attributes maps each AttId to a BcAtt holding the data
 * type the module expects in a PARAM_SET and, where two numbers follow, a lower and upper bound,
 * while CodeTypes names the symbology numbers a barcode event reports and GetCodeTypeString turns
 * one into display text. The dictionary is filled by its collection initializer on first use of
 * BcDef, so adding an AttId that is already present makes that Add throw and the class fails to
 * initialize. Entries built with only a type, such as TriggerMode, Inverse1D or EngineID, get no
 * bounds here.
 */
using System.Collections.Generic;
using NorvaRa.Properties;

namespace NorvaRa
{
    /// <summary>
    /// The module's attribute definitions and the symbology type codes it reports.
    /// </summary>
    public static class BcDef
    {
        /// <summary>
        /// Data type of each attribute as the module expects it in a PARAM_SET: "F" for a flag
        /// (True/False), "B" for a byte, "W" for a word. min and max are the range the setting's
        /// property clamps to, where it has one.
        /// </summary>
        public static readonly Dictionary<AttId, BcAtt> attributes = new Dictionary<AttId, BcAtt>
        {
            { AttId.Code39, new BcAtt(AttId.Code39, "F") },
            { AttId.UPC_A, new BcAtt(AttId.UPC_A, "F") },
            { AttId.UPC_E, new BcAtt(AttId.UPC_E, "F") },
            { AttId.EAN13_JAN13, new BcAtt(AttId.EAN13_JAN13, "F") },
            { AttId.EAN_8_JAN8, new BcAtt(AttId.EAN_8_JAN8, "F") },
            { AttId.Discrete2of5, new BcAtt(AttId.Discrete2of5, "F") },
            { AttId.Interleaved2of5, new BcAtt(AttId.Interleaved2of5, "F") },
            { AttId.Codabar, new BcAtt(AttId.Codabar, "F") },
            { AttId.Code128, new BcAtt(AttId.Code128, "F") },
            { AttId.Code93, new BcAtt(AttId.Code93, "F") },
            { AttId.Code11, new BcAtt(AttId.Code11, "F") },
            { AttId.MSI, new BcAtt(AttId.MSI, "F") },
            { AttId.UPC_E1, new BcAtt(AttId.UPC_E1, "F") },
            { AttId.TriopticCode39, new BcAtt(AttId.TriopticCode39, "F") },
            { AttId.UCC_EAN_128, new BcAtt(AttId.UCC_EAN_128, "F") },
            { AttId.PDF, new BcAtt(AttId.PDF, "F") },
            { AttId.UPC_EAN_JANSupplementals, new BcAtt(AttId.UPC_EAN_JANSupplementals, "B", 0, 8) },
            { AttId.Code39FullASCIIConversion, new BcAtt(AttId.Code39FullASCIIConversion, "F") },
            { AttId.LengthforCode39Length1, new BcAtt(AttId.LengthforCode39Length1, "B", 0, 99) },
            { AttId.LengthforCode39Length2, new BcAtt(AttId.LengthforCode39Length2, "B", 0, 99) },
            { AttId.LengthforD2of5Length1, new BcAtt(AttId.LengthforD2of5Length1, "B", 0, 99) },
            { AttId.LengthforD2of5Length2, new BcAtt(AttId.LengthforD2of5Length2, "B", 0, 99) },
            { AttId.LengthforI2of5Length1, new BcAtt(AttId.LengthforI2of5Length1, "B", 0, 99) },
            { AttId.LengthforI2of5Length2, new BcAtt(AttId.LengthforI2of5Length2, "B", 0, 99) },
            { AttId.LengthforCodabarLength1, new BcAtt(AttId.LengthforCodabarLength1, "B", 0, 99) },
            { AttId.LengthforCodabarLength2, new BcAtt(AttId.LengthforCodabarLength2, "B", 0, 99) },
            { AttId.LengthforCode93Length1, new BcAtt(AttId.LengthforCode93Length1, "B", 0, 99) },
            { AttId.LengthforCode93Length2, new BcAtt(AttId.LengthforCode93Length2, "B", 0, 99) },
            { AttId.LengthforCode11Length1, new BcAtt(AttId.LengthforCode11Length1, "B", 0, 99) },
            { AttId.LengthforCode11Length2, new BcAtt(AttId.LengthforCode11Length2, "B", 0, 99) },
            { AttId.LengthforMSILength1, new BcAtt(AttId.LengthforMSILength1, "B", 0, 99) },
            { AttId.LengthforMSILength2, new BcAtt(AttId.LengthforMSILength2, "B", 0, 99) },
            { AttId.UPCAPreamble, new BcAtt(AttId.UPCAPreamble, "B", 0, 2) },
            { AttId.UPCEPreamble, new BcAtt(AttId.UPCEPreamble, "B", 0, 2) },
            { AttId.UPCE1Preamble, new BcAtt(AttId.UPCE1Preamble, "B", 0, 2) },
            { AttId.ConvertUPCEtoA, new BcAtt(AttId.ConvertUPCEtoA, "F") },
            { AttId.ConvertUPCE1toA, new BcAtt(AttId.ConvertUPCE1toA, "F") },
            { AttId.EAN8_JAN8Extend, new BcAtt(AttId.EAN8_JAN8Extend, "F") },
            { AttId.TransmitUPC_ACheckDigit, new BcAtt(AttId.TransmitUPC_ACheckDigit, "F") },
            { AttId.TransmitUPC_ECheckDigit, new BcAtt(AttId.TransmitUPC_ECheckDigit, "F") },
            { AttId.TransmitUPC_E1CheckDigit, new BcAtt(AttId.TransmitUPC_E1CheckDigit, "F") },
            { AttId.TransmitCode39CheckDigit, new BcAtt(AttId.TransmitCode39CheckDigit, "F") },
            { AttId.TransmitI2of5CheckDigit, new BcAtt(AttId.TransmitI2of5CheckDigit, "F") },
            { AttId.TransmitMSICheckDigit, new BcAtt(AttId.TransmitMSICheckDigit, "F") },
            { AttId.TransmitCode11CheckDigit, new BcAtt(AttId.TransmitCode11CheckDigit, "F") },
            { AttId.Code39CheckDigitVerification, new BcAtt(AttId.Code39CheckDigitVerification, "F") },
            { AttId.I2of5CheckDigitVerification, new BcAtt(AttId.I2of5CheckDigitVerification, "B", 0, 2) },
            { AttId.MSICheckDigits, new BcAtt(AttId.MSICheckDigits, "F") },
            { AttId.MSICheckDigitAlgorithm, new BcAtt(AttId.MSICheckDigitAlgorithm, "F") },
            { AttId.Code11CheckDigitVerification, new BcAtt(AttId.Code11CheckDigitVerification, "B", 0, 2) },
            { AttId.CLSIEditing, new BcAtt(AttId.CLSIEditing, "F") },
            { AttId.NOTISEditing, new BcAtt(AttId.NOTISEditing, "F") },
            { AttId.SecurityLevel, new BcAtt(AttId.SecurityLevel, "B", 0, 3) },
            { AttId.RedundancyLevel, new BcAtt(AttId.RedundancyLevel, "B", 1, 4) },
            { AttId.UPC_EAN_JANSuppRedundancy, new BcAtt(AttId.UPC_EAN_JANSuppRedundancy, "B", 2, 30) },
            { AttId.ConvertI2of5toEAN13, new BcAtt(AttId.ConvertI2of5toEAN13, "F") },
            { AttId.BooklandEAN, new BcAtt(AttId.BooklandEAN, "F") },
            { AttId.ISBT128, new BcAtt(AttId.ISBT128, "F") },
            { AttId.UCCCouponExtendedCode, new BcAtt(AttId.UCCCouponExtendedCode, "F") },
            { AttId.ConvertCode39toCode32, new BcAtt(AttId.ConvertCode39toCode32, "F") },
            { AttId.USPost1, new BcAtt(AttId.USPost1, "F") },
            { AttId.USPost2, new BcAtt(AttId.USPost2, "F") },
            { AttId.UKPost, new BcAtt(AttId.UKPost, "F") },
            { AttId.TransmitNoRead, new BcAtt(AttId.TransmitNoRead, "F") },
            { AttId.USPostParity, new BcAtt(AttId.USPostParity, "F") },
            { AttId.UKPostParity, new BcAtt(AttId.UKPostParity, "F") },
            { AttId.LaserOnTime, new BcAtt(AttId.LaserOnTime, "B", 5, 99) },
            { AttId.TriggerMode, new BcAtt(AttId.TriggerMode, "B") },
            { AttId.Code128Length1, new BcAtt(AttId.Code128Length1, "B", 0, 99) },
            { AttId.Code128Length2, new BcAtt(AttId.Code128Length2, "B", 0, 99) },
            { AttId.ISBT_Concatenation_Redundancy, new BcAtt(AttId.ISBT_Concatenation_Redundancy, "B") },
            { AttId.MicroPDF, new BcAtt(AttId.MicroPDF, "F") },
            { AttId.Code32Prefix, new BcAtt(AttId.Code32Prefix, "F") },
            { AttId.Parameter_Bar_Code_Scanning, new BcAtt(AttId.Parameter_Bar_Code_Scanning, "F") },
            { AttId.JapanPost, new BcAtt(AttId.JapanPost, "F") },
            { AttId.AusPost, new BcAtt(AttId.AusPost, "F") },
            { AttId.DataMatrix, new BcAtt(AttId.DataMatrix, "F") },
            { AttId.QRCode, new BcAtt(AttId.QRCode, "F") },
            { AttId.Maxicode, new BcAtt(AttId.Maxicode, "F") },
            { AttId.Decoding_Illumination, new BcAtt(AttId.Decoding_Illumination, "F") },
            { AttId.Hand_held_decode_aiming_patrn, new BcAtt(AttId.Hand_held_decode_aiming_patrn, "B") },
            { AttId.Netherlands_KIX_Code, new BcAtt(AttId.Netherlands_KIX_Code, "F") },
            { AttId.GS1DataBar14, new BcAtt(AttId.GS1DataBar14, "F") },
            { AttId.GS1DataBarLimited, new BcAtt(AttId.GS1DataBarLimited, "F") },
            { AttId.GS1DataBarExpanded, new BcAtt(AttId.GS1DataBarExpanded, "F") },
            { AttId.Composite_CC_C, new BcAtt(AttId.Composite_CC_C, "F") },
            { AttId.Composite_CC_A_B, new BcAtt(AttId.Composite_CC_A_B, "F") },
            { AttId.UPC_Composite_Mode, new BcAtt(AttId.UPC_Composite_Mode, "B", 0, 2) },
            { AttId.Composite_TLC_39, new BcAtt(AttId.Composite_TLC_39, "F") },
            { AttId.ConvertGS1DataBarToUPCEAN, new BcAtt(AttId.ConvertGS1DataBarToUPCEAN, "F") },
            { AttId.Picklist_Mode, new BcAtt(AttId.Picklist_Mode, "B") },
            { AttId.Chinese2of5, new BcAtt(AttId.Chinese2of5, "F") },
            { AttId.MicroQR, new BcAtt(AttId.MicroQR, "F") },
            { AttId.Aztec, new BcAtt(AttId.Aztec, "F") },
            { AttId.Bookland_ISBN_Format, new BcAtt(AttId.Bookland_ISBN_Format, "F") },
            { AttId.ISBT_Concatenation, new BcAtt(AttId.ISBT_Concatenation, "B") },
            { AttId.Check_ISBT_Table, new BcAtt(AttId.Check_ISBT_Table, "F") },
            { AttId.Inverse1D, new BcAtt(AttId.Inverse1D, "B") },
            { AttId.QR_Code_Inverse, new BcAtt(AttId.QR_Code_Inverse, "B") },
            { AttId.Data_Matrix_Inverse, new BcAtt(AttId.Data_Matrix_Inverse, "B") },
            { AttId.Aztec_Inverse, new BcAtt(AttId.Aztec_Inverse, "B") },
            { AttId.USPS_4CB_One_Code_Intel_Mail, new BcAtt(AttId.USPS_4CB_One_Code_Intel_Mail, "F") },
            { AttId.ISSN_EAN, new BcAtt(AttId.ISSN_EAN, "F") },
            { AttId.Matrix2of5, new BcAtt(AttId.Matrix2of5, "F") },
            { AttId.Matrix2of5Length1, new BcAtt(AttId.Matrix2of5Length1, "B", 0, 99) },
            { AttId.Matrix2of5Length2, new BcAtt(AttId.Matrix2of5Length2, "B", 0, 99) },
            { AttId.Matrix2of5CheckDigit, new BcAtt(AttId.Matrix2of5CheckDigit, "F") },
            { AttId.TransmitMatrix2of5CheckDigit, new BcAtt(AttId.TransmitMatrix2of5CheckDigit, "F") },
            { AttId.Mobile_Phone_Display_Mode, new BcAtt(AttId.Mobile_Phone_Display_Mode, "B") },
            { AttId.HanXin, new BcAtt(AttId.HanXin, "F") },
            { AttId.HanXinInverse, new BcAtt(AttId.HanXinInverse, "B") },
            { AttId.Mailmark, new BcAtt(AttId.Mailmark, "F") },
            { AttId.DpmMode, new BcAtt(AttId.DpmMode, "B", 0, 2) },
            { AttId.GridMatrix, new BcAtt(AttId.GridMatrix, "F") },
            { AttId.GridMatrixInverse, new BcAtt(AttId.GridMatrixInverse, "B") },
            { AttId.GridMatrixMirror, new BcAtt(AttId.GridMatrixMirror, "B") },
            { AttId.DotCode, new BcAtt(AttId.DotCode, "F") },
            { AttId.DotCodeInverse, new BcAtt(AttId.DotCodeInverse, "B") },
            { AttId.DotCodeMirrored, new BcAtt(AttId.DotCodeMirrored, "B") },
            { AttId.DotCodePrioritize, new BcAtt(AttId.DotCodePrioritize, "F") },
            { AttId.EngineID, new BcAtt(AttId.EngineID, "W") },
        };

        /// <summary>
        /// The symbology type codes of a barcode event's &lt;datatype&gt;.
        /// </summary>
        public enum CodeTypes
        {
            /// <summary>
            /// Each value is the number a barcode event carries in its datatype, and
            /// GetCodeTypeString matches on the value, so changing a number here changes which
            /// reported code gets which name, while moving a member within the list changes
            /// nothing.
            /// </summary>
            Code39 = 0x01,
            Codabar = 0x02,
            Code128 = 0x03,
            Discrete2of5 = 0x04,
            /// <summary>
            /// IATA2of5 has a code and a display name but no key in attributes; the two tables are
            /// keyed separately, one by CodeTypes and one by AttId.
            /// </summary>
            IATA2of5 = 0x05,
            Interleaved2of5 = 0x06,
            Code93 = 0x07,
            /// <summary>
            /// UPCA, UPCE0, EAN8, EAN13 and UPCE1 are the base codes from which the supplemental
            /// members further down are formed by adding a fixed offset.
            /// </summary>
            UPCA = 0x08,
            UPCE0 = 0x09,
            EAN8 = 0x0A,
            EAN13 = 0x0B,
            Code11 = 0x0C,
            /// <summary>
            /// No member has the value 0x0D, so a reported 0x0D is not a named CodeTypes value and
            /// GetCodeTypeString gives it the Unknown text.
            /// </summary>
            MSI = 0x0E,
            GS1_128 = 0x0F,
            UPCE1 = 0x10,
            /// <summary>
            /// The numbers 0x11 through 0x14 between UPCE1 and TriopticCode39 have no members and
            /// likewise fall to Unknown.
            /// </summary>
            TriopticCode39 = 0x15,
            BooklandEAN = 0x16,
            /// <summary>
            /// attributes has no CouponCode key; UCCCouponExtendedCode is the only coupon entry
            /// there.
            /// </summary>
            CouponCode = 0x17,
            /// <summary>
            /// Values 0x18 through 0x22 have no members, so the codes jump from CouponCode at 0x17
            /// to 0x23.
            /// </summary>
            GS1DataBarLimited = 0x23,
            /// <summary>
            /// CodeTypes.GS1DataBar14 and AttId.GS1DataBar14 share a name but belong to different
            /// enums, so neither can stand in for the other without a cast.
            /// </summary>
            GS1DataBar14 = 0x24,
            GS1DataBarExpanded = 0x25,
            /// <summary>
            /// Chinese2of5 is 0x72, higher than the 2-supplemental members listed after it; its
            /// place in the list has no effect on lookup.
            /// </summary>
            Chinese2of5 = 0x72,
            /// <summary>
            /// Each 2-supplemental code is its base code plus 0x40: UPCA 0x08 gives 0x48, EAN13
            /// 0x0B gives 0x4B, UPCE1 0x10 gives 0x50.
            /// </summary>
            UPCA_2Supplementals = 0x48,
            UPCE0_2Supplementals = 0x49,
            EAN8_2Supplementals = 0x4A,
            EAN13_2Supplementals = 0x4B,
            UPCE1_2Supplementals = 0x50,
            /// <summary>
            /// Each 5-supplemental code is its base code plus 0x80: UPCA 0x08 gives 0x88, EAN8 0x0A
            /// gives 0x8A, UPCE1 0x10 gives 0x90, the highest member.
            /// </summary>
            UPCA_5Supplementals = 0x88,
            UPCE0_5Supplementals = 0x89,
            EAN8_5Supplementals = 0x8A,
            EAN13_5Supplementals = 0x8B,
            UPCE1_5Supplementals = 0x90,
        }

        /// <summary>
        /// The symbology's display name; a code that is not a member gives Unknown.
        /// </summary>
        public static string GetCodeTypeString(CodeTypes codeType)
        {
            // Every one of the 32 members has exactly one case below, so only numbers outside the
            // enum reach default; C# lets any int be cast to CodeTypes, so a value taken from an
            // event can arrive here without being a member.
            switch (codeType)
            {
                // The case texts are fixed English literals, while only the default text comes
                // from Resources, so it alone can differ with the culture the resources are loaded
                // for.
                case CodeTypes.Code39: return "Code 39";
                case CodeTypes.Codabar: return "Codabar";
                case CodeTypes.Code128: return "Code 128";
                case CodeTypes.Discrete2of5: return "Discrete 2 of 5";
                case CodeTypes.IATA2of5: return "IATA 2 of 5";
                case CodeTypes.Interleaved2of5: return "Interleaved 2 of 5";
                case CodeTypes.Code93: return "Code 93";
                case CodeTypes.UPCA: return "UPC-A";
                case CodeTypes.UPCE0: return "UPC-E0";
                // EAN8 0x0A and EAN13 0x0B get the plain names; their supplemental forms 0x4A,
                // 0x4B, 0x8A and 0x8B have cases of their own further down rather than reusing
                // these.
                case CodeTypes.EAN8: return "EAN-8";
                case CodeTypes.EAN13: return "EAN-13";
                case CodeTypes.Code11: return "Code 11";
                case CodeTypes.MSI: return "MSI";
                case CodeTypes.GS1_128: return "GS1-128";
                case CodeTypes.UPCE1: return "UPC-E1";
                case CodeTypes.TriopticCode39: return "Trioptic Code 39";
                case CodeTypes.BooklandEAN: return "Bookland EAN";
                case CodeTypes.CouponCode: return "Coupon Code";
                case CodeTypes.GS1DataBarLimited: return "GS1 DataBar Limited";
                case CodeTypes.GS1DataBar14: return "GS1 DataBar-14";
                case CodeTypes.GS1DataBarExpanded: return "GS1 DataBar Expanded";
                case CodeTypes.Chinese2of5: return "Chinese 2 of 5";
                // A code with supplementals is named by its base symbology plus the count, so
                // UPC-A read with two supplementals at 0x48 shows as "UPC-A with 2 supplementals"
                // and not as plain UPC-A.
                case CodeTypes.UPCA_2Supplementals: return "UPC-A with 2 supplementals";
                case CodeTypes.UPCE0_2Supplementals: return "UPC-E0 with 2 supplementals";
                case CodeTypes.EAN8_2Supplementals: return "EAN-8 with 2 supplementals";
                case CodeTypes.EAN13_2Supplementals: return "EAN-13 with 2 supplementals";
                case CodeTypes.UPCE1_2Supplementals: return "UPC-E1 with 2 supplementals";
                case CodeTypes.UPCA_5Supplementals: return "UPC-A with 5 supplementals";
                case CodeTypes.UPCE0_5Supplementals: return "UPC-E0 with 5 supplementals";
                case CodeTypes.EAN8_5Supplementals: return "EAN-8 with 5 supplementals";
                case CodeTypes.EAN13_5Supplementals: return "EAN-13 with 5 supplementals";
                // A new CodeTypes member needs a matching case here as well; without one its value
                // reaches default and displays as Unknown.
                case CodeTypes.UPCE1_5Supplementals: return "UPC-E1 with 5 supplementals";
                // Reached for the gaps in the enum, for example 0x0D, 0x11 or 0x30, and for 0 or
                // anything above 0x90.
                default: return Resources.StringUnknown;
            }
        }
    }
}
