/*
 * Builds the request objects for issuing and cancelling a service invoice in the ABRASF 2.01
 * layout, and turns the provider's replies back into result objects. Issuance and cancellation
 * take the issuer's data from the shared default issuer (Modelos.Util.EmitentePadrao) and from the
 * NFS-e configuration. The certificate given to the constructor is attached to both of those
 * requests through SetCertificado. A parsed issuance reply is then passed to
 * MontarConsultarStatusDeProcessamentoDoRPS, which takes the protocol from the reply and the
 * provider block from the request the reply carries, and builds the batch status query. Note
 * lookup and XML export throw NotSupportedException.
 */
namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    using System;
    using System.Linq;
    using System.Security.Cryptography.X509Certificates;
    using XmlSources.Classes.NFSe.ABRASF.V2_01;

    using Auxiliar = global::Auxiliar;
    using Modelos = global::GENOMA.Modelos;
    using Converter = global::Auxiliar.Converter;
    using XmlSources.Classes.Bases.Interfaces;
    using XmlSources.Classes.Bases;
    using Interfaces;

    /// <summary>
    /// Apart from constant values, the only per-instance state is the certificate. All other data
    /// comes from static configuration and from the DocumentosFiscais passed in, so two instances
    /// differ only in the certificate they attach.
    /// </summary>
    public class BLLNfse_ABRASF_Converter : IBLLDocumentosFiscaisXmlConverter
    {
        #region CONSTANTES

        private const int COD_CIDADE_TRES_LAGOAS = 5008305;
        /// <summary>
        /// This municipality code is written into every cancellation request, whatever city the
        /// issuer is in. Issuance uses EmitentePadrao.CodCidade instead.
        /// </summary>
        private const int COD_CIDADE = 5008305;

        private const string ID_PEDIDO_CANCELAMENTO = "id1";
        private const sbyte ERRO_NA_EMISSAO = 1;
        private const sbyte SERVICO_NAO_PRESTADO = 2;
        private const sbyte ERRO_DE_ASSINATURA = 3;
        private const sbyte DUPLICIDADE_DA_NOTA = 4;
        private const sbyte ERRO_DE_PROCESSAMENTO = 5;
        /// <summary>
        /// This value is sent as CodigoCancelamento for every cancellation. The reason constants
        /// above it are not referenced in this class.
        /// </summary>
        private const sbyte CODIGO_CANCELAMENTO_CANCELAMENTO = 2;

        /// <summary>
        /// This is assigned to CodigoCancelamentoSpecified. Under the XmlSerializer "Specified"
        /// convention, the optional CodigoCancelamento element is written only when this flag is
        /// true.
        /// </summary>
        private const bool MOSTRAR_CAMPO = true;

        /// <summary>
        /// This is written as the versao attribute of LoteRps. The namespace imports the V2_01
        /// classes, but the batch is declared as "2.00".
        /// </summary>
        private const string VERSAO_LOTE_RPS = "2.00";
        private const string ID_LOTE_RPS_ENVIO = "ID1";
        private const int QUANTIDADE_RPS = 1;
        private const string ID_INF_RPS_ENVIO = "RPS";
        /// <summary>
        /// Both Ids inside the receipt take their numeric suffix from idDFiscal divided by this
        /// value, using integer division. For example, idDFiscal 1234567 gives 123, which yields
        /// "RPS123" and "id123". Any idDFiscal from 1230000 to 1239999 produces the same suffix.
        /// </summary>
        private const int MULTIPLICADOR_ID_FISCAL = 10000;
        private const string SERIE_IDENTIFICACAO_RPS = "UNICA";
        private const sbyte TIPO_IDENTIFICACAO_RPS = 1;
        private const sbyte STATUS_IDENTIFICACAO_RPS = 1;
        private const string ID_IDENTIFICACAO_RPS = "id";
        /// <summary>
        /// Numeric yes/no values used in the ABRASF layout: 1 means yes and 2 means no.
        /// </summary>
        private const sbyte TRUE = 1;
        private const sbyte FALSE = 2;
        /// <summary>
        /// ResponsavelRetencao is always sent as this value, even when IssRetido is FALSE.
        /// </summary>
        private const sbyte RESPONSAVEL_RETENCAO = 1;
        private const sbyte EXIGIBILIDADE_ISS = 1;
        private const string CODIGO_BRASIL = "1058";
        /// <summary>
        /// The code of the taker's country is written from this constant, so every taker address is
        /// sent with the Brazil code, whatever documentosFiscais.UF or Cep hold.
        /// </summary>
        private const string CODIGO_PAIS = CODIGO_BRASIL;
        private const ItemChoiceType CPF = ItemChoiceType.Cpf;
        /// <summary>
        /// These aliases choose the element name that tcCpfCnpj.Item is serialized under. Each
        /// CpfCnpj block picks one by checking EhCnpj on its own source: EmitentePadrao for the
        /// issuer and documentosFiscais for the taker.
        /// </summary>
        private const ItemChoiceType CNPJ = ItemChoiceType.Cnpj;

        private const string SERIE_UNICA = "UNICA";
        private const int TIPO_RPS = 1;
        private const int TIPO_NOTA_FISCAL_CONJUGADA = 2;
        private const int TIPO_CUPOM = 3;
        private const int IDENTIFICACAO_TIPO_RPS = 1;

        /// <summary>
        /// These are positions in the Items array of an EnviarLoteRpsResposta.
        /// </summary>
        private const int INDEX_DATA_RECEBIMENTO = 0;
        private const int INDEX_NUMERO_LOTE = 1;
        private const int INDEX_NUMERO_PROTOCOLO = 2;

        #endregion

        /// <summary>
        /// The certificate is assigned only in the constructor and is then reused for every
        /// issuance and cancellation built by this instance.
        /// </summary>
        private X509Certificate2 certificado;

        public BLLNfse_ABRASF_Converter(X509Certificate2 certificado)
        {
            // The value is stored without any check. Whatever was passed in, null included,
            // reaches SetCertificado later.
            this.certificado = certificado;
        }

        public EnvioXmlClassNfse MontarEmissao(Modelos.DocumentosFiscais documentosFiscais)
        {
            // Every amount, retention, ISS rate, service code, CNAE and municipal tax code in the
            // request below is read from this object. The remaining fields come from
            // documentosFiscais or the default issuer.
            Modelos.Nfse.Servico servico = BLLDocumentosFiscais.Servico(documentosFiscais);
            // The batch always holds exactly one receipt, and QuantidadeRps has to match the
            // length of ListaRps. The batch number is read from the shared NFS-e configuration
            // rather than from the document.
            return new EnviarLoteRpsEnvio
            {
                LoteRps = new tcLoteRps
                {
                    versao = VERSAO_LOTE_RPS,

                    NumeroLote = Modelos.Util.Config.nfseConfig.RPS_Lote.ToString(),

                    Id = ID_LOTE_RPS_ENVIO,
                    CpfCnpj = new tcCpfCnpj()
                    {
                        Item = Converter.toNumeros(Modelos.Util.EmitentePadrao.CNPJ),
                        ItemElementName = Modelos.Util.EmitentePadrao.EhCnpj ? CNPJ : CPF,
                    },
                    InscricaoMunicipal = Converter.toNumeros(Modelos.Util.EmitentePadrao.InscMunicipal),
                    QuantidadeRps = QUANTIDADE_RPS,
                    ListaRps = new tcDeclaracaoPrestacaoServico[]
                    {
                        new tcDeclaracaoPrestacaoServico()
                        {
                            // IssRetido, OptanteSimplesNacional and IncentivoFiscal map booleans
                            // to the 1/2 constants. Any tax regime other than RegimeNormal counts
                            // as Simples Nacional. A blank Complemento becomes null, so that
                            // element can be left out. CodigoMunicipioSpecified is forced to true
                            // so the taker's city code is always written. The Prestador block
                            // takes CNPJ_SemFormatacao as is, while the batch header and
                            // cancellation pass EmitentePadrao.CNPJ through Converter.toNumeros.
                            // The two CNPJ sources are therefore formatted differently.
                            InfDeclaracaoPrestacaoServico = new tcInfDeclaracaoPrestacaoServico()
                            {
                                Rps = new tcInfRps()
                                {
                                    Id = $"{ID_INF_RPS_ENVIO}{documentosFiscais.idDFiscal / MULTIPLICADOR_ID_FISCAL}",
                                    IdentificacaoRps = new tcIdentificacaoRps()
                                    {
                                        Numero = documentosFiscais.numRPS.ToString(),
                                        Serie = SERIE_IDENTIFICACAO_RPS,
                                        Tipo = TIPO_IDENTIFICACAO_RPS
                                    },
                                    DataEmissao = documentosFiscais.Emissao,
                                    Status = STATUS_IDENTIFICACAO_RPS
                                },
                                Id = $"{ID_IDENTIFICACAO_RPS}{documentosFiscais.idDFiscal / MULTIPLICADOR_ID_FISCAL}",
                                Competencia = documentosFiscais.Emissao,
                                Servico = new tcDadosServico()
                                {
                                    Valores = new tcValoresDeclaracaoServico()
                                    {
                                        ValorServicos = servico.valor.Servico,
                                        ValorDeducoes = servico.valor.Deducoes,
                                        ValorPis = servico.retencao.pis.valor,
                                        ValorCofins = servico.retencao.cofins.valor,
                                        ValorInss = servico.retencao.inss.valor,
                                        ValorIr = servico.retencao.irrf.valor,
                                        ValorCsll = servico.retencao.csll.valor,
                                        OutrasRetencoes = servico.retencao.outrasRetencoes,
                                        ValorIss = servico.iss.valor,
                                        Aliquota = servico.iss.aliquota,
                                        DescontoIncondicionado = servico.valor.DescontoIncondicionado,
                                        DescontoCondicionado = servico.valor.DescontoCondicionado
                                    },
                                    IssRetido = servico.iss.retido ? TRUE : FALSE,
                                    ResponsavelRetencao = RESPONSAVEL_RETENCAO,
                                    ItemListaServico = servico.codigo,
                                    CodigoCnae = Convert.ToInt32(servico.cnae),
                                    Discriminacao = documentosFiscais.InfoContribuinte,
                                    CodigoMunicipio = (int)Modelos.Util.EmitentePadrao.CodCidade,
                                    ExigibilidadeISS = EXIGIBILIDADE_ISS,
                                    // Uma vez que o campo municipioIncidencia (Município de Incidência do ISSQN) não é informado,
                                    // o Provedor de nota fiscal, seguindo o leiaute recomendado no sitio da ABRASF,
                                    // esta preenchendo este campo com o Codigo do Município do Prestador, conforme determinado pela Prefeitura.
                                    // Sem qualquer tipo de tratamento da informação e nem geração de erro. 03/2018
                                    MunicipioIncidencia = (int)Modelos.Util.EmitentePadrao.CodCidade,
                                    CodigoTributacaoMunicipio = servico.codigoTributacao,

                                },
                                Prestador = new tcIdentificacaoPrestador()
                                {
                                    CpfCnpj = new tcCpfCnpj()
                                    {
                                        Item = Modelos.Util.EmitentePadrao.CNPJ_SemFormatacao,
                                        ItemElementName = Modelos.Util.EmitentePadrao.EhCnpj ? CNPJ : CPF,
                                    },
                                    InscricaoMunicipal = Converter.toNumeros(Modelos.Util.EmitentePadrao.InscMunicipal),
                                },
                                Tomador = new tcDadosTomador()
                                {
                                    RazaoSocial = documentosFiscais.Nome,
                                    Endereco = new tcEndereco()
                                    {
                                        Endereco = documentosFiscais.Logradouro,
                                        Numero = documentosFiscais.NumEndereco,
                                        Complemento = String.IsNullOrWhiteSpace(documentosFiscais.Complemento) ? null : documentosFiscais.Complemento,
                                        Bairro = documentosFiscais.Bairro,
                                        CodigoMunicipio = (int)documentosFiscais.codCidade,
                                        CodigoMunicipioSpecified = true,
                                        Uf = documentosFiscais.UF,
                                        CodigoPais = CODIGO_PAIS,
                                        Cep = documentosFiscais.Cep
                                    },
                                    Contato = new tcContato()
                                    {
                                        Email = documentosFiscais.Email,
                                        Telefone = documentosFiscais.Telefone
                                    },
                                    IdentificacaoTomador = new tcIdentificacaoTomador()
                                    {
                                        CpfCnpj = new tcCpfCnpj()
                                        {
                                            Item = Converter.toNumeros(documentosFiscais.CPFCNPJ),
                                            ItemElementName = documentosFiscais.EhCnpj ? CNPJ : CPF,
                                        },
                                        InscricaoMunicipal = documentosFiscais.IM
                                    }
                                },
                                OptanteSimplesNacional = Modelos.Util.EmitentePadrao.RegimeTributario != Modelos.Enums.RegimeTributarioPessoaJuridica.RegimeNormal ? TRUE : FALSE,
                                IncentivoFiscal = Modelos.Util.Config.nfseConfig.IncentivoFiscal ? TRUE : FALSE,
                            }
                        }
                    }
                },
            }.SetCertificado(certificado);
        }

        /// <summary>
        /// The reply may arrive as raw XML text or as an object that is already parsed. Only a
        /// string is parsed here; anything else is cast directly and throws if it is not a
        /// RetornoComNotaXmlClass.
        /// </summary>
        public RetornoComNotaXmlClass MontarRespostaEmissao(object xmlResposta)
        {
            // A string is treated as the XML of a batch-submission reply. Because the argument is
            // passed as dynamic, the BuildThroughXml overload is chosen at run time. The result is
            // then converted to RetornoComNotaXmlClass at run time as well.
            if (xmlResposta is string)
                return EnviarLoteRpsResposta.BuildThroughXml<EnviarLoteRpsResposta>((dynamic)xmlResposta);

            // A null reply is not a string, so it reaches this cast and is returned as null,
            // without any exception.
            return (RetornoComNotaXmlClass)xmlResposta;
        }

        public EnvioXmlClassNfse MontarCancelamento(Modelos.DocumentosFiscais documentosFiscais)
        {
            // Cancellation always sends code 2 with the fixed Id "id1". Because the municipality
            // code is the constant COD_CIDADE, only notes issued in that municipality can be
            // cancelled.
            return new CancelarNfseEnvio()
            {
                Pedido = new tcPedidoCancelamento()
                {
                    InfPedidoCancelamento = new tcInfPedidoCancelamento()
                    {
                        CodigoCancelamento = CODIGO_CANCELAMENTO_CANCELAMENTO,
                        CodigoCancelamentoSpecified = MOSTRAR_CAMPO,
                        Id = ID_PEDIDO_CANCELAMENTO,
                        IdentificacaoNfse = new tcIdentificacaoNfse()
                        {
                            Numero = documentosFiscais.Numero.ToString(),
                            CodigoMunicipio = COD_CIDADE,
                            CpfCnpj = new tcCpfCnpj()
                            {
                                Item = Converter.toNumeros(Modelos.Util.EmitentePadrao.CNPJ),
                                ItemElementName = Modelos.Util.EmitentePadrao.EhCnpj ? CNPJ : CPF,
                            },
                            InscricaoMunicipal = Converter.toNumeros(Modelos.Util.EmitentePadrao.InscMunicipal)
                        }
                    }
                }
            }.SetCertificado(certificado);
        }

        /// <summary>
        /// This follows the same rule as MontarRespostaEmissao: a string is parsed as a
        /// cancellation reply, and any other object must already be a RetornoComNotaXmlClass.
        /// </summary>
        public RetornoComNotaXmlClass MontarRespostaCancelamento(object xmlResposta)
        {
            // A string is parsed as a CancelarNfseResposta. As in the issuance path, the dynamic
            // argument resolves the call and converts the result at run time.
            if (xmlResposta is string)
                return CancelarNfseResposta.BuildThroughXml<CancelarNfseResposta>((dynamic)xmlResposta);

            // A null reply also reaches this cast and comes back as null.
            return (RetornoComNotaXmlClass)xmlResposta;
        }

        /// <summary>
        /// The argument must be the parsed reply to a batch submission made with MontarEmissao. The
        /// query is built from that reply and from the original request stored in it, not from a
        /// DocumentosFiscais. Unlike issuance and cancellation, the query returned here is not
        /// passed through SetCertificado.
        /// </summary>
        public EnvioXmlClassNfse MontarConsultarStatusDeProcessamentoDoRPS(RetornoXmlClass classRetornoXml)
        {
            // A null reply, or a reply of any other type, fails this "as" conversion and raises
            // the ApplicationException. Nothing is built in that case.
            EnviarLoteRpsResposta classRespostaEmissao =
                classRetornoXml as EnviarLoteRpsResposta
                ?? throw new ApplicationException("Xml Resposta Inválido");

            // The reply must carry the EnviarLoteRpsEnvio it answers, and a missing request throws
            // with the same message. The provider block is copied from the first receipt of that
            // request. If ListaRps is empty, FirstOrDefault returns null and reading
            // InfDeclaracaoPrestacaoServico from it throws a NullReferenceException.
            EnviarLoteRpsEnvio classEmissao =
                classRespostaEmissao.EnvioXmlClass as EnviarLoteRpsEnvio
                ?? throw new ApplicationException("Xml Resposta Inválido");

            // Items is read positionally: index 2 holds the protocol number, alongside the receipt
            // date at 0 and the batch number at 1. A reply with fewer than three items throws here
            // instead of sending an empty protocol.
            return new ConsultarLoteRpsEnvio()
            {
                Protocolo = classRespostaEmissao.Items[INDEX_NUMERO_PROTOCOLO].ToString(),
                Prestador = classEmissao.LoteRps.ListaRps.FirstOrDefault().InfDeclaracaoPrestacaoServico.Prestador
            };
        }

        /// <summary>
        /// Note lookups and the export of stored XML are not supported by this converter, and
        /// calling any of these methods always throws.
        /// </summary>
        public EnvioXmlClassNfse MontarConsultaNota(Modelos.DocumentosFiscais documentosFiscais)
        {
            // This throws before documentosFiscais is read, so no argument check is made.
            throw new NotSupportedException();
        }

        public RetornoComNotaXmlClass MontarRespostaConsultarNota(object classRetornoXml)
        {
            // The reply argument is ignored, and this throws whether or not it is null.
            throw new NotSupportedException();
        }

        public IXmlClass ObterXmlDoDocumentoFiscal(Modelos.DocumentosFiscais documentosFiscais)
        {
            // This throws before documentosFiscais is read, so any argument, null included, leads
            // to the same NotSupportedException.
            throw new NotSupportedException();
        }

        public IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(Modelos.DocumentosFiscais documentosFiscais)
        {
            // This throws in the same way as ObterXmlDoDocumentoFiscal, before documentosFiscais
            // is read.
            throw new NotSupportedException();
        }
    }
}
