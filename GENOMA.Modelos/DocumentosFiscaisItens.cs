/*
 * Holds one line item of a fiscal document as settable fields grouped by tax (ICMS, substitution,
 * PIS, COFINS, ISS, IPI, import, fuel, interstate sharing, single-phase and the reform block),
 * plus read-only properties recomputed on every read with nothing cached. Money flows from
 * QtdeComercial and VUnitComercial, plus TotalDosAcrescimos minus DescontoTotal, into TotalFinal.
 * UnitarioFinal divides that back by quantity, and the long description prints it. XML text is
 * derived separately: EAN codes fall back to a fixed literal, and the situation code is built from
 * the two table codes. Stored totals such as ValorTotal and vTotTrib are never recomputed here.
 */
using System;
using GENOMA.Modelos.Base.Classes;
using Auxiliar;
using GENOMA.Modelos.ReformaTributaria;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.Modelos
{
  /// <summary>
  /// One line item of a fiscal document with its tax fields; computed properties derive display
  /// text and totals.
  /// </summary>
  public class DocumentosFiscaisItens : ModelBase
  {
    public long idDFiscal { get; set; }
    public int idDFiscalItem { get; set; }
    public int Tipo { get; set; }
    public long idItem { get; set; }
    public long idCarcaca { get; set; }
    public string codForn { get; set; }
    public int idCodBarras { get; set; }
    public string Referencia { get; set; }
    public long idPessoa { get; set; }
    public long idTecnico { get; set; }
    public string Descricao { get; set; }
    public string InfoAdicional { get; set; }
    /// <summary>
    /// Additional info is appended after ": " only when it has non-blank text.
    /// </summary>
    public string DescFull => Descricao?.Trim() + (!string.IsNullOrWhiteSpace(InfoAdicional?.Trim()) ? ": " + InfoAdicional?.Trim() : string.Empty);
    /// <summary>
    /// The unit price shown is UnitarioFinal, after surcharges and discounts, not VUnitComercial.
    /// N4 and C2 follow the current culture. Example: quantity 2 with TotalFinal 22.00 shows
    /// quantity 2.0000 and unit price 11.00 in the culture's currency format.
    /// </summary>
    public string DescFull_com_qtd_e_val_unit => string.Format("{0} (Qtde: {1:N4} x V.Unit: {2:C2})", DescFull, QtdeComercial, UnitarioFinal);
    public int NCM { get; set; }
    public int CEST { get; set; }
    public short CFOP { get; set; }
    public string ExTIPI { get; set; }
    public decimal Custo { get; set; }
    public decimal CustoMedio { get; set; }

    /// <summary>
    /// Shared by both XML EAN properties, so the commercial and taxable codes fall back to the same
    /// text.
    /// </summary>
    private static string SEM_GTIN = "SEM GTIN";
    public string EANComercial { get; set; }
    /// <summary>
    /// A code that fails the EAN check is written as the "SEM GTIN" literal rather than left empty.
    /// </summary>
    public string EAN_XmlComercial => Verificar.isEAN(EANComercial, false) ? EANComercial : SEM_GTIN;
    public string UnidComercial { get; set; }
    public decimal QtdeComercial { get; set; }
    public decimal VUnitComercial { get; set; }
    /// <summary>
    /// Not rounded, e.g. 1.5 x 3.333 = 4.9995. TotalFinal repeats this product itself instead of
    /// reading this property.
    /// </summary>
    public decimal VSubTotalComercial => QtdeComercial * VUnitComercial;

    public string EANTributavel { get; set; }
    /// <summary>
    /// Applies the same check and fallback as the commercial code, but to the taxable code, so the
    /// two can differ.
    /// </summary>
    public string EAN_XmlTributavel => Verificar.isEAN(EANTributavel, false) ? EANTributavel : SEM_GTIN;
    public string UnidTributavel { get; set; }
    public decimal QtdeTributavel { get; set; }
    public decimal VUnitTributavel { get; set; }
    /// <summary>
    /// Built only from the taxable quantity and price; nothing in TotalFinal or the other computed
    /// totals reads it.
    /// </summary>
    public decimal VSubTotalTributavel => QtdeTributavel * VUnitTributavel;

    /// <summary>
    /// A stored value. No property here recomputes it or keeps it equal to TotalFinal.
    /// </summary>
    public decimal ValorTotal { get; set; }
    public string PedidoCompra { get; set; }
    public string NumItemPedidoCompra { get; set; }
    public decimal Frete { get; set; }
    public decimal Seguro { get; set; }
    /// <summary>
    /// Subtracted once in TotalFinal, and so it also lowers UnitarioFinal.
    /// </summary>
    public decimal DescontoTotal { get; set; }
    public decimal AcrescimoTotal { get; set; }
    /// <summary>
    /// Neither percentage feeds any computed property in this class; only the absolute
    /// DescontoTotal and AcrescimoTotal do.
    /// </summary>
    public decimal PercDesconto { get; set; }
    public decimal PercAcrescimo { get; set; }

    /// <summary>
    /// Counted in TotalDosAcrescimos, together with freight, insurance, IPI and substitution ICMS.
    /// </summary>
    public decimal Outros { get; set; }
    /// <summary>
    /// TotalFinal adds the surcharges whether this flag is true or false.
    /// </summary>
    public bool CompoeTotalNF { get; set; }

    /// <summary>
    /// The setter stores the value untrimmed, and idTabelaA trims it on read. An empty string is
    /// not null, so it reads as empty rather than "0".
    /// </summary>
    private string CodigoTabelaA { get; set; }
    /// <summary>
    /// Null codes fall back to "0" for table A and "00" for table B.
    /// </summary>
    public string idTabelaA { get { return CodigoTabelaA?.Trim() ?? "0"; } set { CodigoTabelaA = value; } }
    /// <summary>
    /// Example for CST_CSOSN: table A "0" with table B "60" gives 60 &lt; 100, so the result is
    /// "060". Table B "102" is 100 or more, so the result is "102" alone. An empty table B code is
    /// not replaced by "00", so int.Parse throws on it.
    /// </summary>
    private string CodigoTabelaB { get; set; }
    public string idTabelaB { get { return CodigoTabelaB?.Trim() ?? "00"; } set { CodigoTabelaB = value; } }
    /// <summary>
    /// Codes of 100 or more in table B are used alone; smaller ones get table A prepended, e.g. "0"
    /// + "00" gives "000". A non-numeric table B code makes int.Parse throw.
    /// </summary>
    public string CST_CSOSN => int.Parse(idTabelaB) >= 100 ? idTabelaB : idTabelaA + idTabelaB;

    //--> ICMS NORMAL
    public short MOD_BC_ICMS { get; set; }
    public decimal P_RED_BC_ICMS { get; set; }
    public decimal BC_ICMS { get; set; }
    public decimal ALIQT_ICMS { get; set; }
    public decimal ICMS { get; set; }

    public decimal P_BC_OPE_PRO { get; set; }

    public short MOTIVO_DESON_ICMS { get; set; }

    //--> ICMS ST
    public short MOD_BC_ICMS_ST { get; set; }
    public decimal P_RED_BC_ICMS_ST { get; set; }
    public decimal P_MARG_VAL_ADIC_ICMS_ST { get; set; }

    public decimal BC_ICMS_ST { get; set; }
    public decimal ALIQT_ICMS_ST { get; set; }
    /// <summary>
    /// Besides its own use, this value is added into TotalDosAcrescimos, and together with
    /// BC_ICMS_ST it decides TemICMSST.
    /// </summary>
    public decimal ICMS_ST { get; set; }

    //--> ICMS ST RETIDO FRONTEIRA
    // Valor da BC do ICMS ST da UF de destino
    public decimal BC_ICMS_ST_UF_DESTINO { get; set; }
    /// <summary>
    /// Checked together with BC_ICMS_ST_UF_DESTINO in TemICMSST; both must be non-zero for that
    /// branch to count.
    /// </summary>
    public decimal ICMS_ST_UF_DESTINO { get; set; }
    public decimal BC_ICMS_ST_RETIDO_ANTERIORMENTE { get; set; }
    public decimal ICMS_ST_RETIDO_ANTERIORMENTE { get; set; }
    public string UF_ICMS_ST_DEVID_OPER { get; set; }
    public decimal ALIQT_APLIC_CALC_CREDITO { get; set; }
    public decimal CREDITO_ICMS_APROVEITADO { get; set; }

    public bool COM_PART_ICMS_INTER_UF { get; set; }
    public bool ICMSST_DEVID_UF { get; set; }

    public short SITTRIBPIS { get; set; }
    public string TipoCalculoPIS { get; set; }
    public decimal BCPIS { get; set; }
    public decimal PISAliquota_P { get; set; }
    public decimal PISAliquota_V { get; set; }
    public decimal PISQtdVendida { get; set; }
    public decimal PIS { get; set; }

    public string TipoCalculoPISST { get; set; }
    public decimal BCPISST { get; set; }
    public decimal PISSTAliquota_P { get; set; }
    public decimal PISSTAliquota_V { get; set; }
    public decimal PISSTQtdVendida { get; set; }
    public decimal PISST { get; set; }

    public short SITTRIBCOFINS { get; set; }
    public string TipoCalculoCOFINS { get; set; }
    public decimal BCCOFINS { get; set; }
    public decimal COFINSAliquota_P { get; set; }
    public decimal COFINSAliquota_V { get; set; }
    public decimal COFINSQtdVendida { get; set; }
    public decimal COFINS { get; set; }

    public string TipoCalculoCOFINSST { get; set; }
    public decimal BCCOFINSST { get; set; }
    public decimal COFINSSTAliquota_P { get; set; }
    public decimal COFINSSTAliquota_V { get; set; }
    public decimal COFINSSTQtdVendida { get; set; }
    public decimal COFINSST { get; set; }


    public string SITTRIBISS { get; set; }
    /// <summary>
    /// Read-only and derived from SITTRIBISS on every access, so setting SITTRIBISS is the only way
    /// to change it.
    /// </summary>
    public int TipoTributacaoISS
    {
      get
      {
        // Non-numeric or missing situation codes yield 0 instead of throwing.
        if (Auxiliar.Verificar.isNumero(SITTRIBISS))
          return int.Parse(SITTRIBISS);
        else
          return 0;
      }
    }

    public decimal BCISS { get; set; }
    public decimal ALIQT_ISS { get; set; }
    public decimal ValorISS { get; set; }
    public string UFISS { get; set; }
    public int idCidadeISS { get; set; }
    public int CodCidadeISS { get; set; }
    public int ListaServico { get; set; }
    public string DescListaServico { get; set; }
    public string cnaeServico { get; set; }

    public string SITTRIBIPI { get; set; }
    public string ClasseEnquadIPI { get; set; }
    public string CodEnquadIPI { get; set; }
    public string CNPJProdutor { get; set; }
    public string CodSeloControleIPI { get; set; }
    public int QtdSeloControleIPI { get; set; }

    public string TipoCalculoIPI { get; set; }
    public decimal BCIPI { get; set; }
    public decimal AliquotaIPI { get; set; }
    public decimal QuantUnidIPI { get; set; }
    public decimal ValUnidIPI { get; set; }
    /// <summary>
    /// Also counted as a surcharge in TotalDosAcrescimos, so it raises TotalFinal and
    /// UnitarioFinal.
    /// </summary>
    public decimal IPI { get; set; }

    public string ECFCodTotalizPar { get; set; }

    /// <summary>
    /// Null until assigned, since no initializer is given.
    /// </summary>
    public long[] Tecnicos { get; set; }
    public bool Cancelado { get; set; }
    public string MD5 { get; set; }
    public DateTime? Atualizacao { get; set; }
    public DateTime? DataDisponivel { get; set; }

    /// <summary>
    /// Null unless assigned, like the other attached detail objects on this item.
    /// </summary>
    public DocumentosFiscaisItensDI DI { get; set; }

    public decimal BC_II { get; set; }
    public decimal DespAduaneiras_II { get; set; }
    public decimal ValorIOF_II { get; set; }
    public decimal Valor_II { get; set; }
    /// <summary>
    /// Stored as given; it is not summed from the tax fields of this item.
    /// </summary>
    public decimal vTotTrib { get; set; }

    public short ISSExigibilidade { get; set; }
    public bool ISSIncFiscal { get; set; }
    public decimal ISSValDeducoes { get; set; }
    public decimal ISSOutrasRetencoes { get; set; }
    public decimal ISSDescIncondic { get; set; }
    public decimal ISSDescCondic { get; set; }
    public decimal ISSValRetencao { get; set; }
    public string ISSCodServico { get; set; }
    public string ISSUFIncid { get; set; }
    public int ISSidCidadeIncid { get; set; }
    public int ISSCodCidadeIncid { get; set; }
    public string ISSNumProcesso { get; set; }

    // DIFAL
    public decimal DifICMSOp { get; set; }
    public decimal DifPercentual { get; set; }
    public decimal DifICMS { get; set; }

    // Combustiveis
    public bool xCombustivel { get; set; }
    public int cProdANP { get; set; }
    public string CODIF { get; set; }
    public bool indImport { get; set; }
    /// <summary>
    /// Nullable, so "no origin state" can be told apart from 0, unlike the other numeric fields
    /// that default to 0.
    /// </summary>
    public short? cUFOrig { get; set; }
    public decimal qTemp { get; set; }
    public string UFCons { get; set; }
    public bool xEstoque { get; set; }


    //Partilha

    public decimal vBCUFDest { get; set; }
    public decimal pFCPUFDest { get; set; }
    public decimal pICMSUFDest { get; set; }
    public decimal pICMSInter { get; set; }
    public decimal pICMSInterPart { get; set; }
    public decimal vFCPUFDest { get; set; }
    public decimal vICMSUFDest { get; set; }
    public decimal vICMSUFRemet { get; set; }

    // Medicamento
    public string cProd { get; set; }

    /// <summary>
    /// True exactly when vehicle details are attached.
    /// </summary>
    public bool xVeiculo {  get { return dfiVeiculo != null; } }
    /// <summary>
    /// xVeiculo reads only this reference, so assigning null here turns it false.
    /// </summary>
    public DocumentosFiscaisItensVeiculo dfiVeiculo { get; set; }

    public string DescANP { get; set; }

    public decimal pGLP { get; set; }
    public decimal pGNn { get; set; }
    public decimal pGNi { get; set; }
    public decimal vPart { get; set; }

    public decimal vBCFCP { get; set; }
    public decimal pFCP { get; set; }
    public decimal vFCP { get; set; }

    public decimal vBCFCPST { get; set; }
    public decimal pFCPST { get; set; }
    public decimal vFCPST { get; set; }

    public decimal vBCFCPSTRet { get; set; }
    public decimal pFCPSTRet { get; set; }
    public decimal vFCPSTRet { get; set; }
    public decimal pST { get; set; }
    public decimal ICMSOp { get; set; }
    public decimal ICMSDeson { get; set; }
    public decimal vBCFCPUFDest { get; set; }
    public decimal pDevol { get; set; }
    public decimal vIPIDevol { get; set; }

    public decimal pRedBCEfet { get; set; }
    public decimal vBCEfet { get; set; }
    public decimal pICMSEfet { get; set; }
    public decimal vICMSEfet { get; set; }

    public decimal vICMSSubstituto { get; set; }

    /// <summary>
    /// The single-phase values are kept as strings, so no arithmetic or rounding is done on them in
    /// this class.
    /// </summary>
    public string qBCMono { get; set; }
    public string adRemICMS { get; set; }
    public string vICMSMono { get; set; }
    public string qBCMonoReten { get; set; }
    public string adRemICMSReten { get; set; }
    public string vICMSMonoReten { get; set; }
    public string pRedAdRem { get; set; }
    public short motRedAdRem { get; set; }
    public string vICMSMonoOp { get; set; }
    public string pDif { get; set; }
    public string vICMSMonoDif { get; set; }

    public string qBCMonoDif { get; set; }
    public string adRemICMSDif { get; set; }

    /// <summary>
    /// No computed property in this class uses it.
    /// </summary>
    public decimal Fator { get; set; }

    /// <summary>
    /// These three retained-tax values are fixed strings, independent of any field on the item.
    /// </summary>
    public string qBCMonoRet { get => "0"; }
    public string adRemICMSRet { get => "1.2571"; }
    public string vICMSMonoRet { get => "0.00"; }

    //utilizado nos campos virtuais
    public decimal TotalDosAcrescimos => Frete + Seguro + Outros + IPI + ICMS_ST + AcrescimoTotal;
    /// <summary>
    /// Uses the commercial quantity, e.g. 3 x 2.50 = 7.50. The average-cost total below uses the
    /// same quantity.
    /// </summary>
    public decimal CustoTotal => QtdeComercial * Custo;
    public decimal CustoMedioTotal => QtdeComercial * CustoMedio;
    /// <summary>
    /// Example: 2 x 10.00 + 3.00 surcharges - 1.00 discount = 22.00.
    /// </summary>
    public decimal TotalFinal => QtdeComercial * VUnitComercial + TotalDosAcrescimos - DescontoTotal;
    /// <summary>
    /// Zero quantity yields 0 instead of dividing by zero.
    /// </summary>
    public decimal UnitarioFinal => QtdeComercial != 0 ? TotalFinal / QtdeComercial : 0;
    /// <summary>
    /// True when the sum of the destination-state sharing fields is positive.
    /// </summary>
    public bool TemICMSUFDest => vBCUFDest + pFCPUFDest + pICMSUFDest + pICMSInter + pICMSInterPart + vFCPUFDest + vICMSUFDest + vICMSUFRemet + vBCFCPUFDest > 0;
    /// <summary>
    /// True when the substitution base and value, or the destination-state substitution base and value, are non-zero.
    /// </summary>
    public bool TemICMSST => (BC_ICMS_ST != 0 && ICMS_ST != 0) || (BC_ICMS_ST_UF_DESTINO != 0 && ICMS_ST_UF_DESTINO != 0);

    /// <summary>
    /// A stored text, not derived from CFOP, so the two are kept consistent only by whoever sets
    /// them.
    /// </summary>
    public string CFOPDescricao { get; set; }

    public DocumentosFiscaisItensRefNFItem RefNFItem { get; set; }

    /// <summary>
    /// Example: ListaServico 1401, cnaeServico "4520001", NCM 0 and ALIQT_ISS 5.00 give
    /// "1401452000105.00". The rate uses the current culture's decimal separator.
    /// </summary>
    public string DadosTributacaoServico
    {
      // Concatenated with no separator, so it works as a grouping key rather than readable text.
      get { return string.Format("{0}{1}{2}{3}", ListaServico, cnaeServico, NCM, ALIQT_ISS); }
    }

    #region REFORMA TRIBUTARIA

    /// <summary>
    /// Null unless assigned.
    /// </summary>
    public DocumentosFiscaisItensRT ReformaTributaria { get; set; }

    #endregion

  }
}
