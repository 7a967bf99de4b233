/*
 * Builds bank payment slips from a title and the global configuration, checks and sends them, and
 * looks them up or cancels them by their bank number. The account chosen in a constructor supplies
 * the client id, secret and certificate that the inherited authentication reads. The PDF lookup
 * and the cancellation first set an extra resource on the data access and then go through the
 * inherited Exibir or the overridden Gravar. The explicit interface members let callers that only
 * know the common slip interface reach the typed methods, casting or building the concrete request
 * first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.BoletoApi.Base;
using GENOMA.BLL.InterApi.Base;
using GENOMA.DAL.InterApi.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.BoletoApi.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.InterApi.Classes;
using static GENOMA.Modelos.Util;
using BolInter = GENOMA.Modelos.InterApi.Classes.BoletosInter;

namespace GENOMA.BLL.InterApi.Classes
{
    /// <summary>
    /// Issues, queries and cancels bank payment slips through the bank's API for one configured
    /// account.
    /// </summary>
    public class BLLBoletoInter : BusinessInterApiJsonBase<BolInter, DALBoletoInter>, IBLLBoletoApi<BolInter, DALBoletoInter>
    {
        /// <summary>
        /// Resource names written to DataAccess.ExtraResource: the first by the PDF lookup, the
        /// second by the cancellation.
        /// </summary>
        private const string PDF_RESOURCE = "pdf";
        private const string CANCELAR_RESOURCE = "cancelar";

        /// <summary>
        /// Slips below this value are refused before sending.
        /// </summary>
        private static readonly decimal VALOR_MINIMO_ACEITO = 2.5M;

        /// <summary>
        /// Takes the account as given, without the lookup or null check of the id overload; its
        /// credentials are read only when authentication builds the request.
        /// </summary>
        public BLLBoletoInter(ContasBoletoApi contaBoletoApi)
        {
            ContaBoletoApi = contaBoletoApi;
        }

        public BLLBoletoInter(long idContaBancaria)
        {
            // Fails right away when the bank account has no API configuration, rather than at the
            // first request.
            ContaBoletoApi = new BLLContasBoletoApi().ExibirPorIdConta(idContaBancaria) ?? throw new ApplicationException("Conta bancária não configurada para boletos API");
        }

        /// <summary>
        /// Maps one title to a slip: the payer comes from the person's billing address, SeuNumero
        /// from the title id and the value from the title total. The person type follows the length
        /// of CPFCNPJ before punctuation is stripped, so '123.456.789-09' (14 characters) is an
        /// individual and '12.345.678/0001-90' (18) a company. Fine and interest are left out when
        /// Config disables them. Otherwise they start the day after the tolerance, so a due date of
        /// the 10th with tolerance 2 gives the 13th. Their codes are cast from the config enums by
        /// numeric value.
        /// </summary>
        public BolInter MontarBoleto(Titulos titulo)
        {
            // Both stay null unless the phone conversion assigns them; the payer receives them as
            // they are.
            string ddd = null, numeroTelefone = null;
            var telefone = titulo.Pessoa.TelefoneCom;
            // Splits the commercial phone into area code and number through ref parameters.
            Auxiliar.Converter.toTelefone(ref telefone, out ddd, out numeroTelefone);

            // Up to five title messages fill lines 1 to 5; missing ones stay null.
            var boletoInter = new BolInter
            {
                DataVencimentoWrapper = titulo.Vencimento,
                NumDiasAgenda = 30,
                Mensagem = new BoletoInterMensagem
                {
                    Linha1 = titulo.MensagensBoleto?.ElementAtOrDefault(0)?.Mensagem,
                    Linha2 = titulo.MensagensBoleto?.ElementAtOrDefault(1)?.Mensagem,
                    Linha3 = titulo.MensagensBoleto?.ElementAtOrDefault(2)?.Mensagem,
                    Linha4 = titulo.MensagensBoleto?.ElementAtOrDefault(3)?.Mensagem,
                    Linha5 = titulo.MensagensBoleto?.ElementAtOrDefault(4)?.Mensagem
                },
                Pagador = new BoletoInterPagador
                {
                    Nome = titulo.Pessoa.Nome,
                    Endereco = titulo.Pessoa.EnderecoCobranca.Logradouro,
                    Numero = titulo.Pessoa.EnderecoCobranca.Numero,
                    Bairro = titulo.Pessoa.EnderecoCobranca.Bairro,
                    Cidade = titulo.Pessoa.EnderecoCobranca.Cidade,
                    UF = titulo.Pessoa.EnderecoCobranca.idUF,
                    CEP = titulo.Pessoa.EnderecoCobranca.CEP,
                    Complemento = titulo.Pessoa.EnderecoCobranca.Complemento,
                    Email = titulo.Pessoa.Email,
                    TipoPessoaWrapper = titulo.Pessoa.CPFCNPJ.Length > 14 ? TipoPessoaBoletoInter.Juridica : TipoPessoaBoletoInter.Fisica,
                    CpfCnpj = titulo.Pessoa.CPFCNPJ?.Replace("/", "").Replace("-", "").Replace(".", ""),
                    DDD = ddd,
                    Telefone = numeroTelefone
                },
                SeuNumero = titulo.idTitulo.ToString(),
                ValorNominal = titulo.Total,
                Multa = Config.TipoMultaBoleto == TipoMultaBoleto.NaoTemMulta 
                    ? null 
                    :  new BoletoInterMulta
                        {
                            CodigoMultaWrapper = (TipoMultaBoletoInter)Config.TipoMultaBoleto,
                            Taxa = Config.Multa,
                            Valor = 0,
                            DataWrapper = titulo.Vencimento.AddDays(Config.Tolerancia+1)
                        },
                Mora = Config.TipoMoraBoleto == TipoMoraBoleto.Isento 
                    ? null 
                    : new BoletoInterMora
                        {
                            CodigoMoraWrapper = (TipoMoraBoletoInter)Config.TipoMoraBoleto,
                            Taxa = Config.Juros,
                            Valor = 0,
                            DataWrapper = titulo.Vencimento.AddDays(Config.Tolerancia+1)
                        }
            };
            return boletoInter;
        }

        /// <summary>
        /// Rules run before the request is sent and fail with ApplicationException, so nothing
        /// reaches the bank when they fail.
        /// </summary>
        public override BolInter Gravar(BolInter instance)
        {
            // Cancellation requests skip the due date and value checks.
            if (instance is BoletoInterMotivoCancelamento)
                return base.Gravar(instance);

            // Compares dates only, so a slip due today is accepted.
            if (instance.DataVencimentoBoleto.Date < DateTime.Now.Date)
                throw new ApplicationException("Data Vencimento deve ser maior que a data atual");

            // The comparison is inclusive of the minimum: 2.49 is refused and 2.50 is sent. The
            // message formats the minimum with the current culture's currency format.
            if (instance.ValorBoleto < VALOR_MINIMO_ACEITO)
                throw new ApplicationException($"Valor do boleto Inter não pode ser menor que {VALOR_MINIMO_ACEITO:C}");

            return base.Gravar(instance);
        }

        /// <summary>
        /// Exact match on NossoNumero; gives null when the query returns no slip.
        /// </summary>
        public BolInter ExibirPorNossoNumero(string nossoNumero)
        {
            return Exibir(
                    WhereCollection<BolInter>.CreateWhere(x => x.NossoNumero, nossoNumero, Criteria.Equals)
                )
                .FirstOrDefault();
        }

        public BolInter ExibirPdfPorNossoNumero(string nossoNumero)
        {
            // Sets the extra resource so the query returns the PDF; the setting remains on
            // DataAccess for later calls.
            DataAccess.ExtraResource = PDF_RESOURCE;
            var boleto = Exibir(WhereCollection<BolInter>.CreateWhere(x => x.NossoNumero, nossoNumero))
                .FirstOrDefault();

            return boleto;
        }

        /// <summary>
        /// Works for any slip instance, but only a BoletoInterMotivoCancelamento bypasses the due
        /// date and minimum value checks in Gravar.
        /// </summary>
        public BolInter CancelarBoleto(BolInter motivoCancelamento)
        {
            // Saving to the cancel resource sends the cancellation rather than creating a slip.
            DataAccess.ExtraResource = CANCELAR_RESOURCE;
            // A request without a reason is sent with Acertos.
            motivoCancelamento.MotivoCancelamentoWrapper = motivoCancelamento.MotivoCancelamentoWrapper ?? MotivoCancelamentoBoletoInter.Acertos;
            // Calls the overridden Gravar, so the type test there decides whether validation runs.
            var boleto = Gravar(motivoCancelamento);
            // Situation and time are set locally from the request, not read back from the bank.
            boleto.SituacaoWrapper = SituacaoBoletoInter.Cancelado;
            boleto.DataHoraSituacaoWrapper = DateTime.Now;

            return boleto;
        }

        /// <summary>
        /// Filters by issue date, with both ends passed unchanged to the filter object.
        /// </summary>
        public IEnumerable<BolInter> ObterBoletosPorPeriodoEmissao(DateTime dataInicial, DateTime dataFinal)
        {
            var filtro = new BoletoInterFiltro()
            {
                DataInicialWrapper = dataInicial,
                DataFinalWrapper = dataFinal,
                FiltrarDataPorWrapper = FiltrarPorBoletoInter.Emissao
            };

            // Passes the filter object itself to Exibir instead of a where collection.
            return Exibir(filtro);
        }

        #region Membros de IBLLBoletoApi

        /// <summary>
        /// Explicit interface members forward to the typed methods so callers can work through
        /// IBLLBoletoApi.
        /// </summary>
        IEnumerable<IBoletoApi> IBLLBoletoApi.ObterBoletosPorPeriodoEmissao(DateTime dataInicial, DateTime dataFinal) {
            return ObterBoletosPorPeriodoEmissao(dataInicial, dataFinal);
        }

        /// <summary>
        /// Builds a cancellation request carrying only the bank number and the Acertos reason. The
        /// result therefore has the situation and time set by CancelarBoleto and little else from
        /// the original slip.
        /// </summary>
        IBoletoApi IBLLBoletoApi.CancelarBoleto(string nossoNumero)
        {
            var motivo = new BoletoInterMotivoCancelamento();
            motivo.NossoNumero = nossoNumero;
            motivo.MotivoCancelamentoWrapper = MotivoCancelamentoBoletoInter.Acertos;
            return CancelarBoleto(motivo);
        }

        /// <summary>
        /// Copies value and due date from the given slip onto the cancellation result.
        /// </summary>
        IBoletoApi IBLLBoletoApi.CancelarBoleto(IBoletoApi boleto)
        {            
            var motivo = new BoletoInterMotivoCancelamento();
            motivo.NossoNumero = boleto.NossoNumero;
            motivo.MotivoCancelamentoWrapper = MotivoCancelamentoBoletoInter.Acertos;
            // Each request built here is a BoletoInterMotivoCancelamento, so the value and due
            // date checks do not apply even if the original slip is overdue.
            var retorno = CancelarBoleto(motivo);
            retorno.ValorNominal = boleto.ValorBoleto;
            retorno.DataVencimentoWrapper = boleto.DataVencimentoBoleto;

            return retorno;
        }

        IBoletoApi IBLLBoletoApi.ExibirPdfPorNossoNumero(string nossoNumero)
        {
            return ExibirPdfPorNossoNumero(nossoNumero);
        }

        IBoletoApi IBLLBoletoApi.MontarBoleto(Titulos titulo)
        {
            return MontarBoleto(titulo);
        }

        IBoletoApi IBLLBoletoApi.Gravar(IBoletoApi boleto)
        {
            // The cast throws InvalidCastException when the slip is not this bank's type, before
            // any validation or request.
            return this.Gravar((BolInter)boleto);
        }
        #endregion
    }
}
