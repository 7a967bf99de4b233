/*
 * A business-layer wrapper over DALSolicitacoes. Every method builds a fresh DAL object, forwards
 * its arguments and returns the DAL's answer unchanged, so no state is shared between calls and
 * nothing is validated here. Updates go through two separate DAL methods, AlterarPeloUsuario and
 * AlterarPeloSuperior. Reads come as a full list, a per-user list, a list bounded by two dates, or
 * a single record by id.
 */
using System;
using System.Collections.Generic;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLSolicitacoes
    {
        public bool Incluir(Solicitacoes solicitacao)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.Incluir(solicitacao);
        }
        public bool AlterarPeloUsuario(Solicitacoes solicitacao)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.AlterarPeloUsuario(solicitacao);
        }
        public bool AlterarPeloSuperior(Solicitacoes solicitacao)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.AlterarPeloSuperior(solicitacao);
        }
        public bool RegistrarUso(long idSolicitacao)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.RegistrarUso(idSolicitacao);
        }
        public bool Excluir(long idSolicitacao)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.Excluir(idSolicitacao);
        }
        /// <summary>
        /// This parameterless overload and the idUsuario overload below reach different DAL
        /// overloads, and any filtering happens in the DAL, not here.
        /// </summary>
        public List<Solicitacoes> ListarSolicitacoes()
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.ListarSolicitacoes();
        }
        /// <summary>
        /// Both dates are passed as given, so whether the range includes its ends is decided in the
        /// DAL.
        /// </summary>
        public List<Solicitacoes> ListarSolicitacoesUtilizadas(DateTime dataIni, DateTime dataFim)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.ListarSolicitacoesUtilizadas(dataIni, dataFim);
        }
        public List<Solicitacoes> ListarSolicitacoes(long idUsuario)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.ListarSolicitacoes(idUsuario);
        }
        public bool VerificarSolicitacoes()
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.VerificarSolicitacoes();
        }
        public bool VerificarRespostas(long idUsuario)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.VerificarRespostas(idUsuario);
        }
        public Solicitacoes Exibir(long idSolicitacao)
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            return dal.Exibir(idSolicitacao);
        }
        /// <summary>
        /// Returns nothing, so callers get no count or flag of what was changed.
        /// </summary>
        public void DesautorizarAutomaticamente()
        {
            DALSolicitacoes dal = new DALSolicitacoes();
            dal.DesautorizarAutomaticamente();
        }
    }
}
