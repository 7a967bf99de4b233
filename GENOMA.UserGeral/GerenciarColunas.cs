/*
 * Restores a user's saved layout onto a DataGridView and opens the column editor for users allowed
 * to use it. ConfigurarDataGrid loads column settings stored for the person id under the grid name
 * plus a tag, then applies each column's order, visibility and width, and can enlarge the font.
 * ConfigurarColunas checks Permissao.Permitir with key AJU_COL before showing frmDataGridColumns
 * with the same grid and tag.
 */
using System;
using System.Linq;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;
using System.Windows.Forms;
using System.Drawing;

namespace GENOMA.UserGeral
{
    public class GerenciarColunas
    {
        public static void ConfigurarDataGrid(DataGridView dgv, string tag) {
            // Support users keep the grid as designed, so no saved layout is loaded.
            if (UsuarioAtual.Suporte) return;

            var bllCol = new BLLDataGridColumns();
            // The key joins grid name and tag, so one grid can hold a separate layout per tag; for
            // example "dgvItens" with tag "Venda" looks up "dgvItensVenda".
            var listaCol = bllCol.ListarConfiguracao(
                UsuarioAtual.idPessoa,
                dgv.Name + tag
            );

            try {
                if ((listaCol?.Count ?? 0) > 0) {

                    int fsize = 9;

                    // Saved entries naming a column the grid lacks are skipped, and fsize ends up
                    // holding the FontSize of the last matched entry.
                    foreach (var col in listaCol) {
                        if (dgv.Columns.Contains(col.Coluna)) {
                            dgv.Columns[col.Coluna].DisplayIndex = col.Posicao;
                            dgv.Columns[col.Coluna].Visible = col.Visivel;
                            dgv.Columns[col.Coluna].Width = col.Largura;
                            fsize = col.FontSize;
                        }
                    }

                    // Only sizes above 9 replace the font, keeping its family; with no matched
                    // entry fsize stays 9 and the font is untouched.
                    if (fsize > 9)
                        dgv.Font = new Font(dgv.Font.Name, fsize);
                }
            }
            catch (Exception ex) {
                // Errors while applying settings are shown instead of propagating; the listing
                // call above sits outside this try.
                MessageBox.Show(
                       "Ocorreu um erro de configuração." +
                       "\nA mensagem abaixo poderá ajudá-lo a identificar o problema." +
                       "\n\n" + ex.Message +
                       "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                       "Configurando Grade...",
                       MessageBoxButtons.OK, MessageBoxIcon.Error
                   );
            }
        }

        public static void ConfigurarColunas(DataGridView dgv, string tag) {
         
            if (Permissao.Permitir("AJU_COL")) {
                var f = new frmDataGridColumns(dgv, tag);
                f.ShowInTaskbar = false;
                f.ShowDialog();
            }
        }

    }
}
