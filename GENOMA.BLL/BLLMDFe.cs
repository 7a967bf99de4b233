/*
 * Business rules for MDFe records and their child tables MDFeItens, MDFeCondutores, MDFePercursos
 * and MDFeSeguros, all persisted through DALMDFe, which is created anew in each call. Only a few
 * inputs are checked here. An MDFe must have a Veiculo, an item's NF-e key must match its own
 * number and series, GravarXML skips missing files, and Excluir ignores negative ids. The Validar
 * methods either return true or throw, so failures surface as exceptions. Everything else goes to
 * the DAL unchanged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    /// <summary>
    /// Regras de negócio para a Tabela
    /// </summary>
    public class BLLMDFe
    {
        #region Metodos da Tabela MDFe

        /// <summary>
        /// Because of the null-conditional, a null mdfe fails the same way as a missing Veiculo,
        /// and callers get this message instead of a NullReferenceException.
        /// </summary>
        private bool Validar(GenomaMDFe mdfe)
        {
            if (mdfe?.Veiculo == null)
                throw new Exception("É necessário informar o veículo.");

            return true;
        }

        public void Incluir(GenomaMDFe mdfe)
        {
            // Validar throws on failure, so an invalid record stops here with an exception and
            // DALMDFe is never constructed.
            if (!this.Validar(mdfe)) return;
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Incluir(mdfe);
        }

        public void Alterar(GenomaMDFe mdfe)
        {
            if (!this.Validar(mdfe)) return;
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Alterar(mdfe);
        }

        public void Excluir(long idMDFe)
        {
            // Negative ids return silently, so -1 deletes nothing and raises nothing. Zero and
            // positive ids go on to the DAL.
            if (idMDFe < 0) return;

            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Excluir(idMDFe);
        }

        public GenomaMDFe Exibir(string chaveMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.Exibir(chaveMDFe);
        }

        /// <summary>
        /// Both lookup overloads share one DAL call. This one fills number, series and environment
        /// with 0, 0 and the enum default, while the overload below passes 0 as the id.
        /// </summary>
        public GenomaMDFe Exibir(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.Exibir(idMDFe, 0, (Int16)0, default(AmbienteMDFe));
        }

        public GenomaMDFe Exibir(int Numero, Int16 Serie, AmbienteMDFe Ambiente)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.Exibir(0, Numero, Serie, Ambiente);
        }

        /// <summary>
        /// The returned pair holds an int and an Int16, the same types that Exibir and ExisteMDFe
        /// take for number and series.
        /// </summary>
        public Tuple<int, Int16> ProximoNumero(long idMDFe, AmbienteMDFe tpAmb)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ProximoNumero(idMDFe, tpAmb);
        }

        public long ExisteMDFe(int Numero, Int16 Serie, AmbienteMDFe tpAmb)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ExisteMDFe(Numero, Serie, tpAmb);
        }

        public string BuscarStatusMDFe(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.BuscarStatusMDFe(idMDFe);
        }

        public void GravarXML(long idMDFe, string pathArquivoXML)
        {
            // A null, blank or nonexistent path makes the method return without an error and
            // without calling the DAL.
            if (string.IsNullOrWhiteSpace(pathArquivoXML) || (!File.Exists(pathArquivoXML)))
                return;
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.GravarXML(idMDFe, pathArquivoXML);
        }

        /// <summary>
        /// Series is a string here, while the other numbering methods take it as Int16. idMDFe is
        /// passed along with number, series and environment.
        /// </summary>
        public bool NumeracaoDuplicada(int numero, string serie, long idMDFe, AmbienteMDFe tpAmb)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.NumeracaoDuplicada(numero, serie, idMDFe, tpAmb);
        }

        public MemoryStream RetornarArquivoXML(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.RetornarArquivoXML(idMDFe);
        }

        public long GerarMDFeIdDFiscal(List<long> ids, GenomaMDFe dadosIniciais)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.GerarMDFeIdDFiscal(ids, dadosIniciais);
        }

        public DataTable Relatorio(string filtro)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.Relatorio(filtro);
        }

        #endregion

        #region Metodos da Tabela MDFeItens

        /// <summary>
        /// Requires a non-null item. The key is parsed by Auxiliar.ChaveNFe, and its Numero and
        /// Serie are converted to int and Int16 for comparison. For example, an item with Numero
        /// 124 whose key parses to number 123 throws, whatever the series.
        /// </summary>
        private bool Validar(MDFeItens mdfitem)
        {
            if (string.IsNullOrEmpty(mdfitem.ChaveNFe))
                throw new Exception("A Chave da NF-e é obrigatória.");

            Auxiliar.ChaveNFe ch = new Auxiliar.ChaveNFe(mdfitem.ChaveNFe);
            if (mdfitem.Numero != Convert.ToInt32(ch.Numero) || mdfitem.Serie != Convert.ToInt16(ch.Serie))
                throw new Exception("Há divergência entre a Chave da NF-e, Número e Série informados.");
            return true;
        }

        public void Incluir(MDFeItens mdfeitem)
        {
            if (!this.Validar(mdfeitem)) return;
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Incluir(mdfeitem);
        }

        public void Alterar(MDFeItens mdfeitem)
        {
            if (!this.Validar(mdfeitem)) return;
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Alterar(mdfeitem);
        }

        public void Excluir(long idMDFe, string ChaveNFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Excluir(idMDFe, ChaveNFe);
        }

        public void Excluir(long idMDFe, List<string> ChaveNFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Excluir(idMDFe, ChaveNFe);
        }

        /// <summary>
        /// Returns the first item of the list, or null when the DAL returns null or an empty list.
        /// </summary>
        public MDFeItens Exibir(long idMDFe, string ChaveNFe)
        {
            return this.ExibirItens(idMDFe, ChaveNFe)?.FirstOrDefault();
        }
        public List<MDFeItens> ExibirItens(long idMDFe, string ChaveNFe = "")
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ExibirItens(idMDFe, ChaveNFe);
        }

        public DataTable ListarItens(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ListarItens(idMDFe);
        }
        #endregion

        #region Metodos da Tabela MDFeCondutores
        public void Incluir(MDFeCondutores condutor)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Incluir(condutor);
        }
        public void ExcluirCondutor(long idMDFe, string CPF)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.ExcluirCondutor(idMDFe, CPF);
        }
        public List<MDFeCondutores> ExibirCondutores(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ExibirCondutores(idMDFe);
        }

        public DataTable RelatCondutores(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.RelatCondutores(idMDFe);
        }
        #endregion

        #region Metodos da Tabela MDFePercursos
        public void Incluir(MDFePercursos percurso)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Incluir(percurso);
        }
        public void ExcluirPercurso(long idMDFe, string idEstado)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.ExcluirPercurso(idMDFe, idEstado);
        }
        public List<MDFePercursos> ExibirPercursos(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ExibirPercursos(idMDFe);
        }
        #endregion

        #region Metodos da Tabela MDFeSeguros
        public void Incluir(MDFeSeguros mdfeseguro)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Incluir(mdfeseguro);
        }

        /// <summary>
        /// Forwards the whole averbacoes list to the DAL in one call for idMDFeSeg. Insurance ids
        /// are int here, while MDFe ids are long.
        /// </summary>
        public void Incluir(int idMDFeSeg, List<string> averbacoes)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Incluir(idMDFeSeg, averbacoes);
        }
        public void Alterar(MDFeSeguros mdfeseguro)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.Alterar(mdfeseguro);
        }

        public void ExcluirSeguro(int idMDFeSeg)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.ExcluirSeguro(idMDFeSeg);
        }

        /// <summary>
        /// nAver defaults to null and is passed on as is, so what a null value selects is decided
        /// in the DAL.
        /// </summary>
        public void ExcluirAverbacao(int idMDFeSeg, string nAver = null)
        {
            DALMDFe dalMDFe = new DALMDFe();
            dalMDFe.ExcluirAverbacao(idMDFeSeg, nAver);
        }

        /// <summary>
        /// This lookup is keyed by idMDFe, not by idMDFeSeg, and it returns a single MDFeSeguros
        /// rather than a list.
        /// </summary>
        public MDFeSeguros ExibirSeguro(long idMDFe)
        {
            DALMDFe dalMDFe = new DALMDFe();
            return dalMDFe.ExibirSeguro(idMDFe);
        }
        #endregion
    }
}
