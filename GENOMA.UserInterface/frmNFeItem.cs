/*
 * Fills the form for one item of a fiscal document from stored data. ExibirDados loads the item
 * and its import declaration through BLLDocumentosFiscais, then the product and its barcode
 * through BLLItens. It copies the stored values into the form's text boxes, combos and tab pages.
 * Which tabs are visible depends on the item: type 9 (technical assistance) shows ISSQN and the
 * technician group and hides ICMS, DI and II. The fuel, vehicle and tax-reform sections appear
 * only when their flag or data is present. The method writes the form fields tipo, DFiscalItem,
 * DFiscalItemDI, iCB and i, and reads DFiscal, which must already hold the parent document.
 */
using System;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.ReformaTributaria;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmNFeItem : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads item id of the current DFiscal and pushes its values into the controls. The order
        /// matters in places: lookups that later lines dereference come first, and
        /// CalcularValoresTributacao runs before the stored tax values are written.
        /// </summary>
        private void ExibirDados(int id)
        {
            // The form's mode field is set to "A" before anything is loaded, so it is already set
            // even if a later lookup throws.
            tipo = "A";
            BLLDocumentosFiscais bll = new BLLDocumentosFiscais();
            DFiscalItem = bll.ExibirItem(DFiscal.idDFiscal, id);
            // The import declaration is optional. When it is null, the DI boxes keep their current
            // contents and the additions grid is not refilled.
            DFiscalItemDI = bll.ExibirDI(DFiscal.idDFiscal, id);
            if (DFiscalItemDI != null)
            {
                txtNumeroDI.Text = DFiscalItemDI.nDI;
                // The date is nullable: a missing registration date gives an empty box, and a
                // present one is shown in the current culture's short date format.
                txtDataRegistro.Text = DFiscalItemDI.DataRegistro.HasValue ? (Convert.ToDateTime(DFiscalItemDI.DataRegistro)).ToShortDateString() : string.Empty;
                txtCodExportador.Text = DFiscalItemDI.CodExportador;
                cboUF.SelectedValue = DFiscalItemDI.DesembUF;
                txtData.Text = DFiscalItemDI.DesembData.HasValue ? (Convert.ToDateTime(DFiscalItemDI.DesembData)).ToShortDateString() : string.Empty;
                txtDesembLocal.Text = DFiscalItemDI.DesembLocal;
                // The additions grid is refilled only after the declaration fields are set, and
                // only when a declaration exists.
                RealimentarGridAdicoes();
            }
            BLLItens bllProduto = new BLLItens();
            // The barcode record is looked up first because its idCodBarras, not the item's own
            // value, is passed to Exibir on the next line. iCB must therefore be non-null.
            iCB = bllProduto.ExibirItemCodBarra(DFiscalItem.idItem, DFiscalItem.idCodBarras);
            i = bllProduto.Exibir(DFiscalItem.idItem, iCB.idCodBarras);
            
            //Assistência Técnica
            bool xTecnicos = DFiscalItem.Tipo == 9;
            // The list page is always hidden here, whatever the item type. The ISSQN tab and
            // technician group follow xTecnicos, the inverse of the ICMS, DI and II tabs set
            // further down.
            tpLista.PageVisible = false;
            tabISSQN.PageVisible = xTecnicos;
            gpTecnicos.Visible = xTecnicos;

            cboTabelaA.SelectedValue    = DFiscalItem.idTabelaA;
            cboTabelaB.SelectedValue    = DFiscalItem.idTabelaB;
            
            // Runs after the two table combos are set and before the stored tax fields are copied
            // below. Any text it leaves in those boxes is therefore replaced by the stored values.
            CalcularValoresTributacao();
            if (DFiscalItem.xCombustivel)
            {
                tpCombustivel.PageVisible = true;
                txtcProdANP.Text            = DFiscalItem.cProdANP.ToString();
                txtDescANP.Text             = DFiscalItem.DescANP;
                txtCODIF.Text               = DFiscalItem.CODIF;
                txtQtdTemp.Text             = DFiscalItem.qTemp.ToString();
                // For fuel items, the UF combo takes the item's consumption UF, falling back to
                // the parent document's UF when that is null.
                cboUF.SelectedValue = DFiscalItem.UFCons != null ? DFiscalItem.UFCons : DFiscal.UF;
                cboIndImport.SelectedIndex  = DFiscalItem.indImport ? 1 : 0;
                // cUFOrig falls back to the default issuer's state code when null. Either value
                // goes through Convert.ToInt16 so it matches the combo's value type.
                cboUFOrigComb.SelectedValue = Convert.ToInt16(DFiscalItem.cUFOrig == null ? GENOMA.Modelos.Util.EmitentePadrao.codEstado : DFiscalItem.cUFOrig);
               
                // The branch depends on the text just written from cProdANP, so it matches only
                // when ToString yields exactly the literal below.
                switch (txtcProdANP.Text)
                {
                    case "210203001":
                        //GLP
                        txtpGLP.Text            = DFiscalItem.pGLP.ToString();
                        txtpGNn.Text            = DFiscalItem.pGNn.ToString();
                        txtpGNi.Text            = DFiscalItem.pGNi.ToString();
                        txtvPart.Text           = DFiscalItem.vPart.ToString();
                        txtunidTrib.Text        = DFiscalItem.UnidTributavel;
                        txtqtdTrib.Text         = DFiscalItem.QtdeTributavel.ToString();
                        break;
                    // Any other ANP code resets the GLP block to zero placeholders written as
                    // literal text with comma decimals, instead of leaving values from a
                    // previously shown item.
                    default:
                        txtpGLP.Text = "0,0000%";
                        txtpGNn.Text = "0,0000%";
                        txtpGNi.Text = "0,0000%";
                        txtvPart.Text = "0,00";
                        txtunidTrib.Text = string.Empty;
                        txtqtdTrib.Text = "0,0000";
                        break;
                }
            }
            else
            {
                tpCombustivel.PageVisible = false;
                // Non-fuel items get the same reset as the default case, plus the ANP code,
                // description, CODIF and temperature quantity. No fuel value from an earlier item
                // survives on the hidden tab.
                txtcProdANP.Text            = txtDescANP.Text = txtCODIF.Text = string.Empty;
                txtQtdTemp.Text             = "0,0000";
                txtpGLP.Text                = "0,0000%";
                txtpGNn.Text                = "0,0000%";
                txtpGNi.Text                = "0,0000%";
                txtvPart.Text               = "0,00";
                txtunidTrib.Text            = string.Empty;
                txtqtdTrib.Text             = "0,0000";
            }

            // These pages are shown for every item type; only the ICMS, DI and II pages depend on
            // xTecnicos.
            tpIBSCBS.PageVisible = tpPrincipal.PageVisible =  true;
            tabPIS.PageVisible = true;
            tabCOFINS.PageVisible = true;
            tabIPI.PageVisible = true;
            tabAtendimento.PageVisible = true;

            pnNavegacao.Visible = true;
            pnInfoDados.Enabled = true;
            tpTributacaoICMS.PageVisible = !xTecnicos;
            tabDI.PageVisible = !xTecnicos;
            tabII.PageVisible = !xTecnicos;

            txtNCM.Text = DFiscalItem.NCM.ToString();
            // The CEST list depends on the NCM, so CarregarCEST receives both values together with
            // the stored CEST.
            CarregarCEST(DFiscalItem.NCM, DFiscalItem.CEST);
            cboAtendente.SelectedValue = DFiscalItem.idPessoa;
            txtcProd.Text = DFiscalItem.cProd;
            txtCodigoInterno.Text = DFiscalItem.idItem.ToString();
            txtDescricao.Text = DFiscalItem.Descricao;
            txtInfoAdic.Text            = DFiscalItem.InfoAdicional;
            cboCFOP.SelectedValue       = DFiscalItem.CFOP;
            txtExTIPI.Text              = DFiscalItem.ExTIPI;
            txtEANComercial.Text        = DFiscalItem.EANComercial;
            lblMedidaCom.Text           = DFiscalItem.UnidComercial;
            txtQtdeCom.Text             = DFiscalItem.QtdeComercial.ToString();
            txtUnitCom.Text             = DFiscalItem.VUnitComercial.ToString();
            txtPedidoCompra.Text        = DFiscalItem.PedidoCompra;
            txtNumItemPedidoCompra.Text = DFiscalItem.NumItemPedidoCompra;
            txtValFrete.Text            = DFiscalItem.Frete.ToString();
            txtValSeguro.Text           = DFiscalItem.Seguro.ToString();
            txtValDesconto.Text         = DFiscalItem.DescontoTotal.ToString();
            txtValOutras.Text = DFiscalItem.Outros.ToString();

            // The stored enum is cast straight to a combo position, so the combo's item order must
            // match the enum values. A stored value of 2 selects the third entry.
            cboModDetBCICMS.SelectedIndex = (int)DFiscalItem.MOD_BC_ICMS;
            txtRedBCICMS.Text = DFiscalItem.P_RED_BC_ICMS.ToString();
            txtBCICMS.Text = DFiscalItem.BC_ICMS.ToString();
            txtAliquotaICMS.Text = DFiscalItem.ALIQT_ICMS.ToString();
            txtValorICMS.Text = DFiscalItem.ICMS.ToString();
            txtBCOpeProp.Text = DFiscalItem.P_BC_OPE_PRO.ToString();

            // The indiceCombo_ helpers translate stored codes into combo positions, unlike the
            // direct enum casts on either side.
            cboMotivoDesoneracao.SelectedIndex               = indiceCombo_MotivoDesoneracao(DFiscalItem.MOTIVO_DESON_ICMS);
            cboModDetBCICMSST.SelectedIndex = (int)DFiscalItem.MOD_BC_ICMS_ST;
            txtRedBCICMSST.Text = DFiscalItem.P_RED_BC_ICMS_ST.ToString();
            txtMargValICMSST.Text = DFiscalItem.P_MARG_VAL_ADIC_ICMS_ST.ToString();
            txtBCICMSST.Text = DFiscalItem.BC_ICMS_ST.ToString();
            txtAliquotaICMSST.Text = DFiscalItem.ALIQT_ICMS_ST.ToString();
            txtValorICMSST.Text = DFiscalItem.ICMS_ST.ToString();
            txtBCICMSSTUFDestino.Text = DFiscalItem.BC_ICMS_ST_UF_DESTINO.ToString();
            txtICMSSTUFDestino.Text = DFiscalItem.ICMS_ST_UF_DESTINO.ToString();
            txtBCICMSSTUFRemetente.Text = DFiscalItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString();
            txtICMSSTUFRemetente.Text = DFiscalItem.ICMS_ST_RETIDO_ANTERIORMENTE.ToString();
            txtBCICMSSTAnteriormente.Text = DFiscalItem.BC_ICMS_ST_RETIDO_ANTERIORMENTE.ToString();
            txtICMSSTAnteriormente.Text = DFiscalItem.ICMS_ST_RETIDO_ANTERIORMENTE.ToString();
            cboUFDevido.SelectedValue = DFiscalItem.UF_ICMS_ST_DEVID_OPER;
            txtAliquotaAplicavelCalculoCredito.Text = DFiscalItem.ALIQT_APLIC_CALC_CREDITO.ToString();
            txtCreditoICMSAproveitado.Text = DFiscalItem.CREDITO_ICMS_APROVEITADO.ToString();
            optComPartilha.Checked = DFiscalItem.COM_PART_ICMS_INTER_UF;
            optICMSSTDevido.Checked = DFiscalItem.ICMSST_DEVID_UF;
            // The PIS CST index is set before the calculation-type combo is read on the next line.
            cboCSTPIS.SelectedIndex = indiceCombo_PIS_COFINS(DFiscalItem.SITTRIBPIS);
            // The stored calculation type is applied only if the combo is enabled at this point.
            // Otherwise the combo keeps its current text. The same rule applies to PIS ST, COFINS
            // and COFINS ST below.
            if (cboTipoCalculoPIS.Enabled) cboTipoCalculoPIS.Text = DFiscalItem.TipoCalculoPIS;
            txtBCPIS.Text = DFiscalItem.BCPIS.ToString();
            txtPAliquotaPIS.Text = DFiscalItem.PISAliquota_P.ToString();
            txtVAliquotaPIS.Text = DFiscalItem.PISAliquota_V.ToString();
            txtQtdVendidaPIS.Text = DFiscalItem.PISQtdVendida.ToString();
            txtPIS.Text = DFiscalItem.PIS.ToString();
            if (cboTipoCalculoPISST.Enabled) cboTipoCalculoPISST.Text = DFiscalItem.TipoCalculoPISST;
            txtBCPISST.Text = DFiscalItem.BCPISST.ToString();
            txtPAliquotaPISST.Text = DFiscalItem.PISSTAliquota_P.ToString();
            txtVAliquotaPISST.Text = DFiscalItem.PISSTAliquota_V.ToString();
            txtQtdVendidaPISST.Text = DFiscalItem.PISSTQtdVendida.ToString();
            txtPISST.Text = DFiscalItem.PISST.ToString();
            cboCSTCOFINS.SelectedIndex = indiceCombo_PIS_COFINS(DFiscalItem.SITTRIBCOFINS);
            if (cboTipoCalculoCOFINS.Enabled) cboTipoCalculoCOFINS.Text = DFiscalItem.TipoCalculoCOFINS;
            txtBCCOFINS.Text = DFiscalItem.BCCOFINS.ToString();
            txtPAliquotaCOFINS.Text = DFiscalItem.COFINSAliquota_P.ToString();
            txtVAliquotaCOFINS.Text = DFiscalItem.COFINSAliquota_V.ToString();
            txtQtdVendidaCOFINS.Text = DFiscalItem.COFINSQtdVendida.ToString();
            txtCOFINS.Text = DFiscalItem.COFINS.ToString();
            if (cboTipoCalculoCOFINSST.Enabled) cboTipoCalculoCOFINSST.Text = DFiscalItem.TipoCalculoCOFINSST;
            txtBCCOFINSST.Text = DFiscalItem.BCCOFINSST.ToString();
            txtPAliquotaCOFINSST.Text = DFiscalItem.COFINSSTAliquota_P.ToString();
            txtVAliquotaCOFINSST.Text = DFiscalItem.COFINSSTAliquota_V.ToString();
            txtQtdVendidaCOFINSST.Text = DFiscalItem.COFINSSTQtdVendida.ToString();
            txtCOFINSST.Text = DFiscalItem.COFINSST.ToString();
            txtValorICMSOp.Text = DFiscalItem.DifICMSOp.ToString();
            txtPDif.Text = DFiscalItem.DifPercentual.ToString();
            txtVICMSDif.Text = DFiscalItem.DifICMS.ToString();

            // imposto iss
            if (!string.IsNullOrEmpty(Auxiliar.Converter.toNumeros(DFiscalItem.SITTRIBISS)))
                cboSituacaoTribISS.SelectedIndex = Convert.ToInt32(DFiscalItem.SITTRIBISS) - 1;
            txtListaServico.Text = DFiscalItem.ListaServico.ToString();
            txtCNAE.Text = DFiscalItem.cnaeServico;

            
            txtBCISS.Text = DFiscalItem.BCISS.ToString();
            txtCodServico.Text = DFiscalItem.ISSCodServico;
            txtAliquotaISS.Text = DFiscalItem.ALIQT_ISS.ToString();
            // The index is the inverse of the flag: true selects index 0, false selects index 1.
            cboIncentivoFiscal.SelectedIndex = DFiscalItem.ISSIncFiscal ? 0 : 1;
            // The UF is set before the city so the city combo matches the chosen state. With no
            // stored UF, both combos keep their current selection; incidence follows the same rule
            // below.
            if (DFiscalItem.UFISS != null)
            {
                cboISSUFOcorrencia.SelectedValue = DFiscalItem.UFISS;
                cboISSCidadeOcorrencia.SelectedValue = DFiscalItem.idCidadeISS;
            }

            if (DFiscalItem.ISSUFIncid != null)
            {
                cboISSUFIncidencia.SelectedValue = DFiscalItem.ISSUFIncid;
                cboISSCidadeIncidencia.SelectedValue = DFiscalItem.ISSidCidadeIncid;
            }

            cboExigISS.SelectedIndex             = indiceCombo_ExigISS(DFiscalItem.ISSExigibilidade);
            txtISSNumProcesso .Text              = DFiscalItem.ISSNumProcesso;
            txtValorISS.Text                     = DFiscalItem.ValorISS.ToString();
            txtDescIncondISS.Text                = DFiscalItem.ISSDescIncondic.ToString();
            txtDeducoesISS.Text                  = DFiscalItem.ISSValDeducoes.ToString();
            txtDescCondISS.Text                  = DFiscalItem.ISSDescCondic.ToString();
            txtOutrasRetencoesISS.Text           = DFiscalItem.ISSOutrasRetencoes.ToString();
            txtRetencaoISS.Text                  = DFiscalItem.ISSValRetencao.ToString();

            // SITTRIBIPI must be non-null because Trim is called on it. A blank code selects the
            // first entry; otherwise the code is parsed as Int16 and mapped to a combo position.
            if (DFiscalItem.SITTRIBIPI.Trim() != string.Empty)
                cboSitTribIPI.SelectedIndex          = indiceCombo_IPI(Convert.ToInt16(DFiscalItem.SITTRIBIPI));
            else
                cboSitTribIPI.SelectedIndex = 0;
            // Runs right after the IPI situation is chosen, before the IPI framing and calculation
            // fields are filled.
            VerificarSitTribIPI();
            txtClasseEnquad.Text                 = DFiscalItem.ClasseEnquadIPI;
            txtCodigoEnquad.Text                 = DFiscalItem.CodEnquadIPI;
            txtCNPJProdutor.Text                 = DFiscalItem.CNPJProdutor;
            txtCodSeloControle.Text              = DFiscalItem.CodSeloControleIPI;
            txtQtdSeloControle.Text              = DFiscalItem.QtdSeloControleIPI.ToString();

            // Exact string matches: "Percentual" selects index 1 and "Em Valor" selects index 2.
            // Any other value, including null or different casing, falls to index 0.
            if (DFiscalItem.TipoCalculoIPI == "Percentual")
                cboTipoCalculoIPI.SelectedIndex = 1;
            else if (DFiscalItem.TipoCalculoIPI == "Em Valor")
                cboTipoCalculoIPI.SelectedIndex = 2;
            else
                cboTipoCalculoIPI.SelectedIndex = 0;

            // The combo stays editable only when a calculation type was recognized. With index 0
            // it is disabled.
            cboTipoCalculoIPI.Enabled = cboTipoCalculoIPI.SelectedIndex > 0;
            txtValBCIPI.Text = DFiscalItem.BCIPI.ToString();
            txtAliquotaIPI.Text = DFiscalItem.AliquotaIPI.ToString();
            txtQtdUnidPadraoIPI.Text = DFiscalItem.QuantUnidIPI.ToString();
            txtValUnidIPI.Text = DFiscalItem.ValUnidIPI.ToString();
            txtValorIPI.Text = DFiscalItem.IPI.ToString();

            //Campos Imposto de Importação
            txtBC_II.Text = DFiscalItem.BC_II.ToString("N2");
            txtDespAduaneiras_II.Text = DFiscalItem.DespAduaneiras_II.ToString("N2");
            txtValorIOF_II.Text = DFiscalItem.ValorIOF_II.ToString("N2");
            txtValor_II.Text = DFiscalItem.Valor_II.ToString("N2");

            //Campos FCP Interestadual EC87
            txtpRedBCEfet.Text = DFiscalItem.pRedBCEfet.ToString("N4");
            txtvBCEfet.Text = DFiscalItem.vBCEfet.ToString("N2");
            txtpICMSEfet.Text = DFiscalItem.pICMSEfet.ToString("N4");
            txtvICMSEfet.Text = DFiscalItem.vICMSEfet.ToString("N2");
            cbopICMSInter.SelectedIndex = indiceCombo_pICMSInter(DFiscalItem.pICMSInter);
            cbopICMSInterPart.SelectedIndex = indiceCombo_pICMSInterPart(DFiscalItem.pICMSInterPart);
            txtpFCPUFDest.Text = DFiscalItem.pFCPUFDest.ToString();
            txtvBCUFDest.Text = DFiscalItem.vBCUFDest.ToString();
            txtpICMSUFDest.Text = DFiscalItem.pICMSUFDest.ToString();
            txtvICMSUFDest.Text = DFiscalItem.vICMSUFDest.ToString();
            txtvICMSUFRemet.Text = DFiscalItem.vICMSUFRemet.ToString();
            txtvFCPUFDest.Text = DFiscalItem.vFCPUFDest.ToString();            

            // For each stored technician id, every list entry is scanned and matching ones are
            // checked. Ids with no entry are ignored. Entries already checked are never unchecked
            // here.
            if (DFiscalItem.Tecnicos != null)
            {
                foreach (long itemTecnico in DFiscalItem.Tecnicos)
                {
                    long idTecnico;
                    for (int i = 0; i < listaTecnicos.Items.Count; i++)
                    {
                        // Every entry in listaTecnicos must be an InsereItens, or the cast throws.
                        idTecnico = ((InsereItens)listaTecnicos.Items[i]).Cod;
                        if (itemTecnico == idTecnico)
                            listaTecnicos.SetItemChecked(i, true);
                    }
                }
            }

            txtValTotal.Text            = DFiscalItem.ValorTotal.ToString();
            txtvTotTrib.Text            = DFiscalItem.vTotTrib.ToString("N2");
            // i.NCMCodigo must be non-null. The national rate is shown with two decimals and a
            // percent sign.
            lblAliqNCM.Text             = i.NCMCodigo.AliqNac.ToString("N2") + "%";

            #region Veículos Novos - L2

            // The vehicle tab is shown and filled only when xVeiculo is set.
            // DFiscalItem.dfiVeiculo is dereferenced without a null check, so it must exist for
            // such items.
            if (DFiscalItem.xVeiculo)
            {
                tpVeiculo.PageVisible = true;
                cboTipoOperacao.SelectedIndex                   = indiceCombo_TipoOperacao(DFiscalItem.dfiVeiculo.tpOp);
                txtChassi.Text                                  = DFiscalItem.dfiVeiculo.chassi;
                // The box is checked only when VIN is exactly "R". Any other value, including
                // null, leaves it unchecked.
                chkRemarcado.Checked                            = DFiscalItem.dfiVeiculo.VIN == "R";
                txtDescricaoCor.Text                            = DFiscalItem.dfiVeiculo.xCor;
                txtCodigoCorMontadora.Text                      = DFiscalItem.dfiVeiculo.cCor;
                txtTipoPintura.Text                             = DFiscalItem.dfiVeiculo.tpPint;
                txtPesoLiquido.Text                             = DFiscalItem.dfiVeiculo.pesoL.ToString("N4");
                txtPesoBruto.Text                               = DFiscalItem.dfiVeiculo.pesoB.ToString("N4");
                // Each coded vehicle attribute goes through its own indiceCombo_ helper rather
                // than being used as a combo position directly.
                cboTipoCombustivel.SelectedIndex                = indiceCombo_TipoCombustivel(DFiscalItem.dfiVeiculo.tpComb);
                txtCilindrada.Text                              = DFiscalItem.dfiVeiculo.cilin;
                txtNumMotor.Text                                = DFiscalItem.dfiVeiculo.nMotor;
                txtNumSerie.Text                                = DFiscalItem.dfiVeiculo.nSerie;
                txtPotencia.Text                                = DFiscalItem.dfiVeiculo.pot;
                txtCapMaxTracao.Text                            = DFiscalItem.dfiVeiculo.CMT.ToString();
                txtCodMarcaModelo.Text                          = DFiscalItem.dfiVeiculo.cMod.ToString();
                txtAnoFabrica.Text                              = DFiscalItem.dfiVeiculo.anoFab.ToString();
                txtAnoModelo.Text                               = DFiscalItem.dfiVeiculo.anoMod.ToString();
                txtCapMaxLotacao.Text                           = DFiscalItem.dfiVeiculo.lota.ToString();
                txtDistEixos.Text                               = DFiscalItem.dfiVeiculo.dist;

                cboTipoVeiculo.SelectedIndex                    = indiceCombo_TipoVeiculo(DFiscalItem.dfiVeiculo.tpVeic);
                cboEspecieVeiculo.SelectedIndex                 = indiceCombo_EspecieVeiculo(DFiscalItem.dfiVeiculo.espVeic);
                cboCondicVeiculo.SelectedIndex                  = indiceCombo_CondicVeiculo(DFiscalItem.dfiVeiculo.condVeic);
                cboCorDENATRAN.SelectedIndex                    = indiceCombo_CorDENATRAN(DFiscalItem.dfiVeiculo.cCorDENATRAN);
                cboRestricao.SelectedIndex                      = indiceCombo_TipoRestricao(DFiscalItem.dfiVeiculo.tpRest);

            }
            else
                tpVeiculo.PageVisible = false;
            #endregion

            #region Tributação - Nota Complementar
            txtAliquotaSuportada.Text                       = DFiscalItem.pST.ToString();
            txtvICMSSubstituto.Text                         = DFiscalItem.vICMSSubstituto.ToString();
            // txtValorICMSOp was filled from DifICMSOp earlier in this method. This later
            // assignment of ICMSOp is the value that stays in the box.
            txtValorICMSOp.Text                             = DFiscalItem.ICMSOp.ToString();
            txtValorICMSDeson.Text                          = DFiscalItem.ICMSDeson.ToString();
            #endregion

            #region FCP
            txtBCICMSFCP.Text                               = DFiscalItem.vBCFCP.ToString();
            txtAliquotaICMSFCP.Text                         = DFiscalItem.pFCP.ToString();
            txtValorICMSFCP.Text                            = DFiscalItem.vFCP.ToString();
            txtvBCFCPST.Text                                = DFiscalItem.vBCFCPST.ToString();
            txtpFCPST.Text                                  = DFiscalItem.pFCPST.ToString();
            txtvFCPST.Text                                  = DFiscalItem.vFCPST.ToString();
            txtvBCFCPSTRet.Text                             = DFiscalItem.vBCFCPSTRet.ToString();
            txtpFCPSTRet.Text                               = DFiscalItem.pFCPSTRet.ToString();
            txtvFCPSTRet.Text                               = DFiscalItem.vFCPSTRet.ToString();
            #endregion

            #region imundade

            txtpDevol.Text                                  = DFiscalItem.pDevol.ToString();
            txtvIPIDevol.Text                               = DFiscalItem.vIPIDevol.ToString();
            #endregion

            #region Reforma Tributária
            // The null-conditional chain yields null when ReformaTributaria or cClassTrib is
            // missing, and a null compared with > 0 is false. Such items, like those with a class
            // of 0, take the else branch and AtivarRT(false).
            if (DFiscalItem.ReformaTributaria?.cClassTrib?.cClassTrib > 0)
            {
                // AtivarRT(true) runs before the CST and class combos are set, so those controls
                // are enabled when they get their values.
                AtivarRT(true);
                // The CST comes from the object nested inside cClassTrib, so it belongs to the
                // stored tax class.
                cboRTCST.SelectedValue                          = DFiscalItem.ReformaTributaria.cClassTrib.CST.CST;
                cboRTcClassTrib.SelectedValue                   = DFiscalItem.ReformaTributaria.cClassTrib.cClassTrib;
                txtAliquotaCBS.Text                             = DFiscalItem.ReformaTributaria.pCBS.ToString();
                txtPDifCBS.Text                                 = DFiscalItem.ReformaTributaria.pDifCBS.ToString();
                txtPRedCBS.Text                                 = DFiscalItem.ReformaTributaria.pRedAliqCBS.ToString();
                txtAliquotaEfetCBS.Text                         = DFiscalItem.ReformaTributaria.pAliqEfetCBS.ToString();
                txtAliquotaIBSUF.Text                           = DFiscalItem.ReformaTributaria.pIBSUF.ToString();
                txtAliquotaIBSMun.Text                          = DFiscalItem.ReformaTributaria.pIBSMun.ToString();
                txtPDifIBS.Text                                 = DFiscalItem.ReformaTributaria.pDifIBS.ToString();
                txtPRedIBS.Text                                 = DFiscalItem.ReformaTributaria.pRedAliqIBS.ToString();
                txtAliquotaEfetIBS.Text                         = DFiscalItem.ReformaTributaria.pAliqEfetIBS.ToString();
            }
            else
			{
                AtivarRT(false);
			}

            #endregion

            #region Referencia NFe
            // When there is no referenced document item, the access key box is cleared and the
            // item number shows "000".
            txtRefNFItem_chaveAcesso.Text = DFiscalItem.RefNFItem != null ? DFiscalItem.RefNFItem.chaveAcesso : string.Empty;
            txtRefNFItem_nItem.Text = DFiscalItem.RefNFItem != null ? DFiscalItem.RefNFItem.nItem.ToString() : "000";
            #endregion
        }
    }
}
