using System;
using Auxiliar;
using System.Collections;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


namespace Sped
{
    //Sped EFD (Escrituração Fiscal Digital)...

    //Ato Cotepe 20/14, Ato Cotepe 02/15 - Artigo 2º Efeitos a partir de 01-08-2014...

    /*
     Seção E - Apuração do ICMS e do IPI
     A seção E possui registros para a apuração do ICMS e do IPI, conforme os modelos a seguir:
	
	    E001-E100-E110-E111-E112-E113-E115-E116
	    E001-E115-E116
	    E001-E200-E210-E220-E230-E240-E250-E260-E265-E270-E300-E310-E311-E312-E313-E316
	    E250-E251-E253-E255
	    E001-E300-E310-E311-E312-E313-E316
	    E001-E500-E510-E520-E530
     
     O registro E530 ainda possui como filhos os registros: E531-E540-E550-E560-E570.
     
     IMPORTANTE: A seção E apresenta informações referentes à apuração dos impostos ICMS e IPI. O registro E220 e seus filhos ainda estão em
                 processo de análise à adequação da operação assistida.
    */

    public partial class SpedFiscal           
    {
        private partial class RegistroE200
        {
            /// <summary>
            /// Holds the single E210 child of this E200 (occurrence 1:1). It stays null until
            /// assigned.
            /// </summary>
            public RegistroE210 ApuracaoICMSST { get; set; }
        }

        /// <summary>
        /// Substitution-tax balance record, held one per RegistroE200 through ApuracaoICMSST. Its
        /// two derived fields are recomputed on every read from the stored amounts and cannot be
        /// set, so changing any input changes them at once. For example, VL_SLD_DEV_ANT_ST 1000.00
        /// and VL_DEDUCOES_ST 150.00 give VL_ICMS_RECOL_ST 850.00. VL_SLD_CRED_ANT_ST 200.00,
        /// VL_DEVOL_ST 50.00, VL_RESSARC_ST 0, VL_OUT_CRED_ST 30.00 and VL_AJ_CREDITOS_ST 20.00 add
        /// up to 300.00 in credits. VL_RETENCAO_ST 180.00, VL_OUT_DEB_ST 40.00 and VL_AJ_DEBITOS_ST
        /// 30.00 add up to 250.00 in debits. That gives VL_SLD_CRED_ST_TRANSPORTAR 50.00. Neither
        /// result is limited at zero: if deductions exceed the balance, or debits exceed credits,
        /// the value comes out negative.
        /// </summary>
        private class RegistroE210
        {
            /*
                Nível hierárquico - 3
                Ocorrência – 1:1
                IMPORTANTE: Para as UF que não possuem regime de apuração do ICMS Substituição Tributária por Operação, as informações devem ser prestadas neste registro.
            */

            public string REG { get { return "E210"; } }
            //E210 - REGISTRO INFORMAÇÕES SOBRE A APURAÇÃO DO ICMS: SUBSTITUIÇÃO TRIBUTÁRIA

            /* 
                Código do campo: 02
                Campo: IND_MOV_ST
                Descrição: Indicador de movimento:
                0- Sem operações com ST;
                1- Com operações de ST.
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: E200.UF
            */
            public int IND_MOV_ST { get; set; }

            /* 
                Código do campo: 03
                Campo: VL_SLD_CRED_ANT_ST
                Descrição: Saldo credor do período anterior - Substituição Tributária â saldo em “R$” (reais)=valor decimal.
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_SLD_CRED_ANT_ST { get; set; }

            /* 
                Código do campo: 04
                Campo: VL_DEVOL_ST
                Descrição: Devolução de mercadorias sujeitas ao ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_DEVOL_ST { get; set; }

            /* 
                Código do campo: 05
                Campo: VL_RESSARC_ST
                Descrição: Ressarcimento de ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_RESSARC_ST { get; set; }

            /*
                Código do campo: 06
                Campo: VL_OUT_CRED_ST
                Descrição: Outros créditos de ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_OUT_CRED_ST { get; set; }

            /* 
                Código do campo: 07
                Campo: VL_AJ_CREDITOS_ST
                Descrição: Ajustes a crédito de ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos registros E316 com o campo
                                    COD_RE C preenchido com as "sub-rubricas de arrecadação da apropriadas" referente aos
                                    códigos de ajuste, relacionadas ao ICMS ST no documento de arrecadação.
            */
            public decimal VL_AJ_CREDITOS_ST { get; set; }

            /* 
                Código do campo: 08
                Campo: VL_RETENCAO_ST
                Descrição: Retenção de ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_RETENCAO_ST { get; set; }

            /* 
                Código do campo: 09
                Campo: VL_OUT_DEB_ST
                Descrição: Outros débitos de ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_OUT_DEB_ST { get; set; }

            /*
                Código do campo: 10
                Campo: VL_AJ_DEBITOS_ST
                Descrição: Ajustes a débito de ICMS/ST
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos registros E316 com o campo COD_REC preenchido com as "sub-rubricas de arrecadação da apropriadas" referente aos códigos de ajuste, relacionadas ao ICMS ST no documento de arrecadação.
            */
            public decimal VL_AJ_DEBITOS_ST { get; set; }

            /* 
                Código do campo: 11
                Campo: VL_SLD_DEV_ANT_ST
                Descrição: Saldo devedor antes das deduções
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_SLD_DEV_ANT_ST { get; set; }

            /* 
                Código do campo: 12
                Campo: VL_DEDUCOES_ST
                Descrição: Total de deduções
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos registros E316 com o campo COD_RE C preenchido com as "sub-rubricas de arrecadação da apropriadas" referente aos códigos de ajuste, relacionadas ao ICMS ST no documento de arrecadação.
            */
            public decimal VL_DEDUCOES_ST { get; set; }

            /*
                CÓDIGO DO CAMPO: 13
                Campo: VL_ICMS_RECOL_ST
                Descrição: ICMS a recolher
                Cálculo: [(VL_SLD_DEV_ANT_ST - VL_DEDUCOES_ST)]
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo VL_ICMS_RECOL_ST do registro E220.
            */
            public decimal VL_ICMS_RECOL_ST { get { return (VL_SLD_DEV_ANT_ST - VL_DEDUCOES_ST); } }

            /*
                CÓDIGO DO CAMPO: 14
                Campo: VL_SLD_CRED_ST_TRANSPORTAR
                Descrição: Saldo credor a transportar para o período seguinte - Substituição Tributária
                Cálculo: [ VL_SLD_CRED_ANT_ST + VL_DEVOL_ST + VL_RESSARC_ST + VL_OUT_CRED_ST + VL_AJ_CREDITOS_ST - (VL_RETENCAO_ST + VL_OUT_DEB_ST + VL_AJ_DEBITOS_ST)]
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo VL_SLD_CRED_ST_TRANSPORTAR do registro E220.
            */
            public decimal VL_SLD_CRED_ST_TRANSPORTAR { get { return (VL_SLD_CRED_ANT_ST + VL_DEVOL_ST + VL_RESSARC_ST + VL_OUT_CRED_ST + VL_AJ_CREDITOS_ST - (VL_RETENCAO_ST + VL_OUT_DEB_ST + VL_AJ_DEBITOS_ST)); } }

            /* 
                Código do campo: 15
                Campo: DEB_ESP_ST
                Descrição: Valores recolhidos ou a recolher, extra-apuração
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos campos VL_OR do registro E316 com o campo COD_REC preenchido para as “sub-rubricas de arrecadação da apropriadas” referente aos itens de arrecadação em extra-apuração, relacionadas ao ICMS ST no documento de arrecadação.
            */
            public decimal DEB_ESP_ST { get; set; }
        }

        /// <summary>
        /// One record per state (UF) and period. DT_INI and DT_FIN are DateTime values that must be
        /// written as DDMMAAAA; nothing here checks that DT_INI comes before DT_FIN.
        /// </summary>
        private class RegistroE300
        {
            /* 
                Nível Hierárquico – 3
                Ocorrência – 1:N
                IMPORTANTE: Este registro deve ser apresentado para cada Estado(UF) de operações de venda ou prestações de serviços de
                            telecomunicação, transmissão, comunicação,
                            fornecimento de água tratada, energia, gás canalizado ou combustíveis a consumidor final não contribuinte do imposto.
            */

            public string REG { get { return "E300"; } }
            //E300 - REGISTRO DE INFORMAÇÕES SOBRE A APURAÇÃO DO ICMS – FORA DE ST

            /* 
                Código do campo: 02
                Campo: UF
                Descrição: Sigla da unidade da federação a que se refere a apuração do imposto.
                Tipo: C
                Tamanho: 2
                Decimais: –
                Formato: –
                Valor informado em: E000.UF
            */
            public string UF { get; set; }

            /*
                Código do campo: 03
                Campo: DT_INI
                Descrição: Data inicial a que a apuração se refere.
                Tipo: N
                Tamanho: 8
                Decimais: –
                Formato: DDMMAAAA
                Valor informado em: –
             */
            public DateTime DT_INI { get; set; }

            /*
                Código do campo: 04
                Campo: DT_FIN
                Descrição: Data final a que a apuração se refere.
                Tipo: N
                Tamanho: 8
                Decimais: –
                Formato: DDMMAAAA
                Valor informado em: –
             */
            public DateTime DT_FIN { get; set; }

            /// <summary>
            /// Holds the single E310 child of this E300. It stays null until assigned.
            /// </summary>
            public RegistroE310 ApuracaoICMSDifAliquota { get; set; }
        }

        /// <summary>
        /// Rate-difference (DIFAL) and FCP balance record, one per RegistroE300. Unlike
        /// RegistroE210, every amount here is stored, including the balance to pay and the credit
        /// to carry forward. None of them is derived, so whoever fills this record must make them
        /// agree.
        /// </summary>
        private class RegistroE310
        {
            /* Informações detalhadas das operações de vendas ou das prestações de serviços de comunicação e de telecomunicação, cuja apuração do ICMS é feita pelo regime de débito e crédito, prestadas a consumidor final não contribuinte do ICMS.
               Nível hierárquico - 4
               Ocorrência – 1:1	
            */

            public string REG { get { return "E310"; } }
            //E310 - REGISTRO DE INFORMAÇÕES DA APURAÇÃO DO ICMS DIFERENÇA DE ALÍQUOTA

            /*
                Código do campo: 02
                Campo: IND_MOV_FCP_DIFAL
                Descrição: Indicador de movimento DIFAL E FCP:
                0- Sem operações com valores de diferença de alíquotas ou valores de FCP;
                1- Com operações com valores de diferença de alíquotas ou valores de FCP.
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: E300.UF
            */
            public int IND_MOV_FCP_DIFAL { get; set; }

            /*
                Código do campo:	03
                Campo: VL_SLD_CRED_ANT_DIFAL
                Descrição: Saldo credor do período anterior - Diferença entre alíquotas â saldo em R$ (reais)=valor decimal
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: -
            */
            public decimal VL_SLD_CRED_ANT_DIFAL { get; set; }

            /*
                Código do campo:	04
                Campo: VL_TOT_DEBITOS_DIFAL 
                Descrição: Total dos débitos do DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Totalização dos Débitos constantes da Apuração DIFAL 
            */
            public decimal VL_TOT_DEBITOS_DIFAL { get; set; }

            /* 
                Código do campo:	05
                Campo: VL_OUT_DEB_DIFAL
                Descrição: Outros débitos do DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos registros E316 com o campo COD_RE C preenchido com as "sub-rubricas de arrecadação da apropriadas" referente aos códigos de débito do DIFAL, relacionadas ao ICMS no documento de arrecadação.
            */
            public decimal VL_OUT_DEB_DIFAL { get; set; }

            /* 
                Código do campo:	06
                Campo: VL_TOT_DEB_FCP
                Descrição: Total dos débitos do FCP da Diferença de Alíquota
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_TOT_DEB_FCP { get; set; }

            /*
                Código do campo:	07
                Campo: VL_TOT_CREDITOS_DIFAL
                Descrição: Total dos créditos do DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Totalização dos Créditos constantes da Apuração DIFAL 
            */
            public decimal VL_TOT_CREDITOS_DIFAL { get; set; }

            /* 
                Código do campo:	08
                Campo: VL_TOT_CRED_FCP
                Descrição: Total dos créditos do FCP da Diferença de Alíquota
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_TOT_CRED_FCP { get; set; }

            /* 
                Código do campo:	09
                Campo: VL_OUT_CRED_DIFAL
                Descrição: Outros créditos do DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos registros E316 com o campo COD_RE C preenchido com as "sub-rubricas de arrecadação da apropriadas" referente aos códigos de crédito do DIFAL, relacionadas ao ICMS no documento de arrecadação.
            */
            public decimal VL_OUT_CRED_DIFAL { get; set; }

            /* 
                Código do campo:	10
                Campo: VL_SLD_DEV_ANT_DIFAL
                Descrição: Saldo devedor antes das deduções DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_SLD_DEV_ANT_DIFAL { get; set; }

            /* 
                Código do campo:	11
                Campo: VL_DEDUCOES_DIFAL
                Descrição: Total de deduções do DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos registros E316 com o campo COD_RE C preenchido com as "sub-rubricas de arrecadação da apropriadas" referente aos códigos de dedução do DIFAL, relacionadas ao ICMS no documento de arrecadação.
            */
            public decimal VL_DEDUCOES_DIFAL { get; set; }

            /*
                Código do campo:	12
                Campo: VL_RECOL_DIFAL
                Descrição: Valor recolhido ou a recolher do DIFAL
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Total da coluna Valor a Recolher do Demonstrativo das Operações e do Débito Fiscal (Bens e Serviços Sujeitos à Alíquota Interna do Destino Final)
            */
            public decimal VL_RECOL_DIFAL { get; set; }

            /*
                Código do campo:	13
                Campo: VL_SLD_CRED_TRANSPORTAR_DIFAL
                Descrição: Saldo credor do DIFAL a transportar para o período seguinte
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal VL_SLD_CRED_TRANSPORTAR_DIFAL { get; set; }

            /* 
                Código do campo:	14
                Campo: DEB_ESP_DIFAL
                Descrição: Valores recolhidos ou a recolher do DIFAL, extra-apuração
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório dos campos VL_OR do registro E316 com o campo COD_REC preenchido para as “sub-rubricas de arrecadação da apropriadas” referente aos itens de arrecadação em extra-apuração, relacionadas ao ICMS no documento de arrecadação.
            */
            public decimal DEB_ESP_DIFAL { get; set; }

            /// <summary>
            /// Untyped list meant for the E311 adjustments. Items are object, so their type is
            /// checked only when they are read back.
            /// </summary>
            public ArrayList AjusteBeneficioIncentivoICMS { get; set; }
            /// <summary>
            /// Untyped list meant for the E316 obligations. As with the list above, element type is
            /// not enforced.
            /// </summary>
            public ArrayList ObrigacoesICMSRecolhidoRecolher { get; set; }
            /*IMPORTANTE: Para a UF que não possuem regime de apuração da Diferença entre alíquotas por Operação, as informações devem ser prestadas neste registro.*/
            /*15 em diante é FCP*/

            /*
             Estes campos de contam a partir da FCP(Fundo de Combate ao Combate à Pobreza)
             */
            public decimal VL_SLD_CRED_ANT_FCP { get; set; }
            /// <summary>
            /// From here on the fields are the FCP amounts. They have no field-code comments, so
            /// their order in the written line depends on how this class is serialised.
            /// </summary>
            public decimal VL_OUT_DEB_FCP { get; set; }
            public decimal VL_OUT_CRED_FCP { get; set; }
            public decimal VL_SLD_DEV_ANT_FCP { get; set; }
            public decimal VL_DEDUCOES_FCP { get; set; }
            public decimal VL_RECOL_FCP { get; set; }
            public decimal VL_SLD_CRED_TRANSPORTAR_FCP { get; set; }
            public decimal DEB_ESP_FCP { get; set; }
        }

        /// <summary>
        /// Adjustment, benefit or incentive entry under E310. COD_AJ_APUR is limited to 10
        /// characters by the layout, but the plain string property does not enforce that.
        /// </summary>
        private class RegistroE311
        {
            /*
                Ocorrência - 1:N 
                Nível hierárquico – 5
                0- ART. 73, §8°, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                1- ART. 74, §26, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                2- ART. 84, 83º DO RICMS, APROVADO PELO DECRETO N° 30.490.
                3- ART. 93, § 8°, INC III, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                4- ART. 103A, §36, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                5- ART. 129, §7°, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                6- ART. 133, §4°, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                7- OUTROS AJUSTES A DÉBITO.
                8- ART. 761, inc. I, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                9- ART. 761, inc. II, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                10- ART. 761, inc. IV, ALÍNEA “A”, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                11- ART. 761, inc. V, ALÍNEA “A”, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                12- ART. 761, inc. V, ALÍNEA “B”, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                13- ART. 761, inc. VI, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                14- ART. 761, inc. XI DO RICMS, APROVADO PELO DECRETO N° 30.490.
                15- ART. 761, inc. XVII DO RICMS, APROVADO PELO DECRETO N° 30.490.
                16- ART. 761, inc. XXI, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                17- ART. 761, inc. XXIX, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                18- ART. 762, DO RICMS, APROVADO PELO DECRETO N° 30.490.
                19- OUTROS AJUSTES A CREDITO.
                20- ART. 60, 62º, CONT 2º DO RICMS, APROVADO PELO DECRETO N° 30.490.
                21- ICMS RECOLHIDO AO ESTADO DE ORIGEM NA OPERAÇÃO INTERESTADUAL COM GÁS CANALIZADO SUJEITO A SUBSTITUIÇÃO TRIBUTÁRIA.
            */

            public string REG { get { return "E311"; } }
            //E311 - REGISTRO DE INFORMAÇÕES DA APURAÇÃO DO ICMS - AJUSTES/BENEFÍCIOS/INCENTIVOS

            /* 
                Código do campo: 02
                Campo: COD_AJ_APUR
                Descrição: Código do ajuste da apuração
                Tipo: C
                Tamanho: 10
                Decimais: –
                Formato: –
                Valor informado em: Para a UF do MG, esse código deve seguir a "regra de ajustes da apuração do imposto".
            */
            public string COD_AJ_APUR { get; set; }

            /*
                Código do campo: 03
                Campo: DESCR_COMPL_AJ
                Descrição: Descrição complementar do ajuste da apuração
                Tipo: C
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Descrição complementar sobre o ajuste a que se refere o campo COD_AJ_APUR, conforme legislação.
            */
            public string DESCR_COMPL_AJ { get; set; }

            /*
                Código do campo: 04
                Campo: VL_AJ_APUR
                Descrição: Valor do ajuste da apuração
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo VL_OR do registro E316 se for ajuste da apuração de ICMS OUTRAS UF somatório do campo VL_OR do registro E316 se for ajustes da diferença entre alíquotas com o campo COD_RE C preenchido para as "sub-rubricas de arrecadação da apropriadas" referente aos itens de ajuste relacionadas ao ICMS no documento / guia de arrecadação.
            */
            public decimal VL_AJ_APUR { get; set; }
        }

        /// <summary>
        /// Obligation to pay. MES_REF is kept as a string in MMAAAA form rather than a date, so its
        /// format is not checked here. DT_VCTO is a DateTime and defaults to DateTime.MinValue when
        /// unset.
        /// </summary>
        private class RegistroE316
        {
            /*
                Ocorrência - 1:N
                Nível hierárquico - 3 (para a seção E300 semelhante a um registro filho do nível hierárquico 5 da seção E310)
                Nível hierárquico - 5 (para a seção E250 é filho do nível hierárquico 4)
            */
            public string REG { get { return "E316"; } }
            //E316 - REGISTRO DE OUTRAS OBRIGAÇÕES DO ICMS A RECOLHER

            //IMPORTANTE: Este registro deve ser apresentado para informar outras obrigações de débitos e créditos de ICMS a recolher.

            /*
                Código do campo: 02
                Campo: COD_OR
                Descrição: Código da obrigação a recolher, conforme tabela “Tipos de Obrigações a Recolher” Tabela 5.8
                Tipo: C
                Tamanho: 3
                Decimais: –
                Formato: –
                Valor informado em: Tabela código de obrigação a recolher.
            */
            public string COD_OR { get; set; }

            /*
                Código do campo: 03
                Campo: VL_OR
                Descrição: Valor da obrigação a recolher.
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Para os guias de arrecadação, face a substituição tributária informar o valor total da guia no campo GNRE_10 do registro G007.
            */
            public decimal VL_OR { get; set; }

            /*
                Código do campo: 04
                Campo: DT_VCTO
                Descrição: Data do vencimento da obrigação
                Tipo: N
                Tamanho: 8
                Decimais: –
                Formato: DDMMAAAA
                Valor informado em: Campo DT_VCTO do registro G008.
            */
            public DateTime DT_VCTO { get; set; }

            /*
                Código do campo: 05
                Campo: COD_REC
                Descrição: Código de receita referente à obrigação, próprio da unidade da federação
                Tipo: C
                Tamanho: 10
                Decimais: –
                Formato: –
                Valor informado em: Conforme orientação da SEF/UF.  
            */
            public string COD_REC { get; set; }

            /*
                Código do campo: 06
                Campo: NUM_PROC
                Descrição: Número do documento de arrecadação estadual ou identificador do documento de arrecadação do ICMS a recolher.
                Tipo: C
                Tamanho: 15
                Decimais: –
                Formato: –
                Valor informado em: Conforme orientação da SEF/UF.
            */
            public string NUM_PROC { get; set; }

            /*
                Código do campo: 07
                Campo: IND_PROC
                Descrição: Indicador da origem do processo:
                0- SEF;
                1- Justiça Federal;
                2- Justiça Estadual;
                9- Outros.
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: Deve ser orientado pela SEFAZ de cada UF.
            */
            public string IND_PROC { get; set; }

            /*
                Código do campo: 08
                Campo: PROC
                Descrição: Descrição resumida do processo que embasou o lançamento do ajuste.
                Tipo: C
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Conforme orientação da SEFAZ/UF.
            */
            public string PROC { get; set; }

            /*
                Código do campo: 09
                Campo: TXT_COMPL
                Descrição: Descrição complementar para o documento/guia de arrecadação.
                Tipo: C
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Descrição complementar da obrigação a recolher.
            */
            public string TXT_COMPL { get; set; }

            /*
                Código do campo: 10 
                Campo: MES_REF
                Descrição: Mês de referência MMAAAA  
                Tipo: N
                Tamanho: 6
                Decimais: –
                Formato: MMAAAA
                Valor informado em: Campo DT_VCTO do registro G008.
            */
            public string MES_REF { get; set; }
        }

        /// <summary>
        /// IPI assessment period. IND_APUR is 0 for monthly and 1 for ten-day periods; being an
        /// int, it accepts any value.
        /// </summary>
        private class RegistroE500
        {
            /*
                Ocorrência – 1:N
                IMPORTANTE: Este registro deve ser apresentado quando houver apuração especial de IPI, relativo ao(s) estabelecimento(s) industrial.
            */
            public string REG { get { return "E500"; } }
            //E500 - REGISTRO DE INFORMAÇÕES SOBRE A APURAÇÃO DO IPI

            /*
                Código do campo: 02
                Campo: IND_APUR
                Descrição: Indicador de período de apuração do IPI:
                0- Mensal;
                1- Decendial
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: De acordo com a aplicação do artigo 62 do RIPI/2010.
            */
            public int IND_APUR { get; set; }

            /*
                Código do campo: 03
                Campo: DT_INI
                Descrição: Data inicial a que a apuração se refere
                Tipo: N
                Tamanho: 8
                Decimais: –
                Formato: DDMMAAAA
                Valor informado em: –
            */
            public DateTime DT_INI { get; set; }

            /*
                Código do campo: 04
                Campo: DT_FIN
                Descrição: Data final a que a apuração se refere.
                Tipo: N
                Tamanho: 8
                Decimais: –
                Formato: DDMMAAAA
                Valor informado em: –
            */
            public DateTime DT_FIN { get; set; }
        }

        /// <summary>
        /// One line per CFOP and CST_IPI pair within an E500. CST_IPI is an int, so a leading zero
        /// in a two-digit code has to be restored when the line is written.
        /// </summary>
        private class RegistroE510
        {
            /*
                Para cada registro pai do nível E500 e para cada CFOP e cada situação tributária, deve ser gerado um registro.
                Nível hierárquico - 2
                Ocorrência – 1:N
            */

            public string REG { get { return "E510"; } }
            //E510 - REGISTRO A CONSOLIDAÇÃO DOS VALORES DE IPI, POR CFOP

            /*
                Código do campo: 02
                Campo: CFOP
                Descrição: Código fiscal de operação e prestação
                Tipo: C
                Tamanho: 4
                Decimais: –
                Formato: –
                Valor informado em: Ato COTEPE/ICMS 37/15.
            */
            public string CFOP { get; set; }

            /*
                Código do campo: 03
                Campo: CST_IPI
                Descrição: Código da situação tributária referente ao IPI
                Tipo: N
                Tamanho: 2
                Decimais: –
                Formato: –
                Valor informado em: Conforme a Tabela indicada no item 4.3.2
            */
            public int CST_IPI { get; set; }

            /*
                Código do campo: 04
                Campo: VL_CONTR_IPI
                Descrição: Valor total de registros filhos com este CST,
                de registro E510 informado (campo
                VL_OPER).
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo VL_OPER apurado pelo CFOP, do registro E510.
            */
            public decimal VL_CONTR_IPI { get; set; }

            /*
                Código do campo: 05
                Campo: VL_BC_IPI
                Descrição: Valor da base de cálculo do IPI
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo VL_BC_IPI apurado pelo CFOP, do registro E510.
            */
            public decimal VL_BC_IPI { get; set; }

            /*
                Código do campo: 06
                Campo: VL_IPI
                Descrição: Valor do crédito ou do débito do IPI
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo VL_IPI apurado pelo CFOP, do registro E510.
            */
            public decimal VL_IPI { get; set; }
        }

        /// <summary>
        /// IPI totals, written after the E510 lines and before E530. All amounts are stored rather
        /// than derived, so VL_SC_IPI and VL_SD_IPI must be kept consistent with the other fields
        /// by whoever fills the record.
        /// </summary>
        private class RegistroE520
        {
            /*
                Esse registro deve ser apresentado após os registros E510
                com a totalização dos valores por Código de
                Situação Tributária, e antes do registro E530.
                Nível hierárquico - 2
                Ocorrência – 1:1
            */

            public string REG { get { return "E520"; } }
            //E520 - REGISTRO DOS VALORES TOTAIS DOS AJUSTES/OUTRAS DEDUÇÕES,
            //SALDO A PAGAR OU A TRANSPORTAR PARA O PRÓXIMO PERÍODO - IPI

            /*
                Código do campo: 02
                Campo: VL_SD_ANT_IPI
                Descrição: Valor do saldo credor do período de apuração anterior
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo SLD_CRED_INI do registro K230/K235.
            */
            public decimal VL_SD_ANT_IPI { get; set; }

            /*
                Código do campo: 03
                Campo: VL_DEB_IPI
                Descrição: Valor total do débito do período (soma campo débitos).
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo VL_IPI dos registros E510.
            */
            public decimal VL_DEB_IPI { get; set; }

            /*
                Código do campo: 04
                Campo: VL_CRED_IPI
                Descrição: Valor total do crédito do período (soma campo créditos).
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo VL_IPI dos registros E510.
            */
            public decimal VL_CRED_IPI { get; set; }

            /*
                Código do campo: 05
                Campo: VL_OD_IPI
                Descrição: Valor total do campo “OUTRAS DEDUÇÕES” (débitos)
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo VL_OUT_DEB do registro E530.
            */
            public decimal VL_OD_IPI { get; set; }

            /*
                Código do campo: 06
                Campo: VL_OC_IPI
                Descrição: Valor total do campo “OUTROS CRÉDITOS”.
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo VL_OUT_CRED do registro E530.
            */
            public decimal VL_OC_IPI { get; set; }

            /*
                Código do campo: 07
                Campo: VL_SC_IPI
                Descrição: Valor do saldo credor a transportar para o período seguinte
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo SLD_CRED do registro K230.
            */
            public decimal VL_SC_IPI { get; set; }

            /*
                Código do campo: 08
                Campo: VL_SD_IPI
                Descrição: Valor do saldo devedor do IPI a recolher.
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Campo VL_DEB_IPI do registro K230.
            */
            public decimal VL_SD_IPI { get; set; }
        }

        /// <summary>
        /// Closing line of block E. QTD_LIN_E must count every block E line, including E001 and
        /// this one, so it can only be set after the rest of the block is built.
        /// </summary>
        private class RegistroE990
        {
            public string REG { get { return "E990"; } }
            /*
                TERMINOU BLOCO HIERARQUICO E - Apuração do ICMS e do IPI
            */

            /*
                Código do campo: 02
                Campo: QTD_LIN_E
                Descrição: Quantidade total de linhas do bloco E
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Somatório das linhas.
            */
            public int QTD_LIN_E { get; set; }
        }

        /******************************************************************
        //bloco G
        ******************************************************************/
        #region bloco G CIAP
        private class RegistroG001
        {
            /// <summary>
            /// Opening line of block G.
            /// </summary>
            public string REG { get { return "G001"; } }

            /*
                G001 - ABERTURA DO BLOCO G
                Nível hierárquico - 1
                Ocorrência – 1:1
            */

            /*
                Código do campo: 02
                Campo: IND_MOV
                Descrição: Indicador de movimento:
                0- Bloco com dados informados;
                1- Bloco sem dados informados.
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: Indicar como 1
            */
            public int IND_MOV { get { return 1; } }
        }

        /// <summary>
        /// Closing line of block G. QTD_LIN_G is fixed at 2 because the block is always written
        /// with just G001 and G990; adding any G line requires changing both records.
        /// </summary>
        private class RegistroG990
        {
            /// <summary>
            /// Record code for the closing line of block G.
            /// </summary>
            public string REG { get { return "G990"; } }

            /*
                TERMINOU O BLOCO1 G - CONTROLE DE CRÉDITO DE ICMS DO ATIVO PERMANENTE - CIAP

                Código do campo:	02
                Campo: QTD_LIN_G
                Descrição: Quantidade total de linhas do Bloco G
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Indicar 2 (dois), última linha do bloco G
            */
            public int QTD_LIN_G { get { return 2; } }

        }
        #endregion //G CIAP

        /// <summary>
        /// Opening line of block H. IND_MOV is fixed at 0, so this block is always declared as
        /// having data.
        /// </summary>
        private class RegistroH001
        {
            public string REG { get { return "H001"; } }

            /*
                H001 - ABERTURA DO BLOCO H
                Nível hierárquico - 1
                Ocorrência – 1:1
            */

            /*
                Código do campo: 02
                Campo: IND_MOV
                Descrição: Indicador de movimento:
                0- Bloco com dados informados;
                1- Bloco sem dados informados.
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: –
            */
            public int IND_MOV { get { return 0; } }
        }

        /// <summary>
        /// Inventory totals. MOT_INV is fixed at 1 (end of period), so other reasons cannot be
        /// expressed without changing the getter. Being an int, it also needs zero-padding to the
        /// two-character code. VL_INV should equal the sum of VL_ITEM over the child H010 lines;
        /// nothing here enforces that.
        /// </summary>
        private class RegistroH005
        {
            /*
                Ocorrência - 1:1
                Nível hierárquico - 2
                Repetição – “10” para inventário anual
            */
            public string REG { get { return "H005"; } }
            //H005 - TOTAIS DO INVENTÁRIO

            /*
                Código do campo: 02
                Campo: DT_INV
                Descrição: Data do inventário
                Tipo: N
                Tamanho: 8
                Decimais: –
                Formato: DDMMAAAA
                Valor informado em: –
            */
            public DateTime DT_INV { get; set; }

            /*
                Código do campo: 03
                Campo: VL_INV
                Descrição: Valor total do estoque
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Somatório do campo "VL_ITEM" do(s) registro(s) filho(s) H010.
            */
            public decimal VL_INV { get; set; }

            /*
                Código do campo: 04
                Campo: MOT_INV
                Descrição: Motivo do inventário:
                01 - No final no período;
                02 - Na mudança de forma de tributação da mercadoria
                (ICMS)
                03 - Na solicitação da baixa cadastral, paralisação
                temporária e outras situações;
                04 - Na alteração de regime de pagamento - condição do
                contribuinte
                05 - Por determinação dos fiscos.

                Tipo: C
                Tamanho: 2
                Decimais: –
                Formato: –
                Valor informado em: Indicar o código que identifique o motivo do inventário
            */
            public int MOT_INV { get { return 1; } }

        }

        /// <summary>
        /// One inventory item line. VL_ITEM is stored, not computed from QTD × VL_UNID. For
        /// example, QTD 2.500 × VL_UNID 10.000000 = 25.00, and the caller must keep it that way.
        /// QTD uses 3 decimals and VL_UNID 6, while VL_ITEM uses 2, so rounding happens when the
        /// product is reduced to VL_ITEM.
        /// </summary>
        private class RegistroH010
        {
            /*
                Ocorrência - 1:N
                Nível hierárquico - 3
            */

            public string REG { get { return "H010"; } }
            //H010 - INVENTÁRIO

            /*
                Código do campo: 02
                Campo: COD_ITEM
                Descrição: Código do item (campo 02 do Registro 0200)
                Tipo: C
                Tamanho: 60
                Decimais: –
                Formato: –
                Valor informado em: Indicar o código do item, constante do Registro 0200 - código do produto
            */
            public string COD_ITEM { get; set; }

            /*
                Código do campo: 03
                Campo: UNID
                Descrição: Unidade de medida utilizada na quantificação de estoques.
                Tipo: C
                Tamanho: 6
                Decimais: –
                Formato: –
                Valor informado em: Deve ser a mesma unidade de medida registrada no cadastro do item, referente ao parâmetro fornecido pela CNAE.  
            */
            public string UNID { get; set; }

            /*
                Código do campo: 04
                Campo: QTD
                Descrição: Quantidade do item
                Tipo: N
                Tamanho: 19
                Decimais: 3
                Formato: 999999999999999V999
                Valor informado em: Indicar a quantidade do item para o estoque final, conforme inventário.  
            */
            public decimal QTD { get; set; }

            /*
                Código do campo: 05
                Campo: VL_UNID
                Descrição: Valor unitário do item
                Tipo: N
                Tamanho: 19
                Decimais: 6
                Formato: 999999999999999V999999
                Valor informado em: -
            */
            public decimal VL_UNID { get; set; }

            /*
                Código do campo: 06
                Campo: VL_ITEM
                Descrição: Valor do item
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: O campo VL_ITEM deve ser calculado pela multiplicação dos campos QTDx VL_UNIT, e deve ser igual ao campo VL_ITEM do Registro H010, constante no mês de Dezembro.
            */
            public decimal VL_ITEM { get; set; }

            /*
                Código do campo: 07
                Campo: IND_PROP
                Descrição: Indicador de propriedade/posse do item:
                0 - Item de propriedade do informante e em seu poder;
                1 - Item de propriedade do informante em posse de terceiros;
                2 - Item de propriedade de terceiros em posse do informante.
                Tipo: N
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public int IND_PROP { get; set; }

            /*
                Código do campo: 08
                Campo: COD_PART
                Descrição: Código do participante (campo 02 do Registro 0150)
                Tipo: C
                Tamanho: 60
                Decimais: –
                Formato: –
                Valor informado em: Indicar o participante terceiro quando o item do estoque não for pertencente ao contribuinte informante
            */
            public string COD_PART { get; set; }

            /*
                Código do campo: 09
                Campo: TXT_COMPL
                Descrição: Descrição complementar do item como adotado no inventário.
                Tipo: C
                Tamanho: -
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public string TXT_COMPL { get; set; }

            /*
                Código do campo: 10
                Campo: COD_CTA
                Descrição: Código da conta analítica contábil debitada ou creditada
                Tipo: C
                Tamanho: -
                Decimais: –
                Formato: –
                Valor informado em: Indicar o código da conta analítica contábil debitada ou creditada na contabilização do item
            */
            public string COD_CTA { get; set; }

            /*
                Código do campo: 11
                Campo: VL_ITEM_IR
                Descrição: Valor do item no inventário para fins de apuração do IR e da CSLL. Obs: Prevalece o valor (RFB)
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: Indicar o valor do item no inventário para fins de apuração da CSLL.
            */
            public decimal VL_ITEM_IR { get; set; }
        }

        /// <summary>
        /// Closing line of block H. QTD_LIN_H is settable because the number of H010 lines varies.
        /// It counts H001, H005, every H010 and this line, so one H005 with 3 items gives 6.
        /// </summary>
        private class RegistroH990
        {
            public string REG { get { return "H990"; } }
            /*
                TERMINOU O BLOCO H - INVENTÁRIO FÍSICO
            */
            /*
                Código do campo: 02
                Campo: QTD_LIN_H
                Descrição: Quantidade total de linhas do Bloco H
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Indicar linha de encerramento do bloco H
            */
            public int QTD_LIN_H { get; set; }

        }

        /// <summary>
        /// Opening line of block K. IND_MOV is fixed at 1, meaning the block is declared empty.
        /// </summary>
        private class RegistroK001
        {
            public string REG { get { return "K001"; } }

            //K001 - ABERTURA DO BLOCO

            //Nível hierárquico - 1
            //Ocorrência - 1:1
            //IMPORTANTE: – Este registro deve ser apresentado para informar a obrigatoriedade/desobrigatoriedade do preenchimento do Bloco K da

            /*
                Código do campo: 02
                Campo: IND_MOV
                Descrição: Indicador de movimento:
                0- Bloco com dados informados;
                1- Bloco sem dados informados;
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: Indicar o valor 1 (um)
            */
            public int IND_MOV { get { return 1; } }
        }

        /// <summary>
        /// Closing line of block K. The fixed count of 2 matches an empty block of K001 plus K990
        /// and must change if any K line is added.
        /// </summary>
        private class RegistroK990
        {
            public string REG { get { return "K990"; } }

            /*
                TERMINOU O BLOCO K

                IMPORTANTE: Este registro deve ser apresentado para indicar o fim do bloco K e para totalizar as linhas que compõem esse bloco.
            */

            /*
                Código do campo: 02
                Campo: QTD_LIN_K
                Descrição: Quantidade de linhas do Bloco K.
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: Indicar 2 (dois), última linha do bloco K
            */
            public int QTD_LIN_K { get { return 2; } }
        }

        /// <summary>
        /// Opening line of block 1. IND_MOV is fixed at 0 because 1010 is always written.
        /// </summary>
        private class Registro1001
        {
            public string REG { get { return "1001"; } }

            //1001 - ABERTURA
            //Nível hierárquico - 1
            //Ocorrência - 1:1

            /*
                Código do campo: 02
                Campo: IND_MOV
                Descrição: Indicador de movimento:
                0- Bloco com dados informados.
                1- Bloco sem dados informados.
                Tipo: C
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: 0
            */
            public int IND_MOV { get { return 0; } }
        }

        /// <summary>
        /// Every indicator is fixed at "N" except IND_CART, which is the only one the caller sets.
        /// If it is left null, its field in the written line has nothing in it.
        /// </summary>
        private class Registro1010
        {
            public string REG { get { return "1010"; } }

            //1010 - OBRIGATORIEDADE DE REGISTRO

            // IMPORTANTE: Registro extinto.

            public string IND_EXP { get { return "N"; } }
            /// <summary>
            /// The fixed "N" values follow the field order of the 1010 layout. Reordering these
            /// properties changes the output only if serialisation follows declaration order.
            /// </summary>
            public string IND_CCRF { get { return "N"; } }
            public string IND_COMB { get { return "N"; } }
            public string IND_USINA { get { return "N"; } }
            public string IND_VA { get { return "N"; } }
            public string IND_EE { get { return "N"; } }
            public string IND_CART { get; set; }
            public string IND_FORM { get { return "N"; } }
            public string IND_AER { get { return "N"; } }
            public string IND_GIAF1 { get { return "N"; } }
            public string IND_GIAF3 { get { return "N"; } }
            public string IND_GIAF4 { get { return "N"; } }
            public string IND_REST_RESSARC_COMPL_ICMS { get { return "N"; } }
        }

        //Apuração do ICMS-ST, referente às operações próprias, ou seja, do informante (posicionados nos participantes ou cliente).
        private class Registro1600
        {
            /// <summary>
            /// Record code for the substitution-tax credit compensated with a client (1600).
            /// </summary>
            public string REG { get { return "1600"; } }

            /*
                Nível hierárquico - 2
                Ocorrência - 0:N
                IMPORTANTE: Este registro deve ser apresentado pelo contribuinte para compensar parte ou todo o ICMS-ST que é do seu cliente, dentro da mesma UF da emissão do documento fiscal.
            */

            /*
                Código do campo: 02
                Campo: COD_PART
                Descrição: Código do participante (campo 02 do Registro 0150)
                Tipo: C
                Tamanho: 60
                Decimais: –
                Formato: –
                Valor informado em: Indicar o código do participante (cliente)
            */
            public string COD_PART { get; set; }

            /*
                Código do campo: 03
                Campo: TOT_CREDITO
                Descrição: Total de ICMS de Substituição Tributária que é do cliente e está sendo informado para compensação.
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal TOT_CREDITO { get; set; }

            /*
                Código do campo: 04
                Campo: TOT_DEBITO
                Descrição: Total de utilização do crédito na apuração do ICMS-ST do próprio informante.
                Tipo: N
                Tamanho: 19
                Decimais: 2
                Formato: 999999999999999V99
                Valor informado em: –
            */
            public decimal TOT_DEBITO { get; set; }
        }

        /// <summary>
        /// Closing line of block 1. QTD_LIN_1 counts 1001, 1010, every 1600 and this line, so it
        /// depends on how many 1600 records were written.
        /// </summary>
        private class Registro1990
        {
            public string REG { get { return "1990"; } }

            //TERMINOU O BLOCO 1

            /*
                Código do campo: 02
                Campo: QTD_LIN_1
                Descrição: Quantidade total de linhas do Bloco 1
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public int QTD_LIN_1 { get; set; }
        }

        /// <summary>
        /// Opening line of block 9. IND_MOV is fixed at 0 because block 9 always has at least the
        /// 9900 lines.
        /// </summary>
        private class Registro9001
        {
            public string REG { get { return "9001"; } }

            //9001 - ABERTURA DO BLOCO 9

            /*
                Código do campo: 02
                Campo: IND_MOV 
                Descrição: Indicador de movimento:
                0- Bloco com dados informados;
                1- Bloco sem dados informados.
                Tipo: N
                Tamanho: 1
                Decimais: –
                Formato: –
                Valor informado em: 0
            */
            public int IND_MOV { get { return 0; } }
        }

        /// <summary>
        /// One line per record type in the file, giving how many times that type occurs.
        /// QTD_REG_BLC is an int, although the field comment lists type C, size 4.
        /// </summary>
        private class Registro9900
        {
            public string REG { get { return "9900"; } }

            //Tem filho e número indefinido de linhas .

            /*
                Código do campo: 02
                Campo: REG_BLC
                Descrição: Registro cujas ocorrências serão totalizadas na linha
                Tipo: C
                Tamanho: 4
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public string REG_BLC { get; set; }

            /*
                Código do campo: 03
                Campo: QTD_REG_BLC
                Descrição: Total de ocorrências do registro
                Tipo: C
                Tamanho: 4
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public int QTD_REG_BLC { get; set; }

        }

        /// <summary>
        /// Closing line of block 9. QTD_LIN_9 counts 9001, every 9900, this line and 9999.
        /// </summary>
        private class Registro9990
        {
            public string REG { get { return "9990"; } }

            //TERMINOU O BLOCO 9 - CONTROLE E ENCERRAMENTO DO ARQUIVO DIGITAL

            /*
                Código do campo: 02
                Campo: QTD_LIN_9
                Descrição: Quantidade total de linhas do Bloco 9
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public int QTD_LIN_9 { get; set; }
        }

        /// <summary>
        /// Final line of the file. QTD_LIN is the total of all lines in the file, including this
        /// one, so it is the last value that can be filled in.
        /// </summary>
        private class Registro9999
        {
            public string REG { get { return "9999"; } }

            //9999 - ENCERRAMENTO DO ARQUIVO DIGITAL

            /*
                Código do campo: 02
                Campo: QTD_LIN
                Descrição: Quantidade total de linhas do arquivo digital 
                Tipo: N
                Tamanho: –
                Decimais: –
                Formato: –
                Valor informado em: -
            */
            public int QTD_LIN { get; set; }
        }

    }
}
