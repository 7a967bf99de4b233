/*
 * Lets the user pick a catalogue item for an incoming fiscal document, fill in its quantity, price
 * and tax fields, and save it as a line of that document. The item list is fetched on a worker
 * thread (CarregarItens → ThreadSecundaria) and bound on the UI thread by preencheDataGrid.
 * Double-click or Enter calls SelecionarItem, which loads the item into i, its barcode records
 * into iCB and iCB1, the factor combo and the CFOP, then fills the detail tab with default values
 * and rates. btGravar_Click validates the fields and calls gravarItem, which builds DFItem and
 * inserts or updates it. The tipo field decides between the two: any value other than "A" inserts,
 * and a successful insert sets it to "A".
 */
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using zFerramentas;
using GENOMA.BLL;
using Auxiliar;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.ReformaTributaria;

namespace GENOMA.UserInterface
{
    public partial class frmNFEntradaItem : Form
    {
        #region Delegates

        #region Eventos Carregar Dados dgvSelItensNFEntrada >> Nova THREAD
        /// <summary>
        /// Runs on the UI thread through BeginInvoke from ThreadSecundaria. It keeps the table in
        /// dtItens, binds the grid, and resets the wait cursors that CarregarItens set before
        /// starting the thread.
        /// </summary>
        private void preencheDataGrid(DataTable dt)
        {
            dtItens = dt;
            dgvSelItensNFEntrada.DataSource = dtItens;

            // For transfers the price columns are relabelled with cost wording. The bound data
            // stays the same.
            if (Transferencia)
            {
                colPreco.HeaderText = "Custo";
                colPrecoMinimo.HeaderText = "Custo mínimo";
                colPrecoUnitario.HeaderText = "Custo unitário";
            }

            // confGrid makes ConfigurarDataGrid run only on the first load, so later reloads keep
            // the user's column setup.
            if (!confGrid)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvSelItensNFEntrada, string.Empty);
                confGrid = true;
            }

            this.Cursor = Cursors.Default;
            dgvSelItensNFEntrada.Cursor = Cursors.Default;
            txtLocalizar.Focus();
        }
        /// <summary>
        /// Runs on the thread started by CarregarItens. The arguments are evaluated before
        /// BeginInvoke, so ListarItens runs on this worker thread and only the binding moves to the
        /// UI thread.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                BLLItens bll = new BLLItens();
                PreencheDataGrid dt = preencheDataGrid;

                // BeginInvoke returns without waiting, so the worker thread ends while the grid
                // may still be binding. The query filters by campo_busca, valor_busca and
                // ExibirInativos, and asks for costs, products, services and registration date.
                this.BeginInvoke(dt, new object[] 
                {
                    bll.ListarItens(new PreferenciasLocalizarItem
                    {
                        Exibir_Itens_Inativos = ExibirInativos,
                        Campo = campo_busca,
                        Valor = valor_busca,
                        Exibir_Custos = true,
                        Exibir_Produtos = true,
                        Exibir_Servicos = true,
                        Exibir_Data_Cadastro = true
                    })
                });

            }
            catch (Exception erro)
            {

                // Catches only exceptions thrown on the worker thread, such as a failing
                // ListarItens. Exceptions inside preencheDataGrid happen later on the UI thread.
                MessageBox.Show(erro.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
        #endregion

        #region Carregar Fatores
        /// <summary>
        /// Binds the factor combo to a table that is already loaded. With exactly one row that row
        /// is selected. Otherwise the row whose idCodBarras equals idCB is selected.
        /// </summary>
        private void CarregarFatores(DataTable dt, int idCB)
        {
            cboFator.DataSource = dt;
            cboFator.ValueMember = "idCodBarras";
            cboFator.DisplayMember = "Fator";

            if(cboFator.Items.Count == 1)
                cboFator.SelectedIndex = 0;
            else
                cboFator.SelectedValue = idCB;
        }
        /// <summary>
        /// Same selection rule as the overload above, but it fetches the factors itself through
        /// BLLItens.ListarFatores(id).
        /// </summary>
        private void CarregarFatores(long id, int idCB)
        {
            var bll = new BLLItens();
            
            cboFator.DataSource = bll.ListarFatores(id);
            cboFator.ValueMember = "idCodBarras";
            cboFator.DisplayMember = "Fator";

            if(cboFator.Items.Count == 1)
                cboFator.SelectedIndex = 0;
            else
                cboFator.SelectedValue = idCB;
        }
        #endregion

        #region Selecionar Item
        /// <summary>
        /// Turns the grid's current row into the working item. It loads i, iCB and iCB1, chooses
        /// the CFOP and fills the detail and tax fields, then moves to the detail tab. With an
        /// empty grid it clears the detail tab and returns to the search tab.
        /// </summary>
        private void SelecionarItem()
        {
            if (dgvSelItensNFEntrada.Rows.Count > 0)
            {
                // Reads the ids from CurrentRow through the columns ColidItem and xColidCodBarras.
                // The barcode id picks both iCB and the default factor.
                long id_item = Convert.ToInt64(dgvSelItensNFEntrada.CurrentRow.Cells["ColidItem"].Value);
                int id_CB = Convert.ToInt32(dgvSelItensNFEntrada.CurrentRow.Cells["xColidCodBarras"].Value);

                var bll = new BLLItens();
                
                // Keeps the previous selection so that declining activation, or lacking
                // permission, leaves i exactly as it was before this call.
                var anterior = i;
                // Reloads the item after frmItens closes. If the user closed the editor without
                // activating it, the prompt appears again, and this repeats until the item is
                // active or the user gives up.
                do
                {
                    i = bll.Exibir(id_item, id_CB);

                    if (i.Inativo)
                    {
                        var result = MessageBox.Show("Atenção!\n\n" +
                            "O item selecionado está marcado como inativo!\n" +
                            "É necessário ativar o item para continuar com a entrada do mesmo.\n\n" +
                            "Deseja ativar o item agora?",
                            "Item inativo...",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Stop);

                        if (result != DialogResult.Yes)
                        {
                            i = anterior;
                            return;
                        }

                        // Only users who pass the "ALT_CAD_PRO" check may open the item editor to
                        // activate the item.
                        if(!Permissao.Permitir("ALT_CAD_PRO", true))
                        {
                            i = anterior;
                            return;
                        }

                        frmItens frmItens = new frmItens(i.idItem, null, 0);
                        frmItens.ShowInTaskbar = false;
                        frmItens.ShowDialog();
                    }
                }
                while (i.Inativo);

                // iCB is the barcode row chosen in the grid and gives the commercial unit and
                // factor. iCB1 is the record from ExibirItemCodBarraFator1, used later for the
                // taxable EAN and unit.
                iCB = bll.ExibirItemCodBarra(id_item, id_CB);
                iCB1 = bll.ExibirItemCodBarraFator1(id_item);
                CarregarFatores(bll.ListarFatores(id_item), id_CB);

                // CFOP rules: a transfer inside the issuer's state uses
                // Config.CFOP_DE_Transf_Entrada, and any other transfer uses
                // CFOP_FE_Transf_Entrada. A non-transfer in the same state uses the item's
                // CFOP_DE_Entrada, UF "EX" uses CFOP_EX_Entrada, and everything else uses
                // CFOP_FE_Entrada. Transfers never reach the "EX" branch.
                if (Transferencia && DFiscal.UF == EmitentePadrao.idEstado) cboCFOP.SelectedValue = Config.CFOP_DE_Transf_Entrada;
                else if (Transferencia && DFiscal.UF != EmitentePadrao.idEstado) cboCFOP.SelectedValue = Config.CFOP_FE_Transf_Entrada;
                else if (DFiscal.UF == EmitentePadrao.idEstado) cboCFOP.SelectedValue = i.CFOP_DE_Entrada;
                else if (DFiscal.UF == "EX") cboCFOP.SelectedValue = i.CFOP_EX_Entrada;
                else cboCFOP.SelectedValue = i.CFOP_FE_Entrada;
                
                tpDetalhesItem.PageVisible = true;
                // Items of Tipo 9 get the ICMS tab disabled, and the whole tax block below is
                // skipped for them.
                tpICMS.PageEnabled = i.Tipo != 9;

                //dados gerais
                txtCodigo.Text = i.idItem.ToString();
                txtDescricao.Text = i.Descricao;
                
                // The EAN box is filled only when the barcode passes Verificar.isEAN. Other codes
                // leave it empty, and gravarItem stores that text as EANComercial.
                if(Verificar.isEAN(iCB.Codigo, false))
                    txtEAN.Text = iCB.Codigo;
                else
                    txtEAN.Text = string.Empty;

                txtInfoAdic.Text = i.InformacaoAdicional;
                // Quantity and unit value must be set before the discount line, because that line
                // reads them back through .Valor.
                txtQuantidade.Text = "1";
                txtValorUnitario.Text = i.CustoMedio.ToString();
                // Discount is unit value × quantity × iCB.Desconto / 100. Example: average cost
                // 10, quantity 1, Desconto 5 gives 0.5.
                txtDesconto.Text = (txtValorUnitario.Valor * txtQuantidade.Valor * iCB.Desconto / 100).ToString();
                txtValorTotal.Text = ValorTotalItem.ToString();

                //ICMS
                if (i.Tipo != 9)
                {
                    cboTabelaA.SelectedValue = i.idTabelaACompra;
                    cboTabelaB.SelectedValue = i.idTabelaBCompra;
                    txtAliquotaICMSST.Text = i.ALIQT_ICMS_ST.ToString();
                    txtAliquotaICMS.Text = i.AliquotaICMSCompra.ToString();
                    // The ICMS base copies the item total only when the purchase rate is above
                    // zero; otherwise it is 0. PIS and COFINS below follow the same rule.
                    if (i.AliquotaICMSCompra > 0)
                        txtBaseCalculoICMS.Text = txtValorTotal.Text;
                    else
                        txtBaseCalculoICMS.Text = "0";

                    // Calculation-type index 1 selects the percentage branch of
                    // CalcularPIS_TextChanged and CalcularCOFINS_TextChanged. The value is then
                    // computed here once as base × percentage.
                    cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(i.CSTPISCompra);
                    cboTipoCalculoPIS.SelectedIndex = 1;
                    txtAliquotaPISPercentual.Text = i.AliquotaPISCompra.ToString();
                    if (i.AliquotaPISCompra > 0)
                        txtBaseCalculoPIS.Text = txtValorTotal.Text;
                    else
                        txtBaseCalculoPIS.Text = "0";
                    txtValorPIS.Text = (txtBaseCalculoPIS.Valor *
                                            txtAliquotaPISPercentual.ValorPercentual).ToString();

                    cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(i.CSTCOFINSCompra);

                    cboTipoCalculoCOFINS.SelectedIndex = 1;
                    txtAliquotaCOFINSPercentual.Text = i.AliquotaCOFINSCompra.ToString();
                    if(i.AliquotaCOFINSCompra > 0)
                        txtBaseCalculoCOFINS.Text = txtValorTotal.Text;
                    else
                        txtBaseCalculoCOFINS.Text = "0";
                    txtValorCOFINS.Text = (txtBaseCalculoCOFINS.Valor *
                        txtAliquotaCOFINSPercentual.ValorPercentual).ToString();

                    cboCSTIPI.SelectedIndex = indiceCombo_IPI(Convert.ToInt16(i.CSTIPICompra));
                }

                tabGeral.SelectedTabPage = tpDetalhesItem;
                txtInfoAdic.Focus();
            }
            else
            {
                // Empty grid: the detail fields are cleared (the false argument is passed through)
                // and focus goes back to the search box.
                Utilidades.LimparTelas(tpDetalhesItem, false);

                tabGeral.SelectedTabPage = tpSelecionarItem;
                this.txtLocalizar.Focus();
            }
        }
        #endregion

        #endregion
                

        /// <summary>
        /// Line total including extras: total + freight + insurance + other costs − discount.
        /// Example: 100 + 10 + 2 + 3 − 5 = 110.
        /// </summary>
        decimal TotalFinal
        {
            get 
            {
                return txtValorTotal.Valor +
                        txtFrete.Valor +
                        txtSeguro.Valor +
                        txtOutrasDespesas.Valor -
                        txtDesconto.Valor;
            }
        }


        #region Carregar Itens
        /// <summary>
        /// The list is loaded when the form first appears only if nRow is zero or less.
        /// </summary>
        private void frmNFEntradaItem_Shown(object sender, EventArgs e)
        {
            if (nRow <= 0)
            {
                CarregarItens();
            }
        }

        /// <summary>
        /// Sets the wait cursors before starting the thread; preencheDataGrid restores them when
        /// the data arrives. Each call creates a new thread, so repeated calls can run several
        /// loads at once.
        /// </summary>
        private void CarregarItens()
        {
            Thread thread = new Thread(ThreadSecundaria);
            this.Cursor = Cursors.WaitCursor;
            dgvSelItensNFEntrada.Cursor = Cursors.WaitCursor;
            thread.Start();
        }
        #endregion

        #region Selecionar Itens

        #region dgv e Localizar

        private void dgvSelItensNFEntrada_DoubleClick(object sender, EventArgs e)
        {
            SelecionarItem();
        }
        /// <summary>
        /// Enter is marked handled so the grid does not also move to the next row before the
        /// selection is read.
        /// </summary>
        private void dgvSelItensNFEntrada_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                SelecionarItem();
            }
        }
        /// <summary>
        /// Up, Down and Enter move focus from the search box into the grid. The one exception is
        /// Enter with exactly one row left, which selects that row directly.
        /// </summary>
        private void txtLocalizar_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                if (e.KeyCode == Keys.Enter && dgvSelItensNFEntrada.Rows.Count == 1)
                    SelecionarItem();
                else
                    dgvSelItensNFEntrada.Focus();

                e.Handled = true;
            }
        }
        /// <summary>
        /// Filters the bound grid on every keystroke, using the column last chosen in
        /// dgvSelItensNFEntrada_CellClick and tipo_Busca.
        /// </summary>
        private void txtLocalizar_TextChanged(object sender, EventArgs e)
        {
            Filtrar.DataGrid(dgvSelItensNFEntrada, txtLocalizar.Text,
                                campo_busca, tipo_Busca);
        }
        /// <summary>
        /// Clicking any cell makes that column the search target. campo_busca is used by the filter
        /// and by the next reload in ThreadSecundaria.
        /// </summary>
        private void dgvSelItensNFEntrada_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            coluna_busca = dgvSelItensNFEntrada.Columns[e.ColumnIndex].HeaderText.ToString();
            campo_busca = dgvSelItensNFEntrada.Columns[e.ColumnIndex].DataPropertyName.ToString();
        }

        #endregion

        #endregion

        #region ICMS e PIS COFINS
        private void Calcular_ICMS_ICMSST_TextChanged(object sender, EventArgs e)
        {
            AutoCalcular();
        }
        /// <summary>
        /// IPI value is recomputed from base × percentage whenever either field changes.
        /// </summary>
        private void CalcularIPI_TextChanged(object sender, EventArgs e)
        {
            txtValorIPI.Text = (txtBaseCalculoIPI.Valor *
                                    txtAliquotaIPI.ValorPercentual).ToString();
        }
        /// <summary>
        /// Index 0 or no selection leaves the PIS value as typed. Index 1 computes base ×
        /// percentage. Any higher index computes quantity × unit rate, for example 10 units × 0.5 =
        /// 5.
        /// </summary>
        private void CalcularPIS_TextChanged(object sender, EventArgs e)
        {
            if (cboTipoCalculoPIS.SelectedIndex <= 0)
            {
                return;
            }
            else if (cboTipoCalculoPIS.SelectedIndex == 1)
            {
                txtValorPIS.Text = (txtBaseCalculoPIS.Valor *
                                    txtAliquotaPISPercentual.ValorPercentual).ToString();
            }
            else
            {
                txtValorPIS.Text = (txtQtdBaseCalculoPIS.Valor * 
                                    txtAliquotaPISValor.Valor).ToString();
            }
        }
        /// <summary>
        /// Same three-way rule as PIS, using the COFINS fields.
        /// </summary>
        private void CalcularCOFINS_TextChanged(object sender, EventArgs e)
        {
            if (cboTipoCalculoCOFINS.SelectedIndex <= 0)
            {
                return;
            }
            else if (cboTipoCalculoCOFINS.SelectedIndex == 1)
            {
                txtValorCOFINS.Text = (txtBaseCalculoCOFINS.Valor *
                                    txtAliquotaCOFINSPercentual.ValorPercentual).ToString();
            }
            else
            {
                txtValorCOFINS.Text = (txtQtdBaseCalculoCOFINS.Valor * 
                                    txtAliquotaCOFINSValor.Valor).ToString();
            }
        }

        #endregion

        #region Selecionar Item
        /// <summary>
        /// Needs the "INC_PRO_EST" permission. The list is reloaded after the dialog closes,
        /// whether or not an item was created.
        /// </summary>
        private void btNovoCadastro_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("INC_PRO_EST", true))
                return;

            frmItens frmItens = new frmItens();
            frmItens.ShowInTaskbar = false;
            frmItens.ShowDialog();

            CarregarItens();
        }
        /// <summary>
        /// Returns to item selection. Setting tipo to "I" makes the next save create a new DFItem
        /// instead of updating the one saved before.
        /// </summary>
        private void btSelecionarOutro_Click(object sender, EventArgs e)
        {
            tipo = "I";

            // The IPI CST index is saved before LimparTelas and put back afterwards, so it carries
            // over to the next item.
            int id = cboCSTIPI.SelectedIndex;

            Utilidades.LimparTelas(tpDetalhesItem, false);

            cboCSTIPI.SelectedIndex = id;

            tpDetalhesItem.PageVisible = pnNavegacao.Visible = false;
            tpSelecionarItem.PageVisible = true;
            tabGeral.SelectedTabPage = tpSelecionarItem;
            txtLocalizar.Focus();
        }
        #endregion

        #region Detalhes Item
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message and focuses the
        /// field. The positive-total rule is skipped when DFiscal.Situacao is 6 or 7. The CFOP must
        /// have a selection whose value is above zero.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            if (i == null || i.idItem <= 0)
            {
                MessageBox.Show("É necessário selecionar um item para incluí-lo na Nota Fiscal.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (txtQuantidade.Valor <= 0)
            {
                MessageBox.Show("A quantidade informada é inválida.",
                    "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtQuantidade.Focus();
            }
            else if (DFiscal.Situacao != 6
                    && DFiscal.Situacao != 7
                        && txtValorTotal.Valor <= 0)
            {
                MessageBox.Show("O valor total informado é inválido.",
                    "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtValorTotal.Focus();
            }
            else if(cboCFOP.SelectedIndex < 0 || cboCFOP.SelectedValue == null ||
                        Convert.ToInt32(cboCFOP.SelectedValue) <= 0)
            {
                MessageBox.Show("É necessário selecionar um CFOP.",
                    "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cboCFOP.Focus();
            }
            else
            {
                gravarItem(true);
            }
        }

        /// <summary>
        /// Copies the form fields and the loaded item records into DFItem and saves it through a
        /// new BLLDocumentosFiscais built from DFiscal. It returns true on success and false when a
        /// save call throws.
        /// </summary>
        private bool gravarItem(bool exibirMensagem)
        {
            objDF = new BLLDocumentosFiscais(DFiscal);

            // When no IPI CST is chosen, the entry from indiceCombo_IPI(2) is selected before the
            // fields are read.
            if (cboCSTIPI.SelectedIndex <= 0)
                cboCSTIPI.SelectedIndex = indiceCombo_IPI(2);
            
            // With tipo "A" the existing DFItem object is reused, so fields not set below, such as
            // idDFiscalItem, keep their values for AlterarItem.
            if (tipo != "A")
                DFItem = new DocumentosFiscaisItens();

            DFItem.idDFiscal = DFiscal.idDFiscal;
            DFItem.Tipo = (int)i.Tipo;
            DFItem.idItem = iCB.idItem;
            DFItem.codForn = txtCodForn.Text.Trim();
            DFItem.idCodBarras = iCB.idCodBarras;
            DFItem.idPessoa = DFiscal.idResponsavel;
            DFItem.Descricao = txtDescricao.Text.Trim();
            DFItem.InfoAdicional = txtInfoAdic.Text.Trim();
            DFItem.NCM = i.NCM;
            DFItem.CEST = i.CEST;
            DFItem.CFOP = Convert.ToInt16(cboCFOP.SelectedValue);
            // Items of Tipo 7 do not move stock when Config.EstoqueUsoConsumo is off. In every
            // other case the stock flag comes from the chosen CFOP.
            if (!GENOMA.Modelos.Util.Config.EstoqueUsoConsumo && i.Tipo == 7)
                DFItem.xEstoque = false;
            else
                DFItem.xEstoque = objDF.ExibirCFOP(DFItem.CFOP).xEstoque;
            DFItem.Custo = txtValorUnitario.Valor;
            DFItem.CustoMedio = txtValorUnitario.Valor;
            DFItem.EANComercial = txtEAN.Text; ;
            DFItem.UnidComercial = iCB.idMedida;
            DFItem.QtdeComercial = txtQuantidade.Valor;
            DFItem.VUnitComercial = txtValorUnitario.Valor;

            // Taxable quantities come from the commercial ones through the factor. Example: Fator
            // 12, quantity 2, unit value 24 gives QtdeTributavel 24 and VUnitTributavel 2, and
            // both sides total 48. A Fator of 0 throws DivideByZeroException here, before the try
            // block.
            DFItem.EANTributavel = iCB1.Codigo;
            DFItem.UnidTributavel = iCB1.idMedida;
            DFItem.QtdeTributavel = iCB.Fator * txtQuantidade.Valor;
            DFItem.VUnitTributavel = txtValorUnitario.Valor / iCB.Fator;
            // ValorTotal is quantity × unit value only. Freight, insurance, discount and other
            // costs are stored in their own fields below.
            DFItem.ValorTotal = txtQuantidade.Valor * txtValorUnitario.Valor;

            DFItem.PedidoCompra = txtPedidoCompra.Text;
            DFItem.NumItemPedidoCompra = txtNumItemPedidoCompra.Text;

            DFItem.Frete = txtFrete.Valor;
            DFItem.Seguro = txtSeguro.Valor;
            DFItem.DescontoTotal = txtDesconto.Valor;
            DFItem.Outros = txtOutrasDespesas.Valor;
            DFItem.CompoeTotalNF = true;

            // Both ICMS table combos must have a selection, because SelectedValue.ToString() is
            // called directly.
            DFItem.idTabelaA = cboTabelaA.SelectedValue.ToString();
            DFItem.idTabelaB = cboTabelaB.SelectedValue.ToString();
            DFItem.MOD_BC_ICMS = 0; //Zero neste campo
            DFItem.P_RED_BC_ICMS = txtPercRedBC.Valor;
            DFItem.BC_ICMS = txtBaseCalculoICMS.Valor;
            DFItem.ALIQT_ICMS = txtAliquotaICMS.Valor;
            DFItem.ICMS = txtValorICMS.Valor;
            DFItem.P_BC_OPE_PRO = 0;//Zero neste campo
            DFItem.MOTIVO_DESON_ICMS = 0;//Zero neste campo
            DFItem.MOD_BC_ICMS_ST = 0;//Zero neste campo
            DFItem.P_RED_BC_ICMS_ST = txtPercRedBCST.Valor;
            DFItem.P_MARG_VAL_ADIC_ICMS_ST = txtMVAICMSST.Valor;
            DFItem.BC_ICMS_ST = txtBaseCalculoICMSST.Valor;
            DFItem.ALIQT_ICMS_ST = txtAliquotaICMSST.Valor;
            DFItem.ICMS_ST = txtValorICMSST.Valor;
            DFItem.BC_ICMS_ST_UF_DESTINO = 0;//Zero neste campo
            DFItem.ICMS_ST_UF_DESTINO = 0;//Zero neste campo
            DFItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE = 0;
            DFItem.ICMS_ST_RETIDO_ANTERIORMENTE = 0;
            DFItem.ALIQT_APLIC_CALC_CREDITO = 0;
            DFItem.CREDITO_ICMS_APROVEITADO = 0;
            DFItem.COM_PART_ICMS_INTER_UF = false;//false
            DFItem.ICMSST_DEVID_UF = false;//false

            // The CST is parsed from the first two characters of the combo text, so each entry
            // must start with a two-digit code.
            DFItem.SITTRIBPIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
            DFItem.TipoCalculoPIS = cboTipoCalculoPIS.Text;
            DFItem.BCPIS = txtBaseCalculoPIS.Valor;
            DFItem.PISAliquota_P = txtAliquotaPISPercentual.Valor;
            DFItem.PISAliquota_V = txtAliquotaPISValor.Valor;
            DFItem.PISQtdVendida = txtQtdBaseCalculoPIS.Valor;
            DFItem.PIS = txtValorPIS.Valor;
            DFItem.TipoCalculoPISST = string.Empty;
            DFItem.BCPISST = 0;
            DFItem.PISSTAliquota_P = 0;
            DFItem.PISSTAliquota_V = 0;
            DFItem.PISSTQtdVendida = 0;
            DFItem.PISST = 0;

            DFItem.SITTRIBCOFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
            DFItem.TipoCalculoCOFINS = cboTipoCalculoCOFINS.Text;
            DFItem.BCCOFINS = txtBaseCalculoCOFINS.Valor;
            DFItem.COFINSAliquota_P = txtAliquotaCOFINSPercentual.Valor;
            DFItem.COFINSAliquota_V = txtAliquotaCOFINSValor.Valor;
            DFItem.COFINSQtdVendida = txtQtdBaseCalculoCOFINS.Valor;
            DFItem.COFINS = txtValorCOFINS.Valor;
            DFItem.TipoCalculoCOFINSST = string.Empty;
            DFItem.BCCOFINSST = 0;
            DFItem.COFINSSTAliquota_P = 0;
            DFItem.COFINSSTAliquota_V = 0;
            DFItem.COFINSSTQtdVendida = 0;
            DFItem.COFINSST = 0;

            
            // The first IPI entry counts as no CST and is stored as an empty string.
            if (cboCSTIPI.SelectedIndex > 0)
                DFItem.SITTRIBIPI = cboCSTIPI.Text.Substring(0, 2);
            else
                DFItem.SITTRIBIPI = string.Empty;

            DFItem.ClasseEnquadIPI = string.Empty;
            DFItem.CodEnquadIPI = txtCodigoEnquad.Text;
            DFItem.CNPJProdutor = string.Empty;
            DFItem.CodSeloControleIPI = string.Empty;
            DFItem.QtdSeloControleIPI = 0;
            DFItem.TipoCalculoIPI = string.Empty;
            DFItem.BCIPI = txtBaseCalculoIPI.Valor;
            DFItem.AliquotaIPI = txtAliquotaIPI.Valor;
            DFItem.QuantUnidIPI = 0;
            DFItem.ValUnidIPI = 0;
            DFItem.IPI = txtValorIPI.Valor;

            DFItem.BC_II = 0;
            DFItem.DespAduaneiras_II = 0;
            DFItem.ValorIOF_II = 0;
            DFItem.Valor_II = 0;

            // The tax-reform block is attached only when InformRT is true; otherwise
            // ReformaTributaria is null. Its ids come from DFItem as it stands at this point.
            DFItem.ReformaTributaria = InformRT ? new DocumentosFiscaisItensRT()
            {
                idDFiscal = DFItem.idDFiscal,
                idDFiscalItem = DFItem.idDFiscalItem,
                cClassTrib = (IBSCBS_cClassTrib)cboRTcClassTrib.SelectedItem,
                pCBS = txtAliquotaCBS.Valor,
                pDifCBS = txtPDifCBS.Valor,
                pRedAliqCBS = txtPRedCBS.Valor,
                pAliqEfetCBS = txtAliquotaEfetCBS.Valor,
                pIBSUF = txtAliquotaIBSUF.Valor,
                pIBSMun = txtAliquotaIBSMun.Valor,                
                pDifIBS = txtPDifIBS.Valor,
                pRedAliqIBS = txtPRedIBS.Valor,
                pAliqEfetIBS = txtAliquotaEfetIBS.Valor
            } : null;
                       
            try
            {
                string mensagem = string.Empty;
                // Insert path: after IncluirItem the search tab is hidden and tipo becomes "A", so
                // later saves on this screen update the same DFItem.
                if (tipo != "A")
                {
                    mensagem = "Item Cadastrado com Sucesso.";

                    objDF.IncluirItem(DFItem);

                    tpSelecionarItem.PageVisible = false;
                    tipo = "A";
                }
                else
                {
                    mensagem = "Item alterado com Sucesso.";
                    // Update path: AtualizarEstoqueEntrada receives the current quantity and runs
                    // before AlterarItem.
                    objDF.AtualizarEstoqueEntrada(DFItem, txtQuantidade.Valor);
                    objDF.AlterarItem(DFItem, true);
                }

                if (exibirMensagem)
                    MessageBox.Show(mensagem, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "GENOMA Empresarial...",MessageBoxButtons.OK,MessageBoxIcon.Stop);
                return false;
            }
        }
        #endregion

        #region Contextual
        private void mnuNovo_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Needs exactly one selected row and the "ALT_CAD_PRO" permission. The id comes from the
        /// selected row, but the index passed to frmItens comes from CurrentRow. The list is
        /// reloaded only when frmItens.Alterou is true.
        /// </summary>
        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            if (dgvSelItensNFEntrada.SelectedRows.Count != 1)
                return;

            if (!Permissao.Permitir("ALT_CAD_PRO", true))
                return;

            frmItens frmItens = new frmItens(Convert.ToInt64(dgvSelItensNFEntrada.SelectedRows[0].Cells["colIdItem"].Value),
                                                                    dgvSelItensNFEntrada,
                                                                    dgvSelItensNFEntrada.CurrentRow.Index);

            frmItens.ShowDialog();

            if(frmItens.Alterou)
                CarregarItens();
        }
        /// <summary>
        /// Resizes each column to fit its content, one column at a time.
        /// </summary>
        private void AjustarColunas()
        {
            foreach (DataGridViewColumn j in dgvSelItensNFEntrada.Columns)
            {
                dgvSelItensNFEntrada.AutoResizeColumn(j.Index);
            }
        }
        /// <summary>
        /// Opens the shared column manager for this grid.
        /// </summary>
        private void GerenColunas()
        {
            GerenciarColunas.ConfigurarColunas(dgvSelItensNFEntrada, string.Empty);
        }
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunas();
        }

        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenColunas();
        }
        #endregion

        /// <summary>
        /// Changing table B zeroes every ICMS and ICMS ST field.
        /// </summary>
        private void cboTabelaB_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtAliquotaICMSST.Text =
                txtValorICMSST.Text =
                    txtBaseCalculoICMSST.Text =
                        txtPercRedBC.Text =
                            txtAliquotaICMS.Text =
                                txtValorICMS.Text =
                                    txtBaseCalculoICMS.Text = "0";
        }
    }
}
