/*
 * Forwards create, update, delete, lookup and report calls for DocumentosFiscaisTele records to
 * DALDocumentosFiscaisTele, unchanged and on a new DAL object each time. Unlike
 * BLLDocumentosFiscaisEnergia, Incluir and Alterar run no key check before writing, so whatever
 * the DAL accepts is stored.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisTele
    {
        public void Incluir(DocumentosFiscaisTele DFiscalT)
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            dalDFiscalT.Incluir(DFiscalT);
        }

        public void Alterar(DocumentosFiscaisTele DFiscalT)
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            dalDFiscalT.Alterar(DFiscalT);
        }

        public void Excluir(Int64 idDFiscalTele)
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            dalDFiscalT.Excluir(idDFiscalTele);
        }

        /// <summary>
        /// Passes number, model, series, subseries and supplier id to the DAL and returns its Int64
        /// result unchanged. The strings get no trimming or null checks here first.
        /// </summary>
        public Int64 ExisteDFiscalTele(Int32 Numero, String Modelo, String Serie, String Subserie, Int64 idFornecedor)
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            return dalDFiscalT.ExisteDFiscalTele(Numero, Modelo, Serie, Subserie, idFornecedor);
        }

        public DataTable Relatorio(string filtro)
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            return dalDFiscalT.Relatorio(filtro);
        }

        /// <summary>
        /// There are two Exibir overloads: this one looks up by idDFiscalTele, and the one below
        /// takes no argument and returns whatever the DAL's parameterless Exibir produces.
        /// </summary>
        public DocumentosFiscaisTele Exibir(Int64 idDFiscalTele)
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            return dalDFiscalT.Exibir(idDFiscalTele);
        }

        public DocumentosFiscaisTele Exibir()
        {
            DALDocumentosFiscaisTele dalDFiscalT = new DALDocumentosFiscaisTele();
            return dalDFiscalT.Exibir();
        }
    }
}
