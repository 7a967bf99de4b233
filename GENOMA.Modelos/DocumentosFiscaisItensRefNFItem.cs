/*
 * Links an item of a fiscal document to an access key and an optional item number; nItem is null
 * when no number is given.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class DocumentosFiscaisItensRefNFItem
    {
        public long idDFiscal { get; set; }

        public int idDFiscalItem { get; set; }

        public string chaveAcesso { get; set; }

        public Int32? nItem { get; set; }
    }
}
