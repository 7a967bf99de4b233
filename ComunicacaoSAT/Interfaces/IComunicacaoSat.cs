/*
 * Mirrors the native SAT functions without their session number and activation code parameters, so
 * callers of this interface never pass either; every operation answers with DadosSat.
 */
namespace ComunicacaoSAT.Interfaces
{
    using ComunicacaoSAT.Classes;

    /// <summary>
    /// Operations of a SAT device, each answered as DadosSat.
    /// </summary>
    public interface IComunicacaoSat
    {
        DadosSat AtivarSAT(int subComando, string CNPJ, int cUF);
        DadosSat ComunicarCertificadoICPBRASIL(string certificado);
        DadosSat EnviarDadosVenda(string dadosVenda);
        DadosSat CancelarUltimaVenda(string chave, string dadosCancelamento);
        DadosSat ConsultarSAT();
        DadosSat TesteFimAFim(string dadosVenda);
        DadosSat ConsultarStatusOperacional();
        DadosSat ConsultarNumeroSessao(int cNumeroDeSessao);
        DadosSat ConfigurarInterfaceDeRede(string dadosConfiguracao);
        DadosSat AssociarAssinatura(string CNPJvalue, string assinaturaCNPJs);
        DadosSat AtualizarSoftwareSAT();
        DadosSat ExtrairLogs();
        DadosSat BloquearSAT();
        DadosSat DesbloquearSAT();
        /// <summary>
        /// opcao is text, the same type the native wrapper's TrocarCodigoDeAtivacao accepts and
        /// then parses as an integer.
        /// </summary>
        DadosSat TrocarCodigoDeAtivacao(string opcao, string novoCodigo, string confNovoCodigo);
    }
}
