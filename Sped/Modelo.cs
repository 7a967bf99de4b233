/*
 * Plain property bags that carry one period's documents and registry data into the SPED
 * generators; only Registro0500 and Registro1601 hold anything beyond get/set, a fixed REG code.
 * The receipt, utility-bill, freight and telecom insert methods read these objects. From the
 * embedded party, product, unit and account fields they derive 0150, 0190, 0200 and 0500 records,
 * then attach the document records under one C010 or D010. The item and totalizer collections are
 * untyped ArrayLists. The receipt path enumerates ItensCupom as ItemCupom, so any other element
 * type fails the cast at that point. DadosArquivo supplies the period bounds and the Incidencia
 * switch that the receipt path reads.
 */
using System;
using System.Collections;

namespace Sped
{
    // Dados de entrada dos geradores SpedFiscal e SpedContribuicoes, preenchidos por GENOMA.DAL.DALSped2
    // a partir dos documentos do período (notas, cupons, reduções Z, contas de consumo, inventário ...).
    public class Emitente
    {
        public string RazaoSocial { get; set; }
        /// <summary>
        /// The insert methods pass this through Auxiliar.Converter.toCodigo with a width of 14 when
        /// they create the single C010 or D010. The first receipt, bill, freight or telecom
        /// document of a run reads it, and every later one reuses that record.
        /// </summary>
        public string CNPJ { get; set; }
        public string UF { get; set; }
        public string IE { get; set; }
        public int CodigoIBGE { get; set; }
        public string IM { get; set; }
        public string Fantasia { get; set; }
        public string CEP { get; set; }
        public string Logradouro { get; set; }
        public string Numero { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Suframa { get; set; }
    }

    /// <summary>
    /// Period-wide settings. The receipt path copies the two dates into its one consolidated C490
    /// and tests Incidencia each time it picks a PIS or COFINS rate.
    /// </summary>
    public class DadosArquivo
    {
        /// <summary>
        /// In the receipt path, any value other than 2 lets a PIS CST of 1 keep the item's
        /// percentage rates for both PIS and COFINS before the zero-rate CST list is consulted.
        /// With 2 that shortcut is off and only the list decides.
        /// </summary>
        public short Incidencia { get; set; }
        public string Perfil { get; set; }
        public int Atividade { get; set; }
        /// <summary>
        /// DataInicial and DataFinal become DT_DOC_INI and DT_DOC_FIN of the C490, which is created
        /// once. Every active receipt is merged into that record whatever its own DataDocumento is.
        /// </summary>
        public DateTime DataInicial { get; set; }
        public DateTime DataFinal { get; set; }
        public string CodigoReceita { get; set; }
        public bool ArquivoSubstito { get; set; }
    }

    public class Contador
    {
        public string Nome { get; set; }
        public string CPF { get; set; }
        public string CNPJ { get; set; }
        public string CRC { get; set; }
        public string CEP { get; set; }
        public string Logradouro { get; set; }
        public string Bairro { get; set; }
        public string Telefone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string NumeroEndereco { get; set; }
        public string Complemento { get; set; }
        /// <summary>
        /// Kept as text here, unlike Emitente.CodigoIBGE, which is an int.
        /// </summary>
        public string CodigoIBGE { get; set; }
    }

    /// <summary>
    /// Header of a goods invoice. ItensNota and InfCompl are untyped ArrayLists, so the element
    /// type is fixed only by whoever fills them and is checked only when a consumer casts.
    /// </summary>
    public class NotaFiscal
    {
        public int indicadorOperacao { get; set; }
        public int SituacaoDocumento { get; set; }
        public int IndicadorPagamento { get; set; }
        public int indicadorEmitente { get; set; }
        public string ModeloDocumento { get; set; }
        public string SerieDocumento { get; set; }
        public int NumeroDocumento { get; set; }
        public DateTime DataDocumento { get; set; }
        public DateTime DataEntradaSaida { get; set; }
        public string ChaveNFe { get; set; }
        /// <summary>
        /// Across the document types this id is the party key: the insert methods write it as
        /// COD_PART text, and InserirParticipante keeps only the first party seen for each id.
        /// </summary>
        public long idParticipante { get; set; }
        public string CPFCNPJParticipante { get; set; }
        public string NomeParticipante { get; set; }
        public string FantasiaParicipante { get; set; }
        public string LogradouroParticipante { get; set; }
        public string NumeroEnderecoParticipante { get; set; }
        public string ComplementoParticipante { get; set; }
        public string BairroParticipante { get; set; }
        public string CodigoMunicipioParticipante { get; set; }
        public int CodigoPaisParticipante { get; set; }
        public string UFParticipante { get; set; }
        public int indIEDest { get; set; }
        public string IE { get; set; }
        public string SuframaParticipante { get; set; }
        public int IndicadorFrete { get; set; }
        public decimal ValorBCICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public decimal ValorBCICMSST { get; set; }
        public decimal ValorICMSST { get; set; }
        public decimal ValorItens { get; set; }
        public decimal ValorFrete { get; set; }
        public decimal ValorSeguro { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorIPI { get; set; }
        public decimal ValorPIS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public decimal ValorOutrasDespesas { get; set; }
        public decimal ValorDocumento { get; set; }
        public ArrayList ItensNota { get; set; }
        public ArrayList InfCompl { get; set; }
        public decimal ValorPISST { get; set; }
        public decimal ValorCOFINSST { get; set; }

        public class ItemNota
        {
            public long NumeroItem { get; set; }
            public int TipoItem { get; set; }
            public string CodigoItem { get; set; }
            public string CodigoBarras { get; set; }
            public string Descricao { get; set; }
            public int NCM { get; set; }
            public int CFOP { get; set; }
            public string UnidadeMedidaSigla { get; set; }
            public string UnidadeMedidaDescricao { get; set; }
            public string UnidadeMedidaSiglaInventario { get; set; }
            public string UnidadeMedidaDescricaoInventario { get; set; }
            public decimal Quantidade { get; set; }
            public decimal ValorItem { get; set; }
            public decimal ValorDesconto { get; set; }
            public decimal ValorFrete { get; set; }
            public decimal ValorSeguro { get; set; }
            public int CSTICMS { get; set; }
            public int CSTPIS { get; set; }
            public int CSTCOFINS { get; set; }
            public int CSTIPI { get; set; }
            public decimal ValorBCICMS { get; set; }
            public decimal ValorRedBCICMS { get; set; }
            public decimal AliquotaICMS { get; set; }
            public decimal ValorICMS { get; set; }
            public decimal ValorBCICMSST { get; set; }
            public decimal AliquotaICMSST { get; set; }
            public decimal ValorICMSST { get; set; }
            public decimal ValorICMSSTAnt { get; set; }
            public decimal AliquotaCOFINSPer { get; set; }
            public decimal ValorCOFINS { get; set; }
            public decimal AliquotaIPI { get; set; }
            public decimal ValorIPI { get; set; }
            public decimal AliquotaPISPer { get; set; }
            public decimal ValorPIS { get; set; }
            public decimal ValorBCPIS { get; set; }
            public decimal ValorBCCOFINS { get; set; }
            public decimal ValorBCIPI { get; set; }
            public decimal ValorOutros { get; set; }
            public int CEST { get; set; }
            public decimal vBCSTDest { get; set; }
            public decimal vICMSSTDest { get; set; }
            public decimal vICMSUFDest { get; set; }
            public decimal vICMSUFRemet { get; set; }
            public decimal vBCUFDest { get; set; }
            public decimal pFCPUFDest { get; set; }
            public decimal pICMSUFDest { get; set; }
            public decimal pICMSInter { get; set; }
            public decimal pICMSInterPart { get; set; }
            public decimal vFCPUFDest { get; set; }
            public Registro0500 PCC { get; set; }
            public int CodigoServico { get; set; }
            public string DescricaoComplementar { get; set; }
            public int IndicadorMovimento { get; set; }
            public int IndicadorApuracao { get; set; }
            public decimal QuantidadeBCPIS { get; set; }
            public decimal AliquotaPISVal { get; set; }
            public decimal QuantidadeBCCOFINS { get; set; }
            public decimal AliquotaCOFINSVal { get; set; }
        }

        public class InformacoesComplementares
        {
            public ArrayList CFReferenciados { get; set; }
            public ArrayList CFeReferenciados { get; set; }
            public string TextoComplementar { get; set; }

            public class CupomFiscalReferenciado
            {
                public string ModeloDocumentoFiscal { get; set; }
                public string NumeroSerieECF { get; set; }
                public int NumeroCaixa { get; set; }
                public int COOCupom { get; set; }
                public DateTime DataDocumento { get; set; }
            }

            public class CupomFiscalEletronicoReferenciado
            {
                public string ModeloDocumentoFiscal { get; set; }
                public string NumeroSerieSAT { get; set; }
                public string ChaveCFe { get; set; }
                public int NumeroCFe { get; set; }
                public DateTime DataEmissao { get; set; }
            }
        }
    }

    /// <summary>
    /// A chart-of-accounts entry. InserirPContaContabil keys entries on the trimmed COD_CTA, so
    /// COD_CTA must be non-null on every PCC passed in. The stored copy keeps the code untrimmed
    /// and reduces CNPJ_EST to its digits.
    /// </summary>
    public class Registro0500
    {
        /// <summary>
        /// Read-only and fixed at "0500", so callers cannot change the record type.
        /// </summary>
        public string REG { get { return "0500"; } }
        public DateTime DT_ALT { get; set; }
        public short COD_NAT_CC { get; set; }
        public string IND_CTA { get; set; }
        public short NIVEL { get; set; }
        /// <summary>
        /// Bill lines C501/C505 copy this value as it is, while freight and telecom lines copy it
        /// trimmed. An account code with trailing spaces therefore appears in both forms in the
        /// output.
        /// </summary>
        public string COD_CTA { get; set; }
        public string NOME_CTA { get; set; }
        public string COD_CTA_REF { get; set; }
        public string CNPJ_EST { get; set; }
    }

    /// <summary>
    /// Service invoice header. ItensNota is an untyped ArrayList, with the same caveat as the goods
    /// invoice.
    /// </summary>
    public class NotaFiscalServico
    {
        public int indicadorOperacao { get; set; }
        public int SituacaoDocumento { get; set; }
        public int IndicadorPagamento { get; set; }
        public int indicadorEmitente { get; set; }
        public string SerieDocumento { get; set; }
        public int NumeroDocumento { get; set; }
        public DateTime DataDocumento { get; set; }
        public DateTime DataExecucaoServico { get; set; }
        public string ChaveNFSe { get; set; }
        public long idParticipante { get; set; }
        public string CPFCNPJParticipante { get; set; }
        public string NomeParticipante { get; set; }
        public string FantasiaParicipante { get; set; }
        public string LogradouroParticipante { get; set; }
        public string NumeroEnderecoParticipante { get; set; }
        public string ComplementoParticipante { get; set; }
        public string BairroParticipante { get; set; }
        public string CodigoMunicipioParticipante { get; set; }
        public int CodigoPaisParticipante { get; set; }
        public string UFParticipante { get; set; }
        public string IE { get; set; }
        public string SuframaParticipante { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorPISRet { get; set; }
        public decimal ValorCOFINSRet { get; set; }
        public decimal ValorISS { get; set; }
        public decimal ValorDocumento { get; set; }
        public string IND_NAT_REC { get; set; }
        public string IND_NAT_RET { get; set; }
        public string IND_DEC { get; set; }
        public string COD_REC { get; set; }
        public ArrayList ItensNota { get; set; }
        public decimal ValorPIS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public decimal ValorBCPIS { get; set; }
        public decimal ValorBCCOFINS { get; set; }
        public string SubserieDocumento { get; set; }

        public class ItemNotaServico
        {
            public int NumeroItem { get; set; }
            public int TipoItem { get; set; }
            public string CodigoItem { get; set; }
            public string CodigoBarras { get; set; }
            public string Descricao { get; set; }
            public int NCM { get; set; }
            public int CodigoServico { get; set; }
            public decimal ValorItem { get; set; }
            public decimal ValorDesconto { get; set; }
            public int NaturezaBCCredito { get; set; }
            public int CSTPIS { get; set; }
            public int CSTCOFINS { get; set; }
            public decimal AliquotaCOFINSPer { get; set; }
            public decimal ValorCOFINS { get; set; }
            public decimal AliquotaPISPer { get; set; }
            public decimal ValorPIS { get; set; }
            public decimal ValorBCPIS { get; set; }
            public decimal ValorBCCOFINS { get; set; }
            public Registro0500 PCC { get; set; }
            public string DescricaoComplementar { get; set; }
            public int IndicadorOrigemCredito { get; set; }
            public string CodigoCentroCusto { get; set; }
        }
    }

    /// <summary>
    /// ECF Z-reduction. Totalizadores is an untyped ArrayList, so its element type is not enforced
    /// here.
    /// </summary>
    public class ReducaoZ
    {
        public int NumeroCaixa { get; set; }
        public DateTime DataDocumento { get; set; }
        public int CRO { get; set; }
        public int CRZ { get; set; }
        public int COOReducao { get; set; }
        public decimal GranteTotal { get; set; }
        public decimal VendaBruta { get; set; }
        public string ModeloECF { get; set; }
        public string NumeroSerie { get; set; }
        public ArrayList Totalizadores { get; set; }

        public class Totalizador
        {
            public int NumeroTotalizador { get; set; }
            public string CodigoTotalizadorParcial { get; set; }
            public decimal ValorTotalizador { get; set; }
            public string DescricaoTotalizador { get; set; }
        }
    }

    /// <summary>
    /// InserirCuponsFiscais reads only SituacaoDocumento and ItensCupom from this header. COO,
    /// serial, buyer and ValorDocumento play no part in the C490/C491/C495 totals.
    /// </summary>
    public class CupomFiscal
    {
        public int COOCupom { get; set; }
        public string NumeroSerie { get; set; }
        public string CPFCNPJAdquirente { get; set; }
        public DateTime DataDocumento { get; set; }
        public string NomeAdquirente { get; set; }
        public int SituacaoDocumento { get; set; }
        public decimal ValorDocumento { get; set; }
        /// <summary>
        /// Must be non-null for any receipt whose SituacaoDocumento is not 2, because the receipt
        /// path enumerates it. Each element is cast to ItemCupom.
        /// </summary>
        public ArrayList ItensCupom { get; set; }

        /// <summary>
        /// One receipt line. Items from all receipts of the period merge into C491 lines by
        /// CodigoItem, CSTPIS and CFOP, and into C495 lines by CodigoItem, CSTCOFINS and CFOP.
        /// </summary>
        public class ItemCupom
        {
            /// <summary>
            /// Trimmed for the 0200 product lookup but used untrimmed as the C491/C495 merge key.
            /// So "A1 " and "A1" share one 0200 product yet produce two separate C491 lines. A null
            /// value throws at the trim.
            /// </summary>
            public string CodigoItem { get; set; }
            public string CodigoBarras { get; set; }
            public string DescricaoItem { get; set; }
            public decimal Quantidade { get; set; }
            public string UnidadeMedidaSigla { get; set; }
            /// <summary>
            /// Trimmed and used as the 0190 key when the product is new, so it must be non-null for
            /// any item whose code is not yet registered. An existing product never re-reads it.
            /// </summary>
            public string UnidadeMedidaSiglaInventario { get; set; }
            public string UnidadeMedidaDescricao { get; set; }
            /// <summary>
            /// May be null, which yields an empty 0190 description. If it equals the unit code
            /// after trimming, the description gains the "U-" prefix.
            /// </summary>
            public string UnidadeMedidaDescricaoInventario { get; set; }
            /// <summary>
            /// Part of both merge keys. The same item sold under CFOP 5102 and 5405 yields two C491
            /// lines and two C495 lines.
            /// </summary>
            public int CFOP { get; set; }
            public decimal AliquotaICMS { get; set; }
            /// <summary>
            /// Copied to the product's COD_LST only when the product is first registered.
            /// </summary>
            public int CodigoServico { get; set; }
            public string CodigoTotalizadorParcial { get; set; }
            public int CSTICMS { get; set; }
            public int NCM { get; set; }
            /// <summary>
            /// A value of 9 removes the item from the product registry and from both C491 and C495.
            /// Its ValorItem then counts toward no VL_ITEM total.
            /// </summary>
            public int TipoItem { get; set; }
            public decimal ValorItem { get; set; }
            /// <summary>
            /// Also governs the COFINS rate. With Incidencia not 2, a CSTPIS of 1 gives the C495
            /// line AliquotaCOFINSPer even when CSTCOFINS is in the zero-rate list.
            /// </summary>
            public int CSTPIS { get; set; }
            public decimal ValorBCPIS { get; set; }
            /// <summary>
            /// Percent rate, divided by 100 when tax is computed: a base of 200 at 0.65 gives 1.30.
            /// A value above zero also forces the line's per-unit rate to zero.
            /// </summary>
            public decimal AliquotaPISPer { get; set; }
            public decimal ValorPIS { get; set; }
            /// <summary>
            /// Added to the line's quantity only when the line's percentage rate or this item's
            /// per-unit rate is above zero. Otherwise the item contributes no quantity.
            /// </summary>
            public decimal QuantidadeBCPIS { get; set; }
            /// <summary>
            /// Tested against the zero-rate list for COFINS. For example, 6 formats as "06", which
            /// is listed, so the C495 rate and base are set to zero unless the CSTPIS shortcut
            /// applied first.
            /// </summary>
            public int CSTCOFINS { get; set; }
            public decimal ValorBCCOFINS { get; set; }
            public decimal AliquotaCOFINSPer { get; set; }
            public decimal ValorCOFINS { get; set; }
            public decimal QuantidadeBCCOFINS { get; set; }
            public Registro0500 PCC { get; set; }
            /// <summary>
            /// Per-unit PIS rate, used only when AliquotaPISPer is zero or less. With an unlisted
            /// CST, 10 units at 0.5 give a quantity of 10, a per-unit rate of 0.5 and VL_PIS of
            /// 5.00.
            /// </summary>
            public decimal AliquotaPISVal { get; set; }
            /// <summary>
            /// COFINS counterpart of AliquotaPISVal. It is ignored once AliquotaCOFINSPer is above
            /// zero.
            /// </summary>
            public decimal AliquotaCOFINSVal { get; set; }
            public int CEST { get; set; }
        }
    }

    /// <summary>
    /// Input for InserirServicosTransporte, which adds one D100 with one D101 and one D105 on every
    /// call. That method registers the party from the *Participante fields and the PCC account, so
    /// PCC and its COD_CTA must be set.
    /// </summary>
    public class ServicoTransporte
    {
        public long idParticipante { get; set; }
        public string NomeParticipante { get; set; }
        public string CPFCNPJParticipante { get; set; }
        public string FantasiaParicipante { get; set; }
        public string LogradouroParticipante { get; set; }
        public string NumeroEnderecoParticipante { get; set; }
        public string ComplementoParticipante { get; set; }
        public string BairroParticipante { get; set; }
        public string CodigoMunicipioParticipante { get; set; }
        public int CodigoPaisParticipante { get; set; }
        public string UFParticipante { get; set; }
        public string IE { get; set; }
        public string SuframaParticipante { get; set; }
        public string ModeloDocumento { get; set; }
        public string Serie { get; set; }
        public string Sub { get; set; }
        public int NumeroDocumento { get; set; }
        public string ChaveCTe { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataAquisicao { get; set; }
        public int TipoCTe { get; set; }
        public decimal ValorDocumento { get; set; }
        public decimal ValorDesconto { get; set; }
        public int IndicadorFrete { get; set; }
        public decimal ValorServico { get; set; }
        public decimal ValorBCICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public decimal ValorNaoTributado { get; set; }
        /// <summary>
        /// Formatted to three digits and searched in a fixed list. CST 20 becomes "020", which is
        /// found, so ValorServico becomes the ICMS base. CST 40 becomes "040", which is not found,
        /// so the base is zero.
        /// </summary>
        public int CST { get; set; }
        public int CFOP { get; set; }
        public decimal AliquotaICMS { get; set; }
        /// <summary>
        /// Written as IND_NAT_FRT on both the D101 and the D105 of the document.
        /// </summary>
        public int indicadorNaturezaFrete { get; set; }
        public int CSTPIS { get; set; }
        public string NatBCCredPIS { get; set; }
        public decimal ValorBCPIS { get; set; }
        public decimal AliquotaPIS { get; set; }
        public decimal ValorPIS { get; set; }
        public int CSTCOFINS { get; set; }
        public string NatBCCredCOFINS { get; set; }
        public decimal ValorBCCOFINS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public int COD_MUN_ORIG { get; set; }
        public int COD_MUN_DEST { get; set; }
        public Registro0500 PCC { get; set; }
        public int indicadorOperacao { get; set; }
        public int indicadorEmitente { get; set; }
    }

    /// <summary>
    /// Input for InserirServicosTelecomunicacao. The document value adds ValorOutrasDespesas after
    /// the discount, and that value is also written as VL_DA.
    /// </summary>
    public class ServicoTelecomunicacao
    {
        public long idParticipante { get; set; }
        public string NomeParticipante { get; set; }
        public string CPFCNPJParticipante { get; set; }
        public string FantasiaParicipante { get; set; }
        public string LogradouroParticipante { get; set; }
        public string NumeroEnderecoParticipante { get; set; }
        public string ComplementoParticipante { get; set; }
        public string BairroParticipante { get; set; }
        public string CodigoMunicipioParticipante { get; set; }
        public int CodigoPaisParticipante { get; set; }
        public string UFParticipante { get; set; }
        public string IE { get; set; }
        public string SuframaParticipante { get; set; }
        public string ModeloDocumento { get; set; }
        public string Serie { get; set; }
        public string Sub { get; set; }
        public int NumeroDocumento { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataAquisicao { get; set; }
        public decimal ValorDocumento { get; set; }
        public decimal ValorDesconto { get; set; }
        public decimal ValorServico { get; set; }
        public decimal ValorServicoNaoTributado { get; set; }
        public decimal ValorTerceiros { get; set; }
        public decimal ValorOutrasDespesas { get; set; }
        public decimal ValorBCICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public decimal ValorNaoTributado { get; set; }
        public int CST { get; set; }
        public int CFOP { get; set; }
        public decimal AliquotaICMS { get; set; }
        public decimal ValorBCICMSOutrasUF { get; set; }
        public decimal ValorICMSOutrasUF { get; set; }
        /// <summary>
        /// Must lie in 50..56, as must CSTCOFINS, or the whole document is dropped. A value of 49
        /// or 57 in either code leaves no D500, party or account behind.
        /// </summary>
        public int CSTPIS { get; set; }
        public string NatBCCredPIS { get; set; }
        public decimal ValorBCPIS { get; set; }
        public decimal AliquotaPIS { get; set; }
        public decimal ValorPIS { get; set; }
        public int CSTCOFINS { get; set; }
        public string NatBCCredCOFINS { get; set; }
        public decimal ValorBCCOFINS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public int TipoAssinante { get; set; }
        public Registro0500 PCC { get; set; }
        public int indicadorOperacao { get; set; }
        public int indicadorEmitente { get; set; }
    }

    /// <summary>
    /// Input for InserirContaConsumo, which applies the same 50..56 filter to both CSTs and builds
    /// one C500 with one C501 and one C505 under the shared C010.
    /// </summary>
    public class ContaConsumo
    {
        public long idParticipante { get; set; }
        public string NomeParticipante { get; set; }
        public string FantasiaParicipante { get; set; }
        public string CPFCNPJParticipante { get; set; }
        public string IE { get; set; }
        public int CodigoPaisParticipante { get; set; }
        public string CodigoMunicipioParticipante { get; set; }
        public string UFParticipante { get; set; }
        public string LogradouroParticipante { get; set; }
        public string NumeroEnderecoParticipante { get; set; }
        public string ComplementoParticipante { get; set; }
        public string BairroParticipante { get; set; }
        public string SuframaParticipante { get; set; }
        public string ModeloDocumento { get; set; }
        public string Serie { get; set; }
        public string Subserie { get; set; }
        public string ClasseConsumo { get; set; }
        public int NumeroDocumento { get; set; }
        public DateTime DataEmissao { get; set; }
        public DateTime DataEntrada { get; set; }
        public decimal ValorDocumento { get; set; }
        public decimal ValorDesconto { get; set; }
        /// <summary>
        /// Base for the C501/C505 item values instead of ValorDocumento. A supply of 180 with a
        /// discount of 10 and ICMS-ST of 5 gives 175 on each line.
        /// </summary>
        public decimal ValorFornecido { get; set; }
        public decimal ValorServNaoTrib { get; set; }
        public decimal ValorTerceiros { get; set; }
        public int CFOP { get; set; }
        public int CSTICMS { get; set; }
        public decimal ValorBCICMS { get; set; }
        public decimal AliquotaICMS { get; set; }
        public decimal ValorICMS { get; set; }
        public decimal ValorBCICMSST { get; set; }
        public decimal ValorICMSST { get; set; }
        public int CSTPIS { get; set; }
        public string NatBCCredPIS { get; set; }
        public decimal ValorBCPIS { get; set; }
        public decimal AliquotaPIS { get; set; }
        public decimal ValorPIS { get; set; }
        public int CSTCOFINS { get; set; }
        public string NatBCCredCOFINS { get; set; }
        public decimal ValorBCCOFINS { get; set; }
        public decimal AliquotaCOFINS { get; set; }
        public decimal ValorCOFINS { get; set; }
        public string TipoLigacao { get; set; }
        public string GrupoTensao { get; set; }
        public string CHV_DOCe { get; set; }
        public string FIN_DOCe { get; set; }
        public string CHV_DOCe_REF { get; set; }
        public string IND_DEST { get; set; }
        public string COD_MUN_DEST { get; set; }
        /// <summary>
        /// Required: its COD_CTA is copied untrimmed to the C501 and C505, and the entry is
        /// registered as a 0500 through InserirPContaContabil.
        /// </summary>
        public Registro0500 PCC { get; set; }
        public int indicadorOperacao { get; set; }
        public int indicadorEmitente { get; set; }
        public decimal ValorDespAces { get; set; }
    }

    public class Inventario
    {
        public string CodigoItem { get; set; }
        public string Descricao { get; set; }
        public string CodigoBarras { get; set; }
        public int NCM { get; set; }
        public string UnidadeMedidaSigla { get; set; }
        public string UnidadeMedidaDescricao { get; set; }
        public string UnidadeMedidaSiglaInventario { get; set; }
        public string UnidadeMedidaDescricaoInventario { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal ValorItem { get; set; }
        public decimal AliquotaICMS { get; set; }
        public int CodigoServico { get; set; }
        public int TipoItem { get; set; }
        public int CEST { get; set; }
    }

    /// <summary>
    /// REG is fixed at "1601", as Registro0500's is at "0500", so the record code cannot be set by
    /// callers.
    /// </summary>
    public class Registro1601
    {
        public string REG { get { return "1601"; } }
        public string COD_PART_IP { get; set; }
        public string COD_PART_IT { get; set; }
        public decimal TOT_VS { get; set; }
        public decimal TOT_ISS { get; set; }
        public decimal TOT_OUTROS { get; set; }
        public Participante participante { get; set; }
    }

    /// <summary>
    /// Built afresh by each document insert method from that document's *Participante fields. A
    /// party appearing on two documents with different addresses keeps the data of whichever was
    /// inserted first.
    /// </summary>
    public class Participante
    {
        public long idParticipante { get; set; }
        public string Nome { get; set; }
        public int CodigoPais { get; set; }
        public string CPFCNPJ { get; set; }
        public string IE { get; set; }
        public string CodigoMunicipio { get; set; }
        public string Suframa { get; set; }
        public string Logradouro { get; set; }
        public string NumeroEndereco { get; set; }
        public string Complemento { get; set; }
        public string Bairro { get; set; }
    }

    /// <summary>
    /// Input for InserirProdutoServico. CodigoItem and Descricao are trimmed there, so both must be
    /// non-null. UnidadeMedida may be null, and a CEST of zero or less is written empty.
    /// </summary>
    public class ProdutoServico
    {
        public string CodigoItem { get; set; }
        public string Descricao { get; set; }
        public string CodigoBarras { get; set; }
        public string UnidadeMedida { get; set; }
        public string UnidadeMedidaDescricao { get; set; }
        public int TipoItem { get; set; }
        public int NCM { get; set; }
        public int CodigoGenero { get; set; }
        public int CodigoServico { get; set; }
        public decimal AliquotaICMS { get; set; }
        public int CEST { get; set; }
    }

    /// <summary>
    /// Input for InserirUnidadeMedida. A null or empty Unidade registers nothing. Otherwise the
    /// unit is stored trimmed, once per trimmed code.
    /// </summary>
    public class UnidadeMedida
    {
        public string Unidade { get; set; }
        public string Descricao { get; set; }
    }
}
