/*
 * Edits one quotation: header fields bound to people and status lists, item lines and annotations,
 * all persisted through BLLCotacoes. The constructor loads the configuration and combo data, then
 * either hands off to botoesNavegacao to show a row of the supplied grid or starts a blank
 * quotation with NovaCotacao. ExibirDados loads a saved quotation and allows editing only while
 * its status neither finalizes nor cancels. GravarItem saves items one at a time, first saving the
 * header when the quotation has no id yet, then reloads the item list and recomputes the total.
 * The item search list is fetched on a separate thread and handed back to the UI thread with
 * BeginInvoke.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cotação (orçamento a pedido do cliente): destinatário, contatos, atendente e situação, os itens
    /// cotados e as anotações com data de retorno (BLLCotacoes). Aberta da relação de cotações, navega
    /// pelas linhas dela; aberta do menu, começa uma cotação nova.
    /// </summary>
    public partial class frmCotacao : Form
    {
        /// <summary>
        /// Null while the quotation is new; GravarItem checks its idCotacao to decide whether the
        /// header must be saved first.
        /// </summary>
        public Cotacoes Cotacao { get; private set; }
        /// <summary>
        /// The item being edited; when null, GravarItem inserts a new item instead of altering one.
        /// </summary>
        private CotacoesItens CotacaoItem;
        private CotacoesAgenda CotacaoAgenda;
        /// <summary>
        /// Never null after the constructor, because a default instance replaces a missing
        /// configuration.
        /// </summary>
        private readonly CotacoesConfiguracao configCotacao;
        /// <summary>Com a configuração exigindo assunto, false até uma anotação nova ser registrada na cotação aberta.</summary>
        private bool registrouAssunto = true;
        /// <summary>"I" inclui a próxima anotação; "A" altera a que está em CotacaoAgenda.</summary>
        private string tipoAgenda = "I";
        private Itens itemSelecionado;
        private readonly BLLItens objItem = new BLLItens();
        private readonly DataGridView dgv;
        private int nRow;
        /// <summary>
        /// Reset to false when the background item search fails.
        /// </summary>
        private bool busca;

        /// <summary>
        /// Lets the background thread pass the loaded DataTable to PreencherItens on the UI thread.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        public frmCotacao() : this(null, 0)
        {
        }

        /// <summary>Com a grade da relação de cotações, mostra a linha nRow e navega pelas demais.</summary>
        public frmCotacao(DataGridView dgv, int nRow)
        {
            InitializeComponent();
            configCotacao = BLLCotacoes.ExibirConfiguracao(Util.EmitentePadrao.idEmitente) ?? new CotacoesConfiguracao();
            cboStatus.DisplayMember = "Descricao";
            cboStatus.ValueMember = "idStatus";
            // The cached list from Util wins when present; NovaCotacao casts this DataSource to
            // List<CotacoesStatus>, so either source is expected to be that type.
            cboStatus.DataSource = Util.StatusCotacoes ?? BLLCotacoes.ListaStatus();
            cboAtendente.DisplayMember = cboDestinatario.DisplayMember = "Nome";
            cboAtendente.ValueMember = cboDestinatario.ValueMember = "Id";
            var objPessoas = new BLLPessoas();
            cboAtendente.DataSource = objPessoas.ListarAtendente(true);
            cboDestinatario.DataSource = objPessoas.ListarPessoas(0);
            cboAtendente.Enabled = !configCotacao.BloqueiaTrocaAtendente;
            this.dgv = dgv;
            this.nRow = nRow;
            pnNavegacao.Visible = dgv != null;
            // Navigation needs the requested row to exist: with a 3-row grid, nRow 3 falls through
            // to a new quotation.
            if (dgv != null && dgv.Rows.Count > nRow)
                botoesNavegacao();
            else
                NovaCotacao();
        }

        private void NovaCotacao()
        {
            // Clearing the quotation, item and annotation makes the next save insert instead of
            // alter.
            Cotacao = null;
            CotacaoItem = null;
            CotacaoAgenda = null;
            tipoAgenda = "I";
            registrouAssunto = true;
            cboDestinatario.SelectedIndex = -1;
            cboDestinatario.Text = string.Empty;
            cboDestinatario.Enabled = true;
            txtContato.Text = txtFoneResid.Text = txtFoneCom.Text = txtCelular.Text = txtEmail.Text = txtObs.Text = string.Empty;
            txtAssunto.Text = txtDataRetorno.Text = txtHoraRetorno.Text = string.Empty;
            // Preselects the current user's person as attendant, or 0 when there is no user.
            cboAtendente.SelectedValue = Util.UsuarioAtual?.idPessoa ?? 0L;
            // Falls back to the first entry when the value matched nothing.
            if (cboAtendente.SelectedIndex < 0 && cboAtendente.Items.Count > 0) cboAtendente.SelectedIndex = 0;
            // The starting status is the first that allows changes and neither finalizes nor
            // cancels; if none qualifies, the selection is left as is.
            CotacoesStatus inicial = ((System.Collections.Generic.List<CotacoesStatus>)cboStatus.DataSource).FirstOrDefault(s => s.Altera && !s.Finaliza && !s.Cancela);
            if (inicial != null) cboStatus.SelectedValue = inicial.idStatus;
            dgvItens.DataSource = null;
            dgvAnotacoes.DataSource = null;
            lblNumero.Text = "NOVA";
            pnLancaItens.Enabled = pnAnotacoes.Enabled = btItemNovo.Enabled = btItemAlterar.Enabled = btItemExcluir.Enabled = btGravar.Enabled = true;
            // WhatsApp stays off until an item is saved or a saved quotation is shown.
            btEnviarWhats.Enabled = false;
            AtualizarTela();
            cboDestinatario.Focus();
        }

        private void ExibirDados(long idCotacao)
        {
            Cotacao = BLLCotacoes.Exibir(idCotacao);
            // An unknown id leaves the form showing what it had.
            if (Cotacao == null) return;
            registrouAssunto = false;
            tipoAgenda = "I";
            lblNumero.Text = Cotacao.idCotacao.ToString();
            // The recipient may be a name without a person record, so Text is set afterwards to
            // show the stored name either way.
            if (Cotacao.idPessoa > 0) cboDestinatario.SelectedValue = Cotacao.idPessoa;
            else cboDestinatario.SelectedIndex = -1;
            cboDestinatario.Text = Cotacao.Nome;
            // The recipient cannot be changed once the quotation exists.
            cboDestinatario.Enabled = false;
            txtContato.Text = Cotacao.Contato;
            txtFoneResid.Text = Cotacao.FoneRes;
            txtFoneCom.Text = Cotacao.FoneCom;
            txtCelular.Text = Cotacao.Celular;
            txtEmail.Text = Cotacao.Email;
            txtObs.Text = Cotacao.Obs;
            cboAtendente.SelectedValue = Cotacao.idAtendente;
            if (Cotacao.Status != null) cboStatus.SelectedValue = Cotacao.Status.idStatus;
            // Called by hand because setting SelectedValue in code does not raise
            // SelectionChangeCommitted.
            cboStatus_SelectionChangeCommitted(cboStatus, EventArgs.Empty);
            dgvItens.DataSource = Cotacao.Itens;
            dgvAnotacoes.DataSource = Cotacao.Agenda;
            // A quotation with no status counts as open.
            bool aberta = Cotacao.Status == null || (!Cotacao.Status.Finaliza && !Cotacao.Status.Cancela);
            pnLancaItens.Enabled = pnAnotacoes.Enabled = btItemNovo.Enabled = btItemAlterar.Enabled = btItemExcluir.Enabled = btGravar.Enabled = aberta;
            btEnviarWhats.Enabled = true;
            BotaoNovo();
            AtualizarTela();
        }

        /// <summary>O total da cotação a partir dos itens da grade.</summary>
        private void AtualizarTela()
        {
            var itens = dgvItens.DataSource as System.Collections.Generic.List<CotacoesItens>;
            // Only a List<CotacoesItens> is summed; null or any other source shows 0. Items of
            // 10.50 and 4.50 show 15.00 in N2 format.
            lblTotalCotacao.Text = (itens?.Sum(i => i.ValTotal) ?? 0).ToString("N2");
        }

        private bool DadosValidos()
        {
            if (string.IsNullOrWhiteSpace(cboDestinatario.Text))
            {
                MessageBox.Show("É necessário informar um destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboDestinatario.Focus();
                return false;
            }
            // Index 0 is rejected along with -1, so the first attendant entry counts as no
            // attendant.
            if (!(cboAtendente.SelectedIndex > 0))
            {
                MessageBox.Show("É necessário informar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboAtendente.Focus();
                return false;
            }
            if (cboStatus.SelectedValue == null)
            {
                MessageBox.Show("É necessário informar a situação da cotação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboStatus.Focus();
                return false;
            }
            return true;
        }

        /// <summary>Grava o item digitado (novo ou o que está em CotacaoItem), gravando antes a cotação nova.</summary>
        private void GravarItem()
        {
            // Quantity and unit price must both be positive; the total box is not checked.
            if (string.IsNullOrWhiteSpace(txtDescricao.Text) || txtQuantidade.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar a descrição, a quantidade e um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricao.Focus();
                return;
            }
            // A quotation not yet saved is saved first; if that fails, the item is not written.
            if ((Cotacao?.idCotacao ?? 0) <= 0 && !Gravar(false)) return;
            try
            {
                // A new item is tied to the quotation id, which the line above guarantees exists.
                var item = CotacaoItem ?? new CotacoesItens { idCotacao = Cotacao.idCotacao };
                item.Descricao = txtDescricao.Text.ToUpper();
                item.Quantidade = txtQuantidade.Valor;
                item.ValUnitario = txtValorUnitario.Valor;
                // Catalog ids are copied only when an item was picked in the search; otherwise an
                // edited item keeps the ids it had.
                if (itemSelecionado != null)
                {
                    item.idItem = itemSelecionado.idItem;
                    item.idCodBarras = itemSelecionado.idCodBarras;
                }
                if (CotacaoItem == null) BLLCotacoes.IncluirItem(item);
                else BLLCotacoes.AlterarItem(item);
                // Reloads from the database so the grid shows the stored rows rather than the
                // local object.
                Cotacao.Itens = BLLCotacoes.ItensList(Cotacao.idCotacao);
                dgvItens.DataSource = Cotacao.Itens;
                btEnviarWhats.Enabled = true;
                AtualizarTela();
                BotaoNovo();
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void txtItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Enter) return;
            // Swallows Enter and recomputes the totals first, so the value just typed is the one
            // saved.
            e.Handled = e.SuppressKeyPress = true;
            CalcularTotais_Leave(sender, EventArgs.Empty);
            GravarItem();
        }

        private void dgvAnotacoes_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and closed quotations do nothing.
            if (e.RowIndex < 0 || !pnAnotacoes.Enabled) return;
            CotacaoAgenda = (CotacoesAgenda)dgvAnotacoes.Rows[e.RowIndex].DataBoundItem;
            // Mode "A" makes the next registration alter this annotation instead of adding one.
            tipoAgenda = "A";
            txtAssunto.Text = CotacaoAgenda.Assunto;
            // A missing return date leaves both date and time boxes empty.
            txtDataRetorno.Text = CotacaoAgenda.DataHoraRetorno?.ToString("dd/MM/yyyy") ?? string.Empty;
            txtHoraRetorno.Text = CotacaoAgenda.DataHoraRetorno?.ToString("HH:mm") ?? string.Empty;
            txtAssunto.Focus();
        }

        /// <summary>Roda numa thread à parte: a lista de itens para venda vai para a grade de busca na thread da tela.</summary>
        private void ThreadSecundaria()
        {
            try
            {
                DataTable dt = objItem.ListarItens(new PreferenciasLocalizarItem
                {
                    Somente_Itens_Para_Revenda = true,
                    Exibir_Produtos = true,
                    Exibir_Servicos = true,
                    Somente_Venda = true,
                    IdTabelaPreco = 0,
                });
                // BeginInvoke queues the fill on the UI thread without waiting, since controls may
                // only be touched there.
                BeginInvoke(new PreencheDataGrid(PreencherItens), new object[] { dt });
            }
            catch (Exception e)
            {
                // Failure also goes back to the UI thread to reset the search flag and cursors
                // before showing the message.
                BeginInvoke(new Action(() => { busca = false; Cursor = txtDescricao.Cursor = Cursors.Default; MessageBox.Show(e.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
            }
        }

        private void PreencherItens(DataTable dt)
        {
            dgvRelatSelItensOutroDocumento.DataSource = dt;
            Cursor = txtDescricao.Cursor = Cursors.Default;
            // Applies the description already typed to the freshly loaded list.
            FiltrarLocalizarItem();
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
