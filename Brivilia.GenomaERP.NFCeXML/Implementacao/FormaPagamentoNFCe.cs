/*
 * Holds one payment entry as settable properties: an integer type code tPag, a decimal amount vPag
 * and optional string fields, with no validation.
 */
using System.Xml.Serialization;
using System.Web;

namespace Brivilia.GenomaERP.NFCeXML.Implementacao
{
    public class FormaPagamentoNFCe
    {
        public int tPag { get; set; }

        public decimal vPag { get; set; }

        public string tpIntegra { get; set; }

        public string CNPJ_Opc { get; set; }

        public string tBand_Opc { get; set; }

        public string cAut_Opc { get; set; }

    } // Fim classe
}
