/*
 * Validates the item form of a fiscal document, copies every control into the item object and
 * saves it together with its import declaration (DI). gravarItem runs in a fixed order. First
 * ZerarCamposInativos runs, then a series of checks, each of which shows a message, switches to
 * the offending tab and returns false. After that the values are copied into DFiscalItem, and the
 * `tipo` field chooses between including and altering the item. The DI is synced last, because it
 * reads the item's ids only after the item write has run. The method shares form state through
 * `tipo`, `DFiscalItem`, `DFiscalItemDI`, `geraFinanceiro` and `clickGravar`, so other members see
 * a saved item as one in alteration mode.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using System.Linq;
using DevExpress.XtraEditors;
using GENOMA.UserGeral;
using zFerramentas;
using Auxiliar;
using static GENOMA.Modelos.Util;
using ReformaTributaria = GENOMA.Modelos.ReformaTributaria;

namespace GENOMA.UserInterface
{
    public partial class frmNFeItem : Form
    {
        /// <summary>
        /// Returns true only when the item was written and the DI step finished. Every failed
        /// check, a denied stock permission and any exception make it return false. exibirMensagem
        /// only controls the success box: validation and exception messages are shown regardless of
        /// it.
        /// </summary>
        bool gravarItem(bool exibirMensagem)
        {
            // Runs before every check, so the validations and the copy below read whatever values
            // it leaves in the controls.
            ZerarCamposInativos();

            // Null-safe test: a null `i` or an idItem of 0 both stop here. The rest of the method
            // dereferences `i` without further checks and relies on this guard.
            if ((i?.idItem ?? 0) == 0)
            {
                MessageBox.Show("É necessário selecionar um item para inclusão ou alteração.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The NCM lookup runs only while the field is enabled, so a disabled NCM field is
            // saved as it stands without validation.
            if (txtNCM.Enabled && !BLLTabelaNCM.EncontradoNCM(txtNCM.Valor32))
            {
                MessageBox.Show("É necessário informar um NCM válido.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tpPrincipal;
                txtNCM.Focus();
                return false;
            }

            // Index 0 is treated like no selection (-1), so the first entry of the attendant list
            // cannot be saved.
            if (cboAtendente.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabAtendimento;
                cboAtendente.Focus();
                return false;
            }

            // A missing IPI situation is not an error: a default is picked by operation type
            // (TipoOperacao 1 gets indiceCombo_IPI(52), any other value gets indiceCombo_IPI(2)).
            // Because SITTRIBIPI is later read from the combo text, this default is what gets
            // stored.
            if (cboSitTribIPI.SelectedIndex <= 0)
            {
                if (DFiscal.TipoOperacao == 1)
                    cboSitTribIPI.SelectedIndex = indiceCombo_IPI(52);
                else
                    cboSitTribIPI.SelectedIndex = indiceCombo_IPI(2);

                VerificarSitTribIPI();
            }
            // The ICMS situation is required only while its tab is visible, and only -1 counts as
            // missing here, unlike the `<= 0` tests above.
            if (tpTributacaoICMS.PageVisible && cboTabelaB.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar a \"Situação Tributária do ICMS\".", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tpTributacaoICMS;
                cboTabelaB.Focus();
                return false;
            }
            // The PIS checks depend on combo order, per the messages: indices 0 to 10 hold codes
            // below 50. Entries (TipoOperacao 0) need an index above 10, and exits (1) need 10 or
            // below. For example, index 11 on an exit is rejected. Any other TipoOperacao skips
            // both checks.
            if (DFiscal.TipoOperacao == 0 && cboCSTPIS.SelectedIndex <= 10)
            {
                MessageBox.Show("O Código da Situação Tributária do PIS/PASEP deve ser maior que 49 para operações de entrada.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabPIS;
                cboCSTPIS.Focus();
                return false;
            }
            if (DFiscal.TipoOperacao == 1 && cboCSTPIS.SelectedIndex > 10)
            {
                MessageBox.Show("O Código da Situação Tributária do PIS/PASEP deve ser menor que 50 para operações de saída.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabPIS;
                cboCSTPIS.Focus();
                return false;
            }
            // Same index-10 boundary and entry/exit rule as PIS, applied to the COFINS combo.
            if (DFiscal.TipoOperacao == 0 && cboCSTCOFINS.SelectedIndex <= 10)
            {
                MessageBox.Show("O Código da Situação Tributária do COFINS deve ser maior que 49 para operações de entrada.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabCOFINS;
                cboCSTCOFINS.Focus();
                return false;
            }
            if (DFiscal.TipoOperacao == 1 && cboCSTCOFINS.SelectedIndex > 10)
            {
                MessageBox.Show("O Código da Situação Tributária do COFINS deve ser menor que 50 para operações de saída.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabCOFINS;
                cboCSTCOFINS.Focus();
                return false;
            }
            // Applies only to Tipo 9 items, which the messages tie to services. An exigibility
            // index above 4 demands a process number, and Trim makes a blank-only number count as
            // empty.
            if (i.Tipo == 9 && cboExigISS.SelectedIndex > 4 && string.IsNullOrEmpty(txtISSNumProcesso.Text.Trim()))
            {
                MessageBox.Show("É necessário informar o número do processo judicial/administrativo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabISSQN;
                txtISSNumProcesso.Focus();
                return false;
            }
            // The technician requirement is switched by Config.ExigirInfTecnico and also applies
            // only to Tipo 9. Both this and the previous check run before anything is written.
            if (i.Tipo == 9 && Config.ExigirInfTecnico && listaTecnicos.CheckedItems.Count <= 0)
            {
                MessageBox.Show("O sistema está configurado para exigir que ao menos um técnico seja informado ao lançar serviços.\n\nVerifique esta informação e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabItem.SelectedTabPage = tabAtendimento;
                listaTecnicos.Focus();
                return false;
            }


            // Everything past validation sits in this try: a failed conversion, lookup or BLL call
            // ends in the catch below. A failure in the DI step also returns false, even though
            // the item write before it has already run.
            try
            {
                // The CFOP row found here drives two decisions. Its xFinanceiro flag is stored in
                // geraFinanceiro for other members, and its xEstoque flag gates the stock check.
                CFOP cfopLocalizado = ObjDF.ExibirCFOP(Convert.ToInt16(cboCFOP.SelectedValue));

                geraFinanceiro = cfopLocalizado.xFinanceiro;

                // The stock permission is requested only when all earlier terms hold: not an
                // entry, negative stock disallowed by config, not Tipo 9, stock below the typed
                // quantity, not ImportadoCF, and a stock-moving CFOP. For example, with stock 3
                // and quantity 5, Permitir("PER_EST_NEG") is asked, and a refusal returns false
                // without any message from this method.
                if (DFiscal.TipoOperacao != 0 && !Config.EstoqueNegativoDFiscal && i.Tipo != 9 && i.Quantidade < txtQtdeCom.Valor && !ImportadoCF && cfopLocalizado.xEstoque && !Permissao.Permitir("PER_EST_NEG", true))
                    return false;

                // With `tipo` "A" the existing DFiscalItem is reused, keeping its ids and any
                // property not rewritten below. Any other value starts from a new object.
                if (tipo != "A")
                    DFiscalItem = new DocumentosFiscaisItens();

                DFiscalItem.cProd = txtcProd.Text;
                DFiscalItem.idDFiscal = DFiscal.idDFiscal;
                DFiscalItem.Tipo = (int)i.Tipo;
                // Both ids come from `iCB`, not from `i`, which was only used for validation and
                // for Tipo, CEST and cost.
                DFiscalItem.idItem = iCB.idItem;
                DFiscalItem.idCodBarras = iCB.idCodBarras;
                DFiscalItem.idPessoa = Convert.ToInt64(cboAtendente.SelectedValue);
                DFiscalItem.Descricao = txtDescricao.Text.Trim();
                DFiscalItem.InfoAdicional = txtInfoAdic.Text.Trim();
                

                // --------------- BUSCA E CONCATENA A LIGEIRA ALTERAÇÃO REALIZADA NA INFORMAÇÃO ADICIONAL DO ITEM

                if (txtBCICMSFCP.Valor > 0 || txtAliquotaICMSFCP.Valor > 0 || txtValorICMSFCP.Valor > 0 || txtvBCFCPST.Valor > 0 || txtpFCPST.Valor > 0 || txtvFCPST.Valor > 0)
                {
                    // Keeps only the text before the first '|' and appends fresh FCP blocks after
                    // it, so repeated saves replace the earlier FCP note instead of stacking
                    // copies. For example, "Lote 7|BC FCP: 1..." becomes "Lote 7" plus the new
                    // block. Split on an empty string still yields one element, so fcpSeg[0]
                    // always exists.
                    string fcpProPo = string.Empty;

                    string[] fcpSeg = DFiscalItem.InfoAdicional.Split('|');
                    fcpProPo = fcpSeg[0];

                    if (txtBCICMSFCP.Valor > 0 || txtAliquotaICMSFCP.Valor > 0 || txtValorICMSFCP.Valor > 0)
                        fcpProPo += "|" + string.Format("BC FCP: {0}; %FCP: {1}; $FCP: {2}; ", txtBCICMSFCP.Text, txtAliquotaICMSFCP.Text, txtValorICMSFCP.Text);

                    // The ST block carries no '|' of its own. It follows the own-FCP block, or is
                    // appended straight to the kept text when the own-FCP values are all zero.
                    if (txtvBCFCPST.Valor > 0 || txtpFCPST.Valor > 0 || txtvFCPST.Valor > 0)
                        fcpProPo += string.Format("BC FCP ST: {0}; %FCP ST: {1}; $FCP ST: {2};", txtvBCFCPST.Text, txtpFCPST.Text, txtvFCPST.Text);

                    DFiscalItem.InfoAdicional = fcpProPo.Trim();
                }
                DFiscalItem.NCM = txtNCM.Valor32;

                // A CEST chosen in the combo wins. With no selection, the item's registered CEST
                // is used.
                if (cboCEST.SelectedIndex >= 0)
                    DFiscalItem.CEST = Convert.ToInt32(cboCEST.SelectedValue);
                else
                    DFiscalItem.CEST = i.CEST;

                DFiscalItem.CFOP = cfopLocalizado.NumCFOP;
                DFiscalItem.ExTIPI = txtExTIPI.Text;

                DFiscalItem.Custo = i.Custo;
                DFiscalItem.CustoMedio = i.CustoMedio;

                // Commercial and tributable values start out equal. Only the fuel branch below can
                // make them differ.
                DFiscalItem.EANComercial = DFiscalItem.EANTributavel = txtEANComercial.Text;
                DFiscalItem.UnidComercial = DFiscalItem.UnidTributavel = lblMedidaCom.Text;
                // Convert.ToDecimal parses the displayed text with the current culture, and text
                // it cannot parse throws into the catch.
                DFiscalItem.QtdeComercial = DFiscalItem.QtdeTributavel = Convert.ToDecimal(txtQtdeCom.Text);
                DFiscalItem.VUnitComercial = DFiscalItem.VUnitTributavel = Convert.ToDecimal(txtUnitCom.Text);
                DFiscalItem.ValorTotal = Convert.ToDecimal(txtValTotal.Text);

                DFiscalItem.PedidoCompra = txtPedidoCompra.Text;
                DFiscalItem.NumItemPedidoCompra = txtNumItemPedidoCompra.Text;

                DFiscalItem.Frete = Convert.ToDecimal(txtValFrete.Text);
                DFiscalItem.Seguro = Convert.ToDecimal(txtValSeguro.Text);
                DFiscalItem.DescontoTotal = Convert.ToDecimal(txtValDesconto.Text);
                // The percentage is derived only for a nonzero total, which avoids division by
                // zero. For example, a discount of 15 on a total of 300 gives 5. With a zero total
                // the property keeps its previous value.
                if (DFiscalItem.ValorTotal != 0)
                    DFiscalItem.PercDesconto = (DFiscalItem.DescontoTotal * 100) / DFiscalItem.ValorTotal;

                DFiscalItem.Outros = txtValOutras.Valor;

                // Always flagged as part of the note total, regardless of the CFOP or item type.
                DFiscalItem.CompoeTotalNF = true;
                DFiscalItem.idTabelaA = cboTabelaA.SelectedValue.ToString();
                // Without a selection idTabelaB is not touched, so an altered item keeps its
                // earlier value.
                if (cboTabelaB.SelectedIndex >= 0)
                    DFiscalItem.idTabelaB = cboTabelaB.SelectedValue.ToString();

                // Numeric codes are taken from the leading characters of each combo's text: one
                // digit here, two for the exemption reason, the PIS/COFINS CSTs and others. For
                // example, text starting "3" gives 3. Shorter or non-numeric text throws into the
                // catch.
                DFiscalItem.MOD_BC_ICMS = Convert.ToInt16(cboModDetBCICMS.Text.Substring(0, 1));

                DFiscalItem.P_RED_BC_ICMS = txtRedBCICMS.Valor;
                DFiscalItem.BC_ICMS = txtBCICMS.Valor;
                DFiscalItem.ALIQT_ICMS = txtAliquotaICMS.Valor;
                DFiscalItem.ICMS = txtValorICMS.Valor;
                DFiscalItem.P_BC_OPE_PRO = txtBCOpeProp.Valor;

                DFiscalItem.MOTIVO_DESON_ICMS = Convert.ToInt16(cboMotivoDesoneracao.Text.Substring(0, 2));

                DFiscalItem.MOD_BC_ICMS_ST = Convert.ToInt16(cboModDetBCICMSST.Text.Substring(0, 1));

                DFiscalItem.P_RED_BC_ICMS_ST = txtRedBCICMSST.Valor;
                DFiscalItem.P_MARG_VAL_ADIC_ICMS_ST = txtMargValICMSST.Valor;
                DFiscalItem.BC_ICMS_ST = txtBCICMSST.Valor;
                DFiscalItem.ALIQT_ICMS_ST = txtAliquotaICMSST.Valor;
                DFiscalItem.ICMS_ST = txtValorICMSST.Valor;
                DFiscalItem.BC_ICMS_ST_UF_DESTINO = txtBCICMSSTUFDestino.Valor;
                DFiscalItem.ICMS_ST_UF_DESTINO = txtICMSSTUFDestino.Valor;
                DFiscalItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE = txtBCICMSSTUFRemetente.Valor;
                DFiscalItem.ICMS_ST_RETIDO_ANTERIORMENTE = txtICMSSTUFRemetente.Valor;

                // Index 0 counts as no state here, and in that case the property is left as it
                // was.
                if (cboUFDevido.SelectedIndex > 0)
                    DFiscalItem.UF_ICMS_ST_DEVID_OPER = cboUFDevido.SelectedValue.ToString();

                DFiscalItem.ALIQT_APLIC_CALC_CREDITO = txtAliquotaAplicavelCalculoCredito.Valor;
                DFiscalItem.CREDITO_ICMS_APROVEITADO = txtCreditoICMSAproveitado.Valor;
                DFiscalItem.COM_PART_ICMS_INTER_UF = optComPartilha.Checked;
                DFiscalItem.ICMSST_DEVID_UF = optICMSSTDevido.Checked;
                
                // Unlike the validation above, which used the combo index, the stored PIS CST
                // comes from the first two characters of the combo text.
                DFiscalItem.SITTRIBPIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
                DFiscalItem.TipoCalculoPIS = cboTipoCalculoPIS.Text;
                DFiscalItem.BCPIS = txtBCPIS.Valor;
                DFiscalItem.PISAliquota_P = txtPAliquotaPIS.Valor;
                DFiscalItem.PISAliquota_V = txtVAliquotaPIS.Valor;
                DFiscalItem.PISQtdVendida = txtQtdVendidaPIS.Valor;
                DFiscalItem.PIS = txtPIS.Valor;

                DFiscalItem.TipoCalculoPISST = cboTipoCalculoPISST.Text;
                DFiscalItem.BCPISST = txtBCPISST.Valor;
                DFiscalItem.PISSTAliquota_P = txtPAliquotaPISST.Valor;
                DFiscalItem.PISSTAliquota_V = txtVAliquotaPISST.Valor;
                DFiscalItem.PISSTQtdVendida = txtQtdVendidaPISST.Valor;
                DFiscalItem.PISST = txtPISST.Valor;

                DFiscalItem.SITTRIBCOFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
                DFiscalItem.TipoCalculoCOFINS = cboTipoCalculoCOFINS.Text;
                DFiscalItem.BCCOFINS = txtBCCOFINS.Valor;
                DFiscalItem.COFINSAliquota_P = txtPAliquotaCOFINS.Valor;
                DFiscalItem.COFINSAliquota_V = txtVAliquotaCOFINS.Valor;
                DFiscalItem.COFINSQtdVendida = txtQtdVendidaCOFINS.Valor;
                DFiscalItem.COFINS = txtCOFINS.Valor;

                DFiscalItem.TipoCalculoCOFINSST = cboTipoCalculoCOFINSST.Text;
                DFiscalItem.BCCOFINSST = txtBCCOFINSST.Valor;
                DFiscalItem.COFINSSTAliquota_P = txtPAliquotaCOFINSST.Valor;
                DFiscalItem.COFINSSTAliquota_V = txtVAliquotaCOFINSST.Valor;
                DFiscalItem.COFINSSTQtdVendida = txtQtdVendidaCOFINSST.Valor;
                DFiscalItem.COFINSST = txtCOFINSST.Valor;

                // txtValorICMSOp feeds both DifICMSOp here and ICMSOp further down.
                DFiscalItem.DifICMSOp = txtValorICMSOp.Valor;
                DFiscalItem.DifPercentual = txtPDif.Valor;
                DFiscalItem.DifICMS = txtVICMSDif.Valor;

                DFiscalItem.pRedBCEfet = txtpRedBCEfet.Valor;
                DFiscalItem.vBCEfet = txtvBCEfet.Valor;
                DFiscalItem.pICMSEfet = txtpICMSEfet.Valor;
                DFiscalItem.vICMSEfet = txtvICMSEfet.Valor;

                // The fuel branch is chosen by the item's xCombustivel flag, not by which tabs are
                // visible.
                if (i.xCombustivel)
                {
                    DFiscalItem.xCombustivel = true;
                    DFiscalItem.cProdANP = txtcProdANP.Valor32;
                    // A typed ANP description is used as is. Otherwise it is looked up by code,
                    // and when no row is found DescANP keeps its previous value.
                    if (!string.IsNullOrEmpty(txtDescANP.Text))
                    {
                        DFiscalItem.DescANP = txtDescANP.Text;
                    }
                    else
                    {
                        BLLTabelaANP bllAnp = new BLLTabelaANP();
                        TabelaANP consultaANP = bllAnp.Exibir(txtcProdANP.Valor32, TipoBuscaANP.codigo);

                        if (consultaANP != null)
                            DFiscalItem.DescANP = consultaANP.Descricao;
                    }
                    DFiscalItem.CODIF = txtCODIF.Text;
                    DFiscalItem.qTemp = txtQtdTemp.Valor;
                    // With no consumption state selected, the document's own UF is stored.
                    if (cboUFCons.SelectedValue != null)
                        DFiscalItem.UFCons = cboUFCons.SelectedValue.ToString();
                    else
                        DFiscalItem.UFCons = DFiscal.UF;

                    DFiscalItem.pGLP = txtpGLP.Valor;
                    DFiscalItem.pGNn = txtpGNn.Valor;
                    DFiscalItem.pGNi = txtpGNi.Valor;
                    DFiscalItem.vPart = txtvPart.Valor;

                    // Recalcula quantidade tributável  
                    if (txtqtdTrib.Valor > 0)
                    {
                        DFiscalItem.UnidTributavel = txtunidTrib.Text;
                        DFiscalItem.QtdeTributavel = txtqtdTrib.Valor * DFiscalItem.QtdeComercial;
                        DFiscalItem.VUnitTributavel = DFiscalItem.VUnitComercial / txtqtdTrib.Valor;
                    }

                    // Campos G p/ Biodiesel e Gás Natural
                    DFiscalItem.indImport = cboIndImport.SelectedIndex == 1;    // indImport 
                    // An unboxing cast: a null SelectedValue gives null, a boxed short passes, and
                    // any other boxed type throws InvalidCastException into the catch.
                    DFiscalItem.cUFOrig = (short?)cboUFOrigComb.SelectedValue;  // cUFOrig  
                }
                else
                {
                    // Reinicializa variáveis de combustíveis
                    DFiscalItem.xCombustivel = false;
                    DFiscalItem.cProdANP = 0;
                    DFiscalItem.DescANP = string.Empty;
                    DFiscalItem.CODIF = null;
                    DFiscalItem.qTemp = 0;
                    DFiscalItem.UFCons = DFiscal.UF;

                    DFiscalItem.pGLP = 0;
                    DFiscalItem.pGNn = 0;
                    DFiscalItem.pGNi = 0;
                    DFiscalItem.vPart = 0;
                }

                //ISSQN
                if (DFiscalItem.Tipo == 9)
                {

                    // Stored as the index plus one, as text: index 0 becomes "1".
                    DFiscalItem.SITTRIBISS = (cboSituacaoTribISS.SelectedIndex + 1).ToString();
                    // An empty service list code leaves ListaServico unchanged, while non-numeric
                    // text throws into the catch.
                    if (!string.IsNullOrEmpty(txtListaServico.Text))
                        DFiscalItem.ListaServico = Convert.ToInt32(txtListaServico.Text);

                    DFiscalItem.cnaeServico = txtCNAE.Text;
                    DFiscalItem.BCISS = txtBCISS.Valor;
                    DFiscalItem.ISSCodServico = txtCodServico.Text.Trim();
                    DFiscalItem.ALIQT_ISS = txtAliquotaISS.Valor;
                    // The incentive flag is true only for the first entry (index 0).
                    DFiscalItem.ISSIncFiscal = cboIncentivoFiscal.SelectedIndex == 0;
                    DFiscalItem.UFISS = cboISSUFOcorrencia.SelectedValue.ToString();
                    DFiscalItem.idCidadeISS = Convert.ToInt32(cboISSCidadeOcorrencia.SelectedValue);
                    DFiscalItem.ISSUFIncid = cboISSUFIncidencia.SelectedValue.ToString();
                    DFiscalItem.ISSidCidadeIncid = Convert.ToInt32(cboISSCidadeIncidencia.SelectedValue);
                    DFiscalItem.ISSExigibilidade = Convert.ToInt16(cboExigISS.Text.Substring(0, 1));
                    DFiscalItem.ISSNumProcesso = txtISSNumProcesso.Text;
                    DFiscalItem.ValorISS = txtValorISS.Valor;
                    DFiscalItem.ISSDescIncondic = txtDescIncondISS.Valor;
                    DFiscalItem.ISSValDeducoes = txtDeducoesISS.Valor;
                    DFiscalItem.ISSDescCondic = txtDescCondISS.Valor;
                    DFiscalItem.ISSOutrasRetencoes = txtOutrasRetencoesISS.Valor;
                    DFiscalItem.ISSValRetencao = txtRetencaoISS.Valor;

                    // Inclusão do Codigo da Cidade
                    DFiscalItem.CodCidadeISS = (int)BLLCidades.Exibir(DFiscalItem.idCidadeISS).codCidade;
                    DFiscalItem.ISSCodCidadeIncid = (int)BLLCidades.Exibir(DFiscalItem.ISSidCidadeIncid).codCidade;
                }

                //IPI
                if (cboSitTribIPI.SelectedIndex > 0)
                    DFiscalItem.SITTRIBIPI = cboSitTribIPI.Text.Substring(0, 2);
                else
                    DFiscalItem.SITTRIBIPI = string.Empty;

                DFiscalItem.ClasseEnquadIPI = txtClasseEnquad.Text;
                DFiscalItem.CodEnquadIPI = txtCodigoEnquad.Text;

                DFiscalItem.CNPJProdutor = txtCNPJProdutor.Text;

                DFiscalItem.CodSeloControleIPI = txtCodSeloControle.Text;

                DFiscalItem.QtdSeloControleIPI = (int)txtQtdSeloControle.Valor;

                DFiscalItem.TipoCalculoIPI = cboTipoCalculoIPI.Text;
                DFiscalItem.BCIPI = txtValBCIPI.Valor;
                DFiscalItem.AliquotaIPI = txtAliquotaIPI.Valor;
                DFiscalItem.QuantUnidIPI = txtQtdUnidPadraoIPI.Valor;
                DFiscalItem.ValUnidIPI = txtValUnidIPI.Valor;
                DFiscalItem.IPI = txtValorIPI.Valor;

                // II
                DFiscalItem.BC_II = txtBC_II.Valor;
                DFiscalItem.DespAduaneiras_II = txtDespAduaneiras_II.Valor;
                DFiscalItem.ValorIOF_II = txtValorIOF_II.Valor;

                DFiscalItem.Valor_II = txtValor_II.Valor;

                // Lei de Impostos
                DFiscalItem.vTotTrib = txtvTotTrib.Valor;

                //Inicializa os lançamentos da Nota contendo os técnicos com horas
                DFiscalItem.Tecnicos = new long[listaTecnicos.CheckedItems.Count];

                // Index to rate: 1 gives 4, 2 gives 7, 3 gives 12. Index 0, -1 or anything else
                // gives 0.
                if (cbopICMSInter.SelectedIndex == 1)
                    DFiscalItem.pICMSInter = 4;
                else if (cbopICMSInter.SelectedIndex == 2)
                    DFiscalItem.pICMSInter = 7;
                else if (cbopICMSInter.SelectedIndex == 3)
                    DFiscalItem.pICMSInter = 12;
                else
                    DFiscalItem.pICMSInter = 0;

                // Index to share: 0 gives 0, 1 gives 40, 2 gives 60, 3 gives 80, 4 gives 100. -1
                // or higher indices fall to 0.
                switch (cbopICMSInterPart.SelectedIndex)
                {
                    case 0:
                        DFiscalItem.pICMSInterPart = 0;
                        break;

                    case 1:
                        DFiscalItem.pICMSInterPart = 40;
                        break;

                    case 2:
                        DFiscalItem.pICMSInterPart = 60;
                        break;

                    case 3:
                        DFiscalItem.pICMSInterPart = 80;
                        break;

                    case 4:
                        DFiscalItem.pICMSInterPart = 100;
                        break;

                    default:
                        DFiscalItem.pICMSInterPart = 0;
                        break;
                }

                DFiscalItem.pFCPUFDest = txtpFCPUFDest.Valor;
                DFiscalItem.vBCUFDest = txtvBCUFDest.Valor;
                DFiscalItem.pICMSUFDest = txtpICMSUFDest.Valor;
                DFiscalItem.vICMSUFDest = txtvICMSUFDest.Valor;
                DFiscalItem.vICMSUFRemet = txtvICMSUFRemet.Valor;
                DFiscalItem.vFCPUFDest = txtvFCPUFDest.Valor;

                // Grava os id de técnicos com horas
                if (DFiscalItem.Tipo == 9 && listaTecnicos.CheckedItems.Count > 0)
                {
                    int indice = 0;
                    // Fills the array in CheckedItems order. Each checked entry is expected to be
                    // an InsereItens, whose Cod is stored.
                    foreach (var item in listaTecnicos.CheckedItems)
                        DFiscalItem.Tecnicos[indice++] = ((InsereItens)item).Cod;
                }

                DFiscalItem.pST = txtAliquotaSuportada.Valor;
                DFiscalItem.vICMSSubstituto = txtvICMSSubstituto.Valor;
                DFiscalItem.ICMSOp = txtValorICMSOp.Valor;
                DFiscalItem.ICMSDeson = txtValorICMSDeson.Valor;

                DFiscalItem.vBCFCP = txtBCICMSFCP.Valor;
                DFiscalItem.pFCP = txtAliquotaICMSFCP.Valor;
                DFiscalItem.vFCP = txtValorICMSFCP.Valor;
                DFiscalItem.vBCFCPST = txtvBCFCPST.Valor;
                DFiscalItem.pFCPST = txtpFCPST.Valor;
                DFiscalItem.vFCPST = txtvFCPST.Valor;
                DFiscalItem.vBCFCPSTRet = txtvBCFCPSTRet.Valor;
                DFiscalItem.pFCPSTRet = txtpFCPSTRet.Valor;
                DFiscalItem.vFCPSTRet = txtvFCPSTRet.Valor;

                DFiscalItem.pDevol = txtpDevol.Valor;
                DFiscalItem.vIPIDevol = txtvIPIDevol.Valor;


                // ------------------ ATUALIZA AS INFORMAÇÕES DO VEÍCULO SE TRIBUTAÇÃO ADEQUADA -------------------

                if (tpVeiculo.PageVisible == true)
                {
                    DFiscalItem.dfiVeiculo = new DocumentosFiscaisItensVeiculo();
                    DFiscalItem.dfiVeiculo.idDFiscal = DFiscalItem.idDFiscal;
                    DFiscalItem.dfiVeiculo.idDFiscalItem = DFiscalItem.idDFiscalItem;

                    DFiscalItem.dfiVeiculo.tpOp = Convert.ToInt16(cboTipoOperacao.Text.Substring(0, 1));
                    DFiscalItem.dfiVeiculo.chassi = txtChassi.Text;
                    // Stored as "R" when the remarked box is checked, otherwise "N".
                    DFiscalItem.dfiVeiculo.VIN = chkRemarcado.Checked ? "R" : "N";
                    DFiscalItem.dfiVeiculo.xCor = txtDescricaoCor.Text;
                    DFiscalItem.dfiVeiculo.cCor = txtCodigoCorMontadora.Text;
                    DFiscalItem.dfiVeiculo.tpPint = txtTipoPintura.Text;
                    DFiscalItem.dfiVeiculo.pesoL = txtPesoLiquido.Valor;
                    DFiscalItem.dfiVeiculo.pesoB = txtPesoBruto.Valor;
                    DFiscalItem.dfiVeiculo.tpComb = Convert.ToInt16(cboTipoCombustivel.Text.Substring(0, 2));
                    DFiscalItem.dfiVeiculo.cilin = txtCilindrada.Text;
                    DFiscalItem.dfiVeiculo.nMotor = txtNumMotor.Text;
                    DFiscalItem.dfiVeiculo.nSerie = txtNumSerie.Text;
                    DFiscalItem.dfiVeiculo.pot = txtPotencia.Text;
                    DFiscalItem.dfiVeiculo.CMT = txtCapMaxTracao.Valor;
                    DFiscalItem.dfiVeiculo.cMod = txtCodMarcaModelo.Valor32;
                    DFiscalItem.dfiVeiculo.anoFab = txtAnoFabrica.Valor16;
                    DFiscalItem.dfiVeiculo.anoMod = txtAnoModelo.Valor16;
                    DFiscalItem.dfiVeiculo.lota = txtCapMaxLotacao.Valor16;
                    DFiscalItem.dfiVeiculo.dist = txtDistEixos.Text;

                    DFiscalItem.dfiVeiculo.tpVeic = Convert.ToInt16(cboTipoVeiculo.Text.Substring(0, 2));
                    DFiscalItem.dfiVeiculo.espVeic = Convert.ToInt16(cboEspecieVeiculo.Text.Substring(0, 1));
                    DFiscalItem.dfiVeiculo.condVeic = Convert.ToInt16(cboCondicVeiculo.Text.Substring(0, 1));
                    DFiscalItem.dfiVeiculo.cCorDENATRAN = Convert.ToInt16(cboCorDENATRAN.Text.Substring(0, 2));
                    DFiscalItem.dfiVeiculo.tpRest = Convert.ToInt16(cboRestricao.Text.Substring(0, 1));
                }

                // ----------------- REFORMA TRIBUTÁRIA --------------------------

                DFiscalItem.ReformaTributaria = !InformRT ? null : new ReformaTributaria.DocumentosFiscaisItensRT() // Inicializa o objeto que pode ou não ser informado
                {
                    idDFiscal = DFiscalItem.idDFiscal,
                    idDFiscalItem = DFiscalItem.idDFiscalItem,

                    cClassTrib = (ReformaTributaria.IBSCBS_cClassTrib)cboRTcClassTrib.SelectedItem,
                    indDoacao = chkDoacao.Checked,
                    vBC = txtvBCIBSCBS.Valor,
                    pCBS = txtAliquotaCBS.Valor,
                    pDifCBS = txtPDifCBS.Valor,
                    pRedAliqCBS = txtPRedCBS.Valor,
                    pAliqEfetCBS = txtAliquotaEfetCBS.Valor,
                    vCBS = txtvCBS.Valor,
                    pIBSUF = txtAliquotaIBSUF.Valor,
                    pIBSMun = txtAliquotaIBSMun.Valor,
                    pDifIBS = txtPDifIBS.Valor,
                    pRedAliqIBS = txtPRedIBS.Valor,
                    pAliqEfetIBS = txtAliquotaEfetIBS.Valor,
                    vIBSUF = txtvIBSUF.Valor,
                    vIBSMun = txtvIBSMun.Valor,
                    vIBS = txtvIBS.Valor
                };

                // ----------------- REFNFITEM --------------------------

                DFiscalItem.RefNFItem = txtRefNFItem_chaveAcesso.EstaVazio ? null : new DocumentosFiscaisItensRefNFItem()
                {
                    idDFiscal = DFiscalItem.idDFiscal,
                    idDFiscalItem = DFiscalItem.idDFiscalItem,

                    chaveAcesso = txtRefNFItem_chaveAcesso.Text,
                    nItem = (txtRefNFItem_nItem.Valor16 <= 0) ? (int?)null : txtRefNFItem_nItem.Valor16
                };


                // -------------------------------------------------------------
                string msgOK = string.Empty;
                // One BLL instance, built on the current DFiscal, serves both the item write and
                // the DI calls below.
                BLLDocumentosFiscais bllDFis = new BLLDocumentosFiscais(DFiscal);

                // After a successful inclusion, `tipo` switches to "A" and the list tab is hidden,
                // so a later save on this form alters the same item instead of inserting it again.
                if (tipo != "A")
                {
                    msgOK = "Item Cadastrado com Sucesso.";
                    bllDFis.IncluirItem(DFiscalItem);
                    tpLista.PageVisible = false;
                    tipo = "A";
                }
                else
                {
                    msgOK = "Item alterado com Sucesso.";
                    bllDFis.AlterarItem(DFiscalItem, true);
                }


                // ***** DI *****

                // Exclui DI caso número não informado 
                if (DFiscalItemDI != null && string.IsNullOrEmpty(txtNumeroDI.Text))
                {
                    bllDFis.ExcluirDI(DFiscalItem.idDFiscal, DFiscalItem.idDFiscalItem);
                }
                // Altera DI
                else if (DFiscalItemDI != null && !string.IsNullOrEmpty(txtNumeroDI.Text))
                {
                    // TratarDI runs before AlterarDI, so DFiscalItemDI is filled from the form
                    // before it is written.
                    TratarDI();
                    bllDFis.AlterarDI(DFiscalItemDI);
                }
                // Grava nova DI
                else if (DFiscalItemDI == null && !string.IsNullOrEmpty(txtNumeroDI.Text))
                {
                    // The new DI takes its ids from DFiscalItem only after the item write above
                    // has run.
                    DFiscalItemDI = new DocumentosFiscaisItensDI();

                    DFiscalItemDI.idDFiscal = DFiscalItem.idDFiscal;
                    DFiscalItemDI.idDFiscalItem = DFiscalItem.idDFiscalItem;
                    TratarDI();
                    bllDFis.IncluirDI(DFiscalItemDI);
                }
                
                
                // Runs on every path that reaches this point, whichever DI branch was taken.
                RealimentarGridAdicoes(); // Atualiza grid de adições com a DI atual ou nova, se tiver
                

                // -------------------


                clickGravar = true;

                if (exibirMensagem)
                    MessageBox.Show(msgOK, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);


                return true;
            }
            catch (Exception ex)
            {
                // Shown even when exibirMensagem is false, because only the success box depends on
                // that flag.
                MessageBox.Show(ex.Message, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

    }
}
