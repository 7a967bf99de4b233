/*
 * Lists the chosen titles in a grid and turns them into card receivables. Cards load into the
 * combo. Picking a card sets every row's due date, and the user may then edit authorization,
 * bearer and due date. Converter saves each row with the card's ids, sets Concluido and closes.
 * Cancelar closes with Concluido left false.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Converte títulos a receber em recebimentos de cartão (ctrRelatTitulos): o cartão escolhido
    /// dá o grupo financeiro e o prazo do vencimento; autorização, portador e vencimento podem ser
    /// corrigidos por título antes de gravar (BLLTitulos.AlterarParcelasGrid).
    /// </summary>
    public partial class frmTitulosConvertCartao : Form
    {
        public bool Concluido { get; private set; }

        /// <summary>
        /// This list is the combo's DataSource, so SelectedIndex indexes it directly in both
        /// handlers below.
        /// </summary>
        private readonly List<Cartoes> cartoes;

        public frmTitulosConvertCartao(List<long> idsTitulos)
        {
            InitializeComponent();

            // A null result becomes an empty list, so binding still works and SelectedIndex stays
            // -1, which the handlers check for.
            cartoes = new BLLCartoes().ListaParaCombos(false) ?? new List<Cartoes>();
            cboCartao.DisplayMember = "Descricao";
            cboCartao.ValueMember = "idCartao";
            cboCartao.DataSource = cartoes;

            foreach (DataRow r in new BLLTitulos().RelatConvertCartao(idsTitulos).Rows)
                dgvTitulos.Rows.Add(r["idTitulo"], r["Documento"], r["NumControle"], r["Portador"], Convert.ToDateTime(r["Vencimento"]), r["Valor"]);
        }

        private void cboCartao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: with Dias1Vencto = 30, every row gets today plus 30 days, overwriting any
            // due date typed by hand.
            if (cboCartao.SelectedIndex < 0) return;
            // The card's first due date is counted from today.
            DateTime vencimento = DateTime.Today.AddDays(cartoes[cboCartao.SelectedIndex].Dias1Vencto);
            foreach (DataGridViewRow r in dgvTitulos.Rows)
                r.Cells[colVencimento.Name].Value = vencimento;
        }

        private void btConverter_Click(object sender, EventArgs e)
        {
            if (cboCartao.SelectedIndex < 0)
            {
                MessageBox.Show("Selecione o cartão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            try
            {
                // Commits the cell still being edited so its typed value is the one read below.
                dgvTitulos.EndEdit();
                Cartoes cartao = cartoes[cboCartao.SelectedIndex];
                var bll = new BLLTitulos();
                // Rows are saved one call at a time; if a call throws, rows already saved stay
                // saved, Concluido stays false and the form stays open.
                foreach (DataGridViewRow r in dgvTitulos.Rows)
                    bll.AlterarParcelasGrid(Convert.ToInt64(r.Cells[colidTitulo.Name].Value), r.Cells[colNumControle.Name].Value?.ToString() ?? string.Empty,
                        r.Cells[colPortador.Name].Value?.ToString() ?? string.Empty, Convert.ToDateTime(r.Cells[colVencimento.Name].Value),
                        cartao.idCartao, cartao.idGFinanceiro);

                Concluido = true;
                MessageBox.Show("Títulos convertidos em cartão com sucesso.", "Convertendo títulos...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
