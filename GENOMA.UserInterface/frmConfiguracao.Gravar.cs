/*
 * Gathers the settings entered on the configuration screen into the shared config object and saves
 * it, along with several related records that are stored separately. btGravar_Click first runs a
 * chain of checks. The first check that fails switches to the tab holding the bad field, shows an
 * error, focuses that field and saves nothing. When all checks pass, it fills config field by
 * field and writes the NF-e settings through GravarNFeConfig when NF-e emission is ticked. It then
 * saves the quotation and collection-letter records, and inserts or updates config depending on
 * tipo. After a successful save it reloads the default emitter and the global configuration and
 * closes the form, while Comportamento lets a caller open the form on a chosen tab.
 */
using System;
using System.Windows.Forms;
using static GENOMA.Modelos.Util;
using GENOMA.BLL;
using GENOMA.Modelos;
using zFerramentas;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        /// <summary>
        /// If a check fails, nothing is stored. Once the checks pass, the NF-e, quotation and
        /// collection-letter records are written before config itself, so they stay written even if
        /// the final insert or update then fails.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            // Negative stock is accepted only when at least one place for it is chosen, so the
            // master box ticked with all three places clear is refused. Because this is an else-if
            // chain, each click reports only the first failing check.
            if (chkEstoqueNegativo.Checked && !chkNegativoAtendimento.Checked && !chkNegativoOrcamento.Checked && !chkNegativoDFiscal.Checked)
            {
                tabConfiguracao.SelectedTabPage = tpEstoque;
                MessageBox.Show("É necessário informar onde o sistema permitirá estoque negativo.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                chkEstoqueNegativo.Focus();
            }
            else if (cboConsumidor.SelectedIndex <= 0 || Convert.ToInt64(cboConsumidor.SelectedValue) <= 0)
            {
                // Index 0 counts as no choice here, as does a selected value of 0 or less, so a
                // consumer customer must be picked before saving.
                tabConfiguracao.SelectedTabPage = tpPDV;
                MessageBox.Show("É necessário selecionar o cliente que será usado como CONSUMIDOR.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboConsumidor.Focus();
            }
            else if (chkSenhaUltAtend.Checked && txtDiasUltAtend.Valor16 <= 0)
            {
                // The day count is required only while the password-on-last-attendance box is
                // ticked; with that box clear, a zero value passes.
                tabConfiguracao.SelectedTabPage = tpAtendimento;
                MessageBox.Show("É necessário informar uma quantidade de dias válida para solicitar senha ao atender cliente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDiasUltAtend.Focus();
            }
            else if (chkMiniImpressora.Checked && cboModeloMiniImpressora.SelectedIndex <= 0)
            {
                // Two tab levels are switched because the printer model sits on a sub-tab of the
                // attendance tab. Index 0 is treated as no model chosen.
                tabConfiguracao.SelectedTabPage = tpAtendimento;
                tabAtendimentos.SelectedTabPage = tpAtendimentoImpressao;
                MessageBox.Show("É necessário selecionar o modelo da impressora não fiscal\n(mini impressora).", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboModeloMiniImpressora.Focus();
            }
            else if (cboTabelaB.SelectedValue == null || cboTabelaB.SelectedIndex < 0)
            {
                // Both tax tables are checked because their SelectedValue is read without a null
                // test when the ICMS record is built below, and a null there would throw.
                tabConfiguracao.SelectedTabPage = tpICMS;
                MessageBox.Show("É necessário informar a Situação Tributária.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboTabelaB.Focus();
            }
            else if (cboTabelaA.SelectedValue == null || cboTabelaA.SelectedIndex < 0)
            {
                tabConfiguracao.SelectedTabPage = tpICMS;
                MessageBox.Show("É necessário informar a Origem da Mercadoria.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboTabelaA.Focus();
            }
            else if (cboModDetBCICMS.SelectedIndex < 0 || string.IsNullOrEmpty(cboModDetBCICMS.Text))
            {
                // The first character of this combo's text is parsed as a number further down, so
                // an empty text has to be caught here.
                tabConfiguracao.SelectedTabPage = tpICMS;
                MessageBox.Show("É necessário informar a Modalidade de Determinação da BC do ICMS.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboModDetBCICMS.Focus();
            }
            else
            {
                // tipo "A" means config already holds a loaded record that will be updated; any
                // other value starts from a fresh object that will be inserted, and in that case
                // any field not set below keeps its default.
                if (tipo != "A")
                    config = new Configuracoes();

                // Every save ties the record to the current default emitter, including when a
                // loaded record is being edited.
                config.idEmitente = EmitentePadrao.idEmitente;

                // These store the position in the list, not an item value; with nothing selected
                // the stored value is -1.
                config.Cheque = Convert.ToInt16(cboCheque.SelectedIndex);
                config.cCredito = Convert.ToInt16(cboCCredito.SelectedIndex);
                config.cDebito = Convert.ToInt16(cboCDebito.SelectedIndex);
                config.TEFPastaREQ = txtTEFReq.Text;
                config.TEFPastaRESP = txtTEFResp.Text;

                config.QtdParcMaxima = Convert.ToInt32(txtQtdMaxParcela.Valor);
                config.ValorMinParcela = txtValorMinimoParcela.Valor;
                config.Juros = txtJuros.Valor;
                config.Multa = txtMulta.Valor;
                config.Tolerancia = Convert.ToInt16(txtDias.Valor);
                config.evitarCentavos = chkEvitarCentavos.Checked;
                config.ManterVenctoOriginal = chkManterVenctoOriginal.Checked;
                config.BoletosChecked = chkBoletosChecked.Checked;
                config.AutorizaTitulo = chkAutorizaTitulo.Checked;

                // Finance group ids are kept in each text box's Tag. In this block a null Tag
                // leaves the field untouched, so when editing, the previously stored id survives;
                // the block below writes 0 instead.
                if (txtGFCartao.Tag != null)
                    config.idGFinanceiroCartao = Convert.ToInt64(txtGFCartao.Tag);
                if (txtGFCarteira.Tag != null)
                    config.idGFinanceiroCarteira = Convert.ToInt64(txtGFCarteira.Tag);
                if (txtGFCheque.Tag != null)
                    config.idGFinanceiroCheque = Convert.ToInt64(txtGFCheque.Tag);
                if (txtGFPIX.Tag != null)
                    config.idGFinanceiroPIX = Convert.ToInt64(txtGFPIX.Tag);
                if (txtGFDinheiro.Tag != null)
                    config.idGFinanceiroDinheiro = Convert.ToInt64(txtGFDinheiro.Tag);
                if (txtGFPagFornec.Tag != null)
                    config.idGFinanceiroPagFornec = Convert.ToInt64(txtGFPagFornec.Tag);
                if (txtGFCredito.Tag != null)
                    config.idGFinanceiroCredito = Convert.ToInt64(txtGFCredito.Tag);
                if (txtGFDevolvVenda.Tag != null)
                    config.idGFinanceiroDevolvVenda = Convert.ToInt64(txtGFDevolvVenda.Tag);
                if (txtGFChequeDevolvido.Tag != null)
                    config.DevolveChequeidGFinanceiro = Convert.ToInt64(txtGFChequeDevolvido.Tag);

                // Here a missing Tag writes 0 explicitly, which clears any id the loaded record
                // had.
                config.idGFinanceiroTituloTxCartorio = (txtGFTxCartorio.Tag != null ? Convert.ToInt64(txtGFTxCartorio.Tag) : 0);
                config.idGFinanceiroTituloTxOutras = (txtGFTxOutras.Tag != null ? Convert.ToInt64(txtGFTxOutras.Tag) : 0);
                config.idGFinanceiroTituloDeducao = (txtGFDeducoes.Tag != null ? Convert.ToInt64(txtGFDeducoes.Tag) : 0);

                config.idGFinanceiroTituloTxCartorio_Desp = (txtGFTxCartorio_Desp.Tag != null ? Convert.ToInt64(txtGFTxCartorio_Desp.Tag) : 0);
                config.idGFinanceiroTituloTxOutras_Desp = (txtGFTxOutras_Desp.Tag != null ? Convert.ToInt64(txtGFTxOutras_Desp.Tag) : 0);

                // This check runs after config has already been partly filled, but returning here
                // persists nothing, and the next click refills the object from the screen.
                if (cboContaCaixaPadrao.SelectedIndex > 0)
                    config.idContaCaixaPadrao = Convert.ToInt64(cboContaCaixaPadrao.SelectedValue);
                else
                {
                    tabConfiguracao.SelectedTabPage = tpContaCaixa;
                    MessageBox.Show("É necessário selecionar a Conta Caixa Padrão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cboContaCaixaPadrao.Focus();
                    return;
                }

                config.AtendUsaClassif = chkClassificacao.Checked;
                config.PermiteDadosIncompletos = chkPermiteDadosIncompletos.Checked;
                config.SolSenhaUltAtend = chkSenhaUltAtend.Checked;
                config.DiasUltAtend = txtDiasUltAtend.Valor16;

                config.MultiplosAtendentes = chkMultiplosAtendentes.Checked;
                config.TecnicoParticipaProdutos = chkTecnicoParcipaProduto.Checked;
                config.CaminhoImpressoraAtendimento = txtImpressoraMatricial.Text;
                config.CliConAutomatico = chkClienteConsumidorAutomatico.Checked;
                // Only the second entry (index 1) turns this flag on; any other choice, including
                // none, stores false.
                config.ecfBalancaQuantidade = cboInfoEtiqBalanca.SelectedIndex == 1;

                // Index 0 stores "U"; every other index, including -1 for no selection, stores
                // "M".
                config.TipoCustoNegociacao = cboCustoNegociacao.SelectedIndex == 0 ? "U" : "M";
                // Index 0 gives "I" and index 1 gives "R"; any other index, including -1, falls
                // through to "E".
                config.TipoEntregaPadrao = cboTipoEntregaPadrao.SelectedIndex == 0 ? "I" : cboTipoEntregaPadrao.SelectedIndex == 1 ? "R" : "E";
                config.xRegistrarEntrega = chkRegistrarEntrega.Checked;
                config.xInfoPagtos = chkInfoPagtos.Checked;
                config.xExibirCodBarraConfItens = chkExibirCodBarraConfItens.Checked;

                config.xNFCeERP = chkNFCeERP.Checked;
                config.xImpAtendAuto = chkImpAtendAuto.Checked;
                // Maps list position to the stored model code. Positions 1 to 6 shift down by one
                // (for example, position 3 stores 2), and positions 7 to 9 store themselves, so
                // code 6 is never produced. Positions 10 to 12 store 90 to 92, and index 0 or no
                // selection stores -1.
                switch (cboModeloMiniImpressora.SelectedIndex)
                {
                    case 1: config.ModeloMiniImpressora = 0; break;
                    case 2: config.ModeloMiniImpressora = 1; break;
                    case 3: config.ModeloMiniImpressora = 2; break;
                    case 4: config.ModeloMiniImpressora = 3; break;
                    case 5: config.ModeloMiniImpressora = 4; break;
                    case 6: config.ModeloMiniImpressora = 5; break;
                    case 7: config.ModeloMiniImpressora = 7; break;
                    case 8: config.ModeloMiniImpressora = 8; break;
                    case 9: config.ModeloMiniImpressora = 9; break;
                    case 10: config.ModeloMiniImpressora = 90; break;
                    case 11: config.ModeloMiniImpressora = 91; break;
                    case 12: config.ModeloMiniImpressora = 92; break;
                    default: config.ModeloMiniImpressora = -1; break;
                }
                config.MiniImpressora = chkMiniImpressora.Checked;
                config.EspacoAssinatura = chkImpEspacoAssinatura.Checked;
                config.FormaPagamento = chkImpFormaPagto.Checked;

                config.PrestaServico = chkPrestaServico.Checked;
                config.autoCentro = chkAutoCentro.Checked;
                // Plate lookup is stored as true only while auto-centre is also ticked; clearing
                // auto-centre stores false whatever the plate box shows.
                config.UsaConsultaPlaca = chkUsaConsultaPlaca.Checked && chkAutoCentro.Checked;
                
                
                config.AtendDescServ = chkDescServ.Checked;
                config.SolSenhaAtendTitulosVencidos = chkSolSenhaAtendTitulosVencidos.Checked;
                // In the same way, the CNPJ-base check is stored as true only together with the
                // overdue-titles password option.
                config.xValidarCNPJBase = chkValidarCNPJBase.Checked && chkSolSenhaAtendTitulosVencidos.Checked;
                
                config.QtdDiasVencido = txtDiasVencido.Valor16;

                // A missing or unknown selection falls back to "OR", the same value as index 0.
                switch (cboTipoAtendimento.SelectedIndex)
                {
                    case 0: config.TipoDAVPadrao = "OR"; break;
                    case 1: config.TipoDAVPadrao = "OS"; break;
                    case 2: config.TipoDAVPadrao = "PE"; break;
                    default: config.TipoDAVPadrao = "OR"; break;
                }

                config.AutoInfoAtendimentos = txtAutoInfo.Text;
                config.OcultarAcrescimo = chkOcultarAcrescimo.Checked;
                config.OcultarDesconto = chkOcultarDesconto.Checked;
                config.ZerarAcrescimo = chkZerarAcrescimo.Checked;
                config.ZerarDesconto = chkZerarDesconto.Checked;
                config.AlterarValUnit = chkAlterarValUnit.Checked;
                config.ExigirFormaPagto = chkExigirFormaPagto.Checked;
                config.FormaPagtoBloqTitVenc = chkFormaPagtoBloqTitVenc.Checked;
                config.AtendParcial = chkAtendParcial.Checked;

                // Index 0 stores "P" and index 2 stores "G"; index 1 and no selection both give
                // "M".
                if (cboTamanhoFonte.SelectedIndex == 0)
                    config.AtendFontSize = "P";
                else if (cboTamanhoFonte.SelectedIndex == 2)
                    config.AtendFontSize = "G";
                else
                    config.AtendFontSize = "M";

                config.AtendImpNCM = chkImpNCM.Checked;
                config.AtendImpMarca = chkImpMarca.Checked;
                config.AtendPrimColItens = Convert.ToInt16(cboAtendPrimColItens.SelectedIndex);
                config.AtendAlertDias = txtAtendAlertDias.Valor16;
                config.ExigirInfTecnico = chkExigirInfTecnico.Checked;
                config.GarantiaGeraFinanc = chkGarantiaGeraFinanc.Checked;
                config.xAtendFlutuante = chkAtendFlutuante.Checked;
                config.xLinhaAssin = chkLinhaAssinatura.Checked;
                config.AtendSoClientes = chkAtendSoClientes.Checked;
                config.AtendSize = Convert.ToInt16(cboAtendSize.SelectedIndex);

                config.ItemInexistOR = chkItemInexistOR.Checked;
                config.ORSeparado = chkORSeparado.Checked;
                config.VisAtendUser = chkVisAtendUser.Checked;
                config.AlterAtend = chkAlterarAtendente.Checked;
                config.ConfItens = chkConfItens.Checked;
                config.PossuiBalanca = chkPossuiBalanca.Checked;
                config.AtendSemItens = chkAtendSemItens.Checked;
                config.xImpQtdEstoque = chkImpQtdEstoque.Checked;
                config.xAtendFixCanhoto = chkAtendFixaCanhoto.Checked;
                config.xRetiraMaterial = chkRetiraMaterial.Checked;
                config.xIdentAtend = chkIdentAtend.Checked;
                config.TokenConsultaCNPJ = txtTokenConsultaCNPJ.Text;
                // The negative-stock flag and its three place flags are stored exactly as ticked;
                // the first check above guarantees at least one place whenever the master flag is
                // on.
                config.EstoqueNegativo = chkEstoqueNegativo.Checked;
                config.ItemDescricaoDuplicada = chkItemDescricaoDuplicada.Checked;
                config.AtivItemComEstoq = chkAtivItemComEstoq.Checked;
                config.InativItemSemEstoq = chkInativItemSemEstoq.Checked;
                config.xInsNFFornecDifCNPJIE = chkInsNFFornecDifCNPJIE.Checked;
                config.EstoqueNegativoAtend = chkNegativoAtendimento.Checked;
                config.EstoqueNegativoOrcam = chkNegativoOrcamento.Checked;
                config.EstoqueNegativoDFiscal = chkNegativoDFiscal.Checked;
                config.EstoqueUsoConsumo = chkEstoqueUsoConsumo.Checked;
                config.ORReservaEstoque = chkORReservaEstoque.Checked;
                config.xAlertSemEstoq = chkAlertSemEstoque.Checked;
                config.EstoqueMinimoComparer = cboEstoqueMinimoComparer.GetSelectedItemEnum<EstoqueMinimoComparer>();
                config.GrupoDataSharing = txtGrupoDataSharing.Text;
                config.xNFEntradaDisponibilizar = chkxNFEntradaDisponibilizar.Checked;
                config.xNFEntradaConcluirGravar = chkxNFEntradaConcluirGravar.Checked;
                config.xZerarCreditosNFEntrada = chkxZerarCreditosNFEntrada.Checked;
                
                // Unlike the lists above, index 0 is a valid CFOP here. With nothing selected, the
                // field keeps the value it already had, which matters when editing a loaded
                // record.
                if (cboCFOP_DE_Padrao.SelectedIndex >= 0)
                    config.CFOP_DE_Padrao = Convert.ToInt16(cboCFOP_DE_Padrao.SelectedValue);
                if (cboCFOP_FE_Padrao.SelectedIndex >= 0)
                    config.CFOP_FE_Padrao = Convert.ToInt16(cboCFOP_FE_Padrao.SelectedValue);

                // This value was already checked to convert to a positive number at the top, so it
                // is known to be valid here.
                config.idConsumidor = Convert.ToInt64(cboConsumidor.SelectedValue);
                config.UsaPDV = chkUsaPDV.Checked;
                config.xLerBalancaAuto = chkLerBalancaAuto.Checked;
                config.SincronizarSupSan = chkSincSupSan.Checked;

                // Same Tag convention as the finance groups, with an explicit 0 written when no
                // group is chosen.
                if (txtGFSuprimento.Tag == null)
                    config.idGFinanceiroSuprimento = 0;
                else
                    config.idGFinanceiroSuprimento = Convert.ToInt64(txtGFSuprimento.Tag);

                if (txtGFSangria.Tag == null)
                    config.idGFinanceiroSangria = 0;
                else
                    config.idGFinanceiroSangria = Convert.ToInt64(txtGFSangria.Tag);

                config.TransfSangria = chkTransfSangria.Checked;
                // The transfer account is kept only while its combo is enabled and a real entry
                // (index above 0) is chosen; otherwise 0 is stored.
                config.idContaTransfSangria = cboContaTransfSangria.Enabled && cboContaTransfSangria.SelectedIndex > 0 ? Convert.ToInt64(cboContaTransfSangria.SelectedValue) : 0;
                config.xPDVFullScreen = chkPDVFullScreen.Checked;
                config.xLancDifAuto = chkLancaDifAuto.Checked;

                config.UsaNFe = chkEmiteNFe.Checked;
                // NF-e settings live in their own record, which is saved right away through
                // GravarNFeConfig, before config itself. An error there is shown by that method
                // and saving continues.
                if (chkEmiteNFe.Checked)
                    GravarNFeConfig();

                config.NFeAutoEmail = chkNFeAutoEmail.Checked;
                config.xFaturaToDFiscal = chkFaturaToDFiscal.Checked;
                config.PreencherBolNumDocNFe = chkPreencherBolNumDocNFe.Checked;
                config.xOperacaoInterna = chkOperacaoInterna.Checked;
                config.UsaNFSe = chkEmiteNFSe.Checked;
                // Positions 1 to 3 select ACBr, PlugNotas and Focus; index 0 or no selection means
                // no NFSe API.
                config.ApiNFSe = cboApiNFSe.SelectedIndex == 1 ? ApiNFSe.ACBr : cboApiNFSe.SelectedIndex == 2 ? ApiNFSe.PlugNotas : cboApiNFSe.SelectedIndex == 3 ? ApiNFSe.Focus : ApiNFSe.Nenhuma;
                config.NFSeNacional = chkNFSeNacional.Checked;
                config.AliqISS_Mun_Incid = chkAliqISS_Mun_Incid.Checked;
                config.AliqISS_Mun_Incid_Ret = chkAliqISS_Mun_Incid_Ret.Checked;
                // A new NFSeConfig carrying only the emitter id replaces whatever object was
                // attached before.
                config.nfseConfig = new NFSeConfig { idEmitente = EmitentePadrao.idEmitente };
                config.GenomaTokenDFe = txtGenomaTokenDFe.Text.Trim();
                config.DescServ_QtdeUnit = chkDescServ_QtdeUnit.Checked;

                // The global Config receives these three NFSe values immediately, before the
                // database save below, so they are already changed in memory even if that save
                // then fails.
                Config.nfseConfig = config.nfseConfig;
                Config.UsaNFSe = config.UsaNFSe;
                Config.GenomaTokenDFe = config.GenomaTokenDFe;

                if (cboCFOP_DE_Transf.SelectedIndex >= 0)
                    config.CFOP_DE_Transf = Convert.ToInt16(cboCFOP_DE_Transf.SelectedValue);
                if (cboCFOP_FE_Transf.SelectedIndex >= 0)
                    config.CFOP_FE_Transf = Convert.ToInt16(cboCFOP_FE_Transf.SelectedValue);

                if (cboCFOP_DE_Transf_Entrada.SelectedIndex >= 0)
                    config.CFOP_DE_Transf_Entrada = Convert.ToInt16(cboCFOP_DE_Transf_Entrada.SelectedValue);
                if (cboCFOP_FE_Transf_Entrada.SelectedIndex >= 0)
                    config.CFOP_FE_Transf_Entrada = Convert.ToInt16(cboCFOP_FE_Transf_Entrada.SelectedValue);

                config.Transf_Atualiza_Custos = chkTransfAtualizarCustos.Checked;
                config.Transf_Zera_Tributos = chkTransfZeraTributacao.Checked;

                if (cboCFOP_DE_Devol.SelectedIndex >= 0)
                    config.CFOP_DE_Devol = Convert.ToInt16(cboCFOP_DE_Devol.SelectedValue);
                if (cboCFOP_FE_Devol.SelectedIndex >= 0)
                    config.CFOP_FE_Devol = Convert.ToInt16(cboCFOP_FE_Devol.SelectedValue);
                if (cboCFOP_EX_Devol.SelectedIndex >= 0)
                    config.CFOP_EX_Devol = Convert.ToInt16(cboCFOP_EX_Devol.SelectedValue);

                if (cboCFOP_DE_Devol_Entrada.SelectedIndex >= 0)
                    config.CFOP_DE_Devol_Entrada = Convert.ToInt16(cboCFOP_DE_Devol_Entrada.SelectedValue);
                if (cboCFOP_FE_Devol_Entrada.SelectedIndex >= 0)
                    config.CFOP_FE_Devol_Entrada = Convert.ToInt16(cboCFOP_FE_Devol_Entrada.SelectedValue);
                if (cboCFOP_EX_Devol_Entrada.SelectedIndex >= 0)
                    config.CFOP_EX_Devol_Entrada = Convert.ToInt16(cboCFOP_EX_Devol_Entrada.SelectedValue);

                if (cboCFOPConsumoInterno.SelectedIndex >= 0)
                    config.CFOP_ConsumoInterno = Convert.ToInt16(cboCFOPConsumoInterno.SelectedValue);

                // Quotation settings are a separate record written here, ahead of the main save
                // and outside its try block. An after-sales attendant at index 0, or none, is
                // stored as 0.
                CotacoesConfiguracao cotacoesConfiguracao = new CotacoesConfiguracao
                {
                    Titulo = txtCotacaoTitulo.Text,
                    idEmitente = EmitentePadrao.idEmitente,
                    UtilizaCotacao = chkUtilizaCotacao.Checked,
                    ExigirAssunto = chkExigirAssunto.Checked,
                    BloqueiaConsultaPreco = chkBloqConsultaPreco.Checked,
                    BloqueiaTela = chkBloqTela.Checked,
                    BloqueiaTrocaAtendente = chkImpedirTrocarAtend.Checked,
                    CriaPosVendaAuto = chkCriarCotacaoAutomatico.Checked,
                    idPessoaPosVenda = cboAtendentePosVenda.SelectedIndex > 0 ? Convert.ToInt64(cboAtendentePosVenda.SelectedValue) : 0
                };

                BLLCotacoes.GravarConfiguracao(cotacoesConfiguracao);


                // Builds the default internal-consumption ICMS rule for the emitter's own state;
                // the state owed for ICMS ST is also set to that same state.
                Tributacoes tributConsInter = new Tributacoes();
                tributConsInter.idEmitente = EmitentePadrao.idEmitente;
                tributConsInter.idEstado = EmitentePadrao.idEstado;
                tributConsInter.ALIQT_APLIC_CALC_CREDITO = txtAACC.Valor;
                tributConsInter.ALIQT_ICMS = txtAliquotaICMS.Valor;
                tributConsInter.ALIQT_ICMS_ST = txtAliquotaICMSST.Valor;
                tributConsInter.COM_PART_ICMS_INTER_UF = optComPartilha.Checked;
                tributConsInter.ICMSST_DEVID_UF = optICMSSTDevido.Checked;
                // cboTabelaA and cboTabelaB were checked for a selected value above.
                tributConsInter.idTabelaA = cboTabelaA.SelectedValue.ToString();
                tributConsInter.idTabelaB = cboTabelaB.SelectedValue.ToString();
                // Each mode is the first character of the combo text parsed as a number; for
                // example, a text starting with "3" yields 3. Only cboModDetBCICMS is checked
                // above, so the other two combos must also have text beginning with a digit, or
                // the conversion throws outside the try block.
                tributConsInter.MOD_BC_ICMS = Convert.ToInt16(cboModDetBCICMS.Text.Substring(0, 1));
                tributConsInter.MOD_BC_ICMS_ST = Convert.ToInt16(cboModDetBCICMSST.Text.Substring(0, 1));
                tributConsInter.MOTIVO_DESON_ICMS = Convert.ToInt16(cboModDesICMS.Text.Substring(0, 1));
                tributConsInter.P_BC_OPE_PRO = txtBCOpeProp.Valor;
                tributConsInter.P_MARG_VAL_ADIC_ICMS_ST = txtMargValICMSST.Valor;
                tributConsInter.P_RED_BC_ICMS = txtRedBCICMS.Valor;
                tributConsInter.P_RED_BC_ICMS_ST = txtRedBCICMSST.Valor;
                tributConsInter.UF_ICMS_ST_DEVID_OPER = EmitentePadrao.idEstado;
                config.tributConsInter = tributConsInter;

                config.PercentualISSQN = txtISSQN.Valor;

                config.RelatDiasAtendimentos = txtRelatDiasAtendimentos.Valor32;
                config.RelatDiasLancamentos = txtRelatDiasLancamentos.Valor32;
                config.RelatDiasDocFiscais = txtRelatDiasDocFiscais.Valor32;

                // Quick-sale settings are rebuilt as a new object on each save and tied to the
                // same emitter as config.
                config.ConfigVR = new ConfigVendaRapida
                {
                    IdEmitente = config.idEmitente,
                    xNovoAtendAuto = chkNovoAtendAuto.Checked,
                    CaixaIndividual = chkCaixaIndividual.Checked,
                    EditarCaixaValores = chkEditarCaixaValores.Checked,
                    EditarGridItens = chkEditarGridItens.Checked,
                    LogarAtendimento = chkLogarAtendimento.Checked,
                    xFullScreen = chkFullScreenVR.Checked,
                    xPagCartaoAutoNFCe = chkPagCartaoAutoNFCe.Checked,
                    xPagPIXAutoNFCe = chkPagPIXAutoNFCe.Checked,
                    xSelTabelaPreco = chkSelTabelaPreco.Checked
                };

                //Config p/ CartaCobranca
                BLLCartaCobranca bllCartaCobranca = new BLLCartaCobranca();
                // Exibir yields the stored collection letter or null. With none stored, a new
                // letter is inserted with a fixed title; otherwise only the greeting, the two
                // texts and the signature are changed, and the stored title is kept.
                CartaCobranca dadosCartaCobranca = bllCartaCobranca.Exibir();
                if (dadosCartaCobranca == null)
                {
                    dadosCartaCobranca = new CartaCobranca();
                    dadosCartaCobranca.Titulo = "CARTA DE COBRANÇA";
                    dadosCartaCobranca.Saldacao = txtSaldacao.Text;
                    dadosCartaCobranca.Texto1 = txtTexto1.Text;
                    dadosCartaCobranca.Texto2 = txtTexto2.Text;
                    // The signature saved is the picture box's background image, whatever image it
                    // currently shows.
                    dadosCartaCobranca.Assinatura = pcAssinatura.BackgroundImage;
                    bllCartaCobranca.Incluir(dadosCartaCobranca);
                }
                else
                {
                    dadosCartaCobranca.Saldacao = txtSaldacao.Text;
                    dadosCartaCobranca.Texto1 = txtTexto1.Text;
                    dadosCartaCobranca.Texto2 = txtTexto2.Text;
                    dadosCartaCobranca.Assinatura = pcAssinatura.BackgroundImage;
                    bllCartaCobranca.Alterar(dadosCartaCobranca);
                }

                try
                {
                    BLLConfiguracoes configuracoes = new BLLConfiguracoes();
                    // Insert or update follows the same tipo test that decided whether config was
                    // recreated at the start.
                    if (tipo != "A")
                        configuracoes.Incluir(config);
                    else
                        configuracoes.Alterar(config);

                    // Marks the record as existing, so any later save from this form instance
                    // updates it instead of inserting a second one.
                    tipo = "A";

                    //Atualiza as variaveis
                    BLLEmitentes emitente = new BLLEmitentes();
                    // Both globals are reloaded from storage, so the rest of the program sees the
                    // saved values rather than the object built on this form.
                    EmitentePadrao = emitente.EmitentePadrao();

                    Modelos.Util.Config = configuracoes.Exibir();

                    MessageBox.Show("Configuração realizada com sucesso.", "Configuração do Sistema...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                catch (Exception ex)
                {
                    // Errors from the insert or update and from the reload end up here; the form
                    // stays open so the user can correct the data and save again.
                    MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Records the requested flags in abaSelecionada and selects the matching tab. The flags
        /// are tested one after the other, so if both are set, the NF-e tab wins because it is
        /// selected last.
        /// </summary>
        public void Comportamento(TipoDeComportamento aba)
        {
            abaSelecionada = aba;

            if (aba.HasFlag(TipoDeComportamento.AbaFormasPagamento))
            {
                tabConfiguracao.SelectedTabPage = tpFormaPagto;
            }

            if (aba.HasFlag(TipoDeComportamento.AbaNFe))
            {
                tabConfiguracao.SelectedTabPage = tpNFe;
            }
        }

        /// <summary>
        /// Loads the emitter's existing NF-e record, overwrites the fields shown on the NF-e tab
        /// and updates it. It never inserts, and if the lookup yields null, the first assignment
        /// throws and the catch reports it. Errors are shown here and not rethrown, so
        /// btGravar_Click carries on with its own save.
        /// </summary>
        private void GravarNFeConfig()
        {
            try
            {

                BLLNFeConfig bllNfeConfig = new BLLNFeConfig();

                NFeConfig nfeConfig = bllNfeConfig.Exibir(EmitentePadrao.idEmitente);

                // The header radio stores "C" and any other choice "R"; the percentage-discount
                // radio stores "P" and any other choice "V".
                nfeConfig.DanfeCanhoto = rbDANFECabecalho.Checked ? "C" : "R";
                nfeConfig.DanfeTipoDesconto = rbDANFEDescPorcent.Checked ? "P" : "V";

                // Portrait stores 1; any other orientation choice stores 2.
                nfeConfig.tpImp = Convert.ToInt16(rbRetrato.Checked ? 1 : 2);
                nfeConfig.xDesistir = chkDesistirNFe.Checked;

                // Freight mode is the first character of the text parsed as a number; with no
                // selection, the stored mode is left unchanged.
                if (cboModalidadeFrete.SelectedIndex >= 0)
                    nfeConfig.AutoModFrete = Convert.ToInt16(cboModalidadeFrete.Text.Substring(0, 1));
                nfeConfig.xRemoverAcentosAssuntoEmail = chkRemoverAcentosAssuntoEmail.Checked;
                bllNfeConfig.Alterar(nfeConfig);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Keeps the NF-e panel editable only while emission is ticked, which matches
        /// btGravar_Click writing NF-e settings only in that state.
        /// </summary>
        private void chkEmiteNFe_CheckedChanged(object sender, EventArgs e)
        {
            pnNFe.Enabled = chkEmiteNFe.Checked;
        }
    }
}
