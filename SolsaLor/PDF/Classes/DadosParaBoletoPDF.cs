using System;
using System.Collections.Generic;

namespace SolsaLor.PDF.Classes
{
    /// <summary>
    /// Flat set of slip data for the PDF. The Instrucao* properties return an empty string when
    /// their input is zero or off, so the caller can skip that line.
    /// </summary>
    public class DadosParaBoletoPDF
    {
        /// <summary>
        /// Dados do Beneficiário através de instância da classe
        /// </summary>
        public DadosBeneficiario Beneficiario { get; set; }

        /// <summary>
        /// Dados do Pagador através de instância da classe
        /// </summary>
        public DadosPagador Pagador { get; set; }

        public DadosCodigos Codigos { get; set; }

        public DadosContaBancaria ContaBancaria { get; set; }

        /// <summary>
        /// Primeira informação que será apresentada no boleto, caso enviado
        /// </summary>
        public string Informacao1 { get; set; }

        /// <summary>
        /// Segunda informação que será apresentada no boleto, caso enviada
        /// </summary>
        public string Informacao2 { get; set; }

        /// <summary>
        /// Informe em que data o boleto foi emitido pelo sistema emissor
        /// </summary>
        public DateTime Emissao { get; set; }

        /// <summary>
        /// Informe a data de vencimento do boleto
        /// </summary>
        public DateTime Vencimento { get; set; }

        /// <summary>
        /// Vencimento 10/05 with BoletoDiasLimite 5 gives 15/05.
        /// </summary>
        public DateTime LimitePagamento => Vencimento.AddDays(BoletoDiasLimite);

        /// <summary>
        /// Informe aqui o valor do documento em reais.
        /// </summary>
        public decimal Valor { get; set; }

        /// <summary>
        /// Nosso Número será exibido no boleto, é ele que identifica se o pagamento foi realizado no banco
        /// </summary>
        public string NossoNumero { get; set; }

        /// <summary>
        /// Seu Número será exibido no boleto
        /// </summary>
        public string SeuNumero { get; set; }

        /// <summary>
        /// Percentual de juros por mês em relação ao valor, ex: 1 = 1% Será exibido no boleto, caso seja enviado.
        /// </summary>
        public decimal JurosMes { get; set; }

        /// <summary>
        /// Percentual da multa em relação ao valor, ex: 2 = 2% Será exibido no boleto, caso seja enviado.
        /// </summary>
        public decimal Multa { get; set; }

        /// <summary>
        /// Quantidade de dias após o vencimento a instruir o cartório para protestar o título. Será exibido no boleto, caso seja enviado.
        /// </summary>
        public int DiasParaProtesto { get; set; }

        /// <summary>
        /// Informe aqui a quantidade de dias limite para pagamento. O sistema irá calcular a data limite baseada no vencimento
        /// </summary>
        public short BoletoDiasLimite { get; set; }

        /// <summary>
        /// Informe aqui se o sistema deve imprimir a mensagem 'Não receber após [Data]', onde data = 'Vencimento + BoletoDiasLimite'
        /// </summary>
        public bool BoletoImprimirDiasLimite { get; set; }

        /// <summary>
        /// Lista de strings que serão adicionadas como instruções extras para o beneficiário/pagador. Cada uma das instruções constará em uma linha diferente do boleto.
        /// </summary>
        public List<string> Mensagens { get; set; }

        #region << Strings auxiliares >>
        /// <summary>
        /// JurosMes is a monthly percent, spread over 30 days: JurosMes*Valor/100/30, hence /3000.
        /// For 1% on 300.00 that is 0.10 per day. It is shown in the current culture's currency.
        /// </summary>
        public string InstrucaoJuros => JurosMes > 0 ? string.Format("Após vencimento cobrar juros de mora de {0:C2} ao dia", (JurosMes * Valor / 3000)) : string.Empty;

        /// <summary>
        /// A one-off amount, not a percent: 2% on 300.00 prints 6.00.
        /// </summary>
        public string InstrucaoMulta => Multa > 0 ? string.Format("Após vencimento cobrar multa de {0:C2}", (Multa * Valor / 100)) : string.Empty;

        /// <summary>
        /// Adds the plural "s" only above one day, so 1 reads "1 dia" and 3 reads "3 dias".
        /// </summary>
        public string InstrucaoProtesto => DiasParaProtesto > 0 ? string.Format("Protestar automaticamente após {0} dia{1} do vencimento", DiasParaProtesto, DiasParaProtesto > 1 ? "s" : "") : string.Empty;

        /// <summary>
        /// Short date in the current culture; the message depends on BoletoImprimirDiasLimite, not
        /// on whether BoletoDiasLimite is non-zero.
        /// </summary>
        public string InstrucaoLimitePagto => BoletoImprimirDiasLimite ? string.Format("Não receber após {0:d}", LimitePagamento) : string.Empty;
        #endregion
    }
}
