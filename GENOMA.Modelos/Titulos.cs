/*
 * Models one titulo, either receivable or payable according to RP. It holds amounts, cheque and
 * card details, boleto and PIX fields, and links to related records. Most members are stored
 * values. Restante, ValorDeduzido, TemBoleto, BoletoAtivo and TemOutrosBoletoRelacionados are
 * recomputed on each read. ObterNossoNumero builds a bank-specific nosso número from Conta, plus
 * Emissao for one bank, so Conta must be loaded before it is called.
 */
using Auxiliar;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml.Serialization;

namespace GENOMA.Modelos
{
    public class Titulos: Base.Classes.ModelBase, ICloneable
    {
        /// <summary>
        /// Keeps the raw value. The property getter trims it and turns null into an empty string,
        /// so BoletoAtivo and TemBoleto never compare against null.
        /// </summary>
        private string boletoNossoNumero;

        /// <summary>
        /// Every Display description repeats its property's name, except Emissao ("emissao") and
        /// ValorDeduzido ("ValorFinal").
        /// </summary>
        [Display(Description = nameof(idEmitente))]
        public int idEmitente { get; set; }

        [Display(Description = nameof(idTitulo))]
        public long idTitulo { get; set; }

        [Display(Description = nameof(idDFiscal))]
        public long idDFiscal { get; set; }
        [Display(Description = nameof(idDFiscalTransp))]
        public long idDFiscalTransp { get; set; }
        [Display(Description = nameof(idDFiscalEnergia))]
        public long idDFiscalEnergia { get; set; }
        [Display(Description = nameof(idDFiscalTele))]
        public long idDFiscalTele { get; set; }

        [Display(Description = nameof(idPessoa))]
        public long idPessoa { get; set; }

        [Display(Description = nameof(idPessoaAut))]
        public long idPessoaAut { get; set; } = 0;

        [Display(Description = nameof(idCentro))]
        public long idCentro { get; set; } = 0;

        public long idAntecipacao { get; set; } = 0;

        [Display(Description = nameof(Nome))]
        public string Nome { get; set; }

        [Display(Description = nameof(RP))]
        public string RP { get; set; }

        /// <summary>
        /// Only the exact string "R" maps to RECEBER. Any other value, including null or "r", shows
        /// PAGAR.
        /// </summary>
        public string RPExtenso => RP == "R" ? "RECEBER" : "PAGAR";

        [Display(Description = "emissao")]
        public DateTime Emissao { get; set; }

        [Display(Description = nameof(Documento))]
        public string Documento { get; set; }

        [Display(Description = nameof(Vencimento))]
        public DateTime Vencimento { get; set; }

        [Display(Description = nameof(VencimentoOriginal))]
        public DateTime VencimentoOriginal { get; set; }

        [Display(Description = nameof(idGFinanceiro))]
        public long idGFinanceiro { get; set; }

        [Display(Description = nameof(DataBaixa))]
        public DateTime? DataBaixa { get; set; }

        [Display(Description = nameof(NumRec))]
        public int NumRec { get; set; }

        [Display(Description = nameof(Nominal))]
        public string Nominal { get; set; } = string.Empty;

        [Display(Description = nameof(Historico))]
        public string Historico { get; set; }

        [Display(Description = nameof(Valor))]
        public decimal Valor { get; set; }

        [Display(Description = nameof(Juros))]
        public decimal Juros { get; set; }

        [Display(Description = nameof(Multa))]
        public decimal Multa { get; set; }

        [Display(Description = nameof(TxCartorio))]
        public decimal TxCartorio { get; set; }

        [Display(Description = nameof(TxOutras))]
        public decimal TxOutras { get; set; }

        [Display(Description = nameof(DataProtesto))]
        public DateTime? DataProtesto { get; set; }

        [Display(Description = nameof(Desconto))]
        public decimal Desconto { get; set; }

        [Display(Description = nameof(Deducao))]
        public decimal Deducao { get; set; }

        /// <summary>
        /// Total is stored here, not computed as in BaixaTitulo, so it must be set before Restante
        /// is read.
        /// </summary>
        [Display(Description = nameof(Total))]
        public decimal Total { get; set; }

        [Display(Description = nameof(TotalPago))]
        public decimal TotalPago { get; set; }

        [Display(Description = nameof(NumControle))]
        public string NumControle { get; set; }

        [Display(Description = nameof(Portador))]
        public string Portador { get; set; }

        [Display(Description = nameof(Obs))]
        public string Obs { get; set; }

        [Display(Description = nameof(idVinculado))]
        public long idVinculado { get; set; }

        [Display(Description = nameof(idTituloUniao))]
        public long idTituloUniao { get; set; }

        [Display(Description = nameof(idTituloRepar))]
        public long idTituloRepar { get; set; }

        [Display(Description = nameof(idAtendimento))]
        public long idAtendimento { get; set; }

        [Display(Description = nameof(U))]
        public bool U { get; set; }

        [Display(Description = nameof(R))]
        public bool R { get; set; }

        [Display(Description = nameof(Cartao))]
        public bool Cartao { get; set; }

        [Display(Description = nameof(Cheque))]
        public bool Cheque { get; set; }

        [Display(Description = nameof(Inativo))]
        public bool Inativo { get; set; }

        [Display(Description = nameof(CkNumero))]
        public string CkNumero { get; set; }

        [Display(Description = nameof(CkTitular))]
        public string CkTitular { get; set; }

        [Display(Description = nameof(CkCPFCNPJ))]
        public string CkCPFCNPJ { get; set; }

        [Display(Description = nameof(CkidBanco))]
        public int CkidBanco { get; set; }

        [Display(Description = nameof(CkTroco))]
        public decimal CkTroco { get; set; }

        [Display(Description = nameof(CkCMC7))]
        public string CkCMC7 { get; set; }

        [Display(Description = nameof(ckAgencia))]
        public string ckAgencia { get; set; }

        [Display(Description = nameof(ckNumConta))]
        public string ckNumConta { get; set; }

        public string CrtAutorizacao { get; set; }

        [Display(Description = nameof(Cadastro))]
        public DateTime? Cadastro { get; set; }

        [Display(Description = nameof(Atualizacao))]
        public DateTime? Atualizacao { get; set; }

        [Display(Description = nameof(Boleto))]
        public Boletos Boleto { get; set; }

        [Display(Description = nameof(BoletoNossoNumero))]
        public string BoletoNossoNumero { get => boletoNossoNumero?.Trim() ?? string.Empty; set => boletoNossoNumero = value; }
        public string NossoNumero => Converter.toSoLetrasNumeros(BoletoNossoNumero);

        [Display(Description = nameof(BoletoNumeroDocumento))]
        public string BoletoNumeroDocumento { get; set; }

        [Display(Description = nameof(BoletoProtestar))]
        public bool BoletoProtestar { get; set; }

        [Display(Description = nameof(BoletoChave))]
        public string BoletoChave { get; set; }

        [Display(Description = nameof(idLancamento))]
        public long idLancamento { get; set; }

        [Display(Description = nameof(xDespAcess))]
        public bool xDespAcess { get; set; }

        public BaixaTitulo DadosPagamento { get; set; }

        [Display(Description = nameof(idContrato))]
        public long idContrato { get; set; }

        [Display(Description = nameof(idObjeto))]
        public int idObjeto { get; set; }
        public Pessoas Pessoa { get; set; }

        [Display(Description = nameof(idContaPrevista))]
        public long idContaPrevista { get; set; }

        [Display(Description = nameof(idConta))]
        public long idConta { get; set; }
        public Contas Conta { get; set; }

        [Display(Description = nameof(idArquivo))]
        public int idArquivo { get; set; }

        [Display(Description = nameof(ExisteCreditosPendentes))]
        public bool ExisteCreditosPendentes { get; set; }

        /// <summary>
        /// CreditosPendentes and Parcelas have no initializer and start as null, unlike Origem.
        /// </summary>
        public List<Titulos> CreditosPendentes { get; set; }
        public List<Titulos> Parcelas { get; set; }

        [Display(Description = nameof(idCartao))]
        public int idCartao { get; set; }

        [Display(Description = nameof(TarifaCartao))]
        public decimal TarifaCartao { get; set; }

        [Display(Description = nameof(BoletoDiasProtesto))]
        public short BoletoDiasProtesto { get; set; }

        [Display(Description = nameof(BoletoIdConta))]
        public long BoletoIdConta { get; set; }

        [Display(Description = nameof(BoletoInfoHistorico))]
        public bool BoletoInfoHistorico { get; set; }

        [Display(Description = nameof(BoletoInfoObservacao))]
        public bool BoletoInfoObservacao { get; set; }

        [Display(Description = nameof(LinhaDigitavel))]
        public string LinhaDigitavel { get; set; }

        [Display(Description = nameof(CodigoBarras))]
        public string CodigoBarras { get; set; }

        [Display(Description = nameof(QRCodePIX))]
        public string QRCodePIX { get; set; }

        [Display(Description = nameof(Api))]
        public bool Api { get; set; }

        [Display(Description = nameof(BoletoAuxCode))]
        public string BoletoAuxCode { get; set; }

        public long idAtendimentoVC { get; set; }

        public IEnumerable<Titulos> Origem { get; set; } = Enumerable.Empty<Titulos>();
        public string DescFull { get; set; }

        [Display(Description = "ValorFinal")]
        public decimal ValorDeduzido => Valor - Deducao;
        /// <summary>
        /// The result is clamped at zero. Total 100 with TotalPago 120 gives 0, and with TotalPago
        /// 30 gives 70.
        /// </summary>
        public decimal Restante => (Total-TotalPago) < 0 ? 0 : (Total-TotalPago);
        public List<TitulosBoletoMensagens> MensagensBoleto { get; set; }
        public IEnumerable<BoletoApi.Base.Interfaces.IBoletoApi> BoletosApi { get; set; }
        /// <summary>
        /// Returns the first API boleto whose NossoNumero equals BoletoNossoNumero exactly. Returns
        /// null when BoletosApi is null or nothing matches.
        /// </summary>
        public BoletoApi.Base.Interfaces.IBoletoApi BoletoAtivo => BoletosApi?.FirstOrDefault(boleto => boleto?.NossoNumero?.Equals(BoletoNossoNumero) == true);
        /// <summary>
        /// Null entries and entries with a null NossoNumero count as not matching. The property is
        /// false when BoletosApi is null or empty.
        /// </summary>
        public bool TemOutrosBoletoRelacionados => BoletosApi?.Any(boleto => boleto?.NossoNumero?.Equals(BoletoNossoNumero) != true) == true;
        /// <summary>
        /// Both conditions are required: a non-blank nosso número and a positive BoletoIdConta.
        /// </summary>
        public bool TemBoleto => !string.IsNullOrWhiteSpace(BoletoNossoNumero) && BoletoIdConta > 0;
        /// <summary>
        /// Chooses the format by Conta.idBanco, and a null Conta throws at the first check. Bank
        /// code 756 and any code not listed return null.
        /// </summary>
        public string ObterNossoNumero(int numero)
        {
            if (Conta.idBanco == 001)
            {
                // The convênio is followed by numero padded to ten digits, so 42 becomes the
                // convênio plus "0000000042".
                return $"{Conta.BoletoCedenteConvenio}{numero:D10}";
            }
            else if (Conta.idBanco == 033)
            {
                //Santander
                var NNumero = numero.ToString("D7");
                // Each of the first seven characters of NNumero is multiplied by the matching
                // digit of this weight string. D7 pads but does not truncate, so a longer number
                // keeps all its digits while only seven are weighted.
                var Convenio = "8765432";
                int soma = 0;
                for (int i = 0; i < 7; i++)
                {
                    soma += int.Parse(NNumero[i].ToString()) * int.Parse(Convenio[i].ToString());
                }
                // This is a modulo-11 check digit, where remainders 0 and 1 give 0. Example:
                // numero 1 gives "0000001", a sum of 2, remainder 2, digit 9 and the result
                // "00000019".
                int resto = soma % 11;
                int retDV = 11 - resto;
                if (retDV >= 10) retDV = 0;
                return $"{NNumero}{retDV}";
            }
            else if (Conta.idBanco == 077)//Inter
            {
                // These codes return fixed strings whatever numero is.
                return "077-9";
            }
            else if (Conta.idBanco == 104)
            {
                return "104-0";
            }
            else if (Conta.idBanco == 237)//Bradesco
            {
                return "237-2";
            }
            else if (Conta.idBanco == 341)
            {
                return "341-7";
            }
            else if (Conta.idBanco == 748)//Sicredi
            {
                // The free field is the two-digit year of Emissao followed by numero without
                // padding, so its length varies with numero.
                var Ano = Emissao.ToString("yy");
                var CamposLivres = $"{Ano}{numero}";

                var Posto = Conta.Posto;
                // A Posto rejected by Verificar.isSoNumero is replaced with "00".
                if (!Verificar.isSoNumero(Posto)) Posto = "00";

                // Exactly the first 19 characters are weighted. They must exist and be digits, or
                // indexing or int.Parse throws; anything beyond 19 is ignored.
                var Mult = Conta.Agencia + Posto + Conta.CodBoletoCedente + CamposLivres;
                var _Dig = "4329876543298765432";
                int soma = 0;
                for (int i = 0; i < 19; i++)
                {
                    soma += int.Parse(Mult[i].ToString()) * int.Parse(_Dig[i].ToString());
                }

                // Only the free field plus its check digit is returned, not the agency, posto or
                // cedente parts.
                int resto = soma % 11;
                int retDV = 11 - resto;
                if (retDV >= 10) retDV = 0;

                return $"{CamposLivres}{retDV}";
            }
            else if (Conta.idBanco == 756)
            {
                //Sicoob
            }

            return null;
        }

        public object Clone()
        {
            // This is a shallow copy, so Boleto, Pessoa, Conta, DadosPagamento and the lists stay
            // shared with the original.
            return this.MemberwiseClone();
        }
    }
}
