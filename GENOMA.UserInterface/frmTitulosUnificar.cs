/*
 * Reads the title ids from the selected grid rows, loads those titles and pre-fills the person,
 * value, document, due date and history for the user to edit. On OK it builds a new Titulos from
 * the first loaded title plus the edited fields, then passes it with the original rows to
 * UnificarParcelas. The constructor fills titulos, and btOk_Click reads it. An empty selection
 * makes OK do nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Unificação de títulos em aberto (ctrRelatTitulos: Unificar; frmNFeImportAtendTitulos): os
    /// títulos das linhas selecionadas viram um título só, em nome da pessoa escolhida, com documento,
    /// histórico e vencimento informados (BLLTitulos.UnificarParcelas); os originais ficam ligados a
    /// ele. valorInicial soma só o valor inicial dos títulos (sem juros, multa, taxas e descontos).
    /// <see cref="unificado"/> diz se a unificação foi gravada.
    /// </summary>
    public partial class frmTitulosUnificar : Form
    {
        /// <summary>
        /// Set to true only after UnificarParcelas returns without throwing. Callers read it after
        /// the form closes.
        /// </summary>
        public bool unificado;

        /// <summary>
        /// The original selected rows are passed unchanged to UnificarParcelas; the loaded titulos
        /// list is not passed.
        /// </summary>
        private readonly DataGridViewSelectedRowCollection linhas;
        private readonly List<Titulos> titulos;
        private readonly long idAtendimento;
        private readonly bool cartao;

        public frmTitulosUnificar(DataGridViewSelectedRowCollection linhas, string RP, long idAtendimento, int numeroNota, bool valorInicial, bool cartao)
        {
            InitializeComponent();
            this.linhas = linhas;
            this.idAtendimento = idAtendimento;
            this.cartao = cartao;
            // The id cell is matched by column name "colidTitulo" or data property "idTitulo",
            // ignoring case, so grids from different screens work. Rows without that cell, or
            // whose value is null or DBNull, are skipped.
            var ids = linhas.Cast<DataGridViewRow>()
                .Select(l => l.Cells.Cast<DataGridViewCell>().FirstOrDefault(c => string.Equals(c.OwningColumn?.Name, "colidTitulo", StringComparison.OrdinalIgnoreCase)
                                                                              || string.Equals(c.OwningColumn?.DataPropertyName, "idTitulo", StringComparison.OrdinalIgnoreCase)))
                .Where(c => c?.Value != null && c.Value != DBNull.Value).Select(c => Convert.ToInt64(c.Value)).ToList();
            titulos = new BLLTitulos().Exibir(ids).ToList();

            Text = "Unificar títulos a " + (RP == "P" ? "pagar" : "receber");
            cboPessoa.DisplayMember = "Nome";
            cboPessoa.ValueMember = "idPessoa";
            // Gives one entry per distinct idPessoa. The name comes from the group's first title,
            // falling back to that title's own Nome when Pessoa is null.
            cboPessoa.DataSource = titulos.GroupBy(t => t.idPessoa).Select(g => new { idPessoa = g.Key, Nome = g.First().Pessoa?.Nome ?? g.First().Nome }).ToList();
            lstTitulos.Items.Clear();
            foreach (var t in titulos)
            {
                var item = new ListViewItem(t.Documento);
                item.SubItems.Add(t.Vencimento.ToShortDateString());
                item.SubItems.Add(t.Valor.ToString("N2"));
                item.SubItems.Add(t.Total.ToString("N2"));
                lstTitulos.Items.Add(item);
            }
            // Example: Valor 100, Juros 5, Multa 2, Desconto 3 gives 100 when valorInicial is set
            // and 104 otherwise.
            decimal total = titulos.Sum(t => valorInicial ? t.Valor : t.Valor + t.Juros + t.Multa + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao);
            txtValor.Text = total.ToString("N2");
            // A numeroNota of 123 gives "DF.123". Otherwise the first title's document is used,
            // which is null when no titles were loaded.
            txtDocumento.Text = numeroNota > 0 ? $"DF.{numeroNota}" : titulos.FirstOrDefault()?.Documento;
            // Uses the earliest due date among the titles, or today when there are none.
            txtVencimento.Text = (titulos.Any() ? titulos.Min(t => t.Vencimento) : DateTime.Today).ToShortDateString();
            // cboPessoa.Text here is the first entry bound above.
            txtHistorico.Text = $"{txtDocumento.Text} - {cboPessoa.Text}";
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            if (!titulos.Any()) return;
            try
            {
                // Fields the form does not show are copied from the first loaded title.
                var modelo = titulos.First();
                var unificado = new Titulos
                {
                    RP = modelo.RP,
                    idEmitente = modelo.idEmitente,
                    idPessoa = Convert.ToInt64(cboPessoa.SelectedValue),
                    idCentro = modelo.idCentro,
                    idContaPrevista = modelo.idContaPrevista,
                    idGFinanceiro = modelo.idGFinanceiro,
                    idAtendimento = idAtendimento > 0 ? idAtendimento : 0,
                    Cartao = cartao,
                    idCartao = cartao ? modelo.idCartao : 0,
                    Documento = txtDocumento.Text.Trim(),
                    Historico = txtHistorico.Text.Trim(),
                    Portador = modelo.Portador,
                    Emissao = BLLGeral.DataHoraServidor,
                    Vencimento = txtVencimento.Valor,
                    Valor = txtValor.Valor,
                    Total = txtValor.Valor,
                    Obs = txtObs.Text
                };
                long id = new BLLTitulos().UnificarParcelas(linhas, unificado);
                // The local variable of the same name shadows the field, so this. is required.
                this.unificado = true;
                MessageBox.Show($"Títulos unificados com sucesso.\nTítulo gerado: {id}", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and unificado stays false.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
