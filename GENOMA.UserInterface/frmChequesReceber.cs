/*
 * Opens with one row prefilled with the payer's name and CPF/CNPJ, today's server date and the
 * full amount. The user can split that amount into several rows. Somar recomputes the total label
 * after each cell edit. btOk_Click inserts one cheque title per row with a positive value and
 * removes each row as soon as it is inserted. The caller reads ValTotal and Cancelado after the
 * form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Registro dos cheques recebidos na baixa de um título (frmTitulosBaixa, quando a configuração
    /// gerencia cheques): cada linha vira um título de cheque ligado ao título baixado (idVinculado),
    /// no grupo financeiro de cheques e com a conta prevista da baixa, gravado pelo BLLTitulos.
    /// <see cref="ValTotal"/> é a soma dos cheques informados; <see cref="Cancelado"/> indica que nada
    /// foi gravado.
    /// </summary>
    public partial class frmChequesReceber : Form
    {
        private readonly Titulos titulo;
        private readonly long idConta;

        public decimal ValTotal { get; private set; }

        /// <summary>
        /// Starts true, so closing through Cancelar or the close box reports a cancel.
        /// </summary>
        public bool Cancelado { get; private set; } = true;

        public frmChequesReceber(Titulos titulo, decimal valor, long idConta)
        {
            InitializeComponent();
            this.titulo = titulo;
            this.idConta = idConta;
            colBanco.DisplayMember = "Descricao";
            colBanco.ValueMember = "idBanco";
            colBanco.DataSource = new BLLBancos().ListarBancos();
            lblTitulo.Text = $"Título {titulo.Documento} - {titulo.Pessoa?.Nome}: cheques no valor de {valor:C2}";
            // The bank cell starts at -1. Agency, account and number start empty.
            dgvCheques.Rows.Add(-1, string.Empty, string.Empty, string.Empty, titulo.Pessoa?.Nome, titulo.Pessoa?.CPFCNPJ,
                BLLGeral.DataHoraServidor.ToShortDateString(), valor.ToString("N2"));
            ValTotal = valor;
            Somar(null, null);
        }

        /// <summary>
        /// Text is parsed with the current culture, so "1.234,56" under pt-BR gives 1234.56. Empty
        /// or unparsable cells count as 0.
        /// </summary>
        private static decimal Valor(DataGridViewRow linha) => decimal.TryParse(Convert.ToString(linha.Cells["colValor"].Value), out decimal v) ? v : 0m;

        private void Somar(object sender, DataGridViewCellEventArgs e)
        {
            // The grid's placeholder new row is left out of the sum.
            decimal total = dgvCheques.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow).Sum(Valor);
            lblTotal.Text = $"Total dos cheques: {total:C2}";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited, so its value is counted and saved.
            dgvCheques.EndEdit();
            var bll = new BLLTitulos();
            decimal total = 0;
            try
            {
                // The rows are copied to a list first because saved rows are removed inside the
                // loop. Rows whose value is 0 or unparsable are skipped.
                foreach (DataGridViewRow linha in dgvCheques.Rows.Cast<DataGridViewRow>().Where(l => !l.IsNewRow && Valor(l) > 0).ToList())
                {
                    var cheque = new Titulos
                    {
                        RP = "R",
                        Cheque = true,
                        idCentro = 1,
                        idEmitente = EmitentePadrao.idEmitente,
                        idPessoa = titulo.idPessoa,
                        idAtendimento = titulo.idAtendimento,
                        idVinculado = titulo.idTitulo,
                        idContaPrevista = idConta,
                        idGFinanceiro = Config.idGFinanceiroCheque,
                        Documento = titulo.Documento,
                        Historico = titulo.Historico,
                        Emissao = BLLGeral.DataHoraServidor,
                        Vencimento = Convert.ToDateTime(linha.Cells["colVencimento"].Value),
                        Valor = Valor(linha),
                        Total = Valor(linha),
                        Portador = string.Empty,
                        CkidBanco = Convert.ToInt32(linha.Cells["colBanco"].Value ?? 0),
                        ckAgencia = Convert.ToString(linha.Cells["colAgencia"].Value),
                        ckNumConta = Convert.ToString(linha.Cells["colConta"].Value),
                        CkNumero = Convert.ToString(linha.Cells["colNumero"].Value),
                        CkTitular = Convert.ToString(linha.Cells["colTitular"].Value),
                        CkCPFCNPJ = Convert.ToString(linha.Cells["colCPFCNPJ"].Value),
                        Obs = $"Cheque recebido na baixa do título {titulo.idTitulo} - Documento {titulo.Documento}"
                    };
                    cheque.NumControle = "CK." + cheque.CkNumero;
                    bll.Incluir(cheque, cheque.Valor, 1, 0);
                    total += cheque.Valor;
                    // Removing the saved row means a retry after an error does not insert it a
                    // second time.
                    dgvCheques.Rows.Remove(linha);
                }
                ValTotal = total;
                // Rows of 300,00 and 200,00 give ValTotal 500,00 and Cancelado false. If no row
                // had a positive value, the total is 0 and Cancelado stays true.
                Cancelado = total <= 0;
                Close();
            }
            catch (Exception ex)
            {
                // Os cheques já gravados saíram da grade; o total informado passa a ser o deles.
                ValTotal = total;
                // The label now sums only the rows still unsaved. For example, with 300,00 saved
                // and 200,00 failed, ValTotal is 300,00 and the label shows 200,00.
                Somar(null, null);
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
