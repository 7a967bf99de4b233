/*
 * Entry record that holds links to an account, a counterpart account, a centre, a person and
 * documents, plus dates, a value and text. DataOcorrencia falls back to the date part of
 * DataLancamento until it is explicitly set. Tipo drives four read-only flags that classify the
 * entry as incoming, outgoing or no transfer.
 */
using System;

namespace GENOMA.Modelos
{
    public class Lancamentos
    {
        /// <summary>
        /// Stays null until the DataOcorrencia setter runs. The setter takes a non-null DateTime,
        /// so once a value is assigned the fallback can no longer apply.
        /// </summary>
        private DateTime? _dataOcorrencia;

        public long idConta { get; set; }

        public long idContaTransferencia { get; set; }

        public long idPConta { get; set; }

        public long idCentro { get; set; }

        public int idEmitente { get; set; }

        public long idPessoa { get; set; }

        public long idLancamento { get; set; }

        public int Lote { get; set; }

        public DateTime DataLancamento { get; set; } = default;

        public DateTime DataOcorrencia
        {
            // Example: a DataLancamento at 14:30 with nothing assigned here yields that same day
            // at 00:00.
            get { return _dataOcorrencia.HasValue ? _dataOcorrencia.Value : DataLancamento.Date; }
            set { _dataOcorrencia = value; }
        }

        public DateTime? DataCompensado { get; set; }

        /// <summary>
        /// Like DataLancamento, this is DateTime.MinValue until it is set.
        /// </summary>
        public DateTime DataVencimento { get; set; } = default;

        public DateTime? Cadastro { get; set; }

        public DateTime? Atualizacao { get; set; }

        public string Documento { get; set; }

        public string Complemento { get; set; } = default;

        public long idGFinanceiro { get; set; }

        public string Historico { get; set; }

        public decimal Valor { get; set; }

        public string Nominal { get; set; }

        public string NumControle { get; set; }

        public string Obs { get; set; }

        public long idVinculado { get; set; }

        public long idTitulo { get; set; }

        public long idDFiscal { get; set; }

        public long idDFiscalTransp { get; set; }

        public long idDFiscalEnergia { get; set; }

        public long idDFiscalTele { get; set; }

        public long idLancamentoUnificado { get; set; }

        public long idAtendimento { get; set; }

        public bool U { get; set; }

        public GENOMA.Modelos.Enums.TipoTransacao Tipo { get; set; }
        public bool EntradaTransf => Tipo == Enums.TipoTransacao.Receita;
        public bool SaidaTransf => Tipo == Enums.TipoTransacao.Despesa;
        public bool NaoTransf => Tipo == Enums.TipoTransacao.Nenhum;
        /// <summary>
        /// Transf is always the negation of NaoTransf, while EntradaTransf and SaidaTransf are both
        /// false for any Tipo other than Receita or Despesa.
        /// </summary>
        public bool Transf => Tipo != Enums.TipoTransacao.Nenhum;

        public long idCaixa { get; set; }

        /// <summary>
        /// Nothing in this class keeps this object in step with idGFinanceiro.
        /// </summary>
        public GFinanceiros gFinanceiro { get; set; }
    }
}
