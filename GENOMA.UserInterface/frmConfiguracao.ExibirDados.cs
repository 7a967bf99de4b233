/*
 * Loads the saved configuration through BLLConfiguracoes and copies each setting into the form's
 * text boxes, check boxes and combo boxes, keeping the loaded object in the form field config.
 * Financial group ids are turned into readable descriptions with one list fetched from
 * BLLGFinanceiros, and each raw id is also stored in the matching text box's Tag. After the
 * general settings, the method reads the quotation configuration for the default emitter and hides
 * the quotation tab and menu node when quotations are off. It then fills the collection letter
 * fields from the stored model, or from built-in default texts when none exists. It ends by
 * setting tipo to "A", which happens only when a configuration was found.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using static GENOMA.Modelos.Enums;
using GfinanceiroBLL= GENOMA.BLL.BLLGFinanceiros;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {


        private void ExibirDados()
        {
            BLL.BLLConfiguracoes bllConfig = new BLL.BLLConfiguracoes();

            // config is a form field, so the loaded object stays available after this method
            // returns for the rest of the form to read.
            config = bllConfig.Exibir();

            // With no stored configuration the method stops here: every control keeps its current
            // value, no lookups or quotation and letter loads run, and tipo is left unchanged.
            if (config == null)
                return;

            // When GetDFeFileDirectories is null, the null-conditional chain yields null and the
            // box is set to an empty string instead of failing.
            txtDFeFilesDirectory.Text = config.GetDFeFileDirectories?.Principal ?? string.Empty;

            // The check box shows whatever VerificarTriggerInativa returns for that trigger name;
            // the value is read from the database helper, not from config.
            chkTriggersCloud.Checked = BLL.BLLGeral.VerificarTriggerInativa("TGR_Itens_Cloud");
            // These stored integers are used directly as item positions, so they must fall inside
            // each combo's item list; WinForms throws ArgumentOutOfRangeException for an index
            // below -1 or at or beyond the item count.
            cboCheque.SelectedIndex = config.Cheque;
            cboCCredito.SelectedIndex = config.cCredito;
            cboCDebito.SelectedIndex = config.cDebito;
            // Numbers are turned into text with the current culture, so decimal values show that
            // culture's decimal separator.
            txtQtdMaxParcela.Text = config.QtdParcMaxima.ToString();
            txtValorMinimoParcela.Text = config.ValorMinParcela.ToString();
            txtJuros.Text = config.Juros.ToString();
            txtMulta.Text = config.Multa.ToString();
            txtDias.Text = config.Tolerancia.ToString();
            chkEvitarCentavos.Checked = config.evitarCentavos;
            chkManterVenctoOriginal.Checked = config.ManterVenctoOriginal;
            chkBoletosChecked.Checked = config.BoletosChecked;
            chkAutorizaTitulo.Checked = config.AutorizaTitulo;


            txtTEFReq.Text = config.TEFPastaREQ;
            txtTEFResp.Text = config.TEFPastaRESP;

            GfinanceiroBLL bllGFinanceiro = new GfinanceiroBLL();
            // The list is fetched once and reused for every group lookup below, including the
            // supply and withdrawal groups further down, instead of querying per field.
            List<GFinanceiros> lstGFinanceiro = bllGFinanceiro.ListarGFinanceiro(false);


            // Where plus FirstOrDefault takes the first group whose id matches; when none matches
            // (for example an id that was never saved) the null-conditional falls through to an
            // empty string, so the box is blank rather than throwing.
            txtGFCartao.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroCartao).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFCarteira.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroCarteira).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFCheque.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroCheque).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFPIX.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroPIX).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFDinheiro.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroDinheiro).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFPagFornec.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroPagFornec).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFDevolvVenda.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroDevolvVenda).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFChequeDevolvido.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.DevolveChequeidGFinanceiro).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFTxCartorio.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroTituloTxCartorio).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFTxCartorio_Desp.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroTituloTxCartorio_Desp).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFTxOutras.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroTituloTxOutras).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFTxOutras_Desp.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroTituloTxOutras_Desp).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFDeducoes.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroTituloDeducao).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFCredito.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroCredito).FirstOrDefault()?.DescFull ?? string.Empty;

            // The raw ids go into Tag so the selection survives even when the description lookup
            // above came back empty; the text box shows the description while Tag carries the id.
            txtGFCartao.Tag = config.idGFinanceiroCartao;
            txtGFCarteira.Tag = config.idGFinanceiroCarteira;
            txtGFCheque.Tag = config.idGFinanceiroCheque;
            txtGFPIX.Tag = config.idGFinanceiroPIX;
            txtGFDinheiro.Tag = config.idGFinanceiroDinheiro;
            txtGFPagFornec.Tag = config.idGFinanceiroPagFornec ;
            txtGFDevolvVenda.Tag = config.idGFinanceiroDevolvVenda;
            txtGFChequeDevolvido.Tag = config.DevolveChequeidGFinanceiro;
            txtGFTxCartorio.Tag = config.idGFinanceiroTituloTxCartorio;
            txtGFTxCartorio_Desp.Tag = config.idGFinanceiroTituloTxCartorio_Desp;
            txtGFTxOutras.Tag = config.idGFinanceiroTituloTxOutras;
            txtGFTxOutras_Desp.Tag = config.idGFinanceiroTituloTxOutras_Desp;
            txtGFDeducoes.Tag = config.idGFinanceiroTituloDeducao;
            txtGFCredito.Tag = config.idGFinanceiroCredito;

            // Setting SelectedValue only picks an item when the combo's bound list already
            // contains that value, so the combo's list must be loaded before this method runs.
            cboContaCaixaPadrao.SelectedValue = config.idContaCaixaPadrao;
            chkClassificacao.Checked = config.AtendUsaClassif;
            chkAutoCentro.Checked = config.autoCentro;
            // The box is ticked only when both flags are true; for example UsaConsultaPlaca true
            // with autoCentro false shows it unticked.
            chkUsaConsultaPlaca.Checked = config.UsaConsultaPlaca && config.autoCentro;
            chkDescServ.Checked = config.AtendDescServ;
            chkPrestaServico.Checked = config.PrestaServico;
            chkTecnicoParcipaProduto.Checked = config.TecnicoParticipaProdutos;
            chkGarantiaGeraFinanc.Checked = config.GarantiaGeraFinanc;
            chkAtendFlutuante.Checked = config.xAtendFlutuante;
            txtAtendAlertDias.Text = config.AtendAlertDias.ToString();
            chkExigirInfTecnico.Checked = config.ExigirInfTecnico;
            // Stored code to combo position: "OS" gives 1, "PE" gives 2, and anything else,
            // including null (a C# string switch sends null to default), gives 0.
            switch (config.TipoDAVPadrao)
            {
                case "OS":
                    cboTipoAtendimento.SelectedIndex = 1;
                    break;
                case "PE":
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
                default:
                    cboTipoAtendimento.SelectedIndex = 0;
                    break;
            }
            chkAtendParcial.Checked = config.AtendParcial;
            // The enum value is cast straight to an index, so the enum's numeric values must line
            // up with the order of the combo's items.
            cboAtendSize.SelectedIndex = (int)config.AtendSize;
            chkClienteConsumidorAutomatico.Checked = config.CliConAutomatico;

            // A boolean becomes a two-item choice: false selects item 0 and true selects item 1.
            cboInfoEtiqBalanca.SelectedIndex = config.ecfBalancaQuantidade ? 1 : 0;
            // Only "U" selects item 0; every other value, including null or an empty string,
            // selects item 1.
            cboCustoNegociacao.SelectedIndex = config.TipoCustoNegociacao != "U" ? 1 : 0;

            chkORSeparado.Checked = config.ORSeparado;

            chkConfItens.Checked = config.ConfItens;
            chkPossuiBalanca.Checked = config.PossuiBalanca;
            chkRegistrarEntrega.Checked = config.xRegistrarEntrega;
            chkInfoPagtos.Checked = config.xInfoPagtos;
            chkExibirCodBarraConfItens.Checked = config.xExibirCodBarraConfItens;
            chkNFCeERP.Checked = config.xNFCeERP;
            chkImpAtendAuto.Checked = config.xImpAtendAuto;

            chkRetiraMaterial.Checked = config.xRetiraMaterial;
            chkIdentAtend.Checked = config.xIdentAtend;
 
            // "R" selects 1, "E" selects 2, and any other value, including null, selects 0.
            switch (config.TipoEntregaPadrao)
            {
                case "R":
                    cboTipoEntregaPadrao.SelectedIndex = 1;
                    break;
                case "E":
                    cboTipoEntregaPadrao.SelectedIndex = 2;
                    break;
                default:
                    cboTipoEntregaPadrao.SelectedIndex = 0;
                    break;
            }

            cboAtendPrimColItens.SelectedIndex = (int)config.AtendPrimColItens;

            // "P" selects 0 and "M" selects 1; any other value, null included, falls to 2.
            if (config.AtendFontSize == "P")
                cboTamanhoFonte.SelectedIndex = 0;
            else if (config.AtendFontSize == "M")
                cboTamanhoFonte.SelectedIndex = 1;
            else
                cboTamanhoFonte.SelectedIndex = 2;

            txtImpressoraMatricial.Text = config.CaminhoImpressoraAtendimento;
            txtAutoInfo.Text = config.AutoInfoAtendimentos;

            // Stored model number to combo position: 0 to 5 shift up by one (3 gives 4), 7, 8 and
            // 9 keep their own number as the index, and 90, 91 and 92 give 10, 11 and 12. Every
            // other value, including 6, selects 13. Position 0 is never produced here and is used
            // only by the reset below.
            switch (config.ModeloMiniImpressora)
            {
                case 0:
                    cboModeloMiniImpressora.SelectedIndex = 1;
                    break;
                case 1:
                    cboModeloMiniImpressora.SelectedIndex = 2;
                    break;
                case 2:
                    cboModeloMiniImpressora.SelectedIndex = 3;
                    break;
                case 3:
                    cboModeloMiniImpressora.SelectedIndex = 4;
                    break;
                case 4:
                    cboModeloMiniImpressora.SelectedIndex = 5;
                    break;
                case 5:
                    cboModeloMiniImpressora.SelectedIndex = 6;
                    break;
                case 7:
                    cboModeloMiniImpressora.SelectedIndex = 7;
                    break;
                case 8:
                    cboModeloMiniImpressora.SelectedIndex = 8;
                    break;
                case 9:
                    cboModeloMiniImpressora.SelectedIndex = 9;
                    break;
                case 90:
                    cboModeloMiniImpressora.SelectedIndex = 10;
                    break;
                case 91:
                    cboModeloMiniImpressora.SelectedIndex = 11;
                    break;
                case 92:
                    cboModeloMiniImpressora.SelectedIndex = 12;
                    break;
                default:
                    cboModeloMiniImpressora.SelectedIndex = 13;
                    break;
            }

            // The chained assignment makes MiniImpressora both tick the mini printer box and
            // enable or disable the signature-space box in one step.
            chkMiniImpressora.Checked = chkImpEspacoAssinatura.Enabled = config.MiniImpressora;
            // The signature-space value is still loaded when that box has just been disabled, so a
            // disabled box can show as ticked.
            chkImpEspacoAssinatura.Checked = config.EspacoAssinatura;
            chkImpFormaPagto.Checked = config.FormaPagamento;
            // The label and the model combo are enabled or disabled together with the mini printer
            // setting.
            lblModeloMiniImpressora.Enabled = cboModeloMiniImpressora.Enabled = config.MiniImpressora;

            // This must run after the model switch: when the mini printer is off it overrides
            // whatever index was chosen there with position 0.
            if (!config.MiniImpressora)
                cboModeloMiniImpressora.SelectedIndex = 0;

            chkLinhaAssinatura.Checked = config.xLinhaAssin;
            chkOcultarAcrescimo.Checked = config.OcultarAcrescimo;
            chkOcultarDesconto.Checked = config.OcultarDesconto;
            chkZerarAcrescimo.Checked = config.ZerarAcrescimo;
            chkZerarDesconto.Checked = config.ZerarDesconto;
            chkImpNCM.Checked = config.AtendImpNCM;
            chkImpMarca.Checked = config.AtendImpMarca;
            chkImpQtdEstoque.Checked = config.xImpQtdEstoque;
            chkAtendFixaCanhoto.Checked = config.xAtendFixCanhoto;
            chkPermiteDadosIncompletos.Checked = config.PermiteDadosIncompletos;

            chkSenhaUltAtend.Checked = config.SolSenhaUltAtend;
            chkAtendSoClientes.Checked = config.AtendSoClientes;
            // A zero or negative day count is shown as an empty box rather than as "0" or a
            // negative number.
            txtDiasUltAtend.Text = config.DiasUltAtend <= 0 ? string.Empty : config.DiasUltAtend.ToString();
            chkMultiplosAtendentes.Checked = config.MultiplosAtendentes;
            chkSolSenhaAtendTitulosVencidos.Checked = config.SolSenhaAtendTitulosVencidos;
            txtDiasVencido.Text = config.QtdDiasVencido.ToString();
            chkValidarCNPJBase.Checked = config.xValidarCNPJBase;
            chkAlterarValUnit.Checked = config.AlterarValUnit;

            // ExigirFormaPagto both ticks chkExigirFormaPagto and enables
            // chkFormaPagtoBloqTitVenc; the next line still loads that dependent box's own value
            // even when it ends up disabled.
            chkFormaPagtoBloqTitVenc.Enabled = chkExigirFormaPagto.Checked = config.ExigirFormaPagto;
            chkFormaPagtoBloqTitVenc.Checked = config.FormaPagtoBloqTitVenc;
            chkItemInexistOR.Checked = config.ItemInexistOR;

            chkVisAtendUser.Checked = config.VisAtendUser;
            chkAlterarAtendente.Checked = config.AlterAtend;
            chkAtendSemItens.Checked = config.AtendSemItens;

            txtTokenConsultaCNPJ.Text = config.TokenConsultaCNPJ;

            chkORReservaEstoque.Checked = config.ORReservaEstoque;
            chkItemDescricaoDuplicada.Checked = config.ItemDescricaoDuplicada;
            chkAtivItemComEstoq.Checked = config.AtivItemComEstoq;
            chkInativItemSemEstoq.Checked = config.InativItemSemEstoq;
            chkInsNFFornecDifCNPJIE.Checked = config.xInsNFFornecDifCNPJIE;

            chkEstoqueNegativo.Checked = config.EstoqueNegativo;
            chkNegativoAtendimento.Checked = config.EstoqueNegativoAtend;
            chkNegativoOrcamento.Checked = config.EstoqueNegativoOrcam;
            chkNegativoDFiscal.Checked = config.EstoqueNegativoDFiscal;
            chkEstoqueUsoConsumo.Checked = config.EstoqueUsoConsumo;
            chkAlertSemEstoque.Checked = config.xAlertSemEstoq;
            // SetEnum, typed with EstoqueMinimoComparer, selects the combo entry for the stored
            // comparer value instead of using a raw index.
            cboEstoqueMinimoComparer.SetEnum<EstoqueMinimoComparer>(config.EstoqueMinimoComparer);
            
            txtGrupoDataSharing.Text = config.GrupoDataSharing;
            // The data-sharing group box is shown only when ExisteDataSharing is true; the group
            // name text is filled either way.
            gpDataSharing.Visible = config.ExisteDataSharing;

            chkxNFEntradaDisponibilizar.Checked = config.xNFEntradaDisponibilizar;
            chkxNFEntradaConcluirGravar.Checked = config.xNFEntradaConcluirGravar;
            chkxZerarCreditosNFEntrada.Checked = config.xZerarCreditosNFEntrada;

            // Ids of zero or below are skipped, so the combo keeps its current selection instead
            // of being asked for a value it cannot contain; the same guard is used for the
            // consumer, transfer account and the other CFOP combos below.
            if (config.CFOP_DE_Padrao > 0)
                cboCFOP_DE_Padrao.SelectedValue = config.CFOP_DE_Padrao;

            if (config.CFOP_FE_Padrao > 0)
                cboCFOP_FE_Padrao.SelectedValue = config.CFOP_FE_Padrao;

            if (config.idConsumidor > 0)
                cboConsumidor.SelectedValue = config.idConsumidor;

            chkUsaPDV.Checked = config.UsaPDV;
            chkLerBalancaAuto.Checked = config.xLerBalancaAuto;

            chkSincSupSan.Checked = config.SincronizarSupSan;

            // Supply and withdrawal groups use the same first-match lookup and Tag pattern as the
            // groups above, reusing the list fetched earlier.
            txtGFSuprimento.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroSuprimento).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFSuprimento.Tag = config.idGFinanceiroSuprimento;

            txtGFSangria.Text = lstGFinanceiro.Where(x => x.idGFinanceiro == config.idGFinanceiroSangria).FirstOrDefault()?.DescFull ?? string.Empty;
            txtGFSangria.Tag = config.idGFinanceiroSangria;

            chkTransfSangria.Checked = config.TransfSangria;
            if (config.idContaTransfSangria > 0)
                cboContaTransfSangria.SelectedValue = config.idContaTransfSangria;

            chkPDVFullScreen.Checked = config.xPDVFullScreen;
            chkLancaDifAuto.Checked = config.xLancDifAuto;

            chkEmiteNFe.Checked = config.UsaNFe;
            // NFe-specific settings are loaded through ExibirNFeConfig only when NFe is in use;
            // otherwise those controls are left as they are.
            if (config.UsaNFe) ExibirNFeConfig();

            chkNFeAutoEmail.Checked = config.NFeAutoEmail;
            chkFaturaToDFiscal.Checked = config.xFaturaToDFiscal;
            chkPreencherBolNumDocNFe.Checked = config.PreencherBolNumDocNFe;

            chkOperacaoInterna.Checked = config.xOperacaoInterna;

            chkEmiteNFSe.Checked = config.UsaNFSe;
            // The combo index comes from GetDisplayOrder on the stored API value, so item
            // positions must follow that display order.
            cboApiNFSe.SelectedIndex = config.ApiNFSe.GetDisplayOrder();
            chkNFSeNacional.Checked = config.NFSeNacional;
            chkAliqISS_Mun_Incid.Checked = config.AliqISS_Mun_Incid;
            chkAliqISS_Mun_Incid_Ret.Checked = config.AliqISS_Mun_Incid_Ret;
            chkDescServ_QtdeUnit.Checked = config.DescServ_QtdeUnit;
            
            txtGenomaTokenDFe.Text = config.GenomaTokenDFe;

            if (config.CFOP_DE_Transf > 0)
                cboCFOP_DE_Transf.SelectedValue = config.CFOP_DE_Transf;

            if (config.CFOP_FE_Transf > 0)
                cboCFOP_FE_Transf.SelectedValue = config.CFOP_FE_Transf;

            if (config.CFOP_DE_Transf_Entrada > 0)
                cboCFOP_DE_Transf_Entrada.SelectedValue = config.CFOP_DE_Transf_Entrada;

            if (config.CFOP_FE_Transf_Entrada > 0)
                cboCFOP_FE_Transf_Entrada.SelectedValue = config.CFOP_FE_Transf_Entrada;

            chkTransfAtualizarCustos.Checked = config.Transf_Atualiza_Custos;
            chkTransfZeraTributacao.Checked = config.Transf_Zera_Tributos;

            if (config.CFOP_DE_Devol > 0)
                cboCFOP_DE_Devol.SelectedValue = config.CFOP_DE_Devol;

            if (config.CFOP_FE_Devol > 0)
                cboCFOP_FE_Devol.SelectedValue = config.CFOP_FE_Devol;

            if (config.CFOP_EX_Devol > 0)
                cboCFOP_EX_Devol.SelectedValue = config.CFOP_EX_Devol;

            if (config.CFOP_DE_Devol_Entrada > 0)
                cboCFOP_DE_Devol_Entrada.SelectedValue = config.CFOP_DE_Devol_Entrada;

            if (config.CFOP_FE_Devol_Entrada > 0)
                cboCFOP_FE_Devol_Entrada.SelectedValue = config.CFOP_FE_Devol_Entrada;

            if (config.CFOP_EX_Devol_Entrada > 0)
                cboCFOP_EX_Devol_Entrada.SelectedValue = config.CFOP_EX_Devol_Entrada;

            if (config.CFOP_ConsumoInterno > 0)
                cboCFOPConsumoInterno.SelectedValue = config.CFOP_ConsumoInterno;

            // The static call returns the quotation settings for the default emitter's id; despite
            // its name, bllCotacoes holds that settings object, not a business-layer instance.
            var bllCotacoes = BLLCotacoes.ExibirConfiguracao(EmitentePadrao.idEmitente);
            txtCotacaoTitulo.Text = bllCotacoes.Titulo;
            chkBloqTela.Checked = bllCotacoes.BloqueiaTela;
            chkExigirAssunto.Checked = bllCotacoes.ExigirAssunto;
            chkBloqConsultaPreco.Checked = bllCotacoes.BloqueiaConsultaPreco;
            chkUtilizaCotacao.Checked = bllCotacoes.UtilizaCotacao;
            chkImpedirTrocarAtend.Checked = bllCotacoes.BloqueiaTrocaAtendente;
            chkCriarCotacaoAutomatico.Checked = bllCotacoes.CriaPosVendaAuto;

            // A positive id is tried first; when it is not in the combo's list, SelectedIndex
            // stays below zero and the check below falls back to item 0. An id of zero or less
            // goes straight to item 0.
            if (bllCotacoes.idPessoaPosVenda > 0)
            {
                cboAtendentePosVenda.SelectedValue = bllCotacoes.idPessoaPosVenda;
                if (cboAtendentePosVenda.SelectedIndex < 0)
                    cboAtendentePosVenda.SelectedIndex = 0;
            }
            else
                cboAtendentePosVenda.SelectedIndex = 0;

            // The quotation settings tab is shown only when quotations are in use.
            tpConfCotacao.PageVisible = bllCotacoes.UtilizaCotacao;

            if (!bllCotacoes.UtilizaCotacao) //ESCONDE O MENU COTACAO
            {
                // Nodes are copied into a list first because removing items while enumerating
                // tvMenu.Nodes directly would invalidate the enumerator. Only top-level nodes are
                // compared, and the text must equal "Cotações" exactly.
                foreach (TreeNode item in tvMenu.Nodes.Cast<TreeNode>().ToList())
                    if (item.Text == "Cotações")
                        item.Remove();
            }

            // With no consumption tax data the tax controls keep their current contents.
            if (config.tributConsInter != null)
            {
                cboTabelaA.SelectedValue = config.tributConsInter.idTabelaA;
                cboTabelaB.SelectedValue = config.tributConsInter.idTabelaB;
                // AnalisarTabelaB runs right after table B is selected and before the remaining
                // tax fields are filled, so it sees the newly set selection.
                AnalisarTabelaB();
                txtAACC.Text = config.tributConsInter.ALIQT_APLIC_CALC_CREDITO.ToString();
                txtAliquotaICMS.Text = config.tributConsInter.ALIQT_ICMS.ToString();
                txtAliquotaICMSST.Text = config.tributConsInter.ALIQT_ICMS_ST.ToString();
                optComPartilha.Checked = config.tributConsInter.COM_PART_ICMS_INTER_UF;
                optICMSSTDevido.Checked = config.tributConsInter.ICMSST_DEVID_UF;
                // Both base-calculation modes are cast enums used as indexes, so their values must
                // match the combo item order.
                cboModDetBCICMS.SelectedIndex = (int)config.tributConsInter.MOD_BC_ICMS;
                cboModDetBCICMSST.SelectedIndex = (int)config.tributConsInter.MOD_BC_ICMS_ST;
                // Reasons above 7 collapse onto index 8; for example 9 selects 8, while 3 selects
                // 3.
                cboModDesICMS.SelectedIndex = config.tributConsInter.MOTIVO_DESON_ICMS > 7 ? 8 : config.tributConsInter.MOTIVO_DESON_ICMS;
                txtBCOpeProp.Text = config.tributConsInter.P_BC_OPE_PRO.ToString();
                txtMargValICMSST.Text = config.tributConsInter.P_MARG_VAL_ADIC_ICMS_ST.ToString();
                txtRedBCICMS.Text = config.tributConsInter.P_RED_BC_ICMS.ToString();
                txtRedBCICMSST.Text = config.tributConsInter.P_RED_BC_ICMS_ST.ToString();
                cboUFDevido.SelectedValue = config.tributConsInter.UF_ICMS_ST_DEVID_OPER;
            }
            // "N4" formats with four decimal places in the current culture, so 2.5 appears as
            // 2.5000 with the culture's decimal and group separators.
            txtISSQN.Text = config.PercentualISSQN.ToString("N4");
            txtRelatDiasAtendimentos.Text = config.RelatDiasAtendimentos.ToString();
            txtRelatDiasLancamentos.Text = config.RelatDiasLancamentos.ToString();
            txtRelatDiasDocFiscais.Text = config.RelatDiasDocFiscais.ToString();
            // These options come from the nested ConfigVR object of the same configuration.
            chkCaixaIndividual.Checked = config.ConfigVR.CaixaIndividual;
            chkNovoAtendAuto.Checked = config.ConfigVR.xNovoAtendAuto;
            chkEditarCaixaValores.Checked = config.ConfigVR.EditarCaixaValores;
            chkEditarGridItens.Checked = config.ConfigVR.EditarGridItens;
            chkLogarAtendimento.Checked = config.ConfigVR.LogarAtendimento;
            chkPagCartaoAutoNFCe.Checked = config.ConfigVR.xPagCartaoAutoNFCe;
            chkPagPIXAutoNFCe.Checked = config.ConfigVR.xPagPIXAutoNFCe;
            chkFullScreenVR.Checked = config.ConfigVR.xFullScreen;
            chkSelTabelaPreco.Checked = config.ConfigVR.xSelTabelaPreco;

            //-- Carta de cobrança
            BLLCartaCobranca bllModelo = new BLLCartaCobranca();
            // The collection letter model is loaded separately from the general configuration;
            // when none is stored, the default texts below are used.
            CartaCobranca modelo = bllModelo.Exibir();
            if (modelo != null)
            {
                txtSaldacao.Text = modelo.Saldacao;
                txtTexto1.Text = modelo.Texto1;
                txtTexto2.Text = modelo.Texto2;
                // A model without a signature image falls back to the bundled assinatura1
                // resource.
                if (modelo.Assinatura != null)
                    pcAssinatura.BackgroundImage = modelo.Assinatura;
                else
                    pcAssinatura.BackgroundImage = Properties.Resources.assinatura1;
            }
            else
            {
                // Defaults shown when no letter model exists; the {telefone} token stays literally
                // in the text box.
                txtSaldacao.Text = "Prezado(a) Cliente,";
                txtTexto1.Text = "Vimos através desta informar que, verificando em nossos registros, constatamos que se encontra(m) pedente(s) o(s) seguinte(s) boleto(s):";
                txtTexto2.Text = "Solicitamos a gentileza de verificar junto aos vossos comprovantes de pagamento. " +
                                            "Caso seja confirmada a pendência, solicitamos a gentileza de entrar em contato com o nosso Departamento Financeiro " +
                                            "pelo telefone {telefone} assim que possível, para que possamos definir uma forma de resolução para a pendência constatada. Caso o pagamento já tenha sido efetuado, favor desconsiderar este aviso, sendo desta forma, aproveitamos para nos desculpar por qualquer transtorno gerado.";
                pcAssinatura.BackgroundImage = Properties.Resources.assinatura1;
            }

            // tipo is set only on the path where a configuration was found, since the early return
            // above skips this line.
            tipo = "A";
        }

    }
}
