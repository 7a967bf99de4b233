// Stand-in for MatrixReporter.EpsonCodes: the ESC/P character-selection codes of Epson dot-matrix
// printers, placed inside the text given to Reporter.PrintText.
namespace MatrixReporter
{
    public class EpsonCodes
    {
        public string BoldOn => "\u001BE";
        public string BoldOff => "\u001BF";
        public string CondensedOn => "\u000F";
        public string CondensedOff => "\u0012";
    }
}
