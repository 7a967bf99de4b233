/*
 * Lists service records in a grid and lets the user narrow them by period, class, attendant,
 * technician and delivery state through menus. The constructor sets the title, the default period
 * from the server date and an optional pending-delivery preset, then fills the class, attendant
 * and technician menus from business-layer queries. Each filter dimension keeps its own SQL
 * predicate string in a field. Each menu click handler unchecks its sibling items, checks the
 * clicked one, rewrites that dimension's predicate and calls Carregar. Row colours in the grid
 * come from which date cells of the row hold a value.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using GENOMA.MontaFiltro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatOutrosDocumentos : UserControl
    {
        private long idCaixaSelecionado = 0;

        /// <summary>
        /// Reads the colIDAtendimento cell of each selected row and converts it to a long, in the
        /// order of the SelectedRows collection, which can differ from display order. A DBNull id
        /// cell would make Convert.ToInt64 throw, so every selected row needs a numeric id.
        /// </summary>
        private List<long> IdsSelecionados
        {
            get
            {
                return dgvRelatOutrosDocumentos.SelectedRows.Cast<DataGridViewRow>()
                    .Select(row => Convert.ToInt64(row.Cells[colIDAtendimento.Name].Value))
                    .ToList();
            }

        }
        /// <summary>
        /// Same conversion as IdsSelecionados but over every grid row. A cell holding null converts
        /// to 0 instead of throwing, so such a row would add a 0 to the list.
        /// </summary>
        private List<long> IdsTodos
        {
            get
            {
                return dgvRelatOutrosDocumentos.Rows.Cast<DataGridViewRow>()
                    .Select(row => Convert.ToInt64(row.Cells[colIDAtendimento.Name].Value))
                    .ToList();
            }
        }

        /// <summary>
        /// Default search column name and the .NET type name it is searched as, both kept as plain
        /// strings.
        /// </summary>
        private string campo_busca = "nome";
        private string tipo_Busca = "System.String";
 
        /// <summary>
        /// ObjA supplies the pending-delivery date range and the class list; ObjP supplies the
        /// attendant and technician lists.
        /// </summary>
        private readonly BLLAtendimentos ObjA = new BLLAtendimentos();
        private readonly BLLPessoas ObjP = new BLLPessoas();

        public Filtros filtro;
        private int indice = -1;
        private bool alertado = false;

        /// <summary>
        /// Date column the period filter applies to; the constructor sets it to "Abertura" again
        /// after InitializeComponent.
        /// </summary>
        private string campoFiltroData = "Abertura";
        private string sqlFiltro = string.Empty;
        private int versaoCarga;
        /// <summary>
        /// Each sqlFiltro field holds one SQL condition for a single filter dimension, and an empty
        /// string means the dimension has no condition set.
        /// </summary>
        private string sqlFiltroTipo = string.Empty;
        private string sqlFiltroTipo2 = string.Empty;
        private string sqlFiltroStatus = string.Empty;
        /// <summary>
        /// Can be set before any click: CarregarAtendentes fills it for the current user when
        /// Config.VisAtendUser is on.
        /// </summary>
        private string sqlFiltroAtendente = string.Empty;
        private string sqlFiltroTecnico = string.Empty;
        /// <summary>
        /// Only the constructor's pending-delivery preset fills this one.
        /// </summary>
        private string sqlFiltroEntrega = string.Empty;
        private string sqlMontaFiltro = string.Empty;
        private string sqlFiltroClasse = string.Empty;
        private string sqlFiltroPessoa = string.Empty;
        private string sqlFiltroPorItem = string.Empty;
        private bool confGrid = false;
        /// <summary>
        /// Set by ConfigTela from the constructor argument; true switches the title to the quotes
        /// list.
        /// </summary>
        private bool tpOrcam = false;
        /// <summary>
        /// -1 means no attendant or technician has been picked from the menu yet; the click
        /// handlers overwrite these from the item Tag.
        /// </summary>
        private long idAtendenteSelecionado = -1;
        private long idTecnicoSelecionado = -1;
        private bool executou_novo = false;
        private long id_exec = 0;
        private bool visualizar = false;


        private GroupControl gpPeriodo;
        private Panel panel3;
        private zCaixaDatas txtDataFim;
        private zCaixaDatas txtDataIni;
        private Label label2;
        private SimpleButton btOkPeriodo;
        private Panel pnListaAtendimentos;
        private XtraTabControl tabDetalhes;
        private XtraTabPage tpListaItens;
        private ListView lvItens;
        private ImageList imagens;
        private Panel pnDivisor2;
        private PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        private Panel panel1;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripSeparator mnuOpcoesDivisor1;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuCancelar;
        private ToolStripMenuItem mnuPeriodo;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private ToolStripMenuItem mnuTipos;
        private Label lblTitulo;
        private ToolStripMenuItem mnuTipoTodos;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuTipoOrcamentos;
        private ToolStripMenuItem mnuTipoOrdemServicos;
        private ToolStripMenuItem mnuTipoPedidos;
        private ColumnHeader lvcIDItem;
        private ColumnHeader lvcDescricao;
        private ColumnHeader lvcQuantidade;
        private ColumnHeader lvcValorUnitario;
        private ColumnHeader lvcDesconto;
        private ColumnHeader lvcAcrescimo;
        private ColumnHeader lvcTotal;
        private ColumnHeader lvcAtendente;
        private Panel pnTitulo;
        private Label lblStatus;
        private LabelControl lblDivisorStatus;
        private Label lblTipos;
        private LabelControl lblDivisorTipos;
        private ColumnHeader lvcTecnico;
        private Panel panel4;
        private zCaixaCombo cboFiltrarPor;
        private Label label1;
        private Panel pnDetalhes;
        private ColumnHeader lvcNCM;
        private ToolStripMenuItem mnuMesclar;
        private ToolStripSeparator toolStripSeparator5;
        private XtraTabPage tpMesclados;
        private ListView lvMesclados;
        private ColumnHeader lvcIDAtendimento;
        private ColumnHeader lvcTipo;
        private ColumnHeader lvcDestinatario;
        private ColumnHeader lvcData;
        private ColumnHeader lvcProdutos;
        private ColumnHeader lvcServicos;
        private ColumnHeader lvcProdServ;
        private XtraTabControl tabPrincipal;
        private XtraTabPage tpAtendimentos;
        private Panel pcGrid;
        private zGrade dgvRelatOutrosDocumentos;
        private LabelControl labelControl1;
        private zCaixaTexto txtLocalizar;
        private ToolStripMenuItem mnuConcluir;
        private ToolStripMenuItem mnuClonar;
        private ToolTipController toolTip;
        private zBotao btAtualizar;
        private SplitterControl divisorTotais;
        private XtraTabControl tabTotais;
        private XtraTabPage tpTotais;
        private ListView lvTotais;
        private ColumnHeader lvcTotaisDescricao;
        private ColumnHeader lvcTotaisValor;
        private ToolStripMenuItem mnuTotais;
        private ToolStripMenuItem mnuTipoCondicionais;
        private ToolStripMenuItem mnuAtendentes;
        private ToolStripMenuItem mnuAtendentesTodos;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuDevolucao;
        private XtraTabPage tpItensDevolvidos;
        private ListView lvItensDev;
        private ColumnHeader lvcidItemD;
        private ColumnHeader lvcNCMD;
        private ColumnHeader lvcDescricaoD;
        private ColumnHeader lvcQuantidadeD;
        private ColumnHeader lvcValorUnitarioD;
        private ColumnHeader lvcTotalD;
        private ColumnHeader lvcAtendenteD;
        private XtraTabPage tpFinanceiro;
        private ListView listFinanceiro;
        private ColumnHeader lvcFTipo;
        private ColumnHeader lvcFDescConta;
        private ColumnHeader lvcFEmissao;
        private ColumnHeader lvcFDocumento;
        private ColumnHeader lvcFHistorico;
        private ColumnHeader lvcFVencimento;
        private ColumnHeader lvcFValor;
        private ColumnHeader lvcFJuros;
        private ColumnHeader lvcFMulta;
        private ColumnHeader lvcFTxCartorio;
        private ColumnHeader lvcFTxOutras;
        private ColumnHeader lvcFDesconto;
        private ColumnHeader lvcFTotal;
        private ColumnHeader lvcFTotalPago;
        private ColumnHeader lvcFDataBaixa;
        private ToolStripMenuItem mnuSeparar;
        private ToolStripMenuItem mnuTipoDAVs;
        private ToolStripMenuItem mnuTipoAtendimentos;
        private ToolStripMenuItem mnuTipoDAVsAtendimentos;
        private ToolStripMenuItem mnuAlterarAtend;
        private ToolStripMenuItem mnuImprimirUnificado;
        private Panel panel5;
        private CheckBox chkFaturados;
        private CheckBox chkFechados;
        private CheckBox chkCancelados;
        private CheckBox chkAbertos;
        private ColumnHeader lvcInfoAdicional;
        private ToolStripMenuItem mnuTipoGarantias;
        private ColumnHeader lvcIDMedida;
        private ToolStripMenuItem mnuAlterarTipoAnotacoes;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuClasse;
        private ToolStripMenuItem mnuClasseTodas;
        private ToolStripSeparator mnuClasseDivisao;
        private ToolStripMenuItem mnuTipoLocacao;
        private CheckBox chkParcial;
        private XtraTabPage tpDFiscais;
        private ListView listaDFs;
        private ColumnHeader lvDFNumero;
        private ColumnHeader lvDFSerie;
        private ColumnHeader lvDFEmissao;
        private ColumnHeader lvDFDestinatario;
        private ColumnHeader lvDFCPFCNPJ;
        private ColumnHeader lvDFTotal;
        private ColumnHeader lvDFChave;
        private ColumnHeader lvDFModelo;
        private ColumnHeader lvDFTipo;
        private ColumnHeader lvcIcone;
        private ImageList imagemItens;
        private ToolStripMenuItem mnuTipoBonificacao;
        private ToolStripSeparator toolStripSeparator4;
        private XtraTabPage tpAnalise;
        private Panel pnAnalise;
        private zBotao btCadeadoAnalise;
        private ListView lvAnalise;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Label label3;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuTipoComEntrega;
        private ToolStripMenuItem mnuTipoSemEntrega;
        private ToolStripMenuItem mnuTipoComSemEntrega;
        private ToolStripMenuItem mnuListaEntrega;
        private ToolStripMenuItem mnuDescancelar;
        private ToolStripMenuItem fluxoDeAtendimentoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem mnuTipoPessoaFisica;
        private ToolStripMenuItem mnuTipoPessoaJuridica;
        private Panel pnlFiltroPessoa;
        private LabelControl lblDivisorPessoa;
        private Label lblFiltroPessoa;
        private ToolStripMenuItem mnuTipoComEntregaPendente;
        private ToolStripMenuItem mnuTipoComEntregaEfetuada;
        private ToolStripMenuItem mnuTipoComEntregaPendenteEfetuada;
        private ToolStripMenuItem mnuFiltrarPorCaixa;
        private XtraTabPage tpCaixa;
        private ListView listCaixa;
        private ColumnHeader lvcNumero;
        private ColumnHeader lvcAbertura;
        private ColumnHeader lvcFechamento;
        private Panel panel6;
        private zBotao btLocalizarCaixa;
        private zCaixaDatas txtDataFimCaixa;
        private zCaixaDatas txtDataIniCaixa;
        private Label label4;
        private ToolStripMenuItem mnuRelatAtend;
        private ToolStripMenuItem mnuControleProducao;
        private ColumnHeader lvcLote;
        private ColumnHeader lvcFabricacao;
        private ColumnHeader lvcValidade;
        private ToolStripMenuItem mnuGerarOP;
        private ToolStripMenuItem mnuResumoCliente;
        private ToolStripMenuItem mnuResumoItem;
        private ToolStripMenuItem mnuImprimirNota;
        private ToolStripMenuItem mnuExportarPDF;
        private zBotao btImprimirAberturaFechamento;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem mnuLocalizaPorItem;
        private ToolStripMenuItem mnuTipoValeCompra;
        private ToolStripMenuItem mnuConfItem;
        private ToolStripMenuItem mnuExibirDetalhes;
        private SplitterControl divDetalhes;
        private GroupControl gpConfCarga;
        private SimpleButton btConfCargaCancelar;
        private SimpleButton btConfCargaOk;
        private Panel panel2;
        private zCaixaNumeros txtConfCargaFator;
        private Label label5;
        private Panel panel7;
        private zCaixaCombo cboConfCargaMedida;
        private Label label6;
        private CheckBox chkApenasSelecionados;
        private ColumnHeader lvDFStatus;
        private ColumnHeader lvcidAtendimentoD;
        private ColumnHeader lvcAberturaD;
        private ToolStripMenuItem mnuDesfazerFaturamento;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem mnuGerarPC;
        private DataGridViewTextBoxColumn colIDAtendimento;
        private DataGridViewTextBoxColumn colDAV;
        private DataGridViewTextBoxColumn colDAVVinculado;
        private DataGridViewTextBoxColumn colTipo;
        private DataGridViewTextBoxColumn colClasse;
        private DataGridViewTextBoxColumn colAbertura;
        private DataGridViewTextBoxColumn colOcorrencia;
        private DataGridViewTextBoxColumn colCondicData;
        private DataGridViewTextBoxColumn colFechamento;
        private DataGridViewTextBoxColumn colEntregaPrev;
        private DataGridViewTextBoxColumn colEntrega;
        private DataGridViewTextBoxColumn colDataEntregaDif;
        private DataGridViewTextBoxColumn colDataCancelamento;
        private DataGridViewTextBoxColumn colDataFatura;
        private DataGridViewTextBoxColumn colidAuxiliar;
        private DataGridViewTextBoxColumn xcolIDPessoa;
        private DataGridViewTextBoxColumn xcolIDEndereco;
        private DataGridViewTextBoxColumn colNome;
        private DataGridViewTextBoxColumn colFantasia;
        private DataGridViewTextBoxColumn colCPFCNPJ;
        private DataGridViewTextBoxColumn colEndereco;
        private DataGridViewTextBoxColumn colTelefoneRes;
        private DataGridViewTextBoxColumn colTelefoneCom;
        private DataGridViewTextBoxColumn colCelular;
        private DataGridViewTextBoxColumn colObservacoes;
        private DataGridViewTextBoxColumn colIdentificador1;
        private DataGridViewTextBoxColumn colIdentificador2;
        private DataGridViewTextBoxColumn colIdentificador3;
        private DataGridViewTextBoxColumn colIdentificador4;
        private DataGridViewTextBoxColumn colIdentificador5;
        private DataGridViewTextBoxColumn colRenavam;
        private DataGridViewTextBoxColumn colChassi;
        private DataGridViewTextBoxColumn colPrisma;
        private DataGridViewTextBoxColumn colTotalProdutos;
        private DataGridViewTextBoxColumn colTotalServicos;
        private DataGridViewTextBoxColumn colTotalVendido;
        private DataGridViewTextBoxColumn colTotalDevolvido;
        private DataGridViewTextBoxColumn colFrete;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colPIX;
        private DataGridViewTextBoxColumn colDinheiro;
        private DataGridViewTextBoxColumn colCheque;
        private DataGridViewTextBoxColumn colCartao;
        private DataGridViewTextBoxColumn colCarteira;
        private DataGridViewTextBoxColumn colValeCompra;
        private DataGridViewTextBoxColumn colAtualizacao;
        private DataGridViewTextBoxColumn xcolFinalizado;
        private DataGridViewTextBoxColumn colAnotacoes;
        private DataGridViewCheckBoxColumn xcolParcial;
        private DataGridViewTextBoxColumn colPessoa;
        private DataGridViewTextBoxColumn colCor;
        private DataGridViewTextBoxColumn colFrota;
        private ColumnHeader lvcFDeducao;
        private ToolStripMenuItem mnuTecnicos;
        private ToolStripMenuItem mnuTecnicosTodos;
        private ToolStripMenuItem mnuBloquear;

        /// <summary>
        /// Construction order matters here. InitializeComponent must run before any control is
        /// touched. The period defaults are written before the pending-delivery preset, so that
        /// preset can overwrite them. The menus are filled last, after the form has had a chance to
        /// paint.
        /// </summary>
        public ctrRelatOutrosDocumentos(bool _tpOrcam, bool _entregaPendente = false)
        {
            InitializeComponent();
            // Resets the date filter field to the opening date regardless of the field
            // initializer.
            campoFiltroData = "Abertura";
            this.ConfigTela(_tpOrcam);


            // Uses the server's date and time instead of the local clock, so the default period
            // matches the database.
            var dataServidor = BLLGeral.DataHoraServidor;
            cboFiltrarPor.SelectedIndex = 0;
            // Start date is the server date minus Config.RelatDiasAtendimentos days. With 30
            // configured days, the period starts 30 days before the server's current date and ends
            // on that date.
            txtDataIni.Text = dataServidor.AddDays(Config.RelatDiasAtendimentos * -1).ToShortDateString();
            txtDataFim.Text = dataServidor.ToShortDateString();

            // Pending-delivery preset: the period comes from ObjA.DatasPendEntregas, with Item1 as
            // the start and Item2 as the end. DatasPendEntregas is called once for each bound.
            if (_entregaPendente)
            {
                txtDataIni.Text = ObjA.DatasPendEntregas().Item1.ToShortDateString();
                txtDataFim.Text = ObjA.DatasPendEntregas().Item2.ToShortDateString();
                // Sets the menu check marks directly, so no click handler runs. The matching
                // delivery predicate is written by hand on the next lines.
                mnuTipoComSemEntrega.Checked = false;
                mnuTipoComEntrega.Checked = mnuTipoComEntregaPendente.Checked = true;
                sqlFiltroEntrega = "idAtendimento in (select idAtendimento from RelatidAtendEntrega(1))";
                mnuListaEntrega.Enabled = true;
            }

            // Lets pending window messages be processed so the control can paint before the
            // menu-loading queries run.
            Application.DoEvents();

            // CarregarAtendentes must run before the first load, because it may preset
            // sqlFiltroAtendente to the current user.
            this.CarregarAtendentes();
            this.CarregarTecnicos();
            this.CarregarIdentificadores();
            this.CarregarClasses();
        }

        /// <summary>
        /// Colours one grid row by its state. The order of the checks decides which colour wins: a
        /// cancellation date gives red, otherwise a closing date gives blue, otherwise an invoice
        /// date gives purple, and otherwise the row is green. For example, a row that has both a
        /// closing date and a cancellation date is shown red.
        /// </summary>
        private void AplicarCoresDaLinha(int rowIndex)
        {
            var row = dgvRelatOutrosDocumentos.Rows[rowIndex];

            // These locals are booleans that shadow the grid column fields of the same name.
            // Inside this method, colFechamento and the others mean "the cell is not DBNull", not
            // the columns.
            var colDataCancelamento = row.Cells["colDataCancelamento"].Value != System.DBNull.Value;
            var colFechamento = row.Cells["colFechamento"].Value != System.DBNull.Value;
            var colDataFatura = row.Cells["colDataFatura"].Value != System.DBNull.Value;


            // Convert.ToBoolean on these cells expects them to hold a boolean value.
            var colParcial = Convert.ToBoolean(row.Cells["xcolParcial"].Value);
            var colFinalizado = Convert.ToBoolean(row.Cells["xcolFinalizado"].Value);

            Color corFonte;
            Color? corFundo = null;

            if (colDataCancelamento)
                corFonte = Color.Red;
            else if (colFechamento )
                corFonte = colParcial ? Color.DodgerBlue : Color.Blue;  // Parcial = Azul Claro
            else if (colDataFatura)
                corFonte = Color.Purple;
            else
            {
                corFonte = Color.Green;
                // The pale yellow background only goes on open rows, and only when partial service
                // is enabled in the configuration and the row is flagged as finalised.
                if (Config.AtendParcial && colFinalizado)
                    corFundo = Color.FromArgb(255, 255, 180);
            }


            // Colours go on each cell's own Style rather than on the row's default style.
            // BackColor is only ever assigned here and never cleared, so a background set on an
            // earlier pass stays in place.
            foreach (DataGridViewCell cell in row.Cells)
            {
                cell.Style.ForeColor = corFonte;
                if (corFundo.HasValue)
                    cell.Style.BackColor = corFundo.Value;
            }
        }

        /// <summary>
        /// Writes the state colours into the cell styles of every data row, skipping the
        /// placeholder new row because it has no record values. Layout is suspended for the loop,
        /// and ResumeLayout sits in finally so it also runs if one row's conversion throws.
        /// </summary>
        private void PrepararEstilosParaExportacao()
        {
            dgvRelatOutrosDocumentos.SuspendLayout();
            try
            {
                for (int i = 0; i < dgvRelatOutrosDocumentos.Rows.Count; i++)
                {
                    if (!dgvRelatOutrosDocumentos.Rows[i].IsNewRow)
                        AplicarCoresDaLinha(i);
                }
            }
            finally
            {
                dgvRelatOutrosDocumentos.ResumeLayout();
            }
        }

        /// <summary>
        /// Only the true case changes anything; otherwise the title and accessible name keep their
        /// designer values.
        /// </summary>
        private void ConfigTela(bool _tpOrcam)
        {
            tpOrcam = _tpOrcam;
            if (tpOrcam)
            {
                this.AccessibleName = "Relação de Orçamentos";
                lblTitulo.Text = "Relação de Orçamentos";
            }


        }

        /// <summary>
        /// Adds one menu item per row of ObjA.ListarClasses, showing Descricao and storing idClasse
        /// as an int in Tag. The items are appended after the items already on mnuClasse, and all
        /// of them share ClickClasse_Click.
        /// </summary>
        private void CarregarClasses()
        {
            DataTable dt = ObjA.ListarClasses();
            foreach (DataRow row in dt.Rows)
            {
                string descricao = row["Descricao"].ToString();
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Text = descricao;
                item.Tag = Convert.ToInt32(row["idClasse"]);
                item.Click += new EventHandler(ClickClasse_Click);
                mnuClasse.DropDownItems.Add(item);
            }
        }

        /// <summary>
        /// Behaves like a radio group: it unchecks every menu item under mnuClasse, checks the
        /// clicked one, rebuilds the class predicate and reloads.
        /// </summary>
        private void ClickClasse_Click(object sender, EventArgs e)
        {
            foreach (object item in mnuClasse.DropDownItems)
            {
                // The type test skips separators such as mnuClasseDivisao, which are not
                // ToolStripMenuItem.
                if (item is ToolStripMenuItem)
                    ((ToolStripMenuItem)item).Checked = false;
            }

            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;
            itemMenu.Checked = true;


            // A positive Tag such as 7 gives "idClasse = 7". A Tag that is zero, negative or null
            // gives the empty predicate, because Convert.ToInt32 turns null into 0.
            if (Convert.ToInt32(itemMenu.Tag) > 0)
                sqlFiltroClasse = string.Format("idClasse = {0}", Convert.ToInt32(itemMenu.Tag).ToString());
            else
                sqlFiltroClasse = string.Empty;

            this.Carregar();
        }

        /// <summary>
        /// Column headers for the five identifier columns come from the configuration, so their
        /// captions can differ between installations.
        /// </summary>
        private void CarregarIdentificadores()
        {
            colIdentificador1.HeaderText = Config.TituloIdent1;
            colIdentificador2.HeaderText = Config.TituloIdent2;
            colIdentificador3.HeaderText = Config.TituloIdent3;
            colIdentificador4.HeaderText = Config.TituloIdent4;
            colIdentificador5.HeaderText = Config.TituloIdent5;
        }

        /// <summary>
        /// Builds the attendant menu from ObjP.ListarAtendente and skips entries whose Id is null.
        /// Each item keeps its Id in Tag for ClickAtendentes_Click.
        /// </summary>
        private void CarregarAtendentes()
        {
            List<PessoasIdNome> _lista = ObjP.ListarAtendente(true);
            foreach (PessoasIdNome g in _lista)
            {
                if (g.Id != null)
                {
                    ToolStripMenuItem m = new ToolStripMenuItem() { Text = g.Nome, Tag = g.Id };
                    m.Click += new EventHandler(ClickAtendentes_Click);

                    if (Config.VisAtendUser)
                    {
                        if (g.Id == UsuarioAtual.idPessoa)
                        {
                            m.Checked = true;
                            mnuAtendentesTodos.Checked = false;
                            sqlFiltroAtendente = string.Format(@"idAtendimento in (select distinct idAtendimento from AtendimentosItens where idAtendente = {0})", UsuarioAtual.idPessoa);
                        }

                    }


                    mnuAtendentes.DropDownItems.Add(m);
                }
            }
        }

        /// <summary>
        /// The technician menu is filled only when Config.PrestaServico is on; otherwise it keeps
        /// just its designer items.
        /// </summary>
        private void CarregarTecnicos()
        {
            if (!Config.PrestaServico) return;

            List<PessoasIdNome> _lista = ObjP.ListarTecnico(false);
            foreach (PessoasIdNome g in _lista)
            {
                if (g.Id != null)
                {
                    ToolStripMenuItem m = new ToolStripMenuItem() { Text = g.Nome, Tag = g.Id };
                    m.Click += new EventHandler(ClickTecnicos_Click);

                    mnuTecnicos.DropDownItems.Add(m);
                }
            }
        }

        /// <summary>
        /// When Config.VisAtendUser is on, the VIS_ATE_OUT_ATE permission is checked first. A
        /// denial returns before any check mark or filter changes.
        /// </summary>
        private void ClickAtendentes_Click(object sender, EventArgs e)
        {
            if (Config.VisAtendUser)
                if (!Permissao.Permitir("VIS_ATE_OUT_ATE", true)) return;

            // The unchecking happens before the Tag test. Clicking an item with a null Tag
            // therefore leaves every item unchecked, with the filter unchanged and no reload.
            foreach (object item in mnuAtendentes.DropDownItems)
            {
                ToolStripMenuItem m = item as ToolStripMenuItem;

                if (m != null)
                    m.Checked = false;
            }

            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;

            if (itemMenu.Tag == null) return;

            itemMenu.Checked = true;
            idAtendenteSelecionado = Convert.ToInt64(itemMenu.Tag);

            // A positive Tag such as 12 restricts the list to records that have an item with
            // idAtendente = 12. A Tag of 0 or below clears the attendant predicate.
            if (idAtendenteSelecionado > 0)
                sqlFiltroAtendente = string.Format("idAtendimento in (select distinct idAtendimento from AtendimentosItens where idAtendente = {0})", idAtendenteSelecionado);
            else
                sqlFiltroAtendente = string.Empty;

            this.Carregar();
        }

        /// <summary>
        /// Same radio-group pattern as the attendant handler, but with no permission check. It
        /// filters through AtendimentosItensAtend.idPessoa instead of the items' idAtendente.
        /// </summary>
        private void ClickTecnicos_Click(object sender, EventArgs e)
        {

            foreach (object item in mnuTecnicos.DropDownItems)
            {
                ToolStripMenuItem m = item as ToolStripMenuItem;

                if (m != null)
                    m.Checked = false;
            }

            ToolStripMenuItem itemMenu = (ToolStripMenuItem)sender;

            if (itemMenu.Tag == null) return;

            itemMenu.Checked = true;
            idTecnicoSelecionado = Convert.ToInt64(itemMenu.Tag);

            // A positive id keeps only records linked to that technician; 0 or below clears the
            // technician predicate before the reload.
            if (idTecnicoSelecionado > 0)
                sqlFiltroTecnico = string.Format("idAtendimento in (select distinct idAtendimento from AtendimentosItensAtend where idPessoa = {0})", idTecnicoSelecionado);
            else
                sqlFiltroTecnico = string.Empty;

            this.Carregar();
        }

    }



}
