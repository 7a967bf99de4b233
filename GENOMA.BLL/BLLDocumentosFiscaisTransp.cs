/*
 * Forwards operations on DocumentosFiscaisTransp to DALDocumentosFiscaisTransp, using one new DAL
 * object per call and keeping no state. Besides create, update, delete, lookup and report, it
 * moves XML in and out of storage. GravarXML hands a file path to the DAL, and RetornarArquivoXML
 * returns stored content as a MemoryStream. RecuperarArqXML returns a table for an optional date
 * range. No method here validates its input.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
using System.IO;
namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisTransp
    {
        public void Incluir(DocumentosFiscaisTransp DFiscalT)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            dalDFiscalT.Incluir(DFiscalT);
        }

        public void Alterar(DocumentosFiscaisTransp DFiscalT)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            dalDFiscalT.Alterar(DFiscalT);
        }

        public void Excluir(Int64 idDFiscalTransp)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            dalDFiscalT.Excluir(idDFiscalTransp);
        }

        /// <summary>
        /// This duplicate lookup is keyed on idTransportador, where the other fiscal-document
        /// classes use a supplier id. The Int64 result comes straight from the DAL.
        /// </summary>
        public Int64 ExisteDFiscalTransp(Int32 Numero, String Modelo, String Serie, String Subserie, Int64 idTransportador)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            return dalDFiscalT.ExisteDFiscalTransp(Numero, Modelo, Serie, Subserie, idTransportador);
        }

        /// <summary>
        /// Unlike BLLMDFe.GravarXML, this passes the path on without checking that it is non-blank
        /// or that the file exists, so any such handling happens in the DAL.
        /// </summary>
        public void GravarXML(Int64 idDFiscalTransp, string pathArquivoXML)
        {
            DALDocumentosFiscaisTransp DALDocFisTransp = new DALDocumentosFiscaisTransp();
            DALDocFisTransp.GravarXML(idDFiscalTransp, pathArquivoXML);
        }

        public DataTable Relatorio(string filtro)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            return dalDFiscalT.Relatorio(filtro);
        }

        public DocumentosFiscaisTransp Exibir(Int64 idDFiscalTransp)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            return dalDFiscalT.Exibir(idDFiscalTransp);
        }

        public DocumentosFiscaisTransp Exibir()
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            return dalDFiscalT.Exibir();
        }

        public MemoryStream RetornarArquivoXML(long idDFiscalTransp)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            return dalDFiscalT.RetornarArquivoXML(idDFiscalTransp);
        }

        /// <summary>
        /// Either date may be null, and both are passed on exactly as received.
        /// </summary>
        public DataTable RecuperarArqXML(DateTime? dataIni, DateTime? dataFim)
        {
            DALDocumentosFiscaisTransp dalDFiscalT = new DALDocumentosFiscaisTransp();
            return dalDFiscalT.RecuperarArqXML(dataIni, dataFim);
        }
    }
}
