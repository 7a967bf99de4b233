/*
 * Passes references between fiscal documents and NF-e records straight through to
 * DALDocumentosFiscaisRefNF, with no validation of its own. A record is addressed either by the
 * pair idDFiscal plus idDFiscalSeq or by idDFiscal alone. Each method builds a new DAL object per
 * call, so no state is shared.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisRefNF
    {
        public void Incluir(DocumentosFiscaisRefNF DFRefNF)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            dalDFRefNF.Incluir(DFRefNF);
        }

        public void Alterar(DocumentosFiscaisRefNF DFRefNF)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            dalDFRefNF.Alterar(DFRefNF);
        }

        public bool Excluir(Int64 idDFiscal, Int16 idDFiscalSeq)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            return dalDFRefNF.Excluir(idDFiscal, idDFiscalSeq);
        }

        /// <summary>
        /// This overload takes only idDFiscal. The bool result is whatever the DAL reports for the
        /// deletion, returned unchanged.
        /// </summary>
        public bool Excluir(Int64 idDFiscal)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            return dalDFRefNF.Excluir(idDFiscal);
        }

        public DocumentosFiscaisRefNF Exibir(Int64 idDFiscal, Int16 idDFiscalSeq)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            return dalDFRefNF.Exibir(idDFiscal, idDFiscalSeq);
        }

        public List<DocumentosFiscaisRefNF> Exibir(Int64 idDFiscal)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            return dalDFRefNF.Exibir(idDFiscal);
        }

        /// <summary>
        /// Uses the same key as the list-returning Exibir overload, but the DAL's rows come back as
        /// a DataTable instead of model objects.
        /// </summary>
        public DataTable Listar(Int64 idDFiscal)
        {
            DALDocumentosFiscaisRefNF dalDFRefNF = new DALDocumentosFiscaisRefNF();
            return dalDFRefNF.Listar(idDFiscal);
        }
    }
}
