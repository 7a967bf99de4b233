/*
 * Forwards supplier item mapping operations to a new DALNFFornItensDePara on each call. These
 * cover saving and deleting mappings, looking them up by supplier CPF/CNPJ and supplier item
 * codes, and listing related barcode and entry-invoice data. No state is kept between calls.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.DAL;
using Auxiliar;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public class BLLNFFornItensDePara
    {
        #region Metodos
        public void Gravar(NFFornItensDePara item)
        {
            DALNFFornItensDePara dal = new DALNFFornItensDePara();
            dal.Gravar(item);
        }

        public void Excluir(NFFornItensDePara item)
        {
            DALNFFornItensDePara dal = new DALNFFornItensDePara();
            dal.Excluir(item);
        }

        /// <summary>
        /// Reuses the list lookup with a one-element list. Through ?. and FirstOrDefault, the
        /// result is null both when the DAL returns null and when it returns an empty list.
        /// </summary>
        public NFFornItensDePara Exibir(string CPFCNPJ, string codFornItem)
        {
            DALNFFornItensDePara dal = new DALNFFornItensDePara();
            return dal.Exibir(CPFCNPJ, new List<string> { codFornItem })?.FirstOrDefault();
        }

        public List<NFFornItensDePara> Exibir(string CPFCNPJ, List<string> codsFornItens)
        {
            var dal = new DALNFFornItensDePara();
            return dal.Exibir(CPFCNPJ, codsFornItens);
        }

        public List<DadosItensCodBarrasFornItens> ListaItensCodBarrasFornItens(List<string> ceansFornItens)
        {
            var dal = new DALNFFornItensDePara();
            return dal.ListaItensCodBarrasFornItens(ceansFornItens);
        }

        /// <summary>
        /// filtro is handed to the DAL unchanged.
        /// </summary>
        public DataTable ListaNFEntradaDePara(string filtro)
        {
            var dal = new DALNFFornItensDePara();
            return dal.ListaNFEntradaDePara(filtro);
        }

        /// <summary>
        /// The DataSet comes straight from the DAL, with no filter applied here.
        /// </summary>
        public DataSet RelacaoItensNFFornItemDePara()
        {
            var dal = new DALNFFornItensDePara();
            return dal.RelacaoItensNFFornItemDePara();
        }
        #endregion
    }
}
