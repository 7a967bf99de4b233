/*
 * Declares the report control's state, builds the genre tree, the group tree and the CFOP list in
 * the constructor, and loads the grid. Carregar combines the filter fragments set by the handlers
 * into one WHERE clause. It then queries on a new thread, and preencheDataGrid binds the result
 * back on the UI thread through BeginInvoke. Each load takes a new versaoCarga number, and a
 * result is applied only if no later load has started, so quick filter changes never show older
 * data. The first load is started from the Load handler, after the constructor has filled the
 * trees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Threading;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.MontaFiltro;
using GENOMA.UserGeral;
using Auxiliar;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItensRetirados : UserControl
    {
        public Filtros filtro;
        /// <summary>
        /// Shared by both parts for report, financial and document queries, and also called from
        /// the worker thread that runs the report query.
        /// </summary>
        readonly BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
        /// <summary>
        /// The search starts on the descricao field as text until a cell click picks another
        /// column.
        /// </summary>
        string campo_busca = "descricao";
        string tipo_Busca = "System.String";
        /// <summary>
        /// Row index that becomes the current row after each load, when the table has that many
        /// rows.
        /// </summary>
        int indice = 0;
        /// <summary>
        /// Rebuilt from scratch on every Carregar and copied before the worker thread starts.
        /// </summary>
        string sqlFiltro = string.Empty;
        /// <summary>
        /// Incremented on the UI thread by each Carregar; ThreadSecundaria compares its own number
        /// against it before binding.
        /// </summary>
        int versaoCarga;
        /// <summary>
        /// Each fragment holds a bare condition without WHERE or AND; an empty string means no
        /// restriction for that criterion.
        /// </summary>
        string sqlFiltroGenero = string.Empty;
        string sqlFiltroGrupo = string.Empty;
        string sqlFiltroTipo = string.Empty;
        string sqlFiltroPeriodo = string.Empty;
        string sqlFiltroStatus = string.Empty;
        string sqlFiltroCFOP = String.Empty;
        string sqlFiltroOrigem1 = String.Empty;
        string sqlFiltroOrigem2 = String.Empty;
        string sqlFiltroOrigem3 = String.Empty;
        string sqlFiltroOrigem4 = String.Empty;

        /// <summary>
        /// Appended last, after the period, CFOP and origin fragments, when it is not empty.
        /// </summary>
        string sqlMontaFiltro = String.Empty;

        /// <summary>
        /// False until the first load configures the grid; it also gates saving of column widths.
        /// </summary>
        bool confGrid = false;
        /// <summary>
        /// Bold is used for root groups and for groups with subgroups, regular for leaf subgroups.
        /// </summary>
        Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        Font f2 = new Font("Calibri", 8, FontStyle.Regular);
        BLLGrupos objGrupo = new BLLGrupos();
        /// <summary>
        /// Filled once by MontaArvore and reused by every recursive call, so the group list is
        /// fetched a single time.
        /// </summary>
        List<Grupos> ListaGrupos = null;

        /// <summary>
        /// Controls and grid columns created by the designer. Columns whose names begin with "x"
        /// are helper columns read by name in code, and their widths are not saved.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGGS;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo00;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo01;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo02;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo03;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo04;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo05;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo06;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo07;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo08;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo09;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo10;
        private System.Windows.Forms.ToolStripMenuItem mnuTipo99;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private DevExpress.XtraEditors.SplitterControl scDivisor2;
        private DevExpress.XtraEditors.GroupControl gcGeneros;
        private System.Windows.Forms.TreeView tvGeneros;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabVinculados;
        private System.Windows.Forms.ListView lvVinculados;
        private System.Windows.Forms.ColumnHeader lvcidDFiscalItem;
        private System.Windows.Forms.ColumnHeader lvcidItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcValUnitario;
        private System.Windows.Forms.ColumnHeader lvcSubTotal;
        private System.Windows.Forms.ColumnHeader lvcAcrescimo;
        private System.Windows.Forms.ColumnHeader lvcDesconto;
        private System.Windows.Forms.ColumnHeader lvcValUnitarioFinal;
        private System.Windows.Forms.ColumnHeader lvcValTotalFinal;
        private System.Windows.Forms.ColumnHeader lvcCFOP;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatItensRetirados;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusTodos;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusAutorizados;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusCancelados;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusProcessamento;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusOutros;
        private DevExpress.XtraTab.XtraTabPage tpDocFiscal;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.Label lblDestinatario;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label lblNumero;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblTotalDoc;
        private System.Windows.Forms.Label lblTotalServ;
        private System.Windows.Forms.Label lblTotalProd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label lblDataCancelamento;
        private System.Windows.Forms.Label lblDataCadastro;
        private System.Windows.Forms.Label lblDataEmissao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblResponsavel;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTotalItens;
        private System.Windows.Forms.Label lblAcrescimos;
        private System.Windows.Forms.Label lblDescontos;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.GroupControl gpCFOPs;
        private System.Windows.Forms.CheckedListBox listCFOP;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.SimpleButton btAplicaFiltroCFOP;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigem;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemCupomFiscal;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemNotaFiscal;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemCupomNota;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemRefenciado;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemNaoReferenciado;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemRefNaoRef;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusDenegados;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemFaturado;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemNaoFaturado;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemFaturadoNaoFaturado;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirGrupo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuOrigemVendas;
        private System.Windows.Forms.ToolStripMenuItem mnuRequisicao;
        private DevExpress.XtraTab.XtraTabPage tpFinanceiro;
        private System.Windows.Forms.ListView listFinanceiro;
        private System.Windows.Forms.ColumnHeader lvcFTipo;
        private System.Windows.Forms.ColumnHeader lvcFDescConta;
        private System.Windows.Forms.ColumnHeader lvcFEmissao;
        private System.Windows.Forms.ColumnHeader lvcFDocumento;
        private System.Windows.Forms.ColumnHeader lvcFHistorico;
        private System.Windows.Forms.ColumnHeader lvcFVencimento;
        private System.Windows.Forms.ColumnHeader lvcFValor;
        private System.Windows.Forms.ColumnHeader lvcFJuros;
        private System.Windows.Forms.ColumnHeader lvcFMulta;
        private System.Windows.Forms.ColumnHeader lvcFTxCartorio;
        private System.Windows.Forms.ColumnHeader lvcFTxOutras;
        private System.Windows.Forms.ColumnHeader lvcFDesconto;
        private System.Windows.Forms.ColumnHeader lvcFTotal;
        private System.Windows.Forms.ColumnHeader lvcFTotalPago;
        private System.Windows.Forms.ColumnHeader lvcFDataBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescMarca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValUnitarioFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalProduto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalServico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMargemCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMargemCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeguro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPercAcrescimo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoRealUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoRealTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdDFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidDFiscalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedCompraItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraSaida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraEntrada;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIdResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeResponsavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModelo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSerie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChaveNFe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipoDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFoneRes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFoneCom;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCelular;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNatureza;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGrupo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTecnico;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolCancelado;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colNFRef;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalItem;


        public ctrRelatItensRetirados()
        {
            // The controls must exist before the trees and the list are filled. Index 2 makes the
            // emission date the default field in the period box. No data is loaded here; the Load
            // handler sets the period and starts the first load.
            InitializeComponent();
            montaGenero();
            MontaArvore();
            tvGrupos.ExpandAll();
            cboFiltrarPor.SelectedIndex = 2;
            CarregarCFOPsUtilizados();
        }

        void montaGenero()
        {
            BLLGeneros obj = new BLLGeneros();
            DataTable dt = obj.Relatorio(true);
            Font f1 = new Font("Calibri", 8, FontStyle.Bold);
            TreeNode node = tvGeneros.Nodes.Add("(Todos)");
            node.NodeFont = f1;
            node.Tag = "-1";
            foreach (DataRow dr in dt.Rows)
            {
                TreeNode nodeGrupo = tvGeneros.Nodes.Add(dr["descricao"].ToString());
                nodeGrupo.NodeFont = f1;
                nodeGrupo.Tag = dr["idgenero"].ToString();
            }
        }
        void selecionaGenero(long id)
        {
            foreach (TreeNode tNode in tvGeneros.Nodes)
            {
                if (Convert.ToInt64(tNode.Tag) == id)
                {
                    tvGeneros.SelectedNode = tNode;
                    tvGeneros.Select();
                    break;
                }
            }
        }
        /// <summary>
        /// Builds the group tree recursively. A positive idPai selects that group's children, while
        /// the default -1, or 0, selects the groups whose idSuperior is 0. Example: root group 5
        /// with child 7 (idSuperior 5) — the first call adds 5 and calls itself with 5, which adds
        /// 7 under it and calls itself with 7, which finds no children and ends.
        /// </summary>
        void MontaArvore(long idPai = -1, TreeNode pNode = null)
        {
            if (ListaGrupos == null)
                ListaGrupos = objGrupo.Listar(true);

            List<Grupos> novaLista = idPai > 0 ? ListaGrupos.Where(x => x.idSuperior == idPai).ToList() : ListaGrupos.Where(x => x.idSuperior == 0).ToList();


            foreach (Grupos grupos in novaLista)
            {
                // Root nodes are always bold. Child nodes are bold only when Subordinados is not
                // zero; each node's Tag keeps its Grupos object for the selection handlers.
                if (pNode == null)
                {
                    TreeNode n1 = tvGrupos.Nodes.Add(grupos.Descricao);
                    n1.NodeFont = f1;
                    n1.Tag = grupos;
                    MontaArvore(grupos.idGrupo, n1);
                }
                else
                {
                    TreeNode n2 = pNode.Nodes.Add(grupos.Descricao);
                    if (grupos.Subordinados == 0)
                        n2.NodeFont = f2;
                    else
                        n2.NodeFont = f1;
                    n2.Tag = grupos;
                    MontaArvore(grupos.idGrupo, n2);
                }
            }

        }
        /// <summary>
        /// Searches depth-first for the node whose Grupos.idGrupo equals id, comparing after
        /// Convert.ToInt64. A break ends only the loop at its own level, so callers higher up keep
        /// scanning their remaining siblings.
        /// </summary>
        void SelecionaGrupo(object id, TreeNode pNode)
        {

            if (pNode == null)
            {
                // The root level walks tvGrupos.Nodes, while the branch below walks the children
                // of pNode; otherwise the two branches are the same.
                foreach (TreeNode tNode in tvGrupos.Nodes)
                {
                    if (((Grupos)tNode.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = tNode;
                        tvGrupos.Select();
                        break;
                    }
                    else if (tNode.Nodes.Count > 0)
                        SelecionaGrupo(id, tNode);
                }
            }
            else
            {
                foreach (TreeNode tNode in pNode.Nodes)
                {
                    if (((Grupos)tNode.Tag).idGrupo == Convert.ToInt64(id))
                    {
                        tvGrupos.SelectedNode = tNode;
                        tvGrupos.Select();
                        break;
                    }
                    else if (tNode.Nodes.Count > 0)
                        SelecionaGrupo(id, tNode);
                }
            }
        }

        void CarregarCFOPsUtilizados()
        {
            // Lists the CFOPs used in outgoing documents as items holding the description text and
            // the numeric code.
            BLLDocumentosFiscais obj = new BLLDocumentosFiscais();
            DataTable dt = obj.RelatCFOPUtilizados(TipoCFOP.Saida);

            // Cleared first so that calling it again does not duplicate entries.
            listCFOP.Items.Clear();

            foreach (DataRow dr in dt.Rows)
            {
                InsereItens item = new InsereItens();
                item.Texto = dr["Descricao"].ToString();
                item.Cod = Convert.ToInt64(dr["CFOP"]);
                listCFOP.Items.Add(item);
            }
        }

        private void ValidarOpcoes(bool ativar)
        {
            // Print and export follow whether the grid has rows. A new helper over the same panel
            // and menu is then asked to update the toolbar buttons' enabled state.
            mnuImprimir.Enabled = mnuExportaExcel.Enabled = ativar;

            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.AlterarEnabled();

        }

        private void preencheDataGrid(DataTable dt)
        {
            // Runs on the UI thread through BeginInvoke from the worker thread. The label uses the
            // singular for exactly one row; zero gives "0 registros encontrados.".
            dgvRelatItensRetirados.DataSource = dt;
            if (dt.Rows.Count == 1)
                lblQtdRegistros.Text = "1 registro encontrado.";
            else
                lblQtdRegistros.Text = dt.Rows.Count.ToString() + " registros encontrados.";

            mnuGerenciarColunas.Enabled = mnuExibirGGS.Enabled = true;
            ValidarOpcoes(dgvRelatItensRetirados.Rows.Count > 0);

            // Saved column settings are applied only on the first load; setting confGrid then lets
            // later width changes be stored.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatItensRetirados, string.Empty);
                confGrid = true;
            }

            // Finds the first visible column so that the current cell can be placed on a visible
            // cell.
            int colAtual = -1;
            foreach (DataGridViewColumn coluna in dgvRelatItensRetirados.Columns)
            {
                if (coluna.Visible)
                {
                    colAtual = coluna.Index;
                    break;
                }
            }

            // Skipped when no column is visible or when indice is past the last row, e.g. after a
            // load that returned no rows.
            if (colAtual >= 0 && indice < dgvRelatItensRetirados.Rows.Count)
                dgvRelatItensRetirados.CurrentCell = dgvRelatItensRetirados.Rows[indice].Cells[colAtual];

            // Re-applies the search text, so the new data stays filtered the way the user left it.
            if (!string.IsNullOrEmpty(txtLocalizar.Text))
                FiltrarLocalizar();


            // Totals are recalculated only when the tab is shown; the cursors set by Carregar are
            // restored afterwards.
            if (tabTotais.Visible)
                CalcularTotais();

            this.Cursor = Cursors.Default;
            dgvRelatItensRetirados.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }
        private void ThreadSecundaria(string filtro, int versao)
        {
            try
            {
                // Runs on the worker thread. The query runs here, and binding is posted to the UI
                // thread.
                var metodo = new PreencheDataGrid(preencheDataGrid);
                var dt = objDF.RelatItensRetirados(filtro);
                // The version check runs on the UI thread. If loads 1 and 2 start in a row and
                // load 1 finishes last, its versao 1 differs from versaoCarga 2 and its table is
                // dropped.
                this.BeginInvoke(new Action(() => { if (versao == versaoCarga) metodo(dt); }));

            }
            catch (Exception exc)
            {
                // Query errors are shown in a message box, and no table is bound for that load.
                MessageBox.Show(exc.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        private void Carregar()
        {
            // ZZZZ has four flag characters, one each for genre, group, type and status, set to 1
            // when that fragment is not empty. For example, group and status alone give "0101" and
            // "WHERE grupo AND status".
            string ZZZZ = (sqlFiltroGenero == string.Empty ? "0" : "1") + (sqlFiltroGrupo == string.Empty ? "0" : "1") + (sqlFiltroTipo == string.Empty ? "0" : "1") + (sqlFiltroStatus == string.Empty ? "0" : "1");

            // All sixteen flag values are listed, so sqlFiltro is always reset here before
            // anything is appended. The first fragment is preceded by WHERE and the others are
            // joined with AND in the order genre, group, type, status.
            if (ZZZZ == "0000")
                sqlFiltro = string.Empty;
            else if (ZZZZ == "0001")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroStatus);
            else if (ZZZZ == "0010")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroTipo);
            else if (ZZZZ == "0011")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroTipo, sqlFiltroStatus);
            else if (ZZZZ == "0100")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGrupo);
            else if (ZZZZ == "0101")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroStatus);
            else if (ZZZZ == "0110")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGrupo, sqlFiltroTipo);
            else if (ZZZZ == "0111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);
            else if (ZZZZ == "1000")
                sqlFiltro = string.Format("WHERE {0}", sqlFiltroGenero);
            else if (ZZZZ == "1001")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroStatus);
            else if (ZZZZ == "1010")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroTipo);
            else if (ZZZZ == "1011")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroTipo, sqlFiltroStatus);
            else if (ZZZZ == "1100")
                sqlFiltro = string.Format("WHERE {0} AND {1}", sqlFiltroGenero, sqlFiltroGrupo);
            else if (ZZZZ == "1101")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroStatus);
            else if (ZZZZ == "1110")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo);
            else if (ZZZZ == "1111")
                sqlFiltro = string.Format("WHERE {0} AND {1} AND {2} AND {3}", sqlFiltroGenero, sqlFiltroGrupo, sqlFiltroTipo, sqlFiltroStatus);

            // Each optional fragment below is added with WHERE when the clause is still empty,
            // otherwise with AND. With only a period set, the result is " WHERE cast(...) between
            // '...' and '...' ".
            if (!string.IsNullOrEmpty(sqlFiltroPeriodo))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroPeriodo);

            if (!string.IsNullOrEmpty(sqlFiltroCFOP))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroCFOP);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem1))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem1);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem2))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem2);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem3))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem3);

            if (!string.IsNullOrEmpty(sqlFiltroOrigem4))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlFiltroOrigem4);

            if (!string.IsNullOrEmpty(sqlMontaFiltro))
                sqlFiltro += string.Format(" {0} {1} ", string.IsNullOrEmpty(sqlFiltro) ? "WHERE" : "AND", sqlMontaFiltro);

            // The clause and the new version are copied to locals, so the worker uses the values
            // from this call even if another Carregar changes the fields first.
            string filtro = sqlFiltro;
            int versao = ++versaoCarga;
            ThreadStart delegateProcedimentos;
            delegateProcedimentos = () => ThreadSecundaria(filtro, versao);
            // Each load starts its own thread. The wait cursor and "Aguarde..." stay until
            // preencheDataGrid binds the result.
            Thread threadSecundaria = new Thread(delegateProcedimentos);
            this.Cursor = Cursors.WaitCursor;
            dgvRelatItensRetirados.Cursor = Cursors.WaitCursor;
            lblQtdRegistros.Text = "Aguarde...";
            threadSecundaria.Start();

        }
    }
}
