// Stand-in for ProjetoEasy (outside NFS-e component): the calls that go to the municipal
// NFS-e web services. Those servers can't be reached here, so each call answers with the
// component's error return (Sucesso 0 and the message), read back by ConverterXml2Txt.
namespace ProjetoEasy
{
    public static partial class Main
    {
        /// <summary>
        /// Only ambiente, codIbgeMunicipio and the method's name reach SemComunicacao, here and in
        /// every method below. The certificate, password, credential and content arguments are
        /// never read, so a missing certificate or a malformed lot gets the same answer as a valid
        /// one. The real call, as described above, sends them to the municipal service.
        /// </summary>
        public static string TestarComunicacaoWS(string ambiente, string codIbgeMunicipio, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(TestarComunicacaoWS));

        public static string RecepcionarLoteRps(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarLoteRps));

        public static string RecepcionarLoteRpsTxt(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarLoteRpsTxt));

        public static string ConsultarSituacaoLoteRps(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarSituacaoLoteRps));

        public static string ConsultarNfsePorRps(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfsePorRps));

        public static string ConsultarLoteRps(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteRps));

        public static string ConsultarNfse(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicial, string dataFinal, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string razaoSocialIntermediario, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfse));

        public static string CancelarNfse(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfse));

        public static string GerarNfseTxtV2(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(GerarNfseTxtV2));

        public static string GerarNfseV2(string ambiente, string codIbgeMunicipio, string conteudoXmlTxt, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(GerarNfseV2));

        public static string RecepcionarLoteRpsV2(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarLoteRpsV2));

        public static string RecepcionarLoteRpsTxtV2(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarLoteRpsTxtV2));

        public static string CancelarNfseV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseV2));

        public static string SubstituirNfseV2(string ambiente, string codIbgeMunicipio, string conteudoSubstitutoXml, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(SubstituirNfseV2));

        public static string SubstituirNfseTxtV2(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(SubstituirNfseTxtV2));

        public static string ConsultarNfseServicoPrestadoV2(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicialEmissao, string dataFinalEmissao, string dataInicialCompetencia, string dataFinalCompetencia, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string pagina, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfseServicoPrestadoV2));

        public static string ConsultarLoteRpsV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteRpsV2));

        public static string EnviarLoteGenerico(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(EnviarLoteGenerico));

        public static string ConsultarLoteGenerico(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteGenerico));

        public static string CancelarNfseGenerico(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseGenerico));

        public static string ConsultarNfseGenerico(string ambiente, string codIbgeMunicipio, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicial, string dataFinal, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string razaoSocialIntermediario, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfseGenerico));

        public static string SubstituirNfseGenerico(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string cnpj, string inscricaoEmissor, string numNfse, string codCancelamento, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(SubstituirNfseGenerico));

        public static string IncluirOutrasInformacoesNaNfseSaatri(string ambiente, string codIbgeMunicipio, string inscricao, string numNfse, string codVerificacao, string outrasObs, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(IncluirOutrasInformacoesNaNfseSaatri));

        public static string RecepcionarNfseSmarapd(string ambiente, string codIbgeMunicipio, string conteudoLoteXml, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarNfseSmarapd));

        public static string RecepcionarNfseTxtSmarapd(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarNfseTxtSmarapd));

        public static string ConsultarNfseSmarapd(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string recibo, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfseSmarapd));

        public static string CancelarNfseSmarapd(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNFSe, string motCancelamento, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseSmarapd));

        public static string EnviarLoteRpsDsf(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(EnviarLoteRpsDsf));

        public static string CancelarNfseDsf(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string inscricao, string numNfse, string codVerificacao, string motCancelamento, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseDsf));

        public static string ConsultarLoteRpsDsf(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string numLote, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteRpsDsf));

        public static string ConsultarSequencialRpsDsf(string ambiente, string codIbgeMunicipio, string codCidade, string cnpjRemetente, string inscricao, string seriePrestacao, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarSequencialRpsDsf));

        public static string CancelarNfseGiap(string ambiente, string codIbgeMunicipio, string cnpj, string inscricao, string numRps, string numNFSe, string codCancelamento, string operacao, string token, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseGiap));

        public static string RecepcionarLoteRpsTxtFiorilli(string ambiente, string codIbgeMunicipio, string conteudoLoteTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(RecepcionarLoteRpsTxtFiorilli));

        public static string GerarNfseTxtFiorilli(string ambiente, string codIbgeMunicipio, string conteudoRpsTxt, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(GerarNfseTxtFiorilli));

        public static string ConsultarLoteRpsFiorilli(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string protocolo, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteRpsFiorilli));

        public static string ConsultarNfsePorRpsFiorilli(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfsePorRpsFiorilli));

        public static string CancelarNfseFiorilli(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numNFSe, string codCancelamento, string certFileNameOrThumbPrint, string senhaCert, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseFiorilli));

        public static string ConsultarLoteNotaImperial(string ambiente, string codIbgeMunicipio, string cnpj, string codigoContribuinte, string codigoUsuario, string protocolo) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteNotaImperial));

        public static string CancelarNfseNotaImperial(string ambiente, string codIbgeMunicipio, string cnpj, string codigoContribuinte, string codigoUsuario, string serieNota, string numeroNota, string serieRps, string numeroRps, string valorNota, string motivoCancelamento, string podeCancelarGuia) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseNotaImperial));

        public static string ConsultarNfsePorRpsV2(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfsePorRpsV2));

        public static string ConsultarNfseServicoTomadoV2(string ambiente, string codIbgeMunicipio, string cnpjConsulente, string inscricaoConsulente, string cnpjEmissor, string inscricaoEmissor, string numNfse, string dataInicialEmissao, string dataFinalEmissao, string dataInicialCompetencia, string dataFinalCompetencia, string cnpjTomador, string inscricaoTomador, string cnpjIntermediario, string inscricaoIntermediario, string pagina, string certFileNameOrThumbPrint, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfseServicoTomadoV2));

        public static string CancelarNfseAssessorPublico(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoMunicipal, string numeroLote, string sequenciaIdRps, string usuario, string senha) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseAssessorPublico));

        public static string ConsultarLoteRpsEloTech(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numeroLote, string certFileNameOrThumbPrint, string senhaCert, string senhaWs) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarLoteRpsEloTech));

        public static string ConsultarNfsePorRpsEloTech(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numRps, string serieRps, string tipoRps, string certFileNameOrThumbPrint, string senhaCert, string senhaWs) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(ConsultarNfsePorRpsEloTech));

        public static string CancelarNfseEloTech(string ambiente, string codIbgeMunicipio, string cnpj, string inscricaoEmissor, string numeroNfse, string chaveAcesso, string codCancelamento, string certFileNameOrThumbPrint, string senhaCert, string senhaWs) => SemComunicacao(ambiente, codIbgeMunicipio, nameof(CancelarNfseEloTech));
    }
}
