/*
 * Checks the invoice form and saves it. gravarNF runs the checks in a fixed order: payment,
 * invoice value, model, recipient and person responsible, then carrier. On the first failure it
 * shows a message box, usually switches to the tab involved, and returns false. After that it
 * copies the recipient, the carrier and the totals into DF and calls objDF.Incluir or
 * objDF.Alterar. The field tipo is shared with the event handlers: it becomes "A" after the first
 * insert, so later saves take the update path on the same DF. Gravar and Alterar use gravarNF's
 * result and the invoice status to switch the buttons and the edit mode.
 */
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Windows.Forms;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmNF : Form
    {
        /// <summary>
        /// Returns true only when the record was inserted or updated. When ExibirMensagem is false,
        /// the payment checks, the success message and the financial and stock updates are skipped,
        /// and the finally block leaves btAlterar disabled.
        /// </summary>
        bool gravarNF(bool ExibirMensagem)
        {
            if (ExibirMensagem)
            {
                // Payment details are checked only when the note total is positive and the
                // charging tab is visible. A zero-value note goes straight to the checks below.
                if (txtTotNota.Valor > 0 && tpCobranca.PageVisible)
                {
                    // A disabled chkGerarFinanceiro skips all payment checks and forces the
                    // payment-form combo to index 2 instead.
                    if (chkGerarFinanceiro.Enabled)
                    {
                        // Caso não tenha sido informado detalhes de pagamento
                        if (dgvPagtos.Rows.Count <= 0)
                        {
                            MessageBox.Show("É necessário informar o detalhe do pagamento." +
                                "\nDinheiro, Cartão, Cheque ou Carteira.",
                                "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                        // Checa diferença entre valor total da nota e o valor preenchido no detalhe de pagamento
                        Tuple<decimal, decimal> tplPagto = DetPagto();
                        // DetPagto returns a pair, and the check fails when Item1 minus Item2 is
                        // below the NFe total. For example, Item1 100 and Item2 10 give 90;
                        // against a total of 95 this is rejected, but against a total of 90 it
                        // passes.
                        if (tplPagto.Item1 - tplPagto.Item2 < lblTotalNFe.Valor)
                        {
                            MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.",
                                "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                        // Forma de pagto informado difere do detalhe do Pagto
                        int forma = FormaPagto();
                        // Only payment-form indexes 0 and 1 are compared with FormaPagto(). Index
                        // 2 or higher passes whatever the payment rows hold.
                        if (cboFormaPagto.SelectedIndex < 2 && cboFormaPagto.SelectedIndex != forma)
                        {
                            MessageBox.Show("A forma de pagamento escolhida difere dos\ndetalhes sobre o pagamento.\n\n" +
                                "Corrija esta informação e tente novamente.", "Forma de pagamento incorreta...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                    }
                    else cboFormaPagto.SelectedIndex = 2; // Sem pagamento
                }
            }

            // Caso o tipo se operação seja de saída
            if (cboTipoOperacao.SelectedIndex == 1)
            {
                // For operation index 1, unless CFImportado is set, the net invoice value must
                // match the note total exactly. Since these are decimals, 100.00 against 99.99 is
                // rejected. The inner if has no braces of its own and is the whole body of the
                // CFImportado test.
                if (!CFImportado) 
                    // Valor líquido da fatura TEM que ser igual ao valor da nota
                    if(txtFaturaValLiquido.Valor != txtTotNota.Valor)
                    {
                        MessageBox.Show("O valor líquido da fatura deve ser igual ao total da nota.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpCobranca;
                        txtFaturaValLiquido.Focus();
                        return false;
                    }
            }

            // Model "55" is refused here. The text is compared as typed, after the Leave handler
            // has trimmed and padded it, so "55" and " 55" both reach this check as "55".
            if (txtModelo.Text == "55"){
                MessageBox.Show("O modelo informado indica uma Nota Fiscal Eletrônica.\n\nUtilize o emissor de Nota Fiscal Eletrônica do sistema.", 
                    "Emissão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtModelo.Focus();
                return false;
            }
            // Relies on the exact wording returned by Modelos.Util.ModeloNFDescricao for an
            // unknown model. The label is set in VerExistNF_Leave, so the check only works after
            // that handler has run.
            if (lblDescricaoModelo.Text == "Modelo não identificado."){
                MessageBox.Show("É necessário informar o modelo da Nota Fiscal.", "Emissão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtModelo.Focus();
                return false;
            }

            // Index 0 of the recipient and responsible combos counts as no selection (<= 0), while
            // any recipient address index from 0 up is accepted (< 0).
            if (cboDestinatario.SelectedIndex <= 0 || cboDestinatarioEndereco.SelectedIndex < 0 || cboResponsavel.SelectedIndex <= 0)
            {
                // Forcing index 3 when nothing is selected gives the combo text a leading
                // character, so the Substring on the next line does not throw on empty text.
                if (cboModalidadeFrete.SelectedIndex < 0)
                    cboModalidadeFrete.SelectedIndex = 3;
                // The first character of the freight text is parsed as a digit, for example "9 -
                // ..." gives 9. Here it only chooses which list of missing fields to show; both
                // messages end in the same return false.
                short Mod = Convert.ToInt16(cboModalidadeFrete.Text.Substring(0, 1));
                if (Mod != 9 && (cboTransportador.SelectedIndex <= 0 || cboTransportadorEndereco.SelectedIndex <= 0))
                    MessageBox.Show("É necessário informar os seguintes dados:" +
                                    "\n\nDestinatário;" +
                                    "\nEndereço do Destinatário;" +
                                    "\nResponsável pela emissão da NF;" +
                                    "\nTranportador e" +
                                    "\nEndereço do Transportador.", "Faltam dados...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("É necessário informar os seguintes dados:" +
                                    "\n\nDestinatário;" +
                                    "\nEndereço do Destinatário e" +
                                    "\nResponsável pela emissão da NF.", "Faltam dados...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                // The carrier check reads the freight-mode combo, where index 3 is the no-carrier
                // mode, so it applies to new and loaded invoices alike.
                if (cboModalidadeFrete.SelectedIndex != 3)
                {
                    // The carrier combo rejects index 0, while carrier address index 0 is
                    // accepted.
                    if (cboTransportador.SelectedIndex <= 0 || cboTransportadorEndereco.SelectedIndex < 0)
                    {
                        MessageBox.Show("É necessário selecionar um transportador e seu endereço.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpTransporte;
                        cboTransportador.Focus();
                        return false;
                    }
                    else
                        if (txtTranspCFOP.Valor16 <= 0)
                        {
                            // Reached only when a carrier and its address are selected but
                            // txtTranspCFOP.Valor16 is zero or negative. The user is sent to the
                            // retention subtab, where that field sits.
                            MessageBox.Show("É necessário informar um CFOP válido para o transporte.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpTransporte;
                            tabTransporte.SelectedTabPage = tpRetencaoICMS;
                            txtTranspCFOP.Focus();
                            return false;
                        }
                }

                // Everything from loading the recipient to saving runs inside this try. Any
                // exception, including a FormatException from the Convert calls below on empty or
                // invalid text, is shown with its message and makes the method return false.
                try
                {
                    BLLPessoas objPessoas = new BLLPessoas();
                    // The recipient person is loaded by the combo id, and its address by the
                    // loaded person's idPessoa together with the address combo value.
                    Pessoas objDest = objPessoas.Exibir(Convert.ToInt64(cboDestinatario.SelectedValue));
                    Enderecos objDestEnd = objPessoas.ExibirEndereco(objDest.idPessoa, Convert.ToInt32(cboDestinatarioEndereco.SelectedValue));
                    // On a new invoice a fresh DocumentosFiscais is created on every attempt. When
                    // tipo is "A", the existing DF is filled in place, keeping its idDFiscal for
                    // the duplicate check and for Alterar.
                    if (tipo != "A") DF = new DocumentosFiscais();
                    DF.destinatario = objDest;
                    // Caso a numeração esteja duplicada
                    if (objDF.NumeracaoDuplicada(txtNumNF.Valor32, txtModelo.Text, txtSerie.Text, DF.idDFiscal, AmbienteNFe.Producao))
                    {
                        // A duplicate number makes the user choose. Yes takes the next number; No
                        // cancels the save and, on a new invoice, drops the DF just created so the
                        // next attempt starts clean.
                        if (MessageBox.Show("Atenção!\n\nO número informado para esta NF já foi utilizado em outra nota."
                        + "\nDeseja que o sistema utilize o próximo número disponível?",
                        "Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
                            == DialogResult.No)
                        {
                            MessageBox.Show("A gravação foi cancelada!", "Gravação cancelada...",
                                MessageBoxButtons.OK, MessageBoxIcon.Information);
                            if (tipo != "A") DF = null;
                            return false;
                        }
                        // After ProximoNumero runs, txtFaturaNumero is copied from txtNumNF so the
                        // bill number and the invoice number stay the same.
                        ProximoNumero();
                        txtFaturaNumero.Text = txtNumNF.Text;
                    }
                    // Dados do DESTINATATÁRIO da NF
                    DF.Bairro = objDestEnd.Bairro;
                    DF.CancAntesSubTotal = true; // Cancela itens antes de calcular subtotal
                    DF.Cep = objDestEnd.CEP;
                    DF.Cidade = objDestEnd.Cidade;
                    DF.codCidade = objDestEnd.CodCidade;
                    DF.codPais = objDestEnd.CodPais;
                    DF.codSuframa = objDest.SUFRAMA;
                    DF.IM = objDest.IM;
                    DF.codUF = objDestEnd.CodUF;
                    DF.Complemento = objDestEnd.Complemento;
                    DF.CPFCNPJ = objDest.CPFCNPJ;
                    // Entry and exit dates become null when their text does not pass
                    // Verificar.isDate, so a blank masked field is stored as no date.
                    DF.DataEntrada = Verificar.isDate(txtDEntrada.Text) ? txtDEntrada.Valor : (DateTime?)null;
                    DF.DataSaida = Verificar.isDate(txtDSaida.Text) ? txtDSaida.Valor : (DateTime?)null;
                    DF.Email = objDest.Emails[0];
                    // The emission date is parsed with Convert.ToDateTime. Text that cannot be
                    // parsed throws and ends in the catch block below.
                    DF.Emissao = Convert.ToDateTime(txtEmissao.Text);
                    DF.EmitenteCNPJ = Modelos.Util.EmitentePadrao.CNPJ;
                    DF.Especie = txtEspecie.Text;
                    DF.FaturaNumero = txtFaturaNumero.Text;
                    DF.FaturaValDesconto = txtFaturaValDesconto.Valor;
                    DF.FaturaValLiquido = txtFaturaValLiquido.Valor;
                    DF.FaturaValOriginal = txtFaturaValOriginal.Valor;
                    // Finalidade and FormaPagamento take the first character of the combo text as
                    // a number, for example "1 - ..." gives 1. Combo text that does not start with
                    // a digit throws.
                    DF.Finalidade = Convert.ToInt16(cboFinalidade.Text.Substring(0, 1));
                    DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.Text.Substring(0, 1));
                    string mens;
                    // Each time field is parsed three times to take its hour, minute and second.
                    // For example, "14:30:05" gives a TimeSpan of 14:30:05, and empty text gives
                    // null.
                    DF.HoraEntrada = !string.IsNullOrEmpty(txtHEntrada.Text) ? new TimeSpan(Convert.ToDateTime(txtHEntrada.Text).Hour, Convert.ToDateTime(txtHEntrada.Text).Minute, Convert.ToDateTime(txtHEntrada.Text).Second) : (TimeSpan?)null;
                    DF.HoraSaida = !string.IsNullOrEmpty(txtHSaida.Text) ? new TimeSpan(Convert.ToDateTime(txtHSaida.Text).Hour, Convert.ToDateTime(txtHSaida.Text).Minute, Convert.ToDateTime(txtHSaida.Text).Second) : (TimeSpan?)null;
                    DF.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                    DF.idEndereco = Convert.ToInt32(cboDestinatarioEndereco.SelectedValue);
                    DF.idPessoa = Convert.ToInt64(cboDestinatario.SelectedValue);
                    DF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                    // The state registration comes from the address when its Tipo is "R": it is
                    // not exempt and IndIEDest is 1. Otherwise, a "J" person gives its own IE,
                    // exemption and IndIEDest; an "F" person gives empty IE, exempt, and IndIEDest
                    // 2. Any other Pessoa value leaves these three DF fields as they already were.
                    if (objDestEnd.Tipo == "R")
                    {
                        DF.IE = objDestEnd.IE;
                        DF.IsentoIE = false;
                        DF.IndIEDest = 1;
                    }
                    else
                        if (objDest.Pessoa == "J")
                        {
                            DF.IE = objDest.IE;
                            DF.IsentoIE = objDest.IEIsento;
                            DF.IndIEDest = objDest.IndIEDest;
                        }
                        else 
                            if (objDest.Pessoa == "F")
                            {
                                DF.IE = string.Empty;
                                DF.IsentoIE = true;
                                DF.IndIEDest = 2;
                            }
                    DF.InfoAdicionais = txtInfoAdicional.Text;
                    DF.InfoContribuinte = txtInfoComplementar.Text;
                    DF.Logradouro = objDestEnd.Logradouro;
                    DF.Marca = txtMarca.Text;
                    DF.Modelo = txtModelo.Text;
                    DF.ModFrete = Convert.ToInt16(cboModalidadeFrete.Text.Substring(0, 1));
                    DF.Natureza = cboNatureza.Text;
                    DF.Nome = objDest.Nome;
                    DF.NumEndereco = objDestEnd.Numero;
                    DF.Numeracao = txtNumeracao.Text;
                    // An empty number is stored as 0 instead of failing the conversion.
                    DF.Numero = !string.IsNullOrEmpty(txtNumNF.Text) ? Convert.ToInt32(txtNumNF.Text) : 0;
                    DF.Pais = objDestEnd.Pais;
                    // The weights and the quantity are converted from raw text, so empty or
                    // non-numeric text throws here and the save fails.
                    DF.PesoBruto = Convert.ToDecimal(txtPesoBruto.Text);
                    DF.PesoLiquido = Convert.ToDecimal(txtPesoLiquido.Text);
                    DF.Quantidade = Convert.ToInt32(txtQuantidade.Text);
                    DF.Serie = txtSerie.Text;
                    // Status is the form's current value. The update path below overwrites it with
                    // "AU" after Alterar.
                    DF.Status = Status;
                    // Telefone uses TelefoneRes first, then TelefoneCom, then Celular. If all
                    // three are empty, DF.Telefone keeps its earlier value.
                    if (!string.IsNullOrEmpty(objDest.TelefoneRes))
                        DF.Telefone = objDest.TelefoneRes;
                    else
                        if (!string.IsNullOrEmpty(objDest.TelefoneCom))
                            DF.Telefone = objDest.TelefoneCom;
                        else
                            if (!string.IsNullOrEmpty(objDest.Celular))
                                DF.Telefone = objDest.Celular;
                    // Tipo and TipoEmissao are fixed values, whatever is entered on the form.
                    DF.Tipo = "N";
                    DF.TipoEmissao = (short)1;
                    // The operation type again comes from the first character of the combo text,
                    // in the same way as Finalidade above.
                    DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.Text.Substring(0, 1));
                    DF.UF = objDestEnd.idUF;
                    // Totais da NF
                    DF.BaseCalculoICMS = txtBaseCalcICMS.Valor;
                    DF.BaseCalculoICMSST = txtBaseCalcICMSST.Valor;
                    DF.TotalProdutos = txtTotProdutos.Valor;
                    DF.TotalServicos = txtTotServicos.Valor;
                    DF.TotalSeguro = txtTotSeguro.Valor;
                    DF.TotalII = txtTotII.Valor;
                    DF.PIS = txtPIS.Valor;
                    DF.OutrasDespesas = txtOutDesp.Valor;
                    DF.TotalICMS = txtTotICMS.Valor;
                    DF.TotalICMSST = txtTotICMSST.Valor;
                    DF.TotalFrete = txtTotFrete.Valor;
                    DF.TotalDesconto = txtTotDesconto.Valor;
                    DF.TotalIPI = txtTotIPI.Valor;
                    DF.COFINS = txtCOFINS.Valor;
                    DF.TotalNota = txtTotNota.Valor;
                    DF.BaseCalculoISS = txtBaseCalcISS.Valor;
                    DF.PISServico = txtPISServ.Valor;
                    DF.TotalISS = txtTotISS.Valor;
                    DF.DeduzirISS = chkDeduzir.Checked;
                    DF.DestacarISS = chkDestacar.Checked;
                    DF.COFINSServico = txtCOFINSServ.Valor;
                    DF.ISSNaoTributICMS = txtTotServNaoTributICMS.Valor;
                    DF.ValorRetidoPIS = txtValRetPIS.Valor;
                    DF.ValorRetidoCSLL = txtValRetCSLL.Valor;
                    DF.ValorRetidoIRRF = txtValRetIRRF.Valor;
                    DF.RetencaoPrevSocial = txtRetPrevSocial.Valor;
                    DF.ValorRetidoCOFINS = txtValRetCOFINS.Valor;
                    DF.BaseCalculoIRRF = txtBaseCalcIRRF.Valor;
                    DF.BCRetencaoPrevSocial = txtBaseRetPrevSocial.Valor;
                    
                    // The substitute UF is stored only when the combo text is exactly two
                    // characters; anything else becomes null.
                    if (cboUFIESubstituto.Text.Length == 2) DF.UFIESubstituto = cboUFIESubstituto.Text; else DF.UFIESubstituto = null;
                    DF.IESubstituto = txtIESubstituto.Text;

                    // This branch tests the freight digit parsed into DF.ModFrete, not the combo
                    // index used in the checks above. With digit 9, every carrier field is reset
                    // to empty or zero, so an updated record does not keep a carrier saved
                    // earlier.
                    if (DF.ModFrete != 9)
                    {
                        DF.idTransportador = Convert.ToInt64(cboTransportador.SelectedValue);
                        DF.idEnderecoTrans = Convert.ToInt32(cboTransportadorEndereco.SelectedValue);
                        BLLPessoas objPessoasTrans = new BLLPessoas();
                        // The carrier person and address are loaded by the ids just stored in DF,
                        // in the same way as the recipient above.
                        Pessoas objTransp = objPessoasTrans.Exibir(DF.idTransportador);
                        Enderecos objTranspEnd = objPessoasTrans.ExibirEndereco(DF.idTransportador, DF.idEnderecoTrans);

                        DF.TranspNome = objTransp.Nome;
                        DF.TranspCPFCNPJ = objTransp.CPFCNPJ;
                        DF.TranspUF = objTransp.IEUF;
                        DF.TranspIE = objTransp.IE;
                        DF.TranspIsentoIE = objTransp.IEIsento;
                        DF.TranspLogradouro = objTranspEnd.Logradouro;
                        DF.TranspCidade = objTranspEnd.Cidade;
                        DF.TranspCodUF = objTranspEnd.CodUF;
                        DF.TranspCodCidade = objTranspEnd.CodCidade.CodigoIBGE;
                        // The carrier amounts are converted from raw text, so an empty tax field
                        // throws and the save fails.
                        DF.TranspBaseCalculo = Convert.ToDecimal(txtTranspBaseCalculo.Text);
                        DF.TranspValorServico = Convert.ToDecimal(txtTranspValServico.Text);
                        DF.TranspAliquota = Convert.ToDecimal(txtTranspAliquota.Text);
                        DF.TranspICMSRetido = Convert.ToDecimal(txtTranspICMSRetido.Text);
                        DF.TranspRetencaoUF = cboTranspUFRetencao.Text;
                        DF.TranspRetencaoCidade = cboTranspMunicipioRetencao.Text;
                        // The CFOP stored here is parsed from the text with Convert.ToInt16, while
                        // the check above read txtTranspCFOP.Valor16.
                        DF.TranspCFOP = Convert.ToInt16(txtTranspCFOP.Text);
                        DF.TranspVeiculoPlaca = txtPlacaVeiculo.Text;
                        DF.TranspVeiculoUF = cboUFVeiculo.Text;
                        DF.TranspVeiculoRNTC = txtRNTCVeiculo.Text;
                        DF.UFEmbarque = cboUFEmbarque.Text;
                        DF.LocalEmbarque = txtLocalEmbarq.Text;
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
                    mens = string.Empty;
                    // After the first insert, tipo becomes "A". The next call then reuses this DF
                    // and goes to Alterar instead of inserting again.
                    if (tipo != "A")
                    {
                        mens = "NF cadastrada com Sucesso.";
                        objDF.Incluir(DF);
                        tipo = "A";
                    }
                    else
                    {
                        mens = "NF alterada com Sucesso.";
                        // On update, the record is saved first, then its status is set to "AU" and
                        // written with AtualizarStatus.
                        objDF.Alterar(DF);
                        DF.Status = "AU"; // Status alterado
                        objDF.AtualizarStatus(DF);
                        // The non-short-circuit & evaluates both flags; for bool values the result
                        // is the same as &&. The financial and stock work runs only for a record
                        // that is not CFImportado and was saved with messages on.
                        if (!CFImportado & ExibirMensagem)
                            {
                                if (!DF.TemAtendimentoFaturado)
                                {
                                    // GerenciarFinanceiro(false) runs only when
                                    // DF.TemAtendimentoFaturado is false, and the stock block
                                    // below uses the same condition.
                                    GerenciarFinanceiro(false);
                                }
                                // Atualiza estoque referente Entrada ou Saída
                                if (!DF.TemAtendimentoFaturado)
                                {

                                    // Caso o movimento de estoque não seja diferente do padrão/CFOP
                                    if (!DF.NaoMovEstoque)
                                    {
                                        // A single BLLItens instance serves every grid row in the
                                        // loop.
                                        BLLItens objItens = new BLLItens();
                                        // Verifica todos itens incluído na grid
                                        foreach (DataGridViewRow row in dgvItens.Rows)
                                        {
                                            // The CFOP comes from the grid cell, but the item
                                            // itself is reloaded from storage by DF.idDFiscal and
                                            // the row's item id. The quantities used therefore
                                            // come from the saved record, not from the grid.
                                            short c = Convert.ToInt16(row.Cells["colCFOP"].Value);
                                            DocumentosFiscaisItens DFItem = objDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));
                                            // Condição para não movimentar produto (ex.: retorno de conserto e demonstração)
                                            if (c != 5929 && c != 6929)
                                            {
                                                // When xEstoque is set, a CFOP whose Tipo is "E"
                                                // adds QtdeComercial for the item and barcode. Any
                                                // other Tipo passes the whole item to EstoqueRemove.
                                                CFOP odCFOP = objDF.ExibirCFOP(c);
                                                // Verifica o "Painel Financeiro/Estoque" no cadastro de CFOP
                                                if (DFItem.xEstoque)
                                                {
                                                    // Entrada de estoque - Atualiza estoque
                                                    if (odCFOP.Tipo == "E")
                                                    {
                                                        objItens.EstoqueAdd(DFItem.idItem, DFItem.idCodBarras, DFItem.QtdeComercial);
                                                    }
                                                    else
                                                    {
                                                        objItens.EstoqueRemove(DFItem);
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                    }
                    // Returns true even when saving silently; only the confirmation message
                    // depends on ExibirMensagem.
                    if (ExibirMensagem) MessageBox.Show(mens, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return true;
                }
                catch (Exception ex)
                {
                    // The error box is shown even when ExibirMensagem is false.
                    MessageBox.Show(ex.Message, "Erro ao gravar NF...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                finally
                {
                    // Runs on success, failure and the early return in the duplicate-number
                    // prompt. Gravar overwrites btAlterar.Enabled again right after the call
                    // returns.
                    btAlterar.Enabled = ExibirMensagem;
                }
            }
        }
        /// <summary>
        /// Shows the main tab before saving, so any validation tab switch inside gravarNF still
        /// takes effect. The chained assignment gives gravarNF's result to alterado and to five
        /// buttons. On success the record turns read-only and btGravar is disabled; on failure
        /// editing stays on.
        /// </summary>
        void Gravar()
        {
            tabNotaFiscal.SelectedTabPage = tpPrincipal; // Exibe aba principal
            btExcluir.Enabled = btCancelar.Enabled = btImprimir.Enabled = btBoletos.Enabled= btAlterar.Enabled = alterado = gravarNF(true);
            btGravar.Enabled = !btAlterar.Enabled;
            AtivarEdicao(!btAlterar.Enabled);
        }
        /// <summary>
        /// Reopens a saved invoice for editing, but only on the day it was issued. Both dates are
        /// formatted as ddMMyyyy, so the time of day is ignored: issued at 09:00 today and reopened
        /// at 18:00 is allowed, while yesterday is refused.
        /// </summary>
        void Alterar()
        {
            DateTime emisDataHoraServer = BLLGeral.DataHoraServidor;
            if (DF.Emissao.ToString("ddMMyyyy") != emisDataHoraServer.ToString("ddMMyyyy"))
            {
                MessageBox.Show("Alteração cancelada!\n\nNão será permitido alteração de Notas Fiscais emitidas em data diferente da atual.", "Alterando...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // ExcluirMovimetacao is called before the status changes. The next gravarNF on this DF
            // takes the update path, which runs GerenciarFinanceiro and the stock calls again.
            objDF.ExcluirMovimetacao(DF.idDFiscal, DF.idEmitente);
            // The reaberta and alterado flags are set and status "NF" is written before editing is
            // turned on and btAlterar is disabled.
            reaberta = true;
            DF.Status = "NF"; // Status referente edição de NF
            alterado = true;
            objDF.AtualizarStatus(DF);
            AtivarEdicao(true);
            btAlterar.Enabled = false;
        }
        /// <summary>
        /// Opens the selected recipient in the person form as a modal dialog, then reloads its
        /// addresses and selects the same id again. If the id is no longer in the list, the combo
        /// falls back to index 0.
        /// </summary>
        private void btDestinatarioAtualizar_Click(object sender, EventArgs e)
        {
            if (cboDestinatario.SelectedIndex <= 0) return;
            long idPessoa = Convert.ToInt64(cboDestinatario.SelectedValue);
            frmPessoas frmCadPessoas = new frmPessoas(idPessoa, null, 0);
            frmCadPessoas.ShowInTaskbar = false;
            frmCadPessoas.ShowDialog();
            CarregarDestEnd(idPessoa, true);
            cboDestinatario.SelectedValue = idPessoa;
            if (cboDestinatario.SelectedIndex < 0) cboDestinatario.SelectedIndex = 0;
        }
        /// <summary>
        /// Freight index 3 disables the carrier panel and the export, retention and vehicle tabs.
        /// Any other index enables them and shows the retention tab, which holds the transport CFOP
        /// checked in gravarNF.
        /// </summary>
        private void cboModalidadeFrete_SelectedIndexChanged(object sender, EventArgs e)
        {
            pnTransportador.Enabled = tpExportacao.PageEnabled = tpRetencaoICMS.PageEnabled = tpVeiculo.PageEnabled = cboModalidadeFrete.SelectedIndex == 3 ? false : true;
            if (cboModalidadeFrete.SelectedIndex != 3) tabTransporte.SelectedTabPage = tpRetencaoICMS;
        }
        /// <summary>
        /// Edits the selected carrier in the same modal person form and then reloads only its
        /// addresses; the carrier combo itself is not selected again.
        /// </summary>
        private void btTransportadorAtualizar_Click(object sender, EventArgs e)
        {
            if (cboTransportador.SelectedIndex <= 0) return;
            long idPessoa = Convert.ToInt64(cboTransportador.SelectedValue);
            frmPessoas frmCadPessoas = new frmPessoas(idPessoa, null, 0);
            frmCadPessoas.ShowInTaskbar = false;
            frmCadPessoas.ShowDialog();
            CarregarTranspEnd(idPessoa);
        }
        /// <summary>
        /// Shared Leave handler. On a new invoice, the model text is trimmed and a single character
        /// is padded with "0" ("1" becomes "01"), then described and given a number. The invoice
        /// number is copied to the bill number only when that is blank. verificarExistenciaNF runs
        /// for every sender. When tipo is "A", only the model normalization runs.
        /// </summary>
        private void VerExistNF_Leave(object sender, EventArgs e)
        {
            if (tipo != "A")
            {
                if (sender is TextBox)
                    if (((TextBox)sender).Name == "txtModelo")
                    {
                        txtModelo.Text = txtModelo.Text.Trim();
                        if (txtModelo.Text.Length == 1) txtModelo.Text = "0" + txtModelo.Text;
                        lblDescricaoModelo.Text = Modelos.Util.ModeloNFDescricao(txtModelo.Text);
                        ProximoNumero();
                    }
                    else if (((TextBox)sender).Name == "txtNumNF" && string.IsNullOrEmpty(txtFaturaNumero.Text.Trim()))
                        txtFaturaNumero.Text = txtNumNF.Text;
                verificarExistenciaNF();
            }
            else
            {
                // This branch casts sender to TextBox without the type test used in the branch
                // above.
                if (((TextBox)sender).Name == "txtModelo")
                {
                    txtModelo.Text = txtModelo.Text.Trim();
                    if (txtModelo.Text.Length == 1) txtModelo.Text = "0" + txtModelo.Text;
                    lblDescricaoModelo.Text = Modelos.Util.ModeloNFDescricao(txtModelo.Text);
                    ProximoNumero();
                }
            }
        }
        /// <summary>
        /// Loads the invoice data and then turns editing off, so it opens read-only.
        /// </summary>
        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            ExibirDados(true);
            AtivarEdicao(false);
        }

        /// <summary>
        /// Runs only on a selection the user commits in the combo. It passes the chosen UF text to
        /// txtIESubstituto.UF.
        /// </summary>
        private void cboUFIESubstituto_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtIESubstituto.UF = cboUFIESubstituto.Text;
        }
    }
}
