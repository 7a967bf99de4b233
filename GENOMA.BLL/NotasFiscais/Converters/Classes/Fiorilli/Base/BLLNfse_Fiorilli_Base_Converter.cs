/*
 * Turns a fiscal document record and the default issuer's data into NFS-e XML object trees: an RPS
 * issue request, a cancellation request, a query by RPS, and rebuilt copies of an authorised note
 * and of its cancellation. Every node is created through Resolve, which builds the concrete class
 * registered for an interface in the shared static dicDependencyTypes, so a subclass picks the
 * concrete XML classes by filling that dictionary and implements Build to parse replies. The
 * request builders end by attaching the constructor's certificate with SetCertificado and casting
 * to EnvioXmlClassNfse. The response builders either parse a raw string through Build or pass an
 * already-typed reply through. Issuer data is read from EmitentePadrao and Config.nfseConfig
 * rather than from the document.
 */
using Auxiliar;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Exception;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Nfse;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using WebServices.Xml_Sources;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Base
{
    /// <summary>
    /// Abstract because replies can only be parsed through Build, which a subclass must provide;
    /// the public Montar and Obter methods are virtual or plain and share the constants below.
    /// </summary>
    public abstract class BLLNfse_Fiorilli_Base_Converter : IBLLDocumentosFiscaisXmlConverter
    {
        /// <summary>
        /// Fixed Id written on every cancellation request, so two requests built here differ only
        /// in their content, never in this Id.
        /// </summary>
        private const string ID_PEDIDO_CANCELAMENTO = "id1";
        private const bool MOSTRAR_CAMPO = true;
        /// <summary>
        /// Applied to the combined "IM|IE" text for the taker, not to the municipal registration
        /// alone: IM "123456" and IE "1234567890" give "123456|1234567890", 17 characters, which
        /// throws LimiteInscricaoMunicipalException.
        /// </summary>
        private const int LIMITE_TAMANHO_CAMPO_INSCRICAO_MUNICIPAL = 16;

        #region Build Data
        /// <summary>
        /// Written as the versao attribute of both rebuilt trees, the authorised note and the
        /// cancellation.
        /// </summary>
        private const string VERSAO_LOTE_RPS = "2.00";
        private const string ID_LOTE_RPS_ENVIO = "ID1";
        private const int QUANTIDADE_RPS = 1;
        private const string ID_INF_RPS_ENVIO = "RPS";
        /// <summary>
        /// The RPS Ids are built from idDFiscal divided by this value; with an integral idDFiscal
        /// of 1234567 the quotient is 123, giving the Ids "RPS123" and "id123".
        /// </summary>
        private const int MULTIPLICADOR_ID_FISCAL = 10000;
        /// <summary>
        /// Checked against the final description text, after any observations have been appended.
        /// </summary>
        private const int LIMITE_TAMANHO_DISCRIMINACAO_SERVICO = 2000;
        private const string SERIE_IDENTIFICACAO_RPS = "UNICA";
        /// <summary>
        /// Tipo and Status of the issued RPS; the query uses TIPO_RPS and SERIE_UNICA with the same
        /// values, so it points at the same RPS series and type.
        /// </summary>
        private const sbyte TIPO_IDENTIFICACAO_RPS = 1;
        private const sbyte STATUS_IDENTIFICACAO_RPS = 1;
        private const string ID_IDENTIFICACAO_RPS = "id";

        /// <summary>
        /// Yes/no encoding for IssRetido, OptanteSimplesNacional and IncentivoFiscal: 1 means yes
        /// and 2 means no, so "false" is never sent as 0. These are protected so subclasses can use
        /// the same codes.
        /// </summary>
        protected const sbyte TRUE = 1;
        protected const sbyte FALSE = 2;

        /// <summary>
        /// Sent unchanged on every issue request, whatever the service data says.
        /// </summary>
        private const sbyte RESPONSAVEL_RETENCAO = 1;
        private const sbyte EXIGIBILIDADE_ISS = 1;

        private const string CODIGO_BRASIL = "1058";
        private const string CODIGO_PAIS_DEFAULT = CODIGO_BRASIL;

        /// <summary>
        /// Series and type written into the RPS query; they match the issue constants so the query
        /// targets the same series and type.
        /// </summary>
        private const string SERIE_UNICA = "UNICA";
        private const int TIPO_RPS = 1;
        private const int TIPO_NOTA_FISCAL_CONJUGADA = 2;
        private const int TIPO_CUPOM = 3;
        private const int IDENTIFICACAO_TIPO_RPS = 1;

        /// <summary>
        /// Keys are interface types and values are sample objects. Resolve uses only each value's
        /// runtime type, so the value must not be null and its type needs a public parameterless
        /// constructor for Activator.CreateInstance. Because the field is static, the registration
        /// present at call time applies to every subclass and instance.
        /// </summary>
        protected static Dictionary<Type, object> dicDependencyTypes = new Dictionary<Type, object>();
        #endregion

        /// <summary>
        /// Used by the three MontarResposta methods when a reply arrives as raw XML text; TResolve
        /// names the reply interface to parse into.
        /// </summary>
        protected abstract RetornoComNotaXmlClass Build<TResolve>(string xml) where TResolve : IXmlClass;

        /// <summary>
        /// Attached to each request built here by SetCertificado just before it is returned; the
        /// rebuilt note and cancellation trees do not receive it.
        /// </summary>
        protected X509Certificate2 Certificado { get; set; }

        public BLLNfse_Fiorilli_Base_Converter(X509Certificate2 certificado)
        {
            Certificado = certificado;
        }

        /// <summary>
        /// Virtual so a subclass can replace the lookup itself, not only the registrations, without
        /// changing the builders that call it.
        /// </summary>
        protected virtual TResolve Resolve<TResolve>()
        {
            // Every subclass shares one static dictionary; each call builds a new object of the
            // type registered for TResolve, so two parts of a message (the provider's and the
            // taker's CpfCnpj) never share one. A type that was never registered throws
            // KeyNotFoundException.
            return (TResolve)Activator.CreateInstance(dicDependencyTypes[typeof(TResolve)].GetType());
        }

        /// <summary>
        /// Builds the issue request top-down. Each node is resolved and assigned before its
        /// children are set, because every child assignment dereferences its parent; reordering
        /// these lines would cause a NullReferenceException.
        /// </summary>
        public virtual EnvioXmlClassNfse MontarEmissao(DocumentosFiscais documentosFiscais)
        {
            // The service figures are passed through Round(2) and the result is cast back to
            // Servico, so every amount and rate below comes from that rounded copy.
            Servico s = (Servico)BLLDocumentosFiscais.Servico(documentosFiscais).Round(2);

            // Observations are appended only when InfoContribuinte has text: a line break, a
            // header line, then the accent-stripped text.
            string observacoes = string.IsNullOrWhiteSpace(documentosFiscais.InfoContribuinte)
                ? string.Empty
                : "\nObservacoes:\n" + Converter.toSemAcento(documentosFiscais.InfoContribuinte);

            // An explicit DiscriminacaoServico wins and is sent exactly as stored, with no accent
            // stripping and no observations; otherwise the accent-stripped service description
            // plus any observations is used.
            var discriminacao = string.IsNullOrWhiteSpace(documentosFiscais.DiscriminacaoServico) ?
                Converter.toSemAcento(s.discriminacao) + observacoes
                : documentosFiscais.DiscriminacaoServico;
            // The exception carries the offending text, so the caller can show what exceeded the
            // 2000-character limit.
            if (discriminacao.Length > LIMITE_TAMANHO_DISCRIMINACAO_SERVICO)
                throw new LimiteDiscriminacaoServicoException(
                    string.Format("Discriminação dos serviços não deve ultrapassar {0} caracteres.", LIMITE_TAMANHO_DISCRIMINACAO_SERVICO)
                    , discriminacao);

            IGerarNfseEnvio gerarNfseEnvio = Resolve<IGerarNfseEnvio>();
            gerarNfseEnvio.Rps = Resolve<ItcDeclaracaoPrestacaoServico>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico = Resolve<ItcInfDeclaracaoPrestacaoServico>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps = Resolve<ItcInfRps>();
            // The inner Rps Id uses the "RPS" prefix and the declaration Id uses "id", both with
            // the same quotient, so the two Ids differ only in their prefix.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.Id = $"{ID_INF_RPS_ENVIO}{documentosFiscais.idDFiscal / MULTIPLICADOR_ID_FISCAL}";
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps = Resolve<ItcIdentificacaoRps>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero = documentosFiscais.numRPS.ToString();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Serie = SERIE_IDENTIFICACAO_RPS;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Tipo = TIPO_IDENTIFICACAO_RPS;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.DataEmissao = documentosFiscais.Emissao;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Rps.Status = STATUS_IDENTIFICACAO_RPS;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Id = $"{ID_IDENTIFICACAO_RPS}{documentosFiscais.idDFiscal / MULTIPLICADOR_ID_FISCAL}";
            // Competencia is taken from the emission date; there is no separate competence date on
            // the document.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Competencia = documentosFiscais.Emissao;

            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico = Resolve<ItcDadosServico>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores = Resolve<ItcValoresDeclaracaoServico>();
            // The *Specified flags tell the XML serializer to write the optional element; they are
            // set to true so each amount is sent even when it is zero.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorServicos = s.valor.Servico;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorDeducoes = s.valor.Deducoes;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorDeducoesSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorPis = s.retencao.pis.valor;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorPisSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCofins = s.retencao.cofins.valor;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCofinsSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorInss = s.retencao.inss.valor;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorInssSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIr = s.retencao.irrf.valor;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIrSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCsll = s.retencao.csll.valor;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorCsllSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.OutrasRetencoes = s.retencao.outrasRetencoes;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.OutrasRetencoesSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIss = s.iss.valor;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.ValorIssSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.Aliquota = s.iss.aliquota;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.AliquotaSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.DescontoIncondicionado = s.valor.DescontoIncondicionado;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.DescontoIncondicionadoSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.DescontoCondicionado = s.valor.DescontoCondicionado;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Valores.DescontoCondicionadoSpecified = true;
            // Uses the 1/2 encoding above: a retained ISS sends 1 and any other case sends 2.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.IssRetido = s.iss.retido ? TRUE : FALSE;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.ResponsavelRetencao = RESPONSAVEL_RETENCAO;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.ResponsavelRetencaoSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.ItemListaServico = s.codigo;
            // The municipal tax code is set only when it has text; otherwise the node keeps its
            // default.
            if (!string.IsNullOrWhiteSpace(s.codigoTributacao))
                gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.CodigoTributacaoMunicipio = s.codigoTributacao;

            // Tenta converter o CNAE
            if (string.IsNullOrEmpty(s.cnae))
                throw new ApplicationException("É necessário informar um código CNAE válido para NFS-e.");

            // The CNAE must be digits only: "6201501" parses, but a formatted "6201-5/01" fails
            // TryParse and stops issuing with this error.
            if (!int.TryParse(s.cnae, out int cnaeConvertido))
                throw new ApplicationException("Código CNAE inválido para NFS-e. Verifique o cadastro do emitente.");

            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.CodigoCnae = cnaeConvertido;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.CodigoCnaeSpecified = true;

            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.Discriminacao = discriminacao;
            // Both the service municipality and the incidence municipality are the issuer's city,
            // never the taker's.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.CodigoMunicipio = (int)EmitentePadrao.CodCidade;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.ExigibilidadeISS = EXIGIBILIDADE_ISS;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.MunicipioIncidencia = (int)EmitentePadrao.CodCidade;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Servico.MunicipioIncidenciaSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Prestador = Resolve<ItcIdentificacaoPrestador>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Prestador.CpfCnpj = Resolve<ItcCpfCnpj>();
            // Only one of Cnpj and Cpf is filled, depending on the issuer's kind; if neither
            // EhCnpj nor EhCpf holds, both stay null.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Prestador.CpfCnpj.Cnpj = EmitentePadrao.EhCnpj ? EmitentePadrao.CNPJ_SemFormatacao : null;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Prestador.CpfCnpj.Cpf = EmitentePadrao.EhCpf ? EmitentePadrao.CNPJ_SemFormatacao : null;
            // Reduced to digits only, so punctuation in the stored registration is dropped.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Prestador.InscricaoMunicipal = Converter.toNumeros(EmitentePadrao.InscMunicipal);

            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador = Resolve<ItcDadosTomador>();
            // Text fields for the taker are accent-stripped; the number, UF and CEP are copied as
            // stored.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.RazaoSocial = Converter.toSemAcento(documentosFiscais.Nome);
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco = Resolve<ItcEndereco>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Endereco = Converter.toSemAcento(documentosFiscais.Logradouro);
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Numero = documentosFiscais.NumEndereco;
            // A blank complement, like a blank e-mail or phone below, becomes null rather than an
            // empty string.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Complemento = string.IsNullOrWhiteSpace(documentosFiscais.Complemento) ? null : Converter.toSemAcento(documentosFiscais.Complemento);
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Bairro = Converter.toSemAcento(documentosFiscais.Bairro);
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.CodigoMunicipio = (int)documentosFiscais.codCidade;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.CodigoMunicipioSpecified = true;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Uf = documentosFiscais.UF;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Endereco.Cep = documentosFiscais.Cep;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Contato = Resolve<ItcContato>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Contato.Email = string.IsNullOrWhiteSpace(documentosFiscais.Email) ? null : Converter.toSemAcento(documentosFiscais.Email);
            // The blank check runs after the digit filter, so a phone made only of punctuation
            // also becomes null.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.Contato.Telefone = string.IsNullOrWhiteSpace(Converter.toNumeros(documentosFiscais.Telefone)) ? null : Converter.toNumeros(documentosFiscais.Telefone);
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador = Resolve<ItcIdentificacaoTomador>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.CpfCnpj = Resolve<ItcCpfCnpj>();
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.CpfCnpj.Cnpj = documentosFiscais.EhCnpj ? Converter.toNumeros(documentosFiscais.CPFCNPJ) : null;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.CpfCnpj.Cpf = documentosFiscais.EhCpf ? Converter.toNumeros(documentosFiscais.CPFCNPJ) : null;

            var IM = Converter.toNumeros(documentosFiscais.IM);
            var IE = Converter.toNumeros(documentosFiscais.IE);
            // The pipe is kept even when one side is empty: IM "123" and an empty IE give "123|".
            // When both are empty the value is null, and the null-conditional length check below
            // then compares null to 16, which is false, so it does not throw.
            var insc = string.IsNullOrEmpty(IM) && string.IsNullOrEmpty(IE) ? null : $"{IM}|{IE}";

            if (insc?.Length > LIMITE_TAMANHO_CAMPO_INSCRICAO_MUNICIPAL)
                throw new LimiteInscricaoMunicipalException();

            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.Tomador.IdentificacaoTomador.InscricaoMunicipal = insc;

            // Any regime other than RegimeNormal is reported as a Simples Nacional opt-in (1);
            // RegimeNormal sends 2.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.OptanteSimplesNacional = EmitentePadrao.RegimeTributario != RegimeTributarioPessoaJuridica.RegimeNormal ? TRUE : FALSE;
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.RegimeEspecialTributacao = (sbyte)Config.nfseConfig.RegimeTributarioEspecial;
            // The special regime is written only when the configured code is above zero; zero
            // leaves the element unset.
            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.RegimeEspecialTributacaoSpecified = (sbyte)Config.nfseConfig.RegimeTributarioEspecial > 0;

            gerarNfseEnvio.Rps.InfDeclaracaoPrestacaoServico.IncentivoFiscal = Config.nfseConfig.IncentivoFiscal ? TRUE : FALSE;

            // The cast throws InvalidCastException if the registered request type does not derive
            // from EnvioXmlClassNfse.
            return (EnvioXmlClassNfse)gerarNfseEnvio.SetCertificado(Certificado);
        }

        /// <summary>
        /// A string reply is parsed through Build into the registered reply type; any other object
        /// is cast directly. A null reply is not a string, so null is returned, and a non-string of
        /// another type throws InvalidCastException.
        /// </summary>
        public virtual RetornoComNotaXmlClass MontarRespostaEmissao(object xmlResposta)
        {
            return xmlResposta is string
                ? Build<IGerarNfseResposta>((string)xmlResposta)
                : (RetornoComNotaXmlClass)xmlResposta;
        }

        /// <summary>
        /// Builds the cancellation request for the note number on the document, identifying the
        /// issuer by the default issuer's data.
        /// </summary>
        public virtual EnvioXmlClassNfse MontarCancelamento(DocumentosFiscais documentosFiscais)
        {

            ICancelarNfseEnvio cancelarNfseEnvio = Resolve<ICancelarNfseEnvio>();
            cancelarNfseEnvio.Pedido = Resolve<ItcPedidoCancelamento>();
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento = Resolve<ItcInfPedidoCancelamento>();
            // MotivoCancelamento must have a value, or .Value throws InvalidOperationException;
            // the reason is cast through int to sbyte to give the cancellation code.
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamento = (sbyte)(int)(documentosFiscais.MotivoCancelamento.Value);
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.CodigoCancelamentoSpecified = true;
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.Id = ID_PEDIDO_CANCELAMENTO;
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse = Resolve<ItcIdentificacaoNfse>(); ;
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = documentosFiscais.Numero.ToString();
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio = (int)EmitentePadrao.CodCidade;
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj = Resolve<ItcCpfCnpj>();
            // The issuer document here is taken from CNPJ through toNumeros, while issuing uses
            // CNPJ_SemFormatacao.
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Cnpj = EmitentePadrao.EhCnpj ? Converter.toNumeros(EmitentePadrao.CNPJ) : null;
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Cpf = EmitentePadrao.EhCpf ? Converter.toNumeros(EmitentePadrao.CNPJ) : null;
            cancelarNfseEnvio.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal = Converter.toNumeros(EmitentePadrao.InscMunicipal);

            return (EnvioXmlClassNfse)cancelarNfseEnvio.SetCertificado(Certificado);
        }

        public virtual RetornoComNotaXmlClass MontarRespostaCancelamento(object xmlResposta)
        {
            return xmlResposta is string
                ? Build<ICancelarNfseResposta>((string)xmlResposta)
                : (RetornoComNotaXmlClass)xmlResposta;
        }

        /// <summary>
        /// Builds the query of a note by its RPS, identifying the issuer by the same fields used
        /// when issuing.
        /// </summary>
        public virtual EnvioXmlClassNfse MontarConsultaNota(DocumentosFiscais documentosFiscais)
        {
            IConsultarNfseRpsEnvio oEnvio = Resolve<IConsultarNfseRpsEnvio>();
            // A non-blank Lote is sent as the RPS number in place of numRPS.
            var numeroRps = string.IsNullOrWhiteSpace(documentosFiscais.Lote) ? documentosFiscais.numRPS.ToString() : documentosFiscais.Lote;

            oEnvio.Prestador = Resolve<ItcIdentificacaoPrestador>();
            oEnvio.Prestador.CpfCnpj = Resolve<ItcCpfCnpj>();
            oEnvio.Prestador.CpfCnpj.Cnpj = EmitentePadrao.EhCnpj ? Converter.toNumeros(EmitentePadrao.CNPJ) : null;
            oEnvio.Prestador.CpfCnpj.Cpf = EmitentePadrao.EhCpf ? Converter.toNumeros(EmitentePadrao.CNPJ) : null;
            oEnvio.Prestador.InscricaoMunicipal = Converter.toNumeros(EmitentePadrao.InscMunicipal);

            oEnvio.IdentificacaoRps = Resolve<ItcIdentificacaoRps>();
            oEnvio.IdentificacaoRps.Numero = numeroRps;
            oEnvio.IdentificacaoRps.Serie = SERIE_UNICA;
            oEnvio.IdentificacaoRps.Tipo = TIPO_RPS;

            return (EnvioXmlClassNfse)oEnvio.SetCertificado(Certificado);
        }

        /// <summary>
        /// Same rule as the issue response: a string is parsed through Build, any other object is
        /// cast, and null passes through as null.
        /// </summary>
        public virtual RetornoComNotaXmlClass MontarRespostaConsultarNota(object xmlResposta)
        {
            return xmlResposta is string
                ? Build<IConsultarNfseRpsResposta>((string)xmlResposta)
                : (RetornoComNotaXmlClass)xmlResposta;
        }

        /// <summary>
        /// Rebuilds the authorised-note structure from stored data, with no certificate attached.
        /// The null check and the authorisation-date check run before anything else.
        /// </summary>
        public IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (!documentosFiscais.DataAutorizacao.HasValue)
                throw new ApplicationException($"Não é possível obter Xml Completo de um Documento Fiscal sem Data de Autorização");

            // Unlike issuing, these figures are not passed through Round(2), so they are written
            // at full precision.
            var s = BLLDocumentosFiscais.Servico(documentosFiscais);

            ItcCompNfse itcCompNfse = Resolve<ItcCompNfse>();

            itcCompNfse.Nfse = Resolve<ItcNfse>();
            itcCompNfse.Nfse.versao = VERSAO_LOTE_RPS;
            itcCompNfse.Nfse.InfNfse = Resolve<ItcInfNfse>();
            itcCompNfse.Nfse.InfNfse.Numero = documentosFiscais.Numero.ToString();
            itcCompNfse.Nfse.InfNfse.CodigoVerificacao = documentosFiscais.CodVerificacao;
            // The authorisation date is written as the note's emission date; the check above
            // ensures that .Value does not throw.
            itcCompNfse.Nfse.InfNfse.DataEmissao = documentosFiscais.DataAutorizacao.Value;

            itcCompNfse.Nfse.InfNfse.ValoresNfse = Resolve<ItcValoresNfse>();
            itcCompNfse.Nfse.InfNfse.ValoresNfse.BaseCalculo = s.valor.BaseCalculo;
            itcCompNfse.Nfse.InfNfse.ValoresNfse.BaseCalculoSpecified = true;
            itcCompNfse.Nfse.InfNfse.ValoresNfse.Aliquota = s.iss.aliquota;
            itcCompNfse.Nfse.InfNfse.ValoresNfse.AliquotaSpecified = true;
            itcCompNfse.Nfse.InfNfse.ValoresNfse.ValorIss = s.iss.valor;
            itcCompNfse.Nfse.InfNfse.ValoresNfse.ValorIssSpecified = true;
            itcCompNfse.Nfse.InfNfse.ValoresNfse.ValorLiquidoNfse = s.valor.Liquido;

            // The provider, issuing body and declaration nodes are attached as newly resolved
            // objects with none of their fields set.
            itcCompNfse.Nfse.InfNfse.PrestadorServico = Resolve<ItcDadosPrestador>();
            itcCompNfse.Nfse.InfNfse.OrgaoGerador = Resolve<ItcIdentificacaoOrgaoGerador>();
            itcCompNfse.Nfse.InfNfse.DeclaracaoPrestacaoServico = Resolve<ItcDeclaracaoPrestacaoServico>();

            return itcCompNfse;
        }

        /// <summary>
        /// Rebuilds the cancellation confirmation from stored data. It requires a cancellation
        /// date, which becomes the confirmation's DataHora.
        /// </summary>
        public IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (!documentosFiscais.DataCancelamento.HasValue)
                throw new ApplicationException($"Não é possível obter Xml de Cancelamento de um Documento Fiscal sem Data de Cancelamento");

            var itcCancelamentoNfse = Resolve<ItcCancelamentoNfse>();

            itcCancelamentoNfse.versao = VERSAO_LOTE_RPS;
            itcCancelamentoNfse.Confirmacao = Resolve<ItcConfirmacaoCancelamento>();
            // Safe to cast because of the HasValue check above; without that check this cast would
            // throw.
            itcCancelamentoNfse.Confirmacao.DataHora = (DateTime)documentosFiscais.DataCancelamento;
            itcCancelamentoNfse.Confirmacao.Pedido = Resolve<ItcPedidoCancelamento>();
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento = Resolve<ItcInfPedidoCancelamento>();
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse = Resolve<ItcIdentificacaoNfse>();
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.Numero = documentosFiscais.Numero.ToString();
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj = Resolve<ItcCpfCnpj>();
            // Filled from CNPJ_SemFormatacao, as when issuing, with only one of Cnpj and Cpf set.
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Cnpj = EmitentePadrao.EhCnpj ? EmitentePadrao.CNPJ_SemFormatacao : null;
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CpfCnpj.Cpf = EmitentePadrao.EhCpf ? EmitentePadrao.CNPJ_SemFormatacao : null;
            // The municipal registration is copied as stored, without the toNumeros digit filter
            // the other builders apply.
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.InscricaoMunicipal = EmitentePadrao.InscMunicipal;
            itcCancelamentoNfse.Confirmacao.Pedido.InfPedidoCancelamento.IdentificacaoNfse.CodigoMunicipio = (int)EmitentePadrao.CodCidade;

            return itcCancelamentoNfse;
        }
    }
}
