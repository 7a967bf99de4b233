/*
 * Shows a report of people in a grid and lets the user add, edit, delete, email and print them,
 * with a second tab that ranks people on an ABC curve with a chart. The constructor presets the
 * birthday combos and, for today's birthdays, a SQL birthday filter, then calls CarregarRegioes.
 * ThreadSecundaria runs BLLPessoas.Relatorio and posts the DataTable to the UI thread, where
 * preencheDataGrid binds it, puts the cursor back on the saved row and reapplies the search box.
 * Alterar and Excluir save the selected row index in indice so that the next fill can restore it.
 * Imprimir sends the grid of the active tab, and for the ABC tab a chart image, to
 * Converter.GerarHTML.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.UserGeral;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using GENOMA.Modelos;
using System.Collections.Generic;
using Auxiliar;
using static GENOMA.Modelos.Util;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.IO;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatPessoas : UserControl
    {
        private Filtros filtro;
        /// <summary>
        /// The control fields below are built by InitializeComponent, which the constructor calls
        /// before it touches any of them.
        /// </summary>
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuHistorico;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripMenuItem mnuClientes;
        private System.Windows.Forms.ToolStripMenuItem mnuFornecedores;
        private System.Windows.Forms.ToolStripMenuItem mnuFuncionarios;
        private System.Windows.Forms.ToolStripMenuItem mnuTransportadores;
        private System.Windows.Forms.ToolStripMenuItem mnuContadores;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaTexto txtLocalizar;
        /// <summary>
        /// Main people grid. Alterar and Excluir read the colIDPessoa and colNome cells from it,
        /// and Email reads colEmail.
        /// </summary>
        private zFerramentas.zGrade dgvRelatPessoas;
        private System.Windows.Forms.Panel pcGrid;
        private System.Windows.Forms.ToolStripMenuItem mnuAniversariantes;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviarEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuColaboradores;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tpEnderecos;
        private DevExpress.XtraTab.XtraTabPage tpTitulos;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl tabPrincipal;
        private DevExpress.XtraTab.XtraTabPage tpPessoas;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ListView lvTitulosPorPessoa;
        private System.Windows.Forms.ColumnHeader lvcImagem;
        private System.Windows.Forms.ColumnHeader lvcidTitulo;
        private System.Windows.Forms.ColumnHeader lvcDocumento;
        private System.Windows.Forms.ColumnHeader lvcEmissao;
        private System.Windows.Forms.ColumnHeader lvcVencimento;
        private System.Windows.Forms.ColumnHeader lvcHistorico;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private System.Windows.Forms.ColumnHeader lvcJuros;
        private System.Windows.Forms.ColumnHeader lvcMulta;
        private System.Windows.Forms.ColumnHeader lvcTotal;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoFisica;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoJuridica;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoFisicaJuridica;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraEditors.GroupControl gpNiver;
        private DevExpress.XtraEditors.SimpleButton btNiverOk;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaCombo cboDia2;
        private zFerramentas.zCaixaCombo cboMes2;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaCombo cboDia1;
        private zFerramentas.zCaixaCombo cboMes1;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.SimpleButton btNiverLimpar;
        private System.Windows.Forms.ToolStripMenuItem mnuCondutores;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusAtivas;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusInativas;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusAtivasInativas;
        private System.Windows.Forms.ToolStripMenuItem mnuBuscaEndereco;
        private System.Windows.Forms.ToolStripMenuItem mnuBuscaTelefone;
        private DevExpress.XtraEditors.GroupControl gpBuscaEndereco;
        private zFerramentas.zCaixaTexto txtBuscaEnd;
        private DevExpress.XtraEditors.SimpleButton btLimparEnd;
        private DevExpress.XtraEditors.SimpleButton btOkEnd;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.GroupControl gpBuscaTelefone;
        private zFerramentas.zCaixaTexto txtBuscaTel;
        private DevExpress.XtraEditors.SimpleButton btLimparTel;
        private DevExpress.XtraEditors.SimpleButton btOkTel;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// Address list filled by ListarEnderecosPorPessoa, one row per address of the chosen
        /// person.
        /// </summary>
        private System.Windows.Forms.ListView lvEnderecos;
        private System.Windows.Forms.ColumnHeader lvColIdEndereco;
        private System.Windows.Forms.ColumnHeader lvColLogradouro;
        private System.Windows.Forms.ColumnHeader lvColNumero;
        private System.Windows.Forms.ColumnHeader lvColBairro;
        private System.Windows.Forms.ColumnHeader lvColCEP;
        private System.Windows.Forms.ColumnHeader lvColCidade;
        private System.Windows.Forms.ColumnHeader lvColUF;
        private System.Windows.Forms.ColumnHeader lvComplemento;
        private System.Windows.Forms.ColumnHeader lvColNomeCF;
        private System.Windows.Forms.ColumnHeader lvColIE;
        private System.Windows.Forms.ColumnHeader lvColTipo;
        private System.Windows.Forms.ColumnHeader lvColCobranca;
        private System.Windows.Forms.ColumnHeader lvInativo;
        private System.Windows.Forms.ColumnHeader lvDataInativo;
        private DevExpress.XtraTab.XtraTabPage tpCurvaABC;
        /// <summary>
        /// ABC ranking grid. On that tab, Alterar and Excluir read the person id from colCodigoABC
        /// and the name from colNomeABC instead of the main grid's columns.
        /// </summary>
        private zFerramentas.zGrade dgvRelatPessoasCurvaABC;
        private DevExpress.XtraEditors.SplitterControl divisorCurvaABC;
        /// <summary>
        /// Chart on the ABC tab. Imprimir copies its DataSource into a separate chart and saves
        /// that chart as an image, so this control is never drawn into the report.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart GraficoCurvaABC;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.GroupControl gpCurvaABCFuncoes;
        private DevExpress.XtraEditors.SimpleButton btAtualizarCurvaABC;
        private System.Windows.Forms.CheckBox chkExibirGrafico;
        private System.Windows.Forms.Panel panel13;
        private DevExpress.XtraEditors.GroupControl gpCurvaABCPeriodo;
        private zFerramentas.zCaixaDatas txtDataIniABC;
        private zFerramentas.zCaixaDatas txtDataFimABC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblE1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private zFerramentas.zCaixaTexto txtLocalizarABC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoABC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCurva;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeABC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidadeABC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMC;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMCA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPA;
        private System.Windows.Forms.ToolStripMenuItem mnuRegiao;
        private System.Windows.Forms.ToolStripMenuItem mnuRegiaoTodas;
        private System.Windows.Forms.ToolStripMenuItem mnuRegiaoSemRegiao;
        private System.Windows.Forms.ToolStripSeparator mnuRegiaoSeparador;
        private System.Windows.Forms.ColumnHeader lvColRegiao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContato;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefoneCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefoneRes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCelular;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRGIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNascimento;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUltimoAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMeses;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBusca;
        private System.Windows.Forms.ToolStripMenuItem mnuImpEnderecos;
        private DevExpress.XtraTab.XtraTabPage tpPrecosExclusivos;
        private System.Windows.Forms.ListView listaPrecosExclusivos;
        private System.Windows.Forms.ColumnHeader lvcidItem;
        private System.Windows.Forms.ColumnHeader lvcidMedida;
        private System.Windows.Forms.ColumnHeader lvcFator;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcPreco;
        private System.Windows.Forms.ColumnHeader lvcCadastroItem;
        private System.Windows.Forms.ColumnHeader lvcAtualizacaoItem;
        private System.Windows.Forms.ToolStripMenuItem mnuImpPrecoExclusivos;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// SQL condition fragments for the listing. In the code shown, only the constructor assigns
        /// one (sqlFiltroNiver), and every other fragment starts empty.
        /// </summary>
        private string sqlFiltro = string.Empty, sqlFiltroStatus = string.Empty, sqlFiltroTipo = string.Empty, sqlFiltroPessoa = string.Empty,
                       sqlFiltroNiver = string.Empty, sqlFiltroPeriodo = string.Empty, sqlFiltroRegioes = string.Empty, sqlMontaFiltro = string.Empty;
        private string sqlBuscaEndereco = string.Empty, sqlBuscaTelefone = string.Empty;
        /// <summary>
        /// Shared people business object. ThreadSecundaria calls Relatorio on it and Excluir calls
        /// Excluir on it.
        /// </summary>
        private BLLPessoas obj = new BLLPessoas();
        /// <summary>
        /// confGrid makes GerenciarColunas.ConfigurarDataGrid run on the first fill of the main
        /// grid only; later fills keep the column layout it set.
        /// </summary>
        private bool confGrid = false, confGridABC = false;
        /// <summary>
        /// Row index saved by Alterar and Excluir before a reload. preencheDataGrid moves the
        /// current cell back to this row if the new data still has that many rows.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Load version checked on the UI thread in ThreadSecundaria. A result whose version no
        /// longer equals this field when its callback runs is dropped, so an older, slower query
        /// cannot overwrite a newer one.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Starting search column and type for the ABC search, the "nome" column read as a string.
        /// </summary>
        private string campo_busca_abc = "nome";
        private string tipo_Busca_abc = "System.String";
        public ctrRelatPessoas(bool NiverHoje)
        {
            // Must run first, because every control used below is created here.
            InitializeComponent();
            // DATA HORA
            cboMes1.SelectedIndex = DateTime.Today.Month;
            cboMes2.SelectedIndex = DateTime.Today.Month;
            cboDia1.SelectedIndex = DateTime.Today.Day - 1;
            cboDia2.SelectedIndex = DateTime.Today.Day - 1;

            cboFiltrarPor.SelectedIndex = 0;
            // With NiverHoje false, the title and sqlFiltroNiver stay as they are, and
            // sqlFiltroNiver stays empty.
            if (NiverHoje)
            {
                lblTitulo.Text = "Pessoas Aniversariando Hoje";

                // Only month and day are compared against the database server's current date, so
                // the birth year never matters. A person born on day 15 of month 3 of any year
                // matches whenever the server date is day 15 of month 3.
                sqlFiltroNiver = "MONTH(Nascimento) = MONTH(getdate()) and DAY(Nascimento) = DAY(getdate())";
            }
            // Runs after the birthday filter is set, so anything it starts already sees
            // sqlFiltroNiver.
            CarregarRegioes(true);
        }

        // LISTVIEW
        private void ListarEnderecosPorPessoa(long id)
        {
            // The list is cleared before the lookup, so a null or empty result leaves it empty
            // instead of showing the previous person's addresses.
            lvEnderecos.Items.Clear();

            BLLEnderecos obj = new BLLEnderecos();
            List<Enderecos> lista = obj.ListaEnderecos(id);

            if (lista != null && lista.Any())
            {
                foreach (var item in lista)
                {
                    // The id goes in the item text and the other values are added as subitems in a
                    // fixed order. That order has to match the column order of lvEnderecos, or
                    // values show under the wrong headers.
                    ListViewItem itm = new ListViewItem();

                    itm.Text = item.idEndereco.ToString();
                    itm.SubItems.Add(item.Logradouro);
                    itm.SubItems.Add(item.Numero);
                    itm.SubItems.Add(item.Bairro);
                    itm.SubItems.Add(item.CEP);
                    itm.SubItems.Add(item.Cidade);
                    itm.SubItems.Add(item.idUF);
                    itm.SubItems.Add(item.Complemento);
                    itm.SubItems.Add(item.Regiao.Descricao);
                    itm.SubItems.Add(item.NomeCF);
                    itm.SubItems.Add(item.IE);
                    itm.SubItems.Add(item.Tipo);
                    // Booleans are shown as the words SIM or NÃO rather than true or false.
                    itm.SubItems.Add(item.Cobranca ? "SIM" : "NÃO");

                    // Inactive addresses add SIM and the inactivation moment in the general "G"
                    // format, which is the short date plus the long time of the current culture.
                    // The row is drawn in dim gray italics. Active addresses add NÃO and an empty
                    // date cell, so every row ends up with the same number of cells.
                    if (item.Inativo)
                    {
                        itm.SubItems.Add(item.Inativo ? "SIM" : "NÃO");
                        itm.SubItems.Add((item.DataInativo.Value).ToString("G"));
                        itm.Font = new Font(lvEnderecos.Font, FontStyle.Italic);
                        itm.ForeColor = Color.DimGray;
                    }
                    else
                    {
                        itm.SubItems.Add("NÃO");
                        itm.SubItems.Add("");
                    }

                    lvEnderecos.Items.Add(itm);
                }
            }
        }

        /// <summary>
        /// Turns Imprimir, Exportar Excel and Alterar on or off together. It is called with whether
        /// the main grid has rows, so these actions are unavailable on an empty list.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = mnuAlterar.Enabled = ativar;
            // Builds a BotoesFormularios from the tool panel and the options menu and calls
            // AlterarEnabled on it, after the three menu items have their new Enabled values.
            BotoesFormularios bt = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            bt.AlterarEnabled();
        }

        //delegados
        private void preencheDataGrid(DataTable dt)
        {
            // retorno
            dgvRelatPessoas.DataSource = dt;
            // The count label uses the singular only for exactly one row. Zero rows read "0
            // registros encontrados." and five rows read "5 registros encontrados.".
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";
            // Novo and Gerenciar Colunas are always enabled after a fill, even when it returns no
            // rows. The actions that need a row follow the row count through ValidarOpcoes.
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = true;
            ValidarOpcoes((dgvRelatPessoas.Rows.Count > 0));

            //gerenci.colunas
            if (!confGrid)
            {
                // Runs with an empty second argument only while confGrid is false, then the flag
                // is set so later loads skip it.
                GerenciarColunas.ConfigurarDataGrid(dgvRelatPessoas, string.Empty);
                confGrid = true;
            }

            // posicionar nome em azul
            int coluna = -1;
            // Looks for the first visible column in index order, because WinForms does not let
            // CurrentCell be set to a cell in a hidden column. If every column is hidden, coluna
            // stays -1 and the row is not selected.
            foreach (DataGridViewColumn col in dgvRelatPessoas.Columns)
            {
                if (col.Visible == true)
                {
                    coluna = col.Index;
                    break;
                }
            }

            // The bounds check covers lists that shrink between loads. With indice 10 and 8 rows
            // after a delete, the cursor is not moved and the grid keeps its default current cell.
            if (coluna >= 0 && indice < dgvRelatPessoas.Rows.Count)
                dgvRelatPessoas.CurrentCell = dgvRelatPessoas.Rows[indice].Cells[coluna];

            // se houver algum filtro na caixa localizar, filtrar de acordo
            if (txtLocalizar.Text != "") FiltrarLocalizar();

            // ok p/ o componente atualizar os dados
            this.Cursor = Cursors.Default;
            // Resets the wait cursor on both the control and the grid after the data is bound.
            dgvRelatPessoas.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Written to run off the UI thread. The query runs on the calling thread, and only the
        /// grid update is posted to the UI thread with BeginInvoke, where the version check against
        /// versaoCarga decides whether the result is still wanted.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                // PreencheDataGrid is a delegate type that wraps preencheDataGrid, so the lambda
                // below calls it through c.
                PreencheDataGrid c = new PreencheDataGrid(preencheDataGrid);
                // If the query throws, nothing is posted and the catch shows the error text. The
                // grid keeps its previous data.
                var dt = obj.Relatorio(filtro);
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) c(dt); }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// When Permissao.Permitir("INC_PES") returns false, nothing opens. Otherwise the list is
        /// reloaded after the dialog closes, whatever the dialog returned.
        /// </summary>
        private void Novo()
        {
            if (!Permissao.Permitir("INC_PES")) return;
            frmPessoas frm = new frmPessoas();
            frm.ShowDialog();
            Carregar();
        }

        /// <summary>
        /// Works on whichever tab is active. Exactly one selected row is required in that tab's
        /// grid, otherwise nothing happens.
        /// </summary>
        private void Alterar()
        {
            long id;
            if (tabPrincipal.SelectedTabPage == tpPessoas)
            {
                if (dgvRelatPessoas.SelectedRows.Count != 1) return;
                // The id and the row index are taken from the current row. indice is saved before
                // the permission check, so the next fill restores the cursor to this row.
                id = Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value);
                indice = dgvRelatPessoas.CurrentRow.Index;
            }
            else
            {
                if (dgvRelatPessoasCurvaABC.SelectedRows.Count != 1) return;
                id = Convert.ToInt64(dgvRelatPessoasCurvaABC.CurrentRow.Cells["colCodigoABC"].Value);
                indice = dgvRelatPessoasCurvaABC.CurrentRow.Index;
            }

            // A refused ALT_CAD_PES permission ends the edit here, after the row was read but
            // before the consumer check.
            if (!Permissao.Permitir("ALT_CAD_PES"))
            {
                return;
            }

            // The consumer (Config.idConsumidor) is blocked from editing, deleting or
            // inactivation here, before any dialog opens.
            if (id == Config.idConsumidor)
            {
                MessageBox.Show("O Consumidor não poderá ser alterado, excluído ou inativado.\nTambém não será possível emitir Nota Fiscal para o mesmo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return;
            }

            // The dialog gets the grid of the active tab and the saved row index along with the
            // id. After it closes, Carregar runs on both tabs.
            frmPessoas frm = new frmPessoas(id, tabPrincipal.SelectedTabPage == tpPessoas ? dgvRelatPessoas : dgvRelatPessoasCurvaABC, indice);
            frm.ShowDialog();
            Carregar();
        }

        /// <summary>
        /// Checks run in this order: one selected row, the consumer id, the EXC_PES_CAD permission,
        /// then the user's confirmation. The first failure stops the delete.
        /// </summary>
        private void Excluir()
        {
            long id = 0;
            string nome = string.Empty;

            if (tabPrincipal.SelectedTabPage == tpPessoas)
            {
                if (dgvRelatPessoas.SelectedRows.Count != 1) return;
                id = Convert.ToInt64(dgvRelatPessoas.CurrentRow.Cells["colIDPessoa"].Value);
                // The name is only used in the confirmation text, where it appears after the id,
                // as in "42 - name.".
                nome = dgvRelatPessoas.CurrentRow.Cells["colNome"].Value.ToString();
                indice = dgvRelatPessoas.CurrentRow.Index;
            }
            else
            {
                if (dgvRelatPessoasCurvaABC.SelectedRows.Count != 1) return;
                id = Convert.ToInt64(dgvRelatPessoasCurvaABC.CurrentRow.Cells["colCodigoABC"].Value);
                nome = dgvRelatPessoasCurvaABC.CurrentRow.Cells["colNomeABC"].Value.ToString();
                indice = dgvRelatPessoasCurvaABC.CurrentRow.Index;
            }

            if (id == Config.idConsumidor)
            {
                MessageBox.Show("O Consumidor não poderá ser alterado, excluído ou inativado.\nTambém não será possível emitir Nota Fiscal para o mesmo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The permission is asked only after the consumer check, so the consumer warning shows
            // even for users without delete rights.
            if (!Permissao.Permitir("EXC_PES_CAD")) return;
            if (MessageBox.Show("Confirma a exclusão da seguinte pessoa:\n\n" + id.ToString() + " - " + nome + ".", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // The list is loaded again only after the delete succeeds; if it fails, the
                    // grid keeps the row and the error text is shown.
                    obj.Excluir(id);

                    if (tabPrincipal.SelectedTabPage == tpPessoas)
                    {
                        Carregar();
                    }
                    else
                    {
                        // On the ABC tab only the ranking is loaded again, with its chart.
                        CarregarABC();
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from obj.Excluir shows this text, which names linked records
                    // as the likely cause and then gives the server's own message.
                    MessageBox.Show("Provavelmente a pessoa selecionada está vinculada a outro(s) cadastro(s), como por exemplo: Nota Fiscal de Entrada, Saída, Atendimentos, Contas a Receber/Pagar, etc." +
                                    "\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n" + ex.Message + "\n\n" +
                                    "Verifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir pessoa...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Collects the addresses of all selected rows of the main grid into one mailto: link. On
        /// the ABC tab it does nothing.
        /// </summary>
        private void Email()
        {
            string emails = string.Empty;
            if (tabPrincipal.SelectedTabPage != tpPessoas) return;
            foreach (DataGridViewRow item in dgvRelatPessoas.SelectedRows)
            {
                // The first non-blank address starts the list and later ones are added after a
                // ";", so addresses a@x and b@y become "a@x;b@y". Cells that are blank or only
                // spaces are skipped.
                if(emails == string.Empty)
                {
                    if (item.Cells["colEmail"].Value.ToString().Trim() != "") emails = item.Cells["colEmail"].Value.ToString(); 
                }
                else
                {
                    if (item.Cells["colEmail"].Value.ToString().Trim() != "") emails = emails + ";" + item.Cells["colEmail"].Value.ToString();
                }
            }
            // When no selected row has an address, a message is shown instead of starting the
            // link.
            if (emails.Trim() != "")
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();
                // The joined list is put after "mailto:" and started as a process with that name.
                p.StartInfo.FileName = string.Format("mailto:{0}", emails);
                p.Start();
            }
            else
            {
                MessageBox.Show("Nenhuma das pessoas selecionadas possuem email cadastrado.", "Email não poderá ser enviado...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// On the ABC tab with the chart visible, it first saves a chart image and passes its file
        /// name to the report. On the Pessoas tab, or with the chart hidden, listaImagens stays
        /// null and the report has no images.
        /// </summary>
        private void Imprimir()
        {
            string[] listaImagens = null;
            if(tabPrincipal.SelectedTabPage != tpPessoas && GraficoCurvaABC.Visible)
            {
                System.Windows.Forms.DataVisualization.Charting.Chart chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
                System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
                System.Windows.Forms.DataVisualization.Charting.StripLine stripLine1 = new System.Windows.Forms.DataVisualization.Charting.StripLine();
                System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
                System.Windows.Forms.DataVisualization.Charting.Title title2 = new System.Windows.Forms.DataVisualization.Charting.Title();
                System.Windows.Forms.DataVisualization.Charting.Title title3 = new System.Windows.Forms.DataVisualization.Charting.Title();
                System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();

                // copia o gráfico e campos
                chart1.DataSource = GraficoCurvaABC.DataSource;
                chart1.BackColor = System.Drawing.Color.Empty;
                chart1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

                chartArea1.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
                chartArea1.AxisX.StripLines.Add(stripLine1);
                chartArea1.Name = "chartArea";
                chart1.ChartAreas.Add(chartArea1);
                chart1.Dock = System.Windows.Forms.DockStyle.Right;
                chart1.Location = new System.Drawing.Point(457, 33);
                chart1.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
                series1.BorderWidth = 2;
                series1.ChartArea = "chartArea";
                series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
                series1.Color = System.Drawing.Color.Navy;
                series1.CustomProperties = "DrawingStyle=Cylinder, EmptyPointValue=Zero";
                series1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                series1.IsVisibleInLegend = false;
                series1.LegendText = "Curva";
                series1.XValueMember = "Numero";
                series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Int32;
                series1.YValueMembers = "PA";
                series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Double;
                chart1.Series.Add(series1);
                chart1.Size = new System.Drawing.Size(498, 381);
                chart1.TabIndex = 53;
                chart1.TextAntiAliasingQuality = System.Windows.Forms.DataVisualization.Charting.TextAntiAliasingQuality.SystemDefault;
                title2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
                title2.Text = "Curva ABC";
                title3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
                title3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                title3.Text = "Percentual acumulado";
                title1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
                title1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
                title1.Text = "Nº do item";
                chart1.Titles.Add(title2);
                chart1.Titles.Add(title3);
                chart1.Titles.Add(title1);
                // The later Dock and Size values replace the earlier ones, so the saved image is
                // 800 by 200 pixels. chart1 is never added to a container, and SaveImage draws it
                // straight to the file.
                chart1.Visible = false;
                chart1.Dock = DockStyle.None;
                chart1.Size = new Size(800, 200);
                // The PNG is written to the application's startup folder as graf1.png, replacing
                // any file of that name from an earlier print.
                chart1.SaveImage(Path.Combine(Application.StartupPath, "graf1.png"), ImageFormat.Png);
                // Only the bare file name is passed on, not the full path used in SaveImage.
                listaImagens = new string[] { "graf1.png" };
            }

            DadosGridToHTML dados = new DadosGridToHTML();

            // Every report field follows the active tab. For the ABC tab with 25 rows, the titles
            // are "Curva ABC" and "25 pessoa(s)", and the subtitle is "Período entre " plus the
            // two ABC date boxes. For Pessoas, the titles are lblTitulo and an empty string, and
            // the subtitle is the count label.
            dados.Dgv = (DataGridView)(tabPrincipal.SelectedTabPage == tpPessoas ? this.dgvRelatPessoas : dgvRelatPessoasCurvaABC);
            dados.Titulo1 = tabPrincipal.SelectedTabPage == tpPessoas ? lblTitulo.Text : "Curva ABC";
            dados.Titulo2 = tabPrincipal.SelectedTabPage == tpPessoas ? string.Empty : dgvRelatPessoasCurvaABC.Rows.Count.ToString() + " pessoa(s)";
            dados.Subtitulo = tabPrincipal.SelectedTabPage == tpPessoas ? lblQtdRegistros.Text : "Período entre " + txtDataIniABC.Text + " e " + txtDataFimABC.Text + ".";
            // The issuing company data and logo come from EmitentePadrao. Converter.GerarHTML then
            // builds the report from the whole DadosGridToHTML object.
            dados.Empresa = EmitentePadrao.Dados;
            dados.PathImagens = listaImagens;
            dados.LogoTipo = EmitentePadrao.LogoTipo;
            Converter.GerarHTML(dados);
        }
    }
}
