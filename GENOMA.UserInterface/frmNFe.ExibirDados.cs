/*
 * Loads one fiscal document into the shared DF field and copies its values into the NF-e form's
 * controls. ExibirDados picks the document from the typed number, series and environment, from a
 * passed object, or from IdDF. It then fills the headers, totals, transport, billing tabs,
 * recipient, pickup and delivery controls, and reloads the dependent lists.
 * RelatParcelasAtendFaturados fills the loose-invoice grid from the linked service calls' titles.
 * buscarStatusNFe runs last and uses the stored status either to build the protocol XML path
 * through FileProtocol or to call Alterar.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    public partial class frmNFe : Form
    {
        /// <summary>
        /// When botaoExibir is true, the id comes from ExisteNFe, using the number and series typed
        /// on the form, model "55" and Ambiente. Otherwise the passed df is used, and if that is
        /// null the document with IdDF is loaded. Every later step reads DF, so it must be assigned
        /// before anything else runs.
        /// </summary>
        private void ExibirDados(bool botaoExibir, DocumentosFiscais df = null)
        {
            tipo = "A";

            if (botaoExibir)
            {
                long idAExibir = ObjDF.ExisteNFe(txtNumNF.Valor32, "55", txtSerie.Text, Ambiente);
                DF = ObjDF.Exibir(idAExibir);
            }
            else
                DF = df ?? ObjDF.Exibir(IdDF);
            
            // The cost center comes from the combo's current selection, not from the loaded
            // document. Convert.ToInt64 turns a null SelectedValue into 0.
            DF.IdCentroDeCusto = Convert.ToInt64(cboCentroR.SelectedValue);
            
            // The person is selected before the transporter and responsible lists are loaded for
            // that person, and cboResponsavel is only given its value further down, after
            // CarregarResponsavel has filled it.
            SelecionarPessoa(DF.idPessoa, DF.idEndereco);

            CarregarTranspEnd(DF.idPessoa);
            CarregarResponsavel(DF.idPessoa);

            // The related service calls are stored on DF because RelatParcelasAtendFaturados and
            // the billing checks below read them through DF.
            DF.ListaAtendimentosRelacionados = ObjAt.Exibir(DF.IdAtendDocFiscal);

            chkGerarFinanceiro.Visible = DF.AtendimentoPermiteGerarFinanceiro;
            cboTipoOperacao.Enabled = false;
            RelatParcelasAtendFaturados(DF.IdAtendDocFiscal);
            // The checkbox is hidden again right after the call, so the visibility set from
            // AtendimentoPermiteGerarFinanceiro lasts only while RelatParcelasAtendFaturados runs.
            chkGerarFinanceiro.Visible = false;

            // Estoque {0} Sim {1} Não
            cboEstoque.SelectedIndex = DF.NaoMovEstoque ? 1 : 0;
            // The stock combo and its label can be changed only when the document is a transfer.
            // Otherwise they just show the stored NaoMovEstoque flag.
            cboEstoque.Enabled = lblEstoque.Enabled = DF.IsTransferencia;

            txtDEmissao.Text = DF.Emissao.ToShortDateString();
            txtHEmissao.Text = DF.Emissao.ToLongTimeString();
            txtDEntrada.Text = DF.DataEntrada.HasValue ? Convert.ToDateTime(DF.DataEntrada).ToShortDateString() : string.Empty;
            // Only the first eight characters of the stored time's text are kept, so a value
            // rendered as "14:05:30.5000000" shows as "14:05:30".
            txtHEntrada.Text = DF.HoraEntrada.HasValue ? DF.HoraEntrada.Value.ToString().Substring(0, 8) : string.Empty;
            txtDSaida.Text = DF.DataSaida.HasValue ? Convert.ToDateTime(DF.DataSaida).ToShortDateString() : string.Empty;
            txtHSaida.Text = DF.HoraSaida.HasValue ? DF.HoraSaida.Value.ToString().Substring(0, 8) : string.Empty;

            txtEspecie.Text = DF.Especie;
            cboFinalidade.SelectedIndex = RetornarIndice(DF.Finalidade, "Finalidade");
            // TpNFDebitoCredito and, further down, ISSRegimeEspecial are used directly as combo
            // positions, so the stored numbers must match the item order. Most of the other combos
            // go through RetornarIndice with the field name instead.
            cboTpNFDebitoCredito.SelectedIndex = DF.TpNFDebitoCredito;
            cboFormaPagto.SelectedIndex = RetornarIndice(DF.FormaPagamento, "FormaPagamento");
            cboIndIEDest.SelectedIndex = RetornarIndice(DF.IndIEDest, "IndIEDest");
            cboResponsavel.SelectedValue = DF.idResponsavel;
            txtInfoAdicional.Text = DF.InfoAdicionais;
            txtInfoComplementar.Text = DF.InfoContribuinte;
            txtMarca.Text = DF.Marca;
            cboModalidadeFrete.SelectedIndex = RetornarIndice(DF.ModFrete, "ModFrete");
            cboIndicPresenca.SelectedIndex = RetornarIndice(DF.IndicPresenca, "IndicPresenca");
            txtNumeracao.Text = DF.Numeracao;
            txtNumNF.Text = DF.Numero.ToString();
            txtPesoBruto.Text = DF.PesoBruto.ToString();
            txtPesoLiquido.Text = DF.PesoLiquido.ToString();
            txtQuantidade.Text = DF.Quantidade.ToString();
            txtSerie.Text = DF.Serie;
            cboTipoEmissao.SelectedIndex = RetornarIndice(DF.TipoEmissao, "TipoEmissao");
            cboTipoOperacao.SelectedIndex = RetornarIndice(DF.TipoOperacao, "TipoOperacao");
            cboidDest.SelectedIndex = RetornarIndice(DF.idDest, "idDest");

            // The nature-of-operation list depends on the operation type: TipoOperacao 1 loads the
            // exit list and any other value loads the entry list. It must be loaded before
            // cboNatureza is given DF.Natureza.
            CarregarNaturezaOperacao(DF.TipoOperacao == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, NatOperacao);
            VerificarTipoOperacao();

            cboNatureza.SelectedValue = DF.Natureza;
            // If the stored nature is not in the loaded list, the selection stays at -1, so the
            // first item is chosen as long as the list has any items.
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0) cboNatureza.SelectedIndex = 0;

            txtBaseCalcICMS.Text = DF.BaseCalculoICMS.ToString();
            txtBaseCalcICMSST.Text = DF.BaseCalculoICMSST.ToString();
            txtTotProdutos.Text = DF.TotalProdutos.ToString();
            txtTotServicos.Text = DF.TotalServicos.ToString();
            txtTotSeguro.Text = DF.TotalSeguro.ToString();
            txtTotII.Text = DF.TotalII.ToString();
            txtPIS.Text = DF.PIS.ToString();
            txtOutDesp.Text = DF.OutrasDespesas.ToString();
            txtTotICMS.Text = DF.TotalICMS.ToString();
            txtTotICMSST.Text = DF.TotalICMSST.ToString();
            txtTotFrete.Text = DF.TotalFrete.ToString();
            txtTotDesconto.Text = DF.TotalDesconto.ToString();
            txtTotIPI.Text = DF.TotalIPI.ToString();
            txtCOFINS.Text = DF.COFINS.ToString();
            txtTotNota.Text = DF.TotalNota.ToString();

            txtvFCPUFDest.Text = DF.vFCPUFDest.ToString();
            txtvICMSUFDest.Text = DF.vICMSUFDest.ToString();
            txtvICMSUFRemet.Text = DF.vICMSUFRemet.ToString();

            txtBaseCalcISS.Text = DF.BaseCalculoISS.ToString();
            txtPISServ.Text = DF.PISServico.ToString();
            txtTotISS.Text = DF.TotalISS.ToString();
            cboISSRegimeEspecial.SelectedIndex = DF.ISSRegimeEspecial;
            txtTotDeducoesISS.Text = DF.ISSTotDeducoes.ToString();
            txtTotOutrosISS.Text = DF.ISSTotOutros.ToString();
            txtTotDescIncond.Text = DF.ISSTotDescIncond.ToString();
            txtTotDescCond.Text = DF.ISSTotDescCond.ToString();
            txtTotRetencaoISS.Text = DF.ISSTotRetencoes.ToString();
            txtDataPrestacaoISS.Text = DF.ISSDataPrestacao.HasValue ? Convert.ToDateTime(DF.ISSDataPrestacao).ToShortDateString() : string.Empty;
            txtCOFINSServ.Text = DF.COFINSServico.ToString();
            txtTotServNaoTributICMS.Text = DF.ISSNaoTributICMS.ToString();
            txtValRetPIS.Text = DF.ValorRetidoPIS.ToString();
            txtValRetCSLL.Text = DF.ValorRetidoCSLL.ToString();
            txtValRetIRRF.Text = DF.ValorRetidoIRRF.ToString();
            txtRetPrevSocial.Text = DF.RetencaoPrevSocial.ToString();
            txtValRetCOFINS.Text = DF.ValorRetidoCOFINS.ToString();
            txtBaseCalcIRRF.Text = DF.BaseCalculoIRRF.ToString();
            txtBaseRetPrevSocial.Text = DF.BCRetencaoPrevSocial.ToString();

            // The chained assignments write the same invoice value into the regular billing fields
            // and the loose-invoice fields. The net value also fills the total and change labels.
            txtFaturaNumeroAvulso.Text = txtFaturaNumero.Text = DF.FaturaNumero;
            txtFaturaDescontoAvulso.Text = txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString();
            txtFaturaValDescFinanc.Text = DF.DescFinanc.ToString();
            lblTotalNFe.Text = lblTroco.Text = txtFaturaValLiquido.Text = txtFaturaValorLiquidoAvulso.Text = DF.FaturaValLiquido.ToString();
            txtFaturaValorOriginalAvulso.Text = txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString();

            // An empty UF leaves the combo's current selection unchanged instead of clearing it.
            if (!string.IsNullOrEmpty(DF.UFIESubstituto)) cboUFIESubstituto.SelectedValue = DF.UFIESubstituto;
            txtIESubstituto.Text = DF.IESubstituto;

            #region GRUPO TRANSPORTE
            // Any ModFrete other than 9 loads the stored transport data. With 9, the transport
            // fields are reset to zeros and blanks, and the UF and city come from the default
            // issuer.
            if (DF.ModFrete != 9)
            {
                // selecionar a transportadora
                if (DF.idTransportador > 0)
                {
                    // A transporter id of 0 or less falls through to SelecionarTransportadorPadrao
                    // instead of selecting a stored transporter.
                    cboTransportador.SelectedValue = DF.idTransportador;
                    cboTransportadorEndereco.SelectedValue = DF.idEnderecoTrans;
                }
                else
                    SelecionarTransportadorPadrao();

                txtTranspBaseCalculo.Text = DF.TranspBaseCalculo.ToString();
                txtTranspValServico.Text = DF.TranspValorServico.ToString();
                txtTranspAliquota.Text = DF.TranspAliquota.ToString();
                txtTranspICMSRetido.Text = DF.TranspICMSRetido.ToString();
                cboTranspUFRetencao.Text = DF.TranspRetencaoUF;
                cboTranspMunicipioRetencao.Text = DF.TranspRetencaoCidade;
                // A CFOP of 0 clears the selection instead of looking for an item with value 0.
                if (DF.TranspCFOP > 0)
                    cboTranspCFOP.SelectedValue = DF.TranspCFOP;
                else
                    cboTranspCFOP.SelectedIndex = -1;
                txtPlacaVeiculo.Text = DF.TranspVeiculoPlaca;
                cboUFVeiculo.Text = DF.TranspVeiculoUF;
                txtRNTCVeiculo.Text = DF.TranspVeiculoRNTC;
                cboUFEmbarque.Text = DF.UFEmbarque;
                txtLocalEmbarq.Text = DF.LocalEmbarque;
                txtLocalDespacho.Text = DF.LocalDespacho;
            }
            else
            {
                txtTranspBaseCalculo.Text = "0";
                txtTranspValServico.Text = "0";
                txtTranspAliquota.Text = "0";
                txtTranspICMSRetido.Text = "0";
                cboTranspUFRetencao.Text = Util.EmitentePadrao.idEstado;
                cboTranspMunicipioRetencao.Text = Util.EmitentePadrao.Cidade;
                cboTranspCFOP.SelectedIndex = -1;
                txtPlacaVeiculo.Text = string.Empty;
                cboUFVeiculo.Text = Util.EmitentePadrao.idEstado;
                txtRNTCVeiculo.Text = string.Empty;
                cboUFEmbarque.Text = string.Empty;
                txtLocalEmbarq.Text = string.Empty;
                txtLocalDespacho.Text = string.Empty;
            }
            #endregion

            txtChaveAcesso.Text = DF.ChaveNFe;
            txtLote.Text = DF.Lote;

            txtVerAplic.Text = DF.verAplic;
            txtProtocoloAutorizacao.Text = DF.ProtAutorizacao;
            // The "G" format gives the short date plus long time in the current culture. The box
            // is written only when a date exists.
            if (DF.DataAutorizacao.HasValue) txtDataAutorizacao.Text = ((DateTime)DF.DataAutorizacao).ToString("G");

            txtProtocoloCancelamento.Text = DF.ProtCancelamento;
            if (DF.DataCancelamento.HasValue) txtDataCancelamento.Text = ((DateTime)DF.DataCancelamento).ToString("G");

            // The cancellation proof and cancellation e-mail buttons are enabled only when the
            // document has a cancellation date.
            btComprovanteCancelamento.Enabled = btEmailCanc.Enabled = DF.DataCancelamento.HasValue;

            // This uses the combo position set from DF.TipoOperacao above, not the raw field.
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                // The regular billing tab is shown only when the document has no loose invoices,
                // no ECF references and no referenced note of model 65. A null list counts as
                // empty here.
                if (DF.DFiscaisFaturaAvulsa?.Any() != true &&
                    DF.RefECF?.Any() != true &&
                    (DF.DFiscalRefNF?.Count(x => x.Modelo == 65) ?? 0) <= 0)
                {
                    tpCobranca.PageVisible = true;
                    tpDuplicatasAvulsas.PageVisible = false;
                    chkGerarFinanceiro.Checked = true;
                    CarregarPagtos();
                }
                else
                {
                    tpCobranca.PageVisible = false;
                    tpDuplicatasAvulsas.PageVisible = true;
                    chkGerarFinanceiro.Checked = false;

                    // Se tiver valores para a fatura oriunda de ECF
                    if (DF.DFiscaisFaturaAvulsa?.Any() == true)
                    {
                        // A single loose invoice due on the emission date, or with no date
                        // (MinValue), is not added to the grid. For example, one entry due on the
                        // emission day leaves the grid as RelatParcelasAtendFaturados left it.
                        if (DF.DFiscaisFaturaAvulsa.Count == 1 && new[] { DF.Emissao.Date, DateTime.MinValue }.Contains(DF.DFiscaisFaturaAvulsa.Single().Vencimento.Date))
                        {
                            //do nothing...
                        }
                        else
                        {
                            foreach (var faturaAvulsa in DF.DFiscaisFaturaAvulsa)
                            {
                                dgvFaturaAvulso.Rows.Add(1);
                                // Moving CurrentCell to the first cell of the new last row makes
                                // CurrentRow point at that row, so the named cells below are
                                // written into it.
                                dgvFaturaAvulso.CurrentCell = dgvFaturaAvulso.Rows[dgvFaturaAvulso.Rows.Count - 1].Cells[0];
                                dgvFaturaAvulso.CurrentRow.Cells["ColFaturaVenctoAvulso"].Value = faturaAvulsa.Vencimento;
                                dgvFaturaAvulso.CurrentRow.Cells["ColFaturaDocumentoAvulso"].Value = faturaAvulsa.Documento;
                                dgvFaturaAvulso.CurrentRow.Cells["ColFaturaValorAvulso"].Value = faturaAvulsa.Valor;
                            }
                        }
                    }

                    // The check counts rows added here and rows added earlier by
                    // RelatParcelasAtendFaturados, and in either case the payment form is set to
                    // position 1.
                    if (dgvFaturaAvulso.Rows.Count > 0)
                        cboFormaPagto.SelectedIndex = 1;
                }

                // A document with a billed service call always ends on the loose-invoice tab, even
                // when the checks above chose the billing tab.
                if (DF.TemAtendimentoFaturado)
                {
                    tpCobranca.PageVisible = false;
                    tpDuplicatasAvulsas.PageVisible = true;
                    chkGerarFinanceiro.Checked = false;
                }
            }
            else
            {
                CarregarPagtos();
            }

            // These stored flags replace the Checked values set in the branches above.
            chkExibirDadosFatura.Checked = DF.xImprimeFatura;
            chkGerarFinanceiro.Checked = DF.xMovimentaFinanceiro;

            #region Dados de Destinatário
            pnDestinatario.Enabled = !DF.CupomFiscalImportado; //nao permitir alterar o destinatario se a venda for gerada a partir do E-cupom
            //habilitando os campos de destinatário caso seja uma venda a consumidor final
            if (DF.idPessoa == Util.Config.idConsumidor && !new[] {"AU", "CA", "DN", "PR", "EV"}.Contains(DF.Status))
            {
                // With the default consumer as recipient, the panel is re-enabled even for an
                // imported coupon, unless the status is one of the listed codes.
                pnDestinatario.Enabled = true;
            }
            #endregion

            #region Dados de Retirada/Entrega

            // The pickup group is filled only when the document has a Retirada. The city and state
            // are read through Retirada.Cidade.Estado. The delivery group below follows the same
            // pattern with Entrega.
            if (DF.Retirada != null)
            {
                chkRetirada.Checked = true;
                txtRetiradaNome.Text = DF.Retirada.xNome;
                txtRetiradaCPFCNPJ.Text = DF.Retirada.CPFCNPJ;
                txtRetiradaCEP.Text = DF.Retirada.CEP;
                cboRetiradaUF.SelectedValue = DF.Retirada.Cidade.Estado.idEstado;
                cboRetiradaCidade.SelectedValue = DF.Retirada.Cidade.idCidade;
                txtRetiradaLogradouro.Text = DF.Retirada.xLgr;
                txtRetiradaNumero.Text = DF.Retirada.nro;
                txtRetiradaBairro.Text = DF.Retirada.xBairro;
                txtRetiradaComplemento.Text = DF.Retirada.xCpl;
                txtRetiradaIE.UF = DF.Retirada.Cidade.Estado.idEstado;
                txtRetiradaIE.Text = DF.Retirada.IE;
                txtRetiradaTelefone.Text = DF.Retirada.fone;
                txtRetiradaEmail.Text = DF.Retirada.email;
            }
            if (DF.Entrega != null)
            {
                chkEntrega.Checked = true;
                txtEntregaNome.Text = DF.Entrega.xNome;
                txtEntregaCPFCNPJ.Text = DF.Entrega.CPFCNPJ;
                txtEntregaCEP.Text = DF.Entrega.CEP;
                cboEntregaUF.SelectedValue = DF.Entrega.Cidade.Estado.idEstado;
                cboEntregaCidade.SelectedValue = DF.Entrega.Cidade.idCidade;
                txtEntregaLogradouro.Text = DF.Entrega.xLgr;
                txtEntregaNumero.Text = DF.Entrega.nro;
                txtEntregaBairro.Text = DF.Entrega.xBairro;
                txtEntregaComplemento.Text = DF.Entrega.xCpl;
                txtEntregaIE.UF = DF.Entrega.Cidade.Estado.idEstado;
                txtEntregaIE.Text = DF.Entrega.IE;
                txtEntregaTelefone.Text = DF.Entrega.fone;
                txtEntregaEmail.Text = DF.Entrega.email;
            }
            #endregion
            
            // The items, correction letters and referenced notes are reloaded for the document now
            // held in DF.
            ListarItens(true);
            ListarCCe();
            ListarRefNF();

            #region Lançto Pagamentos
            CarregarObs();
            // CarregarPagtos runs here for every document, even when a branch above has already
            // called it.
            CarregarPagtos();

            // When the document was loaded without the display button, does not move finances and
            // has FormaPagamento 2, the billing tab is hidden.
            if (!botaoExibir && !DF.xMovimentaFinanceiro && DF.FormaPagamento == 2) tpCobranca.PageVisible = false;
            #endregion

            ListarCPFCNPJAutorizado();
            // The status check comes last because it may call Alterar or set ArquivoProtocolado,
            // and both depend on the fully loaded DF.
            buscarStatusNFe();
        }

        /// <summary>
        /// The method returns without touching the grid when DF already has its own loose invoices.
        /// Otherwise it clears the grid and rebuilds it from the titles of the given service calls.
        /// </summary>
        private void RelatParcelasAtendFaturados(List<long> idsAtendimento)
        {
            if (DF.DFiscaisFaturaAvulsa?.Any() == true) return;

            while (dgvFaturaAvulso.Rows.Count > 0) dgvFaturaAvulso.Rows.Remove(dgvFaturaAvulso.Rows[0]);

            // The titles are fetched for the given service call ids and the document's person.
            var Titulos = ObjAt.RelatTitulosToNFFaturaAvulsa(idsAtendimento, DF.idPessoa, false);
            // When there are no titles, or a null result comes back, the grid stays empty after
            // the clear above.
            if (Titulos?.Any() != true) return;
            
            // A single title due on the emission date, or with no date, is skipped. For example,
            // one title whose due date is MinValue leaves the grid empty.
            if (Titulos.Count == 1 && new[] { DF.Emissao.Date, DateTime.MinValue }.Contains(Titulos.Single().Vencimento.Date)) return;

            // Each title becomes a new grid row, written through CurrentRow after CurrentCell is
            // moved to that row.
            foreach (Titulos t in Titulos)
            {
                dgvFaturaAvulso.Rows.Add(1);
                dgvFaturaAvulso.CurrentCell = dgvFaturaAvulso.Rows[dgvFaturaAvulso.Rows.Count - 1].Cells[0];
                //Quando for serviço o vencimento vem zerado, preenche-se com a data de emissão
                if (t.Vencimento == DateTime.MinValue)
                    dgvFaturaAvulso.CurrentRow.Cells["ColFaturaVenctoAvulso"].Value = DF.Emissao.Date;
                else
                    dgvFaturaAvulso.CurrentRow.Cells["ColFaturaVenctoAvulso"].Value = t.Vencimento;
                dgvFaturaAvulso.CurrentRow.Cells["ColFaturaDocumentoAvulso"].Value = t.Documento;
                dgvFaturaAvulso.CurrentRow.Cells["ColFaturaValorAvulso"].Value = t.Valor;
            }
        }

        /// <summary>
        /// The method does nothing when no document is loaded.
        /// </summary>
        private void buscarStatusNFe()
        {
            if (DF == null) return;

            // The status is looked up again by the document id instead of being taken from DF. It
            // is passed to statusNFe before the branches below run.
            StatusNotasFiscais status = ObjDF.BuscarStatusNFe(DF.idDFiscal);

            statusNFe(status);

            // Only an authorized note gets a protocol file path. A note in status NF goes to
            // Alterar, and any other status changes nothing further here.
            if (status == StatusNotasFiscais.Autorizada)
            {
                ArquivoProtocolado = FileProtocol(DF);
            }
            else if (status == StatusNotasFiscais.NF)
            {
                Alterar();
            }
        }

        /// <summary>
        /// Builds the path of the protocol XML: a year-month subfolder, named from the emission
        /// date, under the ProcNFe directory, with a file named after the access key.
        /// </summary>
        private string FileProtocol(DocumentosFiscais _df)
        {
            // The emission date's "yyyyMM" text names the subfolder, so each month's files share
            // one folder.
            var nfeDir = Path.Combine(Util.Config.GetDFeFileDirectories.ProcNFe, _df.Emissao.ToString("yyyyMM"));
            if (!Directory.Exists(nfeDir))
            {
                try
                {
                    Directory.CreateDirectory(nfeDir);
                }
                catch
                {
                    // If the folder cannot be created, an empty string is returned instead of a
                    // path, and the exception is swallowed.
                    return string.Empty;
                }
            }

            // The file is named from the access key followed by "-procNFe.xml". The file itself is
            // not checked for existence.
            return Path.Combine(nfeDir, $"{_df.ChaveNFe}-procNFe.xml");
        }
    }
}
