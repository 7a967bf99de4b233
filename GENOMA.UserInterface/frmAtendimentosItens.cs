/*
 * Shows the item catalogue, lets the user filter it and pick one item, takes a quantity and price,
 * and stores the result on an attendance document through BLLAtendimentos. When the form is shown,
 * CarregarItens starts a worker thread that runs ThreadSecundaria, and preencheDataGrid then binds
 * the result on the UI thread. Typing filters the grid, and Enter or a double-click runs
 * SelecionarItem, which fills itemSelecionado and itemCodBarraSelecionado. btAdicionar_Click sends
 * plain items to AdicionarItem and kits to AdicionarItemComposto, then reloads the caller's grid
 * and clears the entry fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using BoletoNet;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentosItens : Form
    {
        #region Variáveis Globais
        /// <summary>
        /// Document being filled. Its idAtendimento keys every insert, and its Tipo decides both
        /// SomenteRevenda and which negative-stock setting the stock check reads.
        /// </summary>
        Modelos.Atendimentos Atendimento;
        /// <summary>
        /// The caller's grid of items already on the document. It is read for duplicate checks
        /// through its "colIDItem" and "colIDCodBarras" cells and is rebound after each successful
        /// add.
        /// </summary>
        private zFerramentas.zGrade dgvItens;
        /// <summary>
        /// Kept across adds. It is handed to each new technicians dialog and rebuilt from that
        /// dialog's checked entries.
        /// </summary>
        private long[] idTecnicos;
        /// <summary>
        /// Set by SelecionarItem. LimparItem does not clear it, so it stays until the next
        /// selection overwrites it.
        /// </summary>
        private Modelos.ItensCodBarras itemCodBarraSelecionado;
        /// <summary>
        /// Null until SelecionarItem runs, and null again after LimparItem. btAdicionar_Click uses
        /// null to mean that nothing is picked yet.
        /// </summary>
        private Modelos.Itens itemSelecionado;
        /// <summary>
        /// Written on every stored item. When Config.MultiplosAtendentes is false it is also
        /// written as the attendant of the whole document.
        /// </summary>
        private long idAtendente;
        #endregion

        #region Compras/Orçamentos (Itens)
        public frmAtendimentosItens(Point posicao, Atendimentos atend,
            zFerramentas.zGrade dgv, long IDAtendente)
        {
            // The cost relabelling below must come after InitializeComponent, which sets the
            // original header texts.
            InitializeComponent();

            // The three price columns are shown under cost headers. SelecionarItem later uses the
            // formatted "Custo médio" cell as the starting price.
            colPrecoUnitario.HeaderText = "Custo unitário";
            colPreco.HeaderText = "Custo";
            colPrecoMinimo.HeaderText = "Custo médio";
            this.idAtendente = IDAtendente;
            Atendimento = atend;
            // True for every document type except TR, CI and PD. For example, an "OR" document
            // gives true, and ThreadSecundaria then asks for resale items only.
            SomenteRevenda = Atendimento.Tipo != "TR" && Atendimento.Tipo != "CI" &&
                Atendimento.Tipo != "PD";
            dgvItens = dgv;
            // The designer sets StartPosition to Manual, so this position is kept when the form
            // opens.
            Location = posicao;
        }
        /// <summary>
        /// Search state. campo_busca and tipo_Busca are the data property and value type of the
        /// last clicked column, and SelecionarItem resets both to the hidden Busca column.
        /// </summary>
        string coluna_Busca = "Busca";
        string campo_busca = "Busca";
        string tipo_Busca = "System.String";
        /// <summary>
        /// Filter text to restore after a reload. AlterarItem sets it, and preencheDataGrid
        /// consumes it and empties it.
        /// </summary>
        string pesquisa = string.Empty;

        /// <summary>
        /// Lets the worker thread hand the loaded table back to the UI thread through BeginInvoke.
        /// </summary>
        private delegate void PreencheDataGrid(DataTable dt);
        BLL.BLLAtendimentos objAtend = new BLL.BLLAtendimentos();

        bool SomenteRevenda = false;

        /// <summary>
        /// Runs on the UI thread once the worker thread has loaded the table.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dgvRelatSelItensAtend.DataSource = dt;
            Cursor = Cursors.Default;
            dgvRelatSelItensAtend.Cursor = Cursors.Default;
            // The text is cleared first so that TextChanged fires, and the filter reapplies to the
            // new data, even when pesquisa equals the current text.
            txtLocalizar.Text = string.Empty;
            txtLocalizar.Text = pesquisa;
            pesquisa = string.Empty;
            // Column layout is applied once per form instance, on the first load only. Later
            // reloads keep whatever the user changed.
            if (!confGrid)
            {
                UserGeral.GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensAtend,
                    string.Empty);
                confGrid = true;
            }
            txtLocalizar.Focus();
        }

        bool confGrid = false;

        /// <summary>
        /// Runs on the worker thread and only fetches data. Controls are touched through
        /// BeginInvoke, because they belong to the UI thread.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLItens objItem = new BLLItens();
                PreencheDataGrid c =
                    new PreencheDataGrid(preencheDataGrid);
                DataTable dtResultado = objItem.ListarItens(new PreferenciasLocalizarItem
                {
                    Exibir_Custos = true,
                    Exibir_Itens_Compostos = true,
                    Somente_Itens_Para_Revenda = SomenteRevenda,
                    Exibir_Produtos = true,
                    Somente_Venda = true,
                    IdTabelaPreco = Atendimento == null || Atendimento.Pessoa == null
                        ? 0 : Atendimento.Pessoa.idTabelaPreco,
                });
                BeginInvoke(c,
                    new object[]
                    {
                        dtResultado
                    });
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Atenção...", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Checks run in this order: NCM, duplicate, stock, value, and only then the technicians
        /// prompt and the insert. btAdicionar_Click passes itemSelecionado, so the parameter and
        /// the field are the same object here.
        /// </summary>
        private bool AdicionarItem(Itens ItemAdicionar)
        {
            // Tipo 9 items skip this NCM check and the stock check below, and only they get the
            // technicians prompt.
            if (itemSelecionado.Tipo != 9 &&
                !(itemSelecionado.NCM > 0))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            bool itemJaInserido = false;

            // A duplicate needs both the same item id and the same barcode id. The same item under
            // another barcode is accepted.
            foreach (DataGridViewRow linha in dgvItens.Rows)
            {
                if (Convert.ToInt64(linha.Cells["colIDItem"].Value) == itemSelecionado.idItem &&
                    Convert.ToInt32(linha.Cells["colIDCodBarras"].Value) == itemCodBarraSelecionado.idCodBarras)
                {
                    itemJaInserido = true;
                    break;
                }
            }

            if (itemJaInserido)
            {
                MessageBox.Show("Item já inserido neste documento.\n\nPara alterá-lo, dê um " +
                    "duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.",
                    "Item já inserido...",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // "OR" documents read EstoqueNegativoOrcam and all others read EstoqueNegativoAtend.
            // For example, with 2 available, 3 requested and the setting false, the add goes on
            // only with permission REA_ATE_SEM_EST_DIS and a Yes answer.
            if (itemSelecionado.Tipo != 9 &&
                ((Atendimento.Tipo == "OR" && !Config.EstoqueNegativoOrcam) ||
                (Atendimento.Tipo != "OR" && !Config.EstoqueNegativoAtend)) &&
                (itemSelecionado.QtdDisponivel < txtQuantidade.Valor))
            {
                if (UserGeral.Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                {
                    string msg = "Não há estoque suficiente!" + "\n\n" +
                        "O sistema está configurado para não permitir estoque negativo." + "\n" +
                        "Porém, seu grupo de acesso permite tal procedimento." + "\n\n" +
                        "Deseja realmente continuar com a retirada deste item?";

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Hand)
                        != DialogResult.Yes)
                        return false;
                }
                else
                    return false;
            }

            // Both values must be positive. A zero unit price is refused even when the total is
            // not zero.
            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido para o item.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            Modelos.AtendimentosItens objItensAdd = new Modelos.AtendimentosItens();

            // The dialog is modal, and its checked entries become the item's technicians. With
            // nothing checked, the array is empty.
            if (itemSelecionado.Tipo == 9)
            {
                frmAtendimentoItensTecnicos frmTecnicos =
                    new frmAtendimentoItensTecnicos(idTecnicos);
                frmTecnicos.ShowInTaskbar = false;
                frmTecnicos.ShowDialog();
                idTecnicos = new long[frmTecnicos.listaTecnicos.CheckedItems.Count];

                for (int i = 0; i < frmTecnicos.listaTecnicos.CheckedItems.Count; i++)
                    idTecnicos[i] = ((Auxiliar.InsereItens)frmTecnicos.listaTecnicos.CheckedItems[i]).Cod;

                objItensAdd.idsTecnicos = idTecnicos;
            }

            objItensAdd.idAtendimento = Atendimento.idAtendimento;

            objItensAdd.idItem = itemSelecionado.idItem;
            objItensAdd.Quantidade = txtQuantidade.Valor;
            objItensAdd.ValorUnitario = txtValorUnitario.Valor;
            objItensAdd.Descricao = itemSelecionado.Descricao;
            objItensAdd.idAtendente = this.idAtendente;
            objItensAdd.Tipo = itemSelecionado.Tipo;
            objItensAdd.idCodBarras = itemCodBarraSelecionado.idCodBarras;
            objItensAdd.Custo = itemSelecionado.Custo;
            objItensAdd.CustoMedio = itemSelecionado.CustoMedio;

            try
            {
                // The insert is told whether the document has a DAV (DAV greater than 0) and
                // whether that DAV was printed.
                objAtend.IncluirItem(objItensAdd, Atendimento.DAV > 0,
                    Atendimento.DAVImpresso, null);
                // The attendant is reassigned only after the insert succeeded.
                if (!Config.MultiplosAtendentes)
                    objAtend.AlterarAtendente(Atendimento.idAtendimento, idAtendente);
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// The kit's own total, unit price and stock are checked first. Each component is then
        /// stored separately, with its quantity scaled by the kit quantity and its unit price taken
        /// from the component's own Preco rather than from the typed value.
        /// </summary>
        private bool AdicionarItemComposto(Itens ItemAdicionar)
        {
            if (txtTotal.Valor <= 0 || txtValorUnitario.Valor <= 0)
            {
                MessageBox.Show("É necessário informar um valor válido para o item.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            if (ItemAdicionar.Tipo != 9 &&
                ((Atendimento.Tipo == "OR" && !Config.EstoqueNegativoOrcam) ||
                (Atendimento.Tipo != "OR" && !Config.EstoqueNegativoAtend)) &&
                (ItemAdicionar.QtdDisponivel < txtQuantidade.Valor))
            {
                if (UserGeral.Permissao.Permitir("REA_ATE_SEM_EST_DIS", true))
                {
                    string msg = "Não há estoque suficiente!" + "\n\n" +
                        "O sistema está configurado para não permitir estoque negativo." + "\n" +
                        "Porém, seu grupo de acesso permite tal procedimento." + "\n\n" +
                        "Deseja realmente continuar com a retirada deste item?";

                    if (MessageBox.Show(msg, "Atenção...", MessageBoxButtons.YesNo,
                            MessageBoxIcon.Hand)
                        != DialogResult.Yes)
                        return false;
                }
                else
                    return false;
            }

            BLLItens objItens = new BLLItens();

            // Each component's own NCM is tested before any component is stored, so a refused
            // component leaves none of the kit on the document.
            if (ItemAdicionar.DtComposicao.Rows.Cast<DataRow>().Select(item => objItens.Exibir(Convert.ToInt64(item["idItem"]), Convert.ToInt32(item["idCodBarras"])))
                .Any(itemSelecionado => itemSelecionado.Tipo != 9 && !(itemSelecionado.NCM > 0)))
            {
                MessageBox.Show("NCM\nÉ uma informação obrigatória.", "Faltam dados...",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            foreach (DataRow item in ItemAdicionar.DtComposicao.Rows)
            {
                // The components are loaded again here, one at a time, after the NCM pre-check.
                Itens itemSelecionado =
                    objItens.Exibir(Convert.ToInt64(item["idItem"]),
                    Convert.ToInt32(item["idCodBarras"]));
                // The stored barcode comes from ExibirItemCodBarraFator1 and not from the
                // composition row, so the duplicate check below compares against that barcode.
                ItensCodBarras itemCodBarraSelecionado =
                    objItens.ExibirItemCodBarraFator1(itemSelecionado.idItem);

                // Example: a component listed with quantity 2 in a kit added with quantity 3 is
                // stored as 6.
                decimal qtdCalculada = Convert.ToDecimal(item["Quantidade"]) * txtQuantidade.Valor;
                decimal vlrUnit = itemSelecionado.Preco;

                bool itemJaInserido = false;

                foreach (DataGridViewRow linha in dgvItens.Rows)
                {
                    if (Convert.ToInt64(linha.Cells["colIDItem"].Value) == itemSelecionado.idItem &&
                        Convert.ToInt32(linha.Cells["colIDCodBarras"].Value) == itemCodBarraSelecionado.idCodBarras)
                    {
                        itemJaInserido = true;
                        break;
                    }
                }

                if (itemJaInserido)
                {
                    MessageBox.Show("Item já inserido neste documento.\n\nPara alterá-lo, dê um " +
                        "duplo clique sobre o mesmo na lista abaixo, ou selecione-o e clique em Alterar.",
                        "Item já inserido...",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Components stored before this one stay: the loop stops and they are shown
                    // and reassigned as added.
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(item) == 0)
                        return false;
                    break;
                }

                Modelos.AtendimentosItens objItensAdd = new Modelos.AtendimentosItens();

                // A Tipo 9 component opens its own technicians dialog, so a kit can prompt several
                // times.
                if (itemSelecionado.Tipo == 9)
                {
                    frmAtendimentoItensTecnicos frmTecnicos =
                        new frmAtendimentoItensTecnicos(idTecnicos);
                    frmTecnicos.ShowInTaskbar = false;
                    frmTecnicos.ShowDialog();
                    idTecnicos = new long[frmTecnicos.listaTecnicos.CheckedItems.Count];

                    for (int i = 0; i < frmTecnicos.listaTecnicos.CheckedItems.Count; i++)
                        idTecnicos[i] = ((Auxiliar.InsereItens)frmTecnicos.listaTecnicos.CheckedItems[i]).Cod;

                    objItensAdd.idsTecnicos = idTecnicos;
                }

                objItensAdd.idAtendimento = Atendimento.idAtendimento;

                objItensAdd.idItem = itemSelecionado.idItem;
                objItensAdd.Quantidade = qtdCalculada;
                objItensAdd.ValorUnitario = vlrUnit;
                objItensAdd.Descricao = itemSelecionado.Descricao;
                objItensAdd.idAtendente = this.idAtendente;
                objItensAdd.Tipo = itemSelecionado.Tipo;
                objItensAdd.idCodBarras = itemCodBarraSelecionado.idCodBarras;
                objItensAdd.Custo = itemSelecionado.Custo;
                objItensAdd.CustoMedio = itemSelecionado.CustoMedio;

                try
                {
                    objAtend.IncluirItem(objItensAdd, Atendimento.DAV > 0,
                        Atendimento.DAVImpresso, null);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // A failure on the first component refuses the whole add. A later failure
                    // stops the loop and keeps the components already stored.
                    if (ItemAdicionar.DtComposicao.Rows.IndexOf(item) == 0)
                        return false;
                    break;
                }
            }

            // The attendant is reassigned once, after the components are stored.
            if (!Config.MultiplosAtendentes)
                objAtend.AlterarAtendente(Atendimento.idAtendimento, idAtendente);

            // Also reached when the loop stopped early after storing at least one component, so
            // the caller still refreshes and clears the entry.
            return true;
        }

        private void btAdicionar_Click(object sender, System.EventArgs e)
        {
            // Without a selection the click only returns focus to the search box.
            if (itemSelecionado == null)
            {
                txtLocalizar.Focus();
                return;
            }

            if (itemSelecionado.TipoProduto == TipoProduto.Composto)
            {
                if (!AdicionarItemComposto(itemSelecionado))
                    return;
            }
            else
            {
                if (!AdicionarItem(itemSelecionado))
                    return;
            }

            // The caller's grid is rebound from the stored items, so it also shows lines created
            // by composite adds.
            dgvItens.DataSource = objAtend.ListaAtendItens(Atendimento.idAtendimento)
                .Select(g => g.ItensDataGrid).ToList();
            // Moves to the last row and keeps the current column. This reads dgvItens.CurrentCell,
            // so the caller's grid must already have a current cell.
            dgvItens.CurrentCell =
                dgvItens.Rows[dgvItens.Rows.Count - 1].Cells[
                    dgvItens.CurrentCell.ColumnIndex];

            LimparItem();
            txtLocalizar.Focus();
        }

        /// <summary>
        /// Resets the boxes to the designer defaults. Setting them raises TextChanged, which runs
        /// CalcularTotais and the search filter.
        /// </summary>
        private void LimparItem()
        {
            txtLocalizar.Text = string.Empty;
            txtQuantidade.Text = "1,000";
            txtValorUnitario.Text = txtTotal.Text = "0,00";
            itemSelecionado = null;
        }

        /// <summary>
        /// The wait cursor is set before the thread starts. Only preencheDataGrid puts the default
        /// cursor back.
        /// </summary>
        private void CarregarItens()
        {
            System.Threading.Thread t = new System.Threading.Thread(ThreadSecundaria);

            Cursor = Cursors.WaitCursor;
            dgvRelatSelItensAtend.Cursor = Cursors.WaitCursor;

            t.Start();
        }

        private void frmAtendimentosItens_Shown(object sender, EventArgs e)
        {
            CarregarItens();
            txtLocalizar.Focus();
        }

        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            // When the clicked column is "descricao", the filter targets Busca instead, the hidden
            // column that carries the code, the barcode and the description.
            if (campo_busca.ToLower() != "descricao")
                Auxiliar.Filtrar.DataGrid(dgvRelatSelItensAtend, txtLocalizar.Text, campo_busca,
                    tipo_Busca, null, null, false);
            else
                Auxiliar.Filtrar.DataGrid(dgvRelatSelItensAtend, txtLocalizar.Text, "Busca",
                    "System.String", null, null, false);
        }

        private void dgvRelatSelItensAtend_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Marked handled so the grid does not move on to the next row before
                // SelecionarItem reads the selected one.
                e.Handled = true;

                SelecionarItem();
            }
        }

        /// <summary>
        /// Quantity is never left at zero or below. Rewriting it fires TextChanged again with
        /// txtQuantidade as sender, and that recalculates the total. Focus checks stop a written
        /// value from writing back.
        /// </summary>
        private void CalcularTotais(object sender)
        {
            if (txtQuantidade.Valor <= 0)
                txtQuantidade.Text = "1,000";

            if (((zFerramentas.zCaixaValores)sender).Name == "txtTotal" &&
                txtTotal.Focused)
            {
                // Only while the user types in the total box, the unit price is derived from it.
                // For example, 10,00 over quantity 4 gives 2,50. It is rounded to 2 places, so
                // 10,00 over 3 gives 3,33, and the total is left as typed.
                txtValorUnitario.Text = (txtTotal.Valor / txtQuantidade.Valor).ToString("N2");
            }
            // A user edit of the unit price, or any change of quantity, derives the total. For
            // example, quantity 3 with 2,50 gives 7,50.
            if ((((zFerramentas.zCaixaValores)sender).Name == "txtValorUnitario" &&
                txtValorUnitario.Focused) ||
                ((zFerramentas.zCaixaValores)sender).Name == "txtQuantidade")
            {
                txtTotal.Text = (txtValorUnitario.Valor * txtQuantidade.Valor).ToString("N2");
            }
        }

        private void CalcularTotais_TextChanged(object sender, EventArgs e)
        {
            CalcularTotais(sender);
        }

        private void SelecionarItem()
        {
            if (dgvRelatSelItensAtend.Rows.Count <= 0)
                return;

            // Reset before the description is written into txtLocalizar. Otherwise that
            // TextChanged would filter by the last clicked column.
            coluna_Busca = "Busca";
            campo_busca = "Busca";
            tipo_Busca = "System.String";

            BLLItens objItens = new BLLItens();

            // Reads the first selected row. With FullRowSelect, setting CurrentCell in
            // txtLocalizar_KeyDown selects row 0 before this runs.
            itemSelecionado =
                objItens.Exibir(Convert.ToInt64(dgvRelatSelItensAtend.SelectedRows[0]
                .Cells["colIDItem"].Value), Convert.ToInt32(dgvRelatSelItensAtend.SelectedRows[0]
                .Cells["xcolIDCodBarras"].Value), Atendimento.idAtendimento, 0);

            itemCodBarraSelecionado =
                objItens.ExibirItemCodBarra(itemSelecionado.idItem,
                Convert.ToInt32(dgvRelatSelItensAtend.SelectedRows[0]
                .Cells["xcolIDCodBarras"].Value));

            // Both boxes get the same formatted value. Neither box has focus, so CalcularTotais
            // derives nothing from these writes.
            txtTotal.Text = txtValorUnitario.Text =
                dgvRelatSelItensAtend.SelectedRows[0].Cells["colPrecoMinimo"].FormattedValue.
                ToString();
            txtLocalizar.Text = dgvRelatSelItensAtend.SelectedRows[0].Cells["colDescricao"].Value.
                ToString();
            // Focus moves to quantity, the first box in the Enter chain toward btAdicionar.
            txtQuantidade.Focus();
        }

        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            // Up or Down hands focus to the grid so the user can browse the filtered rows.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;

                if (dgvRelatSelItensAtend.Rows.Count > 0)
                    dgvRelatSelItensAtend.Focus();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Enter picks the first visible row of the filtered grid.
                e.Handled = true;

                if (dgvRelatSelItensAtend.Rows.Count > 0)
                {
                    // Reads the grid's current column, so the grid must already have a current
                    // cell.
                    dgvRelatSelItensAtend.CurrentCell =
                        dgvRelatSelItensAtend.Rows[0].Cells[
                            dgvRelatSelItensAtend.CurrentCell.ColumnIndex];
                    SelecionarItem();
                }
            }
        }

        private void frmAtendimentosItens_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in the designer, so Escape closes the form from any control.
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
        }

        private void AjustarColunas()
        {
            // Sizes each column in turn to fit its content.
            foreach (DataGridViewColumn item in dgvRelatSelItensAtend.Columns)
                dgvRelatSelItensAtend.AutoResizeColumn(item.Index);
        }

        private void GerenColunas()
        {
            // Opens the shared column manager for this grid.
            UserGeral.GerenciarColunas.ConfigurarColunas(dgvRelatSelItensAtend, string.Empty);
        }

        #region Menu Localizar
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }
        #endregion

        #region Menu Grid
        private void dgvRelatSelItensAtend_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }

        private void AlterarItem()
        {
            // Acts only when exactly one row is selected.
            if (dgvRelatSelItensAtend.SelectedRows.Count != 1)
                return;

            // Without permission ALT_CAD_PRO the call does nothing.
            if (UserGeral.Permissao.Permitir("ALT_CAD_PRO", true))
            {
                // Saved so that the reload after the edit restores the current filter text.
                pesquisa = txtLocalizar.Text;
                frmItens frm = new frmItens(Convert.ToInt64
                    (dgvRelatSelItensAtend.SelectedRows[0].Cells["colIdItem"].Value),
                    dgvRelatSelItensAtend, dgvRelatSelItensAtend.SelectedRows[0].Index,
                    AbaFormItens.Principal);
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                // Reloads the whole list after the edit dialog closes, so the changes show up.
                CarregarItens();
            }
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }
        #endregion

        private void dgvRelatSelItensAtend_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Records the clicked column as the search target for txtLocalizar_TextChanged.
            coluna_Busca = dgvRelatSelItensAtend.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvRelatSelItensAtend.Columns[e.ColumnIndex].DataPropertyName.ToString();
            // A column without a value type keeps the previous type.
            if (dgvRelatSelItensAtend.Columns[e.ColumnIndex].ValueType != null)
                tipo_Busca = dgvRelatSelItensAtend.Columns[e.ColumnIndex].ValueType.ToString();
        }

        /// <summary>
        /// Enter moves through quantity, then unit price, then total, and then the add button.
        /// </summary>
        private void txtQuantidade_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                txtValorUnitario.Focus();
            }
        }

        private void txtValorUnitario_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                txtTotal.Focus();
            }
        }

        private void txtTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;

                btAdicionar.Focus();
            }
        }

        private void frmAtendimentosItens_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            // Opens the shared help.
            UserGeral.PedirAjuda.Ajudar();
        }
        #endregion
    }
}
