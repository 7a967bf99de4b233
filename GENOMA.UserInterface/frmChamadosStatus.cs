/*
 * Keeps a list of records that each have a description. The grid shows only the Descricao column,
 * and clicking a row loads it into the editor. The protected constructor takes the list, save and
 * delete operations as delegates, plus the name of the id column, so the same screen can run on
 * other data. The public constructor binds it to BLLChamados status records and adds the color and
 * default flag. Each successful save or delete reloads through Listar, which also resets the
 * editor to a new record.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro dos status dos chamados (BLLChamados): descrição, cor de destaque na relação e o
    /// status padrão dos chamados novos. Origens, categorias e processos usam a mesma tela só com
    /// a descrição.
    /// </summary>
    public partial class frmChamadosStatus : Form
    {
        private readonly Func<DataTable> listar;
        /// <summary>
        /// The public constructor passes null here through the chained call and assigns the real
        /// delegate afterwards, in its own body.
        /// </summary>
        private Action<int, string> gravar;
        private readonly Action<int> excluir;
        private readonly string colunaId;
        /// <summary>
        /// 0 means a new record, and a value above 0 is the id of the clicked row. Save and delete
        /// both read it.
        /// </summary>
        private int idAtual;

        /// <summary>
        /// The save lambda reads btCor and chkPadrao, and a constructor initializer cannot
        /// reference instance members. So gravar is passed as null here and set in the body. Listar
        /// already runs inside the chained constructor, but it does not use gravar.
        /// </summary>
        public frmChamadosStatus() : this("Status dos chamados", "idStatus", () => new BLLChamados().ListarStatus(false), null, id => new BLLChamados().ExcluirStatus(id))
        {
            gravar = (id, descricao) =>
            {
                // Color and default flag are read from the controls at save time, not from the row
                // that was loaded.
                var status = new ChamadosStatus { idStatus = id, Descricao = descricao, Cor = btCor.BackColor, Padrao = chkPadrao.Checked };
                // An id above 0 updates the existing status, and 0 inserts a new one.
                if (id > 0) new BLLChamados().Alterar(status);
                else new BLLChamados().Incluir(status);
            };
            // Only this constructor sets these three controls visible.
            btCor.Visible = chkPadrao.Visible = lblCor.Visible = true;
        }

        protected frmChamadosStatus(string titulo, string colunaId, Func<DataTable> listar, Action<int, string> gravar, Action<int> excluir)
        {
            InitializeComponent();
            Text = lblTitulo.Text = titulo;
            this.colunaId = colunaId;
            this.listar = listar;
            this.gravar = gravar;
            this.excluir = excluir;
            // Loading runs during construction. A failure shows a message box instead of stopping
            // the form from opening.
            Listar();
        }

        private void Listar()
        {
            try
            {
                dgvRegistros.DataSource = listar();
                // Hides every column except Descricao. The id and color columns stay in the data
                // so that row clicks can read them.
                foreach (DataGridViewColumn coluna in dgvRegistros.Columns)
                    coluna.Visible = coluna.Name == "Descricao";
                // Every reload also resets the editor, so after saving or deleting the form is
                // back on a new record.
                Novo();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            idAtual = 0;
            txtDescricao.Clear();
            chkPadrao.Checked = false;
            btCor.BackColor = Color.White;
            txtDescricao.Focus();
        }

        private void dgvRegistros_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1.
            if (e.RowIndex < 0) return;
            DataRowView linha = (DataRowView)dgvRegistros.Rows[e.RowIndex].DataBoundItem;
            // The id column name comes from the constructor, so every list passed in must contain
            // that column.
            idAtual = Convert.ToInt32(linha[colunaId]);
            txtDescricao.Text = linha["Descricao"].ToString();
            // Color and default flag load only when the table has CorR. For lists without it, the
            // color button keeps its current value.
            if (linha.Row.Table.Columns.Contains("CorR"))
            {
                // Each of the three components must be 0 to 255, or FromArgb throws. For example,
                // 255, 0, 0 gives red.
                btCor.BackColor = Color.FromArgb(Convert.ToInt32(linha["CorR"]), Convert.ToInt32(linha["CorG"]), Convert.ToInt32(linha["CorB"]));
                chkPadrao.Checked = Convert.ToBoolean(linha["Padrao"]);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricao.Focus();
                return;
            }
            try
            {
                // The description is trimmed before saving. An all-blank one was already rejected
                // above.
                gravar(idAtual, txtDescricao.Text.Trim());
                Listar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // With no row selected, idAtual is 0 and the click does nothing.
            if (idAtual <= 0) return;
            if (MessageBox.Show("Deseja realmente excluir \"" + txtDescricao.Text + "\"?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                excluir(idAtual);
                Listar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current color. Cancelling leaves the button unchanged.
            using (var cor = new ColorDialog { Color = btCor.BackColor })
                if (cor.ShowDialog() == DialogResult.OK)
                    btCor.BackColor = cor.Color;
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
