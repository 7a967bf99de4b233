using System;
using System.Collections;

namespace Sped
{
    public partial class SpedContribuicoes
    {
        private class Registro0000
        {
            /// <summary>
            /// REG and COD_VER are get-only constants. The record type and layout version cannot be
            /// changed per instance, only by editing these getters.
            /// </summary>
            public string REG { get => "0000"; }
            public string COD_VER { get => "006"; }
            public int TIPO_ESCRIT { get; set; }
            public int IND_SIT_ESP { get; set; }
            public string NUM_REC_ANTERIOR { get; set; }
            /// <summary>
            /// DT_INI and DT_FIN are DateTime values. Any time-of-day part is carried along, so the
            /// formatting step decides what reaches the file.
            /// </summary>
            public DateTime DT_INI { get; set; }
            public DateTime DT_FIN { get; set; }
            public string NOME { get; set; }
            public string CNPJ { get; set; }
            public string UF { get; set; }
            /// <summary>
            /// Held as an int here but as a string on Registro0100 and Registro0150. Any leading
            /// zeros are lost on this record only.
            /// </summary>
            public int COD_MUN { get; set; }
            public string SUFRAMA { get; set; }
            public int IND_NAT_PJ { get; set; }
            public int IND_ATIV { get; set; }


        }
        private class Registro0001
        {
            public string REG { get => "0001"; }
            /// <summary>
            /// Always returns 0 and has no setter. This block opening cannot record a different
            /// movement indicator.
            /// </summary>
            public int IND_MOV { get => 0; }

        }
        private class Registro0100
        {
            public string REG { get => "0100"; }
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
        private class Registro0110
        {
            public string REG { get => "0110"; }
            public int COD_INC_TRIB { get; set; }
            public int IND_APRO_CRED { get; set; }
            public int COD_TIPO_CONT { get; set; }
            public int IND_REG_CUM { get; set; }


        }
        private class Registro0140
        {
            public string REG { get => "0140"; }
            public string COD_EST { get; set; }
            public string NOME { get; set; }
            public string CNPJ { get; set; }
            public string UF { get; set; }
            public string IE { get; set; }
            public int COD_MUN { get; set; }
            public string SUFRAMA { get; set; }
            public string IM { get; set; }



        }
        private class Registro0150
        {
            public string REG { get => "0150"; }
            public string COD_PART { get; set; }
            public string NOME { get; set; }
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
        private class Registro0190
        {
            public string REG { get => "0190"; }
            public string UNID { get; set; }
            public string DESCR { get; set; }
        }
        private class Registro0200
        {
            public string REG { get => "0200"; }
            public string COD_ITEM { get; set; }
            public string DESCR_ITEM { get; set; }
            public string COD_BARRA { get; set; }
            /// <summary>
            /// Always an empty string. The field is emitted blank, and nothing can set it.
            /// </summary>
            public string COD_ANT_ITEM { get => String.Empty; }
            public string UNID_INV { get; set; }
            public int TIPO_ITEM { get; set; }
            /// <summary>
            /// Held as an int, so an NCM code that starts with zero loses its leading digits.
            /// Registro C180 keeps COD_NCM as a string instead.
            /// </summary>
            public int COD_NCM { get; set; }
            /// <summary>
            /// Always empty, like COD_ANT_ITEM.
            /// </summary>
            public string EX_IPI { get => String.Empty; }
            public int COD_GEN { get; set; }
            public int COD_LST { get; set; }
            public decimal ALIQ_ICMS { get; set; }
            public string CEST { get; set; }



        }
        private class Registro0990
        {
            public string REG { get => "0990"; }
            /// <summary>
            /// A line count for block 0 that is set from outside. Nothing here keeps it in step
            /// with the records actually written.
            /// </summary>
            public int QTD_LIN_0 { get; set; }
        }
        private class RegistroA001
        {
            public string REG { get => "A001"; }
            /// <summary>
            /// Fixed at 0 like the other block openers that have no setter. D001 and F001 expose a
            /// setter instead.
            /// </summary>
            public int IND_MOV { get => 0; }
        }
        private class RegistroA010
        {
            public string REG { get => "A010"; }
            public string CNPJ { get; set; }
        }
        private class RegistroA100
        {
            public string REG { get => "A100"; }
            public int IND_OPER { get; set; }
            public int IND_EMIT { get; set; }
            public string COD_PART { get; set; }
            public int COD_SIT { get; set; }
            public string SER { get; set; }
            public string SUB { get; set; }
            /// <summary>
            /// NUM_DOC is an int, which caps document numbers at int.MaxValue.
            /// </summary>
            public int NUM_DOC { get; set; }
            public string CHV_NFSE { get; set; }
            public DateTime DT_DOC { get; set; }
            /// <summary>
            /// The service execution date is a separate DateTime from the document date. Neither is
            /// checked against the period on Registro0000.
            /// </summary>
            public DateTime DT_EXE_SERV { get; set; }
            public decimal VL_DOC { get; set; }
            public int IND_PAGTO { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal VL_COFINS { get; set; }
            public decimal VL_PIS_RET { get; set; }
            public decimal VL_COFINS_RET { get; set; }
            public decimal VL_ISS { get; set; }
            /// <summary>
            /// An untyped ArrayList, so the compiler checks nothing about what is added. The code
            /// that writes it out has to cast each element to the child record it expects.
            /// </summary>
            public ArrayList ItensDocumento { get; set; }
        }
        private class RegistroA170
        {
            public string REG { get => "A170"; }
            public int NUM_ITEM { get; set; }
            public string COD_ITEM { get; set; }
            public string DESCR_COMPL { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_DESC { get; set; }
            public int NAT_BC_CRED { get; set; }
            public int IND_ORIG_CRED { get; set; }
            public int CST_PIS { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal VL_PIS { get; set; }
            public int CST_COFINS { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
            public string COD_CCUS { get; set; }

        }
        private class RegistroA990
        {
            public string REG { get => "A990"; }
            /// <summary>
            /// Set from outside and not derived from the A records.
            /// </summary>
            public int QTD_LIN_A { get; set; }
        }
        private class RegistroC001
        {
            public string REG { get => "C001"; }
            public int IND_MOV { get => 0; }
        }
        private class RegistroC010
        {
            public string REG { get => "C010"; }
            public string CNPJ { get; set; }
            /// <summary>
            /// IND_ESCRI is a plain int with no range check.
            /// </summary>
            public int IND_ESCRI { get; set; }
            /// <summary>
            /// These five lists are created with the record, so adding to them never needs a null
            /// check. The child lists on the other records are plain auto-properties and stay null
            /// until assigned.
            /// </summary>
            public ArrayList NotasNaoConsolidadas = new ArrayList();
            public ArrayList SaidaNotasConsolidado = new ArrayList();
            public ArrayList EntradaNotasConsolidado = new ArrayList();
            public ArrayList SaidaCuponsConsolidado = new ArrayList();
            public ArrayList EntradaContasConsumo = new ArrayList();
        }
        private class RegistroC100
        {
            public string REG { get => "C100"; }
            // 0. REG - Texto fixo contendo "C100". Texto
            public int IND_OPER { get; set; }
            // 2. IND_OPER - Indicador do tipo de operação: Texto  1
            //0 - Entrada; 1 - Saída
            public int IND_EMIT { get; set; }
            // 3. IND_EMIT - Indicador do emitente do documento fiscal: Texto  1
            //0 - Emissão própria; 1 - Terceiros
            public string COD_PART { get; set; }
            // 4. COD_PART - Código do participante (campo 02 do Registro 0150): Texto  60
            public string COD_MOD { get; set; }
            //5. COD_MOD - Código do modelo do documento fiscal, conforme Tabela 4.1.1: Texto  2
            public int COD_SIT { get; set; }
            //6. COD_SIT - Código da situação do documento fiscal, conforme a Tabela 4.1.2: Texto  2
            public string SER { get; set; }
            //7. SER - Série do documento fiscal: Texto  3
            public int NUM_DOC { get; set; }
            //8. NUM_DOC - Número do documento fiscal: Texto  9
            public string CHV_NFE { get; set; }
            //9. CHV_NFE - Chave da nota fiscal eletrônica: Texto  44
            public DateTime DT_DOC { get; set; }
            //10. DT_DOC - Data da emissão do documento fiscal: Formato ddmmaaaa
            //Informar a data da emissão do documento fiscal.
            public DateTime DT_E_S { get; set; }
            //11. DT_E_S - Data da entrada ou da saída da mercadoria: Formato ddmmaaaa
            //Informar a data da entrada ou da saída da mercadoria/execução do serviço.
            public decimal VL_DOC { get; set; }
            //12. VL_DOC - Valor total do documento fiscal: Numérico 
            public int IND_PAGTO { get; set; }
            //13. IND_PAGTO - Indicador do tipo de pagamento: Texto  1
            //0- à vista; 1- a prazo; 9- sem pagamento. Para as notas canceladas, utilize o código “9”.
            public decimal VL_DESC { get; set; }
            //14. VL_DESC - Valor total do desconto.
            public decimal VL_ABAT_NT { get; set; }
            //15. VL_ABAT_NT - Abatimento não tributado e não comercial. Exemplo: desconto na emissão do
            //documento fiscal.
            public decimal VL_MERC { get; set; }
            //16. VL_MERC - Valor total das mercadorias e serviços.
            public int IND_FRT { get; set; }
            //17. IND_FRT - Indicador do tipo do frete: Texto  1
            //0- por conta de terceiros; 1- por conta do emitente; 2- por conta do destinatário; 9- sem
            //cobrança de frete
            public decimal VL_FRT { get; set; }
            //18. VL_FRT - Valor do frete indicado no documento fiscal. Para as notas canceladas, não informar
            //os valores, preenchendo-os com zero.
            public decimal VL_SEG { get; set; }
            //19. VL_SEG - Valor do seguro indicado no documento fiscal 
            public decimal VL_OUT_DA { get; set; }
            //20. VL_OUT_DA - Valor de outras despesas acessórias
            public decimal VL_BC_ICMS { get; set; }
            //21. VL_BC_ICMS - Valor da base de cálculo do ICMS 
            public decimal VL_ICMS { get; set; }
            //22. VL_ICMS - Valor do ICMS 
            public decimal VL_BC_ICMS_ST { get; set; }
            //23. VL_BC_ICMS_ST - Valor da base de cálculo do ICMS substituição tributária
            public decimal VL_ICMS_ST { get; set; }
            //24. VL_ICMS_ST - Valor do ICMS retido por substituição tributária
            public decimal VL_IPI { get; set; }
            //25 - VL_IPI - Valor total do IPI 
            public decimal VL_PIS { get; set; }
            //26 - VL_PIS - Valor total do PIS
            //(Se este registro for utilizado para documento emitido por ECF, informar neste campo os valores
            //acumulados de PIS a serem utilizados no Bloco M)
            public decimal VL_COFINS { get; set; }
            //27 - VL_COFINS - Valor total da COFINS
            //(Se este registro for utilizados para documento emitido por ECF, informar neste campo os valores
            //acumulados da COFINS a serem utilizados no Bloco M)
            public decimal VL_PIS_ST { get; set; }
            //28 - VL_PIS_ST - Valor total do PIS retido por substituição tributária
            public decimal VL_COFINS_ST { get; set; }
            //29 - VL_COFINS_ST - Valor total da COFINS retida por substituição tributária
            public ArrayList ItensNota { get; set; }
            /// <summary>
            /// Each collection here starts null. Anything that walks them must either assign them
            /// first or treat null as having no children.
            /// </summary>
            public ArrayList ItensAliquotas { get; set; }
            public ArrayList CFReferenciados { get; set; }
            public ArrayList CFeReferenciados { get; set; }
            public ArrayList RegistroAnaliticoNFCe { get; set; }
            public ArrayList RegistroAnalitico { get; set; }




        }
        private class RegistroC170
        {
            public string REG { get => "C170"; }
            // Texto fixo contendo "C170".
            public long NUM_ITEM { get; set; }
            //Número sequencial do item no documento fiscal: Numérico 3
            public string COD_ITEM { get; set; }
            //Código do item (campo 02 do Registro 0200): Texto  60
            public string DESCR_COMPL { get; set; }
            //04. DESCR_COMPL - Descrição complementar do item como adotado no documento fiscal: Texto 
            //Esse campo pode ser utilizado quando a descrição do item estiver diferente do documento fiscal.
            public decimal QTD { get; set; }
            //Quantidade do item: Numérico 
            public string UNID { get; set; }
            //Unidade do item (campo 02 do Registro 0190): Texto  6
            public decimal VL_ITEM { get; set; }
            //Valor total do item: Numérico 
            public decimal VL_DESC { get; set; }
            //Valor do desconto comercial
            public int IND_MOV { get; set; }
            //Movimentação física do ITEM/PRODUTO:
            //0- SIM
            //1- NÃO
            public int CST_ICMS { get; set; }
            //Código da Situação Tributária, conforme a Tabela indicada no item 4.3.1:
            //Texto  3
            public string CFOP { get; set; }
            /// <summary>
            /// COD_NAT refers to a code defined elsewhere in the file, so the value must match an
            /// existing entry.
            /// </summary>
            public string COD_NAT { get; set; }
            //Código da natureza da operação (campo 02 do Registro 0400): Texto  10
            public decimal VL_BC_ICMS { get; set; }
            //Valor da base de cálculo do ICMS: Numérico 
            public decimal ALIQ_ICMS { get; set; }
            //Alíquota do ICMS
            public decimal VL_ICMS { get; set; }
            //Valor do ICMS creditado/debitado: Numérico 
            public decimal VL_BC_ICMS_ST { get; set; }
            //Valor da base de cálculo referente à substituição tributária: Numérico 
            public decimal ALIQ_ST { get; set; }
            //Alíquota do ICMS da substituição tributária na unidade da federação de
            //destino

            public decimal VL_ICMS_ST { get; set; }
            //Valor do ICMS referente à substituição tributária: Numérico 
            public int IND_APUR { get; set; }
            //18. IND_APUR - Indicador de período de apuração do IPI: Texto  1
            //0- MENSAL
            //1- DECENDIAL
            public int CST_IPI { get; set; }
            //19. CST_IPI - Código da Situação Tributária referente ao IPI, conforme a Tabela indicada no item 4.3.2: Texto  2
            public string COD_ENQ { get => string.Empty; }
            //20. COD_ENQ - Código de enquadramento legal do IPI, conforme tabela indicada no item 4.5.3:
            //Texto  3 O preenchimento deste campo é obrigatório quando o
            //campo 05 (CST_IPI) for igual a: 50, 99
            public decimal VL_BC_IPI { get; set; }
            //21. VL_BC_IPI - Valor da base de cálculo do IPI: Numérico 
            public decimal ALIQ_IPI { get; set; }
            //22. ALIQ_IPI - Alíquota do IPI: Numérico 
            public decimal VL_IPI { get; set; }
            //23. VL_IPI - Valor do IPI creditado/debitado: Numérico 
            public int CST_PIS { get; set; }
            //24. CST_PIS - Código da Situação Tributária referente ao PIS, conforme a Tabela indicada no item
            //4.3.3: Texto  2
            public decimal VL_BC_PIS { get; set; }
            //25. VL_BC_PIS - Valor da base de cálculo do PIS: Numérico 
            public decimal ALIQ_PIS { get; set; }
            //26. ALIQ_PIS - Alíquota do PIS (em percentual): Numérico 
            public decimal QUANT_BC_PIS { get; set; }
            //27. QUANT_BC_PIS - Quantidade - Base de cálculo PIS 
            public decimal VL_ALIQ_PIS { get; set; }
            //28. ALIQ_PIS - Alíquota do PIS (em reais): Numérico 
            public decimal VL_PIS { get; set; }
            //29. VL_PIS - Valor do PIS: Numérico 
            public int CST_COFINS { get; set; }
            //30. CST_COFINS - Código da Situação Tributária referente ao COFINS, conforme a Tabela indicada no
            //item 4.3.4: Texto  2
            public decimal VL_BC_COFINS { get; set; }
            //31. VL_BC_COFINS - Valor da base de cálculo da COFINS: Numérico 
            public decimal ALIQ_COFINS { get; set; }
            //32. ALIQ_COFINS - Alíquota do COFINS (em percentual): Numérico 
            public decimal QUANT_BC_COFINS { get; set; }
            //33. QUANT_BC_COFINS - Quantidade - Base de cálculo COFINS 
            public decimal VL_ALIQ_COFINS { get; set; }
            //34. ALIQ_COFINS - Alíquota do COFINS (em reais): Numérico 
            public decimal VL_COFINS { get; set; }
            //35. VL_COFINS - Valor da COFINS: Numérico 
            public string COD_CTA { get; set; }
            //36. COD_CTA - Código da conta analítica.
            //Informar, no caso de existência, o código da conta analítica constante no plano de contas: Texto 
            public ArrayList InfoMedicamentos { get; set; }
        }
        /// <summary>
        /// Consolidated per CFOP. Both PIS and COFINS fields sit on one record, unlike the split
        /// C181/C185 pair.
        /// </summary>
        private class RegistroC175
        {
            public string REG { get => "C175"; }
            /// <summary>
            /// CFOP is a string here but an int on C181, C185, C191, C195, C491 and C495.
            /// Conversions between them have to handle that difference.
            /// </summary>
            public string CFOP { get; set; }
            public decimal VL_OPER { get; set; }
            public decimal VL_DESC { get; set; }
            public int CST_PIS { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal QUANT_BC_PIS { get; set; }
            /// <summary>
            /// The quantity-based rate sits beside the percentage rate. The tax value is stored,
            /// not derived from either one.
            /// </summary>
            public decimal ALIQ_PIS_QUANT { get; set; }
            public decimal VL_PIS { get; set; }
            public int CST_COFINS { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal QUANT_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS_QUANT { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
            public string INFO_COMPL { get; set; }
        }
        private class RegistroC180
        {
            public string REG { get => "C180"; }
            /// <summary>
            /// Always returns "55", with no setter.
            /// </summary>
            public string COD_MOD { get => "55"; }
            public DateTime DT_DOC_INI { get; set; }
            public DateTime DT_DOC_FIN { get; set; }
            public string COD_ITEM { get; set; }
            /// <summary>
            /// A string here but an int on Registro0200, so the same code can appear with or
            /// without leading zeros.
            /// </summary>
            public string COD_NCM { get; set; }
            public string EX_IPI { get; set; }
            public decimal VL_TOT_ITEM { get; set; }
            /// <summary>
            /// The PIS/PASEP and COFINS children are held in separate lists. Code that builds the
            /// file has to keep the two lists in step for the same operations.
            /// </summary>
            public ArrayList OperacoesPISPASEP { get; set; }
            public ArrayList OperacoesCOFINS { get; set; }
        }
        private class RegistroC181
        {
            public string REG { get => "C181"; }
            public int CST_PIS { get; set; }
            /// <summary>
            /// Held as an int, so formatting decides how leading zeros show.
            /// </summary>
            public int CFOP { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal QUANT_BC_PIS { get; set; }
            public decimal ALIQ_PIS_QUANT { get; set; }
            public decimal VL_PIS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC185
        {
            public string REG { get => "C185"; }
            public int CST_COFINS { get; set; }
            public int CFOP { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal QUANT_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS_QUANT { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC190
        {
            public string REG { get => "C190"; }
            /// <summary>
            /// Always returns "55", the same as RegistroC180.
            /// </summary>
            public string COD_MOD { get => "55"; }
            public DateTime DT_REF_INI { get; set; }
            public DateTime DT_REF_FIN { get; set; }
            public string COD_ITEM { get; set; }
            public string COD_NCM { get; set; }
            public string EX_IPI { get; set; }
            public decimal VL_TOT_ITEM { get; set; }
            public ArrayList OperacoesPISPASEP { get; set; }
            public ArrayList OperacoesCOFINS { get; set; }

        }
        private class RegistroC191
        {
            public string REG { get => "C191"; }
            /// <summary>
            /// Holds either a CNPJ or a CPF in one string. Nothing here tells which one it is.
            /// </summary>
            public string CNPJ_CPF_PART { get; set; }
            public int CST_PIS { get; set; }
            public int CFOP { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal QUANT_BC_PIS { get; set; }
            public decimal ALIQ_PIS_QUANT { get; set; }
            public decimal VL_PIS { get; set; }
            public string COD_CTA { get; set; }



        }
        private class RegistroC195
        {
            public string REG { get => "C195"; }
            public string CNPJ_CPF_PART { get; set; }
            public int CST_COFINS { get; set; }
            public int CFOP { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_DESC { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal QUANT_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS_QUANT { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC490
        {
            public string REG { get => "C490"; }
            public DateTime DT_DOC_INI { get; set; }
            public DateTime DT_DOC_FIN { get; set; }
            /// <summary>
            /// Settable here, whereas C180 and C190 fix their model code.
            /// </summary>
            public string COD_MOD { get; set; }
            public ArrayList OperacoesPISPASEP { get; set; }
            public ArrayList OperacoesCOFINS { get; set; }
        }
        private class RegistroC491
        {
            public string REG { get => "C491"; }
            public string COD_ITEM { get; set; }
            public int CST_PIS { get; set; }
            public int CFOP { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal QUANT_BC_PIS { get; set; }
            public decimal ALIQ_PIS_QUANT { get; set; }
            public decimal VL_PIS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC495
        {
            public string REG { get => "C495"; }
            public string COD_ITEM { get; set; }
            public int CST_COFINS { get; set; }
            public int CFOP { get; set; }
            public decimal VL_ITEM { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal QUANT_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS_QUANT { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC500
        {
            public string REG { get => "C500"; }
            public string COD_PART { get; set; }
            public string COD_MOD { get; set; }
            public int COD_SIT { get; set; }
            public string SER { get; set; }
            public string SUB { get; set; }
            public int NUM_DOC { get; set; }
            public DateTime DT_DOC { get; set; }
            public DateTime DT_ENT { get; set; }
            public decimal VL_DOC { get; set; }
            public decimal VL_ICMS { get; set; }
            public string COD_INF { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
            /// <summary>
            /// Settable and not tied to COD_MOD. Agreement between the two is left to the caller.
            /// </summary>
            public string CHV_DOCe { get; set; }
            public ArrayList OperacoesPISPASEP { get; set; }
            public ArrayList OperacoesCOFINS { get; set; }
        }
        private class RegistroC501
        {
            public string REG { get => "C501"; }
            public int CST_PIS { get; set; }
            public decimal VL_ITEM { get; set; }
            /// <summary>
            /// A string here, but an int on RegistroA170.
            /// </summary>
            public string NAT_BC_CRED { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal VL_PIS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC505
        {
            public string REG { get => "C505"; }
            public int CST_COFINS { get; set; }
            public decimal VL_ITEM { get; set; }
            public string NAT_BC_CRED { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroC990
        {
            public string REG { get => "C990"; }
            /// <summary>
            /// Set from outside. Nothing here counts the records.
            /// </summary>
            public int QTD_LIN_C { get; set; }
        }
        private class RegistroD001
        {
            public string REG { get => "D001"; }
            /// <summary>
            /// Unlike A001, C001 and M001, this indicator has a setter, so the caller must choose
            /// it.
            /// </summary>
            public int IND_MOV { get; set; }
        }
        private class RegistroD010
        {
            public string REG { get => "D010"; }
            public string CNPJ { get; set; }
            public ArrayList ServicoTransporte { get; set; }
            public ArrayList ServicoTelecomunicacao { get; set; }
        }
        private class RegistroD100
        {
            public string REG { get => "D100"; }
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
            /// <summary>
            /// TP_CTE is an int with no range check. CHV_CTE_REF is read alongside it as the
            /// referenced key.
            /// </summary>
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
            public ArrayList OperacoesPISPASEP { get; set; }
            public ArrayList OperacoesCOFINS { get; set; }
        }
        private class RegistroD101
        {
            public string REG { get => "D101"; }
            /// <summary>
            /// An int, while NAT_BC_CRED next to it is a string.
            /// </summary>
            public int IND_NAT_FRT { get; set; }
            public decimal VL_ITEM { get; set; }
            public int CST_PIS { get; set; }
            public string NAT_BC_CRED { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal VL_PIS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroD105
        {
            public string REG { get => "D105"; }
            public int IND_NAT_FRT { get; set; }
            public decimal VL_ITEM { get; set; }
            public int CST_COFINS { get; set; }
            public string NAT_BC_CRED { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroD500
        {
            public string REG { get => "D500"; }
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
            /// <summary>
            /// Third-party amounts and accessory expenses are separate fields. No total is derived
            /// from them.
            /// </summary>
            public decimal VL_TERC { get; set; }
            public decimal VL_DA { get; set; }
            public decimal VL_BC_ICMS { get; set; }
            public decimal VL_ICMS { get; set; }
            public string COD_INF { get; set; }
            public decimal VL_PIS { get; set; }
            public decimal VL_COFINS { get; set; }
            public ArrayList OperacoesPISPASEP { get; set; }
            public ArrayList OperacoesCOFINS { get; set; }
        }
        private class RegistroD501
        {
            public string REG { get => "D501"; }
            public int CST_PIS { get; set; }
            public decimal VL_ITEM { get; set; }
            public string NAT_BC_CRED { get; set; }
            public decimal VL_BC_PIS { get; set; }
            public decimal ALIQ_PIS { get; set; }
            public decimal VL_PIS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroD505
        {
            public string REG { get => "D505"; }
            public int CST_COFINS { get; set; }
            public decimal VL_ITEM { get; set; }
            public string NAT_BC_CRED { get; set; }
            public decimal VL_BC_COFINS { get; set; }
            public decimal ALIQ_COFINS { get; set; }
            public decimal VL_COFINS { get; set; }
            public string COD_CTA { get; set; }
        }
        private class RegistroD990
        {
            public string REG { get => "D990"; }
            public int QTD_LIN_D { get; set; }
        }
        private class RegistroF001
        {
            public string REG { get => "F001"; }
            /// <summary>
            /// Settable like D001, with no default besides 0.
            /// </summary>
            public int IND_MOV { get; set; }
        }
        private class RegistroF010
        {
            public string REG { get => "F010"; }
            public string CNPJ { get; set; }
        }
        private class RegistroF600
        {
            public string REG { get => "F600"; }
            /// <summary>
            /// Indicator fields on this record are strings, so no numeric range is enforced.
            /// </summary>
            public string IND_NAT_RET { get; set; }
            public DateTime DT_RET { get; set; }
            public decimal VL_BC_RET { get; set; }
            public decimal VL_RET { get; set; }
            public string COD_REC { get; set; }
            public string IND_NAT_REC { get; set; }
            public string CNPJ { get; set; }
            /// <summary>
            /// The PIS and COFINS withheld parts are stored separately from VL_RET. Nothing checks
            /// that they add up to it.
            /// </summary>
            public decimal VL_RET_PIS { get; set; }
            public decimal VL_RET_COFINS { get; set; }
            public string IND_DEC { get; set; }
        }
        private class RegistroF990
        {
            public string REG { get => "F990"; }
            public int QTD_LIN_F { get; set; }
        }
        private class RegistroM001
        {
            public string REG { get => "M001"; }
            /// <summary>
            /// Fixed at 0 with no setter.
            /// </summary>
            public int IND_MOV { get => 0; }
        }
        private partial class RegistroM200
        {
            /// <summary>
            /// A partial class, so more members may be declared in another part of the same type.
            /// </summary>
            public string REG { get => "M200"; }

            /// <summary>
            /// Only this and the other settable amounts feed the two computed totals. Change them
            /// before reading VL_TOT_CONT_NC_DEV or VL_CONT_NC_REC, because those are recalculated
            /// on every read.
            /// </summary>
            public decimal VL_TOT_CONT_NC_PER { get; set; }
            public decimal VL_TOT_CRED_DESC { get; set; }
            public decimal VL_TOT_CRED_DESC_ANT { get; set; }
            /// <summary>
            /// Derived and never stored: the periodic non-cumulative contribution minus current
            /// credits and prior-period credits. For example, 1000.00 - 300.00 - 50.00 = 650.00.
            /// Nothing clamps the result, so credits larger than the contribution give a negative
            /// amount.
            /// </summary>
            public decimal VL_TOT_CONT_NC_DEV { get => VL_TOT_CONT_NC_PER - VL_TOT_CRED_DESC - VL_TOT_CRED_DESC_ANT; }
            public decimal VL_RET_NC { get; set; }
            public decimal VL_OUT_DED_NC { get; set; }
            /// <summary>
            /// Derived from the line above, so it inherits both credit subtractions before
            /// withholdings and other deductions are taken off. Continuing the example, 650.00 -
            /// 100.00 - 20.00 = 530.00. It can also go negative, and any rounding must be done by
            /// the caller.
            /// </summary>
            public decimal VL_CONT_NC_REC { get => VL_TOT_CONT_NC_DEV - VL_RET_NC - VL_OUT_DED_NC; }
        }
    }
}
