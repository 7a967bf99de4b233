/*
 * Carries out each SAT command through the static methods of the non-generic SmartSatElgin type,
 * which return the raw pipe-delimited reply as a string. Every public method follows the same
 * order: get a new session number from TCodigoSessao, send the command with it, and repeat while
 * the reply code ends in 97. Only then is the final reply split and handed to the matching SatBase
 * parser. The loop has no retry limit. It stops when a reply does not end in 97, or when an
 * exception is thrown; one example is ObterNovoNumeroDeSessao rejecting the 0 that
 * CodigoSessaoFixoSAT returns once its list runs out.
 */
namespace ComunicacaoSAT.Classes
{
    using ComunicacaoSAT.Interfaces;
    using System;

    public class SmartSatElgin<TCodigoSessao> : SatBase<TCodigoSessao>, IComunicacaoSat where TCodigoSessao : ICodigoSessaoSAT, new()
    {
        #region Construtores

        /// <summary>
        /// SatBase validates the activation code, so a missing or wrongly sized code throws here
        /// before any device call.
        /// </summary>
        public SmartSatElgin(string codigoDeAtivacao) : base(codigoDeAtivacao) { }
        #endregion Construtores

        #region Métodos

        public DadosSat AtivarSAT(int subComando, string CNPJ, int cUF)
        {
            string result;

            do
            {
                // A session number is requested on every pass rather than once. Each retry sends
                // whatever the session source gives next, and the random source can return the
                // same number again.
                result = SmartSatElgin.AtivarSAT(ObterNovoNumeroDeSessao(), subComando, CodigoDeAtivacao, CNPJ, cUF);
            }
            while (NumeroSessaoJaUtilizado(result));

            // The split happens only after the loop, on the reply that ended it.
            return ObterRetorno_AtivarSAT(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat ComunicarCertificadoICPBRASIL(string certificado)
        {
            string result;

            do
            {
                result = SmartSatElgin.ComunicarCertificadoICPBRASIL(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, certificado);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_ComunicarCertificadoICPBRASIL(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat EnviarDadosVenda(string dadosVenda)
        {
            string result;

            do
            {
                result = SmartSatElgin.EnviarDadosVenda(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, dadosVenda);
            }
            while (NumeroSessaoJaUtilizado(result));

            // The sale reply goes to the alert-aware parser, which fills the sale fields only when
            // twelve fields come back.
            return ObterRetorno_EnviarDadosVenda(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat CancelarUltimaVenda(string chave, string dadosCancelamento)
        {
            string result;

            do
            {
                result = SmartSatElgin.CancelarUltimaVenda(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, chave, dadosCancelamento);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_CancelarUltimaVenda(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat ConsultarSAT()
        {
            string result;

            do
            {
                // Only the session number is sent; this is the one command here that does not send
                // the activation code.
                result = SmartSatElgin.ConsultarSAT(ObterNovoNumeroDeSessao());
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_ConsultarSAT(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat TesteFimAFim(string dadosVenda)
        {
            string result;

            do
            {
                result = SmartSatElgin.TesteFimAFim(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, dadosVenda);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_TesteFimAFim(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat ConsultarStatusOperacional()
        {
            string result;

            do
            {
                result = SmartSatElgin.ConsultarStatusOperacional(ObterNovoNumeroDeSessao(), CodigoDeAtivacao);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_ConsultarStatusOperacional(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat ConsultarNumeroSessao(int cNumeroDeSessao)
        {
            string result;

            do
            {
                // cNumeroDeSessao is the session being looked up. It is sent alongside the fresh
                // number that identifies this request.
                result = SmartSatElgin.ConsultarNumeroSessao(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, cNumeroDeSessao);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_ConsultarNumeroSessao(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat ConfigurarInterfaceDeRede(string dadosConfiguracao)
        {
            string result;

            do
            {
                result = SmartSatElgin.ConfigurarInterfaceDeRede(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, dadosConfiguracao);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_ConfigurarInterfaceDeRede(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat AssociarAssinatura(string CNPJvalue, string assinaturaCNPJs)
        {
            string result;

            do
            {
                result = SmartSatElgin.AssociarAssinatura(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, CNPJvalue, assinaturaCNPJs);
            }
            while (NumeroSessaoJaUtilizado(result));

            // The reply is parsed with the alert layout, unlike the other non-sale commands in
            // this class.
            return ObterRetorno_AssociarAssinatura(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat AtualizarSoftwareSAT()
        {
            string result;

            do
            {
                result = SmartSatElgin.AtualizarSoftwareSAT(ObterNovoNumeroDeSessao(), CodigoDeAtivacao);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_AtualizarSoftwareSAT(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat ExtrairLogs()
        {
            string result;

            do
            {
                result = SmartSatElgin.ExtrairLogs(ObterNovoNumeroDeSessao(), CodigoDeAtivacao);
            }
            while (NumeroSessaoJaUtilizado(result));

            // On success, the base64 log read from index 5 is available through
            // DadosSat.ArquivoDeLog.
            return ObterRetorno_ExtrairLogs(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat BloquearSAT()
        {
            string result;

            do
            {
                result = SmartSatElgin.BloquearSAT(ObterNovoNumeroDeSessao(), CodigoDeAtivacao);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_BloquearSAT(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat DesbloquearSAT()
        {
            string result;

            do
            {
                result = SmartSatElgin.DesbloquearSAT(ObterNovoNumeroDeSessao(), CodigoDeAtivacao);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_DesbloquearSAT(result.Split(CARACTERE_SEPARADOR));
        }

        public DadosSat TrocarCodigoDeAtivacao(string opcao, string novoCodigo, string confNovoCodigo)
        {
            string result;

            do
            {
                // This call leaves the instance's CodigoDeAtivacao unchanged, so later commands
                // still send the code given to the constructor.
                result = SmartSatElgin.TrocarCodigoDeAtivacao(ObterNovoNumeroDeSessao(), CodigoDeAtivacao, opcao, novoCodigo, confNovoCodigo);
            }
            while (NumeroSessaoJaUtilizado(result));

            return ObterRetorno_TrocarCodigoDeAtivacao(result.Split(CARACTERE_SEPARADOR));
        }
        #endregion Métodos
    }
}
