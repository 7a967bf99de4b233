/*
 * Keeps a grid of banks and an edit panel, and uses the field `banco` to decide whether Gravar
 * inserts or updates. The constructor fills the grid and then clears the fields for a new bank.
 * Alterar loads the selected row's full record into `banco` and the fields. A successful save or
 * delete reloads the grid and returns the panel to new mode. Each reload applies the current
 * search text again, so the filter stays in place.
 */
using System;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Bancos (menu Cadastros, "Banco"): lista os bancos, localiza pela descrição, inclui (com o código
    /// do banco, que é a chave), altera e exclui pelo BLLBancos, que exige a descrição (até 65
    /// caracteres) e limita a home a 100.
    /// </summary>
    public partial class frmBancos : Form
    {
        /// <summary>O banco em alteração; null quando os campos são de um novo.</summary>
        Bancos banco;

        public frmBancos()
        {
            InitializeComponent();
            // Carregar runs before Novo, so the grid is filled before focus moves to the code
            // field.
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                dgvBancos.DataSource = new BLLBancos().Relatorio();
                // The filter on the Descricao column is applied again after each reload, and the
                // text it returns goes to the record count label.
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvBancos, txtLocalizar.Text, "Descricao", "String");
            }
            catch (Exception erro)
            {
                // A failed load leaves the grid with the data it had before.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            // A null `banco` is what btGravar_Click checks before it calls Incluir instead of
            // Alterar.
            banco = null;
            txtCodigo.Text = txtDescricao.Text = txtURL.Text = txtCNPJ.Text = string.Empty;
            // The code can be typed only for a new bank.
            txtCodigo.ReadOnly = false;
            gpDados.Text = "Novo banco";
            txtCodigo.Focus();
        }

        private void Alterar()
        {
            if (dgvBancos.CurrentRow == null)
            {
                MessageBox.Show("Selecione um banco para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The id comes from the hidden colidBanco cell, and the full record is read back
                // through BLLBancos instead of from the grid cells. Once `banco` is non-null,
                // Gravar updates. If Exibir throws, `banco` and the fields keep what they had
                // before.
                banco = new BLLBancos().Exibir(Convert.ToInt32(dgvBancos.CurrentRow.Cells["colidBanco"].Value));
                txtCodigo.Text = banco.idBanco.ToString();
                // The code is the key, so it stays as it is while altering.
                txtCodigo.ReadOnly = true;
                txtDescricao.Text = banco.Descricao;
                txtURL.Text = banco.URL;
                txtCNPJ.Text = banco.CNPJ;
                gpDados.Text = "Alterando o banco " + banco.idBanco;
                txtDescricao.Focus();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                // A fresh object is built from the fields. In update mode the id comes from the
                // read-only code box, so it is the id of `banco`.
                Bancos b = new Bancos { idBanco = txtCodigo.Valor32, Descricao = txtDescricao.Text.Trim(), URL = txtURL.Text.Trim(), CNPJ = txtCNPJ.Text };
                if (banco == null)
                    new BLLBancos().Incluir(b);
                else
                    new BLLBancos().Alterar(b);
                // These steps run only when the BLL call succeeds. A rejected call, such as an
                // empty description, goes to the catch and leaves the typed values in place for
                // correction.
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (dgvBancos.CurrentRow == null)
            {
                MessageBox.Show("Selecione um banco para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Anything but Yes stops before the call.
            if (MessageBox.Show("Deseja realmente excluir o banco selecionado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // Deletion uses the id in the grid's current row, not `banco`, so it removes the
                // selected row even while another bank is open for editing.
                new BLLBancos().Excluir(Convert.ToInt64(dgvBancos.CurrentRow.Cells["colidBanco"].Value));
                Carregar();
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvBancos_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header row, so double-clicking a header does not open
            // a bank.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // The filter runs on each keystroke and updates the record count label with it.
            Filtrar.DataGrid(dgvBancos, txtLocalizar.Text, "Descricao", "String", lblQtdRegistros);
        }

        private void frmBancos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
