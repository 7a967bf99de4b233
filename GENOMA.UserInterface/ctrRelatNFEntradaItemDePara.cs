/*
 * Lists supplier-item to registered-item mappings in a grid and lets the user filter them by
 * genre, group, item type, a filter dialog and a text search. From there the user can add, edit,
 * delete, print, export or print labels for them. Every filter change stores its SQL fragment in a
 * field and calls Carregar, which joins the fragments into one WHERE clause and starts a worker
 * thread. The worker fetches the rows through the BLL layer and hands them to preencheDataGrid on
 * the UI thread. A version counter lets only the newest load reach the grid. Selecting one row
 * fills the description label and, while the movement panel is open, lists that item's stock
 * movements for a date range.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using GENOMA.UserGeral;
using System.Data;
using System.Security.Permissions;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// The constructor fills both trees, Load builds the toolbar, selects the "all" nodes and loads
    /// the grid, and Fechar hides and disposes the control.
    /// </summary>
    public class ctrRelatNFEntradaItemDePara : UserControl
    {
        /// <summary>
        /// Kept between runs of the filter dialog so earlier criteria can be edited.
        /// </summary>
        public MontaFiltro.Filtros filtro;

        /// <summary>
        /// Field name and .NET type name passed to the text search. CellClick replaces both, and
        /// the default field matches colDescricao's DataPropertyName.
        /// </summary>
        private string campo_busca = "descricao";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Column position read by SelectionChanged to fill lblDescCompleta from the single
        /// selected row.
        /// </summary>
        private int coluna_Indice = 2;
        /// <summary>
        /// Row position to reselect after a reload, set by Alterar.
        /// </summary>
        private int indice = 0;
        /// <summary>
        /// Full WHERE text for the current load, rebuilt from the fragment fields on every Carregar
        /// call.
        /// </summary>
        private string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented only on the UI thread by Carregar, and compared on the UI thread when a
        /// worker's result arrives.
        /// </summary>
        private int versaoCarga;
        /// <summary>
        /// Each fragment field holds a bare condition with no WHERE or AND, or an empty string when
        /// that filter is off.
        /// </summary>
        private string sqlFiltroGenero = string.Empty;
        private string sqlFiltroGrupo = string.Empty;
        private string sqlFiltroTipo = string.Empty;
        /// <summary>
        /// Condition text returned by the filter dialog, appended after the tree and type filters.
        /// </summary>
        private string sqlMontaFiltro = string.Empty;
        /// <summary>
        /// Guards the one-time column setup and the saving of widths.
        /// </summary>
        private bool confGrid = false;

        /// <summary>
        /// f1 is bold and f2 regular. MontaArvore uses f1 for root groups and groups with
        /// subordinates, and f2 for groups with none.
        /// </summary>
        private System.Drawing.Font f1 = new System.Drawing.Font("Calibri", 8f, System.Drawing.FontStyle.Bold);
        private System.Drawing.Font f2 = new System.Drawing.Font("Calibri", 8f, System.Drawing.FontStyle.Regular);
        private BLL.BLLGrupos objGrupo = new BLL.BLLGrupos();
        /// <summary>
        /// Stays null until the first MontaArvore call loads every group once.
        /// </summary>
        private List<Modelos.Grupos> ListaGrupos = null;

        private System.ComponentModel.IContainer components = null;

        private Panel pcGrid;
        /// <summary>
        /// Methods in this file read cells by column name ("colIDItem", "colCPFCNPJ",
        /// "xcolidCodBarras" and others), so these names must stay as they are.
        /// </summary>
        private zFerramentas.zGrade dgvRelatNFEntradaItemDePara;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        private Label lblTitulo;
        private Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private TreeView tvGeneros;
        private ImageList imageList1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripMenuItem mnuExcluir;
        private ToolStripSeparator mnuOpcoesDivisor1;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripMenuItem mnuExibirGGS;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabListaItens;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Panel panel1;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private Panel panel2;
        private ToolStripMenuItem mnuTipos;
        private ToolStripMenuItem mnuTipoTodos;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuTipo00;
        private ToolStripMenuItem mnuTipo01;
        private ToolStripMenuItem mnuTipo02;
        private ToolStripMenuItem mnuTipo03;
        private ToolStripMenuItem mnuTipo04;
        private ToolStripMenuItem mnuTipo05;
        private ToolStripMenuItem mnuTipo06;
        private ToolStripMenuItem mnuTipo07;
        private ToolStripMenuItem mnuTipo08;
        private ToolStripMenuItem mnuTipo09;
        private ToolStripMenuItem mnuTipo10;
        private ToolStripMenuItem mnuTipo99;
        private ToolStripMenuItem mnuOpcoes;
        private Label lblDescCompleta;
        private ToolStripMenuItem mnuMovimentacao;
        private DevExpress.XtraEditors.SplitterControl divisorMovimentacao;
        private DevExpress.XtraTab.XtraTabControl tabMovimentacao;
        private DevExpress.XtraTab.XtraTabPage tpMovimentacao;
        private ListView listaMovimentacao;
        private ColumnHeader lvcData;
        private ColumnHeader lvcTipo;
        private ColumnHeader lvcEntrada;
        private ColumnHeader lvcSaida;
        private ColumnHeader lvcSaldo;
        private ColumnHeader lvcOrigem;
        private ColumnHeader lvcNumero;
        private ColumnHeader lvcModelo;
        private ColumnHeader lvcSerie;
        private ColumnHeader lvcChave;
        private Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private zFerramentas.zBotao btOkPeriodo;
        private zFerramentas.zCaixaDatas txtDataFim;
        private Label label2;
        private zFerramentas.zCaixaDatas txtDataIni;
        private Label label1;
        private Label lblQtdMov;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.Utils.ToolTipController toolTip;
        private DataGridViewTextBoxColumn colCPFCNPJ;
        private DataGridViewTextBoxColumn colRazao;
        private DataGridViewTextBoxColumn colCodFornItem;
        private DataGridViewTextBoxColumn colDescFornItem;
        private DataGridViewTextBoxColumn colIDItem;
        private DataGridViewTextBoxColumn xcolidCodBarras;
        private DataGridViewTextBoxColumn colCodBarras;
        private DataGridViewTextBoxColumn colFator;
        private DataGridViewTextBoxColumn colMedida;
        private DataGridViewTextBoxColumn xColTipo;
        private DataGridViewTextBoxColumn xcolidGenero;
        private DataGridViewTextBoxColumn colDescGenero;
        private DataGridViewTextBoxColumn colDescricao;
        private DataGridViewTextBoxColumn colReferencia;
        private DataGridViewTextBoxColumn colMarca;
        private DataGridViewTextBoxColumn colGrupo;
        private DataGridViewTextBoxColumn colCodigoGrupo;

        /// <summary>
        /// Both trees are filled before Load so the initial selection in Load can find their nodes.
        /// </summary>
        public ctrRelatNFEntradaItemDePara()
        {
            InitializeComponent();
            montaGenero();
            MontaArvore();
            // Only the group tree is expanded. The genre tree is flat, so it has nothing to
            // expand.
            tvGrupos.ExpandAll();
        }

        private void montaGenero()
        {
            BLL.BLLGeneros bGenero = new BLL.BLLGeneros();
            DataTable dataTable = bGenero.Relatorio(true);

            Font f = new System.Drawing.Font("Calibri", 8f, System.Drawing.FontStyle.Bold);

            // The "-1" tag tells tvGeneros_AfterSelect to clear the genre filter, and
            // selecionaGenero(-1) in Load picks this node.
            TreeNode raizT = tvGeneros.Nodes.Add("(Todos)");
            raizT.NodeFont = f;
            raizT.Tag = "-1";

            foreach (DataRow dr in dataTable.Rows)
            {
                TreeNode raiz = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                raiz.NodeFont = f;
                raiz.Tag = dr["idgenero"].ToString();
            }
        }

        /// <summary>
        /// Searches only top-level nodes, because montaGenero adds no children. Setting
        /// SelectedNode raises AfterSelect, which sets the genre filter and calls Carregar.
        /// </summary>
        private void selecionaGenero(long id)
        {
            foreach (TreeNode nGen in tvGeneros.Nodes)
            {
                // Tags are strings such as "7", so they are converted to long before comparing
                // with id.
                if (Convert.ToInt64(nGen.Tag) == id)
                {
                    tvGeneros.SelectedNode = nGen;
                    tvGeneros.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Recursively adds groups under their parent, starting with groups whose idSuperior is 0.
        /// The full list is fetched only on the first call and reused for every level.
        /// </summary>
        private void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {

            // Later recursive calls reuse the cached list instead of querying again.
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true, 0);

            // The default idPai of -1, like any value of 0 or less, selects root groups
            // (idSuperior == 0). A positive idPai selects that group's direct children.
            List<Modelos.Grupos> listaFiltro = (idPai > 0) ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();
            foreach (Modelos.Grupos g in listaFiltro)
            {
                // Root groups are always bold. Child groups are bold only when they have
                // subordinates.
                if (pNode == null)
                {
                    TreeNode t = tvGrupos.Nodes.Add(g.Descricao);
                    t.NodeFont = f1;
                    t.Tag = g;

                    // Depth-first: each group's whole subtree is added before its next sibling.
                    MontaArvore(g.idGrupo, t);
                }
                else
                {
                    TreeNode t = pNode.Nodes.Add(g.Descricao);
                    if (g.Subordinados == 0) t.NodeFont = f2;
                    else t.NodeFont = f1;
                    t.Tag = g;
                    MontaArvore(g.idGrupo, t);
                }
            }
        }

        /// <summary>
        /// Depth-first search through the group tree. Every node's Tag must hold a Modelos.Grupos,
        /// otherwise the cast throws.
        /// </summary>
        private void SelecionaGrupo(object id, TreeNode pNode)
        {
            // A null pNode starts at the root collection, and a non-null one searches that node's
            // children. Each level checks a node and then descends into it before moving to the
            // next sibling.
            if (pNode == null)
            {
                foreach (TreeNode n in tvGrupos.Nodes)
                {
                    if (((Modelos.Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        // This break ends only the loop at this level. Loops in the calling levels
                        // keep scanning their remaining nodes.
                        break;
                    }
                    SelecionaGrupo(id, n);
                }
            }
            else
            {
                foreach (TreeNode n in pNode.Nodes)
                {
                    if (((Modelos.Grupos)n.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = n;
                        tvGrupos.Select();
                        break;
                    }
                    SelecionaGrupo(id, n);
                }
            }
        }

        /// <summary>
        /// Turns edit, delete, print and export on or off together, then calls AlterarEnabled on a
        /// BotoesFormularios built over the same panel and menu that Load used to create the
        /// toolbar.
        /// </summary>
        private void ValidarOpcoes(bool ativar)
        {
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = mnuExcluir.Enabled = mnuAlterar.Enabled = ativar;
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It replaces the grid's data, restores the row
        /// at position indice and then reapplies any text search, which the new DataSource does not
        /// keep.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            // Any earlier text-search filtering on the grid is replaced by the new table, which is
            // why FiltrarLocalizar runs again at the end.
            dgvRelatNFEntradaItemDePara.DataSource = dt;

            // Only a count of exactly 1 uses the singular text. Zero gives "0 registros
            // encontrados."
            if (dt.Rows.Count == 1) lblQtdRegistros.Text = "1 registro encontrado.";
            else lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            // These actions need no selected row, so they are enabled after every load, even an
            // empty one.
            mnuNovo.Enabled = mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            // Edit, delete, print and export stay enabled only while the grid has rows.
            ValidarOpcoes(dgvRelatNFEntradaItemDePara.Rows.Count > 0);

            // confGrid turns true only after the saved layout is applied. Until then
            // ColumnWidthChanged does not write widths, so resizing during setup is not stored as
            // a user choice.
            if (confGrid == false)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatNFEntradaItemDePara, string.Empty);
                confGrid = true;
            }

            this.Cursor = Cursors.Default;
            dgvRelatNFEntradaItemDePara.Cursor = Cursors.Default;

            // CurrentCell must point at a visible column, so the first visible one is looked up.
            // If no column is visible, or the row position no longer exists after a reload, the
            // current cell is left as is.
            int pInicio = -1;

            foreach (DataGridViewColumn c in dgvRelatNFEntradaItemDePara.Columns)
                if (c.Visible == true)
                {
                    pInicio = c.Index;
                    break;
                }

            // For example, if Alterar stored indice 10 and the reload returns 8 rows, the
            // condition fails and no row is reselected.
            if (pInicio >= 0 && indice < dgvRelatNFEntradaItemDePara.Rows.Count) dgvRelatNFEntradaItemDePara.CurrentCell = dgvRelatNFEntradaItemDePara.Rows[indice].Cells[pInicio];

            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();

            txtLocalizar.Focus();
        }

        /// <summary>
        /// Signature that matches preencheDataGrid, used by ThreadSecundaria to call it through
        /// BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs off the UI thread. The grid is only touched through BeginInvoke, which hands the
        /// DataTable to preencheDataGrid on the thread that owns the control.
        /// </summary>
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                // A new BLL object is created for every load, so no data-access instance is shared
                // between worker threads.
                BLL.BLLNFFornItensDePara obj = new BLL.BLLNFFornItensDePara();
                PreencheDataGrid pdg = preencheDataGrid;
                var dt = obj.ListaNFEntradaDePara(filtro);
                // The version check runs inside the posted action, so it reads versaoCarga on the
                // UI thread. If loads 1, 2 and 3 start in a row, results 1 and 2 are dropped even
                // if they arrive after 3.
                BeginInvoke(new Action(() => { if (versao == versaoCarga) pdg(dt); }));
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the WHERE clause from a three-character mask, one character each for genre, group
        /// and type, where "1" means that filter is set. For example, genre 3 plus type 01 gives
        /// mask "101" and "WHERE idGenero = 3 AND Tipo = 01".
        /// </summary>
        private void Carregar()
        {

            // Each position is "1" when its fragment is non-empty. Genre, group and type give
            // eight possible masks, and each mask below sets sqlFiltro.
            string filtros =
                (sqlFiltroGenero == string.Empty ? "0" : "1") +
                (sqlFiltroGrupo == string.Empty ? "0" : "1") +
                (sqlFiltroTipo == string.Empty ? "0" : "1");

            if (filtros == "000") sqlFiltro = string.Empty;
            else if (filtros == "001") sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (filtros == "010") sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (filtros == "011") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (filtros == "100") sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (filtros == "101") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (filtros == "110") sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (filtros == "111") sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);

            // The custom filter from the filter dialog joins with AND when another filter exists,
            // otherwise it opens the clause with WHERE. sqlFiltro is rebuilt from scratch just
            // above, so this clause is added once per call.
            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", (string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND"), sqlMontaFiltro);

            // The query runs on a separate thread so the screen stays responsive. Cursor and
            // status text are set to waiting here and restored in preencheDataGrid once the result
            // arrives.
            string filtro = sqlFiltro;
            // The filter and version are copied into locals so the worker keeps its own values
            // even if another Carregar changes the fields first.
            int versao = ++versaoCarga;
            Thread myThread = new Thread(() => ThreadSecundaria(filtro, versao));
            this.Cursor = Cursors.WaitCursor;
            dgvRelatNFEntradaItemDePara.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            // The thread is started only after the cursor and status label show the waiting state,
            // so preencheDataGrid's restore always comes after them.
            myThread.Start();
        }

        private void Novo()
        {
            // The dialog is modal. The grid reloads only when the dialog sets alterado, so
            // cancelling leaves the list untouched.
            frmNFFornItemDeParaCadastro f = new frmNFFornItemDeParaCadastro();
            f.ShowInTaskbar = false;
            f.ShowDialog();
            if (f.alterado) Carregar();
        }

        private void Alterar()
        {
            // Only the first selected row is edited, even when several are selected.
            if (dgvRelatNFEntradaItemDePara.SelectedRows.Count > 0)
            {
                // The row position is kept so preencheDataGrid can select the same position after
                // the reload.
                indice = dgvRelatNFEntradaItemDePara.CurrentRow.Index;
                BLL.BLLNFFornItensDePara objGenero = new BLL.BLLNFFornItensDePara();
                // A mapping is looked up by the supplier's CPF/CNPJ together with the supplier's
                // item code.
                Modelos.NFFornItensDePara idp = objGenero.Exibir(dgvRelatNFEntradaItemDePara.SelectedRows[0].Cells["colCPFCNPJ"].Value.ToString(), dgvRelatNFEntradaItemDePara.SelectedRows[0].Cells["colCodFornItem"].Value.ToString());

                // The form receives the full record from Exibir, not the grid row, so fields
                // missing from the grid are still edited.
                frmNFFornItemDeParaCadastro f = new frmNFFornItemDeParaCadastro(idp);
                f.ShowInTaskbar = false;
                f.ShowDialog();
                if (f.alterado) Carregar();
            }
        }

        /// <summary>
        /// Rows are deleted one at a time. If one fails, the rows already deleted stay deleted, and
        /// the grid is not reloaded because the catch block skips Carregar.
        /// </summary>
        private void Excluir()
        {
            if (MessageBox.Show("Confirma a exclusão da(s) linha(s) selecionada(s)?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    BLL.BLLNFFornItensDePara obj = new BLL.BLLNFFornItensDePara();

                    // Each delete key is made of CPFCNPJ, codFornItem, idItem and the hidden
                    // idCodBarras, all read from the row's cells.
                    foreach (DataGridViewRow item in dgvRelatNFEntradaItemDePara.SelectedRows)
                    {
                        Modelos.NFFornItensDePara idp = new Modelos.NFFornItensDePara();

                        idp.CPFCNPJ = item.Cells["colCPFCNPJ"].Value.ToString();
                        idp.codFornItem = item.Cells["colCodFornItem"].Value.ToString();
                        idp.idItem = Convert.ToInt64(item.Cells["colIDItem"].Value);
                        idp.idCodBarras = Convert.ToInt32(item.Cells["xcolidCodBarras"].Value);

                        obj.Excluir(idp);
                    }

                    // One reload after all deletes, not one per row.
                    Carregar();
                }
                catch (Exception er)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir a(s) linha(s) selecionada(s).\nA mensagem abaixo foi emitida pelo servidor de dados:\n\n"
                        + er.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir linha...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Imprimir()
        {
            // The HTML report is built from the grid's current rows, with the title label and the
            // record-count label as its headings, plus the default issuer's data and logo.
            Auxiliar.DadosGridToHTML dados = new Auxiliar.DadosGridToHTML
            {
                Dgv = dgvRelatNFEntradaItemDePara,
                Titulo1 = lblTitulo.Text,
                Subtitulo = lblQtdRegistros.Text,
                Empresa = Modelos.Util.EmitentePadrao.Dados,
                LogoTipo = Modelos.Util.EmitentePadrao.LogoTipo
            };

            Auxiliar.Converter.GerarHTML(dados);
        }

        private void AjustarColunas()
        {
            // Each resize that changes a width raises ColumnWidthChanged, which saves that width
            // once confGrid is true.
            foreach (DataGridViewColumn c in dgvRelatNFEntradaItemDePara.Columns) dgvRelatNFEntradaItemDePara.AutoResizeColumn(c.Index);
        }

        private void GerenColunas()
        {
            // Column visibility and order are managed by GerenciarColunas, with the same empty key
            // used by ConfigurarDataGrid in preencheDataGrid.
            GerenciarColunas.ConfigurarColunas(dgvRelatNFEntradaItemDePara, string.Empty);
        }

        /// <summary>
        /// The tree panel and its splitter are shown or hidden together.
        /// </summary>
        private void ExibirGGS()
        {
            // Starts hidden in the designer, so the first call shows the trees.
            pnTreeView.Visible = scDivisor.Visible = !pnTreeView.Visible;
        }

        private void Fechar()
        {
            // Hidden first, then disposed, which releases the components container through the
            // Dispose override below.
            this.Hide();
            Dispose();
        }

        /// <summary>
        /// Toolbar buttons are created from mnuOpcoes and routed to ClickBotoes. Setting a tree
        /// node raises AfterSelect, which also calls Carregar before the final call here.
        /// </summary>
        private void ctrRelatNFEntradaItemDePara_Load(object sender, EventArgs e)
        {
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(new System.EventHandler(this.ClickBotoes));
            selecionaGenero(-1);
            // Selects the group node whose idGrupo is -1, if the group list contains one.
            SelecionaGrupo(-1, null);
            Carregar();
        }

        private void tvGrupos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Reads SelectedNode rather than e.Node. Both refer to the node just selected.
            var strGrupo = ((Modelos.Grupos)(tvGrupos.SelectedNode.Tag)).Codigo;
            // A Codigo of "-1" clears the group filter. Otherwise LIKE with a trailing % also
            // matches subgroups whose code starts with this one. Single quotes are doubled to keep
            // the literal intact, and a null code becomes "codGrupo like '%'".
            sqlFiltroGrupo = strGrupo != "-1" ? "codGrupo like '" + (strGrupo ?? string.Empty).Replace("'", "''") + "%'" : string.Empty;
            // Each group change reloads at once, keeping the current genre, type and dialog
            // filters.
            Carregar();
        }

        private void mnuNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void mnuExibirGGS_Click(object sender, EventArgs e)
        {
            ExibirGGS();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Fechar();
        }

        private void FiltrarPorTipo(string t)
        {
            sqlFiltroTipo = t != "(T" ? string.Format("Tipo = {0}", t) : string.Empty;
            Carregar();
        }

        private void tvGeneros_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var sGenero = tvGeneros.SelectedNode.Tag.ToString();
            // The genre id from the node tag goes straight into the condition, for example tag "3"
            // gives "idGenero = 3".
            sqlFiltroGenero = (sGenero != "-1") ? string.Format("idGenero = {0}", sGenero) : string.Empty;
            Carregar();
        }

        private void ExportarExcel()
        {
            try
            {
                // Exports the grid's columns and rows as shown. Any failure is reported in a
                // message box and not rethrown.
                Auxiliar.DataGridViewToExcel obj = new Auxiliar.DataGridViewToExcel();
                obj.ExportToExcel(dgvRelatNFEntradaItemDePara);
            }
            catch (Exception es1)
            {
                MessageBox.Show(es1.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuExportarExcel_Click(object sender, EventArgs e)
        {
            ExportarExcel();
        }

        /// <summary>
        /// Handler for the toolbar buttons that Load creates from mnuOpcoes. It routes by Tag
        /// instead of using separate handlers.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // Each button's Tag holds the name of its menu item. Tags not listed here do nothing.
            string bt = ((zFerramentas.zBotao)sender).Tag.ToString();
            switch (bt)
            {
                case "mnuNovo": Novo(); break;
                case "mnuAlterar": Alterar(); break;
                case "mnuExcluir": Excluir(); break;
                case "mnuImprimir": Imprimir(); break;
                // Movimentacao and FiltrarDados are reached from here as well as from their menu
                // items.
                case "mnuMovimentacao": Movimentacao(); break;
                case "mnuAjustarColunas": AjustarColunas(); break;
                case "mnuGerenciarColunas": GerenColunas(); break;
                case "mnuFiltrar": FiltrarDados(); break;
                case "mnuFechar": Fechar(); break;
                case "mnuExibirGGS": ExibirGGS(); break;
                case "mnuExportaExcel": ExportarExcel(); break;
            }
        }

        private void dgvRelatNFEntradaItemDePara_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            // Columns whose names start with "x" are hidden key or helper columns, so their widths
            // are not saved per user.
            if (confGrid && e.Column.Name.IndexOf("x") != 0)
            {
                // Widths are stored per user, per grid name and per column name, so each user
                // keeps their own layout.
                BLL.BLLDataGridColumns bll = new BLL.BLLDataGridColumns();
                bll.GravarLargura(Modelos.Util.UsuarioAtual.idPessoa, dgvRelatNFEntradaItemDePara.Name, e.Column.Name, e.Column.Width);
            }
        }

        private void FiltrarLocalizar()
        {
            // Filters the grid on the field chosen by the last cell click and passes
            // lblQtdRegistros so the shown count can follow the search.
            Auxiliar.Filtrar.DataGrid(dgvRelatNFEntradaItemDePara, txtLocalizar.Text, campo_busca, tipo_Busca, lblQtdRegistros, null, false);
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, and preencheDataGrid calls it again after each reload.
            FiltrarLocalizar();
        }

        /// <summary>
        /// The clicked column becomes the column searched by txtLocalizar and the column shown in
        /// lblDescCompleta. The default coluna_Indice of 2 is colCodFornItem.
        /// </summary>
        private void dgvRelatNFEntradaItemDePara_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The search uses the column's DataPropertyName, the field in the bound table, not the
            // column's Name.
            campo_busca = dgvRelatNFEntradaItemDePara.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // When the column has no ValueType, the previous tipo_Busca is kept and only the field
            // changes.
            if (dgvRelatNFEntradaItemDePara.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatNFEntradaItemDePara.Columns[e.ColumnIndex].ValueType.ToString();
            coluna_Indice = e.ColumnIndex;
        }

        private void ClickTipos_Click(object sender, EventArgs e)
        {
            // All thirteen items are cleared, so only the clicked one ends up checked.
            mnuTipoTodos.Checked = mnuTipo00.Checked = mnuTipo01.Checked = mnuTipo02.Checked = mnuTipo03.Checked =
                mnuTipo04.Checked = mnuTipo05.Checked = mnuTipo06.Checked = mnuTipo07.Checked = mnuTipo08.Checked =
                mnuTipo09.Checked = mnuTipo10.Checked = mnuTipo99.Checked = false;

            ToolStripMenuItem m = (ToolStripMenuItem)sender;
            m.Checked = true;

            // Passes only the two-character code that starts each menu text to FiltrarPorTipo.
            FiltrarPorTipo(m.Text.Substring(0, 2));
        }

        private void dgvRelatNFEntradaItemDePara_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking a header on an empty grid opens nothing.
            if (!(dgvRelatNFEntradaItemDePara.Rows.Count > 0)) return;
            // Alterar edits the first selected row, which is the row holding the double-clicked
            // cell.
            Alterar();
        }

        private void dgvRelatNFEntradaItemDePara_SelectionChanged(object sender, EventArgs e)
        {

            // The description and the movement list refresh only when exactly one row is selected.
            if (dgvRelatNFEntradaItemDePara.SelectedRows.Count != 1)
                lblDescCompleta.Text = string.Empty;
            else
            {
                // The label shows the cell in the last clicked column, colCodFornItem until a cell
                // is clicked.
                lblDescCompleta.Text = dgvRelatNFEntradaItemDePara.SelectedRows[0].Cells[coluna_Indice].Value.ToString();
                // Movements reload on each selection change only while the panel is shown, so
                // hidden panels cost no query.
                if (tabMovimentacao.Visible) ListaMovimentacao();
            }
        }

        /// <summary>
        /// If either date is not valid, both are reset to the server's current date, giving a
        /// one-day period. If the start is after the end, the list stays empty and focus returns to
        /// the start date.
        /// </summary>
        private void ListaMovimentacao()
        {
            // The list and count are cleared first, so an early return leaves them empty.
            listaMovimentacao.Items.Clear();
            lblQtdMov.Text = string.Empty;

            // Both text boxes must hold valid dates before Valor is compared. Otherwise both get
            // today's server date, and no message appears.
            if (Auxiliar.Verificar.isDate(txtDataIni.Text) && Auxiliar.Verificar.isDate(txtDataFim.Text))
            {
                if (txtDataIni.Valor > txtDataFim.Valor)
                {
                    MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }
            else txtDataFim.Text = txtDataIni.Text = BLL.BLLGeral.DataHoraServidor.ToShortDateString();

            // Checked after the date handling, so the dates are filled in even when no single row
            // is selected.
            if (dgvRelatNFEntradaItemDePara.SelectedRows.Count != 1) return;

            BLL.BLLItens objItem = new BLL.BLLItens();
            // Movements are fetched by the item id of the selected row and the inclusive-looking
            // Valor dates of both boxes.
            DataTable dtMov = objItem.RelatMovimentacao(Convert.ToInt64(dgvRelatNFEntradaItemDePara.SelectedRows[0].Cells["colIDItem"].Value), txtDataIni.Valor, txtDataFim.Valor);

            foreach (DataRow dr in dtMov.Rows)
            {
                ListViewItem lvi = new ListViewItem();
                // "G" gives the culture's short date with long time.
                lvi.Text = Convert.ToDateTime(dr["Data"]).ToString("G");
                lvi.SubItems.Add(dr["Tipo"].ToString());

                // Zero or negative quantities are shown as a blank cell, not as 0,000.
                if (Convert.ToDecimal(dr["Entrada"]) > 0) { lvi.SubItems.Add(Convert.ToDecimal(dr["Entrada"]).ToString("N3")); }
                else lvi.SubItems.Add(string.Empty);

                if (Convert.ToDecimal(dr["Saida"]) > 0) { lvi.SubItems.Add(Convert.ToDecimal(dr["Saida"]).ToString("N3")); }
                else lvi.SubItems.Add(string.Empty);

                // Saldo is always shown, including zero and negative values.
                lvi.SubItems.Add(Convert.ToDecimal(dr["Saldo"]).ToString("N3"));
                lvi.SubItems.Add(dr["Origem"].ToString());
                // Numero is padded to nine digits, so 123 shows as "000000123". Serie is padded to
                // three digits only when it is not blank.
                lvi.SubItems.Add(Convert.ToInt32(dr["Numero"]).ToString("000000000"));
                lvi.SubItems.Add(dr["Modelo"].ToString());

                // A blank or whitespace Serie gives an empty cell. Otherwise, for example, 1 shows
                // as "001".
                if (!string.IsNullOrEmpty(dr["Serie"].ToString().Trim())) lvi.SubItems.Add(Convert.ToInt16(dr["Serie"]).ToString("000")); else lvi.SubItems.Add(string.Empty);
                lvi.SubItems.Add(dr["Chave"].ToString());

                listaMovimentacao.Items.Add(lvi);
            }

            // The count shown is one less than the number of rows listed. For example, 4 rows give
            // "3 registros", and 1 or 0 rows give the "Não há registro" text.
            if (dtMov.Rows.Count - 1 > 1) lblQtdMov.Text = string.Format("{0} registros na movimentação do item selecionado no período informado.", dtMov.Rows.Count - 1);
            else if (dtMov.Rows.Count - 1 == 1) lblQtdMov.Text = string.Format("1 registro na movimentação do item selecionado no período informado.", dtMov.Rows.Count - 1);
            else lblQtdMov.Text = string.Format("Não há registro na movimentação do item selecionado no período informado.", dtMov.Rows.Count - 1);
        }

        /// <summary>
        /// Showing the panel lists movements for the current row and moves focus to the start date.
        /// Hiding it leaves the list as it was.
        /// </summary>
        private void Movimentacao()
        {
            // The panel and its splitter toggle together. Making the panel visible also raises
            // VisibleChanged, whose handler lists movements too.
            tabMovimentacao.Visible = divisorMovimentacao.Visible = !tabMovimentacao.Visible;
            if (tabMovimentacao.Visible)
            {
                ListaMovimentacao();
                txtDataIni.Focus();
            }
        }

        private void mnuMovimentacao_Click(object sender, EventArgs e)
        {
            Movimentacao();
        }

        private void btOkPeriodo_Click(object sender, EventArgs e)
        {
            ListaMovimentacao();
        }

        private void AlterarSelecionados()
        {
            // Does nothing when no row is selected.
            if (dgvRelatNFEntradaItemDePara.SelectedRows.Count <= 0) return;

            List<long> iditems = new List<long>();

            foreach (DataGridViewRow item in dgvRelatNFEntradaItemDePara.SelectedRows)
            {
                // The list is not deduplicated, so an item mapped by several supplier codes
                // appears once per selected row.
                iditems.Add(Convert.ToInt64(item.Cells["colIDItem"].Value));
            }

            // The dialog receives the item ids, not the mapping rows, and the grid reloads only
            // when it sets Atualizou.
            frmItensAlterar frm = new frmItensAlterar(iditems);
            frm.ShowDialog();
            if (frm.Atualizou) Carregar();
        }

        private void mnuAlterarSelecionados_Click(object sender, EventArgs e)
        {
            AlterarSelecionados();
        }

        private void tabMovimentacao_VisibleChanged(object sender, EventArgs e)
        {
            // Catches any way the panel becomes visible, not only Movimentacao.
            if (tabMovimentacao.Visible) ListaMovimentacao();
        }

        private void mnuEtiquetas_Click(object sender, EventArgs e)
        {
            ImprimirEtiquetas();
        }

        private void ImprimirEtiquetas()
        {
            string itens = string.Empty;
            foreach (DataGridViewRow r in dgvRelatNFEntradaItemDePara.SelectedRows)
            {
                // Each label key is the item id followed directly by the barcode id, quoted and
                // separated by commas. For example, item 15 with barcode 2 gives "'152'". With no
                // selected rows, no dialog opens.
                if (itens == string.Empty) itens = string.Format("'{0}'", r.Cells["colIDItem"].Value.ToString() + r.Cells["xcolidCodBarras"].Value.ToString());
                else itens += "," + string.Format("'{0}'", r.Cells["colIDItem"].Value.ToString() + r.Cells["xcolidCodBarras"].Value.ToString());
            }

            if (itens != string.Empty)
            {
                // The joined key list is passed as a single string with a second argument of 0.
                frmImprimirEtiqueta frm = new frmImprimirEtiqueta(itens, 0);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
            }
        }

        private void mnuFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDados();
        }

        /// <summary>
        /// The previous filter is passed back so the dialog reopens with the same criteria.
        /// Cancelling keeps the current filter and does not reload.
        /// </summary>
        private void FiltrarDados()
        {
            MontaFiltro.frmMontaFiltro fm;
            // The first run opens an empty dialog. Later runs pass the stored filtro so its
            // criteria can be edited.
            if (filtro == null)
                fm = new MontaFiltro.frmMontaFiltro(dgvRelatNFEntradaItemDePara, "Relação Item Fornecedor vs Item Cadastrado (De Para)", Modelos.Util.UsuarioAtual.idPessoa, Modelos.Util.conexao.StringDeConexao);
            else
                fm = new MontaFiltro.frmMontaFiltro(dgvRelatNFEntradaItemDePara, "Relação Item Fornecedor vs Item Cadastrado (De Para)", Modelos.Util.UsuarioAtual.idPessoa, filtro, Modelos.Util.conexao.StringDeConexao);

            fm.ShowInTaskbar = false;
            fm.ShowDialog();

            // Cancelling leaves sqlMontaFiltro, filtro and the grid as they were.
            if (fm.Cancelou) return;
            if (string.IsNullOrEmpty(fm.Query)) filtro = null;
            // An empty Query clears the dialog condition, so Carregar then uses only the tree and
            // type filters.
            sqlMontaFiltro = fm.Query;
            filtro = fm.Filtro;
            Carregar();
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads with all current filters. The row position in indice is kept from the last
            // Alterar.
            Carregar();
        }

        /// <summary>
        /// Releases the components container, which owns imageList1 and the tooltip controller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's column order puts colCodFornItem at index 2, which matches
        /// coluna_Indice's default. The columns xcolidCodBarras, xColTipo and xcolidGenero are
        /// hidden, and the tree panel and movement panel start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatNFEntradaItemDePara));
            this.pcGrid = new Panel();
            this.dgvRelatNFEntradaItemDePara = new zFerramentas.zGrade();
            this.colCPFCNPJ = new DataGridViewTextBoxColumn();
            this.colRazao = new DataGridViewTextBoxColumn();
            this.colCodFornItem = new DataGridViewTextBoxColumn();
            this.colDescFornItem = new DataGridViewTextBoxColumn();
            this.colIDItem = new DataGridViewTextBoxColumn();
            this.xcolidCodBarras = new DataGridViewTextBoxColumn();
            this.colCodBarras = new DataGridViewTextBoxColumn();
            this.colFator = new DataGridViewTextBoxColumn();
            this.colMedida = new DataGridViewTextBoxColumn();
            this.xColTipo = new DataGridViewTextBoxColumn();
            this.xcolidGenero = new DataGridViewTextBoxColumn();
            this.colDescGenero = new DataGridViewTextBoxColumn();
            this.colDescricao = new DataGridViewTextBoxColumn();
            this.colReferencia = new DataGridViewTextBoxColumn();
            this.colMarca = new DataGridViewTextBoxColumn();
            this.colGrupo = new DataGridViewTextBoxColumn();
            this.colCodigoGrupo = new DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblDescCompleta = new Label();
            this.lblQtdRegistros = new Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new Panel();
            this.panel1 = new Panel();
            this.msMenu = new MenuStrip();
            this.mnuOpcoes = new ToolStripMenuItem();
            this.mnuNovo = new ToolStripMenuItem();
            this.mnuAlterar = new ToolStripMenuItem();
            this.mnuExcluir = new ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new ToolStripSeparator();
            this.mnuImprimir = new ToolStripMenuItem();
            this.mnuExportaExcel = new ToolStripMenuItem();
            this.mnuMovimentacao = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mnuFiltrar = new ToolStripMenuItem();
            this.mnuAjustarColunas = new ToolStripMenuItem();
            this.mnuGerenciarColunas = new ToolStripMenuItem();
            this.mnuExibirGGS = new ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new ToolStripSeparator();
            this.mnuFechar = new ToolStripMenuItem();
            this.mnuTipos = new ToolStripMenuItem();
            this.mnuTipoTodos = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mnuTipo00 = new ToolStripMenuItem();
            this.mnuTipo01 = new ToolStripMenuItem();
            this.mnuTipo02 = new ToolStripMenuItem();
            this.mnuTipo03 = new ToolStripMenuItem();
            this.mnuTipo04 = new ToolStripMenuItem();
            this.mnuTipo05 = new ToolStripMenuItem();
            this.mnuTipo06 = new ToolStripMenuItem();
            this.mnuTipo07 = new ToolStripMenuItem();
            this.mnuTipo08 = new ToolStripMenuItem();
            this.mnuTipo09 = new ToolStripMenuItem();
            this.mnuTipo10 = new ToolStripMenuItem();
            this.mnuTipo99 = new ToolStripMenuItem();
            this.lblTitulo = new Label();
            this.pnTreeView = new Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupos = new TreeView();
            this.imageList1 = new ImageList(this.components);
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.tvGeneros = new TreeView();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.panel2 = new Panel();
            this.divisorMovimentacao = new DevExpress.XtraEditors.SplitterControl();
            this.tabMovimentacao = new DevExpress.XtraTab.XtraTabControl();
            this.tpMovimentacao = new DevExpress.XtraTab.XtraTabPage();
            this.listaMovimentacao = new ListView();
            this.lvcData = new ColumnHeader();
            this.lvcTipo = new ColumnHeader();
            this.lvcEntrada = new ColumnHeader();
            this.lvcSaida = new ColumnHeader();
            this.lvcSaldo = new ColumnHeader();
            this.lvcOrigem = new ColumnHeader();
            this.lvcNumero = new ColumnHeader();
            this.lvcModelo = new ColumnHeader();
            this.lvcSerie = new ColumnHeader();
            this.lvcChave = new ColumnHeader();
            this.panel3 = new Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdMov = new Label();
            this.btOkPeriodo = new zFerramentas.zBotao();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.label2 = new Label();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label1 = new Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatNFEntradaItemDePara)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.tabListaItens.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).BeginInit();
            this.tabMovimentacao.SuspendLayout();
            this.tpMovimentacao.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatNFEntradaItemDePara);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = DockStyle.Fill;
            this.pcGrid.Location = new Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new Size(850, 408);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatNFEntradaItemDePara
            // 
            this.dgvRelatNFEntradaItemDePara.AllowUserToAddRows = false;
            this.dgvRelatNFEntradaItemDePara.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(235, 236, 239);
            this.dgvRelatNFEntradaItemDePara.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatNFEntradaItemDePara.BackgroundColor = Color.White;
            this.dgvRelatNFEntradaItemDePara.BorderStyle = BorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgvRelatNFEntradaItemDePara.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatNFEntradaItemDePara.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatNFEntradaItemDePara.Columns.AddRange(new DataGridViewColumn[] {
            this.colCPFCNPJ,
            this.colRazao,
            this.colCodFornItem,
            this.colDescFornItem,
            this.colIDItem,
            this.xcolidCodBarras,
            this.colCodBarras,
            this.colFator,
            this.colMedida,
            this.xColTipo,
            this.xcolidGenero,
            this.colDescGenero,
            this.colDescricao,
            this.colReferencia,
            this.colMarca,
            this.colGrupo,
            this.colCodigoGrupo});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = Color.White;
            dataGridViewCellStyle3.Font = new Font("Calibri", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgvRelatNFEntradaItemDePara.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatNFEntradaItemDePara.Dock = DockStyle.Fill;
            this.dgvRelatNFEntradaItemDePara.GridColor = Color.Gainsboro;
            this.dgvRelatNFEntradaItemDePara.Location = new Point(0, 0);
            this.dgvRelatNFEntradaItemDePara.Name = "dgvRelatNFEntradaItemDePara";
            this.dgvRelatNFEntradaItemDePara.ReadOnly = true;
            this.dgvRelatNFEntradaItemDePara.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = Color.White;
            this.dgvRelatNFEntradaItemDePara.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatNFEntradaItemDePara.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatNFEntradaItemDePara.Size = new Size(850, 389);
            this.dgvRelatNFEntradaItemDePara.TabIndex = 1;
            this.dgvRelatNFEntradaItemDePara.CellClick += new DataGridViewCellEventHandler(this.dgvRelatNFEntradaItemDePara_CellClick);
            this.dgvRelatNFEntradaItemDePara.CellDoubleClick += new DataGridViewCellEventHandler(this.dgvRelatNFEntradaItemDePara_CellDoubleClick);
            this.dgvRelatNFEntradaItemDePara.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dgvRelatNFEntradaItemDePara_ColumnWidthChanged);
            this.dgvRelatNFEntradaItemDePara.SelectionChanged += new System.EventHandler(this.dgvRelatNFEntradaItemDePara_SelectionChanged);
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF/CNPJ do Fornecedor";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // colRazao
            // 
            this.colRazao.DataPropertyName = "Fornecedor";
            this.colRazao.HeaderText = "Razão social do Fornecedor";
            this.colRazao.Name = "colRazao";
            this.colRazao.ReadOnly = true;
            // 
            // colCodFornItem
            // 
            this.colCodFornItem.DataPropertyName = "codFornItem";
            this.colCodFornItem.HeaderText = "Código do item no Fornecedor";
            this.colCodFornItem.Name = "colCodFornItem";
            this.colCodFornItem.ReadOnly = true;
            // 
            // colDescFornItem
            // 
            this.colDescFornItem.DataPropertyName = "desFornItem";
            this.colDescFornItem.HeaderText = "Descrição do item no Fornecedor";
            this.colDescFornItem.Name = "colDescFornItem";
            this.colDescFornItem.ReadOnly = true;
            // 
            // colIDItem
            // 
            this.colIDItem.DataPropertyName = "iditem";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colIDItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDItem.HeaderText = "Código";
            this.colIDItem.Name = "colIDItem";
            this.colIDItem.ReadOnly = true;
            // 
            // xcolidCodBarras
            // 
            this.xcolidCodBarras.DataPropertyName = "idCodBarras";
            this.xcolidCodBarras.HeaderText = "idCodBarras";
            this.xcolidCodBarras.Name = "xcolidCodBarras";
            this.xcolidCodBarras.ReadOnly = true;
            this.xcolidCodBarras.Visible = false;
            // 
            // colCodBarras
            // 
            this.colCodBarras.DataPropertyName = "Codigo";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colCodBarras.DefaultCellStyle = dataGridViewCellStyle6;
            this.colCodBarras.HeaderText = "Código de Barras";
            this.colCodBarras.Name = "colCodBarras";
            this.colCodBarras.ReadOnly = true;
            // 
            // colFator
            // 
            this.colFator.DataPropertyName = "fator";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colFator.DefaultCellStyle = dataGridViewCellStyle7;
            this.colFator.HeaderText = "Fator";
            this.colFator.Name = "colFator";
            this.colFator.ReadOnly = true;
            // 
            // colMedida
            // 
            this.colMedida.DataPropertyName = "idmedida";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.colMedida.DefaultCellStyle = dataGridViewCellStyle8;
            this.colMedida.HeaderText = "Medida";
            this.colMedida.Name = "colMedida";
            this.colMedida.ReadOnly = true;
            // 
            // xColTipo
            // 
            this.xColTipo.DataPropertyName = "tipo";
            this.xColTipo.HeaderText = "Tipo";
            this.xColTipo.Name = "xColTipo";
            this.xColTipo.ReadOnly = true;
            this.xColTipo.Visible = false;
            // 
            // xcolidGenero
            // 
            this.xcolidGenero.DataPropertyName = "idgenero";
            this.xcolidGenero.HeaderText = "idGenero";
            this.xcolidGenero.Name = "xcolidGenero";
            this.xcolidGenero.ReadOnly = true;
            this.xcolidGenero.Visible = false;
            // 
            // colDescGenero
            // 
            this.colDescGenero.DataPropertyName = "Genero";
            this.colDescGenero.HeaderText = "Descrição do gênero";
            this.colDescGenero.Name = "colDescGenero";
            this.colDescGenero.ReadOnly = true;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Descrição do Item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colMarca
            // 
            this.colMarca.DataPropertyName = "marca";
            this.colMarca.HeaderText = "Marca";
            this.colMarca.Name = "colMarca";
            this.colMarca.ReadOnly = true;
            // 
            // colGrupo
            // 
            this.colGrupo.DataPropertyName = "descGrupo";
            this.colGrupo.HeaderText = "Grupo";
            this.colGrupo.Name = "colGrupo";
            this.colGrupo.ReadOnly = true;
            // 
            // colCodigoGrupo
            // 
            this.colCodigoGrupo.DataPropertyName = "codGrupo";
            this.colCodigoGrupo.HeaderText = "Código do Grupo";
            this.colCodigoGrupo.Name = "colCodigoGrupo";
            this.colCodigoGrupo.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new Point(0, 389);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(850, 5);
            this.labelControl1.TabIndex = 4;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtLocalizar.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtLocalizar.BackColorAoSair = Color.Empty;
            this.txtLocalizar.BorderStyle = BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new Point(0, 394);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new Size(850, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblDescCompleta);
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = DockStyle.Fill;
            this.pcStatus.Location = new Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new Size(1098, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblDescCompleta
            // 
            this.lblDescCompleta.Dock = DockStyle.Fill;
            this.lblDescCompleta.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDescCompleta.Location = new Point(322, 2);
            this.lblDescCompleta.Name = "lblDescCompleta";
            this.lblDescCompleta.Size = new Size(774, 20);
            this.lblDescCompleta.TabIndex = 2;
            this.lblDescCompleta.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = DockStyle.Left;
            this.lblQtdRegistros.Font = new Font("Segoe UI", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = ImageLayout.Stretch;
            this.btAtualizar.Cursor = Cursors.Hand;
            this.btAtualizar.Dock = DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = FlatStyle.Flat;
            this.btAtualizar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = Color.Navy;
            this.btAtualizar.Image = Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new Size(20, 20);
            toolTipTitleItem1.Appearance.Image = Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista acima.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 4;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = DockStyle.Top;
            this.pnFerramentas.Location = new Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new Size(1101, 30);
            this.pnFerramentas.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(178, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = Color.Transparent;
            this.msMenu.Dock = DockStyle.Fill;
            this.msMenu.ImageScalingSize = new Size(24, 24);
            this.msMenu.Items.AddRange(new ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos});
            this.msMenu.Location = new Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new Size(178, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuNovo,
            this.mnuAlterar,
            this.mnuExcluir,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuMovimentacao,
            this.toolStripSeparator1,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGGS,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((Keys)((Keys.Control | Keys.N)));
            this.mnuNovo.Size = new Size(295, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = Keys.F2;
            this.mnuAlterar.Size = new Size(295, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((Keys)((Keys.Shift | Keys.Delete)));
            this.mnuExcluir.Size = new Size(295, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new Size(292, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((Keys)((Keys.Control | Keys.P)));
            this.mnuImprimir.Size = new Size(295, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new Size(295, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuMovimentacao
            // 
            this.mnuMovimentacao.Image = Properties.Resources.e_synch_nav1;
            this.mnuMovimentacao.Name = "mnuMovimentacao";
            this.mnuMovimentacao.ShortcutKeys = ((Keys)((Keys.Control | Keys.M)));
            this.mnuMovimentacao.Size = new Size(295, 22);
            this.mnuMovimentacao.Text = "Movimentação...";
            this.mnuMovimentacao.Click += new System.EventHandler(this.mnuMovimentacao_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(292, 6);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((Keys)((Keys.Control | Keys.F)));
            this.mnuFiltrar.Size = new Size(295, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = Keys.F5;
            this.mnuAjustarColunas.Size = new Size(295, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = Keys.F6;
            this.mnuGerenciarColunas.Size = new Size(295, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = Properties.Resources.treeView;
            this.mnuExibirGGS.Name = "mnuExibirGGS";
            this.mnuExibirGGS.ShortcutKeys = Keys.F12;
            this.mnuExibirGGS.Size = new Size(295, 22);
            this.mnuExibirGGS.Text = "Exibir Gêneros, Grupos e Subgrupos...";
            this.mnuExibirGGS.Click += new System.EventHandler(this.mnuExibirGGS_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new Size(292, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((Keys)((Keys.Control | Keys.F4)));
            this.mnuFechar.Size = new Size(295, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipo00,
            this.mnuTipo01,
            this.mnuTipo02,
            this.mnuTipo03,
            this.mnuTipo04,
            this.mnuTipo05,
            this.mnuTipo06,
            this.mnuTipo07,
            this.mnuTipo08,
            this.mnuTipo09,
            this.mnuTipo10,
            this.mnuTipo99});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = CheckState.Checked;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new Size(241, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(238, 6);
            // 
            // mnuTipo00
            // 
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new Size(241, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new Size(241, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new Size(241, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new Size(241, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new Size(241, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new Size(241, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new Size(241, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new Size(241, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new Size(241, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo09
            // 
            this.mnuTipo09.Name = "mnuTipo09";
            this.mnuTipo09.Size = new Size(241, 22);
            this.mnuTipo09.Text = "09 – Serviços";
            this.mnuTipo09.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new Size(241, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.Name = "mnuTipo99";
            this.mnuTipo99.Size = new Size(241, 22);
            this.mnuTipo99.Text = "99 – Outras";
            this.mnuTipo99.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = DockStyle.Top;
            this.lblTitulo.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new Size(1101, 30);
            this.lblTitulo.TabIndex = 2;
            this.lblTitulo.Text = "Relação Item Fornecedor vs Item Cadastrado (De Para)";
            this.lblTitulo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.scDivisor2);
            this.pnTreeView.Controls.Add(this.gcGeneros);
            this.pnTreeView.Dock = DockStyle.Left;
            this.pnTreeView.Location = new Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new Size(236, 671);
            this.pnTreeView.TabIndex = 17;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = DockStyle.Fill;
            this.gcGrupos.Location = new Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new Size(236, 489);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos e Subgrupos";
            // 
            // tvGrupos
            // 
            this.tvGrupos.BackColor = Color.White;
            this.tvGrupos.BorderStyle = BorderStyle.None;
            this.tvGrupos.Dock = DockStyle.Fill;
            this.tvGrupos.ImageIndex = 0;
            this.tvGrupos.ImageList = this.imageList1;
            this.tvGrupos.Location = new Point(2, 22);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.SelectedImageIndex = 1;
            this.tvGrupos.Size = new Size(232, 465);
            this.tvGrupos.TabIndex = 0;
            this.tvGrupos.AfterSelect += new TreeViewEventHandler(this.tvGrupos_AfterSelect);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // scDivisor2
            // 
            this.scDivisor2.Dock = DockStyle.Top;
            this.scDivisor2.Location = new Point(0, 174);
            this.scDivisor2.Name = "scDivisor2";
            this.scDivisor2.Size = new Size(236, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = DockStyle.Top;
            this.gcGeneros.Location = new Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new Size(236, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
            // 
            // tvGeneros
            // 
            this.tvGeneros.BackColor = Color.White;
            this.tvGeneros.BorderStyle = BorderStyle.None;
            this.tvGeneros.Dock = DockStyle.Fill;
            this.tvGeneros.ImageIndex = 0;
            this.tvGeneros.ImageList = this.imageList1;
            this.tvGeneros.Location = new Point(2, 22);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.SelectedImageIndex = 1;
            this.tvGeneros.Size = new Size(232, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = DockStyle.Fill;
            this.xtraTabControl1.Location = new Point(246, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tabListaItens;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new Size(860, 418);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabListaItens});
            // 
            // tabListaItens
            // 
            this.tabListaItens.Controls.Add(this.pcGrid);
            this.tabListaItens.Name = "tabListaItens";
            this.tabListaItens.Padding = new Padding(2, 2, 2, 2);
            this.tabListaItens.Size = new Size(854, 412);
            this.tabListaItens.Text = "Lista de Itens";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new Point(241, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new Size(5, 671);
            this.scDivisor.TabIndex = 19;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Location = new Point(5, 731);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new Padding(0, 2, 3, 0);
            this.panel2.Size = new Size(1101, 26);
            this.panel2.TabIndex = 20;
            // 
            // divisorMovimentacao
            // 
            this.divisorMovimentacao.Dock = DockStyle.Bottom;
            this.divisorMovimentacao.Location = new Point(246, 478);
            this.divisorMovimentacao.Name = "divisorMovimentacao";
            this.divisorMovimentacao.Size = new Size(860, 5);
            this.divisorMovimentacao.TabIndex = 48;
            this.divisorMovimentacao.TabStop = false;
            this.divisorMovimentacao.Visible = false;
            // 
            // tabMovimentacao
            // 
            this.tabMovimentacao.Dock = DockStyle.Bottom;
            this.tabMovimentacao.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabMovimentacao.Location = new Point(246, 483);
            this.tabMovimentacao.Name = "tabMovimentacao";
            this.tabMovimentacao.SelectedTabPage = this.tpMovimentacao;
            this.tabMovimentacao.Size = new Size(860, 248);
            this.tabMovimentacao.TabIndex = 0;
            this.tabMovimentacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMovimentacao});
            this.tabMovimentacao.Visible = false;
            this.tabMovimentacao.VisibleChanged += new System.EventHandler(this.tabMovimentacao_VisibleChanged);
            // 
            // tpMovimentacao
            // 
            this.tpMovimentacao.Controls.Add(this.listaMovimentacao);
            this.tpMovimentacao.Controls.Add(this.panel3);
            this.tpMovimentacao.Name = "tpMovimentacao";
            this.tpMovimentacao.Size = new Size(854, 222);
            this.tpMovimentacao.Text = "Movimentação do Item selecionado";
            // 
            // listaMovimentacao
            // 
            this.listaMovimentacao.BorderStyle = BorderStyle.None;
            this.listaMovimentacao.Columns.AddRange(new ColumnHeader[] {
            this.lvcData,
            this.lvcTipo,
            this.lvcEntrada,
            this.lvcSaida,
            this.lvcSaldo,
            this.lvcOrigem,
            this.lvcNumero,
            this.lvcModelo,
            this.lvcSerie,
            this.lvcChave});
            this.listaMovimentacao.Dock = DockStyle.Fill;
            this.listaMovimentacao.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listaMovimentacao.FullRowSelect = true;
            this.listaMovimentacao.GridLines = true;
            this.listaMovimentacao.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listaMovimentacao.HideSelection = false;
            this.listaMovimentacao.Location = new Point(0, 39);
            this.listaMovimentacao.Name = "listaMovimentacao";
            this.listaMovimentacao.Size = new Size(854, 183);
            this.listaMovimentacao.TabIndex = 1;
            this.listaMovimentacao.UseCompatibleStateImageBehavior = false;
            this.listaMovimentacao.View = View.Details;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Data";
            this.lvcData.Width = 114;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.Width = 90;
            // 
            // lvcEntrada
            // 
            this.lvcEntrada.Text = "Entrada";
            this.lvcEntrada.TextAlign = HorizontalAlignment.Right;
            this.lvcEntrada.Width = 63;
            // 
            // lvcSaida
            // 
            this.lvcSaida.Text = "Saída";
            this.lvcSaida.TextAlign = HorizontalAlignment.Right;
            this.lvcSaida.Width = 63;
            // 
            // lvcSaldo
            // 
            this.lvcSaldo.Text = "Saldo";
            this.lvcSaldo.TextAlign = HorizontalAlignment.Right;
            this.lvcSaldo.Width = 70;
            // 
            // lvcOrigem
            // 
            this.lvcOrigem.Text = "Nome do Destinatário/Fornecedor";
            this.lvcOrigem.Width = 250;
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = HorizontalAlignment.Center;
            this.lvcNumero.Width = 75;
            // 
            // lvcModelo
            // 
            this.lvcModelo.Text = "Modelo";
            this.lvcModelo.TextAlign = HorizontalAlignment.Center;
            this.lvcModelo.Width = 30;
            // 
            // lvcSerie
            // 
            this.lvcSerie.Text = "Série";
            this.lvcSerie.TextAlign = HorizontalAlignment.Center;
            this.lvcSerie.Width = 30;
            // 
            // lvcChave
            // 
            this.lvcChave.Text = "Chave de Acesso / Número de Série / Motivo da alteração";
            this.lvcChave.Width = 500;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelControl1);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new Padding(5, 5, 5, 5);
            this.panel3.Size = new Size(854, 39);
            this.panel3.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblQtdMov);
            this.panelControl1.Controls.Add(this.btOkPeriodo);
            this.panelControl1.Controls.Add(this.txtDataFim);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.txtDataIni);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Dock = DockStyle.Fill;
            this.panelControl1.Location = new Point(5, 5);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new Padding(2, 2, 2, 2);
            this.panelControl1.Size = new Size(844, 29);
            this.panelControl1.TabIndex = 2;
            // 
            // lblQtdMov
            // 
            this.lblQtdMov.Dock = DockStyle.Fill;
            this.lblQtdMov.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdMov.Location = new Point(279, 4);
            this.lblQtdMov.Name = "lblQtdMov";
            this.lblQtdMov.Size = new Size(561, 21);
            this.lblQtdMov.TabIndex = 4;
            this.lblQtdMov.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.BackColor = Color.Transparent;
            this.btOkPeriodo.BackgroundImageLayout = ImageLayout.Stretch;
            this.btOkPeriodo.Cursor = Cursors.Hand;
            this.btOkPeriodo.Dock = DockStyle.Left;
            this.btOkPeriodo.FlatAppearance.BorderSize = 0;
            this.btOkPeriodo.FlatStyle = FlatStyle.Flat;
            this.btOkPeriodo.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btOkPeriodo.ForeColor = Color.Navy;
            this.btOkPeriodo.Image = Properties.Resources.Verificado;
            this.btOkPeriodo.ImagemClique = null;
            this.btOkPeriodo.ImagemFundo = null;
            this.btOkPeriodo.ImagemInativo = null;
            this.btOkPeriodo.ImagemMouse = Properties.Resources.FundoBotao;
            this.btOkPeriodo.Location = new Point(258, 4);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new Size(21, 21);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.UseVisualStyleBackColor = false;
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = false;
            this.txtDataFim.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtDataFim.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = Color.Empty;
            this.txtDataFim.Dock = DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new Point(186, 4);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = HorizontalAlignment.Center;
            this.txtDataFim.Valor = new DateTime(0L);
            this.txtDataFim.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.Dock = DockStyle.Left;
            this.label2.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(165, 4);
            this.label2.Name = "label2";
            this.label2.Size = new Size(21, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "e:";
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = false;
            this.txtDataIni.BackColorAoEntrar = Color.FromArgb(255, 255, 192);
            this.txtDataIni.BackColorAoPassarMouse = Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = Color.Empty;
            this.txtDataIni.Dock = DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new Point(93, 4);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = HorizontalAlignment.Center;
            this.txtDataIni.Valor = new DateTime(0L);
            this.txtDataIni.ValorNullable = null;
            // 
            // label1
            // 
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(4, 4);
            this.label1.Name = "label1";
            this.label1.Size = new Size(89, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Período entre:";
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // ctrRelatNFEntradaItemDePara
            // 
            this.AccessibleName = "Itens Inseridos (De - Para)";
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.divisorMovimentacao);
            this.Controls.Add(this.tabMovimentacao);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.panel2);
            this.Name = "ctrRelatNFEntradaItemDePara";
            this.Padding = new Padding(5, 0, 2, 0);
            this.Size = new Size(1108, 757);
            this.Load += new System.EventHandler(this.ctrRelatNFEntradaItemDePara_Load);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatNFEntradaItemDePara)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.tabListaItens.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabMovimentacao)).EndInit();
            this.tabMovimentacao.ResumeLayout(false);
            this.tpMovimentacao.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
