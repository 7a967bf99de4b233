/*
 * Keeps one Funcoes record in the edit fields while the grid lists the functions. The constructor
 * loads the grid and clears the fields, and a selected row or a double-click loads a record
 * through BLLFuncoes.Exibir. Gravar then sends the fields to Incluir or Alterar, depending on
 * whether a record was loaded. After a successful save or delete, the grid is reloaded with the
 * current search text applied again, and the fields are cleared so the next Gravar is an
 * inclusion. Exceptions are caught in each handler and shown in a message box, and the fields stay
 * as they were.
 */
using System;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Funções dos colaboradores (menu Cadastros, "Função"): lista as funções, localiza pela descrição,
    /// inclui, altera e exclui pelo BLLFuncoes; cada função diz se quem a exerce é atendente, técnico
    /// ou operador de caixa.
    /// </summary>
    public partial class frmFuncao : Form
    {
        /// <summary>A função em alteração; null quando os campos são de uma nova.</summary>
        Funcoes funcao;

        public frmFuncao()
        {
            InitializeComponent();
            // The grid is filled first and the fields are then cleared, so the form opens on a
            // blank new function.
            Carregar();
            Novo();
        }

        private void Carregar()
        {
            try
            {
                dgvFuncoes.DataSource = new BLLFuncoes().Relatorio();
                // Applies whatever is already in the search box to the freshly bound list and puts
                // the text ExecutarFiltro returns in the count label. Without this, a reload after
                // Gravar or Excluir would show the list unfiltered while the search box still
                // holds text.
                lblQtdRegistros.Text = Filtrar.ExecutarFiltro(dgvFuncoes, txtLocalizar.Text, "Descricao", "String");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Novo()
        {
            // Clearing funcao is what makes the next Gravar call Incluir instead of Alterar.
            funcao = null;
            txtDescricao.Text = string.Empty;
            chkAtendente.Checked = chkTecnico.Checked = chkOperador.Checked = false;
            gpDados.Text = "Nova função";
            txtDescricao.Focus();
        }

        private void Alterar()
        {
            if (dgvFuncoes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma função para alteração.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                // The record is read again through Exibir, using the id in the current row's
                // colidFuncao cell, so the fields and check boxes show the stored xAtendente,
                // xTecnico and xOperador values.
                funcao = new BLLFuncoes().Exibir(Convert.ToInt64(dgvFuncoes.CurrentRow.Cells["colidFuncao"].Value));
                txtDescricao.Text = funcao.Descricao;
                chkAtendente.Checked = funcao.xAtendente;
                chkTecnico.Checked = funcao.xTecnico;
                chkOperador.Checked = funcao.xOperador;
                gpDados.Text = "Alterando a função " + funcao.idFuncao;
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
                // The new id is numbered per issuer (DALFuncoes.Incluir), so the default issuer is
                // handed on.
                Funcoes f = new Funcoes
                {
                    idEmitente = EmitentePadrao.idEmitente,
                    idFuncao = funcao?.idFuncao ?? 0,
                    Descricao = txtDescricao.Text.Trim(),
                    xAtendente = chkAtendente.Checked,
                    xTecnico = chkTecnico.Checked,
                    xOperador = chkOperador.Checked
                };
                // The choice rests on funcao, not on the id. A loaded function is altered under
                // its own idFuncao, and a new one goes with idFuncao 0.
                if (funcao == null)
                    new BLLFuncoes().Incluir(f);
                else
                    new BLLFuncoes().Alterar(f);
                // Reached only when Incluir or Alterar returned. On an exception the catch leaves
                // the fields and funcao untouched, so the user can correct them and press Gravar
                // again.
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
            if (dgvFuncoes.CurrentRow == null)
            {
                MessageBox.Show("Selecione uma função para exclusão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Any answer other than Yes cancels the deletion before anything is sent.
            if (MessageBox.Show("Deseja realmente excluir a função selecionada?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                new BLLFuncoes().Excluir(Convert.ToInt32(dgvFuncoes.CurrentRow.Cells["colidFuncao"].Value));
                Carregar();
                // Clears the fields even when the deleted function was the one being edited, so
                // funcao no longer refers to the removed record.
                Novo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btAlterar_Click(object sender, EventArgs e) => Alterar();

        private void dgvFuncoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 when the column header is double-clicked, and that case is skipped.
            if (e.RowIndex >= 0) Alterar();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Filters as the user types, on the same column and type that Carregar reapplies after
            // each reload, and passes the count label to Filtrar.DataGrid.
            Filtrar.DataGrid(dgvFuncoes, txtLocalizar.Text, "Descricao", "String", lblQtdRegistros);
        }

        private void frmFuncao_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
