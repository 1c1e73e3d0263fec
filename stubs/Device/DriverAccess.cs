// Stand-in for the tablet's expansion-port driver, a device that can't be had here. It opens,
// reports an expansion module that InitializeBarcode accepts and switches the module's power.
namespace NorvaRa
{
    public class DriverAccess
    {
        private const uint BarcodeModuleExpansionID = 0x00000010;

        private bool opened;

        public bool ST1_DLL_Present
        {
            get { return false; }
        }

        public bool OpenDriver()
        {
            opened = true;
            return opened;
        }

        public void CloseDriver()
        {
            opened = false;
        }

        public uint GetExpansionID()
        {
            return opened ? BarcodeModuleExpansionID : 0xFFFFFFFF;
        }

        public bool PowerBarcode(bool on)
        {
            return opened;
        }
    }
}
