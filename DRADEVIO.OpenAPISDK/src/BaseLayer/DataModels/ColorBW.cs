/*
 * Holds two independent true/false settings, one read through Printer and one through Scanner;
 * both start false, and Dispose releases nothing.
 */
namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    internal class ColorBW
    {
        private bool ScannerFlag = default(bool);
        private bool PrinterFlag = default(bool);


        public ColorBW()
        {
        }

        public virtual void Dispose()
        {
        }
        public bool Printer
        {
            get { return PrinterFlag; }
            set { PrinterFlag = value; }
        }

        public bool Scanner
        {
            get { return ScannerFlag; }
            set { ScannerFlag = value; }
        }


    }
}
