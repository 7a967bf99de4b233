/*
 * Lets the user import bank return files, browse them in a tree by account, year, month and file,
 * and settle (baixar) or reopen the titles that the file rows point to. Selecting a tree node sets
 * IdConta, IdArquivo, Ano and Mes. Carregar then queries the detail rows on a worker thread and
 * hands them to preencheDataGrid on the UI thread, but only if no newer load has started
 * meanwhile. ListaDetalhes keeps the loaded rows. AplicarFiltros narrows them into
 * ListaDetalhesFiltrada by period, occurrence and status, and the text box narrows that again for
 * display; the totals panel is computed from ListaDetalhesFiltrada. Settling first goes through
 * the date dialog, then through the value dialog when a title's system value differs from the file
 * value, and only then does Baixar post the settlements and reload.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatArquivoRetorno : UserControl
    {
        /// <summary>
        /// Builds the file tree from every imported file and selects the most recent import in it,
        /// then fills the Ocorrências menu with one entry per occurrence.
        /// </summary>
        public ctrRelatArquivoRetorno()
        {
            InitializeComponent();
            CarregarAR(null, null);
            CarregarOcorrencias();
        }

        private readonly BLLTitulos ObjT = new();
        private readonly BLLContas ObjC = new();
        private GENOMA.MontaFiltro.Filtros filtro;
        private readonly BLLArquivoRetorno ObjAR = new();
        /// <summary>
        /// Which value Baixar posts when the system and file values differ. It starts at the file
        /// value, is set only by btOkValDif_Click and keeps its last choice for later settlements.
        /// </summary>
        private Enums.ValorConsiderarBoletos valConsid = Enums.ValorConsiderarBoletos.Retorno;
        /// <summary>
        /// Which date Baixar gives each settlement; Outra means the typed date in dataBaixa, and
        /// the value is replaced each time the date dialog is confirmed.
        /// </summary>
        private TipoDataBaixaBoletos tipoBaixa = TipoDataBaixaBoletos.Outra;
        /// <summary>
        /// Typed settlement date used by Baixar when tipoBaixa is Outra; the server-time start
        /// value is overwritten by btDataOk_Click before any settlement runs.
        /// </summary>
        private DateTime dataBaixa = BLLGeral.DataHoraServidor;
        /// <summary>
        /// Row that preencheDataGrid makes current after binding; when it is at or past the row
        /// count, no row is made current.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// sqlMontaFiltro holds the condition text returned by the filter builder, and sqlFiltro is
        /// the clause Carregar derives from it and passes to the query.
        /// </summary>
        private string sqlFiltro = string.Empty,
               sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Incremented by every Carregar call. A worker's result is bound only if the number it
        /// captured still equals this field, so a slow earlier load can't overwrite a newer one.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Occurrence picked in the Ocorrências menu, or null when '(Todas)...' is checked.
        /// </summary>
        private DadosOcorrencia OcorrenciaSelecionada = null;
        /// <summary>
        /// ListaDetalhes holds the rows of the last completed load. ListaDetalhesFiltrada holds
        /// them after the period, occurrence and status filters, and it is what the text search,
        /// totals, printing by occurrence and undoing settlements work on.
        /// </summary>
        private List<DadosRetornoDetalhe> ListaDetalhes = new(),
                                          ListaDetalhesFiltrada = new();
        /// <summary>
        /// Set after the first bind so the saved column layout is applied to the grid only once per
        /// control.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// Stops SelecionarArquivo's recursion once a matching node has been selected; CarregarAR
        /// clears it before each search.
        /// </summary>
        private bool encontrou = false;
        /// <summary>
        /// Report headings set when a tree node is selected and passed to ImprimirPorOcorrencia;
        /// the subtitle is filled only for a file node.
        /// </summary>
        private string TituloRelatorio = string.Empty, subTituloRelatorio = string.Empty;

        /// <summary>
        /// Adds one menu entry per occurrence after the fixed '(Todas)...' entry and its separator.
        /// The DadosOcorrencia stored in Tag is what ClickOcorrencias_Click reads back. A null or
        /// empty list leaves only the fixed entry.
        /// </summary>
        private void CarregarOcorrencias()
        {
            List<DadosOcorrencia> lsOcorrencias = ObjAR.RelatOcorrencias();
            if (lsOcorrencias?.Any() ?? false)
            {
                foreach (DadosOcorrencia ocorrencia in lsOcorrencias)
                {
                    ToolStripMenuItem item = new();
                    item.Text = ocorrencia.ToString();
                    item.Tag = ocorrencia;
                    item.Click += ClickOcorrencias_Click;
                    this.mnuOcorrencias.DropDownItems.Add(item);
                }
            }
        }

        /// <summary>
        /// Printing and Excel export are enabled only when the grid has rows; a helper over the
        /// same panel and menu then gets AlterarEnabled called on it.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            this.mnuImprimir.Enabled = this.mnuExportaExcel.Enabled = ativar;

            GENOMA.UserGeral.BotoesFormularios bf = new(this.pnFerramentas, this.mnuOpcoes);
            bf.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread with the rows of a completed load. It keeps them in ListaDetalhes,
        /// binds them, writes the count, applies the saved column layout once, selects the row at
        /// indice and then reapplies the text search and filters. Example: 3 rows give '3 registros
        /// encontrados.', and 1 row gives '1 registro encontrado.'.
        /// </summary>
        private void preencheDataGrid(List<DadosRetornoDetalhe> dt)
        {
            ListaDetalhes = dt;
            // The full, unfiltered list is bound first; AplicarFiltros below replaces the data
            // source when the list has rows.
            dgvRelatArqRetorno.DataSource = new SortableBindingList<DadosRetornoDetalhe>(ListaDetalhes);
            if (dt?.Any() ?? false)
            {
                string s = dt.Count > 1 ? "s" : "";
                lblQtdRegistros.Text = string.Format("{0} registro{1} encontrado{2}.", dt.Count, s, s);
            }
            else
            {
                lblQtdRegistros.Text = "Nenhum registro encontrado.";
            }
            mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes(dgvRelatArqRetorno.Rows.Count > 0);
            if (!this.confGrid)
            {
                GENOMA.UserGeral.GerenciarColunas.ConfigurarDataGrid(this.dgvRelatArqRetorno, string.Empty);
                this.confGrid = true;
            }
            // CurrentCell must be in a visible column, so the first visible column is looked up.
            // With no visible column, or with indice past the last row, no cell is set.
            int idx = -1;
            foreach (DataGridViewColumn dc in this.dgvRelatArqRetorno.Columns)
                if (dc.Visible)
                {
                    idx = dc.Index;
                    break;
                }
            if (idx >= 0 && indice < dgvRelatArqRetorno.Rows.Count)
                dgvRelatArqRetorno.CurrentCell = dgvRelatArqRetorno.Rows[indice].Cells[idx];
            if (!string.IsNullOrEmpty(this.txtLocalizar.Text))
                this.FiltrarLocalizar();
            // AplicarFiltros rebinds the grid with the period, occurrence and status filters and
            // recalculates totals. It runs after the text search and, when the list has rows,
            // rebinds with the text search applied again.
            this.AplicarFiltros();
            // Clears the waiting cursors that Carregar set before the worker started.
            this.Cursor = Cursors.Default;
            this.dgvRelatArqRetorno.Cursor = Cursors.Default;
            this.txtLocalizar.Focus();
        }

        private long IdConta { get; set; }
        private int IdArquivo { get; set; }
        private int Ano { get; set; }
        private int Mes { get; set; }

        private delegate void PreencheDataGrid(List<DadosRetornoDetalhe> dt);

        /// <summary>
        /// Runs on the thread started by Carregar. The query runs here, and the result is posted
        /// with BeginInvoke so preencheDataGrid runs on the UI thread, and only if versao is still
        /// the latest versaoCarga. A failing query shows its message and binds nothing.
        /// </summary>
        private void ThreadSecundaria(long idConta, int idArquivo, int ano, int mes, string filtro, int versao)
        {
            try
            {
                PreencheDataGrid p = new(this.preencheDataGrid);
                var dt = ObjAR.RelatArqRetornoDetalhe(idConta, idArquivo, ano, mes, filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) p(dt); }));
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Starts a load for the current IdConta, IdArquivo, Ano and Mes. These and the clause are
        /// copied into locals before the thread starts, so a later node selection does not change
        /// this load. Example: a builder condition 'X = 1' gives the clause ' WHERE X = 1 ', and an
        /// empty condition gives an empty clause.
        /// </summary>
        private void Carregar()
        {
            sqlFiltro = string.Empty;
            if (!string.IsNullOrEmpty(this.sqlMontaFiltro)) sqlFiltro += " " + (string.IsNullOrEmpty(this.sqlFiltro) ? "WHERE" : "AND") + " " + this.sqlMontaFiltro + " ";
            long idConta = IdConta;
            // Pre-incrementing gives this load a version newer than every earlier one, which
            // ThreadSecundaria compares on completion.
            int idArquivo = IdArquivo, ano = Ano, mes = Mes, versao = ++versaoCarga;
            string filtro = sqlFiltro;
            System.Threading.Thread t = new(() => ThreadSecundaria(idConta, idArquivo, ano, mes, filtro, versao));
            // Cursor and count text show a waiting state until preencheDataGrid resets them.
            this.Cursor = Cursors.WaitCursor;
            this.dgvRelatArqRetorno.Cursor = Cursors.WaitCursor;
            this.lblQtdRegistros.Text = "Aguarde...";
            t.Start();
        }

        /// <summary>
        /// Prints the grid as it is currently shown, with the title label as heading and the count
        /// text as subtitle. The totals list is included only while its panel is visible.
        /// </summary>
        private void Imprimir()
        {
            Auxiliar.DadosGridToHTML dadosPDF = new()
            {
                Dgv = this.dgvRelatArqRetorno,
                Titulo1 = this.lblTitulo.Text,
                Subtitulo = this.lblQtdRegistros.Text,
                Empresa = GENOMA.Modelos.Util.EmitentePadrao.Dados,
                Totais = tabTotais.Visible ? this.lvTotais : null,
                LogoTipo = GENOMA.Modelos.Util.EmitentePadrao.LogoTipo
            };
            Auxiliar.Converter.GerarHTML(dadosPDF);
        }

        private void AjustarColunas()
        {
            // Resizes every column to fit its content, hidden columns included.
            foreach (DataGridViewColumn dc in this.dgvRelatArqRetorno.Columns) this.dgvRelatArqRetorno.AutoResizeColumn(dc.Index);
        }

        private void GerenColunas()
        {
            // Opens the shared column manager for this grid, using the same empty key as
            // ConfigurarDataGrid in preencheDataGrid.
            GENOMA.UserGeral.GerenciarColunas.ConfigurarColunas(this.dgvRelatArqRetorno, string.Empty);
        }

        /// <summary>
        /// Hides the control before disposing of it, so it disappears from its parent first.
        /// </summary>
        private void Fechar()
        {
            this.Hide();
            this.Dispose();
        }

        /// <summary>
        /// Builds the toolbar buttons from the Opções menu items and sends all their clicks to
        /// ClickBotoes. Index 2 of the 'Filtrar por' list is 'Data do arquivo', so the period
        /// filter starts on the file date.
        /// </summary>
        private void ctrRelatArquivoRetorno_Load(object sender, EventArgs e)
        {
            GENOMA.UserGeral.BotoesFormularios bf = new(this.pnFerramentas, this.mnuOpcoes);
            bf.CriarBotoes(new EventHandler(this.ClickBotoes));
            this.cboFiltrarPor.SelectedIndex = 2;
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            this.Imprimir();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            this.AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            this.GerenColunas();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            this.Fechar();
        }

        private void ExportarExcel()
        {
            try
            {
                Auxiliar.DataGridViewToExcel d = new();
                d.ExportToExcel(this.dgvRelatArqRetorno);
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e) => this.ExportarExcel();

        /// <summary>
        /// Each toolbar button carries the name of its menu item in Tag. The cases must match the
        /// menu item names, and a name with no case does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string resposta = ((zFerramentas.zBotao)sender).Tag.ToString();

            switch (resposta)
            {
                case "mnuNovoTitulo": this.Novo(); break;
                case "mnuAlterarTitulo": this.Alterar(); break;
                case "mnuImprimir": this.Imprimir(); break;
                case "mnuImprimirOcorrencia": this.ImprimirPorOcorrencia(); break;
                case "mnuExportaExcel": this.ExportarExcel(); break;
                case "mnuBaixar": this.DataBaixa(); break;
                case "mnuDesfazerBaixa": this.DesfazerBaixa(); break;
                case "mnuLocalizar": this.Localizar(); break;
                case "mnuTotais": this.Totais(); break;
                case "mnuPeriodo": this.Periodo(); break;
                case "mnuAjustarColunas": this.AjustarColunas(); break;
                case "mnuGerenciarColunas": this.GerenColunas(); break;
                case "mnuFiltrar": this.FiltrarDados(); break;
                case "mnuFechar": this.Fechar(); break;
            }
        }

        private void mnuBaixar_Click(object sender, EventArgs e) => this.DataBaixa();

        /// <summary>
        /// Posts settlements for the rows of the given list that are still pending. It is called
        /// from btDataOk_Click when no values differ and from btOkValDif_Click after the value
        /// choice. It hides both dialogs, shows progress, fetches the titles in one call, builds
        /// one BaixaTitulo per title, sends them all together and reloads.
        /// </summary>
        private void Baixar(List<DadosRetornoDetalhe> lista)
        {
            // A null or empty list returns without any message.
            if (!(lista?.Any() ?? false)) return;
            try
            {
                // The selected tree node supplies the account the settlements are posted to. Every
                // node level's tag carries idConta, so any node works.
                DadosArquivoRetorno arquivo = (DadosArquivoRetorno)this.tvListaArquivos.SelectedNode.Tag;
                if (arquivo == null) return;
                this.gpValorDiferente.Visible = this.gpBaixaTitulos.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                // Counts only rows still pending settlement. This count sizes the progress bar and
                // is the number in the success message; when it is zero, a message is shown and
                // nothing is posted.
                int qtd = lista?.Count(x => x.BaixaPendente) ?? 0;
                string s = qtd > 1 ? "s" : "";
                if (qtd > 0)
                {
                    this.pbProgresso.Value = 0;
                    this.pbProgresso.Maximum = qtd;
                    this.Progresso(true, "Baixando título" + s + ".");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Nenhum título encontrado pendente de baixa.", "Baixando títulos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                // Titles for all pending rows are fetched in one call instead of one at a time.
                List<long> lsIdTitulos = lista.Where(x => x.BaixaPendente).Select(y => y.idTitulo).ToList();
                List<Titulos> lsTitulos = ObjT.Exibir(lsIdTitulos, false).ToList();
                if (lsTitulos?.Any() ?? false)
                {
                    List<BaixaTitulo> lsBaixa = new();
                    foreach (Titulos Titulo in lsTitulos)
                    {
                        // The row that paid this title is the first one for it with a positive
                        // ValorPago. Its dates, interest, fine and values feed the settlement.
                        DadosRetornoDetalhe ReceberDetalhe = lista.Where(x => x.idTitulo == Titulo.idTitulo && x.ValorPago > 0).FirstOrDefault();
                        // dataBaixa applies when the user typed a date; the other choices take the
                        // file, occurrence or posting date from the paying row.
                        DateTime data = dataBaixa;
                        switch (this.tipoBaixa)
                        {
                            case TipoDataBaixaBoletos.Arquivo: data = ReceberDetalhe.DataArquivo; break;
                            case TipoDataBaixaBoletos.Ocorrencia: data = ReceberDetalhe.DataOcorrencia; break;
                            case TipoDataBaixaBoletos.Lancamento: data = ReceberDetalhe.DataLancamento; break;
                        }
                        // With the file value chosen: ValorTitulo 100, ValorPago 98,
                        // DescontoConcedido 1 and AbatimentoConcedido 1 give Valor 100, Dinheiro
                        // 98, Desconto 2 and Deducao 0. With the system value, both Valor and
                        // Dinheiro are ValorSistema minus the title's Desconto and Deducao, e.g.
                        // 100 - 5 - 2 = 93, and the title's own Desconto and Deducao are kept.
                        // Cheque and card amounts are always zero.
                        BaixaTitulo baixa = new()
                        {
                            idConta = arquivo.idConta,
                            idTitulo = Titulo.idTitulo,
                            Juros = Titulo.Juros = ReceberDetalhe.Juros,
                            Multa = Titulo.Multa = ReceberDetalhe.Multa,
                            Cheque = 0,
                            CartaoCredito = 0,
                            CartaoDebito = 0,
                            Valor = this.valConsid == ValorConsiderarBoletos.Retorno ? ReceberDetalhe.ValorTitulo : ReceberDetalhe.ValorSistema - Titulo.Desconto - Titulo.Deducao,
                            Dinheiro = this.valConsid == ValorConsiderarBoletos.Retorno ? ReceberDetalhe.ValorPago : ReceberDetalhe.ValorSistema - Titulo.Desconto - Titulo.Deducao,
                            Desconto = this.valConsid == ValorConsiderarBoletos.Retorno ? ReceberDetalhe.DescontoConcedido + ReceberDetalhe.AbatimentoConcedido : Titulo.Desconto,
                            Deducao = this.valConsid == ValorConsiderarBoletos.Retorno ? 0 : Titulo.Deducao,
                            DataBaixa = data
                        };
                        // The in-memory title gets the same total and discount as the settlement
                        // just built.
                        if (this.valConsid == ValorConsiderarBoletos.Retorno)
                        {
                            Titulo.Total = ReceberDetalhe.ValorPago;
                            Titulo.Desconto = ReceberDetalhe.DescontoConcedido + ReceberDetalhe.AbatimentoConcedido;
                        }
                        else
                        {
                            Titulo.Total = ReceberDetalhe.ValorSistema - Titulo.Desconto - Titulo.Deducao;
                        }
                        lsBaixa.Add(baixa);
                    }

                    // All settlements go to the business layer together, after every title has
                    // been processed.
                    ObjT.BaixarTitulo(lsBaixa);
                }
                // Reloads so the grid shows the new settlement dates and colours before the
                // success message.
                this.Carregar();
                System.Windows.Forms.MessageBox.Show(string.Format("{0} título{1} baixado{2} com sucesso!", qtd, s, s), "Baixando títulos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs on every exit from the try, including the early return when nothing is
                // pending, so the cursor and progress panel are always reset.
                this.Cursor = Cursors.Default;
                this.Progresso(false, "...");
            }
        }

        private void mnuLocalizar_Click(object sender, EventArgs e)
        {
            this.Localizar();
        }

        /// <summary>
        /// Links one file row to an existing title chosen in the title search. The row's Nosso
        /// número, Seu número and account are written to that title, and the list is reloaded so
        /// the row shows up as identified. Exactly one row must be selected, and closing the search
        /// without a choice changes nothing.
        /// </summary>
        private void Localizar()
        {
            if (this.dgvRelatArqRetorno?.SelectedRows?.Count != 1)
            {
                System.Windows.Forms.MessageBox.Show("Selecione um único registro para localizar o título referente a ele.", "Dados inválidos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            frmTitulosLocalizar frm = new("R");
            frm.ShowDialog();
            if (frm.Titulo != null)
            {
                DataGridViewRow r = this.dgvRelatArqRetorno.SelectedRows[0];
                // Cells are read by column name; the account comes from the hidden idConta column.
                ObjT.AlterarNossoNumeroSeuNumero(frm.Titulo.idTitulo, (string)r.Cells[colNossoNumero.Name].Value, (string)r.Cells[colSeuNumero.Name].Value, (long)r.Cells[xcolidConta.Name].Value);
                this.Carregar();
            }
        }

        private void dgvRelatArqRetorno_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (this.confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                BLLDataGridColumns b = new();
                b.GravarLargura(GENOMA.Modelos.Util.UsuarioAtual.idPessoa, this.dgvRelatArqRetorno.Name, e.Column.Name, e.Column.Width);
            }
        }

        /// <summary>
        /// Text search over ListaDetalhesFiltrada, so it narrows only the rows left by the period,
        /// occurrence and status filters. The result replaces the grid's data source; an empty or
        /// null result binds an empty list.
        /// </summary>
        private void FiltrarLocalizar()
        {
            List<DadosRetornoDetalhe> dc = Auxiliar.Filtrar.DataList<DadosRetornoDetalhe>(ListaDetalhesFiltrada, this.txtLocalizar.Text).ToList();
            if (!(dc?.Any() ?? false)) dc = new();
            this.dgvRelatArqRetorno.DataSource = new SortableBindingList<DadosRetornoDetalhe>(dc);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            this.FiltrarLocalizar();
        }

        /// <summary>
        /// Handles both the fixed '(Todas)...' entry and the entries added by CarregarOcorrencias.
        /// Every entry is unchecked first so at most one stays checked. The fixed entry is
        /// recognised by its text and clears the occurrence filter; the others must carry a Tag. A
        /// click on an entry with neither leaves everything unchecked and the filter unchanged.
        /// </summary>
        private void ClickOcorrencias_Click(object sender, EventArgs e)
        {
            foreach (object item in this.mnuOcorrencias.DropDownItems)
                if (item is ToolStripMenuItem) ((ToolStripMenuItem)item).Checked = false;
            ToolStripMenuItem selecionado = (ToolStripMenuItem)sender;
            if (selecionado.Text == "(Todas)...")
            {
                selecionado.Checked = true;
                this.OcorrenciaSelecionada = null;
                this.AplicarFiltros();
            }
            else if (selecionado.Tag != null)
            {
                selecionado.Checked = true;
                this.OcorrenciaSelecionada = (DadosOcorrencia)selecionado.Tag;
                this.AplicarFiltros();
            }
        }

        /// <summary>
        /// Fills the totals list with eight sums over the given rows, showing the title value and
        /// the amount paid in bold. The list is cleared first, so a null or empty input leaves it
        /// empty. Example: two rows paying 50.00 and 48.50 show 'Valor pago' as 98.50 (N2 format,
        /// current culture).
        /// </summary>
        private void CalcularTotais(List<DadosRetornoDetalhe> dados)
        {
            this.lvTotais.Items.Clear();
            if (!(dados?.Any() ?? false)) return;
            decimal valorTitulo = dados.Sum(x => x.ValorTitulo);
            decimal valorPago = dados.Sum(x => x.ValorPago);
            decimal despesasCobranca = dados.Sum(x => x.DespesasCobranca);
            decimal despesasCustoProcesso = dados.Sum(x => x.DespesasCustoProcesso);
            decimal descontoConcedido = dados.Sum(x => x.DescontoConcedido);
            decimal abatimentoConcedido = dados.Sum(x => x.AbatimentoConcedido);
            decimal juros = dados.Sum(x => x.Juros);
            decimal multa = dados.Sum(x => x.Multa);

            ListViewItem item = new();
            item.Text = "Valor do Título";
            item.SubItems.Add(valorTitulo.ToString("N2"));
            item.Font = new Font(this.lvTotais.Font.Name, this.lvTotais.Font.Size, FontStyle.Bold);
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Juros";
            item.SubItems.Add(juros.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Multa";
            item.SubItems.Add(multa.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Desconto concedido";
            item.SubItems.Add(descontoConcedido.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Abatimento concedido";
            item.SubItems.Add(abatimentoConcedido.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Valor pago";
            item.SubItems.Add(valorPago.ToString("N2"));
            item.Font = new Font(this.lvTotais.Font.Name, this.lvTotais.Font.Size, FontStyle.Bold);
            item.ForeColor = Color.Blue;
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Despesas com cobrança";
            item.SubItems.Add(despesasCobranca.ToString("N2"));
            lvTotais.Items.Add(item);

            item = new();
            item.Text = "Despesas com custo do processo";
            item.SubItems.Add(despesasCustoProcesso.ToString("N2"));
            lvTotais.Items.Add(item);
        }

        /// <summary>
        /// Toggles the totals panel together with its splitter. The VIS_TOT_REL permission is
        /// checked only when opening, so closing is always allowed.
        /// </summary>
        private void Totais()
        {
            if (!this.tabTotais.Visible)
            {
                if (!GENOMA.UserGeral.Permissao.Permitir("VIS_TOT_REL", true)) return;
                divisorTotais.Visible = this.tabTotais.Visible = true;
            }
            else
            {
                divisorTotais.Visible = this.tabTotais.Visible = false;
            }
        }

        private void mnuTotais_Click(object sender, EventArgs e) => this.Totais();

        /// <summary>
        /// Moves focus to the field list each time the period box appears.
        /// </summary>
        private void gpPeriodo_VisibleChanged(object sender, EventArgs e)
        {
            if (this.gpPeriodo.Visible)
                this.cboFiltrarPor.Focus();
        }

        /// <summary>
        /// Toggles the period box centred on the control; e.g. a control width of 1211 and box
        /// width of 180 put it at x = 515. Permission is checked only when opening. Closing it here
        /// clears both dates, so the next AplicarFiltros drops the period filter. btOkPeriodo_Click
        /// hides the box directly and keeps the dates.
        /// </summary>
        private void Periodo()
        {
            if (!this.gpPeriodo.Visible)
                if (!GENOMA.UserGeral.Permissao.Permitir("FIL_PER_REL", true)) return;
            this.gpPeriodo.Location = new Point((this.Width - this.gpPeriodo.Width) / 2, (this.Height - this.gpPeriodo.Height) / 2);
            this.gpPeriodo.Visible = !this.gpPeriodo.Visible;
            if (!gpPeriodo.Visible)
            {
                this.txtDataIni.Text = string.Empty;
                this.txtDataFim.Text = string.Empty;
            }
        }

        /// <summary>
        /// Toggles the settlement date dialog, centred like the period box. Each opening resets it
        /// to 'Informar a data' with an empty date box.
        /// </summary>
        private void DataBaixa()
        {
            this.gpBaixaTitulos.Location = new Point((this.Width - this.gpBaixaTitulos.Width) / 2, (this.Height - this.gpBaixaTitulos.Height) / 2);
            this.gpBaixaTitulos.Visible = !this.gpBaixaTitulos.Visible;
            if (this.gpBaixaTitulos.Visible)
            {
                this.rbDataOutra.Checked = true;
                this.txtDataBaixa.Text = string.Empty;
                this.txtDataBaixa.Focus();
            }
        }

        /// <summary>
        /// Sets the progress title and shows or hides the panel; it is centred only when shown, so
        /// hiding keeps its last position.
        /// </summary>
        private void Progresso(bool exibir, string titulo)
        {
            this.lblProgressoTitulo.Text = titulo;
            if (exibir)
                this.gpProgresso.Location = new Point((this.Width - this.gpProgresso.Width) / 2, (this.Height - this.gpProgresso.Height) / 2);
            this.gpProgresso.Visible = exibir;
        }

        /// <summary>
        /// Rebuilds ListaDetalhesFiltrada from the full loaded list on every call, so filters never
        /// pile up across calls. With no loaded rows it returns before rebinding or recomputing
        /// totals, leaving the grid as preencheDataGrid bound it.
        /// </summary>
        private void AplicarFiltros()
        {
            this.ListaDetalhesFiltrada = this.ListaDetalhes;
            if (!(this.ListaDetalhesFiltrada?.Any() ?? false)) return;
            // If either box does not hold a valid date, both are cleared and no period filter
            // applies.
            if (!Auxiliar.Verificar.isDate(this.txtDataIni.Text) || !Auxiliar.Verificar.isDate(this.txtDataFim.Text))
                this.txtDataIni.Text = this.txtDataFim.Text = string.Empty;
            else
            {
                // A start date later than the end date swaps the two box texts, so a reversed
                // range filters the same as the ordered one.
                if (this.txtDataIni.Valor > this.txtDataFim.Valor)
                {
                    string aux = this.txtDataIni.Text;
                    this.txtDataIni.Text = this.txtDataFim.Text;
                    this.txtDataFim.Text = aux;
                }
                // Index order follows the combo's item list: Cadastro, Data da baixa, Data do
                // arquivo, Lançamento, Ocorrência, Vencimento. Only the date part is compared and
                // both ends are inclusive. The Data da baixa case also drops rows that were never
                // settled.
                if (this.cboFiltrarPor.SelectedIndex == 0) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.Cadastro.Date >= this.txtDataIni.Valor && x.Cadastro.Date <= this.txtDataFim.Valor).ToList();
                else if (this.cboFiltrarPor.SelectedIndex == 1) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.DataBaixa.HasValue && x.DataBaixa.Value.Date >= this.txtDataIni.Valor && x.DataBaixa.Value.Date <= this.txtDataFim.Valor).ToList();
                else if (this.cboFiltrarPor.SelectedIndex == 2) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.DataArquivo.Date >= this.txtDataIni.Valor && x.DataArquivo.Date <= this.txtDataFim.Valor).ToList();
                else if (this.cboFiltrarPor.SelectedIndex == 3) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.DataLancamento.Date >= this.txtDataIni.Valor && x.DataLancamento.Date <= this.txtDataFim.Valor).ToList();
                else if (this.cboFiltrarPor.SelectedIndex == 4) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.DataOcorrencia.Date >= this.txtDataIni.Valor && x.DataOcorrencia.Date <= this.txtDataFim.Valor).ToList();
                else if (this.cboFiltrarPor.SelectedIndex == 5) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.Vencimento.Date >= this.txtDataIni.Valor && x.Vencimento.Date <= this.txtDataFim.Valor).ToList();
            }
            // The occurrence filter compares Numero, not the object stored in the menu entry.
            if (this.OcorrenciaSelecionada != null)
                ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.Ocorrencia.Numero == this.OcorrenciaSelecionada.Numero).ToList();
            // Identified means linked to a title (idTitulo above zero), and settled means
            // DataBaixa is set. The combined entries in each group apply no filter.
            if (this.mnuStatusIdent.Checked) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.idTitulo > 0).ToList();
            else if (this.mnuStatusNIdent.Checked) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.idTitulo == 0).ToList();
            if (this.mnuStatusBaix.Checked) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.DataBaixa != null).ToList();
            else if (this.mnuStatusNBaix.Checked) ListaDetalhesFiltrada = ListaDetalhesFiltrada.Where(x => x.DataBaixa == null).ToList();
            // Binds the filtered rows, then reapplies any search text on top of them.
            this.dgvRelatArqRetorno.DataSource = new SortableBindingList<DadosRetornoDetalhe>(ListaDetalhesFiltrada);
            if (!string.IsNullOrEmpty(this.txtLocalizar.Text))
                this.FiltrarLocalizar();
            // Totals use the filtered rows before the text search, so typed search text does not
            // change them.
            this.CalcularTotais(ListaDetalhesFiltrada);
        }

        /// <summary>
        /// Applies the chosen period and hides the box directly, which keeps the dates for later
        /// AplicarFiltros calls.
        /// </summary>
        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            this.AplicarFiltros();
            this.gpPeriodo.Visible = false;
        }

        private void mnuPeriodo_Click(object sender, EventArgs e)
        {
            this.Periodo();
        }

        /// <summary>
        /// Colours only rows whose occurrence number is the one this code checks for their bank:
        /// '21' when idBanco is 104, and '06' for any other bank. Such rows are red with no linked
        /// title, blue when linked but not settled, and green once settled. All other rows keep the
        /// default colour.
        /// </summary>
        private void dgvRelatArqRetorno_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DadosRetornoDetalhe linha = (DadosRetornoDetalhe)this.dgvRelatArqRetorno.Rows[e.RowIndex].DataBoundItem;
            bool registroOk = (linha.idBanco == 104 && linha.Ocorrencia.Numero == "21") || (linha.idBanco != 104 && linha.Ocorrencia.Numero == "06");
            if (registroOk)
            {
                if (!(linha.idTitulo > 0)) e.CellStyle.ForeColor = Color.Red;
                else if (linha.DataBaixa == null) e.CellStyle.ForeColor = Color.Blue;
                else e.CellStyle.ForeColor = Color.Green;
            }
        }

        /// <summary>
        /// Rebuilds the file tree from every imported file as account &gt; year &gt; month &gt;
        /// file, then selects the given file or, with none, the latest import. Each node's Tag is a
        /// DadosArquivoRetorno that tvListaArquivos_AfterSelect reads to set the load scope.
        /// </summary>
        private void CarregarAR(ArquivoRetorno arquivo, Contas conta)
        {
            List<DadosArquivoRetorno> tbGeral = ObjAR.RelatArqRetorno(),
                                      lsConta = null,
                                      lsAno = null,
                                      lsMes = null;
            this.tvListaArquivos.Nodes.Clear();
            long auxIdConta = 0;
            if (tbGeral?.Any() ?? false)
            {
                foreach (DadosArquivoRetorno linha in tbGeral)
                {
                    int ano = 0,
                        mes = 0;
                    string mesLabel = string.Empty;
                    // A new account node starts whenever idConta differs from the previous row, so
                    // rows must arrive grouped by account, then year, then month; otherwise the
                    // same group would get several nodes.
                    if (auxIdConta != linha.idConta)
                    {
                        auxIdConta = linha.idConta;
                        TreeNode cNo = new();
                        cNo.SelectedImageIndex = cNo.ImageIndex = 4;
                        cNo.Text = linha.Conta;
                        // Account tags carry only idConta and the account name, so their idArquivo
                        // and filter fields stay zero.
                        cNo.Tag = new DadosArquivoRetorno()
                        {
                            idConta = linha.idConta,
                            Conta = linha.Conta
                        };
                        lsConta = tbGeral.Where(x => x.idConta == auxIdConta).ToList();
                        if (lsConta?.Any() ?? false)
                        {
                            foreach (DadosArquivoRetorno itemConta in lsConta)
                            {
                                // A year node is created when the year differs from the previous
                                // row of the account. The month label is reset so the first month
                                // of the new year is always added.
                                if (ano != itemConta.Ano)
                                {
                                    ano = itemConta.Ano;
                                    mesLabel = string.Empty;
                                    TreeNode aNo = new();
                                    aNo.SelectedImageIndex = aNo.ImageIndex = 0;
                                    aNo.Text = ano.ToString();
                                    aNo.Tag = new DadosArquivoRetorno()
                                    {
                                        idConta = itemConta.idConta,
                                        FiltrarAno = itemConta.Ano
                                    };
                                    // Year tags set FiltrarAno, and month tags set FiltrarAno and
                                    // FiltrarMes. File leaves keep the whole row, including its
                                    // idArquivo.
                                    lsAno = tbGeral.Where(x => x.Ano == ano && x.idConta == auxIdConta).ToList();
                                    if (lsAno?.Any() ?? false)
                                    {
                                        foreach (DadosArquivoRetorno itemAno in lsAno)
                                        {
                                            // Months are compared by their written name, and the
                                            // numeric month of the first row with that name
                                            // selects the files.
                                            if (mesLabel != itemAno.MesExtenso)
                                            {
                                                mes = itemAno.Mes;
                                                TreeNode mNo = new();
                                                mNo.SelectedImageIndex = mNo.ImageIndex = 1;
                                                mNo.Text = mesLabel = itemAno.MesExtenso;
                                                mNo.Tag = new DadosArquivoRetorno()
                                                {
                                                    idConta = itemAno.idConta,
                                                    FiltrarAno = itemAno.Ano,
                                                    FiltrarMes = itemAno.Mes
                                                };
                                                lsMes = tbGeral.Where(x => x.Ano == ano && x.Mes == mes && x.idConta == auxIdConta).ToList();
                                                if (lsMes?.Any() ?? false)
                                                {
                                                    foreach (DadosArquivoRetorno itemMes in lsMes)
                                                    {
                                                        TreeNode arq = new();
                                                        // ImageList indexes: 4 for accounts, 0 for years, 1
                                                        // for months, and 2, or 3 when selected, for files.
                                                        arq.ImageIndex = 2;
                                                        arq.SelectedImageIndex = 3;
                                                        arq.Text = itemMes.NomeArquivo;
                                                        arq.Tag = itemMes;
                                                        mNo.Nodes.Add(arq);
                                                    }
                                                }
                                                aNo.Nodes.Add(mNo);
                                            }
                                        }
                                    }
                                    cNo.Nodes.Add(aNo);
                                }
                            }
                        }
                        this.tvListaArquivos.Nodes.Add(cNo);
                    }
                }
            }
            // The flag is cleared before each search. With no file given, SelecionarArquivo falls
            // back to the latest import when no account is given either.
            this.encontrou = false;
            if (arquivo != null)
                this.SelecionarArquivo(null, arquivo.NomeArquivo, arquivo.idArquivo.ToString(), conta);
            else
                this.SelecionarArquivo(null, null, null, conta);
        }

        /// <summary>
        /// Depth-first search of the tree for the node whose tag's idArquivo and idConta and whose
        /// text match. With neither a name nor an account, the target is the latest import from
        /// ObjAR.ExibirUltimo, and the search ends if there is none or its account is missing. The
        /// first match is selected and expanded and sets encontrou, which makes every pending
        /// recursive call return.
        /// </summary>
        private void SelecionarArquivo(TreeNode tNo, string NomeArquivo, string NumeroArquivo, Contas conta)
        {
            if (this.encontrou) return;

            if (string.IsNullOrEmpty(NomeArquivo) && conta == null)
            {
                DadosArquivoRetorno Ultimo = ObjAR.ExibirUltimo();
                if (Ultimo == null) return;
                NomeArquivo = Ultimo.NomeArquivo;
                NumeroArquivo = Ultimo.idArquivo.ToString();
                conta = ObjC.Exibir(Ultimo.idConta);
                if (conta == null) return;
            }

            if (tNo == null)
            {
                foreach (TreeNode node in this.tvListaArquivos.Nodes)
                {
                    DadosArquivoRetorno dados = (DadosArquivoRetorno)node.Tag;
                    // Account, year and month tags have idArquivo 0, so only file nodes can match
                    // a real file number.
                    if (dados.idArquivo.ToString() == NumeroArquivo && NomeArquivo == node.Text && dados.idConta == conta.idConta)
                    {
                        this.tvListaArquivos.SelectedNode = node;
                        node.Expand();
                        this.encontrou = true;
                        break;
                    }
                    else this.SelecionarArquivo(node, NomeArquivo, NumeroArquivo, conta);
                }
            }
            else
            {
                foreach (TreeNode item in tNo.Nodes)
                {
                    DadosArquivoRetorno dados = (DadosArquivoRetorno)item.Tag;
                    if (dados.idArquivo.ToString() == NumeroArquivo && NomeArquivo == item.Text && dados.idConta == conta.idConta)
                    {
                        this.tvListaArquivos.SelectedNode = item;
                        item.Expand();
                        this.encontrou = true;
                        break;
                    }
                    else this.SelecionarArquivo(item, NomeArquivo, NumeroArquivo, conta);
                }
            }
        }

        private void mnuFiltrar_Click(object sender, EventArgs e) => this.FiltrarDados();

        /// <summary>
        /// Opens the filter builder, passing the stored filter when there is one so it can be
        /// edited. Cancelling keeps everything. Otherwise the builder's query and filter replace
        /// the stored ones and the list is reloaded, because this condition runs in the database
        /// query rather than on the loaded rows.
        /// </summary>
        private void FiltrarDados()
        {
            GENOMA.MontaFiltro.frmMontaFiltro frmFiltro;
            if (this.filtro == null)
                frmFiltro = new GENOMA.MontaFiltro.frmMontaFiltro(this.dgvRelatArqRetorno, "DETALHES DE ARQUIVOS DE RETORNO", GENOMA.Modelos.Util.UsuarioAtual.idPessoa, GENOMA.Modelos.Util.conexao.StringDeConexao);
            else
                frmFiltro = new GENOMA.MontaFiltro.frmMontaFiltro(this.dgvRelatArqRetorno, "DETALHES DE ARQUIVO DE RETORNO", GENOMA.Modelos.Util.UsuarioAtual.idPessoa, this.filtro, GENOMA.Modelos.Util.conexao.StringDeConexao);
            frmFiltro.ShowInTaskbar = false;
            frmFiltro.ShowDialog();

            if (frmFiltro.Cancelou) return;
            if (string.IsNullOrEmpty(frmFiltro.Query)) this.filtro = null;
            this.sqlMontaFiltro = frmFiltro.Query;
            this.filtro = frmFiltro.Filtro;
            this.Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e) => this.Carregar();

        /// <summary>
        /// Sets the load scope from the selected node's tag, checked from the most specific level
        /// down. A file loads only that file, a month loads the account's files of that month, a
        /// year loads that year, and an account node loads all its files. IdConta is always taken
        /// from the tag, and the report headings are set here too.
        /// </summary>
        private void tvListaArquivos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView t = (TreeView)sender;
            this.subTituloRelatorio = string.Empty;
            DadosArquivoRetorno dados = (DadosArquivoRetorno)t.SelectedNode.Tag;
            if (dados.idArquivo > 0)
            {
                // File tags are whole rows, and their DataArquivo supplies the date in the
                // heading.
                this.TituloRelatorio = string.Format("Arquivo Nº {0}, data da ocorrência: {1}", dados.idArquivo, dados.DataArquivo.Value.ToShortDateString());
                this.subTituloRelatorio = "Nome do arquivo: " + t.SelectedNode.Text;
                this.IdArquivo = dados.idArquivo;
                Ano = 0;
                Mes = 0;
            }
            else if (dados.FiltrarMes > 0)
            {
                this.TituloRelatorio = string.Format("Ocorrencias de {0} de {1}", t.SelectedNode.Text, dados.FiltrarAno);
                IdArquivo = 0;
                Ano = dados.FiltrarAno;
                Mes = dados.FiltrarMes;
            }
            else if (dados.FiltrarAno > 0)
            {
                this.TituloRelatorio = string.Format("Ocorrencias do ano {0}", dados.FiltrarAno);
                IdArquivo = 0;
                Ano = dados.FiltrarAno;
                Mes = 0;
            }
            else
            {
                this.TituloRelatorio = "Ocorrencias da conta " + dados.Conta;
                IdArquivo = 0;
                Ano = 0;
                Mes = 0;
            }
            IdConta = dados.idConta;
            this.Carregar();
        }

        /// <summary>
        /// The three identification entries act as one choice: all are unchecked, the clicked one
        /// is checked and the filters are reapplied.
        /// </summary>
        private void ClickStatusIdent_Click(object sender, EventArgs e)
        {
            this.mnuStatusNIdent.Checked = this.mnuStatusIdentNIdent.Checked = this.mnuStatusIdent.Checked = false;
            ToolStripMenuItem selecionado = (ToolStripMenuItem)sender;
            selecionado.Checked = true;
            this.AplicarFiltros();
        }

        /// <summary>
        /// Same single-choice handling for the three settlement entries.
        /// </summary>
        private void ClickStatusBaix_Click(object sender, EventArgs e)
        {
            this.mnuStatusNBaix.Checked = this.mnuStatusBaixNBaix.Checked = this.mnuStatusBaix.Checked = false;
            ToolStripMenuItem selecionado = (ToolStripMenuItem)sender;
            selecionado.Checked = true;
            this.AplicarFiltros();
        }

        /// <summary>
        /// Imports a return file picked by the user. It reads every line, validates the first entry
        /// as a header for a permitted bank and a configured account, builds the file and its
        /// details in memory with visible progress, saves them, then rebuilds the tree and selects
        /// the new file. Any check that fails shows a message and saves nothing.
        /// </summary>
        private void btImportarArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofd = new()
                {
                    DefaultExt = "*.crt;*.ret;*.txt;*.dat",
                    Multiselect = false,
                    Filter = "Arquivo Retorno|*.crt;*.ret;*.txt;*.dat|Todos os arquivos|*.*",
                    Title = "Localizar Arquivo Retorno"
                };
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    if (!System.IO.File.Exists(ofd.FileName))
                    {
                        System.Windows.Forms.MessageBox.Show("Arquivo não localizado.", "Atenção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    Contas Conta = new();
                    ArquivoRetorno ar = null;
                    System.IO.StreamReader fcr = new(ofd.FileName);
                    // The layout is decided from the first line. 400 characters means one record
                    // per line; any other length is read as pairs of lines joined together, so
                    // 240-character records become 480-character entries.
                    bool isCNAB400 = fcr.ReadLine().Length == 400;
                    ofd.Dispose();
                    fcr.Dispose();
                    // Reopening the file makes reading start again at the first line.
                    fcr = new System.IO.StreamReader(ofd.FileName);
                    ArrayList Lista = new();
                    while (!fcr.EndOfStream)
                    {
                        if (isCNAB400)
                            Lista.Add(fcr.ReadLine());
                        else
                            Lista.Add(fcr.ReadLine() + fcr.ReadLine());
                    }
                    fcr.Dispose();
                    // The first entry must be a header for its layout: first character '0' for 400
                    // characters, or eighth character '0' for 480. Its bank and beneficiary code
                    // must then match a configured account.
                    string Primeiro = Lista[0].ToString();
                    if (Primeiro.Length == 400)
                    {
                        if (Primeiro.Substring(0, 1) == "0")
                        {
                            ar = new ArquivoRetorno(Primeiro);
                            if (!ar.ContaCredenciadaParaBoletoRemessa)
                            {
                                System.Windows.Forms.MessageBox.Show("O banco emissor do arquivo não está homologado no sistema para CNAB400.", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                return;
                            }
                            // The account is found by bank id and beneficiary code; the details of
                            // the import are tied to it below.
                            Conta = ObjC.Exibir(ar.idBanco, ar.CodBeneficiario.ToString());
                            if (Conta == null)
                            {
                                System.Windows.Forms.MessageBox.Show("Nenhuma conta configurada no sistema\npara o arquivo selecionado.", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("O arquivo selecionado não é um arquivo retorno\nno formato \"CNAB400\".", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else if (Primeiro.Length == 480)
                    {
                        if (Primeiro.Substring(7, 1) == "0")
                        {
                            ar = new ArquivoRetorno(Primeiro);
                            // For 480-character files, the bank id's text must appear within the
                            // permitted text here before an account is looked up.
                            if (!("756|1").Contains(ar.idBanco.ToString()))
                            {
                                System.Windows.Forms.MessageBox.Show("O banco emissor do arquivo não está homologado no sistema para CNAB240.", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                return;
                            }
                            Conta = ObjC.Exibir(ar.idBanco, ar.CodBeneficiario.ToString());
                            if (Conta == null)
                            {
                                System.Windows.Forms.MessageBox.Show("Nenhuma conta configurada no sistema\npara o arquivo selecionado.", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                return;
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("O arquivo selecionado não é um arquivo retorno\nno formato \"CNAB240\".", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("O arquivo selecionado não é um arquivo retorno\nno formato \"CNAB240\" ou \"CNAB400\".", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                        return;
                    }
                    this.dgvRelatArqRetorno.Cursor = this.Cursor = Cursors.WaitCursor;
                    int qtd = Lista.Count;
                    this.pbProgresso.Minimum = 0;
                    this.pbProgresso.Maximum = qtd;
                    this.Progresso(true, "Importando arquivo retorno.");
                    int i = 0;
                    foreach (string linha in Lista)
                    {
                        if (linha.Length == 400)
                        {
                            if (linha.Substring(0, 1) == "0")
                                ar = new ArquivoRetorno(linha) { idConta = Conta.idConta, NomeArquivo = ofd.SafeFileName };
                            else if ("1|7".Contains(linha.Substring(0, 1)))
                            {
                                ArquivoRetornoDetalhe ard = new(linha, ar) { idConta = ar.idConta, idArquivo = ar.idArquivo };
                                ar.Detalhes.Add(ard);
                            }
                        }
                        else if (linha.Length == 480)
                        {
                            if (linha.Substring(7, 1) == "0")
                                ar = new ArquivoRetorno(linha) { idConta = Conta.idConta, NomeArquivo = ofd.SafeFileName };
                            else if (linha.Substring(7, 1) == "3")
                            {
                                ArquivoRetornoDetalhe ard = new(linha, ar) { idConta = ar.idConta, idArquivo = ar.idArquivo };
                                ar.Detalhes.Add(ard);
                            }
                        }
                        i++;
                        this.lblInfoProgresso.Text = string.Format("Linha {0} de {1}.", i, qtd);
                        this.gpProgresso.Text = string.Format("{0:P2} concluído.", decimal.Divide(i, qtd));
                        this.pbProgresso.Value = i;
                        // DoEvents lets the progress panel repaint while this loop runs on the UI
                        // thread.
                        System.Windows.Forms.Application.DoEvents();
                    }
                    // Saves the file with its details, then rebuilds the tree with the new file
                    // selected.
                    ObjAR.Incluir(ar);
                    this.CarregarAR(ar, Conta);
                    System.Windows.Forms.MessageBox.Show("Arquivo importado com sucesso!", "Arquivo retorno...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
                ofd.Dispose();
            }
            catch (Exception erro)
            {
                // An error message naming PK_ArquivoRetorno is reported as a file that was already
                // imported; any other error shows its own message.
                if (erro.Message.Contains("PK_ArquivoRetorno"))
                    System.Windows.Forms.MessageBox.Show("Atenção!\nO arquivo selecionado já foi importado para o sistema.", "Arquivo retorno...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                else
                    System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                // Resets cursors and hides progress on every exit, including returns after failed
                // checks.
                this.dgvRelatArqRetorno.Cursor = this.Cursor = Cursors.Default;
                this.Progresso(false, "...");
            }
        }

        /// <summary>
        /// Only file nodes (idArquivo above zero) can be deleted; selecting an account, year or
        /// month does nothing. After confirmation, the file is deleted and the tree rebuilt, which
        /// selects the latest remaining import.
        /// </summary>
        private void btExcluirArquivo_Click(object sender, EventArgs e)
        {
            try
            {
                DadosArquivoRetorno dados = (DadosArquivoRetorno)this.tvListaArquivos.SelectedNode.Tag;
                if (dados.idArquivo > 0)
                {
                    if (System.Windows.Forms.MessageBox.Show("Confirma a exclusão do arquivo " + dados.NomeArquivo + "?", "Excluindo arquivo...", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != DialogResult.Yes) return;
                    ObjAR.Excluir(dados.idConta, dados.idArquivo);
                    this.CarregarAR(null, null);
                    System.Windows.Forms.MessageBox.Show("Arquivo excluído com sucesso!", "Excluindo arquivo...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Prints ListaDetalhesFiltrada grouped by occurrence with the headings from the last node
        /// selection, so the text search does not affect it. A tree node must be selected.
        /// </summary>
        private void ImprimirPorOcorrencia()
        {
            if (this.tvListaArquivos.SelectedNode?.Tag != null)
            {
                ObjAR.ImprimirPorOcorrencia(ListaDetalhesFiltrada, TituloRelatorio, subTituloRelatorio);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("É necessário selecionar um arquivo para impressão do relatório.", "Faltam dados...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void mnuImprimirOcorrencia_Click(object sender, EventArgs e) => this.ImprimirPorOcorrencia();

        /// <summary>
        /// Closes the date dialog without settling or changing the stored date choice.
        /// </summary>
        private void btDataCancelar_Click(object sender, EventArgs e) => this.gpBaixaTitulos.Visible = false;

        /// <summary>
        /// Confirms the settlement date. A typed date is checked only when 'Informar a data' is
        /// chosen; the other choices make Baixar use each row's own date.
        /// </summary>
        private void btDataOk_Click(object sender, EventArgs e)
        {
            if (rbDataOutra.Checked && !Auxiliar.Verificar.isDate(this.txtDataBaixa.Text))
            {
                System.Windows.Forms.MessageBox.Show("É necessário informar uma data válida.", "Faltam dados...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            dataBaixa = txtDataBaixa.Valor;
            if (this.rbDataArquivo.Checked) this.tipoBaixa = TipoDataBaixaBoletos.Arquivo;
            else if (rbDataOcorrencia.Checked) this.tipoBaixa = TipoDataBaixaBoletos.Ocorrencia;
            else if (rbDataLancamento.Checked) this.tipoBaixa = TipoDataBaixaBoletos.Lancamento;
            else if (rbDataOutra.Checked) this.tipoBaixa = TipoDataBaixaBoletos.Outra;
            // Uses the grid's current data source, which after a text search holds only the
            // matching rows.
            SortableBindingList<DadosRetornoDetalhe> lista = this.dgvRelatArqRetorno.DataSource as SortableBindingList<DadosRetornoDetalhe>;
            // Lists rows that are linked, have occurrence '06', are still unsettled and have
            // differing system and file values. If any exist, the value dialog opens instead, and
            // Baixar runs later from btOkValDif_Click. Otherwise Baixar runs now with the value
            // choice left from earlier, which starts as the file value.
            List<DadosRetornoDetalhe> ErrosBaixa = lista.ToList()
                .Where(x => x.idTitulo > 0 &&
                            x.Ocorrencia.Numero == "06" &&
                            x.DataBaixa == null &&
                            x.ValorSistema != x.ValorTitulo).ToList();
            if (ErrosBaixa?.Any() ?? false)
            {
                this.gpBaixaTitulos.Visible = false;
                this.gpValorDiferente.Location = new Point((this.Width - this.gpValorDiferente.Width) / 2, (this.Height - this.gpValorDiferente.Height) / 2);
                this.gpValorDiferente.Visible = !this.gpValorDiferente.Visible;
                if (this.gpValorDiferente.Visible)
                {
                    this.optValDifRetorno.Checked = true;
                    this.optValDifRetorno.Focus();
                }
                return;
            }
            this.Baixar(lista.ToList());
        }

        /// <summary>
        /// The date box can be edited only while 'Informar a data' is chosen, and it gets focus
        /// when it becomes editable.
        /// </summary>
        private void DataBaixa_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rbDataOutra.Checked)
            {
                this.txtDataBaixa.Enabled = true;
                this.txtDataBaixa.Focus();
            }
            else
            {
                this.txtDataBaixa.Enabled = false;
            }
        }

        /// <summary>
        /// Creates a title from the selected file row, which must not be linked yet, after the
        /// INC_CON_REC permission check. The row is reloaded by account, file and sequence number,
        /// and the list reloads only when the new-title form reports a save.
        /// </summary>
        private void Novo()
        {
            if (!(this.dgvRelatArqRetorno.SelectedRows.Count > 0)) return;
            DadosRetornoDetalhe arq = (DadosRetornoDetalhe)this.dgvRelatArqRetorno.SelectedRows[0].DataBoundItem;
            if (arq.idTitulo > 0)
            {
                System.Windows.Forms.MessageBox.Show("O boleto selecionado já está vinculado a um título existente.", "Dados inválidos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            if (!GENOMA.UserGeral.Permissao.Permitir("INC_CON_REC", true)) return;
            ArquivoRetornoDetalheRegistro dados = ObjAR.Exibir(arq.idConta, arq.idArquivo, arq.NumSequencial);
            if (dados != null)
            {
                // Prefills a receivable title ('R') from the file record. Nosso número becomes the
                // document and boleto number, and Seu número the control and boleto document
                // number. The file's due date and value are used, with the server time as issue
                // date.
                Titulos registro = new()
                {
                    RP = "R",
                    Documento = dados.NossoNumero,
                    BoletoNossoNumero = dados.NossoNumero,
                    NumControle = dados.SeuNumero,
                    BoletoNumeroDocumento = dados.SeuNumero,
                    Emissao = BLLGeral.DataHoraServidor,
                    Portador = "BOLETO",
                    Vencimento = dados.Vencimento,
                    Valor = dados.ValorTitulo,
                    Obs = "Título gerado com dados recebidos no arquivo retorno.",
                    Historico = string.Empty,
                    idGFinanceiro = Util.Config.idGFinanceiroCarteira
                };
                frmTitulosIncluir frm = new(registro);
                frm.ShowDialog();
                if (frm.alterado) this.Carregar();
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("O registro não foi encontrado no banco de dados.", "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
        }

        private void mnuNovoTitulo_Click(object sender, EventArgs e) => this.Novo();

        /// <summary>
        /// Opens the title linked to the selected row for editing after the ALT_CON_REC permission
        /// check, and reloads only if the form reports a change. Unlinked rows get a message that
        /// points to creating or locating a title.
        /// </summary>
        private void Alterar()
        {
            if (!(this.dgvRelatArqRetorno.SelectedRows.Count > 0)) return;
            DadosRetornoDetalhe arq = (DadosRetornoDetalhe)this.dgvRelatArqRetorno.SelectedRows[0].DataBoundItem;
            if (!(arq.idTitulo > 0))
            {
                System.Windows.Forms.MessageBox.Show("Não há título vinculado ao boleto selecionado.\n\nUtilize o botão \"Novo título\" para criar um título com os dados deste boleto, ou localize um título já existente, clicando no botão \"Localizar título\".", "Faltam dados...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return;
            }
            if (!GENOMA.UserGeral.Permissao.Permitir("ALT_CON_REC", true)) return;
            frmTitulosAlterar frm = new(arq.idTitulo);
            frm.ShowDialog();
            if (frm.HouveAlteracao) this.Carregar();
        }

        private void mnuAlterarTitulo_Click(object sender, EventArgs e) => this.Alterar();

        private void btCancelarValDif_Click(object sender, EventArgs e)
        {
            this.gpValorDiferente.Visible = false;
        }

        /// <summary>
        /// Stores the value choice for this and later settlements, then settles the rows currently
        /// bound to the grid.
        /// </summary>
        private void btOkValDif_Click(object sender, EventArgs e)
        {
            this.valConsid = this.optValDifRetorno.Checked ? Enums.ValorConsiderarBoletos.Retorno : Enums.ValorConsiderarBoletos.Sistema;
            SortableBindingList<DadosRetornoDetalhe> lista = this.dgvRelatArqRetorno.DataSource as SortableBindingList<DadosRetornoDetalhe>;
            this.Baixar(lista.ToList());
        }

        private void mnuDesfazerBaixa_Click(object sender, EventArgs e) => this.DesfazerBaixa();

        /// <summary>
        /// Reverses settlement for the rows of ListaDetalhesFiltrada that are not pending, so the
        /// text search does not limit it. A selected tree node and the DES_REC_CON permission are
        /// required. Each title is undone separately, and a failure on one is skipped so the rest
        /// still run; the list reloads afterwards.
        /// </summary>
        private void DesfazerBaixa()
        {
            if (!(this.ListaDetalhesFiltrada?.Any() ?? false)) return;
            try
            {
                DadosArquivoRetorno arquivo = (DadosArquivoRetorno)this.tvListaArquivos.SelectedNode.Tag;
                if (arquivo == null) return;
                if (!GENOMA.UserGeral.Permissao.Permitir("DES_REC_CON", true)) return;
                this.gpValorDiferente.Visible = this.gpBaixaTitulos.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                int removidos = 0,
                    auxQtd = this.ListaDetalhesFiltrada?.Count(x => !x.BaixaPendente) ?? 0;
                string s1 = auxQtd > 1 ? "s" : "";
                if (auxQtd > 0)
                {
                    this.pbProgresso.Value = 0;
                    this.pbProgresso.Maximum = auxQtd;
                    this.Progresso(true, "Desfazendo baixa de títulos.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Nenhum título baixado foi encontrado.", "Desfazendo baixa de títulos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }
                List<long> lsIdTitulos = ListaDetalhesFiltrada.Where(x => !x.BaixaPendente).Select(y => y.idTitulo).ToList();
                List<Titulos> lsTitulos = ObjT.Exibir(lsIdTitulos, false).ToList();
                if (lsTitulos?.Any() ?? false)
                {
                    foreach (Titulos Titulo in lsTitulos)
                    {
                        // The first filtered row for the title decides whether its settlement is
                        // undone.
                        DadosRetornoDetalhe linha = ListaDetalhesFiltrada.Where(x => x.idTitulo == Titulo.idTitulo).FirstOrDefault();
                        try
                        {
                            if (!linha.BaixaPendente)
                            {
                                ObjT.DesfazerBaixa(Titulo.idTitulo);
                                removidos++;
                                indice++;
                                pbProgresso.Value = indice;
                                lblInfoProgresso.Text = string.Format("Linha {0} de {1}.", indice, auxQtd);
                                gpProgresso.Text = string.Format("{0:P2} concluído.", decimal.Divide(indice, auxQtd));
                                System.Windows.Forms.Application.DoEvents();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
                this.Carregar();
                // The success message appears only when at least one title was actually undone.
                if (removidos > 0)
                    System.Windows.Forms.MessageBox.Show(string.Format("{0} baixa{1} desfeita{2} com sucesso!", auxQtd, s1, s1), "Desfazendo baixa de títulos...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message, "Erro...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {
                this.Cursor = Cursors.Default;
                this.Progresso(false, "...");
            }
        }

    }
}
