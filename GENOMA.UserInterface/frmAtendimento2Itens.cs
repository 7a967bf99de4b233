/*
 * Lists sellable items, lets the user pick one and price it, and saves it as a line on a document
 * owned by the calling frmAtendimento2 window, creating that document on the first save if there
 * is none. When the form is shown, CarregarItens starts a worker thread. ThreadSecundaria fetches
 * the list and hands it back through BeginInvoke to preencheDataGrid, which binds it on the UI
 * thread. Enter or a double-click runs SelecionarItem, which fills the price boxes, and
 * CalcularTotais keeps unit value, subtotal, discount, surcharge and total consistent.
 * btAdicionar_Click validates and routes to AdicionarItem or AdicionarItemComposto, then rebinds
 * the owner's grid. The fields itemSelecionado, itemCodBarraSelecionado, outroDoc and idTecnicos
 * carry state between these steps.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using Auxiliar;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2Itens : Form
    {
        /// <summary>
        /// Column name and value type that the search box filters on. A cell click switches them to
        /// the clicked column's DataPropertyName and ValueType, and SelecionarItem resets only the
        /// type back to string.
        /// </summary>
        private string campo_busca = "Busca";
        private string tipo_Busca = "System.String";
        /// <summary>
        /// Text written back into the search box after each reload, then emptied, so it is applied
        /// only once.
        /// </summary>
        private string pesquisa = string.Empty;
        /// <summary>
        /// Document that lines are added to; it stays null until IncluirOutroDoc creates one, and
        /// the OutroDoc property lets the caller read a document created here.
        /// </summary>
        private Atendimentos outroDoc;
        /// <summary>
        /// Document type passed to Incluir; "OR" selects the EstoqueNegativoOrcam stock rule, and
        /// any other value selects EstoqueNegativoAtend.
        /// </summary>
        private string tpOutroDoc = string.Empty;

        public Atendimentos OutroDoc { get => outroDoc; }

        private readonly BLLAtendimentos objAtend = new BLLAtendimentos();
        private readonly BLLPessoas objPessoa = new BLLPessoas();
        /// <summary>
        /// The owner's grid of document lines: read for duplicate checks and rebound from
        /// ListaAtendItens after every save.
        /// </summary>
        private zGrade dgvItens;
        /// <summary>
        /// Makes GerenciarColunas.ConfigurarDataGrid run on the first load only, not on each
        /// "Atualizar lista" refresh.
        /// </summary>
        private bool confGrid = false;
        /// <summary>
        /// Technicians checked in the last technician dialog; passed back as the preselection on
        /// the next service item and stored on each such line.
        /// </summary>
        private long[] idTecnicos;
        /// <summary>
        /// Set together with itemSelecionado by SelecionarItem; its idCodBarras identifies the
        /// line's barcode and its VendaMultipla limits the quantity.
        /// </summary>
        private ItensCodBarras itemCodBarraSelecionado;
        /// <summary>
        /// Null means nothing is chosen, which btAdicionar_Click checks; LimparItem resets it to
        /// null after each save.
        /// </summary>
        private Itens itemSelecionado;
        /// <summary>
        /// Attendant given by the caller; used when cboAtendente2 is hidden and, in
        /// single-attendant mode, written onto the document.
        /// </summary>
        private long idAtendente;
        private int idTabelaPreco;
        /// <summary>
        /// Owner form: read for Pessoa, endereco, AcaoItem and IdAtendimentoItem, and updated when
        /// a document is created here.
        /// </summary>
        private frmAtendimento2 FormAT2;

        /// <summary>
        /// InitializeComponent must run first so the controls exist, and the combos are loaded
        /// before ConfigurarTela hides or resizes them. The item list is not loaded here but on
        /// Shown.
        /// </summary>
        public frmAtendimento2Itens(Point posicao, Atendimentos atend, zGrade dgv, long IDAtendente, frmAtendimento2 formAT2, string TipoOutroDoc, int idTabPreco)
        {
            InitializeComponent();
            idAtendente = IDAtendente;
            idTabelaPreco = idTabPreco;
            outroDoc = atend;
            dgvItens = dgv;
            FormAT2 = formAT2;
            tpOutroDoc = TipoOutroDoc;
            CarregarAtendentes();
            CarregarTecnicos();
            ConfigurarTela();
            Location = posicao;
        }

        /// <summary>
        /// Lets the worker thread post the loaded DataTable to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        /// <summary>
        /// Runs on the UI thread. Clearing the search box and then writing pesquisa back raises
        /// TextChanged whenever the text differs, so the filter is applied again to the fresh
        /// DataTable.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatSelItensOutroDocumento.DataSource = dt;
            Cursor = Cursors.Default;
            dgvRelatSelItensOutroDocumento.Cursor = Cursors.Default;
            txtLocalizar.Text = string.Empty;
            txtLocalizar.Text = pesquisa;
            pesquisa = string.Empty;

            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensOutroDocumento, string.Empty);
                confGrid = true;
            }
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Runs on the thread started by CarregarItens, so the slow ListarItens call does not block
        /// the window; the grid itself is touched only through BeginInvoke. On an exception the
        /// message box is shown from this thread, and preencheDataGrid does not run, so the grid
        /// keeps its previous data.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                var Itens = new BLLItens();
                var Preenchedgv = new PreencheDataGrid(preencheDataGrid);
                BeginInvoke(Preenchedgv, new object[] { Itens.ListarItens(
                    new PreferenciasLocalizarItem
                    {
                        Exibir_Itens_Compostos = true,
                        Somente_Itens_Para_Revenda = true,
                        Exibir_Produtos = true,
                        Exibir_Servicos = true,
                        Somente_Venda = true,
                        IdTabelaPreco = idTabelaPreco
                    }) });
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Preselects the logged-in user. If that id is not in the list, the first entry is taken
        /// instead, and Config.AlterAtend decides whether the user may change it.
        /// </summary>
        private void CarregarAtendentes()
        {
            cboAtendente2.DataSource = objPessoa.ListarAtendente(true);
            cboAtendente2.DisplayMember = "Nome";
            cboAtendente2.ValueMember = "Id";
            cboAtendente2.SelectedValue = UsuarioAtual.idPessoa;

            if (cboAtendente2.SelectedIndex < 0)
                cboAtendente2.SelectedIndex = 0;

            cboAtendente2.Enabled = Config.AlterAtend;
        }

        /// <summary>
        /// Selects the first entry; AdicionarItem stores a technician only when SelectedIndex is
        /// above 0, so the entry at index 0 never becomes a line's technician.
        /// </summary>
        private void CarregarTecnicos()
        {
            cboTecnico.DataSource = objPessoa.ListarTecnico(true);
            cboTecnico.DisplayMember = "Nome";
            cboTecnico.ValueMember = "Id";

            if (cboTecnico.Items.Count > 0)
                cboTecnico.SelectedIndex = 0;
        }

        /// <summary>
        /// Picks one of four layouts from MultiplosAtendentes and TecnicoParticipaProdutos.
        /// btAdicionar on the top row and btAdicionar2 on the second row both call
        /// btAdicionar_Click; when the second row is shown, only btAdicionar2 stays visible, and
        /// when both flags are off the second row is hidden and the panel shrinks to 30 so only
        /// btAdicionar remains. The width of 106 less than the panel fits between the label and the
        /// button: with the designer's 981, the width is 875, and 77 + 875 = 952, where
        /// btAdicionar2 starts.
        /// </summary>
        private void ConfigurarTela()
        {
            if ((Config.MultiplosAtendentes) && (Config.TecnicoParticipaProdutos))
            {
                btAdicionar.Visible = false;
            }
            else if ((Config.MultiplosAtendentes) && (!Config.TecnicoParticipaProdutos))
            {
                cboTecnico.Visible = btAdicionar.Visible = lblTecnico.Visible = false;
                cboAtendente2.Width = pnLancaItens.Width - 106;
            }
            else if ((!Config.MultiplosAtendentes) && (Config.TecnicoParticipaProdutos))
            {
                lblAtendente2.Visible = cboAtendente2.Visible = btAdicionar.Visible = false;
                lblTecnico.Left = 28;
                cboTecnico.Left = 77;
                cboTecnico.Width = pnLancaItens.Width - 106;
            }
            else if ((!Config.MultiplosAtendentes) && (!Config.TecnicoParticipaProdutos))
            {
                btAdicionar2.Visible = cboAtendente2.Visible = lblAtendente2.Visible = cboTecnico.Visible = lblTecnico.Visible = false;
                pnLancaItens.Height = 30;
            }

            // Width comes from the saved attendance size; DoEvents lets the pending layout run
            // before the form appears.
            Width = Config.AtendimentoSize.Width;
            Application.DoEvents();
        }

        /// <summary>
        /// Requires a recipient and an address on the owner; without them the form closes and
        /// outroDoc stays null, which both callers test right after the call. The same null result
        /// comes from the stale-customer check when the user answers No or lacks the permission.
        /// </summary>
        private void IncluirOutroDoc(string tipo)
        {
            if ((FormAT2.Pessoa == null) || (FormAT2.endereco == null))
            {
                MessageBox.Show("É necessário selecionar um Destinatário e seu Endereço.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }

            // The check skips the configured consumer id. The age is counted from
            // UltimoAtendimento when set, otherwise from Atualizacao, against server time. For
            // example, with DiasUltAtend 180 and a last visit 200 days ago, 200 >= 180 triggers
            // it.
            if ((Config.idConsumidor != FormAT2.Pessoa.idPessoa) && Config.SolSenhaUltAtend)
            {
                var cliente = FormAT2.Pessoa;
                var dtAtualizacao = Convert.ToDateTime(cliente.Atualizacao);
                if (cliente.UltimoAtendimento != null)
                    dtAtualizacao = Convert.ToDateTime(cliente.UltimoAtendimento);
                var dtAtual = BLLGeral.DataHoraServidor;
                var diferenca = dtAtual - dtAtualizacao;

                if (diferenca.Days >= Config.DiasUltAtend)
                {
                    if (Permissao.Permitir("ATE_CLI_DAD_CAD_DES", true))
                    {
                        if (MessageBox.Show(string.Format("Atenção!\n\nO último atendimento ou cadastro realizado para este cliente foi há {0} dias.\n" +
                            "O sistema está configurado para solicitar atualização a cada {1} dias.\n" +
                            "Porém, você tem permissão para realizar o atendimento sem atualizar os dados do cliente.\n\nDeseja realmente continuar o atendimento sem atualizar os dados?",
                            diferenca.Days, Config.DiasUltAtend), "Cliente com dados desatualizados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        {
                            return;
                        }
                    }
                    else
                    {
                        return;
                    }
                }
            }

            // Creates the document, then rebinds the owner's grid to its lines and switches the
            // owner into the open-document state: labels filled, buttons enabled, number and
            // status panels shown in green.
            outroDoc = objAtend.Incluir(FormAT2.Pessoa.idPessoa, FormAT2.endereco.idEndereco, tipo, false, FormAT2.Pessoa.CPFCNPJ);

            dgvItens.DataSource = (from g in objAtend.ListaAtendItens(outroDoc.idAtendimento) select g.ItensDataGrid).ToList();

            FormAT2.lblAbertura2.Text = Convert.ToDateTime(outroDoc.Abertura).ToString("G");
            FormAT2.lblAtualizacao2.Text = Convert.ToDateTime(outroDoc.Atualizacao).ToString("G");
            FormAT2.lblNumero2.Text = outroDoc.idAtendimento.ToString();
            FormAT2.btFinalizar.Visible = FormAT2.btItemNovo.Enabled = FormAT2.btItemExcluir.Enabled = FormAT2.btGravar.Enabled = FormAT2.pnDescontoProduto.Enabled = FormAT2.pnDescontoServico.Enabled = FormAT2.pnDestinatario.Enabled =
                FormAT2.pnNumero.Visible = FormAT2.pnStatus.Visible = FormAT2.pnAbertura.Visible = FormAT2.pnAtualizacao.Visible = true;
            FormAT2.lblStatus2.Text = "Aberto";
            FormAT2.pnNumero.BackColor2 = FormAT2.pnStatus.BackColor2 = Color.LightGreen;
            FormAT2.pnStatus.Refresh();
            FormAT2.pnNumero.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Returns true only after a line is saved. Checks run in this order: NCM, attendant,
        /// duplicate, stock, minimum price and positive value. Only then is a document created, so
        /// a refusal at any check leaves no empty document behind.
        /// </summary>
        private bool AdicionarItem()
        {
            if (itemSelecionado.Tipo != 9 && itemSelecionado.NCM <= 0)
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cboAtendente2.Visible && string.IsNullOrEmpty(cboAtendente2.SelectedValue.ToString()))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            var existe = false;
            AtendimentosItens item;

            foreach (DataGridViewRow row in dgvItens.Rows)
            {
                // A duplicate is a row with the same item id and the same barcode id; rows whose
                // id cells are DBNull are skipped. The prompt defaults to No.
                if (row.Cells["colAtendIDItem"].Value != DBNull.Value && row.Cells["xcolAtendIDCodBarras"].Value != DBNull.Value &&
                        Convert.ToInt64(row.Cells["colAtendIDItem"].Value) == itemSelecionado.idItem &&
                        Convert.ToInt32(row.Cells["xcolAtendIDCodBarras"].Value) == itemCodBarraSelecionado.idCodBarras)
                {
                    existe = true;
                    break;
                }
            }

            if (existe)
            {
                if (MessageBox.Show("Item já inserido neste Atendimento.\n\nDeseja inserí-lo novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                    == DialogResult.No)
                {
                    return false;
                }
            }

            if (itemSelecionado.Tipo != 9)
            {
                // The check applies when negative stock is off globally or off for this document
                // type, and the quantity exceeds the available stock. For example, 2 available and
                // 3 asked is blocked unless the user holds the permission and answers Yes.
                if ((!Config.EstoqueNegativo || (tpOutroDoc == "OR" && !Config.EstoqueNegativoOrcam) || (tpOutroDoc != "OR" && !Config.EstoqueNegativoAtend)) &&
                    (itemSelecionado.QtdDisponivel < txtQuantidade.Valor))
                {
                    if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                    {
                        var msg = "Não há estoque suficiente!\n\nO sistema está configurado para não permitir estoque negativo.\nPorém, você tem permissão para realizar tal procedimento.\n\n" +
                             "Deseja realmente continuar com o lançamento deste item?";

                        if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                            return false;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // Compares subtotal minus discount with PrecoMinimo times quantity; a surcharge does
            // not count. For example, a minimum of 10 with quantity 3, subtotal 33 and discount 5
            // gives 28 < 30, so it asks. Zero values skip this because the next check rejects
            // them.
            if ((txtSubtotal.Valor - txtDesconto.Valor) < (itemSelecionado.PrecoMinimo * txtQuantidade.Valor) &&
                txtTotal.Valor > 0 && txtValorUnitario.Valor > 0)
            {
                if (Permissao.Permitir(itemSelecionado.Tipo != 9 ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER", true))
                {
                    var msg = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\nPorém seu grupo de acesso permite tal procedimento.\n\nDeseja realmente vender abaixo do mínimo permitido?",
                                            itemSelecionado.Descricao, itemSelecionado.PrecoMinimo.ToString("C2"));

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                {
                    return false;
                };
            }

            if ((txtTotal.Valor <= 0) || (txtValorUnitario.Valor <= 0))
            {
                MessageBox.Show($"É necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // IncluirOutroDoc can leave outroDoc null (missing recipient, or a stale customer
            // refused), so the second test closes the form.
            if (outroDoc == null)
                IncluirOutroDoc(tpOutroDoc);

            if (outroDoc == null)
            {
                Close();
                return false;
            }

            item = new AtendimentosItens();

            // Items with Tipo 9 open the technician dialog each time, preselected with the last
            // choice. If no technicians are listed, the previous idTecnicos, possibly null, is
            // stored unchanged.
            if (itemSelecionado.Tipo == 9)
            {
                var listaTecnicos = objPessoa.ListarTecnico(false);

                if (listaTecnicos != null && listaTecnicos.Any())
                {
                    var frmTecnicos = new frmOutroDocumentoTecnicos(idTecnicos, listaTecnicos);
                    frmTecnicos.ShowInTaskbar = false;
                    frmTecnicos.ShowDialog();
                    idTecnicos = new long[frmTecnicos.listaTecnicos.CheckedItems.Count];
                    for (var i = 0; i < frmTecnicos.listaTecnicos.CheckedItems.Count; i++)
                        idTecnicos[i] = ((InsereItens)frmTecnicos.listaTecnicos.CheckedItems[i]).Cod;
                }

                item.idsTecnicos = idTecnicos;
            }

            // In alter mode the line keeps the owner's IdAtendimentoItem, so AlterarItem below
            // updates that line instead of adding one.
            if (FormAT2.AcaoItem == "A")
                item.idAtendimentoItem = FormAT2.IdAtendimentoItem;

            item.idAtendimento = outroDoc.idAtendimento;
            item.idItem = itemSelecionado.idItem;
            item.Quantidade = txtQuantidade.Valor;
            item.ValorUnitario = txtValorUnitario.Valor;
            item.DescontoTotal = txtDesconto.Valor;
            item.AcrescimoTotal = txtAcrescimo.Valor;
            item.Descricao = itemSelecionado.Descricao;

            if (cboAtendente2.Visible)
                item.idAtendente = Convert.ToInt64(cboAtendente2.SelectedValue);
            else
                item.idAtendente = idAtendente;

            // cboTecnico is enabled by SelecionarItem only for items whose Tipo is not 9 when
            // TecnicoParticipaProdutos is set; index 0 is never taken.
            if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0)
                item.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);

            item.Tipo = itemSelecionado.Tipo;
            item.idCodBarras = itemCodBarraSelecionado.idCodBarras;
            item.PrecoMinimo = itemSelecionado.PrecoMinimo;            
            item.Custo = itemSelecionado.Custo;
            item.CustoMedio = itemSelecionado.CustoMedio;
            item.TipoEntrega = Config.TipoEntregaPadrao;

            // When the default delivery type is "E", the delivery address is the document's own
            // address.
            if (Config.TipoEntregaPadrao == "E")
                item.idEnderecoEntrega = outroDoc.idEndereco;

            item.InfoAdicional = itemSelecionado.InformacaoAdicional;

            // The dialog edits the line's InfoAdicional, which is then read back from the dialog's
            // ItemAtend.
            if (itemSelecionado.xSolInfAdic)
            {
                var frm = new frmAtendimentoItensInfoAdic(item);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                item.InfoAdicional = frm.ItemAtend.InfoAdicional;
            }

            if (FormAT2.AcaoItem != "A")
                objAtend.IncluirItem(item, false, false);
            else
                objAtend.AlterarItem(item, false, false, true);

            // In single-attendant mode every save also rewrites the document's attendant with the
            // caller's idAtendente.
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(outroDoc.idAtendimento, idAtendente);


            return true;
        }


        /// <summary>
        /// Splits a kit into its parts from DtComposicao and saves one line per part. The kit's
        /// price, discount and surcharge are spread over the parts in proportion. The price, value
        /// and stock checks use the kit's own figures, not the parts'. Unlike AdicionarItem, the
        /// global EstoqueNegativo flag takes no part in the stock test here.
        /// </summary>
        private bool AdicionarItemComposto(GENOMA.Modelos.Itens ItemAdicionar)
        {
            if (cboAtendente2.Visible && string.IsNullOrEmpty(cboAtendente2.SelectedValue.ToString()))
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if ((txtSubtotal.Valor - txtDesconto.Valor) < (ItemAdicionar.PrecoMinimo * txtQuantidade.Valor) &&
                txtTotal.Valor > 0 && txtValorUnitario.Valor > 0)
            {
                if (Permissao.Permitir(ItemAdicionar.Tipo != 9 ? "VEN_PRO_ABA_MIN_PER" : "VEN_SER_ABA_MIN_PER", true))
                {
                    var msg = string.Format("Você está tentando vender {0} por um valor abaixo de {1} (valor mínimo configurado no sistema).\nPorém seu grupo de acesso permite tal procedimento.\n\nDeseja realmente vender abaixo do mínimo permitido?",
                                            ItemAdicionar.Descricao, ItemAdicionar.PrecoMinimo.ToString("C2"));

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                {
                    return false;
                };
            }
            if ((txtTotal.Valor <= 0) || (txtValorUnitario.Valor <= 0))
            {
                MessageBox.Show($"É necessário informar um valor válido para o item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (ItemAdicionar.Tipo != 9 && (((tpOutroDoc == "OR" && !Config.EstoqueNegativoOrcam) || (tpOutroDoc != "OR" && !Config.EstoqueNegativoAtend)) &&
            (ItemAdicionar.QtdDisponivel < txtQuantidade.Valor)))
            {
                if (Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                {
                    var msg = $"Não há estoque suficiente!\n\nO sistema está configurado para não permitir estoque negativo.\nPorém, seu grupo de acesso permite tal procedimento." +
                                 $"\n\nDeseja realmente continuar com a retirada deste item?";

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.No)
                        return false;
                }
                else
                {
                    return false;
                }
            }

            var bllItens =  new BLLItens();
            // Ratios shared by all parts. For example, subtotal 100 with discount 10 gives
            // porcDesto 0.1, and a unit value of 90 against a PrecoComposicao of 100 gives multip
            // 0.9.
            var porcDesto = txtDesconto.Valor / txtSubtotal.Valor;
            var porcAcresc = txtAcrescimo.Valor / txtSubtotal.Valor;
            var multip = txtValorUnitario.Valor / ItemAdicionar.PrecoComposicao;

            // Each part's own NCM is tested before any part is stored, so a refused part leaves
            // none of the kit on the document.
            if (ItemAdicionar.DtComposicao.Rows.Cast<DataRow>().Select(item => bllItens.Exibir(Convert.ToInt64(item["idItem"]), Convert.ToInt32(item["idCodBarras"]))).Any(itm => itm.Tipo != 9 && itm.NCM <= 0))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            foreach (DataRow item in ItemAdicionar.DtComposicao.Rows)
            {
                // The line uses the part's factor-1 barcode from ExibirItemCodBarraFator1, not the
                // idCodBarras in the composition row. Quantity is the part quantity times the kit
                // quantity: 2 per kit with 3 kits gives 6.
                var itm = bllItens.Exibir(Convert.ToInt64(item["idItem"]),Convert.ToInt32(item["idCodBarras"]));
                var itmCodBarr = bllItens.ExibirItemCodBarraFator1(itm.idItem);
                var qtd = Convert.ToDecimal(item["Quantidade"]) * txtQuantidade.Valor;
                // A part priced 40 becomes 36 with multip 0.9. Because each price is rounded to
                // cents, the parts' sum can differ slightly from the kit's unit value.
                var preco = Math.Round((itm.Preco * multip),2);


                var existe = false;

                foreach (DataGridViewRow row in dgvItens.Rows)
                {
                    if (Convert.ToInt64(row.Cells["colAtendIDItem"].Value) == itm.idItem &&
                            Convert.ToInt32(row.Cells["xcolAtendIDCodBarras"].Value) == itmCodBarr.idCodBarras)
                    {
                        existe = true;
                        break;
                    }
                }

                // If the first part is refused as a duplicate, the method returns false before any
                // document or line exists.
                if (existe)
                {
                    if (MessageBox.Show("Item já inserido neste Atendimento.\n\nDeseja inserí-lo novamente?", "Item já inserido...", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                        == DialogResult.No)
                    {
                        if (ItemAdicionar.DtComposicao.Rows.IndexOf(item) == 0)
                            return false;
                        break;
                    }
                }
                // The document is opened on the first part that gets this far. If opening is
                // refused, the window closes. When a later part is refused as a duplicate or fails,
                // the loop stops and the parts saved in earlier passes are shown and reassigned as
                // added.
                if (outroDoc == null)
                    IncluirOutroDoc(tpOutroDoc);

                if (outroDoc == null)
                {
                    Close();
                    return false;
                }

                var itmAtend = new AtendimentosItens();

                if (itm.Tipo == 9)
                {
                    var listaTecnicos = objPessoa.ListarTecnico(false);

                    if (listaTecnicos != null && listaTecnicos.Any())
                    {
                        var frmTecnicos = new frmOutroDocumentoTecnicos(idTecnicos, listaTecnicos);
                        frmTecnicos.ShowInTaskbar = false;
                        frmTecnicos.ShowDialog();
                        idTecnicos = new long[frmTecnicos.listaTecnicos.CheckedItems.Count];
                        for (var i = 0; i < frmTecnicos.listaTecnicos.CheckedItems.Count; i++)
                            idTecnicos[i] = ((InsereItens)frmTecnicos.listaTecnicos.CheckedItems[i]).Cod;
                    }

                    itmAtend.idsTecnicos = idTecnicos;
                }

                // AcaoItem "A" edits an existing line: its id is carried over, as for a single item.
                if (FormAT2.AcaoItem == "A")
                    itmAtend.idAtendimentoItem = FormAT2.IdAtendimentoItem;
             
                    itmAtend.idAtendimento = outroDoc.idAtendimento;
                    itmAtend.idItem = itm.idItem;
                    itmAtend.Quantidade = qtd;
                    itmAtend.ValorUnitario = preco;
                    // With 6 units at 36 and porcDesto 0.1, the line's discount is 21.6; the
                    // surcharge is spread the same way.
                    itmAtend.DescontoTotal = qtd * preco * porcDesto;
                    itmAtend.AcrescimoTotal = qtd * preco * porcAcresc;
                    itmAtend.Descricao = itm.Descricao;
                    // The attendant always comes from cboAtendente2 here, even when the combo is
                    // hidden, unlike AdicionarItem.
                    itmAtend.idAtendente = Convert.ToInt64(cboAtendente2.SelectedValue);

                    if (cboTecnico.Enabled && cboTecnico.Visible && cboTecnico.SelectedIndex > 0)
                        itmAtend.idTecnico = Convert.ToInt64(cboTecnico.SelectedValue);

                    itmAtend.Tipo = itm.Tipo;
                    itmAtend.idCodBarras = itmCodBarr.idCodBarras;
                    itmAtend.PrecoMinimo = itm.PrecoMinimo;
                    itmAtend.Custo = itm.Custo;
                    itmAtend.CustoMedio = itm.CustoMedio;
                    
                // A failed save shows the error; on the first part nothing has been saved, so the
                // method returns false.
                try
                {
                    if (FormAT2.AcaoItem != "A")
                        objAtend.IncluirItem(itmAtend, false, false);
                    else
                        objAtend.AlterarItem(itmAtend, false, false, true);
                }
                catch(Exception e)
                {
                    MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(item) == 0)
                        return false;
                    break;
                }

            }

            // In single-attendant mode the document's attendant becomes the combo's value.
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(outroDoc.idAtendimento, Convert.ToInt64(cboAtendente2.SelectedValue));
            
            return true;
        }


        /// <summary>
        /// Both add buttons land here. The surcharge permission is asked only when a surcharge is
        /// entered. The multiple rule means that with VendaMultipla 6, a quantity of 10 leaves 10 %
        /// 6 = 4 and is refused, while 12 passes.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (itemSelecionado == null)
            {
                txtLocalizar.Focus();
                return;
            }

            if (txtAcrescimo.Valor > 0)
                if (!Permissao.Permitir("APL_ACR_ITE_DUR_ATE", true))
                    return;

            if ((itemCodBarraSelecionado != null) && (itemCodBarraSelecionado.VendaMultipla > 1) && ((txtQuantidade.Valor % itemCodBarraSelecionado.VendaMultipla) != 0))
            {
                var msg = $"A quantidade informada deve ser múltipla de {itemCodBarraSelecionado.VendaMultipla}.\nVerifique e tente novamente.";
                MessageBox.Show(msg, "Quantidade inválida...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if(itemSelecionado.TipoProduto == TipoProduto.Composto)
            {
                var retornoAddItemComposto = AdicionarItemComposto(itemSelecionado);
                if (!retornoAddItemComposto)
                    return;
            }
            else
            {
                var retornoAddItem = AdicionarItem();
                if (!retornoAddItem)
                    return;
            } 

            // Rebinds the owner's grid from the document's lines and moves the cursor to the last
            // row, keeping the current column, before resetting the entry fields.
            dgvItens.DataSource = (from g in objAtend.ListaAtendItens(outroDoc.idAtendimento) select g.ItensDataGrid).ToList();

            if (dgvItens.Rows.Count > 0)
                dgvItens.CurrentCell = dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[dgvItens.CurrentCell.ColumnIndex];

            LimparItem();
            txtLocalizar.Focus();
            FormAT2.CalcularGridItens();

            // In alter mode the owner is recalculated and reset to new-item mode, and this window
            // closes after a single save.
            if (FormAT2.AcaoItem == "A")
            {
                FormAT2.CalcularGridItens();
                FormAT2.BotaoNovo();
                Close();
            }
        }

        /// <summary>
        /// Restores the designer defaults. itemCodBarraSelecionado is not cleared; the next
        /// SelecionarItem overwrites it.
        /// </summary>
        private void LimparItem()
        {
            txtLocalizar.Text = string.Empty;
            txtQuantidade.Text = "1,000";
            txtAcrescimo.Text = txtTotal.Text = txtDesconto.Text = txtSubtotal.Text = txtValorUnitario.Text = "0,00";

            itemSelecionado = null;
        }

        /// <summary>
        /// Also called by "Atualizar lista". The wait cursors set here are cleared by
        /// preencheDataGrid once the data arrives.
        /// </summary>
        private void CarregarItens()
        {
            var t = new Thread(ThreadSecundaria);
            Cursor = Cursors.WaitCursor;
            dgvRelatSelItensOutroDocumento.Cursor = Cursors.WaitCursor;
            t.Start();
        }

        /// <summary>
        /// Loading starts after the form is displayed, so the window shows while the list is
        /// fetched.
        /// </summary>
        private void frmAtendimento2Itens_Shown(object sender, EventArgs e)
        {
            CarregarItens();
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Filters on the column chosen by the last cell click; a click on the description column
        /// maps to the "Busca" column instead.
        /// </summary>
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            if (campo_busca.ToLower() != "descricao")
                Filtrar.DataGrid(dgvRelatSelItensOutroDocumento, txtLocalizar.Text, campo_busca, tipo_Busca);
            else
                Filtrar.DataGrid(dgvRelatSelItensOutroDocumento, txtLocalizar.Text, "Busca", "System.String");
        }

        private void dgvRelatSelItensOutroDocumento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarItem();
            }
        }

        /// <summary>
        /// The sender decides which way values flow. A quantity of 0 or less becomes 1. From the
        /// subtotal box, the unit value is derived as subtotal divided by quantity; from any other
        /// box, subtotal = unit × quantity, so 12.50 × 2 gives 25.00. Discount and surcharge
        /// exclude each other.
        /// </summary>
        private void CalcularTotais(object sender)
        {
            if (txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";

            // Writing txtValorUnitario raises its TextChanged, which re-enters this method with
            // that box as sender and recomputes subtotal and total from the new unit value before
            // this call continues.
            if (((zCaixaValores)sender).Name == "txtSubtotal")
                txtValorUnitario.Text = (txtSubtotal.Valor / txtQuantidade.Valor).ToString();
            else
                txtSubtotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");

            if (((zCaixaValores)sender).Name == "txtDesconto" && txtDesconto.Valor > 0)
                txtAcrescimo.Text = "0,00";
            else if (((zCaixaValores)sender).Name == "txtAcrescimo" && txtAcrescimo.Valor > 0)
                txtDesconto.Text = "0,00";

            // When the total is edited, the difference goes to discount or surcharge: subtotal 50
            // with a total of 45 gives a discount of 5, and a total of 55 gives a surcharge of 5.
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
            CalcularTotais(sender);
        }

        /// <summary>
        /// Because this runs on every text change, filling the price in SelecionarItem updates
        /// subtotal and total at once.
        /// </summary>
        private void txtValorUnitario_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        private void txtSubtotal_Leave(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        /// <summary>
        /// Reads the item by the first selected row's item and barcode ids, passing the document id
        /// once a document exists. If the similar-items dialog is closed without a choice, focus
        /// returns to the search box and the price fields are left unchanged.
        /// </summary>
        private void SelecionarItem()
        {
            if (dgvRelatSelItensOutroDocumento.Rows.Count <= 0)
                return;
            tipo_Busca = ("System.String");

            var bllItens = new BLLItens();

            if (outroDoc != null)
                itemSelecionado = bllItens.Exibir(Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIDItem"].Value),
                    Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value), outroDoc.idAtendimento);
            else
                itemSelecionado = bllItens.Exibir(Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIDItem"].Value),
                    Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value));

            if (itemSelecionado.ItensSimilares?.Any() == true)
            {
                var frmSimilares = new frmAtendimento2ItensSimilares(itemSelecionado.idItem);
                frmSimilares.ShowInTaskbar = false;
                frmSimilares.ShowDialog();

                if (frmSimilares.itemSelecionado != null)
                {
                    txtLocalizar.Text = frmSimilares.itemSelecionado.Descricao;
                    itemSelecionado = frmSimilares.itemSelecionado;
                }
                else
                {
                    txtLocalizar.Focus();
                    return;
                }
            }

            // The row's barcode, price and description belong to its item; an item chosen in the
            // similar-items dialog keeps its own.
            bool itemDaLinha = itemSelecionado.idItem == Convert.ToInt64(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colIDItem"].Value);
            itemCodBarraSelecionado = bllItens.ExibirItemCodBarra(itemSelecionado.idItem, itemDaLinha ? Convert.ToInt32(dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["xcolIDCodBarras"].Value) : itemSelecionado.idCodBarras);
            // Writing the unit value last raises its TextChanged, so the subtotal becomes unit ×
            // current quantity. Writing the description into the search box also narrows the list
            // to that text.
            txtValorUnitario.Text = txtSubtotal.Text = itemDaLinha ? dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colPreco"].FormattedValue.ToString() : itemSelecionado.Preco.ToString("N2");
            if (itemDaLinha) txtLocalizar.Text = dgvRelatSelItensOutroDocumento.SelectedRows[0].Cells["colDescricao"].Value.ToString();
            // Items whose Tipo is 9 get no technician combo and no discount, surcharge or total
            // editing. Their unit value and subtotal are always editable; for other items that
            // depends on AlterarValUnit.
            lblTecnico.Enabled = cboTecnico.Enabled = (itemSelecionado.Tipo != 9 && Config.TecnicoParticipaProdutos);
            txtDesconto.Enabled = txtAcrescimo.Enabled = txtTotal.Enabled = !(itemSelecionado.Tipo == 9);

            txtValorUnitario.AceitarEditar = txtSubtotal.AceitarEditar = (itemSelecionado.Tipo == 9 || Config.AlterarValUnit);

            txtQuantidade.Focus();
        }

        /// <summary>
        /// Up or Down moves focus into the list. Return selects the first row of the filtered list,
        /// keeping the current column.
        /// </summary>
        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                    dgvRelatSelItensOutroDocumento.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (dgvRelatSelItensOutroDocumento.Rows.Count > 0)
                {
                    dgvRelatSelItensOutroDocumento.CurrentCell = dgvRelatSelItensOutroDocumento.Rows[0].Cells[dgvRelatSelItensOutroDocumento.CurrentCell.ColumnIndex];
                    SelecionarItem();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on, so Esc closes the window from any control.
        /// </summary>
        private void frmAtendimento2Itens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        private void AjustarColunas()
        {
            foreach (DataGridViewColumn col in dgvRelatSelItensOutroDocumento.Columns)
                dgvRelatSelItensOutroDocumento.AutoResizeColumn(col.Index);
        }

        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvRelatSelItensOutroDocumento, string.Empty);
        }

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

        /// <summary>
        /// A column without a ValueType keeps the previous type, so the filter may pair the new
        /// column with an older type.
        /// </summary>
        private void dgvRelatSelItensOutroDocumento_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            campo_busca = dgvRelatSelItensOutroDocumento.Columns[e.ColumnIndex].DataPropertyName.ToString();
            if (dgvRelatSelItensOutroDocumento.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatSelItensOutroDocumento.Columns[e.ColumnIndex].ValueType.ToString();
        }

        private void mnuAtualizar_Click(object sender, EventArgs e)
        {
            CarregarItens();
        }

        private void frmAtendimento2Itens_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Typing '%' turns the entered figure into money as subtotal × ValorPercentual, and the
        /// '%' itself is swallowed. Moving focus to the total fires this box's Leave, so
        /// CalcularTotais zeroes the surcharge and updates the total.
        /// </summary>
        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtDesconto.UserAlterPercent = false;
                var valor = txtSubtotal.Valor * txtDesconto.ValorPercentual;
                txtDesconto.Text = valor.ToString("N2");
                txtTotal.Focus();
            }
        }

        /// <summary>
        /// Same conversion for the surcharge; on leaving the box, the discount is zeroed.
        /// </summary>
        private void txtAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '%')
            {
                e.Handled = true;
                txtAcrescimo.UserAlterPercent = false;
                var valor = txtSubtotal.Valor * txtAcrescimo.ValorPercentual;
                txtAcrescimo.Text = valor.ToString("N2");
                txtTotal.Focus();
            }
        }
    }
}
