/*
 * Lists the fragmented indexes of the database and rebuilds them. Carregar binds the list to the
 * grid and enables Reorganizar only when there is a list. The button walks the bound list, calling
 * DALGeral.ReorganizarIndice for each Local and Indice pair while advancing a progress bar, and
 * then lists again to show what remains fragmented.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos.Dados;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Índices fragmentados da base em uso (DALGeral.ListaIndices) e sua reconstrução, um a um,
    /// pelo DALGeral.ReorganizarIndice. Aberto pelo menu depois do login com a permissão "BDIndice".
    /// </summary>
    public partial class frmReorganizarIndices : Form
    {
        public frmReorganizarIndices()
        {
            InitializeComponent();
            Carregar();
        }

        private void Carregar()
        {
            List<DadosIndicesDB> indices = DALGeral.ListaIndices();
            dgvIndices.DataSource = indices;
            // A null list means nothing is fragmented and disables the button. A list that is not
            // null, even an empty one, keeps it enabled.
            lblInfo.Text = indices == null ? "Nenhum índice fragmentado." : indices.Count + " índice(s) fragmentado(s).";
            btReorganizar.Enabled = indices != null;
        }

        private void btReorganizar_Click(object sender, EventArgs e)
        {
            // Takes back the same list Carregar bound to the grid.
            var indices = (List<DadosIndicesDB>)dgvIndices.DataSource;
            try
            {
                Cursor = Cursors.WaitCursor;
                pbProgresso.Maximum = indices.Count;
                pbProgresso.Value = 0;
                foreach (DadosIndicesDB indice in indices)
                {
                    lblInfo.Text = "Reorganizando " + indice.Local + "." + indice.Indice + "...";
                    // Lets the label and progress bar repaint before each blocking rebuild.
                    Application.DoEvents();
                    DALGeral.ReorganizarIndice(indice.Local, indice.Indice);
                    pbProgresso.Value++;
                }
                // Runs only when every rebuild succeeded. After an error the loop stops, the
                // indexes already rebuilt stay rebuilt, and the grid keeps the old list.
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
