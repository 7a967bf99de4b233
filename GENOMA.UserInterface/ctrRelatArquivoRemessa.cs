/*
 * Lists remittance files per bank account in a grid and shows the titles linked to the selected
 * file in a list below it. Carregar builds one SQL condition from three string fragments: the
 * filter-builder query, the account chosen in the Contas menu, and the date period. It then
 * queries BLLArquivoRemessa on a worker thread and posts the table back to preencheDataGrid. The
 * constructor fills the Contas menu and sets the default account and period fragments before Load
 * runs the first Carregar. Menu items and the toolbar buttons that Load creates call the same
 * private actions. versaoCarga ensures only the newest load reaches the grid.
 */
using System;
using System.IO;
using System.Data;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.MontaFiltro;
using GENOMA.UserGeral;
using Auxiliar;
using GENOMA.BLL;
using DevExpress.XtraEditors;
using zFerramentas;

using GENOMA.UserInterface.Properties;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatArquivoRemessa : UserControl
    {

        // #### variáveis para montagem de string SQL do filtro #### \\
        public GENOMA.MontaFiltro.Filtros filtro;
        string RP = String.Empty;
        /// <summary>
        /// Current target of the search box: the header text, the bound data field and the value
        /// type of the last clicked column. The search starts on the account name column.
        /// </summary>
        string coluna_Busca = "Nome da Conta";
        string campo_busca = "DescConta";
        string tipo_Busca = "System.String";
        /// <summary>
        /// Condition returned by frmMontaFiltro; empty means no custom filter is applied.
        /// </summary>
        string sqlMontaFiltro = String.Empty;
        // #### ***************************************** #### \\
        BLLArquivoRemessa obj = new BLLArquivoRemessa();
        /// <summary>
        /// Delegate type used to hand the loaded table to preencheDataGrid on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        string sqlFiltro = String.Empty;
        /// <summary>
        /// Incremented by every Carregar. A worker applies its table only if its version still
        /// equals this value. Example: two quick reloads get versions 1 and 2; if query 1 finishes
        /// last, versaoCarga is already 2, so its table is dropped.
        /// </summary>
        int versaoCarga;
        string sqlFiltroConta = String.Empty;
        string sqlFiltroPeriodo = String.Empty;

        // Auxiliares para manter estado em caso de atualização da lista 
        int indice = -1;
        long idContaSelecionado = 0;
        /// <summary>
        /// Set after the saved column layout is first applied, so later reloads do not reset it.
        /// </summary>
        bool confGrid = false;

        public ctrRelatArquivoRemessa()
        {
            // The designer controls must exist before CarregarContas adds items to mnuContas and
            // sets lblTitulo.
            InitializeComponent();
            this.CarregarContas();

            // The period is based on the server clock, not the local one.
            var dataServidor = BLL.BLLGeral.DataHoraServidor;

            // The start date is the server date minus Config.RelatDiasLancamentos days. For
            // example, 30 gives a 31-day window, since both ends are inclusive.
            this.txtDataIni.Text = dataServidor.AddDays(Convert.ToDouble(Config.RelatDiasLancamentos * -1)).ToShortDateString();
            this.txtDataFim.Text = dataServidor.ToShortDateString();

            // Dates are written as yyyyMMdd so the SQL literal does not depend on the machine's
            // culture. Only the date part of Emissao is compared, so the final day counts in full.
            this.sqlFiltroPeriodo = $@"cast(Emissao as date) between '{txtDataIni.Valor.ToString("yyyyMMdd")}' and '{txtDataFim.Valor.ToString("yyyyMMdd")}'";
        }

        /// <summary>
        /// Turns the row-dependent actions on or off. It then calls AlterarEnabled on a
        /// BotoesFormularios built over the same panel and menu that Load used to create the
        /// toolbar.
        /// </summary>
        void ValidarOpcoes(Boolean ativar)
        {
            mnuFiltrar.Enabled = 
                mnuExportaExcel.Enabled =
                    mnuImprimir.Enabled = 
                        mnuExcluir.Enabled = ativar;

            BotoesFormularios bf = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bf.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from ThreadSecundaria. Binding replaces the
        /// previous table, so selection, search and layout are reapplied below.
        /// </summary>
        void preencheDataGrid(DataTable dt)
        {
            dgvRelatArquivoRemessa.DataSource = dt;

            // The label counts the rows of the table: none, one, or several.
            if (dt.Rows.Count < 1)
                lblQtdRegistros.Text = "Nenhum registro encontrado.";
            else if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else if (dt.Rows.Count > 1)
                lblQtdRegistros.Text = dt.Rows.Count + " registros encontrados.";

            mnuGerenciarColunas.Enabled = true;

            // The actions stay disabled while the grid is empty.
            this.ValidarOpcoes((dgvRelatArquivoRemessa.Rows.Count > 0));


            this.Cursor =
                dgvRelatArquivoRemessa.Cursor = Cursors.Default;

            // Reselects a row while keeping the current column. With indice at -1 it goes to the
            // last row; an index past the end leaves the default selection.
            if (dgvRelatArquivoRemessa.Rows.Count > 0)
                if (this.indice == -1)
                    dgvRelatArquivoRemessa.CurrentCell = dgvRelatArquivoRemessa.Rows[dgvRelatArquivoRemessa.Rows.Count - 1].Cells[dgvRelatArquivoRemessa.CurrentCell.ColumnIndex];
                else if (this.indice < dgvRelatArquivoRemessa.Rows.Count)
                    dgvRelatArquivoRemessa.CurrentCell = dgvRelatArquivoRemessa.Rows[this.indice].Cells[dgvRelatArquivoRemessa.CurrentCell.ColumnIndex];

            // A new DataSource drops the search-box filter, so any typed text is applied again.
            if (!String.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            if (!this.confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatArquivoRemessa, String.Empty);
                this.confGrid = true;
            }

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on a worker thread. Only the query happens here; grid updates must go through
        /// BeginInvoke, and the version check runs on the UI thread when the posted action
        /// executes.
        /// </summary>
        void ThreadSecundaria(string filtro, int versao)
        {
            try
            {

                PreencheDataGrid _preencheDataGrid = new PreencheDataGrid(preencheDataGrid);

                var dt = obj.RelatArqRemessa(filtro);
                BeginInvoke(new Action(() => { if (versao == versaoCarga) _preencheDataGrid(dt); }));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds an HTML report of the grid's rows, titled with the current account, period and
        /// record count.
        /// </summary>
        void Imprimir()
        {
            DadosGridToHTML g = new DadosGridToHTML();

            g.Dgv = dgvRelatArquivoRemessa;
            g.Titulo1 = lblTitulo.Text;
            g.Titulo2 = "Período entre " + txtDataIni.Text + " e " + txtDataFim.Text + ".";
            g.Subtitulo = lblQtdRegistros.Text;
            g.Empresa = EmitentePadrao.Dados;
            g.LogoTipo = EmitentePadrao.LogoTipo;
            Converter.GerarHTML(g);
        }

        /// <summary>
        /// Sizes every column to its content, including hidden ones.
        /// </summary>
        void AjustarColunas()
        {
            foreach (DataGridViewColumn dc in dgvRelatArquivoRemessa.Columns)
                dgvRelatArquivoRemessa.AutoResizeColumn(dc.Index);
        }

        void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatArquivoRemessa, String.Empty);
        }

        void ExportarExcel()
        {
            try
            {
                DataGridViewToExcel d = new DataGridViewToExcel();
                d.ExportToExcel(dgvRelatArquivoRemessa);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// After Dispose the control cannot be shown again; it must be created anew.
        /// </summary>
        void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Each toolbar button's Tag holds the name of the menu item it mirrors. The switch sends
        /// it to the same action as that item, and unknown tags do nothing.
        /// </summary>
        void ClickBotoes(object sender, EventArgs e)
        {
            string bt = ((zBotao)sender).Tag.ToString();

            switch (bt)
            {
                case "mnuSalvar": this.Salvar(); break;
                case "mnuExcluir": this.Excluir(); break;
                case "mnuImprimir": this.Imprimir(); break;
                case "mnuAjustarColunas": this.AjustarColunas(); break;
                case "mnuGerenciarColunas": this.GerenColunas(); break;
                case "mnuPeriodo": this.Periodo(); break;
                case "mnuFechar": this.Fechar(); break;
                case "mnuFiltrar": this.FiltrarDados(); break;
                case "mnuExportaExcel": this.ExportarExcel(); break;
            }
        }

        /// <summary>
        /// Rebuilds sqlFiltro from scratch in a fixed order: custom, then account, then period. The
        /// first non-empty fragment gets WHERE and the rest get AND. Example: with only an account
        /// and a period set, the result is " WHERE ar.idConta = 5  AND cast(...) between ... ".
        /// </summary>
        public void Carregar()
        {
            this.sqlFiltro = String.Empty;

            if (!String.IsNullOrEmpty(this.sqlMontaFiltro))
                this.sqlFiltro += $@" {(String.IsNullOrEmpty(this.sqlFiltro) ? "WHERE" : "AND")} {this.sqlMontaFiltro} ";

            if (!String.IsNullOrEmpty(this.sqlFiltroConta))
                this.sqlFiltro += $@" {(String.IsNullOrEmpty(this.sqlFiltro) ? "WHERE" : "AND")} {this.sqlFiltroConta} ";

            if (!String.IsNullOrEmpty(this.sqlFiltroPeriodo))
                this.sqlFiltro += $@" {(String.IsNullOrEmpty(this.sqlFiltro) ? "WHERE" : "AND")} {this.sqlFiltroPeriodo} ";

            // Local copies give the worker fixed values even if another Carregar changes the
            // fields before the thread runs.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            Thread tr = new Thread(() => ThreadSecundaria(filtro, versao));
            // The wait cursor and "Aguarde..." stay until preencheDataGrid resets them.
            this.Cursor = dgvRelatArquivoRemessa.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";

            tr.Start();
        }

        /// <summary>
        /// Creates the toolbar buttons from mnuOpcoes, then runs the first load using the filters
        /// the constructor prepared.
        /// </summary>
        private void ctrRelatArquivoRemessa_Load(object sender, EventArgs e)
        {
            BotoesFormularios b = new BotoesFormularios(
                this.pnFerramentas,
                this.mnuOpcoes);

            b.CriarBotoes(ClickBotoes);
            this.Carregar();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            this.Fechar();
        }

        /// <summary>
        /// Filters the bound rows by the text typed against the selected field. The label is passed
        /// so the count can follow the filter.
        /// </summary>
        void FiltrarLocalizar()
        {
            Filtrar.DataGrid(dgvRelatArquivoRemessa, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            FiltrarLocalizar();
        }

        /// <summary>
        /// Clicking any cell makes its column the target of the search box. A column without a
        /// ValueType keeps the previous type.
        /// </summary>
        private void dgvRelatArquivoRemessa_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_Busca = dgvRelatArquivoRemessa.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatArquivoRemessa.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatArquivoRemessa.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatArquivoRemessa.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Works on the first selected row. The record is fetched by account and file number,
        /// deleted, and then the list reloads. The success message appears while that reload is
        /// still running on its thread.
        /// </summary>
        private void Excluir()
        {
            if (!(dgvRelatArquivoRemessa.SelectedRows.Count > 0))
                return;

            if (MessageBox.Show("Confirma a exclusão do arquivo selecionado?", "Excluindo arquivo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                == DialogResult.No)
                return;

            var arq = obj.Exibir(Convert.ToInt64(dgvRelatArquivoRemessa.SelectedRows[0].Cells["xcolidConta"].Value),
                        Convert.ToInt32(dgvRelatArquivoRemessa.SelectedRows[0].Cells["colidArquivo"].Value));

            obj.Excluir(arq);
            this.Carregar();

            MessageBox.Show("Arquivo remessa excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Maps a bank number to its icon resource; any other number returns null, so the menu item
        /// has no image.
        /// </summary>
        Image RetornarIconeBanco(int _idBanco)
        {
            switch (_idBanco)
            {
                case 1: return Resources._001;
                case 33: return Resources._033;
                case 36: return Resources._036;
                case 104: return Resources._104;
                case 184: return Resources._184;
                case 204: return Resources._204;
                case 237: return Resources._237;
                case 341: return Resources._341;
                case 479: return Resources._479;
                case 652: return Resources._652;
                case 748: return Resources._748;
            }

            return null;
        }

        /// <summary>
        /// Adds one checkable item per account, skipping the "(Selecione)" placeholder row. Tag
        /// holds idConta, while the designer's "(Todas)" item has no Tag, which ClickContas_Click
        /// uses to tell them apart.
        /// </summary>
        void CarregarContas()
        {
            BLLContas bs = new BLLContas();
            DataTable dt = bs.ListarContasParaEmissaoBoleto();

            foreach (DataRow dr in dt.Rows)
            {
                string _desc = dr["Descricao"].ToString();

                if (_desc != "(Selecione)")
                {
                    ToolStripMenuItem _it = new ToolStripMenuItem();

                    _it.Text = _desc;
                    _it.Tag = Convert.ToInt64(dr["idConta"]);

                    _it.Click += this.ClickContas_Click;

                    if (dr["idBanco"] != DBNull.Value)
                        _it.Image = RetornarIconeBanco(Convert.ToInt32(dr["idBanco"]));

                    this.mnuContas.DropDownItems.Add(_it);
                }
            }

            // idContaSelecionado is 0 on construction, so the default account is always marked
            // here. The title, the check mark and sqlFiltroConta are set.
            if (idContaSelecionado <= 0)
            {
                // If no item's Tag matches the configured account, sqlFiltroConta stays empty and
                // every account is listed.
                idContaSelecionado = Config.idContaCaixaPadrao;

                foreach (ToolStripItem _itt in mnuContas.DropDownItems)
                {
                    if (_itt is ToolStripMenuItem)
                    {
                        ToolStripMenuItem _ittt = (ToolStripMenuItem)_itt;

                        if (_ittt.Tag != null)
                        {
                            if (Convert.ToInt64(_ittt.Tag) == idContaSelecionado)
                            {
                                lblTitulo.Text = $@"Relação de Arquivos Remessa - [{_ittt.Text}]";
                                _ittt.Checked = true;
                                this.sqlFiltroConta = $@"ar.idConta = {this.idContaSelecionado}";
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by "(Todas)" and every account item. It unchecks all items first, so only the
        /// clicked one ends up checked, then sets the account filter and reloads.
        /// </summary>
        void ClickContas_Click(object sender, EventArgs e)
        {
            foreach (ToolStripItem itens in this.mnuContas.DropDownItems)
                if (itens is ToolStripMenuItem)
                    ((ToolStripMenuItem)itens).Checked = false;


            ToolStripMenuItem _itens = (ToolStripMenuItem)sender;

            if (_itens.Tag != null)
            {
                lblTitulo.Text = $@"Relação de Arquivos Remessa - [{_itens.Text.Trim()}]";

                _itens.Checked = true;
                this.idContaSelecionado = Convert.ToInt64(_itens.Tag);
                this.sqlFiltroConta = $@"ar.idConta = {this.idContaSelecionado}";
            }
            else
            {
                // A null Tag means "(Todas)": the account condition is removed, so Carregar lists
                // files from all accounts.
                this.sqlFiltroConta = String.Empty;
                lblTitulo.Text = "Relação de Arquivos Remessa";
            }

            this.Carregar();
        }

        private void dgvRelatArquivoRemessa_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.gpPeriodo.Visible)
                this.txtDataIni.Focus();
        }

        /// <summary>
        /// Toggles the period panel, centred over the control. The permission is checked only when
        /// opening, so closing never asks.
        /// </summary>
        private void Periodo()
        {
            if (!gpPeriodo.Visible)
                if (!Permissao.Permitir("FIL_PER_REL", true))
                    return;

            gpPeriodo.Location = new Point(
                    (this.Width - gpPeriodo.Width) / 2,
                    (this.Height - gpPeriodo.Height) / 2);

            gpPeriodo.Visible = !gpPeriodo.Visible;

            if (gpPeriodo.Visible)
                txtDataIni.Focus();
        }

        /// <summary>
        /// If both dates are valid and the start is not after the end, the period condition is
        /// rebuilt. If either date is invalid, the period filter is cleared and all dates load. A
        /// start after the end shows an error and keeps the panel open.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            if (Verificar.isDate(this.txtDataIni.Text) && Verificar.isDate(this.txtDataFim.Text))
            {
                if (this.txtDataIni.Valor > this.txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtDataIni.Focus();
                    return;
                }

                this.sqlFiltroPeriodo = $@"cast(ar.Emissao as date) between '{this.txtDataIni.Valor.ToString("yyyyMMdd")}' and '{this.txtDataFim.Valor.ToString("yyyyMMdd")}'";
            }
            else
                this.sqlFiltroPeriodo = String.Empty;

            this.Carregar();
            this.gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            Periodo();
        }

        private void dgvRelatArquivoRemessa_SelectionChanged(object sender, EventArgs e)
        {
            this.ListarTitulos();
        }

        /// <summary>
        /// Clears first so the list never shows titles from a previous selection. It fills only
        /// when exactly one row is selected, querying titles by that row's account and file number.
        /// </summary>
        private void ListarTitulos()
        {
            this.lvTitulos.Items.Clear();

            if (!(dgvRelatArquivoRemessa.SelectedRows.Count == 1))
                return;

            var row = dgvRelatArquivoRemessa.SelectedRows[0];

            BLLTitulos bt = new BLLTitulos();
            DataTable dt = bt.ListarTitulosPorRemessa(
                Convert.ToInt64(row.Cells["xcolidConta"].Value),
                Convert.ToInt32(row.Cells["colidArquivo"].Value));

            foreach (DataRow dr in dt.Rows)
            {
                ListViewItem _it = new ListViewItem();
                // The code is padded to 15 characters by toCodigo; lvTitulos_DoubleClick turns
                // this text back into a number.
                _it.Text = dr["idTitulo"].ToString().toCodigo(15);
                _it.SubItems.Add(dr["Documento"].ToString());
                _it.SubItems.Add(dr["BoletoNossoNumero"].ToString());
                _it.SubItems.Add(dr["BoletoNumeroDocumento"].ToString());
                _it.SubItems.Add(dr["Nome"].ToString());
                _it.SubItems.Add(Convert.ToDateTime(dr["Vencimento"]).ToShortDateString());
                _it.SubItems.Add(Convert.ToDecimal(dr["Valor"]).ToString("N2"));
                // A title without a settlement date gets an empty cell, so the columns stay
                // aligned.
                if (dr["DataBaixa"] == DBNull.Value)
                    _it.SubItems.Add(String.Empty);
                else
                    _it.SubItems.Add(Convert.ToDateTime(dr["DataBaixa"]).ToShortDateString());
                _it.SubItems.Add(dr["Obs"].ToString());

                lvTitulos.Items.Add(_it);
            }
        }

        /// <summary>
        /// Opens the selected title for editing, if the user has permission. The list is reloaded
        /// afterwards to show any changes made in the modal form.
        /// </summary>
        private void lvTitulos_DoubleClick(object sender, EventArgs e)
        {
            if (!(lvTitulos.SelectedItems.Count == 1))
                return;

            if (!Permissao.Permitir("ALT_CON_REC", true))
                return;

            var titulo = Convert.ToInt64(lvTitulos.SelectedItems[0].Text);

            frmTitulosAlterar _frm = new frmTitulosAlterar(titulo);
            _frm.ShowInTaskbar = false;
            _frm.ShowDialog();

            this.ListarTitulos();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            this.Carregar();
        }

        /// <summary>
        /// The previous Filtro is passed back so the builder reopens with the existing conditions.
        /// Cancelling leaves both the filter and the grid unchanged. Otherwise the query and filter
        /// are stored and the list reloads.
        /// </summary>
        void FiltrarDados()
        {
            frmMontaFiltro _frm;

            if (filtro == null)
                _frm = new frmMontaFiltro(dgvRelatArquivoRemessa, "RELAÇÃO DE ARQUIVOS REMESSA", UsuarioAtual.idPessoa, conexao.StringDeConexao);
            else
                _frm = new frmMontaFiltro(dgvRelatArquivoRemessa, "RELAÇÃO DE ARQUIVOS REMESSA", UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);

            _frm.ShowInTaskbar = false;
            _frm.ShowDialog();

            if (_frm.Cancelou)
                return;

            // Se a variável Sql estiver vazia o filtro deve ser nulo
            if (String.IsNullOrEmpty(_frm.Query))
                filtro = null;

            sqlMontaFiltro = _frm.Query;
            filtro = _frm.Filtro;

            Carregar();
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        private void mnuSalvar_Click(object sender, EventArgs e)
        {
            Salvar();
        }

        /// <summary>
        /// Copies the stored remittance file from the path given by RetornarArquivo to a location
        /// the user picks. The dialog suggests the hidden ArquivoNome column as the file name.
        /// </summary>
        void Salvar()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Returning here still runs the finally block, so the wait cursor is always reset.
                if (!(dgvRelatArquivoRemessa.SelectedRows.Count == 1))
                    return;

                var idConta = Convert.ToInt64(dgvRelatArquivoRemessa.SelectedRows[0].Cells["xcolidConta"].Value);
                var idArquivo = Convert.ToInt32(dgvRelatArquivoRemessa.SelectedRows[0].Cells["colidArquivo"].Value);

                string arq = obj.RetornarArquivo(idConta, idArquivo);

                // An empty path or a missing file both lead to the "not found" message.
                if (!string.IsNullOrEmpty(arq) && File.Exists(arq))
                {
                    SaveFileDialog _dialogo = new SaveFileDialog()
                    {
                        Title = "Selecione local onde deseja salvar o arquivo remessa.",
                        SupportMultiDottedExtensions = false,
                        FileName = dgvRelatArquivoRemessa.SelectedRows[0].Cells["xcolArquivoNome"].Value.ToString()
                    };

                    DialogResult _res = _dialogo.ShowDialog();

                    if (_res == DialogResult.OK)
                    {
                        // The true argument lets the copy overwrite an existing file at the chosen
                        // path.
                        File.Copy(arq, _dialogo.FileName, true);
                        MessageBox.Show("Arquivo salvo com sucesso!", "Arquivo Remessa...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    MessageBox.Show(
                        "Arquivo não encontrado!" + "\n\n" +
                        "Não será possível recuperar o arquivo remessa."
                        , "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
    }
}
