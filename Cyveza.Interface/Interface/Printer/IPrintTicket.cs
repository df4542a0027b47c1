/*
 * Wraps a System.Printing PrintTicket and adds document options for the printer: quality, paper
 * type, density, page gap, gray level, rotation, reverse and RFID content. It also handles paper
 * sizes and offers a debug log.
 */
using System.Collections.Generic;
using System.Printing;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Cyveza.Interface.Enum;
using Cyveza.Interface.Interface.Label;
using PrintQuality = Cyveza.Interface.Enum.PrintQuality;

namespace Cyveza.Interface.Interface.Printer
{
    public interface IPrintTicket
    {
        PrintTicket Ticket { get; }
        PrintQuality PrintQuality { get; set; }
        /// <summary>
        /// Orientation here is the System.Windows.Controls enum with its Horizontal and Vertical
        /// values.
        /// </summary>
        Orientation Orientation { get; }
        PaperType PaperType { get; set; }
        int DocumentOEMPrintDensity { get; set; }
        double PageGapHeight { get; set; }
        PrintQuality DocumentOEMGray { get; set; }
        Rotation DocumentOEMRotate { get; set; }
        bool DocumentOEMReverse { get; set; }
        string DocumentRFIDContent { get; set; }

        List<IPaper> GetSupportedPaperSizes();

        void SetMaxResolution(float? dpi = null);

        void SetPaperSize(IPaper paperInfo);

        /// <summary>
        /// Takes raw orientation, width, height and an option name instead of an IPaper.
        /// </summary>
        void SetPaperSize(Orientation orientation, int width, int height, string optionName);

        void DebugLog();
    }
}
