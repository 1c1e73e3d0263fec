// Stand-in for the tablet's scan button mapping, a device that can't be had here. It keeps the
// button the scanner is mapped to and puts back the one that was mapped before.
namespace NorvaRa
{
    public class ScanButton
    {
        private static int mappedButton;

        private readonly int previousButton;

        public ScanButton()
        {
            previousButton = mappedButton;
        }

        public void SetScanButton(int button)
        {
            mappedButton = button;
        }

        public void RestoreCurrentScanButton()
        {
            mappedButton = previousButton;
        }
    }
}
