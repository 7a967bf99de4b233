/*
 * Edits one purchase order on a Windows Forms screen, covering the header, supplier, addresses and
 * item lines, through the BLLPedidosCompras and BLLItens objects. Opening the form with no id
 * creates the order record at once, so item lines can be stored against its idPedidoCompra before
 * the user saves. Opening it with an id loads an existing order and leaves the editing controls
 * enabled only while its status reads open. After the form is shown, the item catalog for the
 * description combo is fetched on a background thread and bound back on the UI thread. The Gravou
 * flag links these paths: while it is false, starting a new order or closing the form asks the
 * user and may delete the draft order from the database.
 */
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.UserGeral;
using zFerramentas;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class frmPedidoCompra : Form
    {
        /// <summary>
        /// Order being edited. Excluir sets it to null after deleting it, and from then on Excluir
        /// returns true without touching the database.
        /// </summary>
        PedidosCompras Pedido;
        /// <summary>
        /// Catalog item matched by cboDescricao_Leave. It is null when the typed description
        /// matches no catalog entry, and AdicionarItem then stores a free-text line with idItem 0.
        /// </summary>
        Itens ItemSelecionado;

        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabAtendimento;
        private DevExpress.XtraTab.XtraTabPage tpAtendimento;
        private DevExpress.XtraTab.XtraTabControl tabDados;
        private DevExpress.XtraTab.XtraTabPage tpItens;
        private zFerramentas.zGrade dgvItens;
        private DevExpress.XtraTab.XtraTabPage tpDetalhes;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.Utils.DefaultToolTipController toolTip;
        private System.Windows.Forms.Panel pnLancaItens;
        private zFerramentas.zBotao btAdicionar;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblValorUnitario;
        private System.Windows.Forms.Label lblQuantidade;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtTotal;
        private zFerramentas.zCaixaValores txtValorUnitario;
        private System.Windows.Forms.Label lblDescricao;
        private zFerramentas.zCaixaCombo cboDescricao;
        private System.Windows.Forms.ErrorProvider erro;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnAbertura;
        private System.Windows.Forms.Label lblAbertura2;
        private System.Windows.Forms.Label lblAbertura1;
        private System.Windows.Forms.Panel pnFechamento;
        private System.Windows.Forms.Label lblFechamento2;
        private System.Windows.Forms.Label lblFechamento1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro;
        private zFerramentas.zBotao btAnterior;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblValorTotal;
        private DevExpress.XtraEditors.SimpleButton btImprimir;
        private zFerramentas.zPainel pnNumero;
        private System.Windows.Forms.Label lblNumero2;
        private zFerramentas.zPainel pnStatus;
        private zFerramentas.zPainel pnDestinatario;
        private zFerramentas.zBotao btAlterarFornecedor;
        private zFerramentas.zCaixaCombo cboFornecedores;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblNumero1;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Panel pnBotoesItens;
        private DevExpress.XtraEditors.SimpleButton btItemExcluir;
        private DevExpress.XtraEditors.SimpleButton btItemAlterar;
        private DevExpress.XtraEditors.SimpleButton btItemNovo;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Panel pnTipoAtendimento;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.GroupControl gpFormaPagto;
        private zFerramentas.zCaixaTexto txtFormaPagto;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblQtdItens;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblQtdTotal;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraTab.XtraTabPage tpEnderecos;
        private DevExpress.XtraEditors.GroupControl gpEnderecoEntrega;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpEnderecoCobranca;
        private zFerramentas.zCaixaTexto txtLogradouro_E;
        private zFerramentas.zCaixaTexto txtNumero_E;
        private zFerramentas.zBotao btBuscarCEP_E;
        private zFerramentas.zCaixaTexto txtBairro_E;
        private zFerramentas.zCaixaTexto txtComplemento_E;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaCombo cboCidade_E;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaCombo cboUF_E;
        private zFerramentas.zCaixaCodigoNumerico txtCEP_E;
        private zFerramentas.zCaixaTexto txtLogradouro_C;
        private zFerramentas.zCaixaTexto txtNumero_C;
        private zFerramentas.zBotao btBuscarCEP_C;
        private zFerramentas.zCaixaTexto txtBairro_C;
        private zFerramentas.zCaixaTexto txtComplemento_C;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private zFerramentas.zCaixaCombo cboCidade_C;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private zFerramentas.zCaixaCombo cboUF_C;
        private zFerramentas.zCaixaCodigoNumerico txtCEP_C;
        private System.Windows.Forms.CheckBox chkCopiarEndereco;
        private System.Windows.Forms.Panel painelEnderecoCobranca;
        private System.Windows.Forms.Panel painelEnderecoEntrega;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaTexto txtContato;
        private System.Windows.Forms.Label label23;
        private zFerramentas.zCaixaDatas txtDataEntrega;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private zFerramentas.zBotao btLocalizarPessoa;
        private zFerramentas.zBotao btLocalizarItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPedidoCompraItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDPedidoCompra;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;

        readonly BLLPedidosCompras ObjPedido = new BLLPedidosCompras();
        readonly BLLItens ObjItem = new BLLItens();

        /// <summary>
        /// Set to true when Exibir shows an existing order. While it is false, Novo and
        /// frmPedidoCompra_FormClosing treat the current order as an unsaved draft that may be
        /// deleted.
        /// </summary>
        private bool Gravou = false;

        //índice do item atual na lista do gride (NumeroItem recebido quando seleciona um item para alterar)
        private int IndiceItem = 0, NumeroItem = 0;

        /// <summary>
        /// NaoFecharTela carries the user's Cancel answer from Excluir back to FormClosing.
        /// RespondeuOkNao suppresses the success message when the deletion follows a No or OK
        /// answer to the closing prompt.
        /// </summary>
        private bool NaoFecharTela = false, RespondeuOkNao = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// New-order entry point: suppliers are listed with -1, and IncluirPedido creates a new
        /// order record immediately.
        /// </summary>
        public frmPedidoCompra()
        {
            InitializeComponent();
            CarregarUFeCidade();
            CarregarFornecedores(-1);
            IncluirPedido();
        }

        /// <summary>
        /// Entry point for an existing order; Exibir loads the supplier list using the order's own
        /// idPessoa.
        /// </summary>
        public frmPedidoCompra(long idPedidoCompra)
        {
            InitializeComponent();
            CarregarUFeCidade();
            Exibir(idPedidoCompra);
        }

        /// <summary>
        /// Binds the state and city combos of both address groups as master-detail lists. The city
        /// combo's "Estados.ExC" member follows the ExC relation from the currently selected state,
        /// so choosing a UF limits the cities to that state.
        /// </summary>
        private void CarregarUFeCidade()
        {
            BLLPaises objPaises = new BLLPaises();
            DataSet ds = objPaises.Enderecamento(false);
            DataSet ds2 = objPaises.Enderecamento(false);

            // Each address group gets its own DataSet, so moving the delivery state does not move
            // the billing state. Within a group, UF and city share one DataSet and therefore one
            // binding position.
            this.cboUF_E.DataSource = ds2;
            this.cboCidade_E.DataSource = ds2;

            this.cboUF_E.DisplayMember = "Estados.idEstado";
            this.cboUF_E.ValueMember = "Estados.idEstado";
            this.cboCidade_E.DisplayMember = "Estados.ExC.Descricao";
            this.cboCidade_E.ValueMember = "Estados.ExC.idCidade";

            this.cboUF_C.DataSource = ds;
            this.cboCidade_C.DataSource = ds;

            this.cboUF_C.DisplayMember = "Estados.idEstado";
            this.cboUF_C.ValueMember = "Estados.idEstado";
            this.cboCidade_C.DisplayMember = "Estados.ExC.Descricao";
            this.cboCidade_C.ValueMember = "Estados.ExC.idCidade";

            // The billing address starts out filled from the default issuer; Exibir overwrites it
            // with the order's values when an order is loaded.
            this.txtCEP_C.Text = EmitentePadrao.CEP;
            this.cboUF_C.SelectedValue = EmitentePadrao.idEstado;
            this.cboCidade_C.SelectedValue = EmitentePadrao.idCidade;
            this.txtBairro_C.Text = EmitentePadrao.Bairro;
            this.txtLogradouro_C.Text = EmitentePadrao.Logradouro;
            this.txtNumero_C.Text = EmitentePadrao.Numero;
            this.txtComplemento_C.Text = EmitentePadrao.Complemento;
        }

        /// <summary>
        /// The item catalog loads only once the form is visible, so the screen appears before the
        /// item list arrives.
        /// </summary>
        private void frmPedidoCompra_Shown(object sender, EventArgs e)
        {
            CarregarComboItens();
        }

        /// <summary>
        /// Creates a new order record through the business layer and resets the header and controls
        /// to the open state.
        /// </summary>
        private void IncluirPedido()
        {
            // The order exists in the database from this point on, which is why abandoning it in
            // Novo or on close calls ObjPedido.Excluir.
            Pedido = ObjPedido.Incluir();

            dgvItens.DataSource = ObjPedido.ListaPedidosComprasItens(Pedido.idPedidoCompra);

            lblAbertura2.Text = Convert.ToDateTime(Pedido.DataAbertura).ToString("G");
            // For a new order the last-update time shows the opening time.
            lblAtualizacao2.Text = Convert.ToDateTime(Pedido.DataAbertura).ToString("G");
            lblNumero2.Text = Pedido.idPedidoCompra.ToString();

            // Re-enables every editing control, because Exibir may have disabled them for a closed
            // or cancelled order.
            btItemNovo.Enabled = btItemAlterar.Enabled = btItemExcluir.Enabled = btGravar.Enabled = btExcluir.Enabled = pnDestinatario.Enabled = pnLancaItens.Enabled = pnNumero.Visible = pnStatus.Visible = pnAbertura.Visible = pnAtualizacao.Visible = true;
            pnFechamento.Visible = false;
            lblStatus2.Text = "Aberto";
            pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightGreen;
            // Repaints the coloured panels and lets pending messages run, so the new status is
            // drawn before any further work.
            pnStatus.Refresh();
            pnNumero.Refresh();
            Application.DoEvents();

            // Marks the new order as an unsaved draft.
            Gravou = false;
        }

        /// <summary>
        /// Starts a new order, first offering to drop the current one if it has no supplier or has
        /// not been saved.
        /// </summary>
        private void Novo()
        {
            // Either condition brings up the prompt. Yes deletes the current order record before a
            // new one is created; No leaves everything unchanged.
            if (Pedido.idPessoa <= 0 || !Gravou)
            {
                if (MessageBox.Show("O Pedido de Compra atual ainda não foi gravado.\nDeseja abandoná-lo para iniciar um novo Pedido de Compra?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return;
                else
                    ObjPedido.Excluir(Pedido.idPedidoCompra);
            }

            // Clears the main panel's controls before the new order is shown.
            Utilidades.LimparTelas(this.pnPrincipal, false);
            IncluirPedido();
            this.cboFornecedores.Focus();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke from ThreadSecundaria. It binds the catalog to
        /// the description combo, restores the cursors set by CarregarComboItens and re-enables the
        /// screen.
        /// </summary>
        private void ListarItens(DataTable dtItens)
        {
            // Existing bindings are removed first, because adding a second binding to the same
            // Text property raises an error.
            txtValorUnitario.DataBindings.Clear();
            cboDescricao.DataSource = dtItens;
            cboDescricao.DisplayMember = "Descricao";
            cboDescricao.ValueMember = "idItem";

            // The combo and this box are bound to the same DataTable and share one position.
            // Picking a description therefore fills the unit value with that item's PrecoMinimo.
            txtValorUnitario.DataBindings.Add("text", dtItens, "PrecoMinimo");

            btNovo.Enabled = true;
            cboDescricao.Cursor = dgvItens.Cursor = this.Cursor = Cursors.Default;
            pnPrincipal.Enabled = true;
            this.cboFornecedores.Focus();
        }

        /// <summary>
        /// Background worker: the item query runs on this thread, and only the resulting DataTable
        /// is passed to the UI thread through BeginInvoke. The form stays responsive while the
        /// catalog loads.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                CarregarItens d = new CarregarItens(ListarItens);
                PreferenciasLocalizarItem Preferencias = new PreferenciasLocalizarItem();
                Preferencias.Exibir_Custos = true;
                Preferencias.Exibir_Itens_Compostos = true;
                Preferencias.Exibir_Produtos = true;
                Preferencias.Exibir_Servicos = true;
                Preferencias.Exibir_Linha_Selecione = true;
                Preferencias.IdTabelaPreco = 0;

                // BeginInvoke does not wait. ListarItens runs later, when the UI thread processes
                // its messages.
                this.BeginInvoke(d, ObjItem.ListarItens(Preferencias));
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the wait cursors and then starts the worker thread; ListarItens restores the
        /// cursors when the data arrives.
        /// </summary>
        private void CarregarComboItens()
        {
            Thread SegundaThread = new Thread(new ThreadStart(ThreadSecundaria));

            this.Cursor = Cursors.WaitCursor;
            cboDescricao.Cursor = Cursors.WaitCursor;

            SegundaThread.Start();
        }

        /// <summary>
        /// Loads an existing order, fills every tab from it, and then disables editing unless the
        /// order is still open.
        /// </summary>
        private void Exibir(long idPedidoCompra)
        {
            // A displayed order counts as saved, so closing the form does not offer to delete it.
            Gravou = true;
            Pedido = ObjPedido.Exibir(idPedidoCompra);

            // Builds the supplier list for this order's idPessoa; the supplier is selected by
            // value further down.
            CarregarFornecedores(Pedido.idPessoa);

            dgvItens.DataSource = ObjPedido.ListaPedidosComprasItens(Pedido.idPedidoCompra);

            lblNumero2.Text = Pedido.idPedidoCompra.ToString();
            lblAbertura2.Text = Convert.ToDateTime(Pedido.DataAbertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(Pedido.Atualizacao).ToString("G");

            // A closing date marks the order as closed. The cancellation check that follows
            // overrides the status text and colour, so an order with both dates shows as
            // cancelled.
            if (Pedido.DataFechamento != null)
            {
                lblFechamento2.Text = Convert.ToDateTime(Pedido.DataFechamento).ToString("G");
                pnFechamento.Visible = true;
                lblStatus2.Text = "Fechado";
                pnStatus.BackColor2 = pnNumero.BackColor2 = Color.LightBlue;
            }

            if (Pedido.DataCancelamento != null)
            {
                lblStatus2.Text = "Cancelado";
                pnStatus.BackColor2 = pnNumero.BackColor2 = Color.LightCoral;
            }

            cboFornecedores.SelectedValue = Pedido.idPessoa;
            txtFormaPagto.Text = Pedido.FormaPagto;
            txtObs.Text = Pedido.Observacoes;

            if (Pedido.DataEntrega != null) txtDataEntrega.Text = Convert.ToDateTime(Pedido.DataEntrega).ToShortDateString();

            txtContato.Text = Pedido.Contato;

            chkCopiarEndereco.Checked = Pedido.CopiarEndereco;

            txtCEP_C.Text = Pedido.CEP_C;
            // An empty billing state or a non-positive city falls back to the default issuer's
            // values.
            cboUF_C.SelectedValue = (String.IsNullOrEmpty(Pedido.idUF_C) ? EmitentePadrao.idEstado : Pedido.idUF_C);
            cboCidade_C.SelectedValue = (Pedido.idCidade_C <= 0 ? EmitentePadrao.idCidade : Pedido.idCidade_C);
            txtBairro_C.Text = Pedido.Bairro_C;
            txtLogradouro_C.Text = Pedido.Logradouro_C;
            txtNumero_C.Text = Pedido.Numero_C;
            txtComplemento_C.Text = Pedido.Complemento_C;

            // When CopiarEndereco is set, the delivery fields are not loaded from the order and
            // keep their current contents.
            if (!Pedido.CopiarEndereco)
            {
                txtCEP_E.Text = Pedido.CEP_E;
                cboUF_E.SelectedValue = Pedido.idUF_E;
                cboCidade_E.SelectedValue = Pedido.idCidade_E;
                txtBairro_E.Text = Pedido.Bairro_E;
                txtLogradouro_E.Text = Pedido.Logradouro_E;
                txtNumero_E.Text = Pedido.Numero_E;
                txtComplemento_E.Text = Pedido.Complemento_E;
            }
            
            // The editing controls stay enabled only when neither the closed branch nor the
            // cancelled branch changed the status text. The comparison depends on the label
            // reading exactly "Aberto".
            btItemNovo.Enabled = btItemAlterar.Enabled = btItemExcluir.Enabled = btGravar.Enabled = btExcluir.Enabled = pnDestinatario.Enabled = pnLancaItens.Enabled = (lblStatus2.Text == "Aberto");
        }

        /// <summary>
        /// Binds suppliers from the "Fornecedores" table of the returned DataSet and selects the
        /// first entry; the new-order constructor passes -1.
        /// </summary>
        private void CarregarFornecedores(long idPessoa)
        {
            BLLPessoas objPessoas = new BLLPessoas();
            DataSet ds = objPessoas.ListarFornecedorEnderecos(idPessoa);

            cboFornecedores.DataSource = ds;
            cboFornecedores.DisplayMember = "Fornecedores.Nome";
            cboFornecedores.ValueMember = "Fornecedores.idPessoa";
            cboFornecedores.SelectedIndex = 0;
        }

        /// <summary>
        /// Saves the line being edited: a new line when NumeroItem is 0, otherwise an update of
        /// line NumeroItem. It returns false and leaves the fields as typed when the item is a
        /// duplicate or the business layer throws.
        /// </summary>
        private bool AdicionarItem(Itens ItemAdicionar)
        {
            bool jaExiste = false;

            // The duplicate check runs only when adding a new line (NumeroItem not positive) for a
            // catalog item; changes and free-text lines skip it.
            if (NumeroItem <= 0 && ItemSelecionado != null)
            {
                //Verifica se já existe um item com o mesmo idItem no pedido
                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    // Cells holding DBNull are skipped before the conversion.
                    if (row.Cells["colIdItem"].Value != DBNull.Value)
                    {
                        if (Convert.ToInt64(row.Cells["colIDItem"].Value) == ItemSelecionado.idItem)
                        {
                            jaExiste = true;
                            break;
                        }
                    }
                }
                
                // A duplicate is rejected only while the description combo is enabled.
                if (jaExiste && cboDescricao.Enabled)
                {
                    MessageBox.Show("Item já inserido neste Pedido de Compra.\n" +
                        "\nPara alterá-lo, dê um duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.", 
                        "Item já inserido...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            PedidosComprasItens itemAdd = new PedidosComprasItens();
            
            // Without a catalog match, the line is stored with idItem 0 and the typed text as its
            // description.
            if (ItemSelecionado != null)
            {
                itemAdd.idItem = ItemSelecionado.idItem;
                itemAdd.Descricao = ItemSelecionado.Descricao;
            }
            else
            {
                itemAdd.idItem = 0;
                itemAdd.Descricao = cboDescricao.Text;
            }

            itemAdd.idPedidoCompraItem = NumeroItem;
            itemAdd.idPedidoCompra = Pedido.idPedidoCompra;
            itemAdd.Quantidade = txtQuantidade.Valor;
            itemAdd.CustoUnitario = txtValorUnitario.Valor;

            try
            {
                // A non-zero NumeroItem, received when a line is selected for change, updates that
                // line; zero inserts a new one.
                if (NumeroItem != 0)
                    ObjPedido.AlterarItem(itemAdd);
                else
                    ObjPedido.IncluirItem(itemAdd);

                // Reset so the next save inserts a line instead of updating the same one again.
                NumeroItem = 0;
                return true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// After a successful save, reloads the lines from the database. It then moves the grid
        /// cursor back to the changed row, or to the last row after an addition.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (!AdicionarItem(ItemSelecionado))
                return;

            // Reloading from the database shows the line with the values the business layer
            // stored.
            dgvItens.DataSource = ObjPedido.ListaPedidosComprasItens(Pedido.idPedidoCompra);
            
            BotaoNovo();
            
            //Reposiciona o índice para onde o item foi alterado, ou coloca para o último item
            if (IndiceItem > 0 && IndiceItem <= dgvItens.Rows.Count)
            {
                // Only the row changes; the current column is kept.
                dgvItens.CurrentCell = dgvItens.Rows[IndiceItem].Cells[dgvItens.CurrentCell.ColumnIndex];
                IndiceItem = 0;
            }
            else if (dgvItens.Rows.Count > 0)
                dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// Resets the entry fields to quantity 1 and zero values, written in comma-decimal format.
        /// </summary>
        private void LimparItem()
        {
            cboDescricao.SelectedIndex = 0;
            txtQuantidade.Text = "1,000";
            txtValorUnitario.Text = txtTotal.Text = "0,0000";
        }

        /// <summary>
        /// Sums the quantity and line-total columns over every grid row, then shows the row count,
        /// the total quantity and the total cost. For example, rows with quantities 2 and 3 and
        /// totals 10 and 7.5 give count 2, quantity 5.000 and value 17.5000, formatted with the
        /// current culture's separators.
        /// </summary>
        private void CalcularGridItens()
        {
            decimal ValorTotal = 0, QtdTotal = 0;

            foreach (DataGridViewRow dr in dgvItens.Rows)
            {
                QtdTotal += Convert.ToDecimal(dr.Cells["colQuantidade"].Value);
                ValorTotal += Convert.ToDecimal(dr.Cells["colCustoTotal"].Value);
            }

            lblQtdItens.Text = dgvItens.Rows.Count.ToString();
            lblQtdTotal.Text = QtdTotal.ToString("N3");
            lblValorTotal.Text = ValorTotal.ToString("N4");
        }

        /// <summary>
        /// Keeps quantity, unit value and total consistent. Editing the unit value or the quantity
        /// recomputes total = unit × quantity; editing the total recomputes unit = total ÷
        /// quantity. For example, unit 2.5 and quantity 4 give total 10.0000, and changing the
        /// total to 9 with quantity 4 gives unit 2.2500.
        /// </summary>
        private void CalcularTotais(Object sender)
        {
            // A zero or negative quantity is reset to 1,000 before either calculation.
            if (txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";

            // The sender's control name decides the direction; only txtTotal triggers the reverse
            // calculation.
            string nome = ((zCaixaValores)sender).Name;

            if (nome != "txtTotal")
                txtTotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N4");
            else
                txtValorUnitario.Text = (txtTotal.Valor / txtQuantidade.Valor).ToString("N4");
        }
        
        /// <summary>
        /// Shared Leave handler for the value boxes.
        /// </summary>
        private void CalcularTotais_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// When focus leaves the combo, matches the typed description against the loaded catalog.
        /// This decides whether the next line is a catalog item or free text.
        /// </summary>
        private void cboDescricao_Leave(object sender, EventArgs e)
        {
            try
            {
                DataTable dtItens = (DataTable)cboDescricao.DataSource;
                // The text is upper-cased and its single quotes doubled so it forms a valid
                // DataTable.Select filter literal. For example, typed o'ring becomes Descricao =
                // 'O''RING'.
                DataRow[] resultado = dtItens.Select(String.Format("Descricao = '{0}'", cboDescricao.Text.ToUpper().Replace("'", "''")));

                // A match also needs a selected value; the full item is then reloaded through
                // ObjItem.Exibir.
                if (resultado.Length != 0 && cboDescricao.SelectedValue != null)
                {
                    ItemSelecionado = ObjItem.Exibir(Convert.ToInt64(cboDescricao.SelectedValue), 1);
                }
                else
                {
                    //Transformar o texto em maíusculo
                    cboDescricao.Text = cboDescricao.Text.ToUpper();
                    // With no match, the upper-cased text is kept as a free-text description.
                    ItemSelecionado = null;
                }
            }
            catch
            {
                //Transformar o texto em maíusculo
                cboDescricao.Text = cboDescricao.Text.ToUpper();
                // Any failure, such as the catalog not having arrived yet, is treated as free
                // text.
                ItemSelecionado = null;
            }
        }

        /// <summary>
        /// Deletes the current order, with prompts that depend on the caller. Called with the form
        /// as sender, it offers to save, drop or cancel; from any other caller it asks for
        /// confirmation only if the order has lines. It returns true when the order was saved,
        /// deleted or already null, and false when the user backs out or deletion fails.
        /// </summary>
        private bool Excluir(object sender)
        {
            if (Pedido != null)
            {
                if (sender is Form)
                {
                    DialogResult Resposta;
                    // Saving is offered only when the order has lines and a positive total, read
                    // from lblValorTotal in the current culture. Otherwise the user is only warned
                    // that the order will not be kept.
                    if (Convert.ToDecimal(this.lblValorTotal.Text) > 0 && dgvItens.Rows.Count > 0)
                    {
                        Resposta = MessageBox.Show("Deseja salvar as alterações realizadas neste Pedido de Compra?",
                            "Pedido de Compra " + Pedido.idPedidoCompra.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    }
                    else
                    {
                        Resposta = MessageBox.Show("Este Pedido de Compra não será gravado.",
                            "Pedido de Compra " + Pedido.idPedidoCompra.ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    }

                    // Cancel keeps the form open through NaoFecharTela.
                    if (Resposta == DialogResult.Cancel)
                    {
                        NaoFecharTela = true;
                        return false;
                    }
                    else if (Resposta == DialogResult.Yes)
                    {
                        // Yes saves the order and leaves it in the database.
                        Gravar();
                        NaoFecharTela = false;
                        return true;
                    }
                    else
                        RespondeuOkNao = true;
                }
                else if(dgvItens.Rows.Count > 0)
                if (MessageBox.Show("Confirma a exclusão do Pedido de Compra número: " +
                    Pedido.idPedidoCompra.ToString() + "?", "Excluíndo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                    return false;

                // Reached after No or OK on closing, or after confirmation from another caller. An
                // order with no lines is deleted from a non-form caller without any prompt.
                try
                {
                    ObjPedido.Excluir(Pedido.idPedidoCompra);

                    // After a No or OK on closing, the deletion runs without a success message.
                    if (!RespondeuOkNao)
                        MessageBox.Show("Pedido de Compra excluído com sucesso.",
                            "Excluíndo pedido de compra...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Clearing Pedido means any later call to Excluir, including from the closing
                    // handler, returns true without deleting again.
                    Pedido = null;
                    Close();
                    return true;
                }
                catch (Exception erro)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o pedido de compra.\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                        erro.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                        "Erro ao excluir pedido de compra...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
                return true;
        }

        /// <summary>
        /// Only an unsaved draft is handled on close. Excluir's prompt decides whether the draft is
        /// deleted or saved, or whether the close is cancelled.
        /// </summary>
        private void frmPedidoCompra_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Gravou)
            {
                // Reset first so a Cancel from an earlier closing attempt does not block this one.
                NaoFecharTela = false;
                Excluir(sender);
                e.Cancel = NaoFecharTela;
            }
        }
    }
}
