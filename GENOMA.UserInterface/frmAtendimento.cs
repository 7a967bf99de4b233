/*
 * Windows Forms screen that creates or reopens one store movement document (types "CI", "TR" and
 * "PD") and edits its item lines, destination, attendant and notes through BLLAtendimentos. A new
 * document is created in the business layer as soon as the form opens, and each item line is
 * stored the moment it is added, so Gravar only fills in the destination, type and notes and marks
 * the document as kept. The fields atend, gravou and NaoFecharTela tie saving, deleting and
 * closing together: while a document is unsaved, closing the window goes through Excluir, which
 * either saves it, deletes it or keeps the window open. The product list loads on a worker thread
 * once the form is shown. An item goes from cboDescricao_Leave, which loads the product, through
 * btAdicionar_Click, which stores it, rebinds dgvItens and recomputes the totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento : Form
    {
        //-----------------------------------------

        private readonly BLLAtendimentos objAtend = new BLLAtendimentos();
        /// <summary>
        /// Barcode record of the product in the entry row, set together with itemSelecionado by
        /// cboDescricao_Leave and BotaoAlterar; its idCodBarras is stored on the line and used in
        /// the duplicate test of AdicionarItem.
        /// </summary>
        private ItensCodBarras itemCodBarraSelecionado;
        /// <summary>
        /// Document being edited, created by IncluirAtendimento or loaded by Exibir and changed in
        /// place by the item and save methods; Excluir sets it to null after a deletion and then
        /// reads null as "nothing left to delete".
        /// </summary>
        private Atendimentos atend;
        /// <summary>
        /// True once the document has a destination on record (Exibir sees idPessoa &gt; 0) or
        /// Gravar succeeds; while false, closing runs the save-or-discard prompt, Novo asks before
        /// abandoning the document and Imprimir refuses to print.
        /// </summary>
        private bool gravou = false;

        /// <summary>
        /// 0 while a new line is being entered, otherwise the colnItem number of the line loaded by
        /// BotaoAlterar; AdicionarItem loads that stored line before overwriting its values.
        /// </summary>
        private int idAtendimentoItem;
        /// <summary>
        /// Grid row index remembered by BotaoAlterar so that btAdicionar_Click can select the
        /// edited line again after the grid is rebound.
        /// </summary>
        private int indiceItem = 0;
        /// <summary>
        /// Full record of the product in the entry row; null until cboDescricao_Leave or
        /// BotaoAlterar fills it, which btAdicionar_Click checks before anything else.
        /// </summary>
        private Itens itemSelecionado;

        //-----------------------------------------
        private bool Transferencia = false;

        /// <summary>
        /// Set true by any step that must keep the window open, such as a cancelled close prompt, a
        /// failed validation or a failed save; frmAtendimento_FormClosing resets it, runs Excluir
        /// and copies it into e.Cancel.
        /// </summary>
        private bool NaoFecharTela = false;
        /// <summary>
        /// Technician ids checked in the last technicians dialog; a new service line opens that
        /// dialog preset with them, and each dialog result replaces the whole array.
        /// </summary>
        private long[] idTecnicos;
        /// <summary>
        /// Set when the user answers OK or No to the close prompt, so the deletion that follows
        /// runs without the success message.
        /// </summary>
        private bool RespondeuOkNao = false;

        /// <summary>
        /// Signature used to pass the product table from the worker thread to carregarItens on the
        /// UI thread.
        /// </summary>
        private delegate void CarregarItens(DataTable dtItens);

        /// <summary>
        /// Opens a new document of the given type code: "CI", "TR" and "PD" select combo indexes 0,
        /// 1 and 2. Any other code leaves the combo unselected but is still passed to
        /// IncluirAtendimento. Transferencia is set before CarregarClientes, so a "TR" form loads
        /// the "T" destination list and not the "C" one.
        /// </summary>
        public frmAtendimento(string tipo)
        {
            InitializeComponent();

            switch (tipo)
            {
                case "CI":
                    cboTipoAtendimento.SelectedIndex = 0;
                    break;
                case "TR":
                    cboTipoAtendimento.SelectedIndex = 1;
                    Transferencia = true;
                    break;
                case "PD":
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
            }

            CarregarClientes(-1);
            CarregarAtendentes();

            // The document is created here, so even a form closed untouched has a stored row,
            // which the close prompt or Novo deletes.
            IncluirAtendimento(tipo);
        }

        /// <summary>
        /// Reopens a stored document by id. Attendants load before Exibir, because Exibir selects
        /// the attendant of the first item line in that list.
        /// </summary>
        public frmAtendimento(long idAtendimento)
        {
            InitializeComponent();

            CarregarAtendentes();

            Exibir(idAtendimento);
        }

        /// <summary>
        /// The item list loads after the form is shown, on a worker thread, so the window appears
        /// before the load finishes. The totals are worked out here, as Mono binds dgvItens again
        /// when the form appears, raising RowsRemoved but no RowsAdded.
        /// </summary>
        private void FrmAtendimento_Shown(object sender, EventArgs e)
        {
            // Starts the product load in the background, then recomputes the footer totals for
            // rows already bound by the constructor.
            CarregarComboItens();
            CalcularGridItens();
        }

        /// <summary>
        /// Asks the business layer to create a document of the given type, binds its item list,
        /// fills the header labels and puts every control into the open-document state. Both the
        /// constructor and Novo call it, so it must leave the screen fully reset for a fresh
        /// document.
        /// </summary>
        private void IncluirAtendimento(string tipo)
        {
            //----------------------------------------------------------
            atend = objAtend.Incluir(0, 0, tipo, false, string.Empty);

            dgvItens.DataSource =
                objAtend.ListaAtendItens(atend.idAtendimento)
                    .Select(g => g.ItensDataGrid)
                    .ToList();
            CalcularGridItens();
            //----------------------------------------------------------
            lblAbertura2.Text = Convert.ToDateTime(atend.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(atend.Atualizacao).ToString("G");
            lblNumero1.Text = "Número";
            lblNumero2.Text = atend.idAtendimento.ToString();

            // Editing is enabled here directly, because lblStatus2_TextChanged fires only when the
            // text really changes, and after Novo on an open document the status is already
            // "Aberto". Delete and print are switched off again at the end, so a new document can
            // only be deleted through the close prompt or Novo until it is saved.
            btItemNovo.Enabled =
                btItemAlterar.Enabled =
                    btItemExcluir.Enabled =
                        btGravar.Enabled =
                            btExcluir.Enabled =
                                pnDestinatario.Enabled =
                                    pnLancaItens.Enabled =
                                        pnNumero.Visible =
                                            pnStatus.Visible =
                                                pnAbertura.Visible =
                                                    pnAtualizacao.Visible = true;

            pnFechamento.Visible = false;
            idAtendimentoItem = 0;

            lblStatus2.Text = "Aberto";
            pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightGreen;

            // Refresh repaints the gradient panels at once with their new BackColor2, and DoEvents
            // lets pending paint messages run before the method returns.
            pnStatus.Refresh();
            pnNumero.Refresh();

            Application.DoEvents();
            //----------------------------------------------------------
            gravou = btImprimir.Enabled = btExcluir.Enabled = false;
            //----------------------------------------------------------
        }

        /// <summary>
        /// Starts a fresh document. If the current one has no destination or is not saved, the user
        /// confirms abandoning it and it is deleted; answering No returns with nothing changed. A
        /// saved document is left as it is. The new document takes its type from the combo as it
        /// stands now.
        /// </summary>
        private void Novo()
        {
            //----------------------------------------------------------
            if ((atend.idPessoa <= 0) || !gravou)
            {
                if (MessageBox.Show("O Atendimento atual ainda não foi gravado.\nDeseja abandoná-lo para iniciar " +
                                    "um novo atendimento?", "Atenção...", MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question) == DialogResult.No)
                    return;

                //EXCLUI O ÚLTIMO ORÇAMENTO
                var objExcAtend = new BLLAtendimentos();
                // Deletes through the business layer directly, not through Excluir, so no second
                // prompt appears; atend is replaced by IncluirAtendimento below.
                objExcAtend.Excluir(atend.idAtendimento);
            }

            //LIMPA OS CONTROLES QUE NÃO ESTÃO NULOS
            Utilidades.LimparTelas(pnPrincipal, false);

            //INSERE UM NOVO ATENDIMENTO
            string tipo = string.Empty;
            // Turns the combo index back into the type code; with no selection (-1) the code stays
            // empty.
            switch (cboTipoAtendimento.SelectedIndex)
            {
                case 0:
                    tipo = "CI";
                    break;
                case 1:
                    tipo = "TR";
                    break;
                case 2:
                    tipo = "PD";
                    break;
            }
            IncluirAtendimento(tipo);

            //CURSOR
            cboCliente.Focus();
            //----------------------------------------------------------
        }

        /// <summary>
        /// Runs on the UI thread, queued by ThreadSecundaria. The price binding is removed before
        /// the combo takes the new table and added again after it, since a second binding on the
        /// same Text property raises an ArgumentException. Combo and binding share the table, so
        /// choosing a product moves the shared position and txtValorUnitario shows that row's
        /// PrecoMinimo.
        /// </summary>
        private void carregarItens(DataTable dtItens)
        {
            //DESVINCULA O PREÇO
            txtValorUnitario.DataBindings.Clear();

            //CARREGA A LISTA DE PRODUTOS COM O RESULTADO
            cboDescricao.DataSource = dtItens;
            cboDescricao.DisplayMember = "Descricao";
            cboDescricao.ValueMember = "idItem";

            //VINCULA O PREÇO NOVAMENTE
            txtValorUnitario.DataBindings.Add("text", dtItens, "PrecoMinimo");

            // Undoes the wait cursors set by CarregarComboItens and hands focus to the destination
            // combo.
            btNovo.Enabled = true;
            cboDescricao.Cursor = dgvItens.Cursor = Cursors.Default;
            Cursor = Cursors.Default;

            pnPrincipal.Enabled = true;
            cboCliente.Focus();
        }

        /// <summary>
        /// Body of the worker thread started by CarregarComboItens. It fetches the full product
        /// list (costs, kits, products, services, with the Exibir_Linha_Selecione option on) and
        /// queues carregarItens through BeginInvoke, so the controls are only touched on the UI
        /// thread. The table goes in an object array because BeginInvoke takes its arguments as
        /// one. On an exception the message box is shown from this thread and carregarItens is
        /// never queued.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                var objItens = new BLLItens();

                object[] args = {objItens.ListarItens(new PreferenciasLocalizarItem
                {
                    Exibir_Custos = true,
                    Exibir_Itens_Compostos = true,
                    Exibir_Produtos = true,
                    Exibir_Servicos = true,
                    Exibir_Linha_Selecione = true
                })};
                BeginInvoke(new CarregarItens(carregarItens), args);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sets the wait cursors first and then starts the thread; carregarItens puts the default
        /// cursors back once the list has arrived.
        /// </summary>
        private void CarregarComboItens()
        {
            var tNovaThread = new Thread(ThreadSecundaria);
            Cursor = Cursors.WaitCursor;
            cboDescricao.Cursor = Cursors.WaitCursor;

            tNovaThread.Start();
        }

        /// <summary>
        /// Loads a stored document and shows it; a stored destination (idPessoa &gt; 0) counts as
        /// saved. CarregarClientes runs once before Transferencia is updated from atend.Tipo, so
        /// for a "TR" document the first call loads the "C" list and the second call reloads the
        /// "T" list.
        /// </summary>
        private void Exibir(long idAtendimento)
        {
            //----------------------------------------------------------
            //VERIFICA SE FOI GRAVADO OU NÃO
            atend = objAtend.Exibir(idAtendimento);

            if (atend.idPessoa > 0)
                gravou = true;

            //CARREGA O CLIENTE E DADOS DO ATENDIMENTO
            CarregarClientes(atend.idPessoa);
            switch (atend.Tipo)
            {
                case "CI":
                    cboTipoAtendimento.SelectedIndex = 0;
                    break;
                case "TR":
                    cboTipoAtendimento.SelectedIndex = 1;
                    break;
                case "PD":
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
            }

            Transferencia = atend.Tipo == "TR";
            if (Transferencia)
                CarregarClientes(atend.idPessoa);

            //CARREGA A LISTA DE ITENS DO PEDIDO
            dgvItens.DataSource =
                objAtend.ListaAtendItens(atend.idAtendimento)
                    .Select(g => g.ItensDataGrid)
                    .ToList();
            //----------------------------------------------------------
            //CARREGA OS DADOS DO ATENDIMENTO
            lblNumero1.Text = "Número";
            lblNumero2.Text = atend.idAtendimento.ToString();
            lblAbertura2.Text = Convert.ToDateTime(atend.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(atend.Atualizacao).ToString("G");

            // Status rules: "Aberto" only when neither a closing nor a cancellation date exists,
            // and a closing date wins over a cancellation date because of the if/else order.
            // Closed shows light blue, cancelled light coral, and an open document with DAV > 0 an
            // orange number panel. Closed or cancelled documents allow printing only while DAV <=
            // 0. The status text drives lblStatus2_TextChanged, which locks editing.
            if (!atend.Fechamento.HasValue && !atend.DataCancelamento.HasValue)
            {
                lblStatus2.Text = "Aberto";
            }

            if (atend.Fechamento.HasValue)
            {
                lblFechamento2.Text = Convert.ToDateTime(atend.Fechamento).ToString("G");
                pnFechamento.Visible = true;
                lblStatus2.Text = "Fechado";
                pnStatus.BackColor2 = pnNumero.BackColor2 = Color.LightBlue;
                btImprimir.Enabled = (atend.DAV <= 0);
            }
            else if (atend.DataCancelamento.HasValue)
            {
                lblStatus2.Text = "Cancelado";
                pnStatus.BackColor2 = pnNumero.BackColor2 = Color.LightCoral;
                btImprimir.Enabled = (atend.DAV <= 0);
            }
            else if (atend.DAV > 0)
                pnNumero.BackColor2 = Color.Orange;

            // Set after the lists are bound. The address combo follows the selected destination
            // through the shared DataSet relation, so the address is chosen only after the
            // destination.
            if (atend.idPessoa > 0)
                cboCliente.SelectedValue = atend.idPessoa;

            if (atend.idEndereco > 0)
                cboEndereco.SelectedValue = atend.idEndereco;

            // The attendant is taken from the first grid row, skipping a DBNull cell; with no rows
            // the default chosen by CarregarAtendentes stays.
            if ((dgvItens.Rows.Count > 0) && (dgvItens.Rows[0].Cells["colIdAtendente"].Value != DBNull.Value))
                cboAtendente.SelectedValue = dgvItens.Rows[0].Cells["colIdAtendente"].Value;

            txtObs.Text = atend.Observacoes;

            Application.DoEvents();
            //----------------------------------------------------------
        }

        /// <summary>
        /// Single place where the status locks the form: any text other than "Aberto" disables the
        /// destination panel, the entry panel, saving, deleting and the three item buttons.
        /// </summary>
        private void lblStatus2_TextChanged(object sender, EventArgs e)
        {
            //BLOQUEIA OS CONTROLES CASO ESTEJA FECHADO
            pnDestinatario.Enabled = pnLancaItens.Enabled = (lblStatus2.Text == "Aberto");
            btExcluir.Enabled =
                btGravar.Enabled =
                    btItemExcluir.Enabled =
                        btItemAlterar.Enabled =
                            btItemNovo.Enabled = (lblStatus2.Text == "Aberto");
            Application.DoEvents();
        }

        /// <summary>
        /// Both combos bind to the same DataSet. The address combo uses the relation path
        /// "Clientes.CxE", so WinForms lists only the addresses of the destination at the current
        /// position. The "T" or "C" list is chosen from Transferencia at call time, so callers must
        /// update Transferencia first. Index 0 is selected, which SelecionouPessoa treats as no
        /// destination.
        /// </summary>
        private void CarregarClientes(long idPessoa)
        {
            //CARREGA OS DADOS NA TELA
            var objCliente = new BLLPessoas();
            DataSet dsClientes = objCliente.ListarClienteEnderecos(idPessoa, Transferencia ? "T" : "C");

            cboCliente.DataSource = dsClientes;
            cboEndereco.DataSource = dsClientes;

            cboCliente.DisplayMember = "Clientes.Nome";
            cboCliente.ValueMember = "Clientes.idPessoa";

            cboEndereco.DisplayMember = "Clientes.CxE.Descricao";
            cboEndereco.ValueMember = "Clientes.CxE.idEndereco";

            cboCliente.SelectedIndex = 0;
        }

        /// <summary>
        /// Preselects the logged-in user. If that user is not in the list (SelectedIndex stays -1),
        /// the first entry is taken instead. With an empty list nothing is selected, and the
        /// attendant checks elsewhere then stop item entry.
        /// </summary>
        private void CarregarAtendentes()
        {
            //BUSCA A LISTA DE ATENDENTES
            var objlFu1 = new BLLPessoas();
            cboAtendente.DataSource = objlFu1.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            cboAtendente.SelectedValue = UsuarioAtual.idPessoa;
            if ((cboAtendente.SelectedIndex < 0) && (cboAtendente.Items.Count > 0))
                cboAtendente.SelectedIndex = 0;
        }

        /// <summary>
        /// Checks the line in this order: NCM for non-service items (Tipo 9 is painted as a service
        /// in dgvItens_CellFormatting), attendant, duplicate, stock, value. The first failure
        /// returns false with nothing stored. Otherwise it builds the line and stores it with
        /// IncluirItem while cboDescricao is enabled (adding), or with AlterarItem once
        /// BotaoAlterar has disabled it (editing).
        /// </summary>
        private bool AdicionarItem(Itens ItemAdicionar)
        {
            //----------------------------------------------------------
            if ((itemSelecionado.Tipo != 9) && (itemSelecionado.NCM <= 0))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //ITEM DUPLICADO
            bool itemDuplicado = false;

            // A duplicate is a line with the same product and the same barcode that is not
            // cancelled; a cancelled line of the same product does not count.
            foreach (DataGridViewRow dr in dgvItens.Rows)
            {
                //se o item já existe e não foi cancelado o item, então o valor deste campo é true
                if ((Convert.ToInt64(dr.Cells["colIDItem"].Value) == itemSelecionado.idItem) &&
                    (Convert.ToInt32(dr.Cells["colIDCodBarras"].Value) ==
                     itemCodBarraSelecionado.idCodBarras)
                    && (!Convert.ToBoolean(dr.Cells["colCancelado"].Value)))
                {
                    itemDuplicado = true;
                    break;
                }
            }

            //ALERTA DE ITEM DUPLICADO
            if (itemDuplicado && cboDescricao.Enabled)
            {
                // Asked only while adding, since an edited line always matches itself; No is the
                // default button.
                if (
                    MessageBox.Show("Item já inserido neste atendimento.\n\nDeseja inserí-lo novamente?",
                        "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;
            }

            //ITEM SEM ESTOQUE DISPONIVEL
            if ((itemSelecionado.Tipo != 9) &&
                ((!((cboTipoAtendimento.SelectedIndex > 0) || Config.EstoqueNegativoOrcam) ||
                  ((cboTipoAtendimento.SelectedIndex > 0) && !Config.EstoqueNegativoAtend)) &&
                 (itemSelecionado.QtdDisponivel < txtQuantidade.Valor)))
                if (Permissao.Permitir("REA_ATE_SEM_EST_DIS"))
                {
                    // Reached when the stock rule applies and the available quantity is below the
                    // typed one. At index 0 the rule applies unless Config.EstoqueNegativoOrcam is
                    // set; at indexes 1 and 2, unless Config.EstoqueNegativoAtend is set. Example:
                    // a transfer with EstoqueNegativoAtend false, 2 available and 5 typed. Users
                    // with REA_ATE_SEM_EST_DIS may confirm and go on; others are turned back
                    // without any message.
                    string strEstoqueNegativo =
                        "Não há estoque suficiente!\n\nO sistema está configurado para não permitir estoque " +
                        "negativo.\nPorém, seu grupo de acesso permite tal procedimento." +
                        "\n\nDeseja realmente continuar com a retirada deste item?";

                    if (MessageBox.Show(strEstoqueNegativo, "Atenção...", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;

            //VALOR DO ITEM INSERIDO PELO USUÁRIO
            if ((txtTotal.Valor <= 0) || (txtValorUnitario.Valor <= 0))
            {
                // Both the line total and the unit price must be above zero, for services as well.
                MessageBox.Show("O valor não pode ser zero ou negativo!" +
                                "\nÉ necessário informar um valor válido para o item.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //INSERINDO NO OBJETO
            var itemInserir = new AtendimentosItens();

            // When editing, the stored line is loaded first, so any field not assigned below keeps
            // its stored value.
            if ((atend != null) && (idAtendimentoItem > 0))
                itemInserir = objAtend.ExibirItem(atend.idAtendimento, idAtendimentoItem);

            // Service lines open the technicians dialog: a new line starts from the previous
            // idTecnicos, an edited line from its stored record. The checked entries become both
            // the new idTecnicos and the technicians of this line.
            if (itemSelecionado.Tipo == 9)
            {
                frmAtendimentoItensTecnicos itensTecnicos;

                if (cboDescricao.Enabled)
                    itensTecnicos = new frmAtendimentoItensTecnicos(idTecnicos);
                else
                    itensTecnicos = new frmAtendimentoItensTecnicos(itemInserir);

                itensTecnicos.ShowInTaskbar = false;
                itensTecnicos.ShowDialog();

                idTecnicos = new long[itensTecnicos.listaTecnicos.CheckedItems.Count];
                for (int i = 0; i < itensTecnicos.listaTecnicos.CheckedItems.Count; i++)
                {
                    idTecnicos[i] = ((Auxiliar.InsereItens)itensTecnicos.listaTecnicos.CheckedItems[i]).Cod;
                }
                itemInserir.idsTecnicos = idTecnicos;
            }

            // Quantity and unit price come from the entry boxes; description, type and costs come
            // from the product record. Discount and surcharge are always stored as zero.
            itemInserir.idAtendimento = atend.idAtendimento;
            itemInserir.idItem = itemSelecionado.idItem;
            itemInserir.Quantidade = txtQuantidade.Valor;
            itemInserir.ValorUnitario = txtValorUnitario.Valor;
            itemInserir.DescontoTotal = 0;
            itemInserir.AcrescimoTotal = 0;
            itemInserir.Descricao = itemSelecionado.Descricao;
            itemInserir.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
            itemInserir.Tipo = itemSelecionado.Tipo;
            itemInserir.idCodBarras = itemCodBarraSelecionado.idCodBarras;
            itemInserir.Custo = itemSelecionado.Custo;
            itemInserir.CustoMedio = itemSelecionado.CustoMedio;

            //INSERINDO O ITEM
            try
            {
                // Both calls return the document's new update time, which btAdicionar_Click shows
                // in the header.
                if (cboDescricao.Enabled)
                    atend.Atualizacao = objAtend.IncluirItem(
                        itemInserir, false, atend.DAVImpresso);
                else
                    atend.Atualizacao = objAtend.AlterarItem(
                        itemInserir, false, atend.DAVImpresso, true);

                //CASO MULTIPLOS ATENDENTES = FALSO, OS ATENDENTES SÃO ALTERADOS
                if (!Config.MultiplosAtendentes)
                    objAtend.AlterarAtendente(atend.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

                return true;
            }
            catch (Exception erro)
            {
                // On failure the entry fields stay filled, so the user can retry without typing
                // them again.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Adds a kit as separate lines, one for each component, instead of one line for the kit.
        /// The attendant is required only while its combo is visible. The value and stock checks
        /// run against the kit itself, so they compare the kit's QtdDisponivel with the typed
        /// quantity.
        /// </summary>
        private bool AdicionarItemComposto(Itens ItemAdicionar)
        {
            //----------------------------------------------------------
            if (cboAtendente.Visible && string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //VALOR DO ITEM INSERIDO PELO USUÁRIO
            if ((txtTotal.Valor <= 0) || (txtValorUnitario.Valor <= 0))
            {
                MessageBox.Show("O valor não pode ser zero ou negativo!" +
                                "\nÉ necessário informar um valor válido para o item.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            //ITEM SEM ESTOQUE DISPONIVEL
            if ((ItemAdicionar.Tipo != 9) &&
                ((!((cboTipoAtendimento.SelectedIndex > 0) || Config.EstoqueNegativoOrcam) ||
                  ((cboTipoAtendimento.SelectedIndex > 0) && !Config.EstoqueNegativoAtend)) &&
                 (ItemAdicionar.QtdDisponivel < txtQuantidade.Valor)))
                if (Permissao.Permitir("REA_ATE_SEM_EST_DIS"))
                {
                    string strEstoqueNegativo =
                        "Não há estoque suficiente!\n\nO sistema está configurado para não permitir estoque " +
                        "negativo.\nPorém, seu grupo de acesso permite tal procedimento." +
                        "\n\nDeseja realmente continuar com a retirada deste item?";

                    if (MessageBox.Show(strEstoqueNegativo, "Atenção...", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                    return false;

            //INSERINDO NO OBJETO
            var objItemBll = new BLLItens();
            // Each component's own NCM is tested before any component is stored, so a refused
            // component leaves none of the kit on the document.
            if (ItemAdicionar.DtComposicao.Rows.Cast<DataRow>().Select(drItemComposicao => objItemBll.Exibir(Convert.ToInt64(drItemComposicao["idItem"]), 1))
                .Any(itemAdicionarComposicao => (itemAdicionarComposicao.Tipo != 9) && (itemAdicionarComposicao.NCM <= 0)))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Components are stored one at a time as the loop reaches them. A declined duplicate
            // or a storage error after the first stops the loop, and the components already stored
            // are shown and reassigned as added.
            foreach (DataRow drItemComposicao in ItemAdicionar.DtComposicao.Rows)
            {
                //EXIBINDO O ITEM PARA INSERIR
                var itemAdicionarComposicao = objItemBll.Exibir(Convert.ToInt64(drItemComposicao["idItem"]), 1);
                // The barcode of each component comes from ExibirItemCodBarraFator1 and is not
                // chosen by the user.
                var itemCodBarras = objItemBll.ExibirItemCodBarraFator1(itemAdicionarComposicao.idItem);
                // Component quantity is its quantity per kit times the kits typed: 2 per kit with
                // 3 typed gives 6. Each component is priced at its own Preco, so the typed kit
                // price only has to pass the value check and is never stored.
                var quantidade = Convert.ToDecimal(drItemComposicao["Quantidade"]) * txtQuantidade.Valor;
                var valorUnitario = itemAdicionarComposicao.Preco;
                //----------------------------------------------------------

                //ITEM DUPLICADO
                bool itemDuplicado = false;

                foreach (DataGridViewRow dr in dgvItens.Rows)
                {
                    //se o item já existe e não foi cancelado o item, então o valor deste campo é true
                    if ((Convert.ToInt64(dr.Cells["colIDItem"].Value) == itemAdicionarComposicao.idItem) &&
                        (Convert.ToInt32(dr.Cells["colIDCodBarras"].Value) == itemCodBarras.idCodBarras)
                        && (!Convert.ToBoolean(dr.Cells["colCancelado"].Value)))
                    {
                        itemDuplicado = true;
                        break;
                    }
                }

                //ALERTA DE ITEM DUPLICADO
                if (itemDuplicado && cboDescricao.Enabled)
                {
                    if (
                        MessageBox.Show("Item já inserido neste atendimento.\n\nDeseja inserí-lo novamente?",
                            "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // Declining at the first component means nothing has been stored, so false
                        // leaves the entry as it was.
                        if (ItemAdicionar.DtComposicao.Rows.IndexOf(drItemComposicao) == 0)
                            return false;
                        break;
                    }
                }

                //----------------------------------------------------------
                var itemInserir = new AtendimentosItens();

                if (itemAdicionarComposicao.Tipo == 9)
                {
                    frmAtendimentoItensTecnicos itensTecnicos;

                    if (cboDescricao.Enabled)
                        itensTecnicos = new frmAtendimentoItensTecnicos(idTecnicos);
                    else
                        itensTecnicos = new frmAtendimentoItensTecnicos(itemInserir);

                    itensTecnicos.ShowInTaskbar = false;
                    itensTecnicos.ShowDialog();

                    idTecnicos = new long[itensTecnicos.listaTecnicos.CheckedItems.Count];
                    for (int i = 0; i < itensTecnicos.listaTecnicos.CheckedItems.Count; i++)
                    {
                        idTecnicos[i] = ((Auxiliar.InsereItens)itensTecnicos.listaTecnicos.CheckedItems[i]).Cod;
                    }
                    itemInserir.idsTecnicos = idTecnicos;
                }

                itemInserir.idAtendimento = atend.idAtendimento;
                itemInserir.idItem = itemAdicionarComposicao.idItem;
                itemInserir.Quantidade = quantidade;
                itemInserir.ValorUnitario = valorUnitario;
                itemInserir.DescontoTotal = 0;
                itemInserir.AcrescimoTotal = 0;
                itemInserir.Descricao = itemAdicionarComposicao.Descricao;
                itemInserir.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
                itemInserir.Tipo = itemAdicionarComposicao.Tipo;
                itemInserir.idCodBarras = itemCodBarras.idCodBarras;
                itemInserir.Custo = itemAdicionarComposicao.Custo;
                itemInserir.CustoMedio = itemAdicionarComposicao.CustoMedio;

                //INSERINDO O ITEM
                try
                {
                    // Same add-or-edit choice as in AdicionarItem, made per component.
                    if (cboDescricao.Enabled)
                        atend.Atualizacao = objAtend.IncluirItem(
                            itemInserir, false, atend.DAVImpresso);
                    else
                        atend.Atualizacao = objAtend.AlterarItem(
                            itemInserir, false, atend.DAVImpresso, true);
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(drItemComposicao) == 0)
                        return false;
                    break;
                }
            }

            //CASO MULTIPLOS ATENDENTES = FALSO, OS ATENDENTES SÃO ALTERADOS
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(atend.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

            // Returns true even when the loop stopped early, so the caller shows the components
            // already stored.
            return true;

            //----------------------------------------------------------
        }

        /// <summary>
        /// Kits (TipoProduto.Composto) go through AdicionarItemComposto and every other product
        /// through AdicionarItem; if either returns false, nothing after it runs and the entry
        /// stays as typed. On success the header time, the grid and the totals are refreshed, and
        /// BotaoNovo puts the entry row back into add mode.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            //----------------------------------------------------------
            if (itemSelecionado == null) //SE NENHUM ITEM ESTIVER SELECIONADO
            {
                MessageBox.Show("É necessário selecionar um item.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboDescricao.Focus();
            }
            else
            {
                if (itemSelecionado.TipoProduto == TipoProduto.Composto) //SIMPLES COMPOSTO OU KIT
                {
                    if (!AdicionarItemComposto(itemSelecionado))
                        return;
                }
                else
                {
                    if (!AdicionarItem(itemSelecionado)) //ANEXANDO O ITEM
                        return;
                }

                lblAtualizacao2.Text = Convert.ToDateTime(atend.Atualizacao).ToString("G");

                //ATUALIZANDO O DATAGRIDVIEW
                dgvItens.DataSource =
                    objAtend.ListaAtendItens(atend.idAtendimento)
                        .Select(g => g.ItensDataGrid)
                        .ToList();
                CalcularGridItens();
                //LIMPA OS CAMPOS LANÇAMENTO DE ITENS
                BotaoNovo();
                // Restores the edited row when its index still fits the rebound grid. Index 0 also
                // means "none remembered", so after adding a line, or editing the first row, the
                // current cell moves to the last row. The current column is kept in both cases.
                if ((indiceItem > 0) && (indiceItem < dgvItens.Rows.Count))
                {
                    dgvItens.CurrentCell = dgvItens.Rows[indiceItem].Cells[dgvItens.CurrentCell.ColumnIndex];
                    indiceItem = 0;
                }
                else if (dgvItens.Rows.Count > 0)
                    dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].
                        Cells[dgvItens.CurrentCell.ColumnIndex];
            }
            //----------------------------------------------------------
        }

        /// <summary>
        /// Index 0 of the product combo is treated everywhere as "no product". Quantity and prices
        /// are reset in the comma-decimal text the value boxes use.
        /// </summary>
        private void LimparItem()
        {
            //----------------------------------------------------------
            cboDescricao.SelectedIndex = 0;
            txtQuantidade.Text = "1,000";
            txtValorUnitario.Text = txtTotal.Text = "0,00";
            //----------------------------------------------------------
        }

        /// <summary>
        /// Sums Subtotal and Quantidade over lines that are not cancelled, while the line count
        /// includes cancelled ones. Example: subtotals 10,00 and 5,50 with the second cancelled
        /// give total 10,00 and item count 2.
        /// </summary>
        private void CalcularGridItens()
        {
            //----------------------------------------------------------
            decimal total = 0;
            decimal qtd = 0;
            foreach (DataGridViewRow dr in dgvItens.Rows)
            {
                if (!Convert.ToBoolean(dr.Cells["colCancelado"].Value))
                {
                    total += Convert.ToDecimal(dr.Cells["colSubtotal"].Value);
                    qtd += Convert.ToDecimal(dr.Cells["colQuantidade"].Value);
                }
            }

            lblQtdItens.Text = dgvItens.Rows.Count.ToString();
            lblQtdGeral.Text = qtd.ToString("N3");
            lblValorTotal.Text = total.ToString("N2");
            //----------------------------------------------------------
        }

        /// <summary>
        /// A zero or negative quantity is first reset to 1,000. Leaving the total box works the
        /// unit price back from it: total 30,00 over quantity 4 gives 7,50. Leaving the unit price
        /// or the quantity box works forward: 7,50 × 4 gives 30,00. The total and unit branches run
        /// only while that box still reports focus.
        /// </summary>
        private void CalcularTotais(object sender)
        {
            //----------------------------------------------------------
            if (txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";

            if (((zCaixaValores) sender).Name == "txtTotal" && txtTotal.Focused)
                txtValorUnitario.Text = (txtTotal.Valor/txtQuantidade.Valor).ToString("N2");
            else if ((((zCaixaValores) sender).Name == "txtValorUnitario" && txtValorUnitario.Focused) || ((zCaixaValores) sender).Name == "txtQuantidade")
                txtTotal.Text = (txtValorUnitario.Valor*txtQuantidade.Valor).ToString("N2");
            //----------------------------------------------------------
        }

        /// <summary>
        /// One Leave handler is shared by the three value boxes; the sender tells CalcularTotais
        /// which box was left.
        /// </summary>
        private void CalcularTotais_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Text that matches no entry (index -1) is reset to index 0 and focus returns to the
        /// combo. At index 0 nothing is loaded, and any earlier itemSelecionado stays. Otherwise
        /// the idCodBarras is read from the bound table row at the selected index, and the product
        /// and barcode records are loaded for this document.
        /// </summary>
        private void cboDescricao_Leave(object sender, EventArgs e)
        {
            //VALIDAÇÃO
            if (cboDescricao.SelectedIndex == -1)
            {
                cboDescricao.SelectedIndex = 0;
                cboDescricao.Focus();
            }             if (cboDescricao.SelectedIndex <= 0) return;////----------------------------------------------------------
            var objItem = new BLLItens();

            itemSelecionado = objItem.Exibir(
                Convert.ToInt64(cboDescricao.SelectedValue),
                Convert.ToInt32(((DataTable) cboDescricao.DataSource).
                    Rows[cboDescricao.SelectedIndex]["idCodBarras"]),
                atend.idAtendimento);

            itemCodBarraSelecionado = objItem.ExibirItemCodBarra(
                itemSelecionado.idItem,
                Convert.ToInt32(((DataTable) cboDescricao.DataSource).
                    Rows[cboDescricao.SelectedIndex]["idCodBarras"]));

            // The unit price here is the one the shared binding has just shown for the chosen row.
            txtTotal.Text = (txtQuantidade.Valor*txtValorUnitario.Valor).ToString("N2");
            //----------------------------------------------------------
        }

        private void Cancelar()
        {
            //----------------------------------------------------------
            if ((dgvItens.Rows.Count > 0) && (MessageBox.Show("Confirma o cancelamento do DAV número: " +
                                                              atend.DAV.ToString("0000000000000") + "?",
                "Cancelando...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                return;
            try
            {
                atend.Atualizacao = objAtend.Cancelamento(atend.idAtendimento, true);
                lblAtualizacao2.Text = Convert.ToDateTime(atend.Atualizacao).ToString("G");
                lblStatus2.Text = "Cancelado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightCoral;
                Application.DoEvents();
                MessageBox.Show("Atendimento cancelado com sucesso.", "Cancelando atendimento...",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(
                    "Ocorreu um erro ao tentar cancelar o atendimento." +
                    "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                    "\n\n" + erro.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Erro ao cancelar atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Has two roles, chosen by sender. A Form sender means the window is closing, and the user
        /// is asked to save or discard; any other sender is the delete button, which asks to
        /// confirm the deletion. Returns false whenever the document stays stored.
        /// </summary>
        private bool Excluir(object sender)
        {
            //----------------------------------------------------------
            if (atend != null)
            {
                //CASO NÃO TENHA CONFIRMADO O FECHAMENTO DA JANELA PARA GRAVAR O PEDIDO
                if (sender is Form)
                {
                    DialogResult dResult;
                    // With no lines or a total of zero or less there is nothing that can be saved,
                    // so only OK/Cancel is offered; otherwise Yes/No/Cancel.
                    if ((Convert.ToDecimal(lblValorTotal.Text) <= 0) || (dgvItens.Rows.Count <= 0))
                    {
                        dResult = MessageBox.Show("Este atendimento não será gravado.",
                            "Atendimento " + atend.idAtendimento, MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question);
                    }
                    else
                    {
                        dResult = MessageBox.Show("Deseja salvar as alterações realizadas neste atendimento?",
                            "Atendimento " + atend.idAtendimento, MessageBoxButtons.YesNoCancel,
                            MessageBoxIcon.Question);
                    }

                    if (dResult == DialogResult.Cancel)
                    {
                        NaoFecharTela = true;
                        return false;
                    }
                    // Yes saves instead of deleting. If Gravar fails it sets NaoFecharTela, and
                    // the closing handler then cancels the close.
                    if (dResult == DialogResult.Yes)
                    {
                        NaoFecharTela = false;
                        Gravar();
                        return true;
                    }

                    // OK or No falls through to the deletion below without further confirmation.
                    RespondeuOkNao = true;
                }
                else
                {
                    //Perguntar na exclusão de pedidos existentes, antes do frmAtendimento_FormClosing
                    if ((dgvItens.Rows.Count > 0) && (MessageBox.Show("Confirma a exclusão do Atendimento número: " +
                                                                      atend.idAtendimento + "?",
                        "Excluíndo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No))
                        return false;
                }

                //EXCLUI
                try
                {
                    // On the button path, confirmation is asked only when the grid has lines, so
                    // an empty document is deleted without a prompt. After the deletion atend
                    // becomes null and Close() re-enters frmAtendimento_FormClosing, where Excluir
                    // now returns true at once.
                    objAtend.Excluir(atend.idAtendimento);
                    if (!RespondeuOkNao) MessageBox.Show("Atendimento excluído com sucesso.",
                        "Excluíndo atendimento...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    atend = null;
                    Close();
                    return true;
                }
                catch (Exception erro)
                {
                    MessageBox.Show(
                        "Ocorreu um erro ao tentar excluir o atendimento." +
                        "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" +
                        "\n\n" + erro.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                        "Erro ao excluir atendimento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else
                return true;
            //----------------------------------------------------------
        }


        /// <summary>
        /// Only unsaved documents are prompted; a saved one closes directly. NaoFecharTela is reset
        /// first, so a true value left by an earlier failed save does not block this close.
        /// </summary>
        private void frmAtendimento_FormClosing(object sender, FormClosingEventArgs e)
        {
            //QUANDO FOR CLICADO O CAIXINHA PARA FECHAR VAI DAR NAO PARA NÃO SALVAR O ATENDIMENTO
            if (!gravou)
            {
                NaoFecharTela = false;
                Excluir(sender);
                e.Cancel = NaoFecharTela;
            }
        }


        private void ZerarTela()
        {
            //----------------------------------------------------------
            atend = null;

            //ZERA OS LABEL
            pnNumero.Visible = pnStatus.Visible = gravou = pnAbertura.Visible = pnFechamento.Visible =
                pnAtualizacao.Visible = false;
            //----------------------------------------------------------
        }

        /// <summary>
        /// Index 0 or a DBNull value counts as no destination, while the address may sit at index
        /// 0. Both ids are written into atend even when the check fails, and both must be above
        /// zero for true.
        /// </summary>
        private bool SelecionouPessoa()
        {
            //----------------------------------------------------------
            //SE O INDEXOF DO CLIENTE NÃO FOR IGUAL A ZERO E NECESSÁRIO QUE A PESSOA SEJA INFORMADA
            if ((cboCliente.SelectedIndex > 0) && (cboCliente.SelectedValue != DBNull.Value))
            {
                atend.idPessoa = Convert.ToInt64(cboCliente.SelectedValue);
            }
            else
                atend.idPessoa = 0;

            //----------------------------------------------------------
            if ((cboEndereco.SelectedIndex >= 0) && (cboEndereco.SelectedValue != DBNull.Value))
                atend.idEndereco = Convert.ToInt32(cboEndereco.SelectedValue);
            else
                atend.idEndereco = 0;

            //----------------------------------------------------------
            if ((atend.idPessoa <= 0) || (atend.idEndereco <= 0))
            {
                MessageBox.Show("Para gravar o documento é necessário selecionar um Destinatário e seu Endereço.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboCliente.Focus();
                NaoFecharTela = true;
                return false;
            }
            return true;
            //----------------------------------------------------------
        }

        /// <summary>
        /// Checks that at least one line exists with a positive total, then the destination, then
        /// copies type, person data and notes into atend and stores it. Each failure sets
        /// NaoFecharTela, so a save started from the close prompt keeps the window open.
        /// </summary>
        private void Gravar()
        {
            //----------------------------------------------------------
            if ((Convert.ToDecimal(lblValorTotal.Text) <= 0) || (dgvItens.Rows.Count <= 0))
            {
                MessageBox.Show("Para gravar o documento é necessário lançar ao menos um item com valor maior que zero.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NaoFecharTela = true;
                return;
            }

            //----------------------------------------------------------
            //SE A PESSOA FOI INFORMADA OU NÃO
            if (!SelecionouPessoa())
                return;

            //----------------------------------------------------------
            //NATUREZA DA OPERAÇÃO
            switch (cboTipoAtendimento.SelectedIndex)
            {
                // The type is taken again from the combo here, since AlternarTipoAtendimento may
                // have changed it after the document was created.
                case 0:
                    atend.Tipo = "CI";
                    break;
                case 1:
                    atend.Tipo = "TR";
                    break;
                case 2:
                    atend.Tipo = "PD";
                    break;
            }

            //ALTERANDO O OBJETO
            var cliBll = new BLLPessoas();
            // The CPF/CNPJ is copied from the destination's person record, and the delivery date
            // and time are always cleared.
            atend.Pessoa = cliBll.Exibir(atend.idPessoa);
            atend.CPFCNPJ = atend.Pessoa.CPFCNPJ;
            atend.Observacoes = txtObs.Text;
            atend.DataEntrega = null;
            atend.HoraEntrega = null;

            //ALTERAÇÕES NO OBJETO PEDIDO
            try
            {
                // On success gravou becomes true, so later closes skip the prompt and printing and
                // deleting are allowed.
                atend.Atualizacao = objAtend.Alterar(atend, false, true);
                lblAtualizacao2.Text = Convert.ToDateTime(atend.Atualizacao).ToString("G");

                //CASO MULTIPLOS ATENDENTES = FALSO, OS ATENDENTES SÃO ALTERADOS
                if (!Config.MultiplosAtendentes)
                    objAtend.AlterarAtendente(atend.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

                MessageBox.Show("Documento gravado com sucesso.", "GENOMA Empresarial",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                btImprimir.Enabled = btExcluir.Enabled = gravou = true;
            }
            catch (Exception erro)
            {
                // A failed save leaves gravou unchanged, so the document still counts as unsaved.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

                NaoFecharTela = true;
            }
            //----------------------------------------------------------
        }

        private void btNovoAtendente_Click(object sender, EventArgs e)
        {
            var frmAtendente = new frmPessoas("FUNCIONARIO");
            frmAtendente.ShowInTaskbar = false;
            frmAtendente.ShowDialog();

            CarregarAtendentes();
        }

        private void btRefreshAtendente_Click(object sender, EventArgs e)
        {
            CarregarAtendentes();
        }

        /// <summary>
        /// The print-values choice fills three of the flags; the others are fixed.
        /// </summary>
        private void CriaHtml(bool imprimirValores)
        {
            objAtend.ImprimeHtml(atend.idAtendimento, imprimirValores, imprimirValores, imprimirValores,
                true, true, true, false, true, false, false, false);
        }

        /// <summary>
        /// Rebuilds the item lines from the grid cells, hidden columns included, and passes them to
        /// the matrix printout with the notes box and the document. Cells are looked up by the Name
        /// of the column fields, so renaming a column in the designer keeps this in step.
        /// </summary>
        private void ImprimirMatricial()
        {
            var itens = dgvItens.Rows.Cast<DataGridViewRow>().Select(
                row => new AtendimentosItens
                {
                    idAtendimentoItem = Convert.ToInt32(row.Cells[colnItem.Name].Value),
                    idAtendimento = Convert.ToInt64(row.Cells[colIDAtendimento.Name].Value),
                    idItem = Convert.ToInt64(row.Cells[colIdItem.Name].Value ?? 0),
                    NCM = Convert.ToInt32(row.Cells[colNCM.Name].Value ?? 0),
                    Descricao = row.Cells[colDescricao.Name].Value.ToString(),
                    Quantidade = Convert.ToDecimal(row.Cells[colQuantidade.Name].Value),
                    ValorUnitario = Convert.ToDecimal(row.Cells[colValorUnitario.Name].Value),
                    DescontoTotal = Convert.ToDecimal(row.Cells[colDesconto.Name].Value),
                    AcrescimoTotal = Convert.ToDecimal(row.Cells[colAcrescimo.Name].Value),
                    idAtendente = Convert.ToInt64(row.Cells[colIdAtendente.Name].Value ?? 0),
                    idTecnico = Convert.ToInt64(row.Cells[colIdTecnico.Name].Value ?? 0),
                    Tipo = Convert.ToInt16(row.Cells[colTipo.Name].Value),
                    idCodBarras = Convert.ToInt32(row.Cells[colIDCodBarras.Name].Value),
                    Cancelado = Convert.ToBoolean(row.Cells[colCancelado.Name].Value),
                    Estoque = Convert.ToDecimal(row.Cells[xcolEstoque.Name].Value ?? 0),
                    idAuxiliar = Convert.ToInt32(row.Cells[colidAuxiliar.Name].Value),
                    idDFiscal = Convert.ToInt64(row.Cells[colidDFiscal.Name].Value),
                    CodBarras = row.Cells[colCodBarras.Name].Value.ToString(),
                    Referencia = row.Cells[colReferencia.Name].Value.ToString(),
                    SKU = row.Cells[colSKU.Name].Value.ToString(),
                    Marca = row.Cells[colMarca.Name].Value.ToString(),
                    idMedida = row.Cells[colidMedida.Name].Value.ToString(),
                    InfoAdicional = row.Cells[colInfoAdicional.Name].Value.ToString(),
                    PesoBruto = Convert.ToDecimal(row.Cells[colPesoBruto.Name].Value),
                    PesoLiquido = Convert.ToDecimal(row.Cells[colPesoLiquido.Name].Value),
                    xPed = row.Cells[colxPed.Name].Value.ToString(),
                    nItemPed = row.Cells[colnItemPed.Name].Value.ToString(),
                }).ToList();

            objAtend.AtendimentoMatricial(0, txtObs, atend, itens);
        }

        /// <summary>
        /// Requires a saved document with at least one line. frmImprime receives the destination's
        /// e-mail and returns the print mode, the values choice and whether to send by e-mail. The
        /// screen is locked while output is produced: "html" opens impressao.html from the startup
        /// folder, "matricial" prints to the matrix printer, and e-mail first builds the PDF and
        /// then sends it.
        /// </summary>
        private void Imprimir()
        {
            //VERIFICA SE FOI GRAVADO OU NÃO
            if (!gravou)
            {
                MessageBox.Show("É necessário gravar o atendimento antes de imprimí-lo.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (dgvItens.Rows.Count <= 0)
            {
                MessageBox.Show("Não há itens a serem impressos.",
                    "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                //NOVA FORMA DE IMPRIMIR, COM PERGUNTA SE QUER IMPRIMIR VALORES OU NÃO
                var objUsuario = new BLLPessoas();
                Pessoas usuario = objUsuario.Exibir(atend.idPessoa);

                var objPlu = new frmImprime(usuario.Email, atend);
                objPlu.ShowDialog();
                if (!objPlu.imprimir) return;

                CriaHtml(objPlu.imprimirValores);

                //DESABILITA OS COMPONENTES DA TELA
                tabAtendimento.Enabled =
                    tabDados.Enabled =
                        pnBotoesItens.Enabled =
                            pnLancaItens.Enabled =
                                btNovo.Enabled =
                                    btGravar.Enabled =
                                        btExcluir.Enabled =
                                            btImprimir.Enabled = false;

                switch (objPlu.imprime.Trim())
                {
                    case "html":
                        Auxiliar.Abrir.HTML(Application.StartupPath + "\\impressao.html");
                        break;
                    case "matricial":
                        ImprimirMatricial();
                        break;
                }

                if (objPlu.email)
                {
                    objAtend.GeraPDF();
                    EnviarEmailAtendimento(objPlu.email_a_enviar);
                }

                //ABILITA OS COMPONENTES DA TELA
                tabAtendimento.Enabled =
                    tabDados.Enabled =
                        pnBotoesItens.Enabled =
                                btNovo.Enabled =
                                            btImprimir.Enabled = true;
                // Editing controls come back only for an open document, the same rule
                // lblStatus2_TextChanged applies.
                pnLancaItens.Enabled =
                    btGravar.Enabled =
                        btExcluir.Enabled = (lblStatus2.Text == "Aberto");
            }
        }

        /// <summary>
        /// Send errors are shown and not rethrown, so Imprimir still unlocks the screen afterwards.
        /// </summary>
        private void EnviarEmailAtendimento(string email)
        {
            //----------------------------------------------------------
            try
            {
                objAtend.EnviarEmailAtendimento(atend, email);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region BOTÕES DE AÇÃO DO FORMULARIO

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void btImprimir_Click(object sender, EventArgs e)
        {
            Imprimir();
        }

        /// <summary>
        /// Passing the button sends Excluir down the delete-confirmation path, not the close
        /// prompt.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            Excluir(sender);
        }

        /// <summary>
        /// Closing goes through frmAtendimento_FormClosing, which prompts for an unsaved document.
        /// </summary>
        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion BOTÕES DE AÇÃO DO FORMULARIO

        #region FUNÇÕES DE ITENS

        /// <summary>
        /// A cancelled line is painted red after the service blue, so red wins for a cancelled
        /// service line.
        /// </summary>
        private void dgvItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            //PINTA O ITEM DE COMPOSTO
            var tipoItem = Convert.ToInt16(dgvItens.Rows[e.RowIndex].Cells["colTipo"].Value);
            if (tipoItem == 9) //ITENS DE SERVICO
                e.CellStyle.ForeColor = Color.Blue;

            //PINTA O ITEM CANCELADO DA NOTA FISCAL
            var canceladoItem = Convert.ToBoolean(dgvItens.Rows[e.RowIndex].Cells["colCancelado"].Value);
            if (canceladoItem)
                e.CellStyle.ForeColor = Color.Red;
        }

        /// <summary>
        /// Returns the entry row to add mode; an enabled cboDescricao is what AdicionarItem and
        /// AdicionarItemComposto read as "insert a new line".
        /// </summary>
        private void BotaoNovo()
        {
            //----------------------------------------------------------
            LimparItem();
            idAtendimentoItem = 0;
            lblDescricao.Enabled = cboDescricao.Enabled = btLocalizarItem.Enabled = true;
            cboDescricao.Focus();
            //----------------------------------------------------------
        }

        private void btItemNovo_Click(object sender, EventArgs e)
        {
            BotaoNovo();
        }

        /// <summary>
        /// Works only with exactly one selected row. It copies that line into the entry boxes and
        /// disables the product combo, so the next Adicionar edits this line instead of adding one.
        /// The local itemSelecionado is the grid row and shadows the field, which is reached as
        /// this.itemSelecionado.
        /// </summary>
        private void BotaoAlterar()
        {
            //----------------------------------------------------------
            if ((dgvItens.Rows.Count <= 0) || (dgvItens.SelectedRows.Count > 1))
                return;

            //MANTER ÍNDICE, FUNÇÃO:MANTER ITEM ATUAL SELECIONADO APÓS ALTERAÇÃO
            indiceItem = dgvItens.SelectedRows[0].Index;
            DataGridViewRow itemSelecionado = dgvItens.SelectedRows[0];

            idAtendimentoItem = Convert.ToInt32(itemSelecionado.Cells["colnItem"].Value);
            cboDescricao.Text = itemSelecionado.Cells["colDescricao"].Value.ToString();
            lblDescricao.Enabled = cboDescricao.Enabled = btLocalizarItem.Enabled = false;
            txtQuantidade.Text = itemSelecionado.Cells["colQuantidade"].Value.ToString();
            txtValorUnitario.Text = itemSelecionado.Cells["colValorUnitario"].Value.ToString();
            txtTotal.Text = itemSelecionado.Cells["colTotal"].Value.ToString();
            // The attendant combo switches to the attendant stored on the line being edited.
            cboAtendente.SelectedValue = Convert.ToInt64(itemSelecionado.Cells["colIDAtendente"].Value);

            //BUSCA AS INFORMAÇÕES DO ITEM
            var objItem = new BLLItens();

            // The product is loaded again so the stock and NCM checks in AdicionarItem see current
            // data for this document.
            this.itemSelecionado = objItem.Exibir(
                Convert.ToInt64(itemSelecionado.Cells["colIDItem"].Value),
                Convert.ToInt32(itemSelecionado.Cells["colIDCodBarras"].Value), atend.idAtendimento);

            itemCodBarraSelecionado = objItem.ExibirItemCodBarra(
                this.itemSelecionado.idItem,
                Convert.ToInt32(itemSelecionado.Cells["colIDCodBarras"].Value));

            txtQuantidade.Focus();
            //----------------------------------------------------------
        }

        private void btItemAlterar_Click(object sender, EventArgs e)
        {
            BotaoAlterar();
        }

        /// <summary>
        /// Deletes every selected line with one call each, after a single confirmation that lists
        /// their descriptions. Item3 of the returned tuple is the document's update time; the last
        /// call's value is the one shown.
        /// </summary>
        private void btItemExcluir_Click(object sender, EventArgs e)
        {
            //----------------------------------------------------------
            try
            {
                if (dgvItens.Rows.Count <= 0)
                    return;

                //------------------------------------------------------
                //BUSCA OS ITENS SELECIONADOS PARA EXCLUSÃO
                string strConfirmaExclusaoItem = string.Empty;
                foreach (DataGridViewRow item in dgvItens.SelectedRows)
                    if (string.IsNullOrEmpty(strConfirmaExclusaoItem))
                        strConfirmaExclusaoItem += item.Cells["colDescricao"].Value;
                    else
                        strConfirmaExclusaoItem += "\n" + item.Cells["colDescricao"].Value;

                //--------------------------------
                var strExcluirItens = string.Empty;
                if (dgvItens.SelectedRows.Count > 1)
                {
                    strExcluirItens = string.Format("Itens selecionados para exclusão:\n\n{0}", strConfirmaExclusaoItem);
                    strExcluirItens += "\n\nDeseja realmente continuar com a exclusão dos itens selecionados?";
                }
                else
                {
                    strExcluirItens = string.Format("Item selecionado para exclusão:\n\n{0}", strConfirmaExclusaoItem);
                    strExcluirItens += "\n\nDeseja realmente continuar com a exclusão do item selecionado?";
                }
                //------------------------------------------------------
                if (
                    MessageBox.Show(strExcluirItens, "Excluindo Item...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.No)
                    return;

                //------------------------------------------------------
                //EXCLUI O ITEM E ATUALIZA O PEDIDO
                foreach (DataGridViewRow item in dgvItens.SelectedRows)
                    atend.Atualizacao = objAtend.ExcluirItem(atend.idAtendimento,
                        Convert.ToInt32(item.Cells["colnItem"].Value), false).Item3;

                //ATUALIZA A DATA DE ALTERAÇÃO DO PEDIDO
                lblAtualizacao2.Text = Convert.ToDateTime(atend.Atualizacao).ToString("G");
                //ATUALIZA O GRID DE ITENS
                dgvItens.DataSource =
                    objAtend.ListaAtendItens(atend.idAtendimento)
                        .Select(g => g.ItensDataGrid)
                        .ToList();
                CalcularGridItens();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //----------------------------------------------------------
        }

        #endregion FUNÇÕES DE ITENS

        /// <summary>
        /// Enter moves on to the attendant combo; this combo has EnterToTab off in the designer.
        /// </summary>
        private void cboEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cboAtendente.Focus();
            }
        }

        /// <summary>
        /// Opens the selected destination for editing, or a blank "CLIENTE" form when none is
        /// selected. After a save that returns an id, the lists are reloaded around that id and it
        /// is selected.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frmCli;
            if ((cboCliente.SelectedIndex > 0) && (!string.IsNullOrEmpty(cboCliente.SelectedValue.ToString())))
                frmCli = new frmPessoas(Convert.ToInt64(cboCliente.SelectedValue), null, 0);
            else
                frmCli = new frmPessoas("CLIENTE");

            frmCli.ShowInTaskbar = false;
            frmCli.ShowDialog();

            if (frmCli.GetGravou)
            {
                if (frmCli.IdPessoaCadastrada > 0)
                {
                    CarregarClientes(frmCli.IdPessoaCadastrada);
                    cboCliente.SelectedValue = frmCli.IdPessoaCadastrada;
                    cboEndereco.Focus();
                }
                else
                    cboCliente.Focus();
            }
        }

        /// <summary>
        /// Same pattern for the attendant: edit the selected one or create a "FUNCIONARIO", then
        /// reload the list and select the saved id.
        /// </summary>
        private void btAlterarAtendente_Click(object sender, EventArgs e)
        {
            frmPessoas frmFun;
            if ((cboAtendente.SelectedIndex > 0 && (!string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))))
                frmFun = new frmPessoas(Convert.ToInt64(cboAtendente.SelectedValue), null, 0);
            else
                frmFun = new frmPessoas("FUNCIONARIO");

            frmFun.ShowInTaskbar = false;
            frmFun.ShowDialog();

            if (frmFun.GetGravou)
            {
                CarregarAtendentes();
                cboAtendente.SelectedValue = frmFun.IdPessoaCadastrada;
                cboAtendente.Focus();
            }
        }

        #region Itens

        /// <summary>
        /// An attendant is required, and it is read only while its combo is visible. The search
        /// form receives this form's location, the document and the grid itself.
        /// </summary>
        private void LocalizarItem()
        {
            //EXIBINDO A LOCALIZAÇÃO DE ITENS
            long idAtendente = 0;
            if (cboAtendente.Visible &&
                (!string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue))))
                idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);

            if (idAtendente <= 0)
            {
                MessageBox.Show("É necessário selecionar um atentende.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboAtendente.Focus();
            }
            else
            {
                var frmLoc = new frmAtendimentosItens(Location, atend, dgvItens, idAtendente);
                frmLoc.ShowInTaskbar = false;
                frmLoc.ShowDialog();
            }
        }

        private void btLocalizarItem_Click(object sender, EventArgs e)
        {
            LocalizarItem();
        }

        /// <summary>
        /// Rows added or removed recompute the totals. Mono raises no RowsAdded when dgvItens is
        /// bound to a list, so each rebinding, and the form once shown, recomputes them itself.
        /// </summary>
        private void dgvItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            CalcularGridItens();
        }

        private void dgvItens_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CalcularGridItens();
        }

        /// <summary>
        /// KeyPreview is on in the designer, so F4 opens the item search from any control on the
        /// form.
        /// </summary>
        private void frmAtendimento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                LocalizarItem();
            }
        }


        /// <summary>
        /// Applies a type change chosen in the combo. The destination list is reloaded only when
        /// the change crosses between transfer (index 1) and the other types. When
        /// Config.EstoqueNegativoAtend is off, every grid row is checked against its available
        /// quantity. Example: a line of 5 with 3 available is listed, and the user may keep the new
        /// type or go back.
        /// </summary>
        private void AlternarTipoAtendimento()
        {
            //VERIFICA SE O NOVO TIPO É TRANSFERENCIA
            var TransfAnterior = Transferencia; //Salva a transferencia antes de alterar
            Transferencia = cboTipoAtendimento.SelectedIndex == 1;

            //VERIFICA MUDANÇA DE TIPO DO ATENDIMENTO
            if (!(TransfAnterior == Transferencia))
            {
                CarregarClientes(-1); //CARREGA A LISTA DE CLIENTES ADEQUADAMENTE (TRANSFERENCIA OU NÃO)
            }

            // ALTERA A DECLARAÇÃO DE TIPO NO OBJETO ATENDIMENTO, PARA SER REPASSADO AO BANCO
            switch (cboTipoAtendimento.SelectedIndex)
            {
                case 0:
                    atend.Tipo = "CI";
                    break;
                case 1:
                    atend.Tipo = "TR";
                    break;
                case 2:
                    atend.Tipo = "PD";
                    break;
            }

            //VERIFICA SE POSSUIRÁ ESTOQUE DISPONÍVEL
            if (!Config.EstoqueNegativoAtend)
            {
                string msgemEstoqueIndisponivel = string.Empty;

                //CHECA ESTOQUE DE TODOS OS ITENS
                var objItem = new BLLItens();
                foreach (DataGridViewRow item in dgvItens.Rows)
                {
                    var itemx = objItem.Exibir(
                        Convert.ToInt64(item.Cells["colIdItem"].Value),
                        Convert.ToInt32(item.Cells["colIDCodBarras"].Value),
                        atend.idAtendimento);

                    //CASO EXISTA SALDO INSUFICIENTE
                    if ((itemx.Tipo != 9) &&
                        (itemx.QtdDisponivel < Convert.ToDecimal(item.Cells["colQuantidade"].Value)))
                    {
                        if (string.IsNullOrEmpty(msgemEstoqueIndisponivel))
                            msgemEstoqueIndisponivel = item.Cells["colDescricao"].Value.ToString();
                        else
                            msgemEstoqueIndisponivel += "\n" + item.Cells["colDescricao"].Value;
                    }
                }

                //PERGUNTA PARA CONTINUAR
                if (!string.IsNullOrEmpty(msgemEstoqueIndisponivel))
                {
                    // Permission is checked only after a Yes, because of the || short circuit.
                    // Answering No, or Yes without REA_ATE_SEM_EST_DIS, sets the type back to
                    // "CI".
                    if ((MessageBox.Show(
                        "ATENÇÃO!\n\nNão há quantidade disponível para retirada dos "
                        + "seguintes itens:\n\n" + msgemEstoqueIndisponivel +
                        "\n\nDeseja realmente continuar com essa alteração?", "Estoque...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) ||
                        //SE NÃO, ABORTA ITEM
                        (!Permissao.Permitir("REA_ATE_SEM_EST_DIS")))
                    {
                        //AVISA E LIMPA O CAMPO
                        cboTipoAtendimento.SelectedIndex = 0;
                        // Going back to "CI" also reloads the "C" list when the rejected type was
                        // a transfer.
                        atend.Tipo = "CI";
                        if (Transferencia)
                        {
                            Transferencia = false;
                            CarregarClientes(-1);
                        }
                    }
                }
            }
        }

        private void cboTipoAtendimento_SelectionChangeCommitted(object sender, EventArgs e)
        {
            AlternarTipoAtendimento();
        }

        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            BotaoAlterar();
        }

        #endregion Itens

        #region Cliente

        /// <summary>
        /// After a destination is chosen, its message and its observation are shown when the person
        /// record flags them.
        /// </summary>
        private void cboCliente_Leave(object sender, EventArgs e)
        {
            if (cboCliente.SelectedIndex > 0)
            {
                var objCli = new BLLPessoas();
                Pessoas cliente = objCli.Exibir(Convert.ToInt64(cboCliente.SelectedValue));

                if (cliente.xExibirMensagem)
                    MessageBox.Show("MENSAGEM:\n\n" + cliente.Mensagem, "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (cliente.xExibirObs)
                    MessageBox.Show("OBSERVAÇÃO:\n\n" + cliente.Obs, "Atenção...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void cboCliente_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The window caption takes the selected destination's value.
            Text = cboCliente.SelectedValue.ToString();
        }

        private void cboAtendente_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the attendant moves straight to the product combo.
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cboDescricao.Focus();
            }
        }

        #endregion Cliente

        private void frmAtendimento_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// An attendant is required before importing. After the dialog, the fiscal documents it
        /// returns are imported into this document under that attendant, and the grid is refreshed
        /// only when the import reports success.
        /// </summary>
        private void btImportarItens_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Convert.ToString(cboAtendente.SelectedValue)))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                var frmAtendimentoImporNF = new frmAtendImportNF();
                frmAtendimentoImporNF.ShowInTaskbar = false;
                frmAtendimentoImporNF.ShowDialog();

                if (objAtend.ImportarItensDFiscalToAtend(frmAtendimentoImporNF.IdsDFiscal, atend.idAtendimento,
                        Convert.ToInt64(cboAtendente.SelectedValue)))
                {
                    dgvItens.DataSource =
                        objAtend.ListaAtendItens(atend.idAtendimento)
                            .Select(g => g.ItensDataGrid)
                            .ToList();
                    CalcularGridItens();
                }
            }
        }
    }
}
