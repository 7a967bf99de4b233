using GENOMA.Modelos.Base.Classes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Slip data used for issuing; nested types group the assignor, payer and message.
    /// </summary>
    public class BoletosG
    {
        public int idBoleto { get; set; }
        public string NumeroDocumento { get; set; }
        public DateTime Vencimento { get; set; }
        public decimal Valor { get; set; }
        public string NossoNumero { get; set; }
        public string InformacoesBoleto { get; set; }

        /// <summary>
        /// Codigo, Nome, Carteira and Convenio are required by the validation attributes.
        /// </summary>
        public class Cedente:ModelBase
        {
            [Required]
            public string Codigo { get; set; }
            public string Cnpj { get; set; }
            [Required]
            public string Nome { get; set; }
            public string Agencia { get; set; }
            public string Conta { get; set; }
            public string Banco { get; set; }
            [Required]
            public string Carteira { get; set; }
            public string Modalidade { get; set; }
            [Required]
            public string Convenio { get; set; }
        }

        public class Sacado
        {
            public string Cnpj { get; set; }
            public string Nome { get; set; }
            public string Bairro { get; set; }
            public string Logradouro { get; set; }
            public string Cidade { get; set; }
            public string UF { get; set; }
            public string CEP { get; set; }

        }

        public class MensagemBoleto
        {
            public int idMensagem { get; set; }
            public string Mensagem { get; set; }

            public override string ToString()
            {
                return this.Mensagem;
            }
        }

        /// <summary>
        /// Banco do Brasil portfolios; Selecione at 0 is the empty choice, and the Description text
        /// is what lists show.
        /// </summary>
        public enum EnumCarteiras_BancoBrasil
        {
            [Description("(Selecione)")]
            Selecione = 0,
            [Description("1 - Cobrança Simples")]
            CobrancaSimples = 1,
            [Description("2 - Cobrança Vinculada")]
            CobrancaVinculada = 2,
            [Description("3 - Cobrança Caucionada")]
            CobrancaCaucionada = 3,
            [Description("4 - Cobrança Descontada")]
            CobrancaDescontada = 4,
            /// <summary>
            /// The number 7 is the enum value; the description names portfolio 17.
            /// </summary>
            [Description("7 - Cobrança Direta Especial Carteira 17")]
            CobrançaDiretaEspecialCarteira17 = 7,

        }

        /// <summary>
        /// Caixa portfolios have no empty choice, so default(EnumCarteiras_Caixa) is 0, which is
        /// not a named member.
        /// </summary>
        public enum EnumCarteiras_Caixa
        {
            [Description("11 - Cobrança Simples")]
            CobrancaSimples = 11,
            [Description("12 - Cobrança Rápida")]
            CobrancaRapida = 12,
            [Description("14 - Cobrança Sem Registro")]
            CobrancaSemRegistro = 14,
            [Description("41 - Cobrança Descontada")]
            CobrancaDescontada = 41,
        }

        /// <summary>
        /// Itau portfolio numbers as enum values; the trailing comments keep the fuller bank
        /// wording while Description holds the shorter list text.
        /// </summary>
        public enum EnumCarteiras_Itau
        {
            [Description("(Selecione)")]
            Selecione = 0,

            [Description("112 - Escritual Eletronica Simples")]
            EscritualEletronicaSimples = 112,// 112 - Escritural Eletrônica Simples 

            [Description("115 - Escritual Eletronica Simples Nosso Numero Livre")]
            EscritualEletronicaSimplesNossoNumeroLivre = 115,// 115 - Escritural Eletrônica Simples Nosso Numero Livre

            [Description("104 - Escritual Eletronica Carne")]
            EscritualEletronicaCarne = 104,// 104 - Escritural Eletrônica (carnê)

            [Description("147 - Escritual Eletronica Dolar")]
            EscritualEletronicaDolar = 147,// 147 - Escritural Eletrônica – Dólar

            [Description("188 - Escritual Eletronica Cobranca Inteligente")]
            EscritualEletronicaCobrancaInteligente = 188,// 188 - Escritural Eletrônica – cobrança Inteligente

            [Description("108 - Direta Eletronica Emissao Integral Carne")]
            DiretaEletronicaEmissaoIntegralCarne = 108,//  108 – Direta Eletrônica (emissão integral dos carnês)

            [Description("109 - Direta Eletronica Sem Emissao Simples")]
            DiretaEletronicaSemEmissaoSimples = 109,//  109 – Direta Eletrônica (sem emissão de carnês)

            [Description("150 - Direta Eletronica Sem Emissao Dolar")]
            DiretaEletronicaSemEmissaoDolar = 150,// 150 – Direta Eletrônica (sem emissão) – Dólar

            [Description("121 - Direta Eletronica Emissao Parcial Simples")]
            DiretaEletronicaEmissaoParcialSimples = 121,//  121 – Direta Eletrônica (emissão parcial por papeleta impressa)

            [Description("180 - Direta Eletronica Emissao Integral Simples")]
            DiretaEletronicaEmissaoIntegralSimples = 180,//  180 – Direta Eletrônica (emissão integral por papeleta impressa)

            [Description("175 - Sem Registro Sem Emissao Com Protesto Eletronico")]
            SemRegistroSemEmissaoComProtestoEletronico = 175,// 175 – Sem registro (sem emissão) com Protesto Eletrônico

            [Description("198 - Sem Registro Sem Emissao 15 Digitos")]
            SemRegistroSemEmissao15Digitos = 198,// 198 – Sem Registro (Sem emissão) Nosso Numero  15 dígitos

            [Description("142 - Sem Registro Sem Emissao 15 Digitos IOF4")]
            SemRegistroSemEmissao15DigitosIOF4 = 142,//  142 – Sem Registro (Sem emissão) (IOF=4)

            [Description("143 - Sem Registro Sem Emissao 15 Digitos IOF7")]
            SemRegistroSemEmissao15DigitosIOF7 = 143,// 143 – Sem Registro (Sem emissão) (IOF=7)

            [Description("174 - Sem Registro Emissao Parcial Com Protesto Bordero")]
            SemRegistroEmissaoParcialComProtestoBordero = 174,// 174 – Sem Registro (Emissão Parcial) c/Protesto (Canhotos Bordero)

            [Description("177 - Sem Registro Emissao Parcial Com Protesto Eletronico")]
            SemRegistroEmissaoParcialComProtestoEletronico = 177,// 177 – Sem Registro (Emissão Parcial) – cap 8 digitos  c/Protesto Eletrônico

            [Description("129 - Sem Registro Emissao Parcial Seguros IOF2")]
            SemRegistroEmissaoParcialSegurosIOF2 = 129,// 129 – Sem Registro (Emissão Parcial) – Bordero de Seguros (IOF=2)

            [Description("139 - Sem Registro Emissao Parcial Seguros IOF4")]
            SemRegistroEmissaoParcialSegurosIOF4 = 139,// 139 – Sem Registro (Emissão Parcial) – Bordero de Seguros(IOF=4)

            [Description("169 - Sem Registro Emissao Parcial Seguros IOF7")]
            SemRegistroEmissaoParcialSegurosIOF7 = 169,// 169 – Sem Registro (Emissão Parcial) – Bordero de Seguros (IOF=7)

            [Description("172 - Sem Registro Emissao Integral")]
            SemRegistroEmissaoIntegral = 172,// 172 – Sem Registro (Emissão Integral) – Cap 8 Dígitos

            [Description("102 - Sem Registro Emissao Integral Carne")]
            SemRegistroEmissaoIntegralCarne = 102, // 102 – Sem Registro (total) – Cob. Eletrônica de Boletos em Carnê

            [Description("107 - Sem Registro Emissao Integral 15 Posicoes Carne")]
            SemRegistroEmissaoIntegral15PosicoesCarne = 107,// 107 – Sem registro (total) – Cob. Eletrônica de Boletos em Carnê – 15 Posições

            [Description("173 - Sem Registro Emissao Entrega")]
            SemRegistroEmissaoEntrega = 173,// 173 – Sem Registro (Emissão Entrega) - Cap 8Dígitos

            [Description("103 - Sem Registro Emissao Entrega Carne")]
            SemRegistroEmissaoEntregaCarne = 103,// 103 – Sem registro (entrega) - Cob. Eletrônica de Boletos em Carnê - 9 Posições

            [Description("196 - Sem Registro Emissao Entrega 15 Posicoes")]
            SemRegistroEmissaoEntrega15Posicoes = 196,// 196 -Sem Registro (Emissão Entrega) - 15 posições

        }

    }
}
