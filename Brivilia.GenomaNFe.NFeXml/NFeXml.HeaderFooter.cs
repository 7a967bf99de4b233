/*
 * Declares two nested iTextSharp page-event handlers inside NFeXml, both deriving from
 * PdfPageEventHelper; HeaderFooter carries public fields holding a page count and model objects
 * for per-page output.
 */
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.InteropServices.ComTypes;
using Auxiliar;
using System.Drawing.Printing;

namespace Brivilia.GenomaNFe.NFeXml.Implementacao
{
    public partial class NFeXml
    {
        private partial class HeaderFooterDanfe : PdfPageEventHelper
        {
        }
        private partial class HeaderFooter : PdfPageEventHelper
        {
            /// <summary>
            /// Not initialized here, so it starts at zero until assigned.
            /// </summary>
            public int npages;
            public GENOMA.Modelos.DocumentosFiscais objNFe;
            public GENOMA.Modelos.Emitentes emitente;
            /// <summary>
            /// Not initialized here, so it holds null until a list is assigned.
            /// </summary>
            public List<GENOMA.Modelos.DFeDuplicatas> Duplicatas;
        }
    }
}
