/*
 * Edits one requisition and its items. For a new requisition a database record is inserted as soon
 * as the form opens; otherwise an existing one is loaded by id. Item rows are written at once
 * through BLLRequisicaoItens, and the grid is then reloaded from the database. Gravar writes only
 * the header fields: cost center, supplier, delivery forecast and notes. Gravou records whether
 * the header was saved, and while it is false, closing the form goes through Excluir, which offers
 * to save, discard or cancel. The item combo is filled on a background thread after the form is
 * shown, and printing can also email a PDF to several addresses.
 */
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmRequisicao : Form
    {
        /// <summary>
        /// Header operations: insert, load, update, delete, HTML/PDF output and email.
        /// </summary>
        BLLRequisicao ObjR = new BLLRequisicao();
        /// <summary>
        /// Item-row operations keyed by requisition id and item row id.
        /// </summary>
        BLLRequisicaoItens ObjRi = new BLLRequisicaoItens();

        /// <summary>
        /// The requisition being edited. Excluir sets it to null after deleting, so that the
        /// FormClosing it triggers returns at once without prompting again.
        /// </summary>
        private Requisicao Req { get; set; }
        /// <summary>
        /// Catalogue item matched to the description combo. It is null when the typed text matches
        /// no list entry, and AdicionarItem then refuses to add.
        /// </summary>
        private Itens ItemSelecionado { get; set; }
        /// <summary>
        /// True after a successful Gravar or when an existing requisition is opened. While false,
        /// FormClosing treats the record as a draft to confirm or delete.
        /// </summary>
        private bool Gravou { get; set; } = false;
        /// <summary>
        /// Set by Excluir and Gravar to tell FormClosing to cancel the close, for example when the
        /// user picks Cancel or saving fails.
        /// </summary>
        private bool NaoFecharTela = false;
        /// <summary>
        /// Set when the user answered OK or No on close, so the deletion that follows skips its
        /// success message.
        /// </summary>
        private bool RespondeuOkNao = false;
        /// <summary>
        /// idRequisicaoItem of the row being edited, or 0 when adding a new row.
        /// </summary>
        private int IndiceItem { get; set; } = 0;
        /// <summary>
        /// Chooses between ObjRi.Alterar and ObjRi.Incluir in AdicionarItem, and turns off the
        /// duplicate-item check.
        /// </summary>
        private bool AlterarItem { get; set; } = false;

        #region Construtores .........

        /// <summary>
        /// Opens a blank requisition: lookups are filled first, then a new record is inserted, so
        /// the form always works on a persisted id.
        /// </summary>
        public frmRequisicao()
        {
            InitializeComponent();
            // Cost columns, cost totals and the spreadsheet export are shown only for emitters
            // with UsaJaltevia.
            lblDivisorCustos.Visible = pnTotaisCustos.Visible = xcolCustoUnit.Visible = xcolCustoMedioUnit.Visible = xcolCustoNFUnit.Visible =
                xcolCustoBCUnit.Visible = xcolCusto.Visible = xcolCustoMedio.Visible = xcolCustoNF.Visible = xcolCustoBC.Visible = btReqJaltevia.Visible = EmitentePadrao.UsaJaltevia;
            // Both combos must be bound before IncluirRequisicao, because LimparTelas and Gravar
            // read their selections later.
            CarregarCentro();
            CarregarFornecedores();
            IncluirRequisicao();
        }

        /// <summary>
        /// Opens an existing requisition; Exibir marks it as saved, so closing does not prompt.
        /// </summary>
        public frmRequisicao(long idRequisicao)
        {
            InitializeComponent();
            // Same visibility rule as the parameterless constructor.
            lblDivisorCustos.Visible = pnTotaisCustos.Visible = xcolCustoUnit.Visible = xcolCustoMedioUnit.Visible = xcolCustoNFUnit.Visible =
                xcolCustoBCUnit.Visible = xcolCusto.Visible = xcolCustoMedio.Visible = xcolCustoNF.Visible = xcolCustoBC.Visible = btReqJaltevia.Visible = EmitentePadrao.UsaJaltevia;
            CarregarCentro();
            CarregarFornecedores();
            Exibir(idRequisicao);
        }

        #endregion

        #region Funções gerais .........

        /// <summary>
        /// Binds the cost-center combo and selects the first entry when the list is not empty.
        /// </summary>
        private void CarregarCentro()
        {
            BLLCentros bllCentros = new BLLCentros();
            cboCentro.DataSource = bllCentros.Relatorio(string.Empty, true, false);
            cboCentro.ValueMember = "idCentro";
            cboCentro.DisplayMember = "Descricao";
            if (cboCentro.Items.Count > 0)
                cboCentro.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds suppliers using dotted member paths, so the display and value are read through the
        /// source's Fornecedores member rather than plain columns.
        /// </summary>
        private void CarregarFornecedores()
        {
            BLLPessoas bLLPessoas = new BLLPessoas();
            var dt = bLLPessoas.ListarFornecedorEnderecos(-1L);
            cboFornecedor.DataSource = dt;
            cboFornecedor.DisplayMember = "Fornecedores.Nome";
            cboFornecedor.ValueMember = "Fornecedores.idPessoa";
            cboFornecedor.SelectedIndex = 0;
        }

        /// <summary>
        /// Loading the item list here rather than in the constructor lets the window appear before
        /// the slower background query finishes.
        /// </summary>
        private void frmRequisicao_Shown(object sender, EventArgs e) => CarregarComboItens();

        /// <summary>
        /// Creates the database record and resets the header to the open state. When called from
        /// Novo, the existing Req instance is passed to Incluir again with only idResponsavel
        /// reset.
        /// </summary>
        private void IncluirRequisicao()
        {
            if (Req == null)
                Req = new Requisicao();
            Req.idResponsavel = UsuarioAtual.idPessoa;
            ObjR.Incluir(Req);
            // The grid is bound straight to the stored rows, so a fresh record shows an empty list
            // and RowsAdded recalculates the totals.
            dgvItens.DataSource = ObjRi.ListaRequisicaoItens(Req.idRequisicao);

            lblAbertura2.Text = Convert.ToDateTime(Req.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(Req.Atualizacao).ToString("G");
            lblNumero2.Text = Req.idRequisicao.ToString();

            // Re-enables everything that Exibir may have disabled for a closed or cancelled
            // requisition.
            pnAbertura.Visible = pnAtualizacao.Visible = pnStatus.Visible = pnNumero.Visible = pnLancaItens.Enabled =
                btItemExcluir.Enabled = btGravar.Enabled = btItemAlterar.Enabled = btItemNovo.Enabled = btExcluir.Enabled = true;

            lblStatus2.Text = "Aberto";
            // Green undoes the blue or coral colours Exibir uses for closed or cancelled
            // requisitions; Refresh and DoEvents repaint the gradient panels immediately.
            pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightGreen;
            pnStatus.Refresh();
            pnNumero.Refresh();
            Application.DoEvents();
            Gravou = false;
        }

        /// <summary>
        /// Starts a new requisition. An unsaved one is deleted only after the user confirms; a
        /// saved one is left as it is.
        /// </summary>
        private void Novo()
        {
            if (!Gravou)
            {
                if (MessageBox.Show("A Requisição atual ainda não foi gravada.\nDeseja abandoná-la para iniciar uma nova Requisição?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                else
                    ObjR.Excluir(Req.idRequisicao);
            }
            // Clears the inputs before IncluirRequisicao fills the header with the new record's
            // values.
            Utilidades.LimparTelas(pnPrincipal, false);
            lblAtend2.Text = "...";
            IncluirRequisicao();
            cboDescricao.Focus();
        }

        #region Itens

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. Old bindings are cleared first, because
        /// adding a second "text" binding to txtInfAdic would throw.
        /// </summary>
        private void carregarItens(DataTable dtItens)
        {
            txtInfAdic.DataBindings.Clear();
            cboDescricao.DataSource = dtItens;
            cboDescricao.DisplayMember = "Descricao";
            cboDescricao.ValueMember = "idItem";
            // Binding to the same DataTable as the combo shares one CurrencyManager, so txtInfAdic
            // shows the infAdic of whichever list row the combo selects.
            txtInfAdic.DataBindings.Add("text", dtItens, "infAdic");

            btNovo.Enabled = true;
            // Restores the cursor that CarregarComboItens set to wait.
            this.Cursor = cboDescricao.Cursor = dgvItens.Cursor = Cursors.Default;
            pnPrincipal.Enabled = true;
            cboDescricao.Focus();
        }

        /// <summary>
        /// Signature used to marshal the loaded table back to the UI thread.
        /// </summary>
        private delegate void CarregarItens(DataTable dtItens);

        /// <summary>
        /// Runs on a worker thread. Only the query happens here; every control update is posted
        /// with BeginInvoke, because WinForms controls must be touched on the thread that created
        /// them.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLItens bLLItens = new BLLItens();
                CarregarItens del = new CarregarItens(carregarItens);
                this.BeginInvoke(del, new object[] { bLLItens.ListarItens(new PreferenciasLocalizarItem { Exibir_Custos = true, Exibir_Itens_Compostos = true, Exibir_Produtos = true, Exibir_Servicos = true, Exibir_Linha_Selecione = true }) });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The worker thread is started after setting the wait cursor; carregarItens puts the
        /// cursor back when the data arrives.
        /// </summary>
        private void CarregarComboItens()
        {
            Thread thread = new Thread(new ThreadStart(ThreadSecundaria));
            this.Cursor = cboDescricao.Cursor = Cursors.WaitCursor;
            thread.Start();
        }

        #endregion

        /// <summary>
        /// Loads a stored requisition and derives its status. The designer default "Aberto" stays
        /// unless Fechamento or Cancelamento is set; Cancelamento is checked second, so when both
        /// are set it shows "Cancelado".
        /// </summary>
        private void Exibir(long idRequisicao)
        {
            Gravou = true;
            Req = ObjR.Exibir(idRequisicao);
            dgvItens.DataSource = ObjRi.ListaRequisicaoItens(Req.idRequisicao);

            lblAtend2.Text = Req.idAtendimento.HasValue ? Req.idAtendimento.ToString() : "...";
            lblNumero2.Text = Req.idRequisicao.ToString();
            lblAbertura2.Text = Convert.ToDateTime(Req.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(Req.Atualizacao).ToString("G");

            if (Req.Fechamento != null)
            {
                lblStatus2.Text = "Fechado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightBlue;
            }
            if (Req.Cancelamento != null)
            {
                lblStatus2.Text = "Cancelado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightCoral;
            }

            txtObs.Text = Req.Observacoes;

            // Editing is allowed only while the status text is still "Aberto", so closed and
            // cancelled requisitions are read-only.
            btItemNovo.Enabled = btItemAlterar.Enabled = btItemExcluir.Enabled =
                btGravar.Enabled = btExcluir.Enabled = pnLancaItens.Enabled = lblStatus2.Text == "Aberto";

            // Null foreign keys leave the combos on the first entry selected by the loaders.
            if (Req.idCentro != null)
                cboCentro.SelectedValue = Req.idCentro;

            if (Req.idFornecedor != null)
                cboFornecedor.SelectedValue = Req.idFornecedor;

            if (Req.PrevEntrega != null)
                txtPrevEntrega.Text = Req.PrevEntrega.Value.ToShortDateString();
        }

        /// <summary>
        /// Validates the entry line and writes one item row, returning true only when the database
        /// call succeeds. The caller reloads the grid afterwards.
        /// </summary>
        private bool AdicionarItem()
        {
            // Null and non-positive ids are both rejected: ItemSelecionado null gives 0 through
            // ??, which is not above 0.
            if ((ItemSelecionado?.idItem ?? 0) <= 0)
            {
                MessageBox.Show("Item não selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            bool itemExistente = false;

            // Duplicates are checked only when adding; editing keeps the same item.
            if (!AlterarItem && ItemSelecionado != null)     //não alterando, validar se existe item duplicado
            {
                foreach (DataGridViewRow row in dgvItens.Rows)      //verificar se item foi adicionado
                {
                    if (row.Cells["colIdItem"].Value != DBNull.Value && Convert.ToInt64(row.Cells["colIDItem"].Value) == ItemSelecionado.idItem)
                    {
                        itemExistente = true;
                        break;
                    }
                }

                // cboDescricao is disabled while editing, so this guard also stays silent in that
                // mode.
                if (itemExistente && cboDescricao.Enabled)
                {
                    MessageBox.Show("Item já inserido nesta Requisição.\n\nPara alterá-lo, dê um duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.", "Item já inserido...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            RequisicaoItens reqItem = new RequisicaoItens();
            if (ItemSelecionado != null)     //item cadastrado
            {
                // IndiceItem is 0 for a new row and the row's own id when editing, which is how
                // Alterar locates the row.
                reqItem.idRequisicaoItem = IndiceItem;
                reqItem.idItem = ItemSelecionado.idItem;
                reqItem.Descricao = ItemSelecionado.Descricao;
                reqItem.Referencia = ItemSelecionado.Referencia;
            }
            else       //item manual
            {
                reqItem.idItem = 0;
                reqItem.Descricao = cboDescricao.Text;
            }

            reqItem.infAdic = txtInfAdic.Text;
            reqItem.idRequisicao = Req.idRequisicao;
            // Valor is the numeric value of the three-decimal quantity box.
            reqItem.Quantidade = txtQuantidade.Valor;

            try
            {
                if (AlterarItem)
                    ObjRi.Alterar(reqItem);
                else
                    ObjRi.Incluir(reqItem);
                return true;
            }
            catch (Exception exa)
            {

                MessageBox.Show(exa.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// After a successful write, the grid is reloaded from the database, the entry line is
        /// reset to add mode, and the cursor moves to the last row while keeping the current
        /// column.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (AdicionarItem() == false)
                return;
            dgvItens.DataSource = ObjRi.ListaRequisicaoItens(Req.idRequisicao);
            BotaoNovo();
            if (dgvItens.Rows.Count > 0)
                dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];
        }

        /// <summary>
        /// Resets the entry line to the first combo entry and a zero quantity; txtInfAdic follows
        /// the combo through its binding.
        /// </summary>
        private void LimparItem()
        {
            cboDescricao.SelectedIndex = 0;
            txtQuantidade.Text = "0,000";
        }

        /// <summary>
        /// Sums quantity and the four cost totals over every grid row. For example, quantities 1.5
        /// and 2 give 3.5, shown with three decimals (N3); the cost sums use two decimals (N2).
        /// </summary>
        private void CalcularGridItens()
        {
            decimal qtd = 0,
                custo = 0,
                custoMedio = 0,
                custoNF = 0,
                custoBC = 0;

            foreach (DataGridViewRow row in dgvItens.Rows)
            {
                qtd += Convert.ToDecimal(row.Cells["colQuantidade"].Value);
                custo += Convert.ToDecimal(row.Cells["xcolCusto"].Value);
                custoMedio += Convert.ToDecimal(row.Cells["xcolCustoMedio"].Value);
                custoNF += Convert.ToDecimal(row.Cells["xcolCustoNF"].Value);
                custoBC += Convert.ToDecimal(row.Cells["xcolCustoBC"].Value);
            }
            // The item count is the number of grid rows, not the sum of quantities.
            lblQtdItens.Text = dgvItens.Rows.Count.ToString();
            lblQtdTotal.Text = qtd.ToString("N3");
            lblTotalCusto.Text = custo.ToString("N2");
            lblTotalCustoMedio.Text = custoMedio.ToString("N2");
            lblTotalCustoNF.Text = custoNF.ToString("N2");
            lblTotalCustoBC.Text = custoBC.ToString("N2");
        }

        /// <summary>
        /// Matches the typed text to a list row exactly. The text is upper-cased like the combo's
        /// casing, and single quotes are doubled so the DataTable.Select filter stays a valid
        /// string literal.
        /// </summary>
        private void cboDescricao_Leave(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = (DataTable)cboDescricao.DataSource;
                DataRow[] row = dt.Select("Descricao = '" + cboDescricao.Text.ToUpper().Replace("'", "''") + "'");
                if (row.Length > 0 && cboDescricao.SelectedValue != null)
                {
                    BLLItens obj = new BLLItens();
                    // Fetches the full item record for the selected id; a matching text alone is
                    // not enough when SelectedValue is null.
                    ItemSelecionado = obj.Exibir(Convert.ToInt64(cboDescricao.SelectedValue), 1);
                }
                else
                {
                    cboDescricao.Text = cboDescricao.Text.ToUpper();
                    ItemSelecionado = null;
                }
            }
            catch
            {
                cboDescricao.Text = cboDescricao.Text.ToUpper();
                ItemSelecionado = null;
            }
        }

        /// <summary>
        /// Deletes the requisition, with prompts that depend on the caller. A Form sender means the
        /// form is closing (save/discard/cancel); any other sender is the Excluir button (confirm
        /// only when items exist). Returns false when the requisition is kept.
        /// </summary>
        private bool Excluir(object sender)
        {
            if (Req == null)
                return true;

            if (sender is Form)
            {
                DialogResult result = DialogResult.OK;

                // With no items there is nothing to save, so only OK (discard) or Cancel is
                // offered.
                if (dgvItens.Rows.Count == 0)
                    result = MessageBox.Show("Esta Requisição não será gravada.", "Requisição " + Req.idRequisicao.ToString(), MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                else
                    result = MessageBox.Show("Deseja salvar as alterações realizadas nesta Requisição?", "Requisição " + Req.idRequisicao.ToString(), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (result == DialogResult.Cancel)
                {
                    NaoFecharTela = true;
                    return false;
                }

                // Choosing Yes saves instead of deleting; the close goes ahead only if Gravar
                // succeeded.
                if (result == DialogResult.Yes)
                {
                    Gravar();
                    NaoFecharTela = !Gravou;
                    return Gravou;
                }
                else
                    RespondeuOkNao = true;
            }
            else
            {
                // An empty requisition is deleted from the button without asking.
                if (dgvItens.Rows.Count > 0 && MessageBox.Show("Confirma a exclusão da Requisição número: " + Req.idRequisicao.ToString() + "?", "Excluíndo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return false;
            }

            try
            {
                ObjR.Excluir(Req.idRequisicao);
                if (!RespondeuOkNao)
                    MessageBox.Show(@"Requisição excluída com sucesso.", "Excluíndo requisição...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing Req before Close makes the FormClosing that Close raises hit the null
                // check and return without another prompt.
                Req = null;
                Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar excluir a requisição.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir requisição...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Only unsaved requisitions are intercepted. NaoFecharTela is reset first so a value left
        /// over from an earlier attempt cannot cancel this close.
        /// </summary>
        private void frmRequisicao_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Gravou)
            {
                NaoFecharTela = false;
                Excluir(sender);
                e.Cancel = NaoFecharTela;
            }
        }

        /// <summary>
        /// Writes the header fields to the record that already exists and sets Gravou only on
        /// success. A failure or an empty item list sets NaoFecharTela so a pending close is held.
        /// </summary>
        private void Gravar()
        {
            if (dgvItens.Rows.Count == 0)
            {
                MessageBox.Show("Para gravar a requisição é necessário lançar ao menos um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NaoFecharTela = true;
                return;
            }

            // A null SelectedValue converts to 0, so an unselected combo is stored as id 0.
            long value1 = Convert.ToInt64(cboCentro.SelectedValue);
            long value2 = Convert.ToInt64(cboFornecedor.SelectedValue);

            Req.Observacoes = txtObs.Text;
            Req.idCentro = value1;
            Req.idFornecedor = value2;
            Req.PrevEntrega = txtPrevEntrega.ValorNullable;

            try
            {
                ObjR.Alterar(Req);
                MessageBox.Show(@"Requisição gravada com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Gravou = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                NaoFecharTela = true;
                return;
            }
        }

        /// <summary>
        /// Produces the HTML output that ExibirRequisicaoHTML then shows; the two are called in
        /// this order by btImprimir_Click.
        /// </summary>
        private void CriaHtml()
        {
            ObjR.ImprimeHtml(Req.idRequisicao);
        }

        private void ExibirRequisicaoHTML()
        {
            ObjR.ExibirRequisicaoHTML();
        }

        private void btNovo_Click(object sender, EventArgs e) => Novo();

        private void btGravar_Click(object sender, EventArgs e) => Gravar();

        /// <summary>
        /// Requires a saved requisition with items. The options dialog decides whether to print at
        /// all and whether to email, and to which addresses.
        /// </summary>
        private void btImprimir_Click(object sender, EventArgs e)
        {
            if (!Gravou)
            {
                MessageBox.Show("É necessário gravar a requisição antes de imprimí-la.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            if (dgvItens.Rows.Count == 0)
            {
                MessageBox.Show("Não há itens a serem impressos.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmRequisicaoImprime frmRI = new frmRequisicaoImprime
            {
                ShowInTaskbar = false,
            };
            frmRI.ShowDialog();

            if (!frmRI.imprimir)
                return;

            CriaHtml();
            ExibirRequisicaoHTML();

            if (frmRI.email)
            {
                // The PDF is generated once and reused for each address.
                ObjR.GeraPDF();
                decimal totalEmails = (decimal)frmRI.emails.Count;
                int x = 0;
                ProgressoEmail(true);
                foreach (string email in frmRI.emails)
                {
                    x += 1;
                    // Progress text; for example, the first of 3 addresses reads "1º de um total
                    // de 3." with 1/3 formatted as P2, about 33.33%.
                    lblInfoProgresso.Text = string.Format("{0}º de um total de {1}.  ({2})", x.ToString(), totalEmails.ToString(), ((decimal)x / totalEmails).ToString("P2"));
                    lblProgressoTitulo.Text = email;
                    // The loop runs on the UI thread, so DoEvents is what lets the progress labels
                    // repaint between sends.
                    Application.DoEvents();
                    EnviarEmailRequisicao(email);
                    Application.DoEvents();
                }
                ProgressoEmail(false);
            }
        }

        /// <summary>
        /// Each address is sent independently; an error is shown and the loop moves on to the next
        /// address.
        /// </summary>
        private void EnviarEmailRequisicao(string email)
        {
            try
            {
                ObjR.EnviarEmail(Req, email);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Deletion requires the EXC_REQ_COM permission; the button as sender selects the
            // confirmation path in Excluir.
            if (Permissao.Permitir("EXC_REQ_COM", true))
                Excluir(sender);
        }

        /// <summary>
        /// Closing runs through FormClosing, which prompts when the requisition is unsaved.
        /// </summary>
        private void btFechar_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Returns the entry line to add mode: zero index, AlterarItem off, and the description and
        /// lookup controls enabled.
        /// </summary>
        private void BotaoNovo()
        {
            LimparItem();
            IndiceItem = 0;
            AlterarItem = false;
            btLocalizarItem.Enabled = cboDescricao.Enabled = true;
            cboDescricao.Focus();
        }

        private void btItemNovo_Click(object sender, EventArgs e) { BotaoNovo(); }

        /// <summary>
        /// Loads the single selected row into the entry line for editing. With several rows
        /// selected, or an empty grid, it only clears AlterarItem.
        /// </summary>
        private void BotaoAlterar()
        {
            if (dgvItens.Rows.Count <= 0 || dgvItens.SelectedRows.Count > 1)
            {
                AlterarItem = false;
                return;
            }

            AlterarItem = true;
            IndiceItem = Convert.ToInt32(dgvItens.SelectedRows[0].Cells["colidRequisicaoItem"].Value);
            var row = dgvItens.SelectedRows[0];
            cboDescricao.Text = row.Cells["colDescricao"].Value.ToString();
            txtQuantidade.Text = row.Cells["colQuantidade"].Value.ToString();
            txtInfAdic.Text = row.Cells["colInfAdic"].Value.ToString();

            if (row.Cells["colIdItem"].Value != DBNull.Value)
            {
                BLLItens obj = new BLLItens();
                // The catalogue item is reloaded so AdicionarItem's selected-item check passes
                // when the edit is saved.
                ItemSelecionado = obj.Exibir(Convert.ToInt64(row.Cells["colidItem"].Value), 1);
            }
            else
                ItemSelecionado = null;

            // The item identity is fixed while editing; only additional info and quantity can
            // change.
            btLocalizarItem.Enabled = cboDescricao.Enabled = false;
            txtInfAdic.Focus();
        }

        private void btItemAlterar_Click(object sender, EventArgs e) { BotaoAlterar(); }

        /// <summary>
        /// Deletes every selected row after one confirmation that lists their descriptions on
        /// separate lines, then reloads the grid so RowsRemoved and RowsAdded refresh the totals.
        /// </summary>
        private void btItemExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvItens.Rows.Count <= 0)
                    return;


                string descItem = string.Empty;

                foreach (DataGridViewRow row in dgvItens.SelectedRows)
                    if (string.IsNullOrEmpty(descItem))
                        descItem = row.Cells["colDescricao"].Value.ToString();
                    else
                        descItem += "\n" + row.Cells["colDescricao"].Value.ToString();

                string mensagem = string.Empty;

                if (dgvItens.SelectedRows.Count > 1)
                {
                    mensagem = "Itens selecionados para exclusão:\n\n" + descItem;
                    mensagem += "\n\nDeseja realmente retirar os itens selecionados desta requisição?";
                }
                else
                {
                    mensagem = "Item selecionado para exclusão:\n\n" + descItem;
                    mensagem += "\n\nDeseja realmente retirar o item selecionado desta requisição?";
                }

                if (MessageBox.Show(mensagem, "Excluindo Item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

                foreach (DataGridViewRow row in dgvItens.SelectedRows)
                    ObjRi.Excluir(Req.idRequisicao, Convert.ToInt32(row.Cells["colidRequisicaoItem"].Value));

                dgvItens.DataSource = ObjRi.ListaRequisicaoItens(Req.idRequisicao);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Totals follow every reload, because setting DataSource raises these row events.
        /// </summary>
        private void dgvItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) { CalcularGridItens(); }

        private void dgvItens_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) { CalcularGridItens(); }

        private void dgvItens_DoubleClick(object sender, EventArgs e) { BotaoAlterar(); }

        private void frmRequisicao_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        /// <summary>
        /// Opens the detailed item search modally, handing over the form's position, the
        /// requisition and the grid.
        /// </summary>
        private void LocalizarItem()
        {
            frmRequisicaoItens frmItens = new frmRequisicaoItens(this.Location, Req, dgvItens);
            frmItens.ShowDialog();
        }

        private void btLocalizarItem_Click(object sender, EventArgs e) => LocalizarItem();

        /// <summary>
        /// KeyPreview is enabled on the form, so F4 reaches here whichever control has focus,
        /// matching the shortcut in the lookup button's tooltip.
        /// </summary>
        private void frmRequisicao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                LocalizarItem();
            }
        }

        #endregion

        /// <summary>
        /// Reloads the requisition so ListaItens reflects the stored rows, warns about items
        /// without a reference, and asks the BLL for a spreadsheet file. It then moves that file to
        /// a path the user picks; the default name carries today's date as yyyyMMdd.
        /// </summary>
        private void btReqJaltevia_Click(object sender, EventArgs e)
        {
            try
            {
                BLLJaltevia bllJaltevia = new BLLJaltevia();
                Req = ObjR.Exibir(Req.idRequisicao);
                if (Req?.ListaItens?.Any() != true)
                    return;

                var itemSemReferencia = false;
                foreach (var item in Req.ListaItens)
                {
                    if (string.IsNullOrEmpty(item.Referencia))
                    {
                        itemSemReferencia = true;
                        break;
                    }
                }
                if (itemSemReferencia && MessageBox.Show("Existem itens sem Codigo IP (referência).\n\nDeseja continuar mesmo assim?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                    return;

                var fileName = bllJaltevia.Requisicao(Req);

                if (!string.IsNullOrEmpty(fileName) && File.Exists(fileName))
                {
                    SaveFileDialog frmSalvarArquivo = new SaveFileDialog()
                    {
                        Title = "Selecione local onde deseja salvar o arquivo de requisição à Jaltevia.",
                        SupportMultiDottedExtensions = false,
                        DefaultExt = "*.xls",
                        Filter = "Requisição Jaltevia.|*.xls",
                        FileName = string.Format("RequisicaoJaltevia_{0:yyyyMMdd}.xls", DateTime.Today)
                    };
                    if (frmSalvarArquivo.ShowDialog() != DialogResult.OK)
                        return;
                    // File.Move throws if the chosen file already exists; the catch below shows
                    // that message.
                    File.Move(fileName, frmSalvarArquivo.FileName);
                    MessageBox.Show("Arquivo gerado com sucesso!", "Requisição Jaltevia...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dgvItens_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Index 9 is xcolQtdPed in the designer's column order; reordering the columns
                // changes which column gets this background.
                if (e.ColumnIndex == 9)
                    e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Links the requisition to an attendance, behind a permission check. The id is only set on
        /// Req in memory and reaches the database when Gravar sends Req.
        /// </summary>
        private void lblAtend2_Click(object sender, EventArgs e)
        {
            if (Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true))
            {
                frmAtendimentoSelecionar frmAS = new frmAtendimentoSelecionar();
                frmAS.ShowDialog();
                if (frmAS.IdAtendSelecionado > 0)
                {
                    Req.idAtendimento = frmAS.IdAtendSelecionado;
                    lblAtend2.Text = Req.idAtendimento.ToString();
                }
            }
        }

        /// <summary>
        /// Centers the progress box on the form before showing it. For example, a 1000×720 form
        /// with the 292×97 box places it at (354, 311).
        /// </summary>
        private void ProgressoEmail(bool exibir)
        {
            if (exibir)
                gpProgresso.Location = new Point((this.Width - gpProgresso.Width) / 2, (this.Height - gpProgresso.Height) / 2);

            gpProgresso.Visible = exibir;
            Application.DoEvents();
        }
    }
}
