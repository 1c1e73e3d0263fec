/*
 * Typed properties over ApplicationSettingsBase give the rest of the program the user's scanner
 * and program settings, each a user-scoped entry with a default written as text. Code reaches them
 * through Default; a getter fetches the entry from the base class by its string key and unboxes it
 * to the property type, and a setter puts the new value in memory, where it stays until Save is
 * called. When user.config holds no value for a key, the base class converts the
 * DefaultSettingValue text into the property type, so "55" reads as the byte 55 and "3" as the
 * double 3.0.
 */
using System.Configuration;

namespace NorvaRa.Properties
{
    /// <summary>
    /// The user's stored scanner and program settings, kept in user.config. Upgrade, Save and
    /// Reset are ApplicationSettingsBase's own.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Created once by the static initializer. Synchronized hands back the same object marked
        /// for locked access, which is why the cast back to Settings succeeds, and from then on
        /// each indexer read or write on it takes a lock, so access from several threads is
        /// serialized.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));

        /// <summary>
        /// Hands out the instance held in defaultInstance; an extra new Settings() would keep
        /// in-memory values of its own, so a change made through it would not show through Default.
        /// </summary>
        public static Settings Default
        {
            // No null check or lazy creation is needed, since the static field initializer has run
            // before any static member of the class can be reached.
            get { return defaultInstance; }
        }

        /// <summary>
        /// UserScopedSetting makes this a per-user value that can be written at run time; with
        /// nothing stored, the text False below becomes the bool false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool AusPost
        {
            // The string key must be the property's own name, as the base class looks the setting
            // up by that name; a key that names no setting throws
            // SettingsPropertyNotFoundException rather than returning null.
            get { return ((bool)(this["AusPost"])); }
            // Assigning through the indexer also raises the base class's SettingChanging and
            // PropertyChanged events for this name; the file is untouched until Save.
            set { this["AusPost"] = value; }
        }

        /// <summary>
        /// A fresh user.config reads True here, as it does for Codabar, Code128Enable,
        /// Code39Enable, DataMatrix, GS1DataBar14, Pdf417, QRCode, UCC_EAN_128, UpgradeRequired,
        /// Module_EAN13_JAN13, Module_EAN_8_JAN8, Module_Interleaved2of5, Module_UPC_A and
        /// Module_UPC_E; every other bool property here defaults to False.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool AztecEnable
        {
            // The (bool) cast unboxes the object the indexer returns; it throws
            // InvalidCastException if the stored object is anything but a bool.
            get { return ((bool)(this["AztecEnable"])); }
            set { this["AztecEnable"] = value; }
        }

        /// <summary>
        /// The text 0 converts to the byte 0; default text for a byte property has to parse as a
        /// whole number from 0 to 255.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte AztecInverse
        {
            // Unboxing to byte needs a boxed byte exactly, so the type given in this declaration
            // and the type the value was stored with must stay the same.
            get { return ((byte)(this["AztecInverse"])); }
            set { this["AztecInverse"] = value; }
        }

        /// <summary>
        /// BeepOnBad and BeepOnGood below are separate flags that both read false until a value is
        /// stored.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool BeepOnBad
        {
            get { return ((bool)(this["BeepOnBad"])); }
            set { this["BeepOnBad"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool BeepOnGood
        {
            get { return ((bool)(this["BeepOnGood"])); }
            set { this["BeepOnGood"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool CLSIEditing
        {
            get { return ((bool)(this["CLSIEditing"])); }
            set { this["CLSIEditing"] = value; }
        }

        /// <summary>
        /// Named Codabar without an Enable suffix, unlike Code39Enable or Code128Enable; the key
        /// string matches the property name either way.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Codabar
        {
            get { return ((bool)(this["Codabar"])); }
            set { this["Codabar"] = value; }
        }

        /// <summary>
        /// Its default 0 is the low end of the 0 to 2 range BcDef gives
        /// AttId.Code11CheckDigitVerification; I2of5CheckDigitVerification further down has the
        /// same default and range.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte Code11CheckDigitVerification
        {
            get { return ((byte)(this["Code11CheckDigitVerification"])); }
            // A byte property takes any value from 0 to 255 through this setter; no range is
            // applied on this side.
            set { this["Code11CheckDigitVerification"] = value; }
        }

        /// <summary>
        /// Code11Enable, Code93Enable and TriopticCode39Enable default to false, while Code39Enable
        /// and Code128Enable default to true.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Code11Enable
        {
            get { return ((bool)(this["Code11Enable"])); }
            set { this["Code11Enable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Code128Enable
        {
            get { return ((bool)(this["Code128Enable"])); }
            set { this["Code128Enable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Code32Prefix
        {
            get { return ((bool)(this["Code32Prefix"])); }
            set { this["Code32Prefix"] = value; }
        }

        /// <summary>
        /// Check digit verification for Code39 is a bool here, while Code11CheckDigitVerification
        /// and I2of5CheckDigitVerification are bytes, in line with the F and B types BcDef gives
        /// those attributes.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Code39CheckDigitVerification
        {
            get { return ((bool)(this["Code39CheckDigitVerification"])); }
            set { this["Code39CheckDigitVerification"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Code39Enable
        {
            get { return ((bool)(this["Code39Enable"])); }
            set { this["Code39Enable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Code39FullASCIIConversion
        {
            get { return ((bool)(this["Code39FullASCIIConversion"])); }
            set { this["Code39FullASCIIConversion"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Code93Enable
        {
            get { return ((bool)(this["Code93Enable"])); }
            set { this["Code93Enable"] = value; }
        }

        /// <summary>
        /// Composite_CC_A_B, Composite_CC_C and Composite_TLC_39 use the AttId names exactly and
        /// all default to false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Composite_CC_A_B
        {
            get { return ((bool)(this["Composite_CC_A_B"])); }
            set { this["Composite_CC_A_B"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Composite_CC_C
        {
            get { return ((bool)(this["Composite_CC_C"])); }
            set { this["Composite_CC_C"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Composite_TLC_39
        {
            get { return ((bool)(this["Composite_TLC_39"])); }
            set { this["Composite_TLC_39"] = value; }
        }

        /// <summary>
        /// Its default is 1, the only byte default of 1 apart from UPCEAN1SecurityLevel.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("1")]
        public byte ConsecutiveReadLevel
        {
            get { return ((byte)(this["ConsecutiveReadLevel"])); }
            set { this["ConsecutiveReadLevel"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ConvertCode39toCode32
        {
            get { return ((bool)(this["ConvertCode39toCode32"])); }
            set { this["ConvertCode39toCode32"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ConvertGS1DataBarToUPCEAN
        {
            get { return ((bool)(this["ConvertGS1DataBarToUPCEAN"])); }
            set { this["ConvertGS1DataBarToUPCEAN"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool DataMatrix
        {
            get { return ((bool)(this["DataMatrix"])); }
            set { this["DataMatrix"] = value; }
        }

        /// <summary>
        /// DataMatrixInverse and the other Inverse and Mirror bytes here all default to 0; BcDef
        /// lists their attributes as bytes with no bounds.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte DataMatrixInverse
        {
            get { return ((byte)(this["DataMatrixInverse"])); }
            set { this["DataMatrixInverse"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte DecodeAimingPattern
        {
            get { return ((byte)(this["DecodeAimingPattern"])); }
            set { this["DecodeAimingPattern"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DecodingIllumination
        {
            get { return ((bool)(this["DecodingIllumination"])); }
            set { this["DecodingIllumination"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DotCode
        {
            get { return ((bool)(this["DotCode"])); }
            set { this["DotCode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte DotCodeInverse
        {
            get { return ((byte)(this["DotCodeInverse"])); }
            set { this["DotCodeInverse"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte DotCodeMirrored
        {
            get { return ((byte)(this["DotCodeMirrored"])); }
            set { this["DotCodeMirrored"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool DotCodePrioritize
        {
            get { return ((bool)(this["DotCodePrioritize"])); }
            set { this["DotCodePrioritize"] = value; }
        }

        /// <summary>
        /// Default 0 sits inside the 0 to 2 range BcDef gives AttId.DpmMode.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte DpmMode
        {
            get { return ((byte)(this["DpmMode"])); }
            set { this["DpmMode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte EnhancedLCDScan
        {
            get { return ((byte)(this["EnhancedLCDScan"])); }
            set { this["EnhancedLCDScan"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool GS1DataBar14
        {
            get { return ((bool)(this["GS1DataBar14"])); }
            set { this["GS1DataBar14"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool GridMatrix
        {
            get { return ((bool)(this["GridMatrix"])); }
            set { this["GridMatrix"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte GridMatrixInverse
        {
            get { return ((byte)(this["GridMatrixInverse"])); }
            set { this["GridMatrixInverse"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte GridMatrixMirror
        {
            get { return ((byte)(this["GridMatrixMirror"])); }
            set { this["GridMatrixMirror"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool HanXin
        {
            get { return ((bool)(this["HanXin"])); }
            set { this["HanXin"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte HanXinInverse
        {
            get { return ((byte)(this["HanXinInverse"])); }
            set { this["HanXinInverse"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte I2of5CheckDigitVerification
        {
            get { return ((byte)(this["I2of5CheckDigitVerification"])); }
            set { this["I2of5CheckDigitVerification"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool ISBT128
        {
            get { return ((bool)(this["ISBT128"])); }
            set { this["ISBT128"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte Inverse1D
        {
            get { return ((byte)(this["Inverse1D"])); }
            set { this["Inverse1D"] = value; }
        }

        /// <summary>
        /// LengthCode128Length1 and LengthCode128Length2 both default to 0, inside the 0 to 99
        /// range BcDef gives AttId.Code128Length1 and Code128Length2.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte LengthCode128Length1
        {
            get { return ((byte)(this["LengthCode128Length1"])); }
            set { this["LengthCode128Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte LengthCode128Length2
        {
            get { return ((byte)(this["LengthCode128Length2"])); }
            set { this["LengthCode128Length2"] = value; }
        }

        /// <summary>
        /// Codabar's pair defaults to 5 and 55; as for Code39, Code11, Code93 and MSI, the second
        /// value of the pair is the larger one.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("5")]
        public byte LengthforCodabarLength1
        {
            get { return ((byte)(this["LengthforCodabarLength1"])); }
            set { this["LengthforCodabarLength1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("55")]
        public byte LengthforCodabarLength2
        {
            get { return ((byte)(this["LengthforCodabarLength2"])); }
            set { this["LengthforCodabarLength2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("4")]
        public byte LengthforCode11Length1
        {
            get { return ((byte)(this["LengthforCode11Length1"])); }
            set { this["LengthforCode11Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("55")]
        public byte LengthforCode11Length2
        {
            get { return ((byte)(this["LengthforCode11Length2"])); }
            set { this["LengthforCode11Length2"] = value; }
        }

        /// <summary>
        /// Code39's pair defaults to 2 and 55, both inside the 0 to 99 range BcDef gives
        /// AttId.LengthforCode39Length1 and LengthforCode39Length2.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("2")]
        public byte LengthforCode39Length1
        {
            get { return ((byte)(this["LengthforCode39Length1"])); }
            set { this["LengthforCode39Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("55")]
        public byte LengthforCode39Length2
        {
            get { return ((byte)(this["LengthforCode39Length2"])); }
            set { this["LengthforCode39Length2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("4")]
        public byte LengthforCode93Length1
        {
            get { return ((byte)(this["LengthforCode93Length1"])); }
            set { this["LengthforCode93Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("55")]
        public byte LengthforCode93Length2
        {
            get { return ((byte)(this["LengthforCode93Length2"])); }
            set { this["LengthforCode93Length2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("4")]
        public byte LengthforMSILength1
        {
            get { return ((byte)(this["LengthforMSILength1"])); }
            set { this["LengthforMSILength1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("55")]
        public byte LengthforMSILength2
        {
            get { return ((byte)(this["LengthforMSILength2"])); }
            set { this["LengthforMSILength2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MSICheckDigitAlgorithm
        {
            get { return ((bool)(this["MSICheckDigitAlgorithm"])); }
            set { this["MSICheckDigitAlgorithm"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MSICheckDigits
        {
            get { return ((bool)(this["MSICheckDigits"])); }
            set { this["MSICheckDigits"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Mailmark
        {
            get { return ((bool)(this["Mailmark"])); }
            set { this["Mailmark"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Matrix2of5CheckDigit
        {
            get { return ((bool)(this["Matrix2of5CheckDigit"])); }
            set { this["Matrix2of5CheckDigit"] = value; }
        }

        /// <summary>
        /// Matrix2of5Length1 is 14 and Matrix2of5Length2 is 0, so here the first value is the
        /// larger one, the same pattern as Module_LengthforI2of5Length1 and Length2 (14 and 0) and
        /// Module_LengthforD2of5Length1 and Length2 (12 and 0).
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("14")]
        public byte Matrix2of5Length1
        {
            get { return ((byte)(this["Matrix2of5Length1"])); }
            set { this["Matrix2of5Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte Matrix2of5Length2
        {
            get { return ((byte)(this["Matrix2of5Length2"])); }
            set { this["Matrix2of5Length2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Maxicode
        {
            get { return ((bool)(this["Maxicode"])); }
            set { this["Maxicode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MicroPDF
        {
            get { return ((bool)(this["MicroPDF"])); }
            set { this["MicroPDF"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool MicroQR
        {
            get { return ((bool)(this["MicroQR"])); }
            set { this["MicroQR"] = value; }
        }

        /// <summary>
        /// Module_BooklandEAN carries a Module_ prefix that AttId.BooklandEAN lacks; the settings
        /// key is the full property name with the prefix.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_BooklandEAN
        {
            get { return ((bool)(this["Module_BooklandEAN"])); }
            set { this["Module_BooklandEAN"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_ConvertI2of5toEAN13
        {
            // Reads by the full prefixed key; a string without the Module_ prefix would name no
            // setting here and throw.
            get { return ((bool)(this["Module_ConvertI2of5toEAN13"])); }
            set { this["Module_ConvertI2of5toEAN13"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_ConvertUPCE1toA
        {
            get { return ((bool)(this["Module_ConvertUPCE1toA"])); }
            set { this["Module_ConvertUPCE1toA"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_ConvertUPCEtoA
        {
            get { return ((bool)(this["Module_ConvertUPCEtoA"])); }
            set { this["Module_ConvertUPCEtoA"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_Discrete2of5
        {
            get { return ((bool)(this["Module_Discrete2of5"])); }
            set { this["Module_Discrete2of5"] = value; }
        }

        /// <summary>
        /// Module_EAN13_JAN13 and Module_EAN_8_JAN8 place their underscores differently; each key
        /// string copies its property name exactly.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Module_EAN13_JAN13
        {
            get { return ((bool)(this["Module_EAN13_JAN13"])); }
            set { this["Module_EAN13_JAN13"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_EAN8_JAN8Extend
        {
            get { return ((bool)(this["Module_EAN8_JAN8Extend"])); }
            set { this["Module_EAN8_JAN8Extend"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Module_EAN_8_JAN8
        {
            get { return ((bool)(this["Module_EAN_8_JAN8"])); }
            set { this["Module_EAN_8_JAN8"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Module_Interleaved2of5
        {
            get { return ((bool)(this["Module_Interleaved2of5"])); }
            set { this["Module_Interleaved2of5"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("12")]
        public byte Module_LengthforD2of5Length1
        {
            // The default 12 and its partner's 0 both fall inside the 0 to 99 range BcDef gives
            // AttId.LengthforD2of5Length1 and LengthforD2of5Length2.
            get { return ((byte)(this["Module_LengthforD2of5Length1"])); }
            set { this["Module_LengthforD2of5Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte Module_LengthforD2of5Length2
        {
            get { return ((byte)(this["Module_LengthforD2of5Length2"])); }
            set { this["Module_LengthforD2of5Length2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("14")]
        public byte Module_LengthforI2of5Length1
        {
            // The default 14 is inside the 0 to 99 range BcDef gives AttId.LengthforI2of5Length1.
            get { return ((byte)(this["Module_LengthforI2of5Length1"])); }
            set { this["Module_LengthforI2of5Length1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte Module_LengthforI2of5Length2
        {
            get { return ((byte)(this["Module_LengthforI2of5Length2"])); }
            set { this["Module_LengthforI2of5Length2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_MSI
        {
            get { return ((bool)(this["Module_MSI"])); }
            set { this["Module_MSI"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_Matrix2of5
        {
            get { return ((bool)(this["Module_Matrix2of5"])); }
            set { this["Module_Matrix2of5"] = value; }
        }

        /// <summary>
        /// The only Transmit...CheckDigit entry with the Module_ prefix; the others, such as
        /// TransmitCode39CheckDigit, are plain names.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_TransmitI2of5CheckDigit
        {
            get { return ((bool)(this["Module_TransmitI2of5CheckDigit"])); }
            set { this["Module_TransmitI2of5CheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Module_UPC_A
        {
            get { return ((bool)(this["Module_UPC_A"])); }
            set { this["Module_UPC_A"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Module_UPC_E
        {
            get { return ((bool)(this["Module_UPC_E"])); }
            set { this["Module_UPC_E"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Module_UPC_E1
        {
            get { return ((bool)(this["Module_UPC_E1"])); }
            set { this["Module_UPC_E1"] = value; }
        }

        /// <summary>
        /// Default 10 lies inside the 2 to 30 range BcDef gives AttId.UPC_EAN_JANSuppRedundancy; a
        /// default below 2 would fall outside that range.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("10")]
        public byte Module_UPC_EAN_JANSuppRedundancy
        {
            get { return ((byte)(this["Module_UPC_EAN_JANSuppRedundancy"])); }
            set { this["Module_UPC_EAN_JANSuppRedundancy"] = value; }
        }

        /// <summary>
        /// Default 0 is the bottom of the 0 to 8 range BcDef gives AttId.UPC_EAN_JANSupplementals.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte Module_UPC_EAN_JANSupplementals
        {
            get { return ((byte)(this["Module_UPC_EAN_JANSupplementals"])); }
            set { this["Module_UPC_EAN_JANSupplementals"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool NOTISEditing
        {
            get { return ((bool)(this["NOTISEditing"])); }
            set { this["NOTISEditing"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool Netherlands_KIX_Code
        {
            get { return ((bool)(this["Netherlands_KIX_Code"])); }
            set { this["Netherlands_KIX_Code"] = value; }
        }

        /// <summary>
        /// An int, not a byte, so its default text parses as a 32-bit number; PrefixIndex,
        /// Suffix1Index and Suffix2Index are likewise ints starting at 0.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int NumericConversionIndex
        {
            // The (int) unboxing needs a boxed int; a boxed byte or long holding the same number
            // would throw.
            get { return ((int)(this["NumericConversionIndex"])); }
            set { this["NumericConversionIndex"] = value; }
        }

        /// <summary>
        /// Pdf417 is the key here, though BcDef names its attribute AttId.PDF.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool Pdf417
        {
            get { return ((bool)(this["Pdf417"])); }
            set { this["Pdf417"] = value; }
        }

        /// <summary>
        /// A byte defaulting to 0; BcDef's AttId.Picklist_Mode is a byte attribute without bounds.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte PickListMode
        {
            get { return ((byte)(this["PickListMode"])); }
            set { this["PickListMode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int PrefixIndex
        {
            get { return ((int)(this["PrefixIndex"])); }
            set { this["PrefixIndex"] = value; }
        }

        /// <summary>
        /// QRCode defaults to true while MicroQR defaults to false; they are separate keys.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool QRCode
        {
            get { return ((bool)(this["QRCode"])); }
            set { this["QRCode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte QRInverse
        {
            get { return ((byte)(this["QRInverse"])); }
            set { this["QRInverse"] = value; }
        }

        /// <summary>
        /// An int defaulting to 1, unlike the index entries that start at 0.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("1")]
        public int ScanButton
        {
            get { return ((int)(this["ScanButton"])); }
            set { this["ScanButton"] = value; }
        }

        /// <summary>
        /// The only double property here; the text 3 converts to 3.0.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("3")]
        public double ScanTimeSeconds
        {
            // The (double) unboxing needs a boxed double; a boxed int 3 would throw even though it
            // holds the same number.
            get { return ((double)(this["ScanTimeSeconds"])); }
            set { this["ScanTimeSeconds"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool StartMinimized
        {
            get { return ((bool)(this["StartMinimized"])); }
            set { this["StartMinimized"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int Suffix1Index
        {
            get { return ((int)(this["Suffix1Index"])); }
            set { this["Suffix1Index"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int Suffix2Index
        {
            get { return ((int)(this["Suffix2Index"])); }
            set { this["Suffix2Index"] = value; }
        }

        /// <summary>
        /// All seven Transmit...CheckDigit flags without the Module_ prefix default to false.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitCode11CheckDigit
        {
            get { return ((bool)(this["TransmitCode11CheckDigit"])); }
            set { this["TransmitCode11CheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitCode39CheckDigit
        {
            get { return ((bool)(this["TransmitCode39CheckDigit"])); }
            set { this["TransmitCode39CheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitMSICheckDigit
        {
            get { return ((bool)(this["TransmitMSICheckDigit"])); }
            set { this["TransmitMSICheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitMatrix2of5CheckDigit
        {
            get { return ((bool)(this["TransmitMatrix2of5CheckDigit"])); }
            set { this["TransmitMatrix2of5CheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitUPC_ACheckDigit
        {
            get { return ((bool)(this["TransmitUPC_ACheckDigit"])); }
            set { this["TransmitUPC_ACheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitUPC_E1CheckDigit
        {
            get { return ((bool)(this["TransmitUPC_E1CheckDigit"])); }
            set { this["TransmitUPC_E1CheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TransmitUPC_ECheckDigit
        {
            get { return ((bool)(this["TransmitUPC_ECheckDigit"])); }
            set { this["TransmitUPC_ECheckDigit"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int TriggerMode
        {
            get { return ((int)(this["TriggerMode"])); }
            set { this["TriggerMode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool TriopticCode39Enable
        {
            get { return ((bool)(this["TriopticCode39Enable"])); }
            set { this["TriopticCode39Enable"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UCCCouponExtendedCode
        {
            get { return ((bool)(this["UCCCouponExtendedCode"])); }
            set { this["UCCCouponExtendedCode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool UCC_EAN_128
        {
            // True by default, like Code128Enable.
            get { return ((bool)(this["UCC_EAN_128"])); }
            set { this["UCC_EAN_128"] = value; }
        }

        /// <summary>
        /// UKPost and UKPostParity are independent bools, both false; USPost1, USPost2 and
        /// USPostParity follow the same pattern.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UKPost
        {
            get { return ((bool)(this["UKPost"])); }
            set { this["UKPost"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UKPostParity
        {
            get { return ((bool)(this["UKPostParity"])); }
            set { this["UKPostParity"] = value; }
        }

        /// <summary>
        /// UPCAPreamble, UPCEPreamble and UPCE1Preamble all default to 0, the low end of the 0 to 2
        /// range BcDef gives each preamble attribute.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte UPCAPreamble
        {
            get { return ((byte)(this["UPCAPreamble"])); }
            set { this["UPCAPreamble"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte UPCE1Preamble
        {
            get { return ((byte)(this["UPCE1Preamble"])); }
            set { this["UPCE1Preamble"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("1")]
        public byte UPCEAN1SecurityLevel
        {
            get { return ((byte)(this["UPCEAN1SecurityLevel"])); }
            set { this["UPCEAN1SecurityLevel"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte UPCEPreamble
        {
            get { return ((byte)(this["UPCEPreamble"])); }
            set { this["UPCEPreamble"] = value; }
        }

        /// <summary>
        /// Default 0 is inside the 0 to 2 range BcDef gives AttId.UPC_Composite_Mode.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public byte UPC_Composite_Mode
        {
            get { return ((byte)(this["UPC_Composite_Mode"])); }
            set { this["UPC_Composite_Mode"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool USPS_4CB_One_Code_Intel_Mail
        {
            get { return ((bool)(this["USPS_4CB_One_Code_Intel_Mail"])); }
            set { this["USPS_4CB_One_Code_Intel_Mail"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool USPost1
        {
            get { return ((bool)(this["USPost1"])); }
            set { this["USPost1"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool USPost2
        {
            get { return ((bool)(this["USPost2"])); }
            set { this["USPost2"] = value; }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool USPostParity
        {
            get { return ((bool)(this["USPostParity"])); }
            set { this["USPostParity"] = value; }
        }

        /// <summary>
        /// A user.config that has never stored this key reads True; assigning false changes it only
        /// in memory, and only a Save keeps that for the next start.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("True")]
        public bool UpgradeRequired
        {
            get { return ((bool)(this["UpgradeRequired"])); }
            set { this["UpgradeRequired"] = value; }
        }

        /// <summary>
        /// UseCopyPasteBuffer and UseVirtualKeyCodes are separate flags, both false by default;
        /// nothing in this class ties one to the other.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UseCopyPasteBuffer
        {
            get { return ((bool)(this["UseCopyPasteBuffer"])); }
            set { this["UseCopyPasteBuffer"] = value; }
        }

        /// <summary>
        /// A new setting needs the same three parts as every property here: the UserScopedSetting
        /// attribute, default text that converts to its type, and a key string equal to its name.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("False")]
        public bool UseVirtualKeyCodes
        {
            get { return ((bool)(this["UseVirtualKeyCodes"])); }
            set { this["UseVirtualKeyCodes"] = value; }
        }
    }
}
