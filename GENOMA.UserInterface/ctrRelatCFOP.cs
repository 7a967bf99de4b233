/*
 * Lists CFOP codes in a grid and reloads them from the database on a worker thread whenever a
 * filter changes. Each radio-style group in the Tipos menu sets one SQL fragment, and the
 * filter-builder dialog sets another. Carregar joins them, bumps a load version and starts a
 * thread that calls BLLDocumentosFiscais.ListaCFOPs. The result is marshalled back with
 * BeginInvoke and ignored if a newer load has begun. preencheDataGrid then binds the rows, updates
 * the count label and toolbar state, and reapplies the local text search; editing through Alterar
 * always ends with a reload.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral;
using System.Threading;
using System.Collections.Generic;
using GENOMA;
using GENOMA.Modelos;
using System.Linq;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatCFOP : UserControl
    {
        /// <summary>
        /// Saved definition from frmMontaFiltro, passed back in so the dialog reopens with the
        /// previous criteria.
        /// </summary>
        public MontaFiltro.Filtros filtro = null;

        /// <summary>
        /// campo_busca and tipo_Busca are set by dgvRelatCFOP_CellClick to the clicked column's
        /// DataPropertyName and value type.
        /// </summary>
        string campo_busca = "descricao", tipo_Busca = "System.String", sqlFiltro = string.Empty, sqlFiltroTipo = string.Empty;
        /// <summary>
        /// Incremented by each Carregar; a worker result is applied only if its captured version
        /// still equals this, so if loads 1 and 2 overlap, a late result from load 1 is dropped.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Each fragment is either empty or starts with " AND ", so Carregar can concatenate them
        /// in any combination.
        /// </summary>
        string sqlFiltroTipoEstoque = string.Empty, sqlFiltroTipoFinanceiro = string.Empty;
        string sqlFiltroDestino = string.Empty, sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Row to reselect after a reload; only a single-row edit sets it, and it is skipped if the
        /// reloaded list has fewer rows.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Full result of the last load; FiltrarLocalizar filters this list rather than the grid,
        /// so clearing the search text brings all rows back.
        /// </summary>
        List<CFOPGridRow> ListaFiltrada = new List<CFOPGridRow>();
        /// <summary>
        /// Makes GerenciarColunas.ConfigurarDataGrid run only on the first fill, not on every
        /// reload.
        /// </summary>
        private bool confGrid = false;

        public ctrRelatCFOP()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filter, export and print are enabled only when the grid has rows; BotoesFormularios is
        /// then built over the same panel and menu and its AlterarEnabled is called.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuFiltrar.Enabled = mnuExportaExcel.Enabled = mnuImprimir.Enabled = ativar;
            var util = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            util.AlterarEnabled();
        }

        private delegate void PreencheDataGrid(List<CFOPGridRow> dt);

        /// <summary>
        /// Runs on the UI thread via BeginInvoke; a null list counts as 0 rows, and exactly 1 row
        /// gets the singular label text.
        /// </summary>
        private void preencheDataGrid(List<CFOPGridRow> dt)
        {
            ListaFiltrada = dt;

            dgvRelatCFOP.DataSource = new SortableBindingList<CFOPGridRow>(ListaFiltrada);
            if ((dt?.Count ?? 0) == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = (dt?.Count ?? 0).ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;

            ValidarOpcoes(dgvRelatCFOP.Rows.Count > 0);

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatCFOP, string.Empty);
                confGrid = true;
            }

            // Looks for the first visible column because DataGridView rejects setting CurrentCell
            // to a cell in a hidden column; with no visible column the selection is left alone.
            int coluna = -1;
            foreach (DataGridViewColumn c in dgvRelatCFOP.Columns)
            {
                if (c.Visible == true)
                {
                    coluna = c.Index;
                    break;
                }
            }

            if (coluna >= 0)
                if (indice < dgvRelatCFOP.Rows.Count)
                    dgvRelatCFOP.CurrentCell = dgvRelatCFOP.Rows[indice].Cells[coluna];

            // The new binding replaced any searched view, so the search text still in the box is
            // applied again.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            // Restores the cursors that Carregar set to WaitCursor.
            this.Cursor = Cursors.Default;
            dgvRelatCFOP.Cursor = Cursors.Default;

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on a background thread, so it must not touch controls directly; the grid update is
        /// queued to the UI thread and checked against the current version there.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                BLLDocumentosFiscais _bllDocFiscais = new BLLDocumentosFiscais();
                PreencheDataGrid preenche = new PreencheDataGrid(preencheDataGrid);
                var dt = _bllDocFiscais.ListaCFOPs(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) preenche(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The second report title lists the text of every checked item in the Tipos menu joined by
        /// " | ", e.g. with the defaults "Entrada e Saída | Dentro e Fora do Estado e Exterior |
        /// ..." followed by the two Movimenta items.
        /// </summary>
        private void Imprimir()
        {
            string tipos = string.Empty;
            foreach (object item in mnuTipos.DropDownItems)
            {
                if (item is ToolStripMenuItem)
                {
                    if (((ToolStripMenuItem)item).Checked)
                    {
                        if (string.IsNullOrEmpty(tipos))
                        {
                            tipos = ((ToolStripMenuItem)item).Text;
                        }
                        else
                        {
                            tipos += " | " + ((ToolStripMenuItem)item).Text;
                        }
                    }
                }
            }

            Auxiliar.Converter.GerarHTML(new Auxiliar.DadosGridToHTML
            {
                Dgv = dgvRelatCFOP,
                Titulo1 = lblTitulo.Text,
                Titulo2 = tipos,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Util.EmitentePadrao.Dados,
                LogoTipo = Util.EmitentePadrao.LogoTipo
            });
        }
        /// <summary>
        /// Resizes each column to its content, one column at a time.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatCFOP.Columns)
                dgvRelatCFOP.AutoResizeColumn(c.Index);
        }
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatCFOP, string.Empty);
        }
        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel converter = new Auxiliar.DataGridViewToExcel();
                converter.ExportToExcel(dgvRelatCFOP);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// The control disposes itself after hiding, so it cannot be shown again.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Handler for the toolbar buttons created by CriarBotoes; each button's Tag holds the name
        /// of a menu item, and a Tag that matches no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {

            string name = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (name)
            {
                case "mnuAlterar":
                    Alterar();
                    break;
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuFiltrar":
                    FiltrarDados();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;

            }

        }
        /// <summary>
        /// Example: Saída plus Dentro e Fora do Estado gives " AND Tipo = 'S'  AND Destino in
        /// ('DE', 'FE') ", and a MontaFiltro query is appended after one more AND.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = sqlFiltroTipo + sqlFiltroDestino + sqlFiltroTipoEstoque + sqlFiltroTipoFinanceiro;
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += $" AND {sqlMontaFiltro} ";

            // The filter and version are copied into locals before the thread starts, so later
            // changes to the fields cannot alter this load.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread t = new Thread(() => ThreadSecundaria(filtro, versao));

            this.Cursor = Cursors.WaitCursor;
            dgvRelatCFOP.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            t.Start();
        }
        /// <summary>
        /// The toolbar buttons are created before the first load so that ValidarOpcoes can update
        /// them when the data arrives.
        /// </summary>
        private void ctrRelatCFOP_Load(object sender, EventArgs e)
        {
            var util = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            util.CriarBotoes(ClickBotoes);

            Carregar();
        }
        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }
        /// <summary>
        /// An empty result is replaced by a new empty list before binding; the count label keeps
        /// the total from the last load.
        /// </summary>
        private void FiltrarLocalizar()
        {
            var _ListaFiltrada = (Auxiliar.Filtrar.DataList(ListaFiltrada, txtLocalizar.Text).ToList());

            if (!_ListaFiltrada?.Any() ?? true) _ListaFiltrada = new List<CFOPGridRow>();

            dgvRelatCFOP.DataSource = new SortableBindingList<CFOPGridRow>(_ListaFiltrada);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }
        /// <summary>
        /// A column index of -1 is ignored because Columns[-1] would throw.
        /// </summary>
        private void dgvRelatCFOP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex < 0) return;
            campo_busca = dgvRelatCFOP.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatCFOP.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatCFOP.Columns[e.ColumnIndex].ValueType.ToString();
        }
        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }
        private void mnuExportaExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }
        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }
        /// <summary>
        /// Makes the three Tipo items behave as radio buttons: it clears all of them, checks the
        /// clicked one and reloads. The choice is made by item Name, so renaming an item sends it
        /// to the no-filter branch.
        /// </summary>
        private void ClickTipo_Click(object sender, EventArgs e)
        {
            mnuTipoEntrada.Checked = mnuTipoSaida.Checked = mnuTipoEntradaSaida.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "mnuTipoEntrada")
                sqlFiltroTipo = " AND Tipo = 'E' ";
            else if (item.Name == "mnuTipoSaida")
                sqlFiltroTipo = " AND Tipo = 'S' ";
            else
                sqlFiltroTipo = string.Empty;

            item.Checked = true;

            Carregar();
        }
        /// <summary>
        /// Same radio behaviour for destination; the combined in-and-out-of-state option uses IN,
        /// and the all-destinations option clears the fragment.
        /// </summary>
        private void ClickDestino_Click(object sender, EventArgs e)
        {
            mnuTipoDE.Checked = mnuTipoFE.Checked = mnuTipoEX.Checked = mnuTipoDEFE.Checked = mnuTipoDEFEEX.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "mnuTipoDE")
                sqlFiltroDestino = " AND Destino = 'DE' ";
            else if (item.Name == "mnuTipoFE")
                sqlFiltroDestino = " AND Destino = 'FE' ";
            else if (item.Name == "mnuTipoEX")
                sqlFiltroDestino = " AND Destino = 'EX' ";
            else if (item.Name == "mnuTipoDEFE")
                sqlFiltroDestino = " AND Destino in ('DE', 'FE') ";
            else
                sqlFiltroDestino = string.Empty;

            item.Checked = true;

            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carregar();
        }

        /// <summary>
        /// The dialog is opened with the saved definition when one exists. Cancelling leaves every
        /// filter as it was; on confirm the query and definition are stored and the grid reloads,
        /// and an empty query adds no AND clause in Carregar.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro fMontaFiltro =

                filtro == null ?
                new MontaFiltro.frmMontaFiltro(dgvRelatCFOP, "Código Fiscal de Operações e Prestações (CFOP)", Util.UsuarioAtual.idPessoa, Util.conexao.StringDeConexao) :
                new MontaFiltro.frmMontaFiltro(dgvRelatCFOP, "Código Fiscal de Operações e Prestações (CFOP)", Util.UsuarioAtual.idPessoa, filtro, Util.conexao.StringDeConexao);

            fMontaFiltro.ShowInTaskbar = false;
            fMontaFiltro.ShowDialog();

            if (fMontaFiltro.Cancelou) return;

            if (string.IsNullOrEmpty(fMontaFiltro.Query))
                filtro = null;

            sqlMontaFiltro = fMontaFiltro.Query;
            filtro = fMontaFiltro.Filtro;

            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// Stock filter: 1 keeps only rows that move stock, 0 keeps only rows that do not, and the
        /// third option removes the condition.
        /// </summary>
        private void ClickTipoEstoque_Click(object sender, EventArgs e)
        {
            mnuTipoMovEst.Checked = mnuTipoNaoMovEst.Checked = mnuTipoMovEstNaoMovEst.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "mnuTipoMovEst")
                sqlFiltroTipoEstoque = " AND xEstoque = 1 ";
            else if (item.Name == "mnuTipoNaoMovEst")
                sqlFiltroTipoEstoque = " AND xEstoque = 0 ";
            else
                sqlFiltroTipoEstoque = string.Empty;

            item.Checked = true;

            Carregar();
        }

        /// <summary>
        /// Financial filter, built the same way as the stock filter, using xFinanceiro.
        /// </summary>
        private void ClickTipoFinanceiro_Click(object sender, EventArgs e)
        {
            mnuTipoMovFin.Checked = mnuTipoNaoMovFin.Checked = mnuTipoMovFinNaoMovFin.Checked = false;
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            if (item.Name == "mnuTipoMovFin")
                sqlFiltroTipoFinanceiro = " AND xFinanceiro = 1 ";
            else if (item.Name == "mnuTipoNaoMovFin")
                sqlFiltroTipoFinanceiro = " AND xFinanceiro = 0 ";
            else
                sqlFiltroTipoFinanceiro = string.Empty;

            item.Checked = true;

            Carregar();
        }

        /// <summary>
        /// One selected row opens frmCFOP for that CFOP value and remembers the current row for
        /// reselection; several rows open frmCFOPAlterarVarios with all their codes. Both paths
        /// first check the ALT_CON_CFO permission, and both reload however the dialog closes; with
        /// no selection nothing happens.
        /// </summary>
        private void Alterar()
        {
            if (dgvRelatCFOP.SelectedRows.Count == 1)
            {
                if (!Permissao.Permitir("ALT_CON_CFO", true)) return;

                var cfopForm = new frmCFOP(Convert.ToInt16(dgvRelatCFOP.SelectedRows[0].Cells["colCFOP"].Value));
                cfopForm.ShowInTaskbar = false;
                cfopForm.ShowDialog();
                indice = dgvRelatCFOP.CurrentRow.Index;

                Carregar();
            }
            else if (dgvRelatCFOP.SelectedRows.Count > 1)
            {
                if (!Permissao.Permitir("ALT_CON_CFO", true)) return;

                List<short> cfops = new List<short>();
                foreach (DataGridViewRow r in dgvRelatCFOP.SelectedRows)
                    cfops.Add(Convert.ToInt16(r.Cells["colCFOP"].Value));

                var cfopForm = new frmCFOPAlterarVarios(cfops);
                cfopForm.ShowInTaskbar = false;
                cfopForm.ShowDialog();

                Carregar();
            }
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        /// <summary>
        /// Double-clicking anywhere on the grid works the same as the Configurar menu item (F2).
        /// </summary>
        private void dgvRelatCFOP_DoubleClick(object sender, EventArgs e)
        {
            Alterar();
        }
    }
}
