/*
 * Declares the operations of a SAT device, each returning a TModelSat result: activation,
 * signature association, sales and cancellation, status queries, network and certificate setup,
 * locking, logs, and activation-code changes.
 */
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.DAL.Base.Interfaces
{
    public interface IDataAccessSat<TModelSat> where TModelSat : IModelSat
    {
        TModelSat AssociarAssinatura(string CNPJvalue, string assinaturaCNPJs);
        /// <summary>
        /// subComando and cUF are passed as integers alongside the CNPJ.
        /// </summary>
        TModelSat AtivarSAT(int subComando, string CNPJ, int cUF);
        TModelSat AtualizarSoftwareSAT();
        TModelSat BloquearSAT();
        TModelSat CancelarUltimaVenda(string chave, string dadosCancelamento);
        TModelSat ComunicarCertificadoICPBRASIL(string certificado);
        TModelSat ConfigurarInterfaceDeRede(string dadosConfiguracao);
        /// <summary>
        /// cNumeroDeSessao selects which earlier session is looked up.
        /// </summary>
        TModelSat ConsultarNumeroSessao(int cNumeroDeSessao);
        TModelSat ConsultarSAT();
        TModelSat ConsultarStatusOperacional();
        TModelSat DesbloquearSAT();
        TModelSat EnviarDadosVenda(string dadosVenda);
        TModelSat ExtrairLogs();
        TModelSat TesteFimAFim(string dadosVenda);
        TModelSat TrocarCodigoDeAtivacao(string novoCodigo);
        TModelSat TrocarCodigoDeAtivacaoDeEmergencia(string novoCodigo);
    }
}
