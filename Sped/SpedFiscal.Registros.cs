/*
 * Nested private data classes for SpedFiscal, one per EFD ICMS/IPI record, that hold field values
 * and contain no logic. In each class REG is a getter-only literal carrying the record code, and
 * every other value is a plain auto-property left at its type default until the generator assigns
 * it. Parent records reach their children through properties: untyped ArrayList properties for
 * most repeating children, a typed List<RegistroC590> on RegistroC500 only, and single references
 * for RegistroC101, RegistroC172, RegistroC410 and RegistroE116. Being private and nested, these
 * classes can only be used from within SpedFiscal, including its other partial declarations.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Sped
{
    // Registros do leiaute da EFD ICMS/IPI (Guia Prático, blocos 0, B, C, D e E) que o gerador preenche,
    // com os campos na ordem do leiaute. Os filhos de cada registro ficam nas listas ao fim da classe.
    public partial class SpedFiscal
    {
        // 0000 - Abertura do arquivo digital e identificação da entidade
        private class Registro0000
        {
            /// <summary>
            /// Getter-only and returning a literal, so the record code cannot be assigned and every
            /// instance reports the same value; each REG property below follows the same pattern.
            /// </summary>
            public string REG { get { return "0000"; } }
            /// <summary>
            /// Fixed string literal with no setter, so every Registro0000 carries the same version
            /// code, and because it is a string its leading zero is kept exactly as written.
            /// </summary>
            public string COD_VER { get { return "017"; } }
            /// <summary>
            /// An int auto-property, so it stays 0 when the generator never assigns it.
            /// </summary>
            public int COD_FIN { get; set; }
            /// <summary>
            /// DateTime is a value type, so DT_INI and DT_FIN cannot be null; if unset, each holds
            /// DateTime.MinValue.
            /// </summary>
            public DateTime DT_INI { get; set; }
            public DateTime DT_FIN { get; set; }
            public string NOME { get; set; }
            /// <summary>
            /// CNPJ and CPF are separate strings on one record, and nothing here stops both or
            /// neither being filled; which one is set is decided by the code that builds the
            /// record.
            /// </summary>
            public string CNPJ { get; set; }
            public string CPF { get; set; }
            public string UF { get; set; }
            public string IE { get; set; }
            /// <summary>
            /// Typed int here, while the municipality code on Registro0100 and Registro0150 is a
            /// string, so copying between these records needs a conversion.
            /// </summary>
            public int COD_MUN { get; set; }
            public string IM { get; set; }
            public string SUFRAMA { get; set; }
            public string IND_PERFIL { get; set; }
            /// <summary>
            /// Plain int with no range check, so any value the caller assigns, including the
            /// default 0, is kept as is.
            /// </summary>
            public int IND_ATIV { get; set; }
        }

        // 0001 - Abertura do bloco 0
        private class Registro0001
        {
            public string REG { get { return "0001"; } }
            /// <summary>
            /// Settable int, unlike the B001 indicator, which is a fixed literal, and the D001 and
            /// E001 indicators, which use enum types.
            /// </summary>
            public int IND_MOV { get; set; }
        }

        // 0005 - Dados complementares da entidade
        private class Registro0005
        {
            public string REG { get { return "0005"; } }
            /// <summary>
            /// Every field of Registro0005 is a string, so CEP and phone values keep leading zeros
            /// and whatever punctuation the caller puts in them.
            /// </summary>
            public string FANTASIA { get; set; }
            public string CEP { get; set; }
            public string END { get; set; }
            public string NUM { get; set; }
            public string COMPL { get; set; }
            public string BAIRRO { get; set; }
            public string FONE { get; set; }
            public string FAX { get; set; }
            public string EMAIL { get; set; }
        }

        // 0100 - Dados do contabilista
        private class Registro0100
        {
            public string REG { get { return "0100"; } }
            /// <summary>
            /// All fields of Registro0100 are strings, including COD_MUN, so nothing is parsed or
            /// validated at this level.
            /// </summary>
            public string NOME { get; set; }
            public string CPF { get; set; }
            public string CRC { get; set; }
            public string CNPJ { get; set; }
            public string CEP { get; set; }
            public string END { get; set; }
            public string NUM { get; set; }
            public string COMPL { get; set; }
            public string BAIRRO { get; set; }
            public string FONE { get; set; }
            public string FAX { get; set; }
            public string EMAIL { get; set; }
            public string COD_MUN { get; set; }
        }

        // 0150 - Tabela de cadastro do participante
        private class Registro0150
        {
            public string REG { get { return "0150"; } }
            public string COD_PART { get; set; }
            public string NOME { get; set; }
            /// <summary>
            /// COD_PAIS is an int and defaults to 0 when not assigned, whereas COD_MUN on this same
            /// record is a string.
            /// </summary>
            public int COD_PAIS { get; set; }
            public string CNPJ { get; set; }
            public string CPF { get; set; }
            public string IE { get; set; }
            public string COD_MUN { get; set; }
            public string SUFRAMA { get; set; }
            public string END { get; set; }
            public string NUM { get; set; }
            public string COMPL { get; set; }
            public string BAIRRO { get; set; }
        }

        // 0190 - Identificação das unidades de medida
        private class Registro0190
        {
            public string REG { get { return "0190"; } }
            /// <summary>
            /// UNID is a free string; the same string type is used for UNID_INV on Registro0200 and
            /// for UNID on RegistroC170, RegistroC425 and RegistroC470.
            /// </summary>
            public string UNID { get; set; }
            public string DESCR { get; set; }
        }

        // 0200 - Tabela de identificação do item (produtos e serviços)
        private class Registro0200
        {
            public string REG { get { return "0200"; } }
            /// <summary>
            /// COD_ITEM is a string here and on RegistroC170, RegistroC425 and RegistroC470, so
            /// item codes can be compared between these records without conversion.
            /// </summary>
            public string COD_ITEM { get; set; }
            public string DESCR_ITEM { get; set; }
            public string COD_BARRA { get; set; }
            public string COD_ANT_ITEM { get; set; }
            public string UNID_INV { get; set; }
            /// <summary>
            /// TIPO_ITEM, COD_NCM and COD_LST are ints while EX_IPI and CEST are strings; the mix
            /// means each field needs its own formatting when written out.
            /// </summary>
            public int TIPO_ITEM { get; set; }
            public int COD_NCM { get; set; }
            public string EX_IPI { get; set; }
            public int COD_LST { get; set; }
            /// <summary>
            /// Decimal keeps base-10 values exactly, so a rate such as 18.00 is stored without
            /// binary rounding.
            /// </summary>
            public decimal ALIQ_ICMS { get; set; }
            public string CEST { get; set; }
        }

        // 0400 - Tabela de natureza da operação/prestação
        private class Registro0400
        {
            public string REG { get { return "0400"; } }
            /// <summary>
            /// COD_NAT is a string here and on RegistroC170, so the two can be matched directly.
            /// </summary>
            public string COD_NAT { get; set; }
            public string DESCR_NAT { get; set; }
        }

        // 0450 - Tabela de informação complementar do documento fiscal
        private class Registro0450
        {
            public string REG { get { return "0450"; } }
            /// <summary>
            /// COD_INF is a string here and on RegistroC110, RegistroC500, RegistroD100 and
            /// RegistroD500.
            /// </summary>
            public string COD_INF { get; set; }
            public string TXT { get; set; }
        }

        // 0460 - Tabela de observações do lançamento fiscal
        private class Registro0460
        {
            public string REG { get { return "0460"; } }
            /// <summary>
            /// COD_OBS is a string here and on the analytic records C190, C490, C590, D190 and
            /// D590.
            /// </summary>
            public string COD_OBS { get; set; }
            public string TXT { get; set; }
        }

        // 0990 - Encerramento do bloco 0
        private class Registro0990
        {
            public string REG { get { return "0990"; } }
            /// <summary>
            /// Nothing in this class computes the count; it stays 0 until the code that builds
            /// block 0 assigns it.
            /// </summary>
            public int QTD_LIN_0 { get; set; }
        }

        // B001 - Abertura do bloco B (sem dados: o bloco só é preenchido no DF)
        private class RegistroB001
        {
            public string REG { get { return "B001"; } }
            /// <summary>
            /// Getter-only and fixed at 1, so block B's movement indicator can never be changed
            /// through this class.
            /// </summary>
            public int IND_MOV { get { return 1; } }
        }

        // B990 - Encerramento do bloco B
        private class RegistroB990
        {
            public string REG { get { return "B990"; } }
            /// <summary>
            /// Settable count that, like QTD_LIN_0, stays 0 unless assigned by the caller.
            /// </summary>
            public int QTD_LIN_B { get; set; }
        }

        // C001 - Abertura do bloco C
        private class RegistroC001
        {
            public string REG { get { return "C001"; } }
            /// <summary>
            /// Settable int, so block C's movement indicator depends entirely on what the caller
            /// stores.
            /// </summary>
            public int IND_MOV { get; set; }
        }

        // C100 - Nota fiscal (01, 1B, 04, 55 e 65)
        private class RegistroC100
        {
            public string REG { get { return "C100"; } }
            /// <summary>
            /// IND_OPER and IND_EMIT are plain ints with no checks, so any int value is accepted.
            /// </summary>
            public int IND_OPER { get; set; }
            public int IND_EMIT { get; set; }
            public string COD_PART { get; set; }
            public string COD_MOD { get; set; }
            public int COD_SIT { get; set; }
            public string SER { get; set; }
            /// <summary>
            /// As an int, NUM_DOC can hold at most 2,147,483,647; a longer document number would
            /// not fit this property.
            /// </summary>
            public int NUM_DOC { get; set; }
            /// <summary>
            /// The access key is kept as a string, so its digits, including leading zeros, are
            /// stored unchanged.
            /// </summary>
            public string CHV_NFE { get; set; }
            /// <summary>
            /// DT_DOC and DT_E_S are separate DateTime values; neither is derived from the other.
            /// </summary>
            public DateTime DT_DOC { get; set; }
            public DateTime DT_E_S { get; set; }
            /// <summary>
            /// The class does not check that VL_DOC agrees with the item or analytic values below;
            /// any consistency comes from the code that fills these properties.
            /// </summary>
            public decimal VL_DOC { get; set; }
            public int IND_PAGTO { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_ABAT_NT { get; set; }
            public decimal VL_MERC { get; set; }
            public int IND_FRT { get; set; }
            public decimal VL_FRT { get; set; }
            public decimal VL_SEG { get; set; }
            public decimal VL_OUT_DA { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_BC_ICMS_ST { get; set; }
            public decimal VL_ICMS_ST { get; set; }
            public decimal VL_IPI { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
            public decimal VL_PIS_ST { get; set; }
            public decimal VL_COFINS_ST { get; set; }
            /// <summary>
            /// A single reference that is null by default, so this model allows at most one C101
            /// per C100 and readers must handle the null case.
            /// </summary>
            public RegistroC101 OperacoesInterestaduais { get; set; }  // C101
            /// <summary>
            /// ArrayList properties start as null, and looping over a null one throws
            /// NullReferenceException; elements come back as object and need a cast, which throws
            /// InvalidCastException if the element is of another type.
            /// </summary>
            public ArrayList InformacoesComplementares { get; set; }  // C110
            public ArrayList ItensNota { get; set; }  // C170
            public ArrayList RegistroAnalitico { get; set; }  // C190
            /// <summary>
            /// Carries no record-code tag, unlike the three lists above, and as an ArrayList it
            /// accepts objects of any type.
            /// </summary>
            public ArrayList ItensAliquotas { get; set; }
        }

        // C101 - Informação complementar dos documentos fiscais quando das operações interestaduais destinadas a consumidor final não contribuinte (EC 87/15)
        private class RegistroC101
        {
            /// <summary>
            /// Three decimals with no relation enforced between them.
            /// </summary>
            public string REG { get { return "C101"; } }
            public decimal VL_FCP_UF_DEST { get; set; }
            public decimal VL_ICMS_UF_DEST { get; set; }
            public decimal VL_ICMS_UF_REM { get; set; }
        }

        // C110 - Informação complementar da nota fiscal
        private class RegistroC110
        {
            public string REG { get { return "C110"; } }
            public string COD_INF { get; set; }
            public string TXT_COMPL { get; set; }
            /// <summary>
            /// A C110 can hold both kinds of referenced receipt at once: CFReferenciados for C114
            /// and CFeReferenciados for C116, each null until assigned.
            /// </summary>
            public ArrayList CFReferenciados { get; set; }  // C114
            public ArrayList CFeReferenciados { get; set; }  // C116
        }

        // C114 - Cupom fiscal referenciado
        private class RegistroC114
        {
            public string REG { get { return "C114"; } }
            public string COD_MOD { get; set; }
            public string ECF_FAB { get; set; }
            /// <summary>
            /// ECF_CX is an int while ECF_FAB is a string, matching the same pair of types on
            /// RegistroC400.
            /// </summary>
            public int ECF_CX { get; set; }
            public int NUM_DOC { get; set; }
            public DateTime DT_DOC { get; set; }
        }

        // C116 - Cupom fiscal eletrônico (CF-e SAT) referenciado
        private class RegistroC116
        {
            public string REG { get { return "C116"; } }
            public string COD_MOD { get; set; }
            /// <summary>
            /// NR_SAT and CHV_NFE are strings and NUM_CFE is an int, so only the receipt number
            /// loses leading zeros in its stored value.
            /// </summary>
            public string NR_SAT { get; set; }
            public string CHV_NFE { get; set; }
            public int NUM_CFE { get; set; }
            public DateTime DT_DOC { get; set; }
        }

        // C170 - Itens do documento
        private class RegistroC170
        {
            public string REG { get { return "C170"; } }
            /// <summary>
            /// NUM_ITEM is a long, the only long in these records; other counters and numbers use
            /// int.
            /// </summary>
            public long NUM_ITEM { get; set; }
            public string COD_ITEM { get; set; }
            public string DESCR_COMPL { get; set; }
            /// <summary>
            /// QTD is decimal, so fractional quantities are kept exactly.
            /// </summary>
            public decimal QTD { get; set; }
            public string UNID { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_DESC { get; set; }
            public int IND_MOV { get; set; }
            public int CST_ICMS { get; set; }
            /// <summary>
            /// CFOP is a string here and on RegistroC190, RegistroC420 siblings and RegistroC470,
            /// but an int on RegistroC590, RegistroD190 and RegistroD590, so moving values between
            /// them needs a conversion.
            /// </summary>
            public string CFOP { get; set; }
            /// <summary>
            /// Holds a code that can be matched to Registro0400.COD_NAT, since both are strings.
            /// </summary>
            public string COD_NAT { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_BC_ICMS_ST { get; set; }
            public decimal ALIQ_ST { get; set; }
            public decimal VL_ICMS_ST { get; set; }
            public int IND_APUR { get; set; }
            public int CST_IPI { get; set; }
            public string COD_ENQ { get; set; }
            public decimal VL_BC_IPI { get; set; }
            public decimal ALIQ_IPI { get; set; }
            public decimal VL_IPI { get; set; }
            public int CST_PIS { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            /// <summary>
            /// QUANT_BC_PIS and VL_ALIQ_PIS sit beside VL_BC_PIS and ALIQ_PIS; all four are
            /// independent decimals, and nothing here chooses between them.
            /// </summary>
            public decimal QUANT_BC_PIS { get; set; }
            public decimal VL_ALIQ_PIS { get; set; }
            public decimal VL_PIS { get; set; }
            public int CST_COFINS { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal QUANT_BC_COFINS { get; set; }
            public decimal VL_ALIQ_COFINS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
            public decimal VL_ABAT_NT { get; set; }
            /// <summary>
            /// Single reference, null by default, so at most one C172 per item is held.
            /// </summary>
            public RegistroC172 InfoISSQN { get; set; }  // C172
            /// <summary>
            /// List of C173 entries, null until assigned; elements are object and must be cast to
            /// RegistroC173.
            /// </summary>
            public ArrayList InfoMedicamentos { get; set; }  // C173
        }

        // C172 - Operações com ISSQN (nota fiscal conjugada)
        private class RegistroC172
        {
            public string REG { get { return "C172"; } }
            public decimal VL_BC_ISSQN { get; set; }
            public decimal ALIQ_ISSQN { get; set; }
            public decimal VL_ISSQN { get; set; }
        }

        // C173 - Operações com medicamentos
        private class RegistroC173
        {
            public string REG { get { return "C173"; } }
            public string LOTE_MED { get; set; }
            public decimal QTD_ITEM { get; set; }
            /// <summary>
            /// DT_FAB and DT_VAL are DateTime values, so unset dates read as DateTime.MinValue.
            /// </summary>
            public DateTime DT_FAB { get; set; }
            public DateTime DT_VAL { get; set; }
            public int IND_MED { get; set; }
            public int TP_PROD { get; set; }
            public decimal VL_TAB_MAX { get; set; }
        }

        // C190 - Registro analítico do documento (01, 1B, 04, 55 e 65)
        private class RegistroC190
        {
            public string REG { get { return "C190"; } }
            /// <summary>
            /// CST_ICMS is an int and CFOP a string in this analytic record, the same types as on
            /// RegistroC170.
            /// </summary>
            public int CST_ICMS { get; set; }
            public string CFOP { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public decimal VL_OPR { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_BC_ICMS_ST { get; set; }
            public decimal VL_ICMS_ST { get; set; }
            public decimal VL_RED_BC { get; set; }
            public decimal VL_IPI { get; set; }
            public string COD_OBS { get; set; }
        }

        // C400 - Equipamento ECF (código 02, 2D e 60)
        private class RegistroC400
        {
            public string REG { get { return "C400"; } }
            public string COD_MOD { get; set; }
            public string ECF_MOD { get; set; }
            public string ECF_FAB { get; set; }
            public int ECF_CX { get; set; }
            /// <summary>
            /// Starts the deepest chain in these classes: RegistroC400 to RegistroC405 to
            /// RegistroC420 to RegistroC425, and RegistroC405 to RegistroC460 to RegistroC470, each
            /// level an ArrayList that is null until assigned.
            /// </summary>
            public ArrayList ReducoesZ { get; set; }  // C405
        }

        // C405 - Redução Z
        private class RegistroC405
        {
            public string REG { get { return "C405"; } }
            public DateTime DT_DOC { get; set; }
            public int CRO { get; set; }
            public int CRZ { get; set; }
            public int NUM_COO_FIN { get; set; }
            public decimal GT_FIN { get; set; }
            public decimal VL_BRT { get; set; }
            /// <summary>
            /// One optional RegistroC410 per reduction plus three ArrayLists for C420, C460 and
            /// C490, all null until assigned.
            /// </summary>
            public RegistroC410 InformacoesPISCOFINS { get; set; }  // C410
            public ArrayList Totalizadores { get; set; }  // C420
            public ArrayList DocumentosFiscais { get; set; }  // C460
            public ArrayList MovimentoDiario { get; set; }  // C490
        }

        // C410 - PIS e COFINS totalizados no dia
        private class RegistroC410
        {
            public string REG { get { return "C410"; } }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
        }

        // C420 - Registro dos totalizadores parciais da redução Z
        private class RegistroC420
        {
            public string REG { get { return "C420"; } }
            public string COD_TOT_PAR { get; set; }
            public decimal VLR_ACUM_TOT { get; set; }
            /// <summary>
            /// NR_TOT is an int and DESCR_NR_TOT a string; both are plain values with no link
            /// enforced to COD_TOT_PAR.
            /// </summary>
            public int NR_TOT { get; set; }
            public string DESCR_NR_TOT { get; set; }
            /// <summary>
            /// Items are grouped under each totalizer, so reaching a C425 requires walking C400,
            /// C405 and C420 first.
            /// </summary>
            public ArrayList ResumoItens { get; set; }  // C425
        }

        // C425 - Resumo de itens do movimento diário
        private class RegistroC425
        {
            public string REG { get { return "C425"; } }
            public string COD_ITEM { get; set; }
            public decimal QTD { get; set; }
            public string UNID { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
        }

        // C460 - Documento fiscal emitido por ECF (02, 2D e 60)
        private class RegistroC460
        {
            public string REG { get { return "C460"; } }
            public string COD_MOD { get; set; }
            public int COD_SIT { get; set; }
            public int NUM_DOC { get; set; }
            public DateTime DT_DOC { get; set; }
            public decimal VL_DOC { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
            /// <summary>
            /// A single string holds either a CPF or a CNPJ, so the record does not say which kind
            /// it contains.
            /// </summary>
            public string CPF_CNPJ { get; set; }
            public string NOM_ADQ { get; set; }
            /// <summary>
            /// ArrayList of RegistroC470 items, null until assigned.
            /// </summary>
            public ArrayList DocumentosFiscaisItens { get; set; }  // C470
        }

        // C470 - Itens do documento fiscal emitido por ECF (02 e 2D); AQLIQ_ICMS é o campo ALIQ_ICMS do leiaute
        private class RegistroC470
        {
            public string REG { get { return "C470"; } }
            public string COD_ITEM { get; set; }
            public decimal QTD { get; set; }
            public decimal QTD_CANC { get; set; }
            public string UNID { get; set; }
            public decimal VL_ITEM { get; set; }
            public int CST_ICMS { get; set; }
            public string CFOP { get; set; }
            public decimal AQLIQ_ICMS { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
        }

        // C490 - Registro analítico do movimento diário (02, 2D e 60)
        private class RegistroC490
        {
            public string REG { get { return "C490"; } }
            /// <summary>
            /// Same types as the ICMS part of RegistroC190: int CST_ICMS, string CFOP, decimal rate
            /// and amounts.
            /// </summary>
            public int CST_ICMS { get; set; }
            public string CFOP { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public decimal VL_OPR { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public string COD_OBS { get; set; }
        }

        // C500 - Nota fiscal/conta de energia elétrica, água e gás (06, 28, 29, 66)
        private class RegistroC500
        {
            public string REG { get { return "C500"; } }
            public int IND_OPER { get; set; }
            public int IND_EMIT { get; set; }
            public string COD_PART { get; set; }
            public string COD_MOD { get; set; }
            public int COD_SIT { get; set; }
            public string SER { get; set; }
            /// <summary>
            /// SUB is a string separate from SER, so a series and subseries are stored
            /// independently.
            /// </summary>
            public string SUB { get; set; }
            public string COD_CONS { get; set; }
            public int NUM_DOC { get; set; }
            public DateTime DT_DOC { get; set; }
            public DateTime DT_E_S { get; set; }
            public decimal VL_DOC { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_FORN { get; set; }
            public decimal VL_SERV_NT { get; set; }
            public decimal VL_TERC { get; set; }
            public decimal VL_DA { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_BC_ICMS_ST { get; set; }
            public decimal VL_ICMS_ST { get; set; }
            public string COD_INF { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string TP_LIGACAO { get; set; }
            public string COD_GRUPO_TENSAO { get; set; }
            /// <summary>
            /// The electronic-document fields from here to MES_DOC_REF are all strings, so none is
            /// parsed or validated in this class.
            /// </summary>
            public string CHV_DOCe { get; set; }
            public string FIN_DOCe { get; set; }
            public string CHV_DOCe_REF { get; set; }
            public string IND_DEST { get; set; }
            public string COD_MUN_DEST { get; set; }
            public string COD_CTA { get; set; }
            public string COD_MOD_DOC_REF { get; set; }
            public string HASH_DOC_REF { get; set; }
            public string SER_DOC_REF { get; set; }
            public string NUM_DOC_REF { get; set; }
            public string MES_DOC_REF { get; set; }
            /// <summary>
            /// ENER_INJET and OUTRAS_DED are decimals that default to 0 when not assigned.
            /// </summary>
            public decimal ENER_INJET { get; set; }
            public decimal OUTRAS_DED { get; set; }
            /// <summary>
            /// The only typed child list in these classes: elements are RegistroC590 and need no
            /// cast, but the list is still null until assigned.
            /// </summary>
            public List<RegistroC590> RegistroAnalitico { get; set; }  // C590
        }

        // C590 - Registro analítico do documento (06, 28, 29, 66)
        private class RegistroC590
        {
            public string REG { get { return "C590"; } }
            public int CST_ICMS { get; set; }
            /// <summary>
            /// CFOP is an int here, unlike the string CFOP on RegistroC170 and RegistroC190.
            /// </summary>
            public int CFOP { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public decimal VL_OPR { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_BC_ICMS_ST { get; set; }
            public decimal VL_ICMS_ST { get; set; }
            public decimal VL_RED_BC { get; set; }
            public string COD_OBS { get; set; }
        }

        // C990 - Encerramento do bloco C
        private class RegistroC990
        {
            public string REG { get { return "C990"; } }
            public int QTD_LIN_C { get; set; }
        }

        // D001 - Abertura do bloco D
        private class RegistroD001
        {
            public string REG { get { return "D001"; } }
            /// <summary>
            /// Typed with an enum rather than an int, so only values of that enum type can be
            /// assigned; unset, it holds the enum's zero value.
            /// </summary>
            public Enums.Enums.Sped.IND_MOV IND_MOV { get; set; }
        }

        // D100 - Nota fiscal de serviço de transporte e conhecimentos de transporte (07, 08, 8B, 09, 10, 11, 26, 27, 57, 63, 67)
        private class RegistroD100
        {
            public string REG { get { return "D100"; } }
            public int IND_OPER { get; set; }
            public int IND_EMIT { get; set; }
            public string COD_PART { get; set; }
            public string COD_MOD { get; set; }
            public int COD_SIT { get; set; }
            public string SER { get; set; }
            public string SUB { get; set; }
            public int NUM_DOC { get; set; }
            public string CHV_CTE { get; set; }
            public DateTime DT_DOC { get; set; }
            public DateTime DT_A_P { get; set; }
            public int TP_CTE { get; set; }
            public string CHV_CTE_REF { get; set; }
            public decimal VL_DOC { get; set; }
            public decimal VL_DESC { get; set; }
            public int IND_FRT { get; set; }
            public decimal VL_SERV { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_NT { get; set; }
            public string COD_INF { get; set; }
            public string COD_CTA { get; set; }
            /// <summary>
            /// Origin and destination municipality codes are ints here, unlike the string
            /// COD_MUN_DEST on RegistroC500.
            /// </summary>
            public int COD_MUN_ORIG { get; set; }
            public int COD_MUN_DEST { get; set; }
            /// <summary>
            /// ArrayList of RegistroD190, null until assigned; elements must be cast on read.
            /// </summary>
            public ArrayList RegistroAnalitico { get; set; }  // D190
        }

        // D190 - Registro analítico dos documentos (D100)
        private class RegistroD190
        {
            public string REG { get { return "D190"; } }
            public int CST_ICMS { get; set; }
            /// <summary>
            /// CFOP is an int, as on RegistroC590 and RegistroD590.
            /// </summary>
            public int CFOP { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public decimal VL_OPR { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public decimal VL_RED_BC { get; set; }
            public string COD_OBS { get; set; }
        }

        // D500 - Nota fiscal de serviço de comunicação e de telecomunicação (21 e 22)
        private class RegistroD500
        {
            public string REG { get { return "D500"; } }
            public int IND_OPER { get; set; }
            public int IND_EMIT { get; set; }
            public string COD_PART { get; set; }
            public string COD_MOD { get; set; }
            public int COD_SIT { get; set; }
            public string SER { get; set; }
            public string SUB { get; set; }
            public int NUM_DOC { get; set; }
            public DateTime DT_DOC { get; set; }
            public DateTime DT_A_P { get; set; }
            public decimal VL_DOC { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_SERV { get; set; }
            public decimal VL_SERV_NT { get; set; }
            public decimal VL_TERC { get; set; }
            public decimal VL_DA { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public string COD_INF { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
            /// <summary>
            /// TP_ASSINANTE is a plain int with no range check.
            /// </summary>
            public int TP_ASSINANTE { get; set; }
            public ArrayList RegistroAnalitico { get; set; }  // D590
        }

        // D590 - Registro analítico do documento (D500)
        private class RegistroD590
        {
            public string REG { get { return "D590"; } }
            public int CST_ICMS { get; set; }
            public int CFOP { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public decimal VL_OPR { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            /// <summary>
            /// VL_BC_ICMS_UF and VL_ICMS_UF sit beside VL_BC_ICMS and VL_ICMS as independent
            /// decimals; nothing here derives one from the other.
            /// </summary>
            public decimal VL_BC_ICMS_UF { get; set; }
            public decimal VL_ICMS_UF { get; set; }
            public decimal VL_RED_BC { get; set; }
            public string COD_OBS { get; set; }
        }

        // D990 - Encerramento do bloco D
        private class RegistroD990
        {
            public string REG { get { return "D990"; } }
            /// <summary>
            /// Settable count that stays 0 until the caller assigns it, like the other closing
            /// counts.
            /// </summary>
            public int QTD_LIN_D { get; set; }
        }

        // E001 - Abertura do bloco E
        private class RegistroE001
        {
            public string REG { get { return "E001"; } }
            /// <summary>
            /// Uses a different enum type from RegistroD001.IND_MOV, so values of the two
            /// indicators cannot be assigned to each other without a cast.
            /// </summary>
            public Enums.Enums.Sped.IND_MOV0E001 IND_MOV { get; set; }
        }

        // E100 - Período da apuração do ICMS
        private class RegistroE100
        {
            public string REG { get { return "E100"; } }
            /// <summary>
            /// The period dates are independent DateTime values; nothing here checks that DT_INI
            /// comes before DT_FIN.
            /// </summary>
            public DateTime DT_INI { get; set; }
            public DateTime DT_FIN { get; set; }
        }

        // E110 - Apuração do ICMS - operações próprias
        private class RegistroE110
        {
            public string REG { get { return "E110"; } }
            /// <summary>
            /// Every amount in the apuração is a settable decimal, and none is computed from the
            /// others in this class; any totals or balances must be worked out by the caller before
            /// assignment.
            /// </summary>
            public decimal VL_TOT_DEBITOS { get; set; }
            public decimal VL_AJ_DEBITOS { get; set; }
            public decimal VL_TOT_AJ_DEBITOS { get; set; }
            public decimal VL_ESTORNOS_CRED { get; set; }
            public decimal VL_TOT_CREDITOS { get; set; }
            public decimal VL_AJ_CREDITOS { get; set; }
            public decimal VL_TOT_AJ_CREDITOS { get; set; }
            public decimal VL_ESTORNOS_DEB { get; set; }
            public decimal VL_SLD_CREDOR_ANT { get; set; }
            public decimal VL_SLD_APURADO { get; set; }
            public decimal VL_TOT_DED { get; set; }
            public decimal VL_ICMS_RECOLHER { get; set; }
            public decimal VL_SLD_CREDOR_TRANSPORTAR { get; set; }
            public decimal DEB_ESP { get; set; }
            /// <summary>
            /// ArrayList of RegistroE111 adjustments, null until assigned.
            /// </summary>
            public ArrayList AjustesBeneficiosIncentivo { get; set; }  // E111
            /// <summary>
            /// A single reference, so this model holds at most one RegistroE116 per RegistroE110.
            /// </summary>
            public RegistroE116 ObrigacoesICMS { get; set; }  // E116
        }

        // E111 - Ajuste/benefício/incentivo da apuração do ICMS
        private class RegistroE111
        {
            public string REG { get { return "E111"; } }
            public string COD_AJ_APUR { get; set; }
            public string DESCR_COMPL_AJ { get; set; }
            /// <summary>
            /// VL_AJ_APUR is a decimal, so an adjustment amount is stored exactly as given.
            /// </summary>
            public decimal VL_AJ_APUR { get; set; }
        }

        // E116 - Obrigações do ICMS recolhido ou a recolher - operações próprias
        private class RegistroE116
        {
            public string REG { get { return "E116"; } }
            /// <summary>
            /// COD_OR and COD_REC are strings, so their codes are kept exactly as written.
            /// </summary>
            public string COD_OR { get; set; }
            public decimal VL_OR { get; set; }
            /// <summary>
            /// DT_VCTO is a DateTime, so an unset due date reads as DateTime.MinValue.
            /// </summary>
            public DateTime DT_VCTO { get; set; }
            public string COD_REC { get; set; }
            public string NUM_PROC { get; set; }
            public string IND_PROC { get; set; }
            public string PROC { get; set; }
            public string TXT_COMPL { get; set; }
            /// <summary>
            /// MES_REF is a string, not a DateTime, so the reference month is stored in whatever
            /// text form the caller supplies.
            /// </summary>
            public string MES_REF { get; set; }
        }

        private partial class RegistroE200
        {
            /// <summary>
            /// Declared partial, so further members of RegistroE200 can be declared elsewhere; this
            /// part holds UF and the two period dates.
            /// </summary>
            public string REG { get { return "E200"; } }
            public string UF { get; set; }
            public DateTime DT_INI { get; set; }
            public DateTime DT_FIN { get; set; }
        }
    }
}
