/*
 * Forwards ArquivoRemessaRetorno operations to a new DALArquivoRemessa created in each call,
 * adding no checks and returning results unchanged. Single records are addressed by the idConta
 * and idArquivo pair, and listing and numbering are scoped to one idConta. GravarArquivo takes a
 * file path for a record, and RetornarArquivo returns a string for the same key pair.
 */
using System.Collections.Generic;
using System.Data;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLArquivoRemessa
    {
        public void Incluir(ArquivoRemessaRetorno arquivo)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            dalArquivo.Incluir(arquivo);
        }

        public void Excluir(ArquivoRemessaRetorno arquivo)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            dalArquivo.Excluir(arquivo);
        }

        public ArquivoRemessaRetorno Exibir(long idConta, int idArquivo)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.Exibir(idConta, idArquivo);
        }

        /// <summary>
        /// The number is obtained from the DAL for the given idConta and returned as is.
        /// </summary>
        public int ProximoNumeroRemessa(long idConta)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.ProximoNumeroRemessa(idConta);
        }

        public List<ArquivoRemessaRetorno> Relatorio(long idConta)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.Relatorio(idConta);
        }

        /// <summary>
        /// filtro is passed straight to the DAL, which defines its syntax.
        /// </summary>
        public DataTable RelatArqRemessa(string filtro)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.RelatArqRemessa(filtro);
        }

        /// <summary>
        /// Returns the DAL's success flag unchanged, as GravarNumeroDocumento does.
        /// </summary>
        public bool VincularArqRemessa(long idTitulo, ArquivoRemessaRetorno arqRemessa)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.VincularArqRemessa(idTitulo, arqRemessa);
        }

        public bool GravarNumeroDocumento(long idConta, long idTitulo, string BoletoNumeroDocumento)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.GravarNumeroDocumento(idConta, idTitulo, BoletoNumeroDocumento);
        }

        public void GravarArquivo(long idConta, int idArquivo, string pathArquivo)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            dalArquivo.GravarArquivo(idConta, idArquivo, pathArquivo);
        }

        public string RetornarArquivo(long idConta, int idArquivo)
        {
            DALArquivoRemessa dalArquivo = new DALArquivoRemessa();
            return dalArquivo.RetornarArquivo(idConta, idArquivo);
        }

    }
}
