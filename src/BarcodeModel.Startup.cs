using System;
using System.Threading;
using System.Xml;
using CoreScanner;
using NorvaRa.Properties;

namespace NorvaRa
{
    public partial class BarcodeModel
    {
        private const int OPCODE_REGISTER_FOR_EVENTS = 1001;

        /// <summary>
        /// Powers the module on and connects it through the scanner driver, reads its identity,
        /// tells the decoder from its firmware family and sends every stored setting. Runs under
        /// BarcodeLock; InitializeBarcode calls it once the worker threads run, and ResumeBarcode
        /// again after a suspend. Returns false with a user-facing message if any step fails.
        /// </summary>
        private bool StartupBarcode(out string errorMessage)
        {
            errorMessage = "";

            lock (BarcodeLock)
            {
                if (driver.PowerBarcode(true) == false)
                {
                    errorMessage = Resources.StringErrorPoweringOn;
                    return false;
                }
                Thread.Sleep(1000);

                // The driver object and its event handlers are made once and kept across a
                // suspend, so no handler is registered twice.
                if (cCoreScannerClass == null)
                {
                    cCoreScannerClass = new CCoreScannerClass();
                    cCoreScannerClass.BarcodeEvent += OnBarcodeEvent;
                    cCoreScannerClass.ScanRMDEvent += OnScanRMDEvent;
                }

                try
                {
                    int status;
                    short[] scannerTypes = { 1 };   // all scanner types
                    cCoreScannerClass.Open(0, scannerTypes, (short)scannerTypes.Length, out status);
                    if (status != 0)
                    {
                        errorMessage = Resources.StringErrorCommunicatingWithModule;
                        return false;
                    }
                    bConnected = true;

                    // two event kinds: barcode (1) and firmware update (8)
                    string inXml = "<inArgs><cmdArgs><arg-int>2</arg-int><arg-int>1,8</arg-int></cmdArgs></inArgs>";
                    string outXml;
                    cCoreScannerClass.ExecCommand(OPCODE_REGISTER_FOR_EVENTS, ref inXml, out outXml, out status);
                    if (status != 0)
                    {
                        errorMessage = Resources.StringErrorCommunicatingWithModule;
                        return false;
                    }

                    short numberOfScanners;
                    int[] scannerIdList = new int[255];
                    cCoreScannerClass.GetScanners(out numberOfScanners, scannerIdList, out outXml, out status);
                    if (status != 0 || numberOfScanners < 1)
                    {
                        errorMessage = Resources.StringErrorNoBarcodeDevice;
                        return false;
                    }

                    XmlDocument xmlDoc = new XmlDocument();
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(outXml);
                    XmlElement scanner = (XmlElement)xmlDoc.DocumentElement.GetElementsByTagName("scanner").Item(0);
                    scannerID = scanner["scannerID"].InnerText.Trim();
                    ModuleModelNumber = scanner["modelnumber"].InnerText.Trim();
                    ModuleSerialNumber = scanner["serialnumber"].InnerText.Trim();
                    ModuleFirmwareVersion = scanner["firmware"].InnerText.Trim();
                }
                catch
                {
                    errorMessage = Resources.StringErrorCommunicatingWithModule;
                    return false;
                }

                if (!CheckImagerFW())
                {
                    errorMessage = Resources.StringErrorCommunicatingWithModule;
                    return false;
                }

                // Where the chassis library is missing, the imager type stays empty.
                string imagerType = "";
                try
                {
                    GetImagerTypeFromUEFI(out imagerType);
                }
                catch (DllNotFoundException)
                {
                }
                ModuleImagerType = imagerType;
                bDpmModule = imagerType.EndsWith("DP");

                // The firmware family is the part of the version before its first "-".
                string family = ModuleFirmwareVersion.Split('-')[0];
                isPL3307 = family == PL3307_FirmwareVersion.Split('-')[0];
                bool isPL5000 = family == PL5000_FirmwareVersion.Split('-')[0];
                isPL5000_CM = isPL5000 && ModuleModelNumber.Contains("CM");
                isPL5000_CP = isPL5000 && !isPL5000_CM;
                newFirmwareVersion = isPL3307 ? PL3307_FirmwareVersion : (isPL5000 ? PL5000_FirmwareVersion : "");

                if (!CheckAndFixBarcodeSettings(false))
                {
                    errorMessage = Resources.StringErrorCommunicatingWithModule;
                    return false;
                }

                inSuspend = false;
            }

            RaiseInvalidateFirmwareVersionText();
            return true;
        }
    }
}
