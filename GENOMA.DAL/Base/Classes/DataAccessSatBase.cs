/*
 * Adapts a SAT device driver to the application's model types. Every public operation forwards its
 * arguments to the device object returned by EquipamentoSat. It then passes the DadosSat result to
 * ConverterRetornoSat, which builds a new TModelSat and copies the returned fields onto it.
 * Subclasses choose the device only by overriding EquipamentoSat. The base class keeps no state of
 * its own, so each call reads that property afresh.
 */
using ComunicacaoSAT.Classes;
using ComunicacaoSAT.Interfaces;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.DAL.Base.Classes
{
    public abstract class DataAccessSatBase<TModelSat> : IDataAccessSat<TModelSat>
                where TModelSat : IModelSat, new()
    {
        /// <summary>
        /// Option values sent as the first argument of TrocarCodigoDeAtivacao; the two code-change
        /// methods below differ only in which of these they pass.
        /// </summary>
        protected const string TIPO_OPCAO_CODIGO_ATIVACAO = "1";
        protected const string TIPO_OPCAO_CODIGO_EMERGENCIA = "2";

        /// <summary>
        /// Read once per operation, so whether one device instance is reused across calls depends
        /// entirely on the subclass's getter.
        /// </summary>
        protected abstract IComunicacaoSat EquipamentoSat { get; }

        /// <summary>
        /// All operations are virtual, so a subclass can override one to adjust arguments or
        /// results while the rest keep the forward-and-convert path.
        /// </summary>
        public virtual TModelSat AtivarSAT(int subComando, string CNPJ, int cUF) => ConverterRetornoSat(EquipamentoSat.AtivarSAT(subComando, CNPJ, cUF));
        public virtual TModelSat ComunicarCertificadoICPBRASIL(string certificado) => ConverterRetornoSat(EquipamentoSat.ComunicarCertificadoICPBRASIL(certificado));
        public virtual TModelSat EnviarDadosVenda(string dadosVenda) => ConverterRetornoSat(EquipamentoSat.EnviarDadosVenda(dadosVenda));
        public virtual TModelSat CancelarUltimaVenda(string chave, string dadosCancelamento) => ConverterRetornoSat(EquipamentoSat.CancelarUltimaVenda(chave, dadosCancelamento));
        public virtual TModelSat ConsultarSAT() => ConverterRetornoSat(EquipamentoSat.ConsultarSAT());
        public virtual TModelSat TesteFimAFim(string dadosVenda) => ConverterRetornoSat(EquipamentoSat.TesteFimAFim(dadosVenda));
        public virtual TModelSat ConsultarStatusOperacional() => ConverterRetornoSat(EquipamentoSat.ConsultarStatusOperacional());
        public virtual TModelSat ConsultarNumeroSessao(int cNumeroDeSessao) => ConverterRetornoSat(EquipamentoSat.ConsultarNumeroSessao(cNumeroDeSessao));
        public virtual TModelSat ConfigurarInterfaceDeRede(string dadosConfiguracao) => ConverterRetornoSat(EquipamentoSat.ConfigurarInterfaceDeRede(dadosConfiguracao));
        public virtual TModelSat AssociarAssinatura(string CNPJvalue, string assinaturaCNPJs) => ConverterRetornoSat(EquipamentoSat.AssociarAssinatura(CNPJvalue, assinaturaCNPJs));
        public virtual TModelSat AtualizarSoftwareSAT() => ConverterRetornoSat(EquipamentoSat.AtualizarSoftwareSAT());
        public virtual TModelSat ExtrairLogs() => ConverterRetornoSat(EquipamentoSat.ExtrairLogs());
        public virtual TModelSat BloquearSAT() => ConverterRetornoSat(EquipamentoSat.BloquearSAT());
        public virtual TModelSat DesbloquearSAT() => ConverterRetornoSat(EquipamentoSat.DesbloquearSAT());
        /// <summary>
        /// The same new code fills both of the last two argument positions, so callers supply it
        /// only once.
        /// </summary>
        public virtual TModelSat TrocarCodigoDeAtivacao(string novoCodigo) => ConverterRetornoSat(EquipamentoSat.TrocarCodigoDeAtivacao(TIPO_OPCAO_CODIGO_ATIVACAO, novoCodigo, novoCodigo));
        public virtual TModelSat TrocarCodigoDeAtivacaoDeEmergencia(string novoCodigo) => ConverterRetornoSat(EquipamentoSat.TrocarCodigoDeAtivacao(TIPO_OPCAO_CODIGO_EMERGENCIA, novoCodigo, novoCodigo));

        /// <summary>
        /// Produces a fresh model per call, which the new() constraint on TModelSat makes possible;
        /// a null dadosSat throws NullReferenceException on the first field read. No value is
        /// transformed, so Sucesso and the codes arrive exactly as the device returned them.
        /// </summary>
        private TModelSat ConverterRetornoSat(DadosSat dadosSat)
        {
            TModelSat modelSat = new TModelSat();

            modelSat.NumeroSessao = dadosSat.NumeroSessao;
            modelSat.CodigoRetorno = dadosSat.CodigoRetorno;
            modelSat.CodigoAlerta = dadosSat.CodigoAlerta;
            modelSat.MensagemRetorno = dadosSat.MensagemRetorno;
            modelSat.CodigoRetornoSefaz = dadosSat.CodigoRetornoSefaz;
            modelSat.MensagemSefaz = dadosSat.MensagemSefaz;
            modelSat.CSR = dadosSat.CSR;
            modelSat.ArquivoCFeBase64 = dadosSat.ArquivoCFeBase64;
            modelSat.RetornoXml = dadosSat.RetornoXml;
            modelSat.DataHora = dadosSat.DataHora;
            modelSat.ChaveConsulta = dadosSat.ChaveConsulta;
            modelSat.ValorTotalCFe = dadosSat.ValorTotalCFe;
            modelSat.CpfCnpjAdquirinte = dadosSat.CpfCnpjAdquirinte;
            modelSat.AssinaturaQrCode = dadosSat.AssinaturaQrCode;
            modelSat.NumeroCFe = dadosSat.NumeroCFe;
            modelSat.ConteudoRetorno = dadosSat.ConteudoRetorno;
            modelSat.ArquivoDeLogEmBase64 = dadosSat.ArquivoDeLogEmBase64;
            modelSat.ArquivoDeLog = dadosSat.ArquivoDeLog;
            modelSat.Sucesso = dadosSat.Sucesso;

            return modelSat;
        }
    }
}
