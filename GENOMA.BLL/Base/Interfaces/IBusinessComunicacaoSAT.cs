/*
 * Lists the commands a SAT device accepts, one method per command. Every command answers with an
 * IModelSat, and the arguments are the plain strings and numbers each command needs, such as CNPJ,
 * UF code, sale data or activation code.
 */
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.Base.Interfaces
{
    /// <summary>
    /// Comandos do equipamento SAT; cada um devolve a resposta do equipamento.
    /// </summary>
    public interface IBusinessComunicacaoSAT
    {
        IModelSat AssociarAssinatura(string CNPJvalue, string assinaturaCNPJs);
        /// <summary>
        /// subComando and cUF are plain ints; the interface enforces no range on them.
        /// </summary>
        IModelSat AtivarSAT(int subComando, string CNPJ, int cUF);
        IModelSat AtualizarSoftwareSAT();
        IModelSat BloquearSAT();
        IModelSat CancelarUltimaVenda(string chave, string dadosCancelamento);
        IModelSat ComunicarCertificadoICPBRASIL(string certificado);
        IModelSat ConfigurarInterfaceDeRede(string dadosConfiguracao);
        IModelSat ConsultarNumeroSessao(int cNumeroDeSessao);
        IModelSat ConsultarSAT();
        IModelSat ConsultarStatusOperacional();
        IModelSat DesbloquearSAT();
        IModelSat EnviarDadosVenda(string dadosVenda);
        IModelSat ExtrairLogs();
        IModelSat TesteFimAFim(string dadosVenda);
        IModelSat TrocarCodigoDeAtivacao(string novoCodigo);
        IModelSat TrocarCodigoDeAtivacaoDeEmergencia(string novoCodigo);
    }
}
