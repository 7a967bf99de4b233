/*
 * Drives a production-order form that creates, views, updates, deletes and prints orders. The user
 * picks an item and a quantity, the grid is filled from BLLProducoes with the lines for that item,
 * and totals are summed from the grid. Gravar then sends the order to Incluir or Alterar. Three
 * fields carry state between handlers: prod (the current order, null while unsaved),
 * itemSelecionado (the chosen item) and tipo ("I" insert, "A" alter). The item list is loaded on a
 * worker thread after Shown, so Exibir runs before the item combo has data and carregarItens
 * reselects the order's item later.
 */
using System;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using System.Threading;
using System.ComponentModel;
using System.Data;
using GENOMA.UserGeral;
using System.Collections.Generic;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Essa interface trata a criação de ordens de produção. na ordem de produção é possível
    /// explodir uma série de produtos que demandem o uso de outros produtos para serem fabricados
    /// de uma forma mais dinâmica para rastreabilidade e gestão de custos
    /// </summary>
    public partial class frmProducao : Form
    {
        /// <summary>
        /// Business object used for every load, save, delete, print and lot check on this form.
        /// </summary>
        BLLProducoes objP = new BLLProducoes();
        /// <summary>
        /// Null for a new order; Gravar creates it on insert, Exibir loads it, Novo and Excluir set
        /// it back to null.
        /// </summary>
        Producoes prod = null;
        /// <summary>
        /// Set by Exibir or cboDescricao_Leave; btAdicionar refuses to fill the grid while it is
        /// null.
        /// </summary>
        Itens itemSelecionado = null; //Usado para ter a Unidade de medida e custos do item selecionado.
		/// <summary>
		/// "I" makes the next Gravar build a new Producoes and call Incluir; "A" makes it edit prod
		/// and call Alterar. Exibir and a successful insert switch it to "A", Novo back to "I".
		/// </summary>
		string tipo = "I";

		/// <summary>
		/// Signature used to post the item table from the worker thread back to the UI thread.
		/// </summary>
		private delegate void CarregarItens(DataTable dtItens);

        public frmProducao()
        {
            InitializeComponent();
            CarregarResponsavel(-1);
        }

        public frmProducao(long idProducao)
        {
            InitializeComponent();
            CarregarResponsavel(-1);
            // The item combo is still empty here, so the item selection made inside Exibir is
            // repeated by carregarItens once the list arrives.
            Exibir(idProducao);
        }

        private void CarregarResponsavel(long idPessoa)
		{
            BLLPessoas objPessoa = new BLLPessoas();
            DataTable dt = objPessoa.ListarResponsaveis(idPessoa);

            cboResponsavel.DataSource = dt;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";

            // The current user is preselected when known; if that id is not in the list, the next
            // check falls back to the first row.
            if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                cboResponsavel.SelectedValue = Util.UsuarioAtual.idPessoa;

            if (cboResponsavel.SelectedIndex < 0)
                cboResponsavel.SelectedIndex = 0;
        }

        private void Novo()
        {
			prod = null;
            itemSelecionado = null;

            cboDescricao.SelectedIndex = 0;
            txtQtdProduzir.Text = "0,000";
            txtLote.Text = txtObs.Text = string.Empty;

            // Each removal raises RowsRemoved, so CalcularGridItens brings both total labels back
            // to zero.
            while (dgvItens.Rows.Count > 0) { dgvItens.Rows.Remove(dgvItens.Rows[0]); }

            pnLancaItens.Enabled = btGravar.Enabled = true;
            btImprimir.Enabled = btExcluir.Enabled = false;
            tipo = "I";

            lblNumero2.Text = lblAbertura2.Text = lblAtualizacao2.Text = "...";
            lblStatus2.Text = "Aberto";
            pnNumero.BackColor2 = pnStatus.BackColor2 = System.Drawing.Color.LightGreen;
            // Pending UI messages are processed before focus moves to the item combo.
            Application.DoEvents();
            cboDescricao.Focus();
        }

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It binds the list, restores prod's item when
        /// an order is loaded, and restores the cursors and buttons that the load disabled.
        /// </summary>
        private void carregarItens(DataTable dtItens)
        {
            cboDescricao.DataSource = dtItens;
            cboDescricao.DisplayMember = "Descricao";
            cboDescricao.ValueMember = "idItem";

            if (prod !=null && prod.Item != null)
                cboDescricao.SelectedValue = prod.Item.idItem;

            btNovo.Enabled =  true;
            this.Cursor = cboDescricao.Cursor = dgvItens.Cursor = Cursors.Default;
            pnPrincipal.Enabled = true;
            txtLote.Focus();
        }

        private void ThreadSecundaria()
        {
			try
			{
				CarregarItens metodo = new CarregarItens(carregarItens);
				// Only ListarItensOP runs on the worker thread; control binding is posted to the
				// UI thread because WinForms controls may only be touched there.
				this.BeginInvoke(metodo, new object[1] { objP.ListarItensOP() });
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
        }

        private void CarregarComboItens()
        {
            // Started from Shown, after the window handle exists, since BeginInvoke needs it.
            Thread thrItens = new Thread(new ThreadStart(ThreadSecundaria));
            this.Cursor = Cursors.WaitCursor;
            cboDescricao.Cursor = Cursors.WaitCursor;

            thrItens.Start();
        }

        private void Exibir(long idProducao)
        {
            prod = objP.Exibir(idProducao);
			
			if(prod.Item != null)
                itemSelecionado = prod.Item;

            // Binding raises RowsAdded, but the stored totals set further down replace the
            // recomputed ones.
            dgvItens.DataSource = objP.ListaProducaoItens(prod.idProducao);

            lblNumero2.Text = prod.idProducao.ToString();
            txtLote.Text = prod.Lote;
            lblAbertura2.Text = Convert.ToDateTime(prod.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(prod.Atualizacao).ToString("G");
            if (prod.Fechamento.HasValue)
            {
                lblStatus2.Text = "Fechado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = System.Drawing.Color.LightBlue;
            }
            // Checked after Fechamento, so "Cancelado" wins when both dates are set.
            if (prod.Cancelamento.HasValue)
            {
                lblStatus2.Text = "Cancelado";
                pnNumero.BackColor2 = pnStatus.BackColor2 = System.Drawing.Color.LightCoral;
            }

            btNovo.Enabled = btImprimir.Enabled = true;
            btExcluir.Enabled = btGravar.Enabled = prod.Fechamento == null && prod.Cancelamento == null;

            tipo = "A";
            cboResponsavel.SelectedValue = prod.idRespAbertura;
            if (prod.Item != null)
                cboDescricao.SelectedValue = prod.Item.idItem;
            txtQtdProduzir.Text = prod.Quantidade.ToString("N3");
            txtObs.Text = prod.Observacoes;
            lblTotalCusto.Text = prod.CustoTotal.ToString("N4");
            lblTotalCustoMedio.Text = prod.CustoMedioTotal.ToString("N4");

            // Final enable state: editing and deleting are allowed only while the status label is
            // still "Aberto", meaning neither date is set.
            btGravar.Enabled = btExcluir.Enabled = pnLancaItens.Enabled = lblStatus2.Text == "Aberto";
        }

        /// <summary>
        /// Sums the CustoTotal and CustoMedioTotal cells of every row. For example, rows 1.5 and
        /// 2.25 show 3.75 with two decimals in the current culture.
        /// </summary>
        private void CalcularGridItens()
        {
            decimal Custo = 0;
            decimal CustoMedio = 0;

            foreach (DataGridViewRow item in dgvItens.Rows)
            {
                Custo += Convert.ToDecimal(item.Cells["xcolCusto"].Value);
                CustoMedio += Convert.ToDecimal(item.Cells["xcolCustoMedio"].Value);
            }
            // Two decimals here, while Exibir shows four. Gravar parses these labels back, so a
            // sum of 12.34567 is saved as 12.35.
            lblTotalCusto.Text = Custo.ToString("N2");
            lblTotalCustoMedio.Text = CustoMedio.ToString("N2");
        }

        private void cboDescricao_Leave(object sender, EventArgs e)
        {
            // With no value picked, the selection is cleared and btAdicionar will refuse.
            if (cboDescricao.SelectedValue == null) { itemSelecionado = null; return; }

            try
            {
                DataTable dt = (DataTable)cboDescricao.DataSource;
                // Confirms the value exists in the bound table before asking the business layer
                // for the item.
                DataRow[] dw = dt.Select(string.Format("idItem = '{0}'", cboDescricao.SelectedValue));

                if (dw.Length > 0)
                {
                    BLLItens bpp = new BLLItens();
                    // ExibirFator is called with 1, and the first returned item supplies unit and
                    // costs.
                    itemSelecionado = bpp.ExibirFator(Convert.ToInt64(cboDescricao.SelectedValue), 1)[0];
                }
                else
                {
                    // Typed text that matches no row is uppercased and leaves no item selected.
                    cboDescricao.Text = cboDescricao.Text.ToUpper();
                    itemSelecionado = null;
                }
            }
            catch
            {
                cboDescricao.Text = cboDescricao.Text.ToUpper();
                itemSelecionado = null;
            }
        
        }

        /// <summary>
        /// Returns false when the user declines or the delete throws, and true after deleting or
        /// when there is no saved order.
        /// </summary>
        private bool Excluir()
        {
            if (prod != null)
            {
                try
                {
                    // Confirmation is only asked when the grid has lines.
                    if (dgvItens.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Confirma a exclusão da Ordem de Produção número: " + prod.idProducao.ToString() + "?", "Excluíndo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return false;
                    }
                    objP.Excluir(prod.idProducao);
                    MessageBox.Show("Ordem de Produção excluída com sucesso.", "Excluíndo ordem de produção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    prod = null;
                    // After deletion the form closes instead of resetting.
                    this.Close();
                    return true;
                }
                catch (Exception err)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir a ordem de produção.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + err.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro ao excluir ordem de produção...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return false;
                }
            }
            return true;
        }

        private void frmProducao_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void Gravar()
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            try
            {
                // At least one grid line is required; the early return still passes through
                // finally, so the cursor is restored.
                if (dgvItens.Rows.Count <= 0) { MessageBox.Show("Para gravar a ordem de produção é necessário\nlançar ao menos um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }

                // In alter mode the loaded prod is edited in place, keeping its id.
                if (tipo != "A")
                    prod = new Producoes();

                prod.Lote = txtLote.Text;
                prod.Item = itemSelecionado;
                prod.Quantidade = txtQtdProduzir.Valor;
                prod.Observacoes = txtObs.Text;
				// Totals are read back from the labels, parsed with the current culture.
				prod.CustoTotal = Convert.ToDecimal(lblTotalCusto.Text);
				prod.CustoMedioTotal = Convert.ToDecimal(lblTotalCustoMedio.Text);
                prod.idRespAbertura = Convert.ToInt64(cboResponsavel.SelectedValue);

                if (tipo != "A")
                {
                    // The number, opening and update shown afterwards are read from prod after
                    // Incluir returns.
                    objP.Incluir(prod);
                    btNovo.Enabled = btImprimir.Enabled = btExcluir.Enabled = true;
                    lblNumero2.Text = prod.idProducao.ToString();
                    lblAbertura2.Text = prod.Abertura.ToString("G");
                    tipo = "A";
                }
                else
                {
                    objP.Alterar(prod);
                }
                lblAtualizacao2.Text = prod.Atualizacao.ToString("G");
                MessageBox.Show("Ordem de Produção gravada com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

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
			// Printing requires grid lines and uses prod's id; the button is enabled only after
			// Exibir or an insert.
			if (dgvItens.Rows.Count <= 0) 
			{ MessageBox.Show("Não há itens a serem impressos.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information); return; }

			objP.Imprimir(prod.idProducao);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Deletion is gated by the permission key passed as shown.
            if (Permissao.Permitir("EXC_REQ_COM", true))
                Excluir();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dgvItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Keeps totals in step with the grid, including when a new DataSource is bound.
            CalcularGridItens();
        }

        private void dgvItens_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            CalcularGridItens();
        }

        private void frmProducao_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GENOMA.UserGeral.PedirAjuda.Ajudar();
        }

        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (itemSelecionado != null)
            {
                // Replaces the grid contents with the lines for the chosen item and the quantity
                // to produce.
                dgvItens.DataSource = objP.ListaProducaoItens(itemSelecionado.idItem, txtQtdProduzir.Valor);
            }
            else
            {
                MessageBox.Show("É necessário selecionar um item para produção.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmProducao_Shown(object sender, EventArgs e)
        {
            CarregarComboItens();
        }

        private void txtLote_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtLote.Text))
            {
                // Passes the current order id, or 0 while unsaved. A non-null result marks the lot
                // field with an error, but Gravar does not check it.
                Producoes pr = objP.VerificarExistenciaLote(txtLote.Text, prod != null ? prod.idProducao : 0);
                if (pr != null)
                    erro.SetError(txtLote, "Já existe uma Ordem de Produção com o Lote informado.");
                else
                    erro.Clear();
            }
            else
                erro.Clear();
        }
    }
}
