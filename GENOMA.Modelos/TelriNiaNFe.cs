/*
 * Turns one `DocumentosFiscais` record into the request objects for two NFSe models: `FocusNFSe`
 * builds the municipal `NFSe`, and `FocusNFSeNacional` builds the national-standard
 * `NFSeNacional`. Both getters read the document kept in `DF`, issuer data and settings from
 * `Util.EmitentePadrao` and `Util.Config`, and the `Util.TabelaLC116` service list. They share
 * private computed properties for the service description, the IBPT tax percentage and own
 * PIS/COFINS totals. The class also carries the identifiers and protocols the API returns, so set
 * `DF` through the constructor before reading either getter.
 */
using GENOMA.Modelos.ReformaTributaria;
using System;
using System.Linq;
using TelriNia.NFSe.Classes;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Responsável pela montagem dos objetos Focus.
    /// </summary>
    public class TelriNiaNFe
    {
        // Documento Fiscal atual
        DocumentosFiscais DF { get; set; }

        /// <summary>
        /// The document is optional so an instance can hold only API return data; with no document,
        /// `FocusNFSe` returns null.
        /// </summary>
        public TelriNiaNFe(DocumentosFiscais docFiscal = null)
        {
            DF = docFiscal;
        }

        /// <summary>
        /// Id na tabela DOCUMENTOSFISCAIS.
        /// Utilizado para filtrar junto com o Id gerado pela nuvem.
        /// </summary>
        public long IdDFiscal { get; set; }

        /// <summary>
        /// Informação gerada pela Api.
        /// Necessário para ações futuras.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Informação gerada pela Api.
        /// </summary>
        public string ProtCancelamento { get; set; }

        /// <summary>
        /// Informação gerada pela Api.
        /// </summary>
        public string ProtLote { get; set; }

        /// <summary>
        /// Data do registro.
        /// </summary>
        public DateTime Cadastro { get; set; }

        /// <summary>
        /// Data da atualização do registro.
        /// </summary>
        public DateTime Atualizacao { get; set; }

        /// <summary>
        /// Informação gerada por esta classe.
        /// Se ProtCancelamento não for nula, coloca True.
        /// </summary>
        public bool SolicitouCancelamento
        {
            // A protocol holding only whitespace counts as no cancellation request.
            get { return !string.IsNullOrWhiteSpace(ProtCancelamento); }
        }

        /// <summary>
        /// Descrição completa para NFSe
        /// </summary>
        string DescServicos
        {
            get
            {
                // `Util.Config.DescServ_QtdeUnit` chooses between the item descriptions with
                // quantity and unit value and the plain ones, joined with "; " (items "A" and "B"
                // give "A; B"). With no items the result is an empty string.
                return Util.Config.DescServ_QtdeUnit ? string.Join("; ", DF.Itens.Select(x => x.DescFull_com_qtd_e_val_unit).ToList()) : string.Join("; ", DF.Itens.Select(x => x.DescFull).ToList());
            }
        }

        string DiscriminacaoServicos
        {
            get
            {
                // When the document has its own service discrimination (`TemDiscServico`), that
                // text wins over the description built from the items.
                return DF.TemDiscServico ? DF.DiscriminacaoServico : DescServicos;
            }
        }

        /// <summary>
        /// Soma o total do valor de vTotTrib de cada item
        /// porém arredonda para 2 casas decimais
        /// </summary>
        decimal totTrib
        {
            get
            {
                // Rounds once after summing, not per item: 1.004 + 1.004 = 2.008 gives 2.01.
                // `Math.Round` without a mode uses banker's rounding, so 0.125 gives 0.12.
                return Math.Round(DF.Itens.Sum(x => x.vTotTrib), 2);
            }
        }

        /// <summary>
        /// Faz a regra de 3 simples comparando totTrib
        /// com TotalServicos, multiplica por 100
        /// e retorna o valor em porcentagem.
        /// </summary>
        decimal perTrib
        {
            get
            {
                // The guard avoids a decimal division by zero, which would throw. Example: totTrib
                // 13.45 over TotalServicos 200 gives 6.725. The percentage is not rounded.
                return DF.TotalServicos > 0 ? totTrib / DF.TotalServicos * 100 : 0;
            }
        }

        /// <summary>
        /// Caso o emitente seja do lucro presumido,
        /// vai mostrar os valores de PIS e COFINS
        /// gerados pelos itens.
        /// </summary>
        decimal pisProprio
        {
            get
            {
                // Summed and rounded like `totTrib`. The national model sends this only when it is
                // positive, otherwise null.
                return Math.Round(DF.Itens.Sum(x => x.PIS), 2);
            }
        }

        /// <summary>
        /// Caso o emitente seja do lucro presumido,
        /// vai mostrar os valores de PIS e COFINS
        /// gerados pelos itens.
        /// </summary>
        decimal cofinsProprio
        {
            get
            {
                // Same rule as `pisProprio`, applied to the items' COFINS.
                return Math.Round(DF.Itens.Sum(x => x.COFINS), 2);
            }
        }

        /// <summary>
        /// Retorna o Objeto para NFSe FOCUS NFSe.
        /// </summary>
        /// <returns>NFSe FOCUS NFSe</returns>
        public NFSe FocusNFSe
        {
            // Each read builds a new `NFSe` from the current state of `DF` and `Util`, so later
            // changes to the document show up on the next read.
            get
            {
                // Without a document there is nothing to map, so the caller gets null instead of a
                // partial object.
                if (DF == null) { return null; }

                // Only special regimes 5 and 6 are forwarded, as strings; any other value goes as
                // null. Optional tomador fields (IM, email, complement) are turned into null when
                // blank. Service classification comes from the first item only. `ItemListaServico`
                // looks up that item's `ListaServico` in `TabelaLC116`, and `First()` throws if
                // there are no items or no matching entry. The NBS code is zero-padded to nine
                // digits (12345 gives "000012345"). `ValorIssRetido` repeats the rounded ISS only
                // when `DeduzirISS` is set.
                var nfse = new NFSe
                {
                    IdDFiscal = DF.idDFiscal,
                    Referencia = DF.RefAPI,
                    DataEmissao = DF.Emissao,
                    NaturezaOperacao = $"1", // Padrão
                    RegimeEspecialTributacao = Util.EmitentePadrao.RegimeTributarioEspecial == 5 ? "5" : Util.EmitentePadrao.RegimeTributarioEspecial == 6 ? "6" : null,
                    OptanteSimplesNacional = Util.EmitentePadrao.Simples,
                    IncentivadorCultural = false,
                    Prestador = new PrestadorNfse
                    {
                        Cnpj = Util.EmitentePadrao.CNPJ_SemFormatacao,
                        InscricaoMunicipal = Util.EmitentePadrao.InscMunicipal,
                        CodigoMunicipio = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString()
                    },
                    Tomador = new TomadorNfse
                    {
                        Cpf = DF.EhCpf ? DF.CPFCNPJ_SemFormatacao : null,
                        Cnpj = DF.EhCnpj ? DF.CPFCNPJ_SemFormatacao : null,
                        RazaoSocial = DF.Nome,
                        InscricaoMunicipal = !string.IsNullOrWhiteSpace(DF.IM) ? DF.IM : null,
                        Telefone = DF.Telefone_SomenteNumeros,
                        Email = !string.IsNullOrWhiteSpace(DF.Email) ? DF.Email : null,
                        Endereco = new EnderecoTomadorNfse
                        {
                            Logradouro = DF.Logradouro,
                            Numero = DF.NumEndereco,
                            Complemento = !string.IsNullOrWhiteSpace(DF.Complemento) ? DF.Complemento : null,
                            Bairro = DF.Bairro,
                            CodigoMunicipio = DF.codIBGE.ToString(),
                            Uf = DF.UF,
                            Cep = DF.Cep
                        }
                    },
                    Servico = new ServicoNfse
                    {
                        ValorServicos = DF.TotalServicos,
                        ValorPis = DF.ValorRetidoPIS,
                        ValorCofins = DF.ValorRetidoCOFINS,
                        ValorInss = DF.RetencaoPrevSocial,
                        ValorIr = DF.ValorRetidoIRRF,
                        ValorCsll = DF.ValorRetidoCSLL,
                        IssRetido = DF.DeduzirISS,
                        ValorIss = Math.Round(DF.TotalISS, 2),
                        ValorIssRetido = DF.DeduzirISS ? Math.Round(DF.TotalISS, 2) : 0,
                        OutrasRetencoes = 0,
                        BaseCalculo = DF.TotalServicos,
                        Aliquota = DF.AliquotaISS,
                        DescontoIncondicionado = 0,
                        DescontoCondicionado = 0,
                        ItemListaServico = Util.TabelaLC116.Where(x => x.Codigo == DF.Itens.First().ListaServico).First().CodListaServico_SemFormatacao,
                        CodigoCnae = DF.Itens.First().cnaeServico,
                        CodigoTributarioMunicipio = !string.IsNullOrEmpty(DF.Itens.First().ISSCodServico) ? DF.Itens.First().ISSCodServico : null, // Tabela Específica Focus
                        Discriminacao = DiscriminacaoServicos,
                        CodigoMunicipio = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString(),
                        PercentualTotalTributos = perTrib,
                        FonteTotalTributos = "IBPT",
                        CodigoNbs = DF.Itens.First().NCM != 0 ? DF.Itens.First().NCM.ToString("D9") : null,
                        CodigoIndicadorOperacao = DF.Itens.First().ReformaTributaria != null ? "050101" : null,
                        IbsCbsSituacaoTributaria = DF.Itens.First().ReformaTributaria?.cClassTrib?.CST?.CST.ToString("D3"),
                        IbsCbsClassificacaoTributaria = DF.Itens.First().ReformaTributaria?.cClassTrib?.cClassTrib.ToString("D6"),
                        IbsCbsBaseCalculo = DF.Itens.First().ReformaTributaria == null ? null : DF.Itens.Sum(x => x.ReformaTributaria?.vBC),
                        IbsUfAliquota = DF.Itens.First().ReformaTributaria == null ? null : 0, // A atribuição 0 serve para instruir a API a somar para gerar a apuração correta.
                        IbsMunAliquota = DF.Itens.First().ReformaTributaria?.AliquotaParaCalculo_vIBS,
                        CbsAliquota = DF.Itens.First().ReformaTributaria?.AliquotaParaCalculo_vCBS,
                        IbsUfValor = DF.Itens.First().ReformaTributaria == null ? null : 0, // A atribuição 0 serve para instruir a API a somar para gerar a apuração correta.
                        IbsMunValor = DF.Itens.First().ReformaTributaria == null ? null : DF.Itens.First().ReformaTributaria.AliquotaParaCalculo_vIBS / 100 * DF.TotalServicos,
                        CbsValor = DF.Itens.First().ReformaTributaria == null ? null : DF.Itens.First().ReformaTributaria.AliquotaParaCalculo_vCBS / 100 * DF.TotalServicos
                    }
                };

                // On the IBS/CBS fields, all of them are null when the first item has no
                // `ReformaTributaria`. Otherwise the base is the sum of every item's `vBC`, and
                // the nullable `Sum` skips items without reform data. The municipal IBS and CBS
                // values are the first item's rate applied to the whole service total: a rate of
                // 0.1 on 1000 gives 1.0.
                return nfse;
            }
        }

        /// <summary>
        /// Retorna o Objeto para NFSe Padrão Nacional FOCUS NFSe.
        /// </summary>
        /// <returns>NFSe Padrão Nacional FOCUS NFSe</returns>
        public NFSeNacional FocusNFSeNacional
        {
            // Unlike `FocusNFSe`, this getter reads `DF` without a null check, so a document must
            // be set first.
            get
            {
                // `CodigoOpcaoSimplesNacional` is 1 when the issuer is not in the Simples, 2 when
                // it is and its special regime is 5, and 3 otherwise. A `RegimeTributarioApuracao`
                // of 0 becomes null. The municipal ISS rate is sent only when the config flag for
                // the matching case is on: `AliqISS_Mun_Incid_Ret` for retained ISS,
                // `AliqISS_Mun_Incid` for non-retained; otherwise it is null. `TipoRetencaoIss` is
                // 2 for retained and 1 otherwise. Approximate taxes are percentages of the total:
                // an ISSQN of 5% on 1000 gives 50 municipal. Retained PIS, COFINS and CSLL are
                // summed into `ValorCsll` (6.5 + 30 + 10 = 46.5), and the retention type is sent
                // only when that sum is positive.
                var nfse = new NFSeNacional
                {
                    IdDFiscal = DF.idDFiscal,
                    Referencia = DF.RefAPI,
                    DataEmissao = DF.Emissao,
                    DataCompetencia = DF.Emissao.Date,
                    CodigoMunicipioEmissora = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString(),
                    CnpjPrestador = Util.EmitentePadrao.CNPJ_SemFormatacao,
                    InscricaoMunicipalPrestador = !string.IsNullOrWhiteSpace(Util.EmitentePadrao.InscMunicipal) ? Util.EmitentePadrao.InscMunicipal : null,
                    CodigoOpcaoSimplesNacional = !Util.EmitentePadrao.Simples ? 1 : Util.EmitentePadrao.RegimeTributarioEspecial == 5 ? 2 : 3,
                    RegimeEspecialTributacao = 0, // Outros Documentos: 'RPS'; 'Sem Preenchimento de Regime Especial'
                    RegimeTributarioSimplesNacional = Util.EmitentePadrao.RegimeTributarioApuracao == 0 ? null : Util.EmitentePadrao.RegimeTributarioApuracao,
                    CpfTomador = DF.EhCpf ? DF.CPFCNPJ_SemFormatacao : null,
                    CnpjTomador = DF.EhCnpj ? DF.CPFCNPJ_SemFormatacao : null,
                    RazaoSocialTomador = DF.Nome,
                    CodigoMunicipioTomador = DF.codIBGE.ToString(),
                    CepTomador = DF.Cep,
                    LogradouroTomador = DF.Logradouro,
                    NumeroTomador = DF.NumEndereco,
                    ComplementoTomador = DF.Complemento,
                    BairroTomador = DF.Bairro,
                    TelefoneTomador = DF.Telefone,
                    EmailTomador = DF.Email,
                    CodigoMunicipioPrestacao = Util.EmitentePadrao.CodCidade.CodigoIBGE.ToString(),
                    CodigoTributacaoNacionalIss = Util.TabelaLC116.Where(x => x.Codigo == DF.Itens.First().ListaServico).First().CodListaServico_SemFormatacao,                    
                    DescricaoServico = DiscriminacaoServicos,
                    ValorServico = DF.TotalServicos,
                    PercentualAliquotaRelativaMunicipio = (DF.DeduzirISS && Util.Config.AliqISS_Mun_Incid_Ret) || (!DF.DeduzirISS && Util.Config.AliqISS_Mun_Incid) ? Util.Config.PercentualISSQN : null,
                    TributacaoIss = Convert.ToInt32(DF.Itens.First().SITTRIBISS),
                    TipoRetencaoIss = DF.DeduzirISS ? 2 : 1,
                    CodigoTributacaoMunicipalIss = !string.IsNullOrEmpty(DF.Itens.First().ISSCodServico) ? DF.Itens.First().ISSCodServico : null, // Tabela Específica Focus
                    CodigoNbs = DF.Itens.First().NCM != 0 ? DF.Itens.First().NCM.ToString("D9") : null,
                    ValorTotalTributosFederais = DF.NCMNBS.AliqNac * DF.TotalServicos / 100,
                    ValorTotalTributosEstaduais = 0,
                    ValorTotalTributosMunicipais = Util.Config.PercentualISSQN * DF.TotalServicos / 100,
                    SituacaoTributariaPisCofins = DF.Itens.First().SITTRIBPIS.ToString("00"),
                    ValorPis = pisProprio > 0 ? pisProprio : null,
                    ValorCofins = cofinsProprio > 0 ? cofinsProprio : null,
                    TipoRetencaoPisCofins = DF.ValorRetidoPIS + DF.ValorRetidoCOFINS + DF.ValorRetidoCSLL > 0 ? Convert.ToInt32(DF.TipoRetenPisCofinsCsll) : null,
                    ValorCsll = DF.ValorRetidoPIS + DF.ValorRetidoCOFINS + DF.ValorRetidoCSLL > 0 ? DF.ValorRetidoPIS + DF.ValorRetidoCOFINS + DF.ValorRetidoCSLL : null,
                    ValorIrrf = DF.ValorRetidoIRRF > 0 ? DF.ValorRetidoIRRF : null,
                    InformacoesComplementares = !string.IsNullOrWhiteSpace(DF.InfoContribuinte.Trim()) ? DF.InfoContribuinte.Trim() : null,
                    FinalidadeEmissao = 0, // 0 = NFSe Regular
                    ConsumidorFinal = 1, // Sim (Padrão)
                    CodigoIndicadorOperacao = "050101", // Classificador Padrão
                    IndicadorDestinatario = 0, // Padrão
                    IbsCbsSituacaoTributaria = DF.Itens.First().ReformaTributaria?.cClassTrib?.CST?.CST3 is not null ? DF.Itens.First().ReformaTributaria.cClassTrib.CST.CST3 : null,
                    IbsCbsClassificacaoTributaria = DF.Itens.First().ReformaTributaria?.cClassTrib?.cClassTrib6 is not null ? DF.Itens.First().ReformaTributaria.cClassTrib.cClassTrib6 : null,
                    IbsMunPercentualDiferimento = (DF.Itens.First().ReformaTributaria?.pDifIBS ?? 0) > 0 ? DF.Itens.First().ReformaTributaria.pDifIBS : null,
                    CbsPercentualDiferimento = (DF.Itens.First().ReformaTributaria?.pDifCBS ?? 0) > 0 ? DF.Itens.First().ReformaTributaria.pDifCBS : null
                };

                // Deferral percentages, IRRF and own PIS/COFINS go only when positive, so zero
                // values are sent as null, and `InformacoesComplementares` is trimmed and left
                // null when empty.
                return nfse;
            }
        }
    }
}
