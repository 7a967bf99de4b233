/*
 * Shows receipts by attendant in a grid, filtered by a date range and an attendant picked from a
 * menu, with an optional totals panel. The constructor fills the attendant menu and sets both
 * dates to the server's current date. Load builds the toolbar buttons and calls Carregar. Carregar
 * copies the current selections, queries on a background thread, and hands the table back to the
 * UI thread, which fills preencheDataGrid. A version counter makes only the latest load reach the
 * grid. Period, attendant and refresh actions all reload through Carregar.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Threading;
using System.Linq;
using DevExpress.XtraTab;

using GENOMA.BLL;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using DevExpress.XtraEditors;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatRecebPorAtend : UserControl
    {
        private BLLPessoas objP = new BLLPessoas();

        /// <summary>
        /// Built by Filtros from the two fields below and passed to both the grid query and the
        /// totals query.
        /// </summary>
        private string sqlFiltro = string.Empty;
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;

        /// <summary>
        /// The column the find box searches; it is replaced when the user clicks a grid column.
        /// </summary>
        private string coluna_Busca = "Vendedor";
        private string campo_busca = "vendedor";
        private string tipo_Busca = "System.String";

        /// <summary>
        /// Row to select after a load; -1 selects the last row.
        /// </summary>
        private int indice = -1;
        private long idAtendSelecionado = UsuarioAtual.idPessoa;
        /// <summary>
        /// Raised by each Carregar; a background result is applied only if its version still equals
        /// this value.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Set after the first fill so ConfigurarDataGrid runs only once.
        /// </summary>
        private bool confGrid = false;

        public ctrRelatRecebPorAtend()
        {
            InitializeComponent();

            CarregarAtendentes();

            // Both dates start as the server's current date, so the first load covers one day.
            txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();
        }

        private void ValidarOpcoes(bool ativar)
        {
            mnuFiltrar.Enabled = mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;


            // Passes the same panel and menu that the Load handler gave to CriarBotoes, after the
            // menu Enabled flags change.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatRecebAtend.DataSource = dt;

            //qtd registros encontrados
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            // Print, export and filter are enabled only when the grid has rows.
            ValidarOpcoes(dgvRelatRecebAtend.Rows.Count > 0);

            // Totals are recalculated only while the totals panel is shown.
            if (tabTotais.Visible)
                CalcularTotais();

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatRecebAtend, string.Empty);
                confGrid = true;
            }

            // Finds the first visible column, because CurrentCell cannot be set on a hidden one.
            int colIndex = -1;
            foreach (DataGridViewColumn c in dgvRelatRecebAtend.Columns)
                if (c.Visible)
                {
                    colIndex = c.Index;
                    break;
                }

            if (colIndex >= 0 && dgvRelatRecebAtend.Rows.Count > 0)
            {
                if (indice == -1)
                    dgvRelatRecebAtend.CurrentCell = dgvRelatRecebAtend.Rows[dgvRelatRecebAtend.Rows.Count - 1].Cells[colIndex];
                else
                {
                    // A stored row index past the end of a shorter result is ignored, leaving the
                    // default selection.
                    if (indice < dgvRelatRecebAtend.Rows.Count)
                        dgvRelatRecebAtend.CurrentCell = dgvRelatRecebAtend.Rows[indice].Cells[colIndex];
                }
            }
            this.Cursor = Cursors.Default;
            dgvRelatRecebAtend.Cursor = Cursors.Default;

            // Re-applies any text in the find box, so a search typed before a reload still filters
            // the new rows.
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs off the UI thread, so it touches no control directly; the result goes back through
        /// BeginInvoke. Example: loads 1 and 2 start, and load 1 finishes last; its callback sees 1
        /// != 2 and drops the table. If the query throws, the error is shown and the grid is not
        /// updated.
        /// </summary>
        private void ThreadSecundaria(long idAtend, DateTime dataIni, DateTime dataFim, string filtro, int versao)
        {
            try
            {
                PreencheDataGrid delegado = preencheDataGrid;
                var dt = objP.RelatRecebPorAtend(idAtend, dataIni, dataFim, filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) delegado(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Imprimir()
        {
            //busca o atendente selecionado
            ToolStripMenuItem item;
            string atendente = string.Empty;

            foreach (var atend in mnuAtendente.DropDownItems)
                if (!mnuAtendTodos.Checked && ((item = (atend as ToolStripMenuItem)) != null && item.Checked))
                    atendente = item.Text;

            DadosGridToHTML grade = new DadosGridToHTML
            {
                Dgv = dgvRelatRecebAtend,
                Titulo1 = lblTitulo.Text,
                Titulo2 = atendente,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? lvTotais : null, 
                LogoTipo = EmitentePadrao.LogoTipo
            };
                        
            Converter.GerarHTML(grade);
            
        }
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn c in dgvRelatRecebAtend.Columns)
                dgvRelatRecebAtend.AutoResizeColumn(c.Index);
        }
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatRecebAtend, string.Empty);
        }
        private void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel excel = new DataGridViewToExcel();
                excel.ExportToExcel(dgvRelatRecebAtend);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Fechar()
        {
            // Hides the control and then disposes it, removing it from use.
            this.Hide();
            this.Dispose();
        }

        private void CarregarAtendentes()
        {
            // Entries with a null Id get no menu item.
            List<PessoasIdNome> lst = objP.ListarAtendente(true);

            bool atendSelecionado = false;
            foreach (PessoasIdNome p in lst)
                if (p.Id != null)
                {
                    ToolStripMenuItem atend = new ToolStripMenuItem();
                    atend.Text = p.Nome;
                    atend.Tag = p.Id;
                    atend.Click += new EventHandler(ClickAtendente_Click);
                    if (idAtendSelecionado == p.Id)
                    {
                        atendSelecionado = true;
                        atend.Checked = true;
                    }
                    mnuAtendente.DropDownItems.Add(atend);
                }

            if (!atendSelecionado)
            {
                mnuAtendTodos.Checked = true;
                idAtendSelecionado = 0;
            }
        }
        private void ClickAtendente_Click(object sender, EventArgs e)
        {
            // Clears every check mark first, so only one attendant stays checked; separators are
            // skipped by the type test.
            foreach (object obj in mnuAtendente.DropDownItems)
                if (obj is ToolStripMenuItem)
                    ((ToolStripMenuItem)obj).Checked = false;

            ToolStripMenuItem atend = (ToolStripMenuItem)sender;
            if (atend.Tag != null)
            {
                atend.Checked = true;
                idAtendSelecionado = Convert.ToInt64(atend.Tag);
                Carregar();
            }
        }

        /// <summary>
        /// Click handler for the toolbar buttons made in the Load handler; each button's Tag holds
        /// the name of its menu item. A tag with no case here, such as "mnuFiltrar", does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string btSelecionado = ((zBotao)sender).Tag.ToString();

            switch (btSelecionado)
            {
                case "mnuImprimir":
                    Imprimir();
                    break;
                case "mnuAjustarColunas":
                    AjustarColunas();
                    break;
                case "mnuGerenciarColunas":
                    GerenColunas();
                    break;
                case "mnuTotais":
                    Totais();
                    break;
                case "mnuPeriodo":
                    Periodo();
                    break;
                case "mnuFechar":
                    Fechar();
                    break;
                case "mnuExportaExcel":
                    ExportarExcel();
                    break;
            }

        }

        private void Filtros()
        {
            // Builds a two-digit code, one digit per filter: 1 when the filter is set, 0 when it
            // is empty. Example: genre set and group empty gives "10", so sqlFiltro becomes "WHERE
            // " plus the genre filter.
            string filtro = (sqlFiltroGenero == string.Empty ? "0" : "1") +
                (sqlFiltroGrupo == string.Empty ? "0" : "1");
            if (filtro == "00")
                sqlFiltro = string.Empty;
            else if (filtro == "01")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (filtro == "10")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (filtro == "11")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
        }

        private void Carregar()
        {
            Filtros();

            // Copies the attendant, dates and filter into locals on the UI thread, so the worker
            // never reads controls.
            long idAtend = idAtendSelecionado;
            DateTime dataIni = txtDataIni.Valor, dataFim = txtDataFim.Valor;
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread thread = new Thread(() => ThreadSecundaria(idAtend, dataIni, dataFim, filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatRecebAtend.Cursor = Cursors.WaitCursor;
            // The wait cursor and "Aguarde..." stay until preencheDataGrid replaces them.
            lblQtdRegistros.Text = "Aguarde...";
            thread.Start();
        }

        private void ctrRelatRecebPorAtend_Load(object sender, EventArgs e)
        {
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // The buttons are made before the first load, so ValidarOpcoes can then change their
            // state.
            botoes.CriarBotoes(ClickBotoes);

            Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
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

        private void FiltrarLocalizar()
        {
            // CalcularTotais is passed as a callback only while the totals panel is visible.
            Filtrar.DataGrid(dgvRelatRecebAtend, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, tabTotais.Visible ? new Action(CalcularTotais) : null, false);
        }
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        private void dgvRelatRecebAtend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A negative column index means the click was not on a data column, so the search
            // column is kept.
            if (e.ColumnIndex < 0)
                return;
            coluna_Busca = dgvRelatRecebAtend.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatRecebAtend.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // When the column has no ValueType, the previous search type stays.
            if (dgvRelatRecebAtend.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatRecebAtend.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }
        private void Periodo()
        {
            // Permission is checked only when opening; closing the panel is always allowed.
            if (!gpPeriodo.Visible && !Permissao.Permitir("FIL_PER_REL", true))
                return;

            // Centres the panel in the control. Example: a width of 1175 with a panel width of 180
            // gives x = 497; a height of 766 with a panel height of 123 gives y = 321.
            gpPeriodo.Location = new Point((this.Width - gpPeriodo.Width) / 2, (this.Height - gpPeriodo.Height) / 2);
            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                txtDataIni.Focus();

        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            // A start date later than the end date keeps the panel open. If either date is
            // invalid, both are reset to the server's current date and the load goes ahead.
            if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor ou igual a data final.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else
                txtDataIni.Text = txtDataFim.Text = BLLGeral.DataHoraServidor.ToShortDateString();

            Carregar();
            gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        /// <summary>
        /// Runs a separate, synchronous query on the UI thread, using the dates and filter but not
        /// the chosen attendant. When no data comes back, the list stays empty with no total line.
        /// Example: rows of 100.00 and 50.50 add a bold "Total Geral:" line of 150.50.
        /// </summary>
        private void CalcularTotais()
        {
            lvTotais.Items.Clear();

            Filtros();
            List<DadosDescricaoValor> dados = objP.TotaisRecebPorAtend(txtDataIni.Valor, txtDataFim.Valor, sqlFiltro);
            if (dados == null || !dados.Any())
                return;

            foreach (DadosDescricaoValor dado in dados)
            {
                ListViewItem item = new ListViewItem();
                item.Text = dado.Descricao;
                item.SubItems.Add(dado.Valor.ToString("N2"));
                lvTotais.Items.Add(item);
            }

            ListViewItem item2 = new ListViewItem();
            item2.Text = "Total Geral:";
            item2.SubItems.Add(dados.Sum(x => x.Valor).ToString("N2"));
            item2.Font = new Font(lvTotais.Font, System.Drawing.FontStyle.Bold);
            lvTotais.Items.Add(item2);
        }

        private void Totais()
        {
            if (!tabTotais.Visible)
            {
                if (!Permissao.Permitir("VIS_TOT_REL", true))
                    return;
                // The totals are filled before the panel is shown, so it never opens empty while
                // data exists.
                CalcularTotais();
                divisorTotais.Visible = tabTotais.Visible = true;
            }
            else
                divisorTotais.Visible = tabTotais.Visible = false;
        }

        private void mnuTotais_Click(object sender, EventArgs e)
        {
            Totais();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads with the current attendant and dates.
            Carregar();
        }
    }
}
