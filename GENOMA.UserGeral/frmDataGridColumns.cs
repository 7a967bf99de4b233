/*
 * Lists the grid's columns so the user can choose which are visible, their order and the font
 * size, and saves that choice for the current user and this grid. The constructor fills the
 * checked list in display order, one DataGridColumns record per column, keyed by grid name plus
 * tag. Gravar numbers the records by list position, saves each one and reapplies the saved layout
 * to the grid. Padrão deletes the saved configuration.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserGeral
{
    /// <summary>
    /// Ajuste das colunas de uma grade pelo usuário: quais aparecem, em que ordem e o tamanho da
    /// fonte, gravados por pessoa e grade (nome da grade + tag) em DataGridColumns.
    /// </summary>
    public partial class frmDataGridColumns : Form
    {
        private readonly DataGridView dgv;
        private readonly string grid;

        public frmDataGridColumns(DataGridView dgv, string tag)
        {
            InitializeComponent();
            this.dgv = dgv;
            grid = dgv.Name + tag;

            foreach (DataGridViewColumn col in dgv.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex))
            {
                var coluna = new DataGridColumns { Grid = grid, idPessoa = UsuarioAtual.idPessoa, Coluna = col.Name, Titulo = col.HeaderText, Dados = col.DataPropertyName };
                lstColunas.Items.Add(coluna, col.Visible);
            }
            // The font size is rounded and then clamped to the spinner's 8 to 20 range, so a 12.75
            // point font shows 13 and 25 shows 20.
            nudFonte.Value = Math.Max(nudFonte.Minimum, Math.Min(nudFonte.Maximum, (decimal)Math.Round(dgv.Font.Size)));
        }

        private void Mover(int passo)
        {
            int i = lstColunas.SelectedIndex;
            // Nothing moves when no item is selected or the item is already at the end it is
            // moving towards; for example, i = 0 with passo = -1 returns.
            if (i < 0 || i + passo < 0 || i + passo >= lstColunas.Items.Count) return;
            object item = lstColunas.Items[i];
            // The check state is read before RemoveAt because the reinserted item loses it.
            bool marcado = lstColunas.GetItemChecked(i);
            lstColunas.Items.RemoveAt(i);
            lstColunas.Items.Insert(i + passo, item);
            lstColunas.SetItemChecked(i + passo, marcado);
            lstColunas.SelectedIndex = i + passo;
        }

        private void btAcima_Click(object sender, EventArgs e) => Mover(-1);

        private void btAbaixo_Click(object sender, EventArgs e) => Mover(1);

        private void btGravar_Click(object sender, EventArgs e)
        {
            var bll = new BLLDataGridColumns();
            for (int i = 0; i < lstColunas.Items.Count; i++)
            {
                var coluna = (DataGridColumns)lstColunas.Items[i];
                coluna.Posicao = i;
                coluna.Visivel = lstColunas.GetItemChecked(i);
                // The list records carry only the column name, so the current width is read from
                // the live grid by that name.
                coluna.Largura = dgv.Columns[coluna.Coluna].Width;
                coluna.FontSize = (int)nudFonte.Value;
                bll.GravarConfiguracao(coluna);
            }
            // Removing the grid-name prefix recovers the tag given to the constructor, e.g.
            // "dgvItens" + "Venda" gives "Venda".
            GerenciarColunas.ConfigurarDataGrid(dgv, grid.Substring(dgv.Name.Length));
            Close();
        }

        private void btPadrao_Click(object sender, EventArgs e)
        {
            new BLLDataGridColumns().Limpar(UsuarioAtual.idPessoa, grid);
            MessageBox.Show("A configuração gravada foi removida.\nAs colunas voltarão ao padrão na próxima abertura da tela.", "Ajustar colunas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
