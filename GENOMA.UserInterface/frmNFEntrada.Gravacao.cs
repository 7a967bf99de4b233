/*
 * Backs a supplier invoice entry form: it totals the item grid, registers a new supplier, matches
 * imported XML items to catalog items and saves the invoice header. DePara may clear items already
 * entered, makes sure a header record exists by calling gravarNF(false), opens the matching dialog
 * and stores each identified item through ObjDF; if identification is incomplete it deletes the
 * note and resets the form. gravarNF runs its validations in order, fills DF from the supplier,
 * the address and the form controls, then inserts or updates it depending on tipo and
 * CabecalhoGravado. Only a full save (ExibirMensagem true) goes on to conclude stock and financial
 * processing and to update the status. DF, ObjDF, tipo, CabecalhoGravado, GerirFinanceiro and
 * GerirEstoque are shared between these methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.Modelos.Dados;
using GENOMA.UserGeral;
using DevExpress.XtraEditors;
using static GENOMA.Modelos.Util;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmNFEntrada : Form
    {
        #region Rotinas

        /// <summary>
        /// Recomputes the summary labels from ListaDFItemAux. Only items flagged CompoeTotalNF
        /// enter the money totals, split into Tipo 9 (services label) and any other Tipo (products
        /// label). Quantity and item count include every item. Example: A (Tipo 1, 10.00,
        /// composes), B (Tipo 9, 5.00, composes), C (Tipo 1, 3.00, not composing) gives products
        /// 10.00, services 5.00, grand total 15.00 and count 3.
        /// </summary>
        private void CalcularTotaisProdutos()
        {
            decimal TotalProd = ListaDFItemAux.Where(x => x.CompoeTotalNF && x.Tipo != 9).Sum(y => y.TotalFinal);
            decimal TotalServ = ListaDFItemAux.Where(x => x.CompoeTotalNF && x.Tipo == 9).Sum(y => y.TotalFinal);
            // The quantity is summed over all items, whether or not they compose the total, and is
            // shown with three decimals.
            decimal QtdTotal = ListaDFItemAux.Sum(y => y.QtdeComercial);
            lblQtdItens.Text = ListaDFItemAux.Count.ToString();
            lblQtdTotal.Text = QtdTotal.ToString("N3");
            lblTotProd.Text = TotalProd.ToString("N2");
            lblTotServ.Text = TotalServ.ToString("N2");
            lblTotalPS.Text = (TotalProd + TotalServ).ToString("N2");
            // The labels button is enabled only while the list holds at least one item.
            btEtiquetas.Enabled = ListaDFItemAux?.Any() == true;
        }

        /// <summary>
        /// Inserts the person through ObjPessoa, opens frmPessoas modally for that id so the record
        /// can be completed, then reloads addresses and selects the person in the supplier combo.
        /// Any exception stops the remaining steps and is shown as a message.
        /// </summary>
        private void CadastrarFornecedor(Pessoas p)
        {
            try
            {
                ObjPessoa.Incluir(p);
                new frmPessoas(p.idPessoa, null).ShowDialog();
                CarregarDestEnd(p.idPessoa);
                cboFornecedor.SelectedValue = p.idPessoa;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        
        #region Botoes

        private void btImportarXML_Click(object sender, EventArgs e)
            => ImportarXML(null);

        #endregion

        #region DePara
        /// <summary>
        /// Returns true once the XML items were matched and stored, or when there were none to
        /// match. Returns false when the user declines, when saving the header fails, or when
        /// identification is incomplete. listaDePara and listaICB are only passed on to the
        /// matching dialog.
        /// </summary>
        private bool DePara(List<DocumentosFiscaisItens> ListaAuxItens, List<NFFornItensDePara> listaDePara, List<DadosItensCodBarrasFornItens> listaICB)
        {
            // Re-identification replaces the items: when the grid already has rows and DF exists,
            // they are deleted with ExcluirItens(DF.idDFiscal, 0), but only after the user answers
            // Yes.
            if (dgvItens.Rows.Count > 0 && DF != null)
            {
                var retorno = MessageBox.Show("Atenção!\n\nPara modificar a identificação dos itens será necessário remover os itens já lançados na Nota Fiscal de Entrada.\n\nDeseja continuar com a identificação?",
                                "Identificar Itens do XML...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (retorno != System.Windows.Forms.DialogResult.Yes)
                    return false;

                ObjDF.ExcluirItens(DF.idDFiscal, 0);
            }

            // Items are attached through DF.idDFiscal, so a header must be stored first.
            // gravarNF(false) runs the header validations and saves without the conclusion step.
            if ((DF == null || DF.idDFiscal <= 0) && !gravarNF(false))
                return false;

            // With an empty list the dialog is skipped and the method goes straight to listing the
            // items and returning true.
            if (ListaAuxItens.Count > 0)
            {
                var fItemDePara = new frmNFEntradaItemDePara(ListaAuxItens, DF, considerarComoTransferencia, listaDePara, listaICB);
                fItemDePara.ShowInTaskbar = false;
                fItemDePara.ShowDialog();

                if (fItemDePara.TodosIdentificados)
                {
                    Cursor = Cursors.WaitCursor;
                    // ObjDF is rebuilt around the current DF before items are inserted, so the
                    // inserts work on this document.
                    ObjDF = new BLLDocumentosFiscais(DF);
                    foreach (var item in fItemDePara.Identificados)
                    {
                        // The tax reset applies only when both the transfer flag and
                        // Config.Transf_Zera_Tributos are on; rates and values of PIS and COFINS
                        // become zero.
                        if (considerarComoTransferencia && Config.Transf_Zera_Tributos)
                        {
                            // Se for transferência, zerar CST de PIS e COFINS
                            item.SITTRIBCOFINS = item.SITTRIBPIS = 98; // 98. Outras Operações de Entrada
                            item.PISAliquota_P = item.COFINSAliquota_P = 0;
                            item.PIS = item.COFINS = 0;
                        }

                        // Each item is linked to DF's id, and its idPessoa is taken from
                        // DF.idResponsavel, not from the supplier.
                        item.idDFiscal = DF.idDFiscal;
                        item.idPessoa = DF.idResponsavel;
                        // A null PedidoCompra is normalized to an empty string before the insert.
                        if (string.IsNullOrEmpty(item.PedidoCompra)) item.PedidoCompra = string.Empty;
                        // DF.Itens is created on first use; each item is kept in memory and also
                        // written through IncluirItem.
                        if (DF.Itens == null) DF.Itens = new List<DocumentosFiscaisItens>();
                        DF.Itens.Add(item);
                        ObjDF.IncluirItem(item);
                    }
                    Cursor = Cursors.Default;
                }
                else
                {
                    MessageBox.Show("Não foi possível concluir a entrada desta nota fiscal.", "Itens não identificados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The header saved earlier is deleted and the form is reset with
                    // NovaNota(false), so no partial note is left behind.
                    ObjDF.ExcluirNFF(DF.idDFiscal);
                    NovaNota(false);
                    return false;
                }
            }

            // The item grid is reloaded only after a successful run.
            ListarItens();

            return true;
        }

        #endregion

        #region Salvar

        /// <summary>
        /// ExibirMensagem true means a full save: items are required, billing and CFOP consistency
        /// are checked, stock and financial processing can be concluded and a success message is
        /// shown. False is the header-only save used by DePara, which skips those steps. Every
        /// failed check shows a message, usually switches to the relevant tab and returns false.
        /// </summary>
        private bool gravarNF(bool ExibirMensagem)
        {
            #region Validacoes

            if (string.IsNullOrEmpty(txtNumNF.Text))
            {
                MessageBox.Show("É necessário informar o numero da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                txtNumNF.Focus();
                return false;
            }

            // The goods value must be positive unless DF exists with status Cancelada, Processada
            // or Devolvida. When DF is null the check does not run at all.
            if (DF != null && DF.Situacao != (short)DocSituacao.Cancelada && DF.Situacao != (short)DocSituacao.Processada && DF.Situacao != (short)DocSituacao.Devolvida && txtValorMercadorias.Valor <= 0)
            {
                MessageBox.Show("É necessário informar o valor total das mercadorias.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabNotaFiscal.SelectedTabPage = tpTotais;
                txtValorMercadorias.Focus();
                return false;
            }

            // Index 0 of the supplier and responsible combos counts as no selection. The address
            // needs any index plus a positive value.
            if (cboFornecedor.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cboFornecedorEndereco.SelectedIndex < 0 || Convert.ToInt32(cboFornecedorEndereco.SelectedValue) <= 0)
            {
                MessageBox.Show("É necessário informar o endereço do Fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (ExibirMensagem && dgvItens.Rows.Count <= 0)
            {
                MessageBox.Show("Não há itens lançados para este documento fiscal.\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cboResponsavel.SelectedIndex <= 0)
            {
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                MessageBox.Show("É necessário selecionar um responsável pelo lançamento da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                cboResponsavel.Focus();
                return false;
            }

            CFOP cfop;
            // Billing is checked only on a full save and only for notes not Cancelada, Processada
            // or Devolvida. The CFOP of the first grid row decides whether financial data is
            // required.
            if (ExibirMensagem && DF.Situacao != (short)DocSituacao.Cancelada && DF.Situacao != (short)DocSituacao.Processada && DF.Situacao != (short)DocSituacao.Devolvida)
            {
                cfop = (CFOP)dgvItens.Rows[0].Cells["colCFOP"].Value;
                #region Faturas
                if (cfop.xFinanceiro)
                {
                    // Validar Forma de Pagamento
                    if (cboFormaPagto.SelectedIndex == 0 && dgvDuplicatas.Rows.Count > 0)
                    {
                        MessageBox.Show("A forma de pagamento escolhida é \"à vista\", porém, foram geradas duplicatas.\n\nCorrija esta informação e tente novamente.", "Forma de pagamento incorreta...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        return false;
                    }

                    if (cboFormaPagto.SelectedIndex == 1 && dgvDuplicatas.Rows.Count <= 0)
                    {
                        MessageBox.Show("A forma de pagamento escolhida é \"à prazo\", porém, não foram geradas duplicatas.\n\nCorrija esta informação e tente novamente.", "Forma de pagamento incorreta...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        return false;
                    }

                    #region Validar Fatura
                    if (string.IsNullOrEmpty(txtFaturaNumero.Text))
                    {
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        MessageBox.Show("É necessário informar um número válido de fatura para geração de pagamento/cobrança.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtFaturaNumero.Focus();
                        return false;
                    }

                    if (txtFaturaValLiquido.Valor <= 0)
                    {
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        MessageBox.Show("É necessário informar um valor válido para geração de pagamento/cobrança.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtFaturaValLiquido.Focus();
                        return false;
                    }

                    // The Tag of the selected node in objCGF's tree is read as the financial group
                    // id and must be positive. The group is then loaded and must exist and be
                    // Analitico.
                    if (objCGF.tvGFinanceiro.SelectedNode == null || objCGF.tvGFinanceiro.SelectedNode.Tag == null ||
                        Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag) <= 0)
                    {
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento/cobrança desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtFaturaNumero.Focus();
                        return false;
                    }

                    BLLGFinanceiros bllGF = new BLLGFinanceiros();
                    GFinanceiros gf = bllGF.Exibir(Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag));
                    if (gf == null || !gf.Analitico)
                    {
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento/cobrança desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtFaturaNumero.Focus();
                        return false;
                    }

                    #endregion
                }
                #endregion


            }
            #region Itens

            // Validar Itens
            bool CFOPOK = true;
            // Every row must carry a CFOP with NumCFOP above zero; a null cell counts as zero. The
            // scan stops at the first failure.
            foreach (DataGridViewRow row in dgvItens.Rows)
            {
                var cell = (CFOP)row.Cells["colCFOP"].Value;
                if ((cell?.NumCFOP ?? 0) <= 0)
                {
                    CFOPOK = false;
                    break;
                }
            }
            if (!CFOPOK)
            {
                MessageBox.Show("Um ou mais itens não possuem um CFOP válido.\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (cboNatureza.SelectedIndex < 0 || string.IsNullOrEmpty(cboNatureza.SelectedValue.ToString().Trim()))
            {
                MessageBox.Show("É necessário selecionar a Natureza da Operação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboNatureza.Focus();
                return false;
            }

            // On a full save, CFOPsTratamentoDistintos(DF.idDFiscal) blocks notes whose CFOPs are
            // configured differently for stock or financial handling.
            if (ExibirMensagem && ObjDF.CFOPsTratamentoDistintos(DF.idDFiscal))
            {
                MessageBox.Show("Os CFOP's utilizados possuem tratamentos diferentes para estoque e/ou financeiro.\n\nUm ou mais CFOP's utilizados, estão configurados para não movimentar estoque e/ou financeiro.\nUtilize apenas CFOP's que possuem a mesma configuração.", "CFOP's com tratamentos distintos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #endregion

            #endregion

            #region Variaveis

            try
            {
                // The supplier and its selected address are loaded once and used both to check the
                // access key and to fill DF.
                Pessoas p = ObjPessoa.Exibir(Convert.ToInt64(cboFornecedor.SelectedValue));
                Enderecos e = ObjPessoa.ExibirEndereco(p.idPessoa, Convert.ToInt32(cboFornecedorEndereco.SelectedValue));

                // GerirFinanceiro and GerirEstoque come from the first row's CFOP, and the billing
                // tab is shown only when it handles financials. With no rows, both flags keep
                // their earlier values.
                if (dgvItens.Rows.Count > 0)
                {
                    cfop = (CFOP)dgvItens.Rows[0].Cells["colCFOP"].Value;
                    tpCobranca.PageVisible = GerirFinanceiro = cfop.xFinanceiro;
                    GerirEstoque = cfop.xEstoque;
                }

                #region Validar Chave de Acesso da NFe modelo 55.
                // Only model "55" requires an access key. ChaveNFe parses the text, and Valida
                // must hold before the key's parts are compared.
                if (txtModelo.Text.Trim() == "55")
                {
                    if (string.IsNullOrEmpty(txtChaveNFe.Text))
                    {
                        MessageBox.Show("É necessário informar a Chave de Acesso da Nota Fiscal Eletrônica.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpPrincipal;
                        txtChaveNFe.Focus();
                        return false;
                    }

                    var nfe = new ChaveNFe(txtChaveNFe.Text);
                    if (!nfe.Valida)
                    {
                        MessageBox.Show("A chave de acesso informada não está correta.", "Dado inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpPrincipal;
                        txtChaveNFe.Focus();
                        return false;
                    }

                    // For a situation other than Cancelada, the key must match the model, the
                    // series, the address CodUF, the emission as two-digit year plus month
                    // ("yyMM"), the number and a CNPJ. These comparisons are exact on the texts.
                    if (cboSituacao.SelectedIndex != (int)DocSituacao.Cancelada)
                    {
                        if (string.IsNullOrEmpty(CNPJAgenfa)) CNPJAgenfa = string.Empty;
                        // The key's CNPJ is accepted if it occurs in the supplier's digits joined
                        // by "|" to CNPJAgenfa. The empty default keeps the concatenation free of
                        // null.
                        var CNPJs = Converter.toNumeros(p.CPFCNPJ) + "|" + CNPJAgenfa;

                        if (txtModelo.Text != nfe.Modelo || txtSerie.Text != nfe.Serie || e.CodUF != nfe.UF || txtEmissao.Valor.ToString("yyMM") != nfe.Emissao || txtNumNF.Text != nfe.Numero ||
                            !CNPJs.Contains(nfe.CNPJ))
                        {
                            MessageBox.Show("Chave de Acesso Inválida!\n\nA chave de acesso informada não corresponde aos seguintes dados:\nCNPJ e UF do fornecedor, número, modelo, série e data de emissão.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpPrincipal;
                            txtChaveNFe.Focus();
                            return false;
                        }
                    }
                }
                #endregion

                // A new DocumentosFiscais is created only outside "A" mode when no header is
                // stored yet. Otherwise the existing DF is updated in place and keeps its id.
                if (tipo != "A" && !CabecalhoGravado)
                    DF = new DocumentosFiscais();

                #region Preencher campos
                DF.destinatario = p;
                DF.Bairro = e.Bairro;
                DF.CancAntesSubTotal = true;
                DF.Cep = e.CEP;
                DF.ChaveNFe = txtChaveNFe.Text;
                DF.ProtAutorizacao = txtProtocoloNFe.Text;
                DF.Cidade = e.Cidade;
                DF.codCidade = e.CodCidade;
                DF.codPais = e.CodPais;
                DF.codSuframa = p.SUFRAMA;
                DF.codUF = e.CodUF;
                DF.Complemento = e.Complemento;
                DF.CPFCNPJ = p.CPFCNPJ;
                DF.DataEntrada = !string.IsNullOrEmpty(txtDEntrada.Text) ? (DateTime?)Convert.ToDateTime(txtDEntrada.Text) : null;
                DF.Email = p.Emails[0];
                DF.Emissao = Convert.ToDateTime(txtEmissao.Text);
                // The emitter CNPJ is taken from CNPJDestinatario, formatted, and falls back to
                // the supplier's CPFCNPJ when that is empty.
                DF.EmitenteCNPJ = string.IsNullOrEmpty(CNPJDestinatario) ? p.CPFCNPJ : Converter.toCPFCNPJ(CNPJDestinatario);
                DF.Especie = txtEspecie.Text;
                DF.FaturaNumero = txtFaturaNumero.Text;
                DF.FaturaValDesconto = txtFaturaValDesconto.Valor;
                DF.FaturaValLiquido = txtFaturaValLiquido.Valor;
                DF.FaturaValOriginal = txtFaturaValOriginal.Valor;
                // Finalidade is the combo index plus one. FormaPagamento and ModFrete come from
                // the first character of their combo texts, and Situacao from the first two, so
                // those texts must start with digits.
                DF.Finalidade = Convert.ToInt16(cboFinalidade.SelectedIndex + 1);
                DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.Text.Substring(0, 1));
                DF.HoraSaida = null;
                DF.HoraEntrada = null;
                DF.idEmitente = Util.EmitentePadrao.idEmitente;
                DF.idEndereco = e.idEndereco;
                DF.idPessoa = p.idPessoa;
                DF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                DF.IndIEDest = 1;
                // The state registration comes from an address of Tipo "R" (not exempt), else from
                // a "J" person with their exemption flag, else it is empty and exempt for "F". Any
                // other case leaves the previous DF values.
                if (e.Tipo == "R")
                {
                    DF.IE = e.IE;
                    DF.IsentoIE = false;
                }
                else if (p.Pessoa == "J")
                {
                    DF.IE = p.IE;
                    DF.IsentoIE = p.IEIsento;
                }
                else if (p.Pessoa == "F")
                {
                    DF.IE = string.Empty;
                    DF.IsentoIE = true;
                }
                DF.IM = p.IM;
                DF.InfoAdicionais = txtInfoAdicional.Text;
                DF.InfoContribuinte = txtInfoComplementar.Text;
                DF.Logradouro = e.Logradouro;
                DF.Marca = txtMarca.Text;
                DF.Modelo = txtModelo.Text;
                DF.ModFrete = Convert.ToInt16(cboModalidadeFrete.Text.Substring(0, 1));
                DF.Natureza = cboNatureza.SelectedValue.ToString();
                DF.Nome = p.Nome;
                DF.NumEndereco = e.Numero;
                DF.Numeracao = txtNumeracao.Text;
                DF.Numero = !string.IsNullOrEmpty(txtNumNF.Text) ? Convert.ToInt32(txtNumNF.Text) : 0;
                DF.Pais = e.Pais;
                DF.PesoBruto = txtPesoBruto.Valor;
                DF.PesoLiquido = txtPesoLiquido.Valor;
                DF.Quantidade = txtQuantidade.Valor;
                DF.Serie = txtSerie.Text;
                DF.Situacao = Convert.ToInt16(cboSituacao.Text.Substring(0, 2));
                // A status of "AU" is kept; any other status is replaced by the form's Status.
                if (DF.Status != "AU") DF.Status = Status;
                DF.Telefone = p.TelefoneRes;
                DF.Tipo = "F";
                DF.TipoEmissao = (short)TipoEmissaoNFe.Normal;
                DF.TipoOperacao = (short)cboTipoOperacao.SelectedIndex;
                DF.UF = e.idUF;

                DF.BaseCalculoICMS = txtBaseCalculoICMS.Valor;
                DF.BaseCalculoICMSST = txtBaseCalculoICMSST.Valor;
                DF.TotalProdutos = txtValorMercadorias.Valor;
                DF.TotalSeguro = txtValorSeguro.Valor;
                DF.PIS = txtValorPIS.Valor;
                DF.OutrasDespesas = txtValorOutrasDespesas.Valor;
                DF.TotalICMS = txtValorICMS.Valor;
                DF.TotalICMSST = txtICMSRetidoST.Valor;
                DF.TotalFrete = txtValorFrete.Valor;
                DF.TotalDesconto = txtValorDesconto.Valor;
                DF.TotalIPI = txtValorIPI.Valor;
                DF.COFINS = txtValorCOFINS.Valor;
                DF.TotalNota = txtValorTotalDocumento.Valor;

                // With freight, the carrier data is read from the form, and the CFOP falls back to
                // 1353 when none is selected. Without freight, every carrier field is cleared so
                // data from an earlier save does not stay.
                if (DF.ModFrete != (int)ModalidadeFrete.SemFrete)
                {
                    DF.TranspNome = txtTransportador.Text;
                    DF.TranspCPFCNPJ = txtCPFCNPJTransportador.Text;
                    DF.TranspUF = cboUFTransportador.SelectedValue?.ToString() ?? string.Empty;
                    DF.TranspIE = txtIETransportador.Text;
                    DF.TranspIsentoIE = chkIEIsentoTransportador.Checked;
                    DF.TranspLogradouro = txtEnderecoTransportador.Text;
                    DF.TranspCidade = cboCidadeTransportador.Text;
                    if (cboCFOPTransp.SelectedIndex >= 0 && cboCFOPTransp.SelectedValue != null)
                        DF.TranspCFOP = Convert.ToInt16(cboCFOPTransp.SelectedValue);
                    else DF.TranspCFOP = 1353;
                }
                else
                {
                    DF.idTransportador = 0;
                    DF.idEnderecoTrans = 0;
                    DF.TranspNome = string.Empty;
                    DF.TranspCPFCNPJ = string.Empty;
                    DF.TranspUF = string.Empty;
                    DF.TranspIE = string.Empty;
                    DF.TranspIsentoIE = false;
                    DF.TranspLogradouro = string.Empty;
                    DF.TranspCidade = string.Empty;
                    DF.TranspCodUF = 0;
                    DF.TranspCodCidade = 0;
                    DF.TranspBaseCalculo = 0;
                    DF.TranspValorServico = 0;
                    DF.TranspAliquota = 0;
                    DF.TranspICMSRetido = 0;
                    DF.TranspRetencaoUF = string.Empty;
                    DF.TranspRetencaoCidade = string.Empty;
                    DF.TranspCFOP = 0;
                    DF.TranspVeiculoPlaca = string.Empty;
                    DF.TranspVeiculoUF = string.Empty;
                    DF.TranspVeiculoRNTC = string.Empty;
                    DF.UFEmbarque = string.Empty;
                    DF.LocalEmbarque = string.Empty;
                }
                #endregion

                #region Gravar/Alterar Nota no Banco de Dados
                string msg = string.Empty;
                // Outside "A" mode the first save inserts and sets CabecalhoGravado, and later
                // saves update. The XML file is stored whenever ArqXML exists on disk. In "A" mode
                // there is only an update, with no XML.
                if (tipo != "A")
                {
                    msg = "Nota Fiscal Cadastrada com Sucesso.";
                    if (!CabecalhoGravado)
                    {
                        ObjDF.Incluir(DF);
                        CabecalhoGravado = true;
                    }
                    else ObjDF.Alterar(DF);

                    if (ArqXML != null && File.Exists(ArqXML))
                        ObjDF.GravarArquivoXML(DF.idDFiscal, ArqXML);
                }
                else
                {
                    msg = "Nota Fiscal alterada com Sucesso.";
                    ObjDF.Alterar(DF);
                }
                #endregion

                #region Estoque/Financeiro...
                // The conclusion block runs only on a full save; the header-only call from DePara
                // ends after the write.
                if (ExibirMensagem)
                {
                    // Concluir - Estoque/Financ
                    if (chkConcluir.Checked && DF.Status != "AU" && !Permissao.Permitir("CON_NOT_FIS_ENT", true))
                    {
                        chkConcluir.Checked = false;
                        Application.DoEvents();
                    }

                    // Payment and stock cost run only for a note being concluded that is not
                    // already "AU". Otherwise only the payment form is stored.
                    if (chkConcluir.Checked && DF.Status != "AU")
                    {
                        if (GerirFinanceiro) GravarPagamento(ExibirMensagem);
                        if (GerirEstoque) GerenciarEstoqueCusto();
                    }
                    else GravarFormaPagto();

                    // The form switches to "A" so the next save updates. The status becomes "AU"
                    // if concluded, else "PR", and is written together with the stock availability
                    // flag.
                    tipo = "A";
                    DF.Status = chkConcluir.Checked ? "AU" : "PR";
                    ObjDF.AtualizarStatus(DF);

                    ObjDF.StatusDisponibilidade(DF.idDFiscal, chkDiponibilizarEstoque.Checked);

                    MessageBox.Show(msg, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                #endregion

                // Deletion is enabled after any successful save, whether header-only or full.
                btExcluir.Enabled = true;
                return true;
            }
            catch (Exception erro)
            {
                // Any exception while loading or writing is shown and reported as a failed save.
                MessageBox.Show(erro.Message, "Erro ao gravar NF...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            #endregion
        }

     #endregion
    }
}
