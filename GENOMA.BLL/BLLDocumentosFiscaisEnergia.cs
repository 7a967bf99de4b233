/*
 * Sits between callers and DALDocumentosFiscaisEnergia. Incluir and Alterar write only after the
 * record's access key and referenced key pass a check. Every other method hands its arguments to a
 * new DAL instance and returns the DAL's result unchanged. No state is kept between calls, so the
 * methods can be called in any order.
 */
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;
namespace GENOMA.BLL
{
    public class BLLDocumentosFiscaisEnergia
    {
        /// <summary>
        /// Runs Verificar.isChaveNF on CHV_DOCe and on CHV_DOCe_REF, with the same second argument
        /// for both. Both checks are made before their results are combined, and the result is true
        /// only when both pass.
        /// </summary>
        public Boolean VerChaves(DocumentosFiscaisEnergia DFe)
        {
            Boolean verChaveRef, verChaveAcesso;

            verChaveAcesso = Verificar.isChaveNF(DFe.CHV_DOCe, true);
            verChaveRef = Verificar.isChaveNF(DFe.CHV_DOCe_REF, true);

            return verChaveAcesso & verChaveRef;
        }

        public void Incluir(DocumentosFiscaisEnergia DFiscalE)
        {
            // A failed key check throws before any DAL object is created, so nothing is written.
            // The message is the same whichever of the two keys failed.
            if (this.VerChaves(DFiscalE))
            {
                DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
                dalDFiscalE.Incluir(DFiscalE);
            }
            else
                throw new System.Exception("Chave de acesso inválida.");
        }

        public void Alterar(DocumentosFiscaisEnergia DFiscalE)
        {
            if (this.VerChaves(DFiscalE))
            {
                DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
                dalDFiscalE.Alterar(DFiscalE);
            }
            else
                throw new System.Exception("Chave de acesso inválida.");
        }

        public void Excluir(Int64 idDFiscalEnergia)
        {
            DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
            dalDFiscalE.Excluir(idDFiscalEnergia);
        }

        public Int64 ExisteDFiscalEnergia(Int32 Numero, String Modelo, String Serie, String Subserie, Int64 idFornecedor)
        {
            DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
            return dalDFiscalE.ExisteDFiscalEnergia(Numero, Modelo, Serie, Subserie, idFornecedor);
        }

        public DataTable Relatorio(string filtro)
        {
            DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
            return dalDFiscalE.Relatorio(filtro);
        }

        public DocumentosFiscaisEnergia Exibir(Int64 idDFiscalEnergia)
        {
            DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
            return dalDFiscalE.Exibir(idDFiscalEnergia);
        }

        public DocumentosFiscaisEnergia Exibir()
        {
            DALDocumentosFiscaisEnergia dalDFiscalE = new DALDocumentosFiscaisEnergia();
            return dalDFiscalE.Exibir();
        }
    }
}
