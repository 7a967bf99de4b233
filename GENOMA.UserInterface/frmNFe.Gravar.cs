/*
 * Validates the NFe form and saves it as a model 55 fiscal document, returning true only when the
 * write succeeds. It first checks the recipient, the responsible person and the payment and
 * transport fields. Most of these checks run only when ExibirMensagem is true. It then copies
 * every tab into the form-level DF object and inserts it with ObjDF.Incluir when tipo is not "A",
 * or updates it with ObjDF.Alterar otherwise. After that it writes or deletes the pickup and
 * delivery addresses. The method shares DF, tipo, DadosPessoa and DadosEndereco with the rest of
 * the form, and its finally block refreshes the menus and toolbar after every attempt that reaches
 * the try block.
 */
using System;
using System.Windows.Forms;

namespace GENOMA.UserInterface {

    /// <summary>
    /// NFe.
    /// </summary>
    public partial class frmNFe : Form {

        /// <summary>
        /// Gravar NFe.
        /// </summary>
        /// <returns></returns>
        private bool gravarNFe(bool ExibirMensagem) {
            // When no freight mode is chosen, the sixth entry (index 5) is selected so that the
            // parse below always has text to read.
            if (cboModalidadeFrete.SelectedIndex < 0)
                cboModalidadeFrete.SelectedIndex = 5;

            // The freight mode is the first character of the combo text parsed as a number; for
            // example, text starting with "9" gives 9, which later turns off the transport CFOP
            // check and the transporter data.
            int ModalidadeFrete = Convert.ToInt32(cboModalidadeFrete.Text.Substring(0, 1));

            // nao pode gravar sem um destinatario e/ou responsavel
            if (DadosPessoa == null || DadosEndereco == null || cboResponsavel.SelectedIndex <= 0) {
                // This check runs whether or not ExibirMensagem is set. It returns before the try
                // block, so the finally block does not refresh the menus here. The dialog result R
                // is not read afterwards.
                DialogResult R = MessageBox.Show("É necessário informar os seguintes dados:\n\n" + "Destinatário;\n" + "Endereço do Destinatário e\n" + "Responsável pela emissão da NFe.",
                                                 "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                return false;
            }

            #region validações de dados

            // The whole validation block below is skipped when ExibirMensagem is false, so a save
            // made without messages writes the form data without these payment, entry date and
            // transport checks.
            if (ExibirMensagem) {
                #region Verifica Forma de Pagamento - TextChanged
                // verifica se existem duplicatas lancadas na aba de duplicatas, caso exista marca no combo a forma de pagamento 'Fatura Avulsa (Duplicatas)'
                if (tpDuplicatasAvulsas.PageVisible) {
                    // Keeps the payment combo consistent with the duplicates grid: index 0 with at
                    // least one duplicate row becomes index 1, and index 1 with an empty grid
                    // falls back to index 0. Other indices are left as chosen.
                    if ((cboFormaPagto.SelectedIndex == 0) && (dgvFaturaAvulso.Rows.Count > 0)) {
                        cboFormaPagto.SelectedIndex = 1;
                    }
                    // caso nao exista duplicatas mas a forma de pagamento esteja indicando que tem, alterar pro 'Avista'
                    else if ((cboFormaPagto.SelectedIndex == 1) && (dgvFaturaAvulso.Rows.Count == 0)) {
                        cboFormaPagto.SelectedIndex = 0;
                    }
                }
                // caso esteja na aba de cobrança avistao e o valor do pagamento seja maior que R$ 0,00
                else if (txtTotNota.Valor > 0 && tpCobranca.PageVisible) {
                    // caso exista algum valor informado na aba de duplicatas
                    if (chkGerarFinanceiro.Enabled) {
                        // When financial generation is available, at least one payment detail row
                        // is required before any totals are compared.
                        if (dgvPagtos.Rows.Count <= 0) {
                            MessageBox.Show("É necessário informar o detalhe do pagamento.\n" + "Dinheiro, Cartão, Cheque ou Carteira.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }
                        // DetPagto returns two decimals; the first minus the second is treated as
                        // the net amount paid.
                        System.Tuple<decimal, decimal> Cobranca = DetPagto();

                        // valor líquido da fatura
                        if (Cobranca.Item1 - Cobranca.Item2 < lblTotalNFe.Valor) {
                            // Example: 100.00 and 10.00 from DetPagto give 90.00, which is below a
                            // note total of 95.00, so saving stops here; 100.00 and 5.00 would
                            // pass.
                            MessageBox.Show("Há uma diferença entre o valor total da nota\ne os detalhes sobre o pagamento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            tabNotaFiscal.SelectedTabPage = tpCobranca;
                            return false;
                        }

                        // FormaPagto computes an index from the payment detail rows.
                        int FormPagto = FormaPagto();

                        // verificar forma de pagamento do combo. se for dinheiro, cartao ou cheque nao alterar, pois podem ter sido selecionados outros formas de pagamento "detalhe do pagamento"
                        if ((cboFormaPagto.SelectedIndex < 2) && (cboFormaPagto.SelectedIndex != FormPagto)) {
                            // Only indices 0 and 1 are replaced by that computed index; index 2
                            // and above are kept as the user chose them.
                            cboFormaPagto.SelectedIndex = FormPagto;
                        }
                    }
                    else
                        cboFormaPagto.SelectedIndex = 2;
                }
                #endregion

                // These checks need an existing document object. The flags stored here are read in
                // the condition just below.
                if (DF != null) {
                    DF.xMovimentaFinanceiro = chkGerarFinanceiro.Checked;
                    DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.SelectedIndex);

                    // Amount checks apply when the document moves the financial records or the
                    // payment index is not 2, and the purpose is not 2, and the attendances are
                    // not of the bonus type; otherwise nothing here blocks the save.
                    if ((DF.xMovimentaFinanceiro || DF.FormaPagamento != 2) && (DF.Finalidade != 2) && !DF.AtendimentosDoTipoBonificacao) {
                        // Without an imported coupon or an invoiced attendance, the collection tab
                        // is checked; otherwise the loose-duplicate tab is checked instead.
                        if (!DF.CupomFiscalImportado && !DF.TemAtendimentoFaturado) {
                            // valor liquido + desconto deve ser igual ao valor total da nota
                            if (txtFaturaValLiquido.Valor + txtFaturaValDescFinanc.Valor != txtTotNota.Valor) {
                                // Example: net 90.00 plus financial discount 10.00 equals a note
                                // total of 100.00 and passes; net 90.00 with no discount fails.
                                MessageBox.Show("O valor líquido da fatura somado ao desconto financeiro deve ser igual ao total da nota.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                tabNotaFiscal.SelectedTabPage = tpCobranca;
                                txtFaturaValLiquido.Focus();
                                return false;
                            }

                            // o valor informado - troco deve ser igual ao total da nota
                            if (lblTotalInformado.Valor - lblTroco.Valor != lblTotalNFe.Valor) {
                                // Example: 120.00 informed minus 20.00 change equals a note total
                                // of 100.00 and passes.
                                MessageBox.Show("Há uma diferença entre o valor líquido da fatura\ne os detalhes do pagamento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                tabNotaFiscal.SelectedTabPage = tpCobranca;
                                return false;
                            }
                        }
                        // gerar duplicata avulsa
                        else {
                            // valor liquido
                            if (txtFaturaValorLiquidoAvulso.Valor != txtTotNota.Valor) {
                                // In this branch the loose invoice net value must match the note
                                // total exactly, with no discount term.
                                MessageBox.Show("O valor líquido da fatura deve ser igual ao total da nota.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                tabNotaFiscal.SelectedTabPage = tpDuplicatasAvulsas;
                                txtFaturaValorLiquidoAvulso.Focus();
                                return false;
                            }
                            // caso exista pelo menos uma duplicata
                            if (dgvFaturaAvulso.Rows.Count > 0) {
                                // somar todos os valores das duplicatas e verificar as duplicatas lancadas
                                // com o valor da fatura
                                decimal SomaDuplicatas = 0;
                                // Each duplicate row's value cell is converted and summed. An
                                // empty grid skips this sum, so only the net value check above
                                // applies.
                                foreach (DataGridViewRow dr in dgvFaturaAvulso.Rows)
                                    SomaDuplicatas += Convert.ToDecimal(dr.Cells["colFaturaValorAvulso"].Value);

                                // Example: duplicates of 40.00 and 60.00 sum to 100.00 and must
                                // equal a loose net value of 100.00.
                                if (SomaDuplicatas != txtFaturaValorLiquidoAvulso.Valor) {
                                    MessageBox.Show("A soma dos valores das duplicatas deve ser\nigual ao valor líquido da fatura.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    tabNotaFiscal.SelectedTabPage = tpDuplicatasAvulsas;
                                    txtFaturaValorLiquidoAvulso.Focus();
                                    return false;
                                }
                            }
                        }
                    }
                }

                // se fisica
                if ((cboTipoOperacao.SelectedIndex != 1) && (!Auxiliar.Verificar.isDate(txtDEntrada.Text))) {
                    // An entry date is required unless the operation type combo is at index 1.
                    MessageBox.Show("É necessário informar a data da entrada da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtDEntrada.Focus();
                    return false;
                }

                // verificar se foi informado um CFOP para a nota, caso os campos transporte tenham valores
                if (DF != null && ModalidadeFrete != 9)
                {
                    // Any positive transport retention value requires a transport CFOP to be
                    // selected. The check is skipped when freight mode is 9 or no document object
                    // exists.
                    if ((txtTranspBaseCalculo.Valor > 0 || txtTranspValServico.Valor > 0 || txtTranspAliquota.Valor > 0 || txtTranspICMSRetido.Valor > 0) && cboTranspCFOP.SelectedIndex < 0)
                    {
                        MessageBox.Show("É necessário informar um CFOP válido para o transporte.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        tabNotaFiscal.SelectedTabPage = tpTransporte;
                        tabTransporte.SelectedTabPage = tpRetencaoICMS;
                        cboTranspCFOP.Focus();
                        return false;
                    }
                }
            }

            #endregion

            // verifica se a nota deve ser financeiro ou não para exibir os detalhes de cobrança
            if (dgvItens.Rows.Count > 0) {
                // Only the CFOP of the first item row is read, and it decides whether the note
                // generates financial records; with no items this block changes nothing.
                var CfopItem = ObjDF.ExibirCFOP(Convert.ToInt16(dgvItens.Rows[0].Cells["colCFOP"].Value));

                // The CFOP is kept on the existing document. A new document created below with
                // tipo not "A" does not receive it from this line.
                if (DF != null)
                    DF.Cfop = CfopItem;

                // verifica se as duplicatas sao exibidas ou nao
                if (!CfopItem.xFinanceiro) {
                    // For a non-financial CFOP the duplicates tab is shown, and the chained
                    // assignment hides the collection tab and unchecks financial generation.
                    tpDuplicatasAvulsas.PageVisible = true;
                    chkGerarFinanceiro.Checked = tpCobranca.PageVisible = false;
                }
            }

            // The early returns inside this try, after a cancelled save or missing recipient data,
            // still pass through the finally block below.
            try {
                // The recipient must have a CPF/CNPJ or be foreign, must either be IE-exempt or
                // have an IE, and must have an address with street, postcode, number and district.
                if (DadosPessoa != null) {
                    // verifica dados obrigatorios do destinatario
                    if (!((!string.IsNullOrEmpty(DadosPessoa.CPFCNPJ) || DadosPessoa.Estrangeira) && (DadosPessoa.IEIsento || !string.IsNullOrEmpty(DadosPessoa.IE)))
                        || DadosEndereco == null
                        || (string.IsNullOrEmpty(DadosEndereco.Logradouro) || string.IsNullOrEmpty(DadosEndereco.CEP) || string.IsNullOrEmpty(DadosEndereco.Numero) || string.IsNullOrEmpty(DadosEndereco.Bairro))) {
                        // Unlike the first check, this message is shown whether or not
                        // ExibirMensagem is set, and the save stops.
                        MessageBox.Show("Atenção...\n\n" + "É necessário informar todos os dados do destinatário:\n" + "\tCPF ou CNPJ;\n" + "\tInscrição estadual (se houver);\n" + "\tEndereço completo contendo:\n" + "\t\tLogradouro,\n" + "\t\tNúmero,\n" + "\t\tBairro,\n"
                            + "\t\tCEP,\n" + "\t\tCidade e Estado.\n\n" + "Verifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }

                // A new note gets a fresh document object, so values set on DF during validation
                // are replaced. An existing note ("A") is updated in place.
                if (tipo != "A")
                    DF = new GENOMA.Modelos.DocumentosFiscais();

                // DadosPessoa is not re-checked for null before its properties are read further
                // down.
                DF.destinatario = DadosPessoa;

                // verifica se o numero (serie) que esta sendo gerado ja existe, caso ja exista ofereça a opcao de
                // gerar um novo ou nao
                if (ObjDF.NumeracaoDuplicada(txtNumNF.Valor32, "55", txtSerie.Text, DF.idDFiscal, Ambiente)) {
                    // Answering No cancels the save. For a new note DF is cleared again so that
                    // the next attempt starts from scratch.
                    if (MessageBox.Show("Atenção!\n\n" + "O número informado para esta NFe\n" + "já foi utilizado em outra nota.\n\n" + "Deseja que o sistema utilize o próximo número disponível?", "Numeração já utilizada...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                        MessageBox.Show("A gravação foi cancelada!", "Gravação cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        if (tipo != "A") DF = null;
                        return false;
                    }

                    // obtém o próximo número disponível
                    ProximoNumero();

                    // atualiza o número da fatura nos campos da tela
                    txtFaturaNumero.Text = txtFaturaNumeroAvulso.Text = txtNumNF.Text;
                }

                // From here on the document is filled from the recipient, its address and the form
                // controls. Every save overwrites these values on DF.
                DF.Bairro = DadosEndereco.Bairro;
                DF.CancAntesSubTotal = true;
                DF.Cep = DadosEndereco.CEP;
                DF.Cidade = DadosEndereco.Cidade;
                DF.codPais = DadosEndereco.CodPais;
                DF.codSuframa = DadosPessoa.SUFRAMA;
                DF.IM = DadosPessoa.IM;
                DF.codUF = DadosEndereco.CodUF;
                DF.Complemento = DadosEndereco.Complemento;
                DF.codCidade = DadosEndereco.CodCidade;
                // The recipient's CPF/CNPJ is copied as it stands and is not re-validated here.
                DF.CPFCNPJ = DadosPessoa.CPFCNPJ;

                // Dates whose text is not a valid date are stored as null instead of raising an
                // error.
                if (Auxiliar.Verificar.isDate(txtDEntrada.Text))
                    DF.DataEntrada = txtDEntrada.Valor;
                else
                    DF.DataEntrada = null;

                if (Auxiliar.Verificar.isDate(txtDSaida.Text))
                    DF.DataSaida = txtDSaida.Valor;
                else
                    DF.DataSaida = null;

                // The first address in the recipient's e-mail list is used as the document e-mail.
                DF.Email = DadosPessoa.Emails[0];
                // Emission is the sum of the emission date field and the emission hour field.
                DF.Emissao = (txtDEmissao.Valor + txtHEmissao.Valor);
                // DataSaida is assigned again here from the field value, after the date check
                // above.
                DF.DataSaida = txtDSaida.Valor;
                DF.HoraSaida = txtHSaida.Valor;
                // Emitter CNPJ and, further down, the emitter id come from the default emitter,
                // not from the form.
                DF.EmitenteCNPJ = Modelos.Util.EmitentePadrao.CNPJ;
                DF.Especie = txtEspecie.Text;
                DF.FaturaNumero = txtFaturaNumero.Text;
                DF.FaturaValDesconto = txtFaturaValDesconto.Valor;
                DF.DescFinanc = txtFaturaValDescFinanc.Valor;
                DF.FaturaValLiquido = txtFaturaValLiquido.Valor;
                DF.FaturaValOriginal = txtFaturaValOriginal.Valor;
                // Homolog is true only when the form environment is Homologacao.
                DF.Homolog = (Ambiente == Modelos.AmbienteNFe.Homologacao ? 1 : 0) == 1;
                // Several codes are taken from the first character of a combo's text. A combo
                // whose text does not start with a digit makes Convert.ToInt16 throw a
                // FormatException, which the catch block reports as a failed save.
                DF.Finalidade = Convert.ToInt16(cboFinalidade.Text.Substring(0, 1));
                DF.TpNFDebitoCredito = Convert.ToInt16(cboTpNFDebitoCredito.SelectedIndex);
                // Here the payment form comes from the first character of the combo text, whereas
                // the validation block stored the combo's SelectedIndex.
                DF.FormaPagamento = Convert.ToInt16(cboFormaPagto.Text.Substring(0, 1));

                // hora de entrada, se informada
                if (!string.IsNullOrEmpty(txtHEntrada.Text)) {
                    // Only the time of day is kept from the parsed entry hour; any date part is
                    // dropped.
                    DateTime dt = Convert.ToDateTime(txtHEntrada.Text);
                    TimeSpan ts = new TimeSpan(dt.Hour, dt.Minute, dt.Second);
                    DF.HoraEntrada = ts;
                }
                else
                    DF.HoraEntrada = null;

                DF.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                DF.idEndereco = DadosEndereco.idEndereco;
                DF.idPessoa = DadosPessoa.idPessoa;
                DF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                DF.IndIEDest = Convert.ToInt16(cboIndIEDest.Text.Substring(0, 1));

                // An address of type "R" supplies its own IE and is never marked exempt. Otherwise
                // a legal person ("J") uses its own IE and exemption, and a natural person ("F")
                // gets an empty IE and is marked exempt. Any other person type leaves IE as it was
                // on DF.
                if (DadosEndereco.Tipo == "R") {
                    DF.IE = DadosEndereco.IE;
                    DF.IsentoIE = false;
                }
                else if (DadosPessoa.Pessoa == "J") {
                    DF.IE = DadosPessoa.IE;
                    DF.IsentoIE = DadosPessoa.IEIsento;
                }
                else if (DadosPessoa.Pessoa == "F") {
                    DF.IE = string.Empty;
                    DF.IsentoIE = true;
                }

                // The destination code is the first digit of the destination combo text.
                DF.idDest = Convert.ToInt16(cboidDest.Text.Substring(0, 1));
                // The additional information starts as the text box content, and the FCP summary
                // below may replace it on the document only.
                DF.InfoAdicionais = txtInfoAdicional.Text;

                #region FCP
                // verificar se tem fcp para incluir na informação adicional
                if ((txtvFCP.Valor > 0 && txtvFCPST.Valor > 0)) {
                    // verificar se ja foi inserida a informação do FCP
                    int IndexFCP = txtInfoAdicional.Text.IndexOf("| Total do FCP");
                    // Any previous FCP summary is cut off before a new one is appended, so
                    // repeated saves do not stack copies; for example, "Obs | Total do FCP: 10,00"
                    // becomes "Obs " plus the new summary. The text box itself is not changed.
                    string _infoAdicional = txtInfoAdicional.Text;

                    if (IndexFCP > 0)
                        _infoAdicional = txtInfoAdicional.Text.Substring(0, IndexFCP);

                    _infoAdicional += "| Total do FCP: " + txtvFCP.Text + "; Total do FCP ST: " + txtvFCPST.Text;
                    DF.InfoAdicionais = _infoAdicional;
                }
                else if ((txtvFCP.Valor > 0)) {
                    // verificar se ja foi inserida a informação do FCP
                    int IndexFCP = txtInfoAdicional.Text.IndexOf("| Total do FCP");
                    // Same trimming as above, but only the FCP total is appended.
                    string _infoAdicional = txtInfoAdicional.Text;

                    if (IndexFCP > 0)
                        _infoAdicional = txtInfoAdicional.Text.Substring(0, IndexFCP);

                    _infoAdicional += "| Total do FCP: " + txtvFCP.Text;
                    DF.InfoAdicionais = _infoAdicional;
                }
                else if ((txtvFCPST.Valor > 0)) {
                    // verificar se ja foi inserida a informação do FCP
                    int IndexFCP = txtInfoAdicional.Text.IndexOf("| Total do FCP");
                    // Same trimming as above, but only the FCP ST total is appended.
                    string _infoAdicional = txtInfoAdicional.Text;

                    if (IndexFCP > 0)
                        _infoAdicional = txtInfoAdicional.Text.Substring(0, IndexFCP);

                    _infoAdicional += "| Total do FCP ST: " + txtvFCPST.Text;
                    DF.InfoAdicionais = _infoAdicional;
                }
                #endregion
                // The complementary information is stored without any FCP handling.
                DF.InfoContribuinte = txtInfoComplementar.Text;
                DF.Logradouro = DadosEndereco.Logradouro;
                DF.Marca = txtMarca.Text;
                // Model is always "55" for documents saved here, matching the duplicate-number
                // check above.
                DF.Modelo = "55";
                // This stores the freight mode parsed at the start of the method.
                DF.ModFrete = Convert.ToInt16(ModalidadeFrete);
                DF.IndicPresenca = Convert.ToInt16(cboIndicPresenca.Text.Substring(0, 1));
                DF.Natureza = cboNatureza.SelectedValue.ToString();
                // When an address exists, the document name comes from the address NomeCF and not
                // from the person's name.
                DF.Nome = DadosEndereco != null ? DadosEndereco.NomeCF : DadosPessoa.Nome;
                DF.NumEndereco = DadosEndereco.Numero;
                DF.Numeracao = txtNumeracao.Text;
                // An empty number field gives 0.
                DF.Numero = !string.IsNullOrEmpty(txtNumNF.Text) ? Convert.ToInt32(txtNumNF.Text) : 0;
                DF.Pais = DadosEndereco.Pais;
                // Both weights are converted from the raw field text.
                DF.PesoBruto = Convert.ToDecimal((txtPesoBruto.Text));
                DF.PesoLiquido = Convert.ToDecimal((txtPesoLiquido.Text));
                DF.Quantidade = txtQuantidade.Valor;
                DF.Serie = txtSerie.Text;
                // Purpose 2 gives situation 6; every other purpose gives 0.
                DF.Situacao = (short)(DF.Finalidade == 2 ? 6 : 0);

                // A save with messages marks the note as Valida; a silent save keeps the form's
                // current Status.
                if (ExibirMensagem)
                    DF.StatusWrapper = Modelos.Enums.StatusNotasFiscais.Valida;
                else
                    DF.StatusWrapper = this.Status;

                // The phone priority is residential, then commercial, then mobile. If all three
                // are empty, Telefone keeps its previous value.
                if (!string.IsNullOrEmpty(DadosPessoa.TelefoneRes))
                    DF.Telefone = DadosPessoa.TelefoneRes;
                else if (!string.IsNullOrEmpty(DadosPessoa.TelefoneCom))
                    DF.Telefone = DadosPessoa.TelefoneCom;
                else if (!string.IsNullOrEmpty(DadosPessoa.Celular))
                    DF.Telefone = DadosPessoa.Celular;

                // Type is always "N" for documents saved here.
                DF.Tipo = "N";
                DF.TipoEmissao = Convert.ToInt16(cboTipoEmissao.Text.Substring(0, 1));
                // Emission type 1 clears the contingency time and justification. Any other type
                // stamps the current time and a fixed justification text that ends with the
                // default emitter's state id.
                DF.dhCont = DF.TipoEmissao == 1 ? (DateTime?)null : DateTime.Now;
                DF.JustContingencia = DF.TipoEmissao == 1 ? null : "FALHA NA COMUNICAÇÃO COM A SEFAZ " + Modelos.Util.EmitentePadrao.idEstado;
                // The operation type is parsed from the first digit of its combo text.
                DF.TipoOperacao = Convert.ToInt16(cboTipoOperacao.Text.Substring(0, 1));
                DF.UF = DadosEndereco.idUF;

                #region Totalizadores NFe
                // The NFe totals are copied as the totals fields show them; nothing is
                // recalculated here.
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
                DF.vICMSDesonTot = txtvICMSDeson.Valor;
                DF.vFCPTot = txtvFCP.Valor;
                DF.vFCPSTTot = txtvFCPST.Valor;
                DF.vFCPSTRetTot = txtvFCPSTRet.Valor;
                DF.vIPIDevolTot = txtvIPIDevol.Valor;
                DF.TotalNota = txtTotNota.Valor;
                DF.vFCPUFDest = txtvFCPUFDest.Valor;
                DF.vICMSUFDest = txtvICMSUFDest.Valor;
                DF.vICMSUFRemet = txtvICMSUFRemet.Valor;
                DF.vTotTrib = txtvTotTrib.Valor;
                #endregion

                #region Totalizadores NFSe
                // The service (ISS) totals and the withholdings are stored alongside the goods
                // totals on the same document.
                DF.BaseCalculoISS = txtBaseCalcISS.Valor;
                DF.PISServico = txtPISServ.Valor;
                DF.TotalISS = txtTotISS.Valor;
                DF.COFINSServico = txtCOFINSServ.Valor;
                DF.ISSNaoTributICMS = txtTotServNaoTributICMS.Valor;
                // The special regime is stored as the combo index, so no selection stores -1.
                DF.ISSRegimeEspecial = Convert.ToInt16(cboISSRegimeEspecial.SelectedIndex);
                DF.ISSTotDeducoes = txtTotDeducoesISS.Valor;
                DF.ISSTotOutros = txtTotOutrosISS.Valor;
                DF.ISSTotDescIncond = txtTotDescIncond.Valor;
                DF.ISSTotDescCond = txtTotDescCond.Valor;
                DF.ISSTotRetencoes = txtTotRetencaoISS.Valor;

                // An invalid service date is stored as null.
                if (Auxiliar.Verificar.isDate(txtDataPrestacaoISS.Text))
                    DF.ISSDataPrestacao = txtDataPrestacaoISS.Valor;
                else
                    DF.ISSDataPrestacao = null;

                DF.ValorRetidoPIS = txtValRetPIS.Valor;
                DF.ValorRetidoCSLL = txtValRetCSLL.Valor;
                DF.ValorRetidoIRRF = txtValRetIRRF.Valor;
                DF.RetencaoPrevSocial = txtRetPrevSocial.Valor;
                DF.ValorRetidoCOFINS = txtValRetCOFINS.Valor;
                DF.BaseCalculoIRRF = txtBaseCalcIRRF.Valor;
                DF.BCRetencaoPrevSocial = txtBaseRetPrevSocial.Valor;

                // gravar msg IE Substituto
                if (cboUFIESubstituto.Text.Length == 2)
                    DF.UFIESubstituto = cboUFIESubstituto.Text;
                else
                    DF.UFIESubstituto = null;

                DF.IESubstituto = txtIESubstituto.Text;
                // Index 0 maps to false and any other index, including -1, maps to true.
                DF.NaoMovEstoque = Convert.ToBoolean(cboEstoque.SelectedIndex);
                #endregion

                #region TransporteNFe
                // Transporter data is filled only when a transporter past the first entry and one
                // of its addresses are selected and freight mode is not 9. Otherwise every
                // transport field is reset, so a transporter saved earlier does not stay on the
                // document.
                if (cboTransportador.SelectedIndex > 0 && cboTransportadorEndereco.SelectedIndex >= 0 && DF.ModFrete != 9) {
                    DF.idTransportador = Convert.ToInt64(cboTransportador.SelectedValue);
                    DF.idEnderecoTrans = Convert.ToInt32(cboTransportadorEndereco.SelectedValue);

                    // The transporter person and address are reloaded through ObjP by id instead
                    // of being read from the combos.
                    GENOMA.Modelos.Pessoas Pessoa = ObjP.Exibir(DF.idTransportador);
                    GENOMA.Modelos.Enderecos Endereco = ObjP.ExibirEndereco(DF.idTransportador, DF.idEnderecoTrans);

                    DF.TranspNome = Pessoa.Nome;
                    DF.TranspCPFCNPJ = Pessoa.CPFCNPJ;
                    DF.TranspUF = Pessoa.IEUF;
                    DF.TranspIE = Pessoa.IE;
                    DF.TranspIsentoIE = Pessoa.IEIsento;
                    DF.TranspLogradouro = Endereco.Logradouro;
                    DF.TranspCidade = Endereco.Cidade;
                    DF.TranspCodUF = Endereco.CodUF;
                    // The city code stored is the IBGE code of the address city.
                    DF.TranspCodCidade = Endereco.CodCidade.CodigoIBGE;
                    DF.TranspBaseCalculo = txtTranspBaseCalculo.Valor;
                    DF.TranspValorServico = txtTranspValServico.Valor;
                    DF.TranspAliquota = txtTranspAliquota.Valor;
                    DF.TranspICMSRetido = txtTranspICMSRetido.Valor;
                    DF.TranspRetencaoUF = cboTranspUFRetencao.Text;
                    DF.TranspRetencaoCidade = cboTranspMunicipioRetencao.Text;
                    // A null CFOP selection is stored as 0.
                    DF.TranspCFOP = Convert.ToInt16(cboTranspCFOP.SelectedValue ?? 0);
                    DF.TranspVeiculoPlaca = txtPlacaVeiculo.Text;
                    DF.TranspVeiculoUF = cboUFVeiculo.Text;
                    DF.TranspVeiculoRNTC = txtRNTCVeiculo.Text;

                    // The boarding and dispatch locations are saved only in this branch and are
                    // cleared in the other.
                    DF.UFEmbarque = cboUFEmbarque.Text;
                    DF.LocalEmbarque = txtLocalEmbarq.Text;
                    DF.LocalDespacho = txtLocalDespacho.Text;
                }
                else {
                    // The cleared state uses 0 for ids, codes and amounts, false for the exemption
                    // flag and empty strings for text.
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
                    DF.LocalDespacho = string.Empty;
                }
                #endregion
                #region GerarContasReceb
                // The print-invoice and financial flags are read again here, after the CFOP step
                // may have unchecked financial generation.
                DF.xImprimeFatura = chkExibirDadosFatura.Checked;
                DF.xMovimentaFinanceiro = chkGerarFinanceiro.Checked;

                // The four payment buckets are zeroed before summing, so a repeated save of the
                // same DF does not add to old totals.
                DF.Dinheiro = DF.Cheque = DF.Cartao = DF.Carteira = 0;

                // se venda pelo cupom fiscal, a forma de pagamento é marcada diferente
                if (!DF.CupomFiscalImportado && !DF.TemAtendimentoFaturado) {
                    // buscar valores do detalhamento do pagamento
                    foreach (DataGridViewRow dr in dgvPagtos.Rows) {
                        // Each payment row adds its total minus its change to one bucket by
                        // payment means: debit and credit cards both go to Cartao, and other means
                        // are ignored. For example, a cash row of 50.00 with 5.00 change adds
                        // 45.00 to Dinheiro.
                        if (Convert.ToInt32(dr.Cells["xcolDPtPag"].Value) == (int)GENOMA.Modelos.Enums.MeiosPagto.Dinheiro)
                            DF.Dinheiro += Convert.ToDecimal(dr.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(dr.Cells["colDPTroco"].Value);
                        else if (Convert.ToInt32(dr.Cells["xcolDPtPag"].Value) == (int)GENOMA.Modelos.Enums.MeiosPagto.Cheque)
                            DF.Cheque += Convert.ToDecimal(dr.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(dr.Cells["colDPTroco"].Value);
                        else if (Convert.ToInt32(dr.Cells["xcolDPtPag"].Value) == (int)GENOMA.Modelos.Enums.MeiosPagto.CartaoDeDebito ||
                            Convert.ToInt32(dr.Cells["xcolDPtPag"].Value) == (int)GENOMA.Modelos.Enums.MeiosPagto.CartaoDeCredito)
                            DF.Cartao += Convert.ToDecimal(dr.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(dr.Cells["colDPTroco"].Value);
                        else if (Convert.ToInt32(dr.Cells["xcolDPtPag"].Value) == (int)GENOMA.Modelos.Enums.MeiosPagto.CreditoLoja)
                            DF.Carteira += Convert.ToDecimal(dr.Cells["colDPValorTotal"].Value) - Convert.ToDecimal(dr.Cells["colDPTroco"].Value);
                    }
                }
                #endregion

                // grava as duplicatas lancadas
                GravarDadosDuplicatasAvulsas();

                // The success text depends on whether the document is inserted or altered.
                string msg = string.Empty;

                // After a successful insert, tipo becomes "A", so the next save on this form goes
                // through Alterar on the same DF.
                if (tipo != "A") {
                    msg = "NFe cadastrada com sucesso.";
                    ObjDF.Incluir(DF);
                    tipo = "A";
                }
                else {
                    msg = "NFe alterada com sucesso.";
                    ObjDF.Alterar(DF);
                }

                // exibir chave da nota na tela
                txtChaveAcesso.Text = DF.ChaveNFe;

                // gravar cnpj/cpf autorizado caso exista algum
                GravarCPFCNPJAutorizado();

                #region RetiradaEntrega
                // gravar local de entrega e retirada
                if (chkRetirada.Checked) {
                    // This is built after Incluir/Alterar, so the idDFiscal copied here is read
                    // after the document write. The city is the object selected in the combo.
                    DF.Retirada = new GENOMA.Modelos.DocumentosFiscaisEnderecos() {
                        idDFiscal = DF.idDFiscal,
                        Tipo = Modelos.Enums.TipoDFeEndereco.Retirada,
                        xNome = txtRetiradaNome.Text,
                        CPFCNPJ = txtRetiradaCPFCNPJ.Text,
                        CEP = txtRetiradaCEP.Text,
                        xLgr = txtRetiradaLogradouro.Text,
                        nro = txtRetiradaNumero.Text,
                        xBairro = txtRetiradaBairro.Text,
                        xCpl = txtRetiradaComplemento.Text,
                        Cidade = (Modelos.Cidades) cboRetiradaCidade.SelectedItem,
                        IE = txtRetiradaIE.Text,
                        email = txtRetiradaEmail.Text,
                        fone = txtRetiradaTelefone.Text
                    };
                    // The pickup address is written as a separate record tied to the document.
                    BLL.BLLDocumentosFiscaisEnderecos.Gravar(DF.Retirada);
                }
                else {
                    // An unchecked pickup option clears the address on DF and deletes any stored
                    // pickup address of this document.
                    DF.Retirada = null;
                    BLL.BLLDocumentosFiscaisEnderecos.Excluir(DF.idDFiscal, Modelos.Enums.TipoDFeEndereco.Retirada);
                }
                #endregion

                #region EntregaNFe
                if (chkEntrega.Checked) {
                    // This mirrors the pickup block, with type Entrega and the delivery fields.
                    DF.Entrega = new GENOMA.Modelos.DocumentosFiscaisEnderecos() {
                        idDFiscal = DF.idDFiscal,
                        Tipo = Modelos.Enums.TipoDFeEndereco.Entrega,
                        xNome = txtEntregaNome.Text,
                        CPFCNPJ = txtEntregaCPFCNPJ.Text,
                        CEP = txtEntregaCEP.Text,
                        xLgr = txtEntregaLogradouro.Text,
                        nro = txtEntregaNumero.Text,
                        xBairro = txtEntregaBairro.Text,
                        xCpl = txtEntregaComplemento.Text,
                        Cidade = (Modelos.Cidades)cboEntregaCidade.SelectedItem,
                        IE = txtEntregaIE.Text,
                        email = txtEntregaEmail.Text,
                        fone = txtEntregaTelefone.Text
                    };
                    BLL.BLLDocumentosFiscaisEnderecos.Gravar(DF.Entrega);
                }
                else {
                    // An unchecked delivery option deletes any stored delivery address of this
                    // document.
                    DF.Entrega = null;
                    BLL.BLLDocumentosFiscaisEnderecos.Excluir(DF.idDFiscal, Modelos.Enums.TipoDFeEndereco.Entrega);
                }
                #endregion

                // exibir mensagem de sucesso qdo a nota NAO for alterada pelo botao de sefaz
                if (ExibirMensagem) {
                    // The confirmation appears only for saves made with messages.
                    MessageBox.Show(msg, "GENOMA ERP...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Once the note is saved, the import-attendance option is disabled.
                mnuImpAtend.Enabled = false;

                // The toolbar and option buttons are recomputed from pnFerramentas and mnuOpcoes,
                // and the finally block does this again.
                GENOMA.UserGeral.BotoesFormularios Botoes = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
                Botoes.AlterarEnabled();

                // The observations are reloaded from storage for the saved document id.
                DF.DFiscalObs = ObjDF.ExibirObs(DF.idDFiscal);

                return true;
            }
            catch (Exception ex) {
                // Any exception in the try block is shown and returns false, whatever step threw,
                // including steps after the document write.
                MessageBox.Show(ex.Message, "Erro ao gravar NFe...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            finally {
                // busca status da nota
                if (ExibirMensagem)
                    buscarStatusNFe();

                // habilitar/desabilitar opcoes do menu 'alterar' e 'transmitir'
                mnuAlterar.Enabled = mnuEnviarNotaSefaz.Enabled = ExibirMensagem;

                // Runs after every attempt that entered the try block, whether it succeeded,
                // failed or stopped early inside it.
                GENOMA.UserGeral.BotoesFormularios Botoes = new GENOMA.UserGeral.BotoesFormularios(pnFerramentas, mnuOpcoes);
                Botoes.AlterarEnabled();
            }
        }

    } // fim NFe

}
