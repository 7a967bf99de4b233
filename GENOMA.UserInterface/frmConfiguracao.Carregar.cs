/*
 * Fills the configuration form's pick lists and handles a few of its events. Each loader creates a
 * business-layer object, binds one or more combo boxes to the lists it returns and names the shown
 * and stored columns. Picking a node in the menu tree switches the tab control to the page held in
 * that node's Tag, guarded by a permission check for the support page. On Shown the tree gets
 * focus before the saved tab's behaviour is applied. The negative-stock checkbox enables or clears
 * the options that depend on it.
 */
using GENOMA.BLL;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Collections.Generic;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        #region Métodos
        private void tvMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each menu node's Tag holds the tab page it opens, so it is cast to Control for its
            // name here and to an XtraTabPage below. The test reduces to: user id not positive, or
            // tab is not the support page, or the permission call allows it. Because of
            // short-circuiting, the permission is only queried for a logged-in user (id > 0) on
            // the support page. Example: id 5, support page, permission false, so the warning box
            // shows and the selected page stays as it was.
            var node = this.tvMenu.SelectedNode;

            // Se a aba selecionada não é a de suporte brivilia OU tem permissão pro acesso do suporte brivilia.
            if (!(UsuarioAtual.idPessoa > 0 && !(((Control)node.Tag).Name != "tpSuporteBrivilia")) || Permissao.Permitir("ConfigSuporte", true))
            {
                this.tabConfiguracao.SelectedTabPage = ((DevExpress.XtraTab.XtraTabPage)node.Tag);
            }
            else
            {
                MessageBox.Show("Você não tem permissão para acessar esta área.", "Acesso negado!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        
        private void CarregarTabelaA()
        {
            var bllTabelaA = new BLLTabelaA();

            var tabelaA = bllTabelaA.Relatorio();

            // DataSource is set before DisplayMember and ValueMember, so the combo shows the
            // "descricao1" column and yields "idtabelaA" as its value.
            cboTabelaA.DataSource = tabelaA;
            cboTabelaA.DisplayMember = "descricao1";   
            cboTabelaA.ValueMember = "idtabelaA";
            cboTabelaA.SelectedIndex = 0;
        }
        private void CarregarTabelaB()
        {
            var bllTabelaB = new BLLTabelaB();
            // Only the Simples emitter's rows are listed, and no item is preselected.
            cboTabelaB.DataSource = bllTabelaB.Relatorio(EmitentePadrao.Simples);
            cboTabelaB.DisplayMember = "descricao1";
            cboTabelaB.ValueMember = "idtabelaB";
        }
        private void CarregarEstados()
        {
            // The states list is fetched with an empty filter and the two boolean options as
            // shown, then the first entry is selected.
            cboUFDevido.DataSource = BLL.BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFDevido.DisplayMember = "Descricao";
            cboUFDevido.ValueMember = "idEstado";
            cboUFDevido.SelectedIndex = 0;
        }
        private void CarregarCFOP()
        {
            var bllNCM = new BLLDocumentosFiscais();

            // Each of the thirteen CFOP combos gets its own list call, so they are bound
            // independently. The last argument switches between the standard and transfer lists.
            this.cboCFOP_DE_Padrao.DataSource =  bllNCM.ListaCFOPs(TipoCFOP.Saida, DestinoCFOP.Estadual, false);
            this.cboCFOP_FE_Padrao.DataSource = bllNCM.ListaCFOPs(TipoCFOP.Saida, DestinoCFOP.Interestadual, false);

            this.cboCFOP_DE_Transf.DataSource = bllNCM.ListaCFOPs(TipoCFOP.Saida, DestinoCFOP.Estadual, true);
            this.cboCFOP_FE_Transf.DataSource = bllNCM.ListaCFOPs(TipoCFOP.Saida, DestinoCFOP.Interestadual, true);

            this.cboCFOP_DE_Transf_Entrada.DataSource = bllNCM.ListaCFOPs(TipoCFOP.Entrada, DestinoCFOP.Estadual, true);
            this.cboCFOP_FE_Transf_Entrada.DataSource = bllNCM.ListaCFOPs(TipoCFOP.Entrada, DestinoCFOP.Interestadual, true);

            // The internal-consumption combo uses the same outgoing, in-state transfer list as the
            // in-state transfer combo.
            this.cboCFOPConsumoInterno.DataSource = bllNCM.ListaCFOPs(TipoCFOP.Saida, DestinoCFOP.Estadual, true);

            // Devolução de venda
            this.cboCFOP_DE_Devol.DataSource = bllNCM.ListaCFOPsDevolucao(TipoCFOP.Saida, DestinoCFOP.Estadual);
            this.cboCFOP_FE_Devol.DataSource = bllNCM.ListaCFOPsDevolucao(TipoCFOP.Saida, DestinoCFOP.Interestadual);
            this.cboCFOP_EX_Devol.DataSource = bllNCM.ListaCFOPsDevolucao(TipoCFOP.Saida, DestinoCFOP.Exterior);

            // Devolução de entrada
            this.cboCFOP_DE_Devol_Entrada.DataSource = bllNCM.ListaCFOPsDevolucao(TipoCFOP.Entrada, DestinoCFOP.Estadual);
            this.cboCFOP_FE_Devol_Entrada.DataSource = bllNCM.ListaCFOPsDevolucao(TipoCFOP.Entrada, DestinoCFOP.Interestadual);
            this.cboCFOP_EX_Devol_Entrada.DataSource = bllNCM.ListaCFOPsDevolucao(TipoCFOP.Entrada, DestinoCFOP.Exterior);

            // One chained assignment gives all thirteen CFOP combos the same display column, and
            // the two statements below do the same for the value column and the starting index.
            this.cboCFOP_DE_Padrao.DisplayMember = this.cboCFOP_FE_Padrao.DisplayMember = this.cboCFOP_DE_Transf.DisplayMember = this.cboCFOP_FE_Transf.DisplayMember = 
            this.cboCFOP_DE_Transf_Entrada.DisplayMember = this.cboCFOP_FE_Transf_Entrada.DisplayMember = this.cboCFOPConsumoInterno.DisplayMember = 
            this.cboCFOP_DE_Devol.DisplayMember = this.cboCFOP_FE_Devol.DisplayMember = this.cboCFOP_EX_Devol.DisplayMember = 
            this.cboCFOP_DE_Devol_Entrada.DisplayMember = this.cboCFOP_FE_Devol_Entrada.DisplayMember = this.cboCFOP_EX_Devol_Entrada.DisplayMember = "DescricaoDisplay";

            this.cboCFOP_DE_Padrao.ValueMember = this.cboCFOP_FE_Padrao.ValueMember = this.cboCFOP_DE_Transf.ValueMember = this.cboCFOP_FE_Transf.ValueMember = 
            this.cboCFOP_DE_Transf_Entrada.ValueMember = this.cboCFOP_FE_Transf_Entrada.ValueMember = this.cboCFOPConsumoInterno.ValueMember = this.cboCFOP_DE_Devol.ValueMember = 
            this.cboCFOP_FE_Devol.ValueMember = this.cboCFOP_EX_Devol.ValueMember = this.cboCFOP_DE_Devol_Entrada.ValueMember = this.cboCFOP_FE_Devol_Entrada.ValueMember = this.cboCFOP_EX_Devol_Entrada.ValueMember = "NumCFOP";

            this.cboCFOP_DE_Padrao.SelectedIndex = this.cboCFOP_FE_Padrao.SelectedIndex = this.cboCFOP_DE_Transf.SelectedIndex = this.cboCFOP_FE_Transf.SelectedIndex =
            this.cboCFOP_DE_Transf_Entrada.SelectedIndex = this.cboCFOP_FE_Transf_Entrada.SelectedIndex = this.cboCFOPConsumoInterno.SelectedIndex = this.cboCFOP_DE_Devol.SelectedIndex = 
            this.cboCFOP_FE_Devol.SelectedIndex = this.cboCFOP_EX_Devol.SelectedIndex = this.cboCFOP_DE_Devol_Entrada.SelectedIndex =  this.cboCFOP_FE_Devol_Entrada.SelectedIndex = this.cboCFOP_EX_Devol_Entrada.SelectedIndex = 0;
        }
        private void CarregarContaCaixa()
        {
            var bllCaixa = new BLLContas();

            // The cash-account combo stores idConta and shows descricao, and starts on its first
            // account.
            this.cboContaCaixaPadrao.DataSource = bllCaixa.ListarContasCaixa();

            cboContaCaixaPadrao.ValueMember = "idConta";
            cboContaCaixaPadrao.DisplayMember = "descricao";
            cboContaCaixaPadrao.SelectedIndex = 0;
        }
        private void CarregarContasBancarias()
        {
            var bllConta = new BLLContas();

            // Unlike the cash-account combo, no item is preselected here.
            cboContaTransfSangria.DataSource = bllConta.ListarContas(false);
            cboContaTransfSangria.ValueMember = "idConta";
            cboContaTransfSangria.DisplayMember = "descricao";
        }
        private void CarregarConsumidor()
        {
            var bllPessoa = new BLLPessoas();

            // The customer list is requested with -1 as its argument and bound by Nome and Id.
            cboConsumidor.DataSource = bllPessoa.ListarCliente(-1);
            cboConsumidor.DisplayMember = "Nome";
            cboConsumidor.ValueMember = "Id";
            cboConsumidor.SelectedIndex = 0;
        }
        private void CarregarCPFCNPJAutorizados()
        {
            List<string> listaCPFCNPJ = BLLCPFCNPJAutorizado.Listar(true);

            // Items are appended without clearing the list, so a second call would add each
            // document number again.
            foreach (var item in listaCPFCNPJ)
            {
                listaCPFCNPJAutorizados.Items.Add(item);
            }
        }
        #endregion

        private void frmConfiguracao_Shown(object sender, EventArgs e)
        {
            this.tvMenu.Focus();
            // Focus goes to the menu tree first, then the behaviour for the stored abaSelecionada
            // is applied.
            Comportamento(abaSelecionada);
        }

        private void chkEstoqueNegativo_CheckedChanged(object sender, EventArgs e)
        {
            // The four dependent options are enabled only while negative stock is allowed.
            chkAlertSemEstoque.Enabled = chkNegativoDFiscal.Enabled = chkNegativoAtendimento.Enabled = chkNegativoOrcamento.Enabled = chkEstoqueNegativo.Checked;

            if (!chkEstoqueNegativo.Checked)
            {
                // Turning negative stock off also clears three of the dependent boxes; the
                // no-stock alert is only disabled and keeps its checked state.
                chkNegativoDFiscal.Checked = chkNegativoAtendimento.Checked = chkNegativoOrcamento.Checked = false;
            }
        }
    }
}
