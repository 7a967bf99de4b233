/*
 * Edits the type, class, notes, internal and fiscal information and delivery date and time of one
 * attendance through BLLAtendimentos, and can step through the rows of the grid it was opened
 * from. The constructor fills the type and class combos and keeps the starting id. OnLoad then
 * calls Exibir, which loads the record into the fields and enables the navigation buttons from
 * indice. Navegar and btGravar both save through Gravar first and go on only when it succeeds, so
 * moving to another row keeps the edits.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Tipo, classe, anotações, informações internas e fiscais e a entrega de um atendimento já
    /// fechado, faturado ou cancelado (BLLAtendimentos.AlterarTipoAnotacoesEntrega), sem tocar nos
    /// itens. Aberta da lista, anda pelas linhas dela (Anterior/Próximo).
    /// </summary>
    public partial class frmAtendimento2TipoAnotacoes : Form
    {
        private readonly BLLAtendimentos bll = new BLLAtendimentos();
        /// <summary>
        /// Grid the form was opened from, read only for ids; a null grid disables both navigation
        /// buttons.
        /// </summary>
        private readonly DataGridView lista;
        /// <summary>
        /// Row of lista holding the shown attendance; it moves only after a successful save.
        /// </summary>
        private int indice;
        /// <summary>
        /// Record last loaded by Exibir; Gravar takes its id and does nothing while it is null.
        /// </summary>
        private Atendimentos atend;

        public frmAtendimento2TipoAnotacoes(long idAtendimento, DataGridView lista, int indice)
        {
            InitializeComponent();
            this.lista = lista;
            this.indice = indice;

            cboTipo.DisplayMember = "Texto";
            cboTipo.ValueMember = "Sigla";
            // Each type becomes a Sigla/Texto pair; the short name is the stored value and also
            // begins the shown text.
            cboTipo.DataSource = Enum.GetValues(typeof(Enums.TipoAtendimento)).Cast<Enums.TipoAtendimento>()
                .Select(t => new { Sigla = t.GetDisplayShortName(), Texto = t.GetDisplayShortName() + " - " + t.GetDisplayDescription() }).ToList();
            try
            {
                DataTable classes = bll.ListarClasses();
                cboClasse.DisplayMember = "Descricao";
                cboClasse.ValueMember = "idClasse";
                cboClasse.DataSource = classes;
            }
            catch (Exception ex)
            {
                // A failure here leaves the class combo empty, but the form still opens.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            idInicial = idAtendimento;
        }

        private readonly long idInicial;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first record is shown when the form loads, using the id kept by the constructor.
            Exibir(idInicial);
        }

        private void Exibir(long idAtendimento)
        {
            atend = bll.Exibir(idAtendimento);
            // An unknown id returns early and leaves the fields as they were.
            if (atend == null) return;
            lblAtendimento.Text = $"Atendimento nº {atend.idAtendimento} - {atend.Pessoa?.Nome}";
            cboTipo.SelectedValue = atend.Tipo ?? string.Empty;
            // A class of 0 or less leaves the combo on its previous selection.
            if (atend.idClasse > 0) cboClasse.SelectedValue = atend.idClasse;
            txtAnotacoes.Text = atend.Anotacoes;
            txtInfoInterna.Text = atend.InfoInterna;
            txtInfCpl.Text = atend.InfCpl;
            txtInfAdFisco.Text = atend.InfAdFisco;
            dtpEntrega.Checked = atend.DataEntrega.HasValue;
            // Date and hour are stored apart and joined here; a HoraEntrega of 14:30 is added to
            // the date at midnight, and a null hour gives midnight.
            if (atend.DataEntrega.HasValue) dtpEntrega.Value = atend.DataEntrega.Value.Date + (atend.HoraEntrega ?? TimeSpan.Zero);
            btAnterior.Enabled = lista != null && indice > 0;
            btProximo.Enabled = lista != null && indice < lista.Rows.Count - 1;
        }

        private bool Gravar()
        {
            if (atend == null) return false;
            if (cboTipo.SelectedValue == null)
            {
                MessageBox.Show("Tipo.\nÉ um campo obrigatório e não deve ficar em branco.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            try
            {
                // An unchecked delivery sends null date and time, and a checked one is split back
                // into date and time of day; no class selected sends 0.
                bll.AlterarTipoAnotacoesEntrega(atend.idAtendimento, Convert.ToString(cboTipo.SelectedValue), Convert.ToInt32(cboClasse.SelectedValue ?? 0),
                    txtAnotacoes.Text, txtInfoInterna.Text, txtInfCpl.Text, txtInfAdFisco.Text,
                    dtpEntrega.Checked ? dtpEntrega.Value.Date : (DateTime?)null, dtpEntrega.Checked ? dtpEntrega.Value.TimeOfDay : (TimeSpan?)null);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>O código do atendimento na linha da lista (a coluna do código, pelo nome ou pelo campo).</summary>
        private long IdDaLinha(int linha)
        {
            // The id column is matched by name, ignoring case, or by bound field, and the first
            // match wins.
            DataGridViewColumn coluna = lista.Columns.Cast<DataGridViewColumn>()
                .FirstOrDefault(c => c.Name.Equals("colIDAtendimento", StringComparison.OrdinalIgnoreCase) || c.DataPropertyName == "idAtendimento");
            return coluna == null ? 0 : Convert.ToInt64(lista.Rows[linha].Cells[coluna.Index].Value);
        }

        private void Navegar(int passo)
        {
            // Steps outside the grid do nothing; Anterior at row 0 gives -1 and returns.
            if (lista == null || indice + passo < 0 || indice + passo >= lista.Rows.Count) return;
            // The current record is saved first, and a failed save keeps the user on it.
            if (!Gravar()) return;
            indice += passo;
            long id = IdDaLinha(indice);
            // An id of 0, when no id column is found, skips loading.
            if (id > 0) Exibir(id);
        }

        private void btAnterior_Click(object sender, EventArgs e) => Navegar(-1);

        private void btProximo_Click(object sender, EventArgs e) => Navegar(1);

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (!Gravar()) return;
            // The dialog reports OK only after the save succeeds.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
