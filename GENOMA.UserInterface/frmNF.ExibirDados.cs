/*
 * Loads a stored fiscal note into the form, either from the number, model and series typed by the
 * user or from the id in idDFiscal, and manages the grid of its items. After an item is added,
 * changed or removed, the code lists the items again, recalculates the note and reloads its
 * payments, in that order. NovaNota switches the form to a blank note with defaults and the next
 * available number. verificarExistenciaNF checks a typed number against notes already stored. The
 * methods share the form's fields DF, tipo ("A" after a note is shown, "I" for a new one),
 * idDFiscal, Transferencia and CFImportado.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNF : Form
    {
        /// <summary>
        /// With botaoExibir true, the note id is looked up by the typed number, model and series in
        /// the production environment. Otherwise the id already held in idDFiscal is used. Setting
        /// tipo to "A" tells IncluirItem that the note exists and need not be saved before an item
        /// is added.
        /// </summary>
        private void ExibirDados(bool botaoExibir)
        {
            tipo = "A";

            long IdNota;

            if (botaoExibir)
            {
                IdNota = objDF.ExisteNFe(txtNumNF.Valor32, txtModelo.Text, txtSerie.Text,
                    AmbienteNFe.Producao);
                DF = objDF.Exibir(IdNota);
            }
            else
            {
                DF = objDF.Exibir(idDFiscal);
            }

            // These loaders run before the SelectedValue assignments further down that pick the
            // stored responsible person, destination and carrier, and they receive the ids taken
            // from the loaded note.
            CarregarResponsavel(DF.idResponsavel);
            CarregarDestEnd(DF.idPessoa, false);
            CarregarTranspEnd(DF.idTransportador);
            DF.ListaAtendimentosRelacionados = objAt.Exibir(DF.IdAtendDocFiscal);
            // The billing tab is hidden when the note has an invoiced service record linked to it.
            tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;

            btExcluir.Enabled = true;
            // A note whose status is "CA" cannot be cancelled again, so the button is disabled for
            // it.
            btCancelar.Enabled = DF.Status != "CA";

            // A note is a transfer when its CPF/CNPJ shares its first ten characters with the
            // default issuer's CNPJ. An empty or null CPFCNPJ short-circuits to false before any
            // Substring call.
            Transferencia = !string.IsNullOrEmpty(DF.CPFCNPJ) &&
                            EmitentePadrao.CNPJ.Substring(0, 10) == DF.CPFCNPJ.Substring(0, 10);
            // NaoMovEstoque true selects index 1. Users can only change the stock choice on
            // transfers.
            cboEstoque.SelectedIndex = DF.NaoMovEstoque ? 1 : 0;
            cboEstoque.Enabled = lblEstoque.Enabled = Transferencia;
            if (Transferencia)
            {
                // For a transfer, the destination addresses are reloaded with the same arguments
                // NovaNota uses for a blank note.
                CarregarDestEnd(-1, true);
            }

            btNumeroNF.Visible = DF.TemAtendimentoRelacionado;

            txtEmissao.Text = DF.Emissao.ToShortDateString();

            // DataSaida may be null, and then the field is left empty rather than showing a
            // default date.
            if (DF.DataSaida != null) txtDSaida.Text = Convert.ToDateTime(DF.DataSaida).ToShortDateString();
            else txtDSaida.Text = string.Empty;

            // Keeps the first eight characters of the time text: a value whose text is
            // "14:30:00.1234567" shows as "14:30:00".
            txtHSaida.Text = DF.HoraSaida != null ? DF.HoraSaida.ToString().Substring(0, 8) : string.Empty;
            txtEspecie.Text = DF.Especie;
            // RetornarIndice turns a stored code into a combo index, and the second argument names
            // the list the code belongs to.
            cboFinalidade.SelectedIndex = RetornarIndice(DF.Finalidade, "Finalidade");
            cboFormaPagto.SelectedIndex = RetornarIndice(DF.FormaPagamento, "FormaPagamento");
            cboDestinatario.SelectedValue = DF.idPessoa;
            cboDestinatarioEndereco.SelectedValue = DF.idEndereco;
            cboResponsavel.SelectedValue = DF.idResponsavel;
            txtInfoAdicional.Text = DF.InfoAdicionais;
            txtInfoComplementar.Text = DF.InfoContribuinte;
            txtMarca.Text = DF.Marca;
            cboModalidadeFrete.SelectedIndex = RetornarIndice(DF.ModFrete, "ModFrete");
            txtNumeracao.Text = DF.Numeracao;
            txtNumNF.Text = DF.Numero.ToString();
            txtModelo.Text = DF.Modelo.Trim();
            lblDescricaoModelo.Text = Util.ModeloNFDescricao(DF.Modelo.Trim());
            txtPesoBruto.Text = DF.PesoBruto.ToString();
            txtPesoLiquido.Text = DF.PesoLiquido.ToString();
            txtQuantidade.Text = DF.Quantidade.ToString();
            txtSerie.Text = DF.Serie;
            cboTipoOperacao.SelectedIndex = RetornarIndice(DF.TipoOperacao, "TipoOperacao");
            // TipoOperacao 1 loads the outgoing natures of operation and any other value loads the
            // incoming ones. The list must be loaded before cboNatureza.SelectedValue is set. If
            // the stored nature is not found, the next lines fall back to the first entry.
            CarregarNaturezaOperacao(DF.TipoOperacao == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada,
                NatOperacao);
            VerificarTipoOperacao();
            cboNatureza.SelectedValue = DF.Natureza;
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0)
                cboNatureza.SelectedIndex = 0;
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

            txtBaseCalcISS.Text = DF.BaseCalculoISS.ToString();
            txtPISServ.Text = DF.PISServico.ToString();
            txtTotISS.Text = DF.TotalISS.ToString();
            chkDeduzir.Checked = DF.DeduzirISS;
            chkDestacar.Checked = DF.DestacarISS;
            txtCOFINSServ.Text = DF.COFINSServico.ToString();
            txtTotServNaoTributICMS.Text = DF.ISSNaoTributICMS.ToString();
            txtValRetPIS.Text = DF.ValorRetidoPIS.ToString();
            txtValRetCSLL.Text = DF.ValorRetidoCSLL.ToString();
            txtValRetIRRF.Text = DF.ValorRetidoIRRF.ToString();
            txtRetPrevSocial.Text = DF.RetencaoPrevSocial.ToString();
            txtValRetCOFINS.Text = DF.ValorRetidoCOFINS.ToString();
            txtBaseCalcIRRF.Text = DF.BaseCalculoIRRF.ToString();
            txtBaseRetPrevSocial.Text = DF.BCRetencaoPrevSocial.ToString();

            txtFaturaNumero.Text = DF.FaturaNumero;
            txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString();
            // The same net invoice value fills the change label, the NF-e total label and the
            // net-value field.
            lblTroco.Text = lblTotalNFe.Text = txtFaturaValLiquido.Text = DF.FaturaValLiquido.ToString();
            txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString();

            // The UF is only assigned when one is stored, so an empty value leaves the combo as it
            // was.
            if (!string.IsNullOrEmpty(DF.UFIESubstituto))
                cboUFIESubstituto.SelectedValue = DF.UFIESubstituto;
            txtIESubstituto.Text = DF.IESubstituto;

            // Freight mode 9 fills the carrier fields with zeros, blanks and the issuer's state
            // and city instead of the stored carrier data.
            if (DF.ModFrete != 9)
            {
                cboTransportador.SelectedValue = DF.idTransportador;
                cboTransportadorEndereco.SelectedValue = DF.idEnderecoTrans;
                txtTranspBaseCalculo.Text = DF.TranspBaseCalculo.ToString();
                txtTranspValServico.Text = DF.TranspValorServico.ToString();
                txtTranspAliquota.Text = DF.TranspAliquota.ToString();
                txtTranspICMSRetido.Text = DF.TranspICMSRetido.ToString();
                cboTranspUFRetencao.Text = DF.TranspRetencaoUF;
                cboTranspMunicipioRetencao.Text = DF.TranspRetencaoCidade;
                txtTranspCFOP.Text = DF.TranspCFOP.ToString();
                txtPlacaVeiculo.Text = DF.TranspVeiculoPlaca;
                cboUFVeiculo.Text = DF.TranspVeiculoUF;
                txtRNTCVeiculo.Text = DF.TranspVeiculoRNTC;
                cboUFEmbarque.Text = DF.UFEmbarque;
                txtLocalEmbarq.Text = DF.LocalEmbarque;
            }
            else
            {
                txtTranspBaseCalculo.Text = "0";
                txtTranspValServico.Text = "0";
                txtTranspAliquota.Text = "0";
                txtTranspICMSRetido.Text = "0";
                cboTranspUFRetencao.Text = EmitentePadrao.idEstado;
                cboTranspMunicipioRetencao.Text = EmitentePadrao.Cidade;
                txtTranspCFOP.Text = string.Empty;
                txtPlacaVeiculo.Text = string.Empty;
                cboUFVeiculo.Text = EmitentePadrao.idEstado;
                txtRNTCVeiculo.Text = string.Empty;
                cboUFEmbarque.Text = string.Empty;
                txtLocalEmbarq.Text = string.Empty;
            }

            // Index 1 corresponds to TipoOperacao 1, which was selected from the note above. A
            // note with referenced fiscal receipts (RefECF) is flagged as imported and its
            // payments are not loaded.
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                if (DF.RefECF?.Any() == true)
                {
                    CFImportado = true;
                    tpCobranca.PageVisible = false;
                }
                else
                {
                    CFImportado = false;
                    tpCobranca.PageVisible = true;
                    CarregarPagtos();
                }

                // This runs after either branch, so the tab's final visibility follows
                // TemAtendimentoFaturado alone. The branches still differ in CFImportado and in
                // whether payments are loaded.
                tpCobranca.PageVisible = !DF.TemAtendimentoFaturado;
            }
            else
                CarregarPagtos();

            // An imported note's destination cannot be edited.
            pnDestinatario.Enabled = !CFImportado;
            // Lists the items and, through the default argument, fills the product and service
            // totals.
            ListarItens();
        }

        /// <summary>
        /// Under any regime other than the normal one, the tax-code column is headed CSOSN. A form
        /// opened without a stored note (idDFiscal zero or less) gets the next number before focus
        /// goes to the model field.
        /// </summary>
        private void frmNF_Shown(object sender, EventArgs e)
        {
            if (EmitentePadrao.RegimeTributario != RegimeTributarioPessoaJuridica.RegimeNormal)
                colCST.HeaderText = "CSOSN";

            if (idDFiscal <= 0)
                ProximoNumero();
            txtModelo.Focus();
        }

        /// <summary>
        /// Binds the centres returned by the report query. A positive idCentro is selected, and
        /// anything else selects the first row.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            var objBll = new BLLCentros();
            cboCentroR.DataSource = objBll.Relatorio(string.Empty, true);
            cboCentroR.ValueMember = "idCentro";
            cboCentroR.DisplayMember = "Descricao";

            if (idCentro > 0)
                cboCentroR.SelectedValue = idCentro;
            else
                cboCentroR.SelectedIndex = 0;
        }

        /// <summary>
        /// Nothing is checked while the number or series is blank. When the typed number belongs to
        /// another stored note and the loaded note is linked to a service record, the other note's
        /// recipient, date and total are shown, and the loaded note's own number is restored.
        /// Otherwise the "existing note" panel shows whether a different stored note matches. With
        /// no note loaded, the match's id (or the value ExisteNFe returned) is kept in idDFiscal.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (txtNumNF.Text.Trim() == string.Empty || txtSerie.Text.Trim() == string.Empty) return;
            long idNF = objDF.ExisteNFe(Convert.ToInt32(txtNumNF.Text), txtModelo.Text, txtSerie.Text,
                AmbienteNFe.Producao);
            if (idNF > 0 && DF != null && DF.TemAtendimentoRelacionado && txtNumNF.Valor32 != DF.Numero)
            {
                var df = objDF.Exibir(idNF);
                var mensagem =
                    $"Nota Fiscal já emitida.\n\nDestinatário: {df.Nome}\nData de Emissão: {df.Emissao.ToShortDateString()}\nValor Total: {df.TotalNota:C2}";
                MessageBox.Show(mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                txtNumNF.Text = DF.Numero.ToString();
                txtNumNF.Focus();
            }
            else
            {
                if (DF != null) pnNotaExistente.Visible = idNF > 0 && txtNumNF.Valor32 != DF.Numero;
                else
                {
                    idDFiscal = idNF;
                    pnNotaExistente.Visible = idNF > 0;
                }
            }
        }

        /// <summary>
        /// A note that is not yet stored (tipo other than "A") is saved through gravarNF first. If
        /// that save fails, the user is returned to the main tab and no item dialog opens. Index 0
        /// of the responsible combo counts as no choice. The item dialog is modal and receives the
        /// note, the grid, the chosen person and the transfer and imported flags.
        /// </summary>
        private void IncluirItem()
        {
            if (tipo != "A")
            {
                if (gravarNF(false))
                {
                }
                else
                {
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    return;
                }
            }

            if (cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("Informe o responsável pela NF.", "GENOMA Empresarial...", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
            }
            else
            {
                var ofrm = new frmNFeItem(DF, dgvItens, Convert.ToInt64(cboResponsavel.SelectedValue), Transferencia,
                    CFImportado) { ShowInTaskbar = false };
                ofrm.ShowDialog();
            }
        }

        private void btIncluirItem_Click(object sender, EventArgs e)
        {
            IncluirItem();
            // The list, invoice totals and payments are refreshed even when the item dialog was
            // cancelled or never opened; a new note whose first save was refused has no payments.
            ListarItens();
            CalcularNF();
            if (DF != null) CarregarPagtos();
        }

        /// <summary>
        /// Does nothing while no note is loaded. Passing false skips the product and service
        /// subtotals.
        /// </summary>
        private void ListarItens(bool calcularItens = true)
        {
            if (DF != null)
            {
                dgvItens.DataSource = objDF.ListarItens(DF.idDFiscal);
                if (calcularItens)
                    CalcularItens();
            }
        }

        /// <summary>
        /// Each row's colTotalFinal is added to the service total when colTipo equals the service
        /// item type, and to the product total otherwise. For example, a product row of 100 and a
        /// service row of 50 show 100.00, 50.00 and 150.00 in the current culture's N2 format.
        /// </summary>
        private void CalcularItens()
        {
            decimal vlrItensP = 0;
            decimal vlrItensS = 0;
            decimal vlrItensG = 0;

            foreach (DataGridViewRow row in dgvItens.Rows)
            {
                if (Convert.ToInt16(row.Cells["colTipo"].Value) != (short)Modelos.API.TipoItemAPI.Servico)
                    vlrItensP += Convert.ToDecimal(row.Cells["colTotalFinal"].Value);
                else
                    vlrItensS += Convert.ToDecimal(row.Cells["colTotalFinal"].Value);
            }

            vlrItensG = vlrItensP + vlrItensS;
            lblTotalP.Text = vlrItensP.ToString("N2");
            lblTotalS.Text = vlrItensS.ToString("N2");
            lblTotalN.Text = vlrItensG.ToString("N2");
        }

        /// <summary>
        /// Opens the item dialog on the grid's current row. After it closes, the list, the note's
        /// totals and the payments are refreshed whatever the user did in the dialog.
        /// </summary>
        private void AlterarItem()
        {
            if (dgvItens.Rows.Count > 0)
            {
                var ofrm = new frmNFeItem(DF, dgvItens.CurrentRow.Index, dgvItens, Transferencia, CFImportado)
                    { ShowInTaskbar = false };
                ofrm.ShowDialog();
                ListarItens();
                CalcularNF();
                CarregarPagtos();
            }
        }

        private void btAlterarItem_Click(object sender, EventArgs e)
        {
            AlterarItem();
        }

        private void ExcluirItem()
        {
            if (dgvItens.Rows.Count > 0)
            {
                // Answering No leaves the item and the grid untouched.
                if (MessageBox.Show("Deseja realmente excluir o item:\n" + dgvItens.CurrentRow.Cells["ColDescricao"].Value, "Excluíndo item...",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

                // The item is deleted in storage, then the items (with their totals), the note's
                // totals and the payments, which the delete clears, are listed again from it.
                objDF.ExcluirItens(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
                ListarItens();
                CalcularNF();
                CarregarPagtos();
            }
        }

        private void btExcluirItem_Click(object sender, EventArgs e)
        {
            ExcluirItem();
        }

        /// <summary>
        /// Ativa a edição da NF
        /// </summary>
        private void AtivarEdicao(bool opcao)
        {
            // A single flag enables or disables every editing control of the note in one chained
            // assignment.
            btGravar.Enabled = btIncluirItem.Enabled = btAlterarItem.Enabled = btExcluirItem.Enabled = pagina1.Enabled =
                pagina3.Enabled = pagina4.Enabled = pagina5.Enabled = pagina6.Enabled = pagina7.Enabled =
                    pagina8.Enabled = pagina9.Enabled = painelFrete.Enabled = pnFatura.Enabled = txtInfoAdicional.Enabled =
                        txtInfoComplementar.Enabled = pnDetalhePagto.Enabled = dgvPagtos.Enabled = btRemovePagto.Enabled = btDinheiro.Enabled =
                            btCarteira.Enabled = btRemovePagto.Enabled = opcao;

            // Card and cheque payments are only offered when the operation combo is at index 1 as
            // well as editing being on.
            btCartao.Enabled = btCheque.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
        }

        /// <summary>
        /// Stops at once if NotaReabertaNaoGravada reports a reopened note that was not saved.
        /// Setting tipo to "I" makes IncluirItem save the note before its first item. Defaults are
        /// filled, the lookups are loaded with -1 for no selection, the grid and totals are
        /// emptied, and the number and series are then taken from ProximoNumero.
        /// </summary>
        private void NovaNota()
        {
            if (NotaReabertaNaoGravada()) return;
            reaberta = false;
            Cursor = Cursors.WaitCursor;
            tipo = "I";

            AtivarEdicao(true);
            Utilidades.LimparTelas(tabNotaFiscal, false);

            txtNumNF.Text = string.Empty;
            pnNotaExistente.Visible = btExcluir.Enabled = btCancelar.Enabled = btAlterar.Enabled = btBoletos.Enabled = btImprimir.Enabled = false;
            tabNotaFiscal.SelectedTabPage = tpPrincipal;

            txtQuantidade.Text = "1";
            txtEspecie.Text = "VOLUME(S)";
            txtMarca.Text = "VARIADA(S)";
            cboModalidadeFrete.SelectedIndex = 3;
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            cboFinalidade.SelectedIndex = cboFormaPagto.SelectedIndex = cboTipoOperacao.SelectedIndex = 1;
            cboModalidadeFrete.SelectedIndex = 3;
            txtEmissao.Text = DateTime.Today.ToShortDateString();
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);

            CarregarDestEnd(-1, true);
            CarregarTranspEnd(-1);
            CarregarResponsavel(-1);

            CarregarUFCidadeRetencao();
            CarregarUFVeiculo();

            Cursor = Cursors.Default;
            // Rows are removed one at a time from the top until the grid is empty.
            while (dgvItens.Rows.Count > 0)
                dgvItens.Rows.Remove(dgvItens.Rows[0]);

            lblTotalP.Text = lblTotalS.Text = lblTotalN.Text = "0,00";
            // The series set here is replaced by the series ProximoNumero writes on the next call.
            txtSerie.Text = "1";

            ProximoNumero();
            // The model, number and series fields are re-enabled so the new note's identity can be
            // typed.
            lblModelo.Enabled = txtModelo.Enabled = lblNumeroNota.Enabled = txtNumNF.Enabled =
                lblSerieNota.Enabled = txtSerie.Enabled = true;

            txtModelo.Focus();
        }

        /// <summary>
        /// Obtém o próximo número de DF para emissão.
        /// </summary>
        private void ProximoNumero()
        {
            // Item1 of the returned pair is the number and Item2 is the series. The current model
            // text is used, so the model must be set before this call. The loaded note's id is
            // passed, or 0 when no note is loaded.
            var ultimoNumeroDFiscal = objDF.ProximoNumDFiscal(false, txtModelo.Text, DF?.idDFiscal ?? 0, AmbienteNFe.Homologacao);
            txtNumNF.Text = ultimoNumeroDFiscal.Item1.ToString();
            txtSerie.Text = ultimoNumeroDFiscal.Item2.ToString();
        }
    }
}
