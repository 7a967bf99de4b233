/*
 * Lets the user pick a sellable item from a searchable grid, set quantity, price, discount and
 * surcharge, and add it to an attendance document whose items are shown in a grid on the parent
 * form. The constructor fills the attendant and technician combos and hides rows according to
 * Config. When the form is shown, the item list is loaded on a worker thread and handed back to
 * the UI thread through BeginInvoke. Enter or double-click on a row fills the value boxes, and the
 * Leave and TextChanged handlers keep subtotal and total consistent. The add button validates the
 * input, takes the single-item or composite path, creates the document on the first add, then
 * refreshes the parent grid and totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Data;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using System.Drawing;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentroItens : Form
    {
        #region Atributos

        /// <summary>
        /// Stays null until the first successful add creates the document through IncluirOutroDoc.
        /// Later adds reuse it, and OutroDoc exposes it to the opener.
        /// </summary>
        Atendimentos outroDoc;
        /// <summary>
        /// Data property name and value type of the column that the search box filters on. A cell
        /// click changes them; until then the hidden "Busca" string column is used.
        /// </summary>
        string campo_busca = "Busca";
        string tipo_Busca = "System.String";

        /// <summary>
        /// Written into the search box after each grid load and then reset to empty.
        /// </summary>
        string pesquisa = string.Empty;

        // Todas as instâncias necessárias estão preparadas.
        readonly BLLAtendimentos objAtend = new BLLAtendimentos();
        readonly BLLPessoas objPessoa = new BLLPessoas();
        readonly BLLItens obj = new BLLItens();
        /// <summary>
        /// Grid on the parent form listing the document's items. It is rebound after each add and
        /// scanned for duplicates through its colAtendIDItem and xcolAtendIDCodBarras cells.
        /// </summary>
        zGrade dgvItens;
        /// <summary>
        /// Makes the saved column layout apply only on the first grid fill, so a later "Atualizar
        /// lista" does not reapply it.
        /// </summary>
        bool confGrid = false;

        // No caso da alteração, pra pegar o ID dos técnicos.
        long[] idTecnicos;

        // Atributo usado para armazenar informações sobre o item e quando for o caso alterá-lo.
        ItensCodBarras itemCodBarraSelecionado;
        /// <summary>
        /// Null between adds; LimparItem clears it and btAdicionar does nothing until a row is
        /// selected again.
        /// </summary>
        Itens itemSelecionado;
        /// <summary>
        /// The value "OR" switches the stock check to the budget flag EstoqueNegativoOrcam; any
        /// other value uses EstoqueNegativoAtend.
        /// </summary>
        readonly string tpOutroDoc = string.Empty;
        /// <summary>
        /// Used as the item's attendant when the attendant combo is hidden, and set on the whole
        /// document when multiple attendants are off.
        /// </summary>
        long idAtendente;
        /// <summary>
        /// Passed to ListarItens so that the grid prices come from this price table.
        /// </summary>
        int idTabelaPreco;

        // É o formulário principal, onde serão preenchidos os endereços...
        readonly frmAtendimentoAutoCentro FormAT2;
        #endregion

        #region Propriedades

        public Atendimentos OutroDoc => outroDoc;

        #endregion

        #region Construtor

        /// <summary>
        /// Controls must exist before the combos are filled, and ConfigurarTela runs after both
        /// combos are loaded. The designer sets StartPosition to Manual, so the Location given here
        /// is kept when the form opens.
        /// </summary>
        public frmAtendimentoAutoCentroItens(Point posicao, Atendimentos atend, zGrade dgv, long IDAtendente, frmAtendimentoAutoCentro formAT2, string TipoOutroDoc, int idTabPreco)
        {
            InitializeComponent();
            this.idAtendente = IDAtendente;
            this.idTabelaPreco = idTabPreco;
            this.outroDoc = atend;
            this.dgvItens = dgv;
            this.FormAT2 = formAT2;
            this.tpOutroDoc = TipoOutroDoc;
            CarregarAtendentes();
            CarregarTecnicos();
            ConfigurarTela();
            this.Location = posicao;
        }

        #endregion

        #region Métodos que são chamados

        /// <summary>
        /// Matches preencheDataGrid so the worker thread can queue it on the UI thread with the
        /// loaded table as its argument.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);

        /// <summary>
        /// Runs on the UI thread after the worker finishes. It binds the table, restores the
        /// cursors set by CarregarItens, refreshes the search text, and moves focus back to the
        /// search box.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatSelItensOutroDocumento.DataSource = dt;
            Cursor = Cursors.Default;
            dgvRelatSelItensOutroDocumento.Cursor = Cursors.Default;

            // Writing the search box raises TextChanged when its text differs, which applies the
            // current filter again to the newly bound table.
            txtDescricao.Text = string.Empty;

            txtDescricao.Text = pesquisa;
            pesquisa = string.Empty;

            if (!confGrid)
            {
                // Applies the stored column configuration, passing an empty string as the second
                // argument.
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensOutroDocumento, string.Empty);
                confGrid = true;
            }

            txtDescricao.Focus();
        }

        /// <summary>
        /// Entry point of the worker thread started by CarregarItens. The database query runs here,
        /// off the UI thread. Only the callback touches controls, because the callback is invoked
        /// through BeginInvoke.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                PreencheDataGrid a = preencheDataGrid;

                // Lists compound items, products and services restricted to resale and sale items,
                // priced by idTabelaPreco. BeginInvoke queues the call and returns without
                // waiting.
                this.BeginInvoke(a, obj.ListarItens(new PreferenciasLocalizarItem
                {
                    Exibir_Itens_Compostos = true,
                    Somente_Itens_Para_Revenda = true,
                    Exibir_Produtos = true,
                    Exibir_Servicos = true,
                    Somente_Venda = true,
                    IdTabelaPreco = idTabelaPreco
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Preselects the logged-in user. If that id is not in the list, the first entry is chosen.
        /// The combo can be changed only when Config.AlterAtend is set.
        /// </summary>
        private void CarregarAtendentes()
        {
            cboAtendente.DataSource = objPessoa.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            cboAtendente.SelectedValue = UsuarioAtual.idPessoa;
            if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedIndex = 0;
            cboAtendente.Enabled = Config.AlterAtend;
        }

        // Carregar os técnicos e jogá-los no combobox.
        private void CarregarTecnicos()
        {
            // The first entry is selected, but AdicionarItem records a technician only when
            // SelectedIndex is above 0, so the first entry never ends up on an item.
            cboTecnico.DataSource = objPessoa.ListarTecnico(true);
            cboTecnico.DisplayMember = "Nome";
            cboTecnico.ValueMember = "Id";
            if (cboTecnico.Items.Count > 0) cboTecnico.SelectedIndex = 0;
        }

        /// <summary>
        /// With neither multiple attendants nor technicians on products, both combo rows are hidden
        /// and the panel shrinks from 88 to 39. Otherwise only the disabled feature's label and
        /// combo are hidden. A hidden attendant combo makes AdicionarItem fall back to idAtendente.
        /// </summary>
        private void ConfigurarTela()
        {
            if (!Config.MultiplosAtendentes && !Config.TecnicoParticipaProdutos)
            {
                pnCboAtendenteCboTecnicoBtAdicionar.Visible = false;
                pnLblAtendentelblTecnico.Visible = false;
                pnLancaItens.Height = 39;
            }
            else
            {
                if (!Config.TecnicoParticipaProdutos)
                    lblTecnico.Visible = cboTecnico.Visible = false;
                else if (!Config.MultiplosAtendentes)
                    lblAtendente.Visible = cboAtendente.Visible = false;
            }
            // Processes pending window messages so the visibility and height changes take effect
            // before the constructor continues.
            Application.DoEvents();
        }

        // Caso seja um atendimento novo, este método será chamado, criando o atendimento.
        private void IncluirOutroDoc(string tipo)
        {
            // Both a recipient and an address must be chosen on the parent form. Otherwise the
            // form closes and outroDoc stays null, and the caller's second null check then returns
            // false.
            if (FormAT2.Pessoa == null || FormAT2.endereco == null)
            {
                MessageBox.Show("É necessário selecionar um Destinatário e seu Endereço.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
            // For clients other than the consumer, and only when SolSenhaUltAtend is on, the base
            // date is Atualizacao, replaced by UltimoAtendimento when that is present. With
            // DiasUltAtend set to 180 and a last contact 200 days before the server time, the user
            // must hold ATE_CLI_DAD_CAD_DES and confirm, or no document is created.
            if (Config.idConsumidor != FormAT2.Pessoa.idPessoa && Config.SolSenhaUltAtend)
            {
                var fornecedor2 = FormAT2.Pessoa;
                var x2 = Convert.ToDateTime(fornecedor2.Atualizacao);
                if (fornecedor2.UltimoAtendimento != null)
                    x2 = Convert.ToDateTime(fornecedor2.UltimoAtendimento);
                var serverTime2 = BLLGeral.DataHoraServidor;
                TimeSpan resultado2 = serverTime2 - x2;
                if (resultado2.Days >= Config.DiasUltAtend)
                {
                    if (Permissao.Permitir("ATE_CLI_DAD_CAD_DES", true))
                    {
                        if (MessageBox.Show(string.Format("Atenção!\n\nO último atendimento ou cadastro realizado para este cliente foi há {0} dias.\n" +
                            "O sistema está configurado para solicitar atualização a cada {1} dias.\n" +
                            "Porém, você tem permissão para realizar o atendimento sem atualizar os dados do cliente.\n\n" +
                            "Deseja realmente continuar o atendimento sem atualizar os dados?", resultado2.Days,
                            Config.DiasUltAtend), "Cliente com dados desatualizados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return;
                    }
                    else
                        return;
                }
            }
            // Creates the document and then updates the parent form: its item grid, date and
            // number labels, button states, the "Aberto" status, and the green header panels.
            outroDoc = objAtend.Incluir(FormAT2.Pessoa.idPessoa, FormAT2.endereco.idEndereco, tipo, false, FormAT2.Pessoa.CPFCNPJ);

            dgvItens.DataSource = objAtend.ListaAtendItens(outroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();

            // The "G" format shows the general date with a long time.
            FormAT2.lblAbertura2.Text = Convert.ToDateTime(outroDoc.Abertura).ToString("G");
            FormAT2.lblAtualizacao2.Text = Convert.ToDateTime(outroDoc.Atualizacao).ToString("G");
            FormAT2.lblNumero2.Text = outroDoc.idAtendimento.ToString();
            FormAT2.btFinalizar.Visible = FormAT2.btItemNovo.Enabled = FormAT2.btItemExcluir.Enabled = FormAT2.btGravar.Enabled =
                FormAT2.pnDescontoProduto.Enabled = FormAT2.pnNumero.Visible = FormAT2.pnStatus.Visible =
                FormAT2.pnAbertura.Visible = FormAT2.pnAtualizacao.Visible = true;
            FormAT2.lblStatus2.Text = "Aberto";
            FormAT2.pnNumero.BackColor2 = FormAT2.pnStatus.BackColor2 = Color.LightGreen;
            FormAT2.pnStatus.Refresh();
            FormAT2.pnNumero.Refresh();
            Application.DoEvents();
        }

        // Método que adiciona o item selecionado, pegando todos os dados necessários e criando o objeto próprio do modelo de AtendimentosItens.
        private bool AdicionarItem()
        {
            // Items of Tipo 9 skip the NCM and stock checks and get the technician dialog; every
            // other type needs an NCM above zero.
            if (itemSelecionado.Tipo != 9 && !(itemSelecionado.NCM > 0))
            {
                MessageBox.Show("NCM\n" + "É uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // With DropDownList style and a bound list, SelectedValue comes from the list's Id
            // values.
            if (cboAtendente.Visible && string.IsNullOrEmpty(cboAtendente.SelectedValue.ToString()))
            {
                MessageBox.Show("É necessário selecionar um atendente.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            bool itemAguiBox = false;

            // A duplicate must match both the item id and the barcode id; rows with DBNull in
            // either cell are skipped. The confirm dialog defaults to No.
            foreach (DataGridViewRow item in dgvItens.Rows)
            {
                if (item.Cells["colAtendIDItem"].Value != DBNull.Value &&
                    item.Cells["xcolAtendIDCodBarras"].Value != DBNull.Value &&
                    Convert.ToInt64(item.Cells["colAtendIDItem"].Value) == itemSelecionado.idItem &&
                    Convert.ToInt32(item.Cells["xcolAtendIDCodBarras"].Value) == itemCodBarraSelecionado.idCodBarras)
                {
                    itemAguiBox = true;
                    break;
                }
            }

            if (itemAguiBox)
            {
                if (MessageBox.Show("Item já inserido neste Atendimento.\n\n" + "Deseja inserí-lo novamente?", "Item já inserido...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    return false;
            }

            // && binds tighter than ||, so the stock test applies when any of these holds: global
            // negative stock off, a budget with EstoqueNegativoOrcam off, or another type with
            // EstoqueNegativoAtend off. For example, with 2 available and 5 requested,
            // REA_ATE_SEM_EST_DIS plus a Yes answer are needed to go on.
            if (itemSelecionado.Tipo != 9 &&
                (!Config.EstoqueNegativo || tpOutroDoc == "OR" && !Config.EstoqueNegativoOrcam ||
                tpOutroDoc != "OR" && !Config.EstoqueNegativoAtend) && itemSelecionado.QtdDisponivel < txtQuantidade.Valor)
            {
                if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                {
                    string mensagem = "Não há estoque suficiente!\n\n" + "O sistema está configurado para não permitir estoque negativo.\n" +
                        "Porém, você tem permissão para realizar tal procedimento.\n\n" + "Deseja realmente continuar com o lançamento deste item?";

                    if (MessageBox.Show(mensagem, "Atenção...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) return false;
                }
                else
                    return false;
            }

            // Compares the discounted subtotal with the minimum price for the whole quantity. For
            // example, unit 10 × 3 = 30 minus a discount of 8 gives 22, which is below a minimum
            // of 8 × 3 = 24. This test is skipped when the total or unit price is not positive,
            // and the next check rejects those values anyway.
            if (txtSubtotal.Valor - txtDesconto.Valor < itemSelecionado.PrecoMinimo * txtQuantidade.Valor
                && txtTotal.Valor > 0M && txtValorUnitario.Valor > 0)
            {
                if (Permissao.Permitir(itemSelecionado.Tipo != 9 ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER", true))
                {
                    string texto = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\n" + "Porém seu grupo de acesso permite tal procedimento.\n\n" + "Deseja realmente vender abaixo do mínimo permitido?", itemSelecionado.Descricao, itemSelecionado.PrecoMinimo.ToString("C2"));

                    if (MessageBox.Show(texto, "Atenção...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) return false;
                }
                else
                    return false;
            }

            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido para o item.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The document is created only after every check passes, so a refused item leaves no
            // empty document behind.
            if (outroDoc == null)
                IncluirOutroDoc(tpOutroDoc);

            if (outroDoc == null)
            {
                Close();
                return false;
            }

            var itensVendidos = new AtendimentosItens();

            // The previous idTecnicos is passed as the preselection, then replaced by the checked
            // entries. If no technicians are listed, the earlier array is kept.
            if (itemSelecionado.Tipo == 9)
            {
                List<PessoasIdNome> tecn = objPessoa.ListarTecnico(false);
                if (tecn != null && tecn.Any())
                {
                    var formOutroDoc = new frmOutroDocumentoTecnicos(idTecnicos, tecn) { ShowInTaskbar = false };
                    formOutroDoc.ShowDialog();
                    idTecnicos = new long[formOutroDoc.listaTecnicos.CheckedItems.Count];
                    for (int i = 0; i < formOutroDoc.listaTecnicos.CheckedItems.Count; i++)
                        idTecnicos[i] = ((Auxiliar.InsereItens)formOutroDoc.listaTecnicos.CheckedItems[i]).Cod;
                }
                itensVendidos.idsTecnicos = idTecnicos;
            }

            // When the parent form's AcaoItem is "A", the parent's IdAtendimentoItem is set on the
            // item and AlterarItem is called instead of IncluirItem.
            if (FormAT2.AcaoItem == "A")
                itensVendidos.idAtendimentoItem = FormAT2.IdAtendimentoItem;

            itensVendidos.idAtendimento = outroDoc.idAtendimento;
            itensVendidos.idItem = itemSelecionado.idItem;
            itensVendidos.Quantidade = txtQuantidade.Valor;
            itensVendidos.ValorUnitario = txtValorUnitario.Valor;
            itensVendidos.DescontoTotal = txtDesconto.Valor;
            itensVendidos.AcrescimoTotal = txtAcrescimo.Valor;
            itensVendidos.Descricao = itemSelecionado.Descricao;
            // The combo value is used when the combo is visible; otherwise the id given to the
            // constructor is used.
            itensVendidos.idAtendente = cboAtendente.Visible ? Convert.ToInt64(cboAtendente.SelectedValue) : idAtendente;
            if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0)
                itensVendidos.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);
            itensVendidos.Tipo = itemSelecionado.Tipo;
            itensVendidos.idCodBarras = itemCodBarraSelecionado.idCodBarras;
            itensVendidos.PrecoMinimo = itemSelecionado.PrecoMinimo;
            itensVendidos.Custo = itemSelecionado.Custo;
            itensVendidos.CustoMedio = itemSelecionado.CustoMedio;
            itensVendidos.TipoEntrega = Config.TipoEntregaPadrao;
            // With default delivery "E", the delivery address is the document's address.
            if (Config.TipoEntregaPadrao == "E") itensVendidos.idEnderecoEntrega = outroDoc.idEndereco;
            itensVendidos.InfoAdicional = itemSelecionado.InformacaoAdicional;

            // Opens the additional-information dialog pre-filled with the item, and keeps whatever
            // text the dialog leaves in ItemAtend.
            if (itemSelecionado.xSolInfAdic)
            {
                var frm2 = new frmAtendimentoItensInfoAdic(itensVendidos) { ShowInTaskbar = false };
                frm2.ShowDialog();
                itensVendidos.InfoAdicional = frm2.ItemAtend.InfoAdicional;
            }

            if (FormAT2.AcaoItem != "A")
                objAtend.IncluirItem(itensVendidos, false, false, null);
            else
                objAtend.AlterarItem(itensVendidos, false, false, true);

            // In single-attendant mode, the whole document is reassigned to the constructor's
            // attendant after each add.
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(outroDoc.idAtendimento, idAtendente);

            return true;
        }

        /// <summary>
        /// Adds each part of a composite item as its own document line, scaling price, discount and
        /// surcharge from the values typed for the kit. The checks run in a different order from
        /// AdicionarItem, and the stock test uses only the per-document-type flags. The stock test
        /// compares the kit's QtdDisponivel with the kit quantity.
        /// </summary>
        private bool AdicionarItemComposto(Itens ItemAdicionar)
        {
            if (cboAtendente.Visible && string.IsNullOrEmpty(cboAtendente.SelectedValue.ToString()))
            {
                MessageBox.Show("É necessário selecionar um atendente.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (txtSubtotal.Valor - txtDesconto.Valor < ItemAdicionar.PrecoMinimo * txtQuantidade.Valor
                && txtTotal.Valor > 0M && txtValorUnitario.Valor > 0)
            {
                if (Permissao.Permitir(ItemAdicionar.Tipo != 9 ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER", true))
                {
                    string texto = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\n" + "Porém seu grupo de acesso permite tal procedimento.\n\n" + "Deseja realmente vender abaixo do mínimo permitido?", ItemAdicionar.Descricao, ItemAdicionar.PrecoMinimo.ToString("C2"));

                    if (MessageBox.Show(texto, "Atenção...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) return false;
                }
                else
                    return false;
            }

            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido para o item.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ItemAdicionar.Tipo != 9 && ((tpOutroDoc == "OR" && !Config.EstoqueNegativoOrcam ||
                tpOutroDoc != "OR" && !Config.EstoqueNegativoAtend) && ItemAdicionar.QtdDisponivel < txtQuantidade.Valor))
            {
                if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                {
                    string mensagem = "Não há estoque suficiente!\n\n" + "O sistema está configurado para não permitir estoque negativo.\n" +
                        "Porém, seu grupo de acesso permite tal procedimento.\n\n" + "Deseja realmente continuar com a retirada deste item?";
                    if (MessageBox.Show(mensagem, "Atenção...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No) return false;
                }
                else
                    return false;
            }

            var c = new BLLItens();

            decimal pDesconto;
            decimal pAcrescimo;
            decimal precoUnitario;

            // Discount and surcharge become fractions of the kit subtotal, and precoUnitario
            // becomes the ratio of the typed unit price to PrecoComposicao. For example, with
            // PrecoComposicao 100, a unit price of 90 and a discount of 9: ratio 0.9 and pDesconto
            // 0.1.
            pDesconto = txtDesconto.Valor / txtSubtotal.Valor;
            pAcrescimo = txtAcrescimo.Valor / txtSubtotal.Valor;
            precoUnitario = txtValorUnitario.Valor / ItemAdicionar.PrecoComposicao;

            // Each part's own NCM is tested before any part is stored, so a refused part leaves
            // none of the kit on the document.
            if (ItemAdicionar.DtComposicao.Rows.Cast<DataRow>().Select(item => c.Exibir(Convert.ToInt64(item["idItem"]), Convert.ToInt32(item["idCodBarras"]))).Any(itemPart => itemPart.Tipo != 9 && !(itemPart.NCM > 0)))
            {
                MessageBox.Show("NCM\n" + "É uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (DataRow item in ItemAdicionar.DtComposicao.Rows)
            {
                // Each part row's idItem and idCodBarras load that part's data.
                Itens itemPart = c.Exibir(Convert.ToInt64(item["idItem"]), Convert.ToInt32(item["idCodBarras"]));

                // The stored barcode comes from ExibirItemCodBarraFator1, not from the composition
                // row's idCodBarras.
                ItensCodBarras codBarrasPart = c.ExibirItemCodBarraFator1(itemPart.idItem);

                // A row quantity of 2 with a kit quantity of 3 gives 6 units of the part.
                decimal quantidadePart = Convert.ToDecimal(item["Quantidade"]) * txtQuantidade.Valor;

                // Continuing the example: a part priced 40 becomes 36.00, and 6 units with
                // pDesconto 0.1 give a discount of 21.60.
                var precoUnitarioPart = Math.Round(itemPart.Preco * precoUnitario, 2);

                // Answering No on the first part cancels the whole add. On a later part, the loop
                // stops with the earlier parts stored and the method returns true.
                bool itemAguiBox = false;

                foreach (DataGridViewRow itemGrid in dgvItens.Rows)
                {
                    if (Convert.ToInt64(itemGrid.Cells["colAtendIDItem"].Value) == itemPart.idItem &&
                        Convert.ToInt32(itemGrid.Cells["xcolAtendIDCodBarras"].Value) == codBarrasPart.idCodBarras)
                    {
                        itemAguiBox = true;
                        break;
                    }
                }

                if (itemAguiBox)
                {
                    if (MessageBox.Show("Item já inserido neste Atendimento.\n\n" + "Deseja inserí-lo novamente?", "Item já inserido...",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        if (ItemAdicionar.DtComposicao.Rows.IndexOf(item) == 0)
                            return false;
                        break;
                    }
                }

                // Inside the loop, the document is created on the first part that reaches this
                // point.
                if (outroDoc == null)
                    IncluirOutroDoc(tpOutroDoc);

                if (outroDoc == null)
                {
                    Close();
                    return false;
                }

                var itensVendidos = new AtendimentosItens();

                if (itemPart.Tipo == 9)
                {
                    List<PessoasIdNome> tecn = objPessoa.ListarTecnico(false);
                    if (tecn != null && tecn.Any())
                    {
                        var formOutroDoc = new frmOutroDocumentoTecnicos(idTecnicos, tecn) { ShowInTaskbar = false };
                        formOutroDoc.ShowDialog();
                        idTecnicos = new long[formOutroDoc.listaTecnicos.CheckedItems.Count];
                        for (int i = 0; i < formOutroDoc.listaTecnicos.CheckedItems.Count; i++)
                            idTecnicos[i] = ((Auxiliar.InsereItens)formOutroDoc.listaTecnicos.CheckedItems[i]).Cod;
                    }
                    itensVendidos.idsTecnicos = idTecnicos;
                }

                // In edit mode the existing item id is carried, as for a single item.
                if (FormAT2.AcaoItem == "A")
                    itensVendidos.idAtendimentoItem = FormAT2.IdAtendimentoItem;

                itensVendidos.idAtendimento = outroDoc.idAtendimento;
                itensVendidos.idItem = itemPart.idItem;
                itensVendidos.Quantidade = quantidadePart;
                itensVendidos.ValorUnitario = precoUnitarioPart;
                itensVendidos.DescontoTotal = quantidadePart * precoUnitarioPart * pDesconto;
                itensVendidos.AcrescimoTotal = quantidadePart * precoUnitarioPart * pAcrescimo;
                itensVendidos.Descricao = itemPart.Descricao;
                // Unlike AdicionarItem, the attendant always comes from the combo, even when the
                // combo is hidden.
                itensVendidos.idAtendente = Convert.ToInt64(cboAtendente.SelectedValue);
                if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0)
                    itensVendidos.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);
                itensVendidos.Tipo = itemPart.Tipo;
                itensVendidos.idCodBarras = codBarrasPart.idCodBarras;
                itensVendidos.PrecoMinimo = itemPart.PrecoMinimo;
                itensVendidos.Custo = itemPart.Custo;
                itensVendidos.CustoMedio = itemPart.CustoMedio;

                // If one part fails, the parts already stored stay in the document, shown and
                // reassigned as added, and the rest are not added.
                try
                {
                    if (FormAT2.AcaoItem != "A")
                        objAtend.IncluirItem(itensVendidos, false, false, null);
                    else
                        objAtend.AlterarItem(itensVendidos, false, false, true);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(item) == 0)
                        return false;
                    break;
                }
            }

            // In single-attendant mode, the document gets the combo's attendant, not idAtendente.
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(outroDoc.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

            return true;
        }

        // Limpar os itens para a próxima inserção.
        private void LimparItem()
        {
            // Restores the designer defaults. Setting txtValorUnitario raises its TextChanged, so
            // CalcularTotais runs on the zeroed values.
            txtDescricao.Text = string.Empty;
            txtQuantidade.Text = "1,000";
            txtValorUnitario.Text = txtSubtotal.Text = txtDesconto.Text = txtAcrescimo.Text = txtTotal.Text = "0,00";
            itemSelecionado = null;
        }

        // Método para carregar os itens de acordo com o que foi marcado nas preferencias.
        private void CarregarItens()
        {
            // Pegar os itens.
            Thread t = new Thread(ThreadSecundaria);
            Cursor = Cursors.WaitCursor;
            dgvRelatSelItensOutroDocumento.Cursor = Cursors.WaitCursor;
            t.Start();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Gate for adding the selected item: surcharge permission, sale-multiple check, then the
        /// composite or single path. The parent grid and totals are refreshed only when the chosen
        /// path returns true.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (itemSelecionado == null)
            {
                txtDescricao.Focus();
                return;
            }

            // Any surcharge needs APL_ACR_ITE_DUR_ATE; without that permission nothing happens.
            if (txtAcrescimo.Valor > 0 && !Permissao.Permitir("APL_ACR_ITE_DUR_ATE", true)) return;

            // For example, with a multiple of 6, a quantity of 10 leaves remainder 4 and is
            // refused, while 12 passes. Without a barcode record, the multiple is 1 and the check
            // is skipped.
            int vendaMultipla = itemCodBarraSelecionado == null ? 1 : itemCodBarraSelecionado.VendaMultipla;
            if (vendaMultipla > 1 && txtQuantidade.Valor % itemCodBarraSelecionado.VendaMultipla != 0)
            {
                MessageBox.Show(string.Format("A quantidade informada deve ser múltipla de {0}.\n", itemCodBarraSelecionado.VendaMultipla) + "Verifique e tente novamente.",
                    "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (itemSelecionado.TipoProduto == Modelos.Enums.TipoProduto.Composto)
            {
                if (!AdicionarItemComposto(itemSelecionado)) return;
            }
            else
            {
                if (!AdicionarItem()) return;
            }

            // Rebinds the parent grid and moves its current cell to the last row, keeping the
            // current column.
            dgvItens.DataSource = objAtend.ListaAtendItens(outroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            if (dgvItens.Rows.Count > 0)
                dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];
            LimparItem();
            txtDescricao.Focus();
            FormAT2.CalcularGridItens();
            // In edit mode, one change is made and then the form closes after the parent resets
            // its new-item state.
            if (FormAT2.AcaoItem == "A")
            {
                FormAT2.CalcularGridItens();
                FormAT2.BotaoNovo();
                Close();
            }
        }

        private void frmAtendimentoAutoCentroItens_Shown(object sender, EventArgs e)
        {
            // Loading starts once the form is visible, so the wait cursor shows while the worker
            // queries.
            CarregarItens();
            txtDescricao.Focus();
        }

        // Exemplo: Uma coluna Id é a responsável por verificar se o digitado é igual ao Id da tabela.
        private void txtDescricao_TextChanged(object sender, EventArgs e)
        {
            // Filters on the column picked by the last cell click. A click on the description
            // column switches back to the hidden Busca string column, whose header says it
            // combines code, barcode and description.
            if (campo_busca.ToLower() != "descricao")
                Auxiliar.Filtrar.DataGrid(dgvRelatSelItensOutroDocumento, txtDescricao.Text,
                    campo_busca, tipo_Busca, null, null, false);
            else
                Auxiliar.Filtrar.DataGrid(dgvRelatSelItensOutroDocumento, txtDescricao.Text, "Busca", "System.String", null, null, false);
        }

        // Apertar Enter no Grid seleciona o item.
        private void dgvRelatSelItensOutroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelecionarItem();
            }
        }

        private void CalcularTotais(object sender)
        {
            // A zero or negative quantity is reset to 1 before any division or product.
            if (txtQuantidade.Valor <= 0) txtQuantidade.Text = "1,000";
            // Editing the subtotal derives the unit price, and any other sender derives the
            // subtotal. For example, unit 12.50 × quantity 2 gives 25.00. Writing the unit price
            // raises its TextChanged, which runs a nested pass before this one continues.
            if (((zCaixaValores)sender).Name == "txtSubtotal")
                txtValorUnitario.Text = (txtSubtotal.Valor / txtQuantidade.Valor).ToString();
            else
                txtSubtotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");
            // Discount and surcharge are mutually exclusive: a positive value in one clears the
            // other.
            if (((zCaixaValores)sender).Name == "txtDesconto" && txtDesconto.Valor > 0) txtAcrescimo.Text = "0,00";
            else if (((zCaixaValores)sender).Name == "txtAcrescimo" && txtAcrescimo.Valor > 0) txtDesconto.Text = "0,00";
            // The total is normally derived. When the user edits the total itself, the difference
            // goes to discount or surcharge instead. For example, with subtotal 50, a total of 45
            // gives discount 5 and a total of 55 gives surcharge 5.
            if (((zCaixaValores)sender).Name != "txtTotal")
                txtTotal.Text = (txtSubtotal.Valor - txtDesconto.Valor + txtAcrescimo.Valor).ToString();
            else
            {
                if (txtTotal.Valor < txtSubtotal.Valor)
                {
                    txtDesconto.Text = (txtSubtotal.Valor - txtTotal.Valor).ToString();
                    txtAcrescimo.Text = "0,00";
                }
                else
                {
                    txtDesconto.Text = "0,00";
                    txtAcrescimo.Text = (txtTotal.Valor - txtSubtotal.Valor).ToString();
                }
            }
        }

        private void CalcularTotais_Leave(object sender, EventArgs e)
        {
            // Handles leaving the quantity, discount, surcharge and total boxes.
            CalcularTotais(sender);
        }

        private void txtValorUnitario_TextChanged(object sender, EventArgs e)
        {
            // Also fires on programmatic changes, such as those from SelecionarItem, LimparItem
            // and CalcularTotais itself.
            CalcularTotais(sender);
        }

        private void txtSubtotal_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        // Método para capturar as informações do item apertando o Enter no Grid ou dando
        // dois Clicks com o mouse em cima dele.
        private void SelecionarItem()
        {
            // Loads the chosen row's item, offers similar items if it has any, then fills the
            // barcode, price and description and enables the fields for the item's type.
            if (dgvRelatSelItensOutroDocumento.Rows.Count <= 0) return;

            tipo_Busca = "System.String";
            BLLItens c = new BLLItens();

            // With a document open, the call also passes the document id and 0.
            if (outroDoc != null)
                itemSelecionado = c.Exibir(Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIDItem"].Value), Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value), outroDoc.idAtendimento, 0);
            else
                itemSelecionado = c.Exibir(Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIDItem"].Value), Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value));

            List<ItensSimilares> similares = itemSelecionado.ItensSimilares;
            // If the similar-items dialog is closed without a choice, the method returns with
            // itemSelecionado still holding the row's item and the value boxes unchanged.
            if (similares != null && similares.Any())
            {
                var frm = new frmAtendimento2ItensSimilares(itemSelecionado.idItem) { ShowInTaskbar = false };
                frm.ShowDialog();
                if (frm.itemSelecionado != null)
                {
                    txtDescricao.Text = frm.itemSelecionado.Descricao;
                    itemSelecionado = frm.itemSelecionado;
                }
                else
                {
                    txtDescricao.Focus();
                    return;
                }
            }

            // The row's barcode, price and description belong to its item; an item chosen in the
            // similar-items dialog keeps its own.
            bool itemDaLinha = itemSelecionado.idItem == Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIDItem"].Value);
            itemCodBarraSelecionado = c.ExibirItemCodBarra(itemSelecionado.idItem, itemDaLinha ? Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value) : itemSelecionado.idCodBarras);

            // The price, from the formatted grid cell or the similar item's own, fills both unit
            // price and subtotal.
            txtValorUnitario.Text = txtSubtotal.Text = itemDaLinha ? dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].FormattedValue.ToString() : itemSelecionado.Preco.ToString("N2");
            if (itemDaLinha) txtDescricao.Text = dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colDescricao"].Value.ToString();
            // Products use the technician combo only when Config allows it; services get
            // technicians from the dialog in the add methods instead.
            lblTecnico.Enabled = cboTecnico.Enabled = (itemSelecionado.Tipo != 9 && Config.TecnicoParticipaProdutos);
            // Services cannot take a discount, surcharge or total edit.
            txtDesconto.Enabled = txtAcrescimo.Enabled = txtTotal.Enabled =
            !(itemSelecionado.Tipo == 9);
            // The unit price and subtotal are editable for services, or for anything when
            // AlterarValUnit is on.
            txtValorUnitario.AceitarEditar = txtSubtotal.AceitarEditar =
                itemSelecionado.Tipo == 9 || Config.AlterarValUnit;
            txtQuantidade.Focus();
        }

        private void txtDescricao_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down moves into the grid. Enter picks the top row of the filtered list,
            // keeping the current column.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                    dgvRelatSelItensOutroDocumento.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                if (dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                {
                    dgvRelatSelItensOutroDocumento.CurrentCell =
                        dgvRelatSelItensOutroDocumento.Rows[0].Cells[dgvRelatSelItensOutroDocumento.CurrentCell.ColumnIndex];
                    SelecionarItem();
                }
            }
        }

        // Método para um atalho, o ESC fecho o form.
        private void frmAtendimentoAutoCentroItens_KeyDown(object sender, KeyEventArgs e)
        {
            // The designer sets KeyPreview, so Escape closes the form whichever control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }
        #endregion

        #region Menu Grid

        private void AjustarColunas()
        {
            // Sizes every column, hidden ones included, to its content.
            foreach (DataGridViewColumn item in dgvRelatSelItensOutroDocumento.Columns)
                dgvRelatSelItensOutroDocumento.AutoResizeColumn(item.Index);
        }

        private void GerenColunas()
        {
            // Opens the column configuration for this grid with an empty second argument, the same
            // one used at first load.
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatSelItensOutroDocumento, string.Empty);
        }
        #endregion

        #region Eventos do Menu

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }

        private void dgvRelatSelItensOutroDocumento_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }

        private void dgvRelatSelItensOutroDocumento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click picks the search column. A column without a ValueType keeps the
            // previous type.
            campo_busca = dgvRelatSelItensOutroDocumento.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatSelItensOutroDocumento.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatSelItensOutroDocumento.Columns[e.ColumnIndex].ValueType.ToString();
        }
        #endregion

        private void mnuAtualizar_Click(object sender, EventArgs e)
        {
            // Reloads on the worker thread. confGrid is already set, so the column layout is not
            // applied again.
            CarregarItens();
        }

        private void frmAtendimentoAutoCentroItens_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing % turns the entered value into an amount: subtotal × ValorPercentual, written
            // with two decimals. Moving focus to the total then raises Leave on this box, so
            // CalcularTotais clears the surcharge and recomputes the total.
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtDesconto.UserAlterPercent = false;
                decimal valorPercentualInformado = txtSubtotal.Valor * txtDesconto.ValorPercentual;
                txtDesconto.Text = valorPercentualInformado.ToString("N2");
                txtTotal.Focus();
            }
        }

        private void txtAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same % conversion as for the discount. The Leave that follows clears the
            // discount and updates the total.
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtAcrescimo.UserAlterPercent = false;
                decimal valorPercentualInformado = txtSubtotal.Valor * txtAcrescimo.ValorPercentual;
                txtAcrescimo.Text = valorPercentualInformado.ToString("N2");
                txtTotal.Focus();
            }
        }
    }
}
