/*
 * Saves the item being edited on this form. The save handler checks the NCM code, the perishable
 * shelf life, all six CFOP fields and the user's permissions. It then copies the controls into the
 * shared Item, creating a new one unless the form is in edit mode, and writes it through ObjItens
 * with Incluir or Alterar. Afterwards it reloads the barcode, composition and similar-item grids,
 * syncs the stock API by SKU and records any change in average cost. The two group menu handlers
 * open the group manager or delete the selected group, then rebuild the group tree. Form state
 * such as tipo, Item, SKU_inicial and CustoMedioInicial carries over between saves.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.ReformaTributaria;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Fornece uma interface para o usuário visualizar e realizar manutenções nos dados de Itens (Produtos e Serviços).
    /// </summary>
    public partial class frmItens : Form
    {
        #region Métodos Públicos

        /// <summary>
        /// Runs the checks first; each failed check shows a message, moves to the tab holding the
        /// faulty field and returns before Item is touched. Only then is Item filled and saved
        /// inside a try block that turns save errors into message boxes.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            string MensagemSucesso;
            List<ItensCodBarras> ItensCodBarras;

            // Se for preenchido o NCM, verifica se está de acordo com a tabela NCM
            if (cboTipo.SelectedIndex != TipoServico)
            {
                if (!string.IsNullOrEmpty(txtNCM.Text) && !BLLTabelaNCM.EncontradoNCM(txtNCM.Valor32))
                {
                    if (Config.UsaNFe)
                    {
                        // Inside this branch the selected type is never the service type, so the
                        // message always names NCM.
                        MessageBox.Show($"O {(cboTipo.SelectedIndex != TipoServico ? "NCM" : "NBS")} informado não foi encontrado na Tabela NCM/NBS.", "Dados inválidos...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabItem.SelectedTabPage = tpPrincipal;
                        txtNCM.Focus();
                        return;
                    }
                    else
                        txtNCM.Text = "00000000";
                }
            }

            // Verifica se foram preenchidos os dados de validade para os itens perecíveis
            if (chkPerecivel.Checked && txtValidadeDias.Valor32 <= 0)
            {
                // Perishable items need a positive number of shelf-life days; zero or a negative
                // value stops the save here.
                MessageBox.Show("É necessário informar a quantidade de dias de validade do item perecível.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tpComplemento;
                txtValidadeDias.Focus();
                return;
            }

            // Verifica se todos os campos de CFOP foram preenchidos, pois nenhum pode ficar de fora. Caso estejam todos preenchidos, grava os dados
            if (string.IsNullOrWhiteSpace(cboCFOPDE.Text) || string.IsNullOrWhiteSpace(cboCFOPFE.Text) || string.IsNullOrWhiteSpace(cboCFOPEX.Text) ||
                string.IsNullOrWhiteSpace(cboCFOPFE_Entrada.Text) || string.IsNullOrWhiteSpace(cboCFOPDE_Entrada.Text) || string.IsNullOrWhiteSpace(cboCFOPEX_Entrada.Text))
            {
                // All six CFOP combos, three for outgoing and three for incoming operations, must
                // have text. An empty one stops the save and focuses the first CFOP field,
                // whichever one is blank.
                MessageBox.Show("Nenhum campo de CFOP pode ficar sem preenchimento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tabItem.SelectedTabPage = tpCFOP;
                cboCFOPDE.Focus();
                return;
            }

            // The type code is read from the first two characters of the combo text, so a text
            // starting with "09" gives 9. This value, not SelectedIndex, decides the permission
            // and the stored Tipo.
            short tipoitem = Convert.ToInt16(cboTipo.Text.Substring(0, 2));
            // Picks one of four permission keys: service or product, crossed with edit mode (tipo
            // "A") or insert. For example, a service being edited needs ALT_CAD_SER, and a new
            // product needs INC_PRO_EST.
            string permissao = (tipoitem == TipoServico) ? (tipo == "A") ? "ALT_CAD_SER" : "INC_SER" : (tipo == "A") ? "ALT_CAD_PRO" : "INC_PRO_EST";

            if (!Permissao.Permitir(permissao))
                return;

            // Only type code 0 gets this extra check. If no tax reform data (RefTribut) has been
            // entered, saving needs the separate permission named below.
            if (tipoitem == 0)
            {
                //Não permite gravar produto se não aceitar informar IBSCBS mesmo se OptInRefTribut = true e usuário estiver desabilitado para isso
                if ((RefTribut == null || !RefTribut.Any())
                    && !Permissao.Permitir("INC_ALT_ITE_SEM_INF_IBS_CBS"))
                    return;
            }

            // In edit mode the Item already loaded is changed in place. Otherwise a fresh Itens is
            // created, so nothing from an earlier record leaks into the insert.
            if (tipo != "A")
                Item = new Itens();

            // Propriedades
            Item.Tipo = tipoitem;
            // Many fields below are only taken when their control is enabled or visible and are
            // stored as 0 otherwise. This keeps values hidden by the current tax settings out of
            // the record.
            Item.ALIQT_APLIC_CALC_CREDITO = (txtAACC.Enabled) ? txtAACC.Valor : 0;
            Item.ALIQT_ICMS = (txtAliquotaICMS.Visible) ? txtAliquotaICMS.Valor : 0;
            Item.ALIQT_ICMS_ST = (txtAliquotaICMSST.Visible) ? txtAliquotaICMSST.Valor : 0;
            // Each CFOP is set only when its combo has a selection; with none, Item keeps its
            // previous value.
            if (cboCFOPDE.SelectedIndex >= 0) Item.CFOP_DE = Convert.ToInt16(cboCFOPDE.SelectedValue);
            if (cboCFOPEX.SelectedIndex >= 0) Item.CFOP_EX = Convert.ToInt16(cboCFOPEX.SelectedValue);
            if (cboCFOPFE.SelectedIndex >= 0) Item.CFOP_FE = Convert.ToInt16(cboCFOPFE.SelectedValue);
            if (cboCFOPDE_Entrada.SelectedIndex >= 0) Item.CFOP_DE_Entrada = Convert.ToInt16(cboCFOPDE_Entrada.SelectedValue);
            if (cboCFOPEX_Entrada.SelectedIndex >= 0) Item.CFOP_EX_Entrada = Convert.ToInt16(cboCFOPEX_Entrada.SelectedValue);
            if (cboCFOPFE_Entrada.SelectedIndex >= 0) Item.CFOP_FE_Entrada = Convert.ToInt16(cboCFOPFE_Entrada.SelectedValue);
            Item.codServico = txtCodServico.Text.Trim();
            Item.COM_PART_ICMS_INTER_UF = optComPartilha.Checked;
            Item.ControlaQtdMinima = chkControlaQtdMinima.Checked;
            Item.Custo = txtCustoUltimaAquisicao.Valor;
            Item.CustoMedio = txtCustoMedioEstoque.Valor;
            Item.Preco = txtPrecoVenda.Valor;
            Item.UsaPauta = chkUsaPauta.Checked;
            Item.ValPauta = txtValPauta.Valor;
            Item.DescontoMaximo = txtDescontoMaximo.Valor;
            Item.Descricao = txtDescricao.Text;
            Item.Foto = usaFoto ? pcImagem.BackgroundImage : null;
            Item.IAT = "A";
            Item.ICMSST_DEVID_UF = optICMSSTDevido.Checked;
            Item.idEmitente = EmitentePadrao.idEmitente;
            Item.idGenero = Convert.ToInt64(cboGenero.SelectedValue);
            // Needs a selected node in the group tree whose Tag holds a Grupos; the group id comes
            // from that object.
            Item.idGrupo = ((Grupos)tvGrupos.SelectedNode.Tag).idGrupo;
            // A DBNull selection, meaning no brand, is stored as -1.
            Item.idMarca = cboMarca.SelectedValue != DBNull.Value ? Convert.ToInt32(cboMarca.SelectedValue) : -1;
            if (cboTabelaA.SelectedIndex >= 0) Item.idTabelaA = cboTabelaA.SelectedValue.ToString(); else Item.idTabelaA = string.Empty;
            // Services never carry a table B code; it is also left empty when nothing is selected.
            if (cboTipo.SelectedIndex != TipoServico && cboTabelaB.SelectedIndex >= 0) Item.idTabelaB = cboTabelaB.SelectedValue.ToString(); else Item.idTabelaB = string.Empty;
            Item.Inativo = chkInativo.Checked;
            Item.InformacaoAdicional = txtInfoAdicionais.Text;
            Item.IPPT = (chkProducaoPropria.Checked) ? "P" : "T";
            Item.LocalItem = txtLocalizacao.Text;
            // These three codes are parsed from the first character of the combo text, so each
            // combo entry must start with a digit.
            Item.MOD_BC_ICMS = Convert.ToInt16(cboModDetBCICMS.Text.Substring(0, 1));
            Item.MOD_BC_ICMS_ST = Convert.ToInt16(cboModDetBCICMSST.Text.Substring(0, 1));
            Item.MOTIVO_DESON_ICMS = Convert.ToInt16(cboModDesICMS.Text.Substring(0, 1));
            Item.NCM = txtNCM.Valor32;
            // No CEST selection is stored as -1, matching the no-brand convention above.
            if (cboCEST.SelectedIndex >= 0) Item.CEST = Convert.ToInt32(cboCEST.SelectedValue); else Item.CEST = -1;
            Item.Observacoes = txtObservacoes.Text;
            Item.P_BC_OPE_PRO = (txtBCOpeProp.Visible) ? txtBCOpeProp.Valor : 0;
            Item.P_MARG_VAL_ADIC_ICMS_ST = (txtMargValICMSST.Visible) ? txtMargValICMSST.Valor : 0;
            Item.P_RED_BC_ICMS = (txtRedBCICMS.Visible) ? txtRedBCICMS.Valor : 0;
            Item.P_RED_BC_ICMS_ST = (txtRedBCICMSST.Visible) ? txtRedBCICMSST.Valor : 0;
            Item.PAliquotaCOFINS = (txtPAliquotaCOFINS.Enabled) ? txtPAliquotaCOFINS.Valor : 0;
            Item.PAliquotaCOFINSST = (txtPAliquotaCOFINSST.Enabled) ? txtPAliquotaCOFINSST.Valor : 0;
            Item.PAliquotaPIS = (txtPAliquotaPIS.Enabled) ? txtPAliquotaPIS.Valor : 0;
            Item.PAliquotaPISST = (txtPAliquotaPISST.Enabled) ? txtPAliquotaPISST.Valor : 0;
            Item.Perecivel = chkPerecivel.Checked;
            Item.pesoBruto = (txtPesoBruto.Visible) ? txtPesoBruto.Valor : 0;
            Item.pesoLiquido = (txtPesoLiquido.Visible) ? txtPesoLiquido.Valor : 0;
            Item.qtdMaxima = (txtQtdMaxima.Enabled) ? txtQtdMaxima.Valor : 0;
            Item.qtdMinima = (txtQtdMinima.Enabled) ? txtQtdMinima.Valor : 0;
            // The current quantity is written only when tipo is "I"; in other modes Quantidade
            // keeps whatever the loaded or new Item already holds.
            if (tipo == "I")
                Item.Quantidade = txtQtdAtual.Valor;
            Item.Referencia = txtReferencia.Text;
            Item.SKU = txtSKU.Text.Trim();
            Item.SITTRIBCOFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
            // The ISS situation is stored as the combo index plus one, as text: the first entry
            // gives "1". With no selection the index is -1, which gives "0".
            Item.SITTRIBISS = (cboSituacaoTribISS.SelectedIndex + 1).ToString();
            Item.SITTRIBPIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
            Item.Sugerir = txtSugerir.Text;
            Item.TipoCalculoCOFINS = cboTipoCalculoCOFINS.Text;
            Item.TipoCalculoCOFINSST = cboTipoCalculoCOFINSST.Text;
            Item.TipoCalculoPIS = cboTipoCalculoPIS.Text;
            Item.TipoCalculoPISST = cboTipoCalculoPISST.Text;
            // If nothing is selected, the cast yields null and the emitter's own state id is used
            // instead.
            Item.UF_ICMS_ST_DEVID_OPER = ((Estados)cboUFDevido.SelectedItem)?.idEstado ?? EmitentePadrao.idEstado;
            Item.MargemLucro = txtMargemLucro.Valor;
            Item.MargemLucroRef = (optBaseadoCustoMedioEstoque.Checked) ? "M" : "U";
            Item.MargemLucroManter = chkMargem.Checked;
            Item.VAliquotaCOFINS = (txtVAliquotaCOFINS.Enabled) ? txtVAliquotaCOFINS.Valor : 0;
            Item.VAliquotaCOFINSST = (txtVAliquotaCOFINSST.Enabled) ? txtVAliquotaCOFINSST.Valor : 0;
            Item.VAliquotaPIS = (txtVAliquotaPIS.Enabled) ? txtVAliquotaPIS.Valor : 0;
            Item.VAliquotaPISST = (txtVAliquotaPISST.Enabled) ? txtVAliquotaPISST.Valor : 0;
            Item.Comissao_a = txtComisAtendente.Valor;
            Item.Comissao_t = txtComisTecnico.Valor;
            Item.xDestacar = chkDestacar.Checked;
            Item.idTabelaACompra = cboOrigemCompra.SelectedValue.ToString();
            Item.idTabelaBCompra = cboCSTICMSCompra.SelectedValue.ToString();
            Item.AliquotaICMSCompra = txtAliquotaICMSCompra.Valor;
            Item.CSTIPICompra = cboCSTIPICompra.Text.Substring(0, 2);
            Item.CSTPISCompra = Convert.ToInt16(cboCSTPISCompra.Text.Substring(0, 2));
            Item.AliquotaPISCompra = txtAliquotaPISCompra.Valor;
            Item.CSTCOFINSCompra = Convert.ToInt16(cboCSTCOFINSCompra.Text.Substring(0, 2));
            Item.AliquotaCOFINSCompra = txtAliquotaCOFINSCompra.Valor;
            Item.xSolInfAdic = chkSolInfAdic.Checked;
            Item.ValidadeDias = txtValidadeDias.Valor32;

            // Dados do Produto/Serviço do Emitente
            if (Item.Tipo == TipoServico)
            {
                // The service list code is set only when a node is selected in the service tree;
                // otherwise Item keeps its previous value.
                if (tvListaServico.SelectedNode != null)
                    Item.listaServico = ((TabelaListaServico)tvListaServico.SelectedNode.Tag).Codigo;

                if (!string.IsNullOrEmpty(txtCNAE.Text))
                    Item.cnaeServico = txtCNAE.Text;
                else
                    Item.cnaeServico = string.Empty;

                Item.ALIQT_ISS = txtAliquotaISS.Valor;

                // Atualiza o custo médio a partir do custo último
                Item.CustoMedio = Item.Custo;
                txtCustoMedioEstoque.Text = txtCustoUltimaAquisicao.Text;

                Item.pFCP = txtpFCPServico.Valor;
            }
            else
            {
                // Products get every service-only field reset, so a record switched from service
                // to product drops its ISS, FCP and service codes.
                Item.listaServico = 0;
                Item.cnaeServico = string.Empty;
                Item.ALIQT_ISS = 0;
                Item.pFCP = 0;
                Item.xRetorno = false;
            }

            // Dados do produto específico (se aplicável)
            Item.TipoProduto = cboTipoProduto.GetSelectedItemEnum<TipoProduto>();
            // TipoProduto is tested with HasFlag, so fuel and lubricant data is kept whenever that
            // flag is among the selected ones.
            if (Item.TipoProduto.HasFlag(TipoProduto.CombustivelLubrificante))
            {
                Item.cProdANP = txtcProdANP.Valor32;
                Item.DescANP = cboANP.Text;
                Item.CODIF = txtCODIF.Text;
                Item.pGLP = txtpGLP.Valor;
                Item.pGNn = txtpGNn.Valor;
                Item.pGNi = txtpGNi.Valor;
                Item.vPart = txtvPart.Valor;
                Item.unidTrib = txtunidTrib.Text;
                Item.qtdTrib = txtqtdTrib.Valor;
                Item.indImport = cboIndImport.SelectedIndex == 1;
                // The combo value is unboxed straight to short?, so it must hold a boxed short or
                // null.
                Item.cUFOrig = (short?)cboUFOrigComb.SelectedValue;
            }
            else
            {
                // Without the fuel flag all fuel data is cleared, with CODIF and cUFOrig set to
                // null and not to empty or zero.
                Item.cProdANP = 0;
                Item.unidTrib = string.Empty;
                Item.DescANP = string.Empty;
                Item.CODIF = null;
                Item.pGLP = 0M;
                Item.pGNn = 0;
                Item.pGNi = 0;
                Item.vPart = 0;
                Item.qtdTrib = 0;
                Item.indImport = false;
                Item.cUFOrig = null;
            }

            // Dados de Produção (Quantidade a Produzir)
            Item.QtdProduzir = Item.EhProdutoFabricadoPelaEmpresa ? txtQtdProduzida.Valor : 0;

            // The first IPI entry (index 0) and no selection both mean no IPI. In that case the
            // situation, class, code and rate are all cleared.
            if (cboSitTribIPI.SelectedIndex > 0)
            {
                Item.SITTRIBIPI = cboSitTribIPI.Text.Substring(0, 2);
                Item.ClasseEnquadIPI = txtClasseEnquad.Text;
                Item.CodEnquadIPI = txtCodigoEnquad.Text;
                Item.AliquotaIPI = txtAliquotaIPI.Valor;
            }
            else
            {
                Item.SITTRIBIPI = Item.ClasseEnquadIPI = Item.CodEnquadIPI = string.Empty;
                Item.AliquotaIPI = 0;
            }

            // The NF-e product code is used only when its checkbox is ticked, after special
            // characters are stripped and the text is trimmed.
            Item.xCodNFe = chkCodigoNFe.Checked;
            if (Item.xCodNFe)
                Item.cProd = Auxiliar.Converter.toSemCaracterEspeciaisNFe(txtCodigoNFe.Text).Trim();
            else
                Item.cProd = string.Empty;

            // Códigos de barras
            if (!controleCodigoBarras.IsValid(out string mensagem))
                throw new ApplicationException(mensagem);

            ItensCodBarras = controleCodigoBarras.GetValues().ToList();
            // Both properties hold the same list instance taken from the barcode control.
            Item.ItensCodBarras = ItensCodBarras; // Compatibilidade com demais wrappers
            Item.ListaItensCodBarras = ItensCodBarras;

            // Pega os itens da composição se o item for um produto gerado pela empresa
            if (Item.EhProdutoGeradoPelaEmpresa && dgvComposicao.Rows.Count > 0)
            {
                decimal TotalFinalCM = 0;
                DataTable dt = new DataTable();
                dt.Columns.Add("Ordem", typeof(short));
                dt.Columns.Add("idItem", typeof(long));
                dt.Columns.Add("Descricao", typeof(string));
                dt.Columns.Add("idMedida", typeof(string));
                dt.Columns.Add("Quantidade", typeof(decimal));
                dt.Columns.Add("Custo", typeof(decimal));
                dt.Columns.Add("Total", typeof(decimal));
                dt.Columns.Add("CustoMedio", typeof(decimal));
                dt.Columns.Add("CustoMedioTotal", typeof(decimal));
                dt.Columns.Add("Preco", typeof(decimal));
                dt.Columns.Add("PrecoTotal", typeof(decimal));

                foreach (DataGridViewRow r in dgvComposicao.Rows)
                {
                    // Sums the total average cost of all rows; a null cell counts as 0 through
                    // Convert.ToDecimal.
                    TotalFinalCM = TotalFinalCM + Convert.ToDecimal(r.Cells["colCMTotal"].Value);
                    DataRow row = dt.NewRow();
                    row["Ordem"] = r.Cells["colOrdem"].Value;
                    row["idItem"] = r.Cells["colIDItem"].Value;
                    row["Descricao"] = r.Cells["colDescricao"].Value;
                    row["idMedida"] = r.Cells["colUnidade"].Value;
                    row["Quantidade"] = r.Cells["colQuantidade"].Value;
                    row["Custo"] = r.Cells["colCUnit"].Value;
                    row["Total"] = r.Cells["colTotal"].Value;
                    row["CustoMedio"] = r.Cells["colCMUnit"].Value;
                    row["CustoMedioTotal"] = r.Cells["colCMTotal"].Value;
                    row["Preco"] = r.Cells["colPreco"].Value;
                    row["PrecoTotal"] = r.Cells["colPrecoTotal"].Value;
                    dt.Rows.Add(row);
                }

                // The unit cost is the summed total average cost divided by the quantity produced.
                // For example, row totals of 10 and 5 with QtdProduzir 3 give Custo = CustoMedio =
                // 5. With QtdProduzir 0 the typed costs are kept and no division happens.
                if (Item.QtdProduzir > 0)
                    Item.Custo = Item.CustoMedio = TotalFinalCM / Item.QtdProduzir;

                Item.DtComposicao = dt;
            }
            else
                Item.DtComposicao = null;


            // Dados para itens retorno
            {
                // These vehicle fields are set to the same fixed values on every save, whatever
                // the item type.
                Item.pot = string.Empty;
                Item.cilin = string.Empty;
                Item.tpComb = 1; //Alcool
                Item.CMT = 0;
                Item.dist = "0";
                Item.anoFab = 0;
                Item.anoMod = 0;
                Item.tpVeic = 2; //Caminhão Toco
                Item.espVeic = 1; //Rodoviário Tração
                Item.condVeic = 1; //Acabado
                Item.cMod = 0;
                Item.lota = 0; // Somente Capota Baixa
            }


            // The as-cast gives null when the link's Tag is not an Itens. In that case a ticked
            // carcass box still stores idCarcaca 0.
            Itens itemCarcaca = lnkCarcaca.Tag as Itens;
            if (!chkCarcaca.Checked)
            {
                Item.idCarcaca = 0;
            }
            else
            {
                Item.idCarcaca = itemCarcaca?.idItem ?? 0;
            }

            // The wait cursor is set just before the try, so the finally block always restores it
            // once the save has started.
            Cursor = Cursors.WaitCursor;
            MensagemSucesso = string.Empty;
            Item.ReformaTributaria = this.RefTribut;
            try
            {
                if (tipo != "A")
                {
                    MensagemSucesso = "Item incluído com sucesso.";
                    // After the insert, Item.idItem is passed to the composition and similar-item
                    // loaders for the new record.
                    ObjItens.Incluir(Item);
                    // Switching to edit mode makes the next click call Alterar on the same Item
                    // instead of inserting a duplicate.
                    tipo = "A";

                    lblCadastro2.Text = DateTime.Today.ToShortDateString();

                    CarregarItensParaComposicao(Item.idItem);

                    CarregarItensSimilares(Item.idItem);

                    pnAtualizacao.Visible = pnCadastro.Visible = chkInativo.Enabled = true;
                }
                else
                {
                    MensagemSucesso = "Item alterado com sucesso.";
                    ObjItens.Alterar(Item);
                }

                lblAtualizacao2.Text = DateTime.Today.ToShortDateString();
                // The barcodes are reloaded from storage after saving, replacing the list taken
                // from the control, and the grid is then rebuilt from them.
                Item.ListaItensCodBarras = ObjItens.ItensListarCodBarras(Item.idItem);
                RealimentarGridCodBarras();

                RealimentarGridComposicao();

                RealimentarGridSimilaridade();

                // Marks that a save happened while the form was open.
                Alterado = true;

                // Atualiza produto do estoque
                if (!string.IsNullOrEmpty(SKU_inicial) && string.IsNullOrEmpty(txtSKU.Text))
                {
                    // Tenta excluir dos produtos do estoque caso o usuário apague o SKU de um item já existente
                    try
                    {
                        // Stock API errors are swallowed so that a failed sync never undoes or
                        // hides the successful save.
                        ObjItens.APIEstoque_ExcluirProduto(SKU_inicial);
                    }
                    catch (Exception) { }
                }
                else if (txtSKU.Text != SKU_inicial)
                {
                    // Exclui o SKU inicial e atualiza o produto da API (Inclui o produto/atualiza pela nova chave se não existir o sku inicial)
                    try
                    {
                        if (!string.IsNullOrEmpty(SKU_inicial))
                            ObjItens.APIEstoque_ExcluirProduto(SKU_inicial);

                        ObjItens.APIEstoque_AtualizaProduto(Item.idItem);
                    }
                    catch (Exception) { }
                }

                // Grava alteração de custo médio recalculado
                if (CustoMedioInicial != txtCustoMedioEstoque.Valor)
                {
                    // Logs one change record with the quantity and the old and new average cost,
                    // whenever the textbox value differs from the value captured earlier.
                    ObjItens.RegistrarAlteracaoCustoMedio(new CustoMedioUpdate()
                    {
                        Itens = new List<CustoMedioUpdateItem>()
                        {
                            new CustoMedioUpdateItem()
                            {
                                IdItem = Item.idItem,
                                Quantidade = Item.Quantidade,
                                CustoMedioInicial = CustoMedioInicial,
                                CustoMedioFinal = txtCustoMedioEstoque.Valor
                            }
                        }
                    });
                    // Moves the baseline to the saved value, so saving again without changes does
                    // not log the same change twice.
                    CustoMedioInicial = txtCustoMedioEstoque.Valor;
                }

                MessageBox.Show(MensagemSucesso, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception q)
            {
                // Known unique-key failures are found by the constraint name in the exception text
                // and shown as friendly duplicate messages. Any other error shows its raw message.
                if (q.Message.Contains("UK_ItensCodBarras"))
                {
                    MessageBox.Show("Duplicidade de Código de Barras!\nO código de barras informado já foi cadastrado para outro item.", "Código de Barras...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (q.Message.Contains("UK_SKU"))
                {
                    MessageBox.Show("Duplicidade de SKU!\nO SKU informado já foi cadastrado para outro item.", "SKU...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show(q.Message, "Erro ao gravar item...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Atualiza o grid de códigos de barras
        /// </summary>
        private void RealimentarGridCodBarras()
        {
            // Copies each barcode into a new object, so the control works on its own instances and
            // not on those held by Item. The related codes are then filled in before the control
            // is loaded.
            List<ItensCodBarras> listaOriginal = Item.ListaItensCodBarras
                .Select(r => new ItensCodBarras()
                {
                    idCodBarras = r.idCodBarras,
                    idItem = r.idItem,
                    idMedida = r.idMedida,
                    Codigo = r.Codigo,
                    Fator = r.Fator,
                    Desconto = r.Desconto,
                    Fracao = r.Fracao,
                    Venda = r.Venda,
                    VendaMultipla = r.VendaMultipla,
                    CRI = r.CRI,
                    ItemEmUsoNoSistema = r.ItemEmUsoNoSistema,
                    Inativo = r.Inativo
                })
                .ToList();
            listaOriginal = new BLLItensCodBarras().PreencherCodBarrasRelacionados(listaOriginal).ToList();
            controleCodigoBarras.SetItensCodBarras(listaOriginal);
        }

        /// <summary>
        /// Atualiza os itens da composição do item com a produção.
        /// </summary>
        private void RealimentarGridComposicao()
        {
            // Empties the grid by removing the last row until none are left, then refills it from
            // DtComposicao when that table exists.
            while (dgvComposicao.Rows.Count > 0)
            {
                dgvComposicao.Rows.Remove(dgvComposicao.Rows[dgvComposicao.Rows.Count - 1]);
            }

            if (Item.DtComposicao != null)
            {
                foreach (DataRow r in Item.DtComposicao.Rows)
                {
                    dgvComposicao.Rows.Add(1);
                    // Moves the current cell to the row just added, so CurrentRow below refers to
                    // it.
                    dgvComposicao.CurrentCell = dgvComposicao.Rows[dgvComposicao.Rows.Count - 1].Cells[0];
                    dgvComposicao.CurrentRow.Cells["colOrdem"].Value = r["Ordem"].ToString();
                    dgvComposicao.CurrentRow.Cells["colIDItem"].Value = r["idItem"].ToString();
                    dgvComposicao.CurrentRow.Cells["colDescricao"].Value = r["Descricao"].ToString();
                    dgvComposicao.CurrentRow.Cells["colUnidade"].Value = r["idMedida"].ToString();
                    dgvComposicao.CurrentRow.Cells["colQuantidade"].Value = Convert.ToDecimal(r["Quantidade"]);
                    dgvComposicao.CurrentRow.Cells["colCunit"].Value = Convert.ToDecimal(r["Custo"]);
                    dgvComposicao.CurrentRow.Cells["colTotal"].Value = Convert.ToDecimal(r["Total"]);
                    dgvComposicao.CurrentRow.Cells["colCMUnit"].Value = Convert.ToDecimal(r["CustoMedio"]);
                    dgvComposicao.CurrentRow.Cells["colCMTotal"].Value = Convert.ToDecimal(r["CustoMedioTotal"]);
                    dgvComposicao.CurrentRow.Cells["colPreco"].Value = Convert.ToDecimal(r["Preco"]);
                    dgvComposicao.CurrentRow.Cells["colPrecoTotal"].Value = Convert.ToDecimal(r["PrecoTotal"]);
                }
            }

            // Runs after every refill, including when the grid was left empty.
            CalcularCustoComposicao();
        }


        /// <summary>
        /// Atualiza o grid de itens similares.
        /// </summary>
        private void RealimentarGridSimilaridade()
        {
            // Uses id 0 when there is no Item, and binds an empty list when the listing returns
            // null, so the grid is never bound to null.
            dgvSimilar.DataSource = this.ObjItens.ListarSimilares(Item?.idItem ?? 0, 0, false) ?? new List<ItensSimilares>();
        }

        /// <summary>
        /// Opens the group manager as a modal dialog. When it closes, the cached group list is
        /// cleared and the tree is rebuilt from the root (-1), so any changes made in the dialog
        /// show up.
        /// </summary>
        private void mnuGrupoGerenciar_Click(object sender, EventArgs e)
        {
            frmGrupos objFrm = new frmGrupos();
            objFrm.ShowInTaskbar = false;
            objFrm.ShowDialog();

            // Recarrega o treeview
            tvGrupos.Nodes.Clear();
            ListaGrupos = null;
            MontaArvore(-1, null);
            // Selects the first root node, which must exist after the rebuild.
            tvGrupos.SelectedNode = tvGrupos.Nodes[0];
        }

        /// <summary>
        /// Deletes the selected group only after the user confirms. On success the tree is rebuilt
        /// as in the manager handler; any error is shown with its message and the tree is left as
        /// it was.
        /// </summary>
        private void mnuGrupoExcluir_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Confirma a exclusão do grupo " + tvGrupos.SelectedNode.Text + ".", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    objGrupo.Excluir(((Grupos)tvGrupos.SelectedNode.Tag).idGrupo);
                    tvGrupos.Nodes.Clear();
                    ListaGrupos = null;
                    MontaArvore(-1, null);
                    tvGrupos.SelectedNode = tvGrupos.Nodes[0];
                }
                catch (Exception q)
                {
                    MessageBox.Show("Ocorreu um erro ao tentar excluir o grupo e/ou subgrupo selecionado." +
                        "\nA mensagem baixo poderá ajudá-lo a identificar o problema:\n\n" +
                        q.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                        "Erro ao excluir...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion
    }
}
