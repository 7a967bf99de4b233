/*
 * Models a Brazilian fiscal document such as an NF-e, NFC-e or NFS-e. It holds issuer, recipient,
 * carrier, tax totals, retentions, payments, items and linked service orders as settable data, and
 * derives display values, defaults and flags from them in computed getters. Callers load the
 * linked service orders into ListaAtendimentosRelacionados before the service and financial flags
 * mean anything. IsTransferencia and vProc read the shared Util.EmitentePadrao and Util.Config.
 * ChaveNFe builds the access key from the issuer, date, model, series and number through
 * MontarChaveAcesso. DIFAL and BuscaNota are small data holders that sit alongside it.
 */
using Auxiliar;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Infraestructure.Types;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Computed properties hold no state and recompute on every read, so they always reflect the
    /// current field values; the one exception is the temAtendimentoFaturado field.
    /// </summary>
    public class DocumentosFiscais : ModelBase
    {
        #region NFe
        /// <summary>
        /// Backing store for the ChaveNFe setter. It is returned only when Tipo is neither "C" nor
        /// an "N" electronic document outside model "SE".
        /// </summary>
        private string chaveNFE;
        /// <summary>
        /// Backing store for TipoRecolhimento; null or whitespace reads back as "A".
        /// </summary>
        private string tpRecolhimento;
        /// <summary>
        /// Backing stores for IND_NAT_RET, IND_NAT_REC and IND_DEC; blank values fall back to "99",
        /// "0" and "0" in their getters.
        /// </summary>
        private string ind_nat_ret;
        private string ind_nat_rec;
        private string ind_dec;

        public Guid? idAPI { get; set; }
        /// <summary>
        /// Nullable&lt;Guid&gt;.ToString() gives an empty string when idAPI has no value, so RefAPI
        /// is never null.
        /// </summary>
        public string RefAPI { get => idAPI.ToString(); }
        public int idEmitente { get; set; }
        public long idDFiscal { get; set; }

        /// <summary>
        /// Integer division drops the last four digits before the offset is added: idDFiscal
        /// 1234567890 gives 123456 + 100000000 = 100123456, and every id below 10000 maps to
        /// 100000000.
        /// </summary>
        public long numRPS { get => (idDFiscal / 10000) + 100000000; }
        public long IdContaCaixa { get; set; }
        public long IdCentroDeCusto { get; set; }
        public Caixas Caixa { get; set; }
        public NCMCodigo NCMNBS { get; set; }

        /// <summary>
        /// Starts as an empty list, so references can be added without a null check.
        /// </summary>
        public List<DocumentosFiscaisRefNF> DFiscalRefNF { get; set; } = new List<DocumentosFiscaisRefNF>();


        [Display(Description = "Tipo")]
        public string Tipo { get; set; }

        public bool IsTransferencia
        {
            get
            {
                // Compares the first 10 characters of both values exactly as stored, so formatting
                // must match on both sides. A non-empty CPFCNPJ shorter than 10 characters makes
                // Substring throw. With no default issuer or no issuer CNPJ, the comparison is
                // false.
                return !string.IsNullOrEmpty(CPFCNPJ) &&
                       Util.EmitentePadrao?.CNPJ?.Substring(0, 10) == this.CPFCNPJ.Substring(0, 10);
            }
        }

        [Display(Description = "Emissao")]
        public DateTime Emissao { get; set; }

        public DateTime? DataSaida { get; set; }
        public TimeSpan? HoraSaida { get; set; }

        /// <summary>
        /// The lifted + yields null when either the date or the time is missing, and that case
        /// becomes DateTime.MinValue.
        /// </summary>
        public DateTime DHSaida => (DataSaida + HoraSaida) ?? DateTime.MinValue;

        public DateTime? DataEntrada { get; set; }
        public TimeSpan? HoraEntrada { get; set; }

        public DateTime DHEntrada => (DataEntrada + HoraEntrada) ?? DateTime.MinValue;

        /// <summary>
        /// Only TipoOperacao 0 selects the entry timestamp; any other value, not just 1, selects
        /// the exit timestamp.
        /// </summary>
        public DateTime dhSaiEnt { get => TipoOperacao == 0 ? DHEntrada : DHSaida; }

        [Display(Description = "EmitenteCNPJ")]
        public string EmitenteCNPJ { get; set; }

        [Display(Description = "EmitenteUF")]
        public string EmitenteUF { get; set; }

        [Display(Description = "DataCancelamento")]
        public DateTime? DataCancelamento { get; set; }

        [Display(Description = "Numero")]
        public int Numero { get; set; }
        public decimal PesoLiquido { get; set; }
        public decimal PesoBruto { get; set; }
        public long idResponsavel { get; set; }
        public string Responsavel { get; set; }
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }
        public long idSuperior { get; set; }

        /// <summary>
        /// Ids of the linked service orders; this list alone decides TemAtendimentoRelacionado,
        /// regardless of ListaAtendimentosRelacionados.
        /// </summary>
        public List<long> IdAtendDocFiscal { get; set; }
        /// <summary>
        /// True only when the id list is non-null and has at least one element.
        /// </summary>
        public bool TemAtendimentoRelacionado => IdAtendDocFiscal?.Any() ?? false;
        /// <summary>
        /// Both TemAtendimentoRelacionadoComServico and TemAtendimentoFaturado assign their result
        /// here, so it holds whichever of them was evaluated last.
        /// </summary>
        private bool? temAtendimentoFaturado = null;

        //Verifica se o Documento Fiscal tem Atendimento Relacionado e se Algum atendimento tem Serviço
        public bool TemAtendimentoRelacionadoComServico
        {
            get
            {
                // Needs a non-empty IdAtendDocFiscal and a loaded ListaAtendimentosRelacionados. A
                // null list yields false, and a service order counts only when its TotalS is above
                // zero.
                if (TemAtendimentoRelacionado)
                    return (temAtendimentoFaturado = ListaAtendimentosRelacionados?.Any(At => At.TotalS > 0.0m) ?? false).Value;
                else
                    return false;
            }
        }

        /// <summary>
        /// None of the getters here populate this list; the caller must assign it, or every flag
        /// derived from it reads false.
        /// </summary>
        public IEnumerable<Atendimentos> ListaAtendimentosRelacionados { get; set; }

        //Verificar se Tem Atendimento Relacionado e se Algum Atendimento esta Faturado
        public bool TemAtendimentoFaturado
        {
            get
            {
                // Same guard as above, but checks whether any loaded service order is already
                // invoiced.
                if (TemAtendimentoRelacionado)
                    return (temAtendimentoFaturado = ListaAtendimentosRelacionados?.Any(At => At.EstaFaturado) ?? false).Value;
                else
                    return false;
            }
        }

        //Verifica se tem algum atendimento relacionado que permite gerar financeiro
        public bool AtendimentoPermiteGerarFinanceiro => ListaAtendimentosRelacionados?.Any(At => At.TipoPermiteGerarFinanceiro) ?? false;

        /// <summary>
        /// This flag and the Garantia one below read only the loaded list and ignore
        /// IdAtendDocFiscal.
        /// </summary>
        public bool AtendimentosDoTipoBonificacao => ListaAtendimentosRelacionados?.Any(At => At.TipoBonificacao) ?? false;

        public bool AtendimentosDoTipoGarantia => ListaAtendimentosRelacionados?.Any(At => At.TipoGarantia) ?? false;

        /// <summary>
        /// &amp;&amp; binds tighter than ||. For example, one loaded warranty order that is not
        /// invoiced and whose type does not allow billing gives !(false || false) &amp;&amp; true =
        /// true. Any invoiced order, or a linked order that allows billing, makes it false.
        /// </summary>
        public bool PodeGerarFinanceiro => !(TemAtendimentoRelacionado && AtendimentoPermiteGerarFinanceiro || TemAtendimentoFaturado) && AtendimentosDoTipoGarantia;

        public bool ForcarGerarFinanceiro { get; set; }

        public CFOP Cfop { get; set; }

        public string Nome { get; set; }

        /// <summary>
        /// Both checks validate CPFCNPJ as stored, passing false as the second argument to
        /// Verificar.
        /// </summary>
        public bool EhCpf { get => Verificar.isCPF(CPFCNPJ, false); }
        public bool EhCnpj { get => Verificar.isCNPJ(CPFCNPJ, false); }

        public string CPFCNPJ { get; set; }

        /// <summary>
        /// Strips formatting so the tax id can be compared or sent without punctuation.
        /// </summary>
        public string CPFCNPJ_SemFormatacao { get => Converter.toSoLetrasNumeros(CPFCNPJ); }

        public string IE { get; set; }

        public string IE_SemFormatacao { get => Converter.toSoLetrasNumeros(IE); }

        public short IndIEDest { get; set; }

        public bool IsentoIE { get; set; }

        public string codSuframa { get; set; }

        public string IM { get; set; }

        public string Email { get; set; }

        public string Telefone { get; set; }

        /// <summary>
        /// Keeps only the digits of Telefone.
        /// </summary>
        public string Telefone_SomenteNumeros { get => Converter.toNumeros(Telefone); }

        public string Pais { get; set; }
        public int codPais { get; set; }

        public string Logradouro { get; set; }
        public string NumEndereco { get; set; }

        public string Cep { get; set; }

        public string Bairro { get; set; }

        public string Cidade { get; set; }

        public TypeCodigoMunicipio codCidade { get; set; }

        /// <summary>
        /// With no municipality object, both codes fall back to 0 instead of throwing.
        /// </summary>
        public int codIBGE { get => codCidade?.CodigoIBGE ?? 0; }
        public int codSIAFI { get => codCidade?.CodigoSIAFI ?? 0; }
        public string UF { get; set; }
        public int codUF { get; set; }

        public string Complemento { get; set; }

        public string UFEmbarque { get; set; }

        public string LocalEmbarque { get; set; }
        public string LocalDespacho { get; set; }

        [Display(Description = "cNF")]
        public string cNF { get; set; }

        [Display(Description = "Modelo")]
        public string Modelo { get; set; }

        [Display(Description = "ModeloExtenso")]
        public string ModeloExtenso
        {
            // Unknown or null model codes map to an empty string. These ten codes are the same set
            // DocEletronico accepts, so the two lists must change together.
            get => Modelo == "55" ? "NFe" :
                    Modelo == "57" ? "CTe" :
                    Modelo == "58" ? "MDFe" :
                    Modelo == "59" ? "CFe" :
                    Modelo == "62" ? "NFCom" :
                    Modelo == "63" ? "BPe" :
                    Modelo == "65" ? "NFCe" :
                    Modelo == "66" ? "NF3e" :
                    Modelo == "67" ? "CTeOS" :
                    Modelo == "SE" ? "NFSe" : string.Empty;
        }

        public bool DocEletronico
        {
            // True for exactly the ten codes that ModeloExtenso names.
            get => Modelo == "55" || Modelo == "57" ||
                   Modelo == "58" || Modelo == "59" ||
                   Modelo == "62" || Modelo == "63" ||
                   Modelo == "65" || Modelo == "66" ||
                   Modelo == "67" || Modelo == "SE";
        }
        public bool EhNFe => Modelo == "55";
        public bool EhNFCe => Modelo == "65";
        public bool EhNFSe => Modelo == "SE";
        /// <summary>
        /// Raw series as assigned; the public Serie getter formats it only for models 55 and 65.
        /// </summary>
        private string SerieDFe { get; set; }

        [Display(Description = "Serie")]
        public string Serie
        {
            // For models 55 and 65 the series is parsed and zero-padded to three digits, so "1"
            // becomes "001". There, a null or non-numeric series makes int.Parse throw. Every
            // other model returns the raw value.
            get => EhNFe || EhNFCe ? int.Parse(SerieDFe).ToString("D3") : SerieDFe;
            set => SerieDFe = value;
        }

        [Display(Description = "Natureza")]
        public string Natureza { get; set; }

        [Display(Description = "TipoEmissao")]
        public short TipoEmissao { get; set; }

        public TipoEmissaoNFe tpEmissaoNFe
        {
            get
            {
                // Only the three contingency codes are recognised; any other TipoEmissao value,
                // including ones outside the enum, is treated as Normal.
                if (TipoEmissao == (int)TipoEmissaoNFe.SVCAN)
                    return TipoEmissaoNFe.SVCAN;

                else if (TipoEmissao == (int)TipoEmissaoNFe.SVCRS)
                    return TipoEmissaoNFe.SVCRS;

                else if (TipoEmissao == (int)TipoEmissaoNFe.NFCeOffLine)
                    return TipoEmissaoNFe.NFCeOffLine;

                else return TipoEmissaoNFe.Normal;
            }
        }

        public DateTime? dhCont { get; set; }

        public string JustContingencia { get; set; }

        public short TipoOperacao { get; set; }

        public short FormaPagamento { get; set; }

        public string FormaPagamentoExtenso
        {
            // Only 0 and 1 are named; every other code prints as "OUTROS".
            get => FormaPagamento == 0 ? "A VISTA" :
                   FormaPagamento == 1 ? "A PRAZO" :
                   "OUTROS";
        }

        public short ModFrete { get; set; }

        public string InfoAdicionais { get; set; }

        public string InfoContribuinte { get; set; }

        public bool TemInfoCont => !string.IsNullOrWhiteSpace(InfoContribuinte);

        public short cMsg { get; set; }
        public string xMsg { get; set; }

        public decimal Quantidade { get; set; }

        public string Especie { get; set; }

        public string Marca { get; set; }

        public string Numeracao { get; set; }

        public string FaturaNumero { get; set; }

        public decimal FaturaValOriginal { get; set; }

        public decimal FaturaValDesconto { get; set; }

        public decimal FaturaValLiquido { get; set; }

        public decimal DescFinanc { get; set; }

        public string ChaveNFe
        {
            get
            {
                // Tipo "C" always yields an empty key, whatever was assigned.
                if (Tipo == "C")
                {
                    return "";
                }
                else if (Tipo == "N" && DocEletronico && Modelo != "SE")
                {
                    // Rebuilt on every read from the issuer UF, emission date, issuer CNPJ, model,
                    // series, number, cNF and emission type, so any assigned value is ignored
                    // here. Serie is already padded, so "001" converts to 1. A null EmitenteUF
                    // throws on ToString().
                    var objCCe = new MontarChaveAcesso(this.EmitenteUF.ToString(), this.Emissao,
                        this.EmitenteCNPJ, Convert.ToInt16(this.Modelo), Convert.ToInt16(this.Serie),
                        this.Numero, this.cNF, this.TipoEmissao);
                    return objCCe.Chave;
                }
                else return chaveNFE;
            }
            // The stored value is returned only when the key is not computed above.
            set { chaveNFE = value; }
        }

        public string verAplic { get; set; }

        /// <summary>
        /// Model 65 reads the version from the global NFC-e configuration; every other model reads
        /// it from the default issuer's NF-e configuration, which must be present.
        /// </summary>
        public string vProc => Modelo != "65" ? Util.EmitentePadrao.nfeConfig.vProc : Util.Config.nfceConfig.vProc;

        /// <summary>
        /// A null or empty version gives null; otherwise the result of toNumeros is parsed with
        /// int.Parse.
        /// </summary>
        public int? verProc => string.IsNullOrEmpty(vProc) ? (int?)null : int.Parse(vProc.toNumeros());

        public string ProtAutorizacao { get; set; }

        public DateTime? DataAutorizacao { get; set; }

        public string ProtCancelamento { get; set; }

        public string JustCancelamento { get; set; }

        /// <summary>
        /// Parsed from the free-text justification by matching an enum description, so the text
        /// must equal one of those descriptions to map to a value.
        /// </summary>
        public MotivoCancelamentoNFSe? MotivoCancelamento => JustCancelamento.GetEnumByDescription<MotivoCancelamentoNFSe?>();

        public string Lote
        {
            // Blank or whitespace lot numbers read back as "1".
            get => string.IsNullOrWhiteSpace(NumeroLote) ? "1" : NumeroLote;
            set => NumeroLote = value;
        }

        /// <summary>
        /// Starts empty, so Lote reports "1" until a non-blank value is assigned.
        /// </summary>
        private string NumeroLote = string.Empty;

        public string Recibo { get; set; }

        public short Finalidade { get; set; }

        public short TpNFDebitoCredito { get; set; }

        public short Situacao { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// True only when Status is exactly "EN" or "AU".
        /// </summary>
        public bool StatusEnviadoOuAutorizado { get => Status == "EN" || Status == "AU"; }

        /// <summary>
        /// HasFlag is true when every bit of StatusWrapper is inside the blocked mask, so those
        /// statuses cannot be deleted or altered. A status whose enum value is 0 always passes
        /// HasFlag and is therefore also blocked.
        /// </summary>
        public bool StatusPodeSerExcluidoOuAlterado { get => !StatusNotasFiscais.StatusBloqueadoParaExclusaoOuAlteracao.HasFlag(StatusWrapper); }

        public StatusNotasFiscais StatusWrapper
        {
            get
            {
                // The getter parses Status by enum short name, and the setter writes the short
                // name back, so Status and StatusWrapper stay in sync.
                return Status.GetEnumByShortName<StatusNotasFiscais>();
            }
            set => Status = value.GetDisplayShortName();
        }

        public int GNF { get; set; }
        public bool CancAntesSubTotal { get; set; }
        public string OrdemDescAcre { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Desconto { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public decimal BaseCalculoICMS { get; set; }
        public decimal BaseCalculoICMSST { get; set; }
        public decimal TotalProdutos { get; set; }
        public decimal TotalServicos { get; set; }
        /// <summary>
        /// Example: TotalServicos 1000, TotalISS 50 with DeduzirISS, and withheld PIS 6.5, COFINS
        /// 30, CSLL 10, IRRF 15 give 950 - 61.5 = 888.5. Without DeduzirISS, ISS is not subtracted.
        /// </summary>
        public decimal ValorLiquidoServico =>
            (DeduzirISS ? TotalServicos - this.TotalISS : TotalServicos) -
            (this.ValorRetidoCOFINS + this.ValorRetidoCSLL + this.ValorRetidoIRRF + this.ValorRetidoPIS + this.RetencaoPrevSocial);
        public decimal TotalSeguro { get; set; }
        public decimal TotalII { get; set; }
        public decimal PIS { get; set; }
        public decimal OutrasDespesas { get; set; }
        public decimal TotalICMS { get; set; }
        public decimal TotalICMSST { get; set; }
        public decimal TotalFrete { get; set; }
        public decimal TotalDesconto { get; set; }
        public decimal TotalIPI { get; set; }
        public decimal COFINS { get; set; }

        public decimal vFCPUFDest { get; set; }

        public decimal vICMSUFDest { get; set; }

        public decimal vICMSUFRemet { get; set; }

        public decimal vTotTrib { get; set; }

        public decimal TotalNota { get; set; }

        public decimal BaseCalculoISS { get; set; }
        public decimal PISServico { get; set; }
        public decimal TotalISS { get; set; }
        public bool DeduzirISS { get; set; }
        public bool DestacarISS { get; set; }
        public decimal COFINSServico { get; set; }
        public decimal ISSNaoTributICMS { get; set; }
        public decimal ValorRetidoPIS { get; set; }
        public decimal PercentRetidoPIS { get; set; }
        public decimal ValorRetidoCSLL { get; set; }
        public decimal PercentRetidoCSLL { get; set; }
        public decimal ValorRetidoIRRF { get; set; }
        public decimal RetencaoPrevSocial { get; set; }
        public decimal ValorRetidoCOFINS { get; set; }
        public decimal PercentRetidoCOFINS { get; set; }
        public decimal BaseCalculoIRRF { get; set; }
        public decimal BCRetencaoPrevSocial { get; set; }

        public long idTransportador { get; set; }
        public int idEnderecoTrans { get; set; }
        public string TranspNome { get; set; }
        public string TranspCPFCNPJ { get; set; }

        public string TranspCPFCNPJ_SemFormatacao { get => Converter.toSoLetrasNumeros(TranspCPFCNPJ); }
        public string TranspUF { get; set; }
        public string TranspIE { get; set; }

        public string TranspIE_SemFormatacao { get => Converter.toSoLetrasNumeros(TranspIE); }

        public bool TranspIsentoIE { get; set; }
        public string TranspLogradouro { get; set; }
        public string TranspCidade { get; set; }
        public int TranspCodUF { get; set; }
        public int TranspCodCidade { get; set; }
        public decimal TranspBaseCalculo { get; set; }
        public decimal TranspValorServico { get; set; }
        public decimal TranspAliquota { get; set; }
        public decimal TranspICMSRetido { get; set; }
        public string TranspRetencaoUF { get; set; }
        public string TranspRetencaoCidade { get; set; }
        public short TranspCFOP { get; set; }
        public string TranspVeiculoPlaca { get; set; }
        public string TranspVeiculoUF { get; set; }

        public string TranspVeiculoRNTC { get; set; }

        public string UFIESubstituto { get; set; }

        public string IESubstituto { get; set; }

        public string IESubstituto_SemFormatacao { get => Converter.toSoLetrasNumeros(IESubstituto); }

        public decimal PIX { get; set; }
        public decimal Cheque { get; set; }
        public decimal Dinheiro { get; set; }
        public decimal Cartao { get; set; }
        public decimal Carteira { get; set; }
        public bool NaoMovEstoque { get; set; }
        public string Linha1 { get; set; }
        public string Linha2 { get; set; }
        public string Linha3 { get; set; }
        public string Linha4 { get; set; }
        public List<DocumentosFiscaisRefECF> RefECF { get; set; }


        /// <summary>
        /// True when any referenced note is model 65 or any ECF coupon reference exists; null lists
        /// count as none.
        /// </summary>
        public bool CupomFiscalImportado => (DFiscalRefNF?.Any(x => x.Modelo == 65) ?? false) || (RefECF?.Any() ?? false);

        public List<DocumentosFiscaisDuplicatasAvulsas> DFiscaisFaturaAvulsa { get; set; }

        public short ISSRegimeEspecial { get; set; }

        public decimal ISSTotDeducoes { get; set; }

        public decimal ISSTotOutros { get; set; }

        public decimal ISSTotDescIncond { get; set; }

        public decimal ISSTotDescCond { get; set; }

        public decimal ISSTotRetencoes { get; set; }

        public DateTime? ISSDataPrestacao { get; set; }
        public short IndicPresenca { get; set; }
        public short idDest { get; set; }

        public bool Homolog { get; set; }
        /// <summary>
        /// Homologation maps to environment 2 and production to 1.
        /// </summary>
        public int tpAmb { get => Homolog ? 2 : 1; }

        public string QRCode { get; set; }

        public decimal vICMSDesonTot { get; set; }

        public decimal vFCPTot { get; set; }

        public decimal vFCPSTTot { get; set; }

        public decimal vFCPSTRetTot { get; set; }

        public decimal vIPIDevolTot { get; set; }

        public List<DocumentosFiscaisObs> DFiscalObs { get; set; }
        public DocumentosFiscaisEnderecos Retirada { get; set; }
        public DocumentosFiscaisEnderecos Entrega { get; set; }
        public bool xImprimeFatura { get; set; }
        public bool xMovimentaFinanceiro { get; set; }
        [Display(Description = "ArquivoNFe")]
        public string ArquivoNFe { get; set; }

        //lista de destinatarios para transferencia
        public Pessoas destinatario { get; set; }

        //lista de ncpfs ou cnpjs para a getNotasFiscaisAutorizadasDownload
        public List<string> NFeCNPJAutorizados { get; set; }

        public List<DocumentosFiscaisItens> Itens { get; set; }

        public IEnumerable<DetalhesPagto> DetalhesPagto { get; set; }

        /// <summary>
        /// Sums each payment's vPagFinal; a null payment list totals 0.
        /// </summary>
        public decimal TotalPagto => DetalhesPagto?.Sum(x => x.vPagFinal) ?? 0.00m;

        public List<DFeDuplicatas> Duplicatas { get; set; }

        /// <summary>
        /// The ISS rate and the CNAE below come from the first item only; with no items, the rate
        /// is 0 and the CNAE is null.
        /// </summary>
        public decimal AliquotaISS => (Itens?.FirstOrDefault()?.ALIQT_ISS ?? 0.00m);
        public string CNAE => (Itens?.FirstOrDefault()?.cnaeServico);
        public string TipoRecolhimento
        {
            // Blank values fall back to "A".
            get => string.IsNullOrWhiteSpace(tpRecolhimento) ? "A" : tpRecolhimento;
            set => tpRecolhimento = value;
        }


        /// <summary>
        /// NFSe
        /// </summary>
        public string ProtAutorizacaoNFSe { get; set; }
        public string ProtCancelamentoNFSe { get; set; }

        public string idNFSe { get; set; }

        public string CodVerificacao { get; set; }

        public string ErroNFSe { get; set; }

        public string IND_NAT_RET
        {
            get
            {
                // Blank values fall back to "99".
                if (string.IsNullOrWhiteSpace(ind_nat_ret))
                    return "99";
                else
                    return ind_nat_ret;
            }
            set => ind_nat_ret = value;
        }

        public string IND_NAT_REC
        {
            get
            {
                // Blank values fall back to "0".
                if (string.IsNullOrWhiteSpace(ind_nat_rec))
                    return "0";
                else
                    return ind_nat_rec;
            }
            set => ind_nat_rec = value;
        }

        public string IND_DEC
        {
            get
            {
                // Blank values fall back to "0".
                if (string.IsNullOrWhiteSpace(ind_dec))
                    return "0";
                else
                    return ind_dec;
            }
            set => ind_dec = value;
        }

        public string COD_REC { get; set; }

        public string DiscriminacaoServico { get; set; }

        public bool TemDiscServico => !string.IsNullOrWhiteSpace(DiscriminacaoServico);

        public string DigestValue { get; set; }

        /// <summary>
        /// Adds withheld values together with the IRRF and social security bases, so a nonzero base
        /// alone makes this true; the sum must be strictly positive.
        /// </summary>
        public bool TemRetencao => (ValorRetidoPIS + ValorRetidoCOFINS + ValorRetidoCSLL + BaseCalculoIRRF + ValorRetidoIRRF + BCRetencaoPrevSocial + RetencaoPrevSocial) > 0.0m;

        /// <summary>
        /// If any of the five strings is null, the lifted sum is null and the comparison is false.
        /// So all five must be set, with more than five characters in total.
        /// </summary>
        public bool TemTransportadora => (TranspCPFCNPJ?.Length + TranspNome?.Length + TranspIE?.Length + TranspLogradouro?.Length + TranspCidade?.Length) > 5;

        /// <summary>
        /// Any positive carrier service value, base, rate or withheld ICMS counts as a transport
        /// retention.
        /// </summary>
        public bool TemRetencaoTransporte => TranspValorServico > 0.0m || TranspBaseCalculo > 0.0m || TranspAliquota > 0.0m || TranspICMSRetido > 0.0m;

        /// <summary>
        /// A new log object is built on each read. Series is parsed to short only for models 55 and
        /// 65, where Serie is the padded form, so "001" becomes 1; every other model logs series 0.
        /// </summary>
        public DataDFeLog DataLog => new DataDFeLog()
        {
            ModeloExtenso = ModeloExtenso,
            Emissao = Emissao,
            Numero = Numero,
            Serie = (new string[] { "55", "65" }.Contains(Modelo)) ? short.Parse(Serie) : (short)0,
        };

        public short TipoRetenPisCofinsCsll { get; set; }

        public BeldeBex BriviliaPlug { get; set; }

        public FendaTro BriviliaACBr { get; set; }
        #endregion
    }

    /// <summary>
    /// Plain holder for DIFAL amounts: the FCP value, the origin and destination rates, and the
    /// share for each state. It contains no logic.
    /// </summary>
    public class DIFAL
    {
        public decimal ValorFCP { get; set; }
        public decimal AliquotaOrigem { get; set; }
        public decimal AliquotaDestino { get; set; }
        public decimal ValorUFOrigem { get; set; }
        public decimal ValorUFDestino { get; set; }
    }

    /// <summary>
    /// Lightweight search result carrying only the fields needed to list a fiscal document.
    /// </summary>
    public class BuscaNota
    {
        public long idDFiscal { get; set; }

        public int TipoOperacao { get; set; }

        /// <summary>
        /// Here only 1 reads as exit and every other value as entry, whereas dhSaiEnt above treats
        /// only 0 as entry.
        /// </summary>
        public string Tipo => TipoOperacao == 1 ? "SAÍDA" : "ENTRADA";

        public DateTime Emissao { get; set; }

        public string Nome { get; set; }

        public decimal Valor { get; set; }
    }
}
