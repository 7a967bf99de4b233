/*
 * Lets the user build a SQL filter for a DataGridView by picking its columns and stacking one
 * CampoDetalhe criterion per pick, then returns the combined text through Query and the criteria
 * through Filtro. Listar fills the column list, Adicionar, btAbrir_Click and CarregarFiltro add
 * criteria panels to tpMontagem, and btOk_Click, btVisualizar_Click and btGravar_Click read them
 * back in visual top-to-bottom order. Each new panel is docked Top and brought to front, so the
 * topmost panel sits at the highest control index, which is why every reader walks the controls
 * from Count - 1 down to 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using GENOMA.UserGeral;

namespace GENOMA.MontaFiltro
{
    public partial class frmMontaFiltro : Form
    {
        private DataGridView dgv;

        private string ConnectionString { get; set; }

        public Filtros Filtro { get { return Filtragem; } }
        private Filtros Filtragem { get; set; }

        public string Query { get { return SQL; } }
        private string SQL { get; set; }

        /// <summary>
        /// Stays false unless btCancelar_Click ran, so closing the window any other way also counts
        /// as confirmed.
        /// </summary>
        public bool Cancelou { get { return Cancelado; } }
        private bool Cancelado { get; set; }

        private long IdPessoa { get; set; }

        public frmMontaFiltro(DataGridView datagrid, string titulo, long idUsuario, string StringDeConexao)
        {
            InitializeComponent();
            ConnectionString = StringDeConexao;
            lblTitulo.Text = "Aplicar filtro em: " + titulo;
            dgv = datagrid;
            IdPessoa = idUsuario;
            Listar();
        }

        /// <summary>
        /// Filtragem is assigned after Listar, and CarregarFiltro then rebuilds the criteria panels
        /// from its DetalhesTemporarios.
        /// </summary>
        public frmMontaFiltro(DataGridView datagrid, string titulo, long idUsuario, Filtros ft, string StringDeConexao)
        {
            InitializeComponent();
            ConnectionString = StringDeConexao;
            lblTitulo.Text = "Aplicar filtro em: " + titulo;
            dgv = datagrid;
            IdPessoa = idUsuario;
            Listar();
            Filtragem = ft;
            CarregarFiltro(Filtragem);
        }

        private void Listar()
        {
            listaColunas.Items.Clear();
            for (int c = 0; c < dgv.Columns.Count; c++)
            {
                if (dgv.Columns[c].ValueType != null)
                {

                    // The type code is the first three letters of the type name in upper case; a
                    // Nullable column is unwrapped to its argument, so Nullable<Int32> gives
                    // "NUL", then "INT", and later image 3.
                    string ftString = dgv.Columns[c].ValueType.Name.ToUpper().Substring(0, 3);
                    if (ftString == "NUL" && dgv.Columns[c].ValueType.GenericTypeArguments != null)
                    {
                        ftString = dgv.Columns[c].ValueType.GenericTypeArguments[0].Name.ToUpper().Substring(0, 3);
                    }
                    // Codes outside the list, such as "DOU" for Double, are treated as text.
                    if (!"TIM|BOO|STR|DAT|DEC|INT".Contains(ftString))
                    {
                        ftString = "STR";
                    }

                    // Columns whose Name starts with "x" and types whose code is TIM are left out
                    // of the list.
                    if (dgv.Columns[c].Name.ToString().Substring(0, 1) != "x" && ftString != "TIM")
                    {
                        ListViewItem item = new ListViewItem();

                        // Image indexes follow the key order of imagens: string, datetime,
                        // decimal, integer, boolean.
                        if (dgv.Columns[c].CellType.Name == "DataGridViewCheckBoxCell" || ftString == "BOO") item.ImageIndex = 4;
                        else if (ftString == "STR") item.ImageIndex = 0;
                        else if (ftString == "DAT") item.ImageIndex = 1;
                        else if (ftString == "DEC") item.ImageIndex = 2;
                        else if (ftString == "INT") item.ImageIndex = 3;

                        item.SubItems.Add(dgv.Columns[c].HeaderText.ToString());
                        // The column kept in Tag is what Adicionar reads back to get the grid
                        // column index.
                        item.Tag = dgv.Columns[c];
                        listaColunas.Items.Add(item);
                    }
                }
            }
        }

        private void Adicionar()
        {
            if (listaColunas.SelectedItems.Count == 0) return;
            DataGridViewColumn col = (DataGridViewColumn)listaColunas.SelectedItems[0].Tag;

            // The first argument tells the new panel whether other criteria already exist.
            CampoDetalhe campo = new CampoDetalhe((tpMontagem.Controls.Count > 0), dgv, col.Index, ConnectionString);
            campo.Dock = DockStyle.Top;
            tpMontagem.Controls.Add(campo);
            // Docked controls stack in reverse z-order, so bringing the newest one to front places
            // it below the existing ones.
            campo.BringToFront();
            tpMontagem.ScrollControlIntoView(campo);
        }

        private void listaColunas_DoubleClick(object sender, EventArgs e)
        {
            Adicionar();
        }

        private void tpMontagem_ControlRemoved(object sender, ControlEventArgs e)
        {
            // The remaining control at the highest index is the topmost criterion; its pnEOU panel
            // is hidden since nothing precedes it.
            if (tpMontagem.Controls.Count > 0)
            {
                CampoDetalhe c = (CampoDetalhe)tpMontagem.Controls[tpMontagem.Controls.Count - 1];
                c.pnEOU.Visible = false;
            }
        }

        private void btOk_Click(object sender, EventArgs e)
        {
            SQL = string.Empty;
            if (tpMontagem.Controls.Count > 0)
            {
                for (int c = tpMontagem.Controls.Count - 1; c >= 0; c--)
                {
                    CampoDetalhe campo = (CampoDetalhe)tpMontagem.Controls[c];
                    SQL += campo.SQL;
                }
            }

            // Strips the connector of the first criterion: "AND a = 1 OR b = 2" becomes "a = 1 OR
            // b = 2", then "(a = 1 OR b = 2)" below.
            if (!string.IsNullOrEmpty(SQL))
                if (SQL.Substring(0, 3).Contains("AND"))
                    SQL = SQL.Substring(4, SQL.Length - 4);
                else if (SQL.Substring(0, 2).Contains("OR"))
                    SQL = SQL.Substring(3, SQL.Length - 3);

            // With no criteria Query stays empty rather than "()".
            if (!string.IsNullOrEmpty(SQL)) SQL = "(" + SQL + ")";

            Cancelado = false;
            // Close raises FormClosing, which snapshots the criteria into a new Filtros while
            // Cancelado is false.
            Close();
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {
            Cancelado = true;
            Close();
        }

        private void btVisualizar_Click(object sender, EventArgs e)
        {
            string sSQL = string.Empty;
            if (tpMontagem.Controls.Count > 0)
            {
                for (int c = tpMontagem.Controls.Count - 1; c >= 0; c--)
                {
                    CampoDetalhe campo = (CampoDetalhe)tpMontagem.Controls[c];
                    // Fragments are trimmed and joined with line breaks only for display, unlike
                    // the unbroken string btOk_Click builds.
                    if (string.IsNullOrEmpty(sSQL)) sSQL = campo.SQL.Trim();
                    else sSQL += "\n" + campo.SQL.Trim();
                }
            }

            if (!string.IsNullOrEmpty(sSQL))
                if (sSQL.Substring(0, 3).Contains("AND"))
                    sSQL = sSQL.Substring(4, sSQL.Length - 4);
                else if (sSQL.Substring(0, 2).Contains("OR"))
                    sSQL = sSQL.Substring(3, sSQL.Length - 3);

            // Wrapped even when empty, so with no criteria the message shows "()".
            sSQL = "(" + sSQL + ")";

            MessageBox.Show(sSQL, "Código SQL gerado...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            if (!(tpMontagem.Controls.Count > 0))
            {
                MessageBox.Show("Não há filtro a ser gravado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // The save dialog is prefilled from the loaded filter, or with an empty name and
            // public set to true when none is loaded.
            frmSalvarFiltro fsf = new frmSalvarFiltro((Filtragem != null ? Filtragem.Descricao : string.Empty), (Filtragem != null ? Filtragem.Publico : true));
            fsf.ShowInTaskbar = false;
            fsf.ShowDialog();
            if (fsf.cancelar) return;

            string sql = string.Empty;
            for (int c = tpMontagem.Controls.Count - 1; c >= 0; c--)
            {
                CampoDetalhe campo = (CampoDetalhe)tpMontagem.Controls[c];
                sql += campo.SQL;
            }
            if (Filtragem == null) Filtragem = new Filtros(ConnectionString);
            Filtragem.Descricao = fsf.NomeInformado;
            Filtragem.NomeGrid = dgv.Name.Trim();
            Filtragem.idPessoa = IdPessoa;
            Filtragem.Publico = fsf.Publico;
            // Script keeps the raw concatenation, without the connector removal and parentheses
            // that btOk_Click applies to Query.
            Filtragem.Script = sql;
            if (Filtragem.Gravar())
            {
                // Stored details are deleted and written again only after the header was saved, so
                // each detail can take the current idFiltro.
                Filtragem.ExcluirDetalhes();
                // This loop walks the controls in index order, bottom panel first, the reverse of
                // the visual order used for the script.
                foreach (CampoDetalhe campo in tpMontagem.Controls)
                {
                    FiltrosDetalhes detalhe = campo.Detalhe;
                    detalhe.idFiltro = Filtragem.idFiltro;
                    detalhe.Gravar();
                }

                MessageBox.Show("Filtro gravado com sucesso.", "Filtro...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btAbrir_Click(object sender, EventArgs e)
        {
            frmAbrirFiltro faf = new frmAbrirFiltro(IdPessoa, dgv.Name, ConnectionString);
            faf.ShowInTaskbar = false;
            faf.ShowDialog();
            if (faf.cancelar) return;

            Filtragem = new Filtros(faf.idFiltro, ConnectionString);

            // Removing every panel raises tpMontagem_ControlRemoved for each removal.
            while (tpMontagem.Controls.Count > 0)
                tpMontagem.Controls.Remove(tpMontagem.Controls[0]);

            // Each detail is brought to front after being added, so the first stored detail ends
            // up at the top.
            foreach (FiltrosDetalhes detalhe in Filtragem.Detalhes)
            {
                CampoDetalhe campo = new CampoDetalhe(dgv, detalhe, ConnectionString);
                campo.Dock = DockStyle.Top;
                tpMontagem.Controls.Add(campo);
                campo.BringToFront();
                tpMontagem.ScrollControlIntoView(campo);
            }
        }

        private void CarregarFiltro(Filtros filtroSelecionado)
        {
            while (tpMontagem.Controls.Count > 0)
                tpMontagem.Controls.Remove(tpMontagem.Controls[0]);

            // Reads the in-memory snapshot made by frmMontaFiltro_FormClosing rather than the
            // stored Detalhes.
            foreach (FiltrosDetalhes detalhe in filtroSelecionado.DetalhesTemporarios)
            {
                CampoDetalhe campo = new CampoDetalhe(dgv, detalhe, ConnectionString);
                campo.Dock = DockStyle.Top;
                tpMontagem.Controls.Add(campo);
                campo.BringToFront();
                tpMontagem.ScrollControlIntoView(campo);
            }
        }

        private void frmMontaFiltro_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Cancelado == false)
            {
                // Replaces any loaded or saved Filtros, so the returned Filtro holds only the
                // temporary details and no loaded identifier.
                Filtragem = new Filtros(ConnectionString);
                int nToros = tpMontagem.Controls.Count;
                Filtragem.DetalhesTemporarios = new FiltrosDetalhes[nToros];
                for (int c = 0; c < nToros; c++)
                {
                    CampoDetalhe campo = (CampoDetalhe)tpMontagem.Controls[c];
                    // Reverses the index order so slot 0 holds the topmost panel: with three
                    // panels, control 2 goes to slot 0, and CarregarFiltro later rebuilds them in
                    // the same visual order.
                    Filtragem.DetalhesTemporarios[nToros - 1 - c] = campo.Detalhe;
                }
            }
        }

        private void listaColunas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled keeps Enter from reaching the form before the criterion
                // is added.
                e.Handled = true;
                Adicionar();
            }
        }

        private void frmMontaFiltro_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }
    }
}
