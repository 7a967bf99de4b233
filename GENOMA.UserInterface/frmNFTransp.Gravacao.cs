/*
 * Validates and saves the transport fiscal document typed into this form, and can also create its
 * payables or cash entry; the rest of the file handles the form's buttons and field events.
 * gravarNF checks the fields in screen order and stops at the first failure, switching to the tab
 * and control that failed. It then fills the shared NF object from the controls and either
 * includes it (tipo not "A") or alters it. After an include tipo becomes "A", so later saves
 * update the same record. The text-changed handlers derive totals, tax bases and the invoice net
 * value that gravarNF checks before saving.
 */
#region DECLARAÇÕES

using System;
using System.Windows.Forms;

using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

#endregion

namespace GENOMA.UserInterface
{
    public partial class frmNFTransp : Form
    {
        #region DECLARAÇÕES

        #endregion

        #region MÉTODOS PRÓPRIOS

        #region CARREGANDO DADOS

        /// <summary>
        /// Returns true only when the document was included or altered. ExibirMensagem controls
        /// three things: the payment-group checks, attaching the XML file and the success message.
        /// Each failed check shows a message, selects the tab holding the field and focuses it, so
        /// later checks never run.
        /// </summary>
        private bool gravarNF(bool ExibirMensagem)
        {
            // Index 0 counts as "nothing selected" here. The address check below instead accepts
            // index 0 and rejects a non-positive selected id.
            if (cboTransportador.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um transportador.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboTransportador.Focus();
                return false;
            }

            if (cboEndereco.SelectedIndex < 0 || Convert.ToInt64(cboEndereco.SelectedValue) <= 0)
            {
                MessageBox.Show("É necessário informar o endereço do transportador.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboEndereco.Focus();
                return false;
            }

            // The carrier and its address are loaded before the remaining checks because the CT-e
            // key comparison and the NF fill below both read p and e.
            Pessoas p = objPessoa.Exibir(Convert.ToInt64(cboTransportador.SelectedValue));
            Enderecos e = objPessoa.ExibirEndereco(p.idPessoa, Convert.ToInt32(cboEndereco.SelectedValue));

            if (cboModelo.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar o modelo do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboModelo.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtNumNF.Text))
            {
                MessageBox.Show("É necessário informar o numero da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                txtNumNF.Focus();
                return false;
            }

            if (txtSerie.Text == String.Empty)
            {
                MessageBox.Show("É necessário informar a série da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                txtSerie.Focus();
                return false;
            }

            if (cboTipoFrete.SelectedIndex < 0 || Convert.ToInt32(cboTipoFrete.SelectedValue) < 0)
            {
                MessageBox.Show("É necessário informar o tipo do frete.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboTipoFrete.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtEmissao.Text))
            {
                MessageBox.Show("É necessário informar a data de emissão do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                txtEmissao.Focus();
                return false;
            }

            if (String.IsNullOrEmpty(txtAquisicao.Text))
            {
                MessageBox.Show("É necessário informar a data de aquisição do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                txtAquisicao.Focus();
                return false;
            }

            if (cboResponsavel.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar o funcionário responsável pelo lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboResponsavel.Focus();
                return false;
            }

            // The first two characters of the model text are its code, so the model text needs at
            // least two characters. Only code "57" requires and checks an access key.
            if (cboModelo.Text.Substring(0, 2) == "57")
            {
                if (String.IsNullOrEmpty(txtChaveCTe.Text))
                {
                    MessageBox.Show("É necessário informar a chave do CT-e.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    txtChaveCTe.Focus();
                    return false;
                }

                // The key text is parsed once by Auxiliar.ChaveNFe. Its Valida flag and its parts
                // (Modelo, Serie, UF, Emissao, Numero, CNPJ) are used by the checks that follow.
                Auxiliar.ChaveNFe chvNFe = new Auxiliar.ChaveNFe(txtChaveCTe.Text);
                if (!chvNFe.Valida)
                {
                    MessageBox.Show("A chave de acesso informada não está correta.", "Dado inválido...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    txtChaveCTe.Focus();
                    return false;
                }

                // Every part of the key must equal the matching form value. The series is padded
                // to three digits, so series 1 must appear as "001". The issue date becomes a
                // two-digit year plus a two-digit month. The number is compared as raw text, so
                // leading zeros must match the key exactly. The carrier's CPFCNPJ is first passed
                // through Auxiliar.Converter.toNumeros.
                if (cboModelo.Text.Substring(0, 2) != chvNFe.Modelo ||
                        txtSerie.Valor32.ToString("000") != chvNFe.Serie ||
                        e.CodUF != chvNFe.UF ||
                        txtEmissao.Valor.ToString("yyMM") != chvNFe.Emissao ||
                        txtNumNF.Text != chvNFe.Numero ||
                        Auxiliar.Converter.toNumeros(p.CPFCNPJ) != chvNFe.CNPJ)
                {
                    MessageBox.Show("Chave de Acesso Inválida!\n\nA chave de acesso informada não corresponde aos seguintes dados:\nCNPJ e UF do fornecedor, número, modelo, série e data de emissão.",
                        "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    txtChaveCTe.Focus();
                    return false;
                }
            }

            // CFOP lives on the values tab, so a failure here switches to tpValores instead of
            // tpPrincipal.
            if (cboCFOP.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar o CFOP para este lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpValores;
                cboCFOP.Focus();
                return false;
            }

            // These payment checks run only when ExibirMensagem is true and financial generation
            // is ticked. The selected tree node's Tag must hold a positive group id, and the group
            // is then reloaded to confirm it is analytical.
            if (ExibirMensagem && chkGerarFinanceiro.Checked)
            {
                if (String.IsNullOrEmpty(txtFaturaNumero.Text))
                {
                    tabNotaFiscal.SelectedTabPage = tpPagamento;
                    MessageBox.Show("É necessário informar um número válido de fatura para geração de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtFaturaNumero.Focus();
                    return false;
                }

                if (txtFaturaValLiquido.Valor <= 0)
                {
                    tabNotaFiscal.SelectedTabPage = tpPagamento;
                    MessageBox.Show("É necessário informar um valor válido para geração de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    txtFaturaValLiquido.Focus();
                    return false;
                }

                if (objCGF.tvGFinanceiro.SelectedNode == null ||
                        objCGF.tvGFinanceiro.SelectedNode.Tag == null ||
                        Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag) <= 0)
                {
                    tabNotaFiscal.SelectedTabPage = tpPagamento;
                    MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    objCGF.tvGFinanceiro.Focus();
                    return false;
                }

                BLL.BLLGFinanceiros bllGF = new BLL.BLLGFinanceiros();
                GFinanceiros gf = bllGF.Exibir(Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag));

                if (gf == null || !gf.Analitico)
                {
                    tabNotaFiscal.SelectedTabPage = tpPagamento;
                    MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    objCGF.tvGFinanceiro.Focus();
                    return false;
                }
            }

            // This check runs even when ExibirMensagem is false. The comparison is an exact
            // decimal one, so a net of 99.99 against a document total of 100.00 blocks the save.
            if (chkGerarFinanceiro.Checked && txtFaturaValLiquido.Valor != txtValorTotalDocumento.Valor)
            {
                MessageBox.Show("O valor líquido da fatura não confere com o valor total do documento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                tabNotaFiscal.SelectedTabPage = tpPagamento;
                txtFaturaValLiquido.Focus();
                return false;
            }

            try
            {
                // When tipo is "A" the existing NF object is kept, so its id carries into Alterar.
                // Any other value starts a new object for Incluir.
                if (tipo != "A")
                    NF = new DocumentosFiscaisTransp();

                // The stored situation code is the combo's position, so the item order in
                // cboSituacao defines the saved value.
                NF.Situacao = (short)cboSituacao.SelectedIndex;
                NF.idPessoa = p.idPessoa;
                NF.idEndereco = e.idEndereco;
                NF.Nome = p.Nome;
                NF.CPFCNPJ = p.CPFCNPJ;

                // Freight type is stored as the first character of the combo text. The model code
                // below uses the first two characters.
                NF.TipoFrete = cboTipoFrete.Text.Substring(0, 1);
                NF.NaturezaFrete = "9";

                NF.Modelo = cboModelo.Text.Substring(0, 2);
                NF.Numero = txtNumNF.Valor32;
                NF.Serie = txtSerie.Text;
                NF.Subserie = txtSubserie.Text;
                NF.DataEmissao = txtEmissao.Valor;
                NF.DataAquisicao = txtAquisicao.Valor;

                NF.ChaveCTe = txtChaveCTe.Text;
                NF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
                NF.Obs = txtObservacoes.Text;

                // SelectedValue.ToString requires both table combos to have a selection, otherwise
                // the exception is caught below and shown.
                NF.idTabelaA = cboTabelaA.SelectedValue.ToString();
                NF.idTabelaB = cboTabelaB.SelectedValue.ToString();
                // Casting the boxed SelectedValue straight to short only works if the combo's
                // value is a short; any other type throws InvalidCastException, which the catch
                // below reports.
                NF.CFOP = (short)cboCFOP.SelectedValue;

                NF.ValorTotalServico = txtValorTotalServicos.Valor;
                NF.ValorNaoTributado = txtValorNaoTributado.Valor;
                NF.DescontoTotal = txtDescontoTotal.Valor;
                NF.ValorTotal = txtValorTotalDocumento.Valor;

                // The tax values are kept only when both base and rate are positive. For example,
                // base 500 with rate 0 stores 0 for base, rate and tax, whatever the tax field
                // shows. PIS and COFINS follow the same rule.
                if (txtBaseCalculoICMS.Valor > 0 && txtAliquotaICMS.Valor > 0)
                {
                    NF.BC_ICMS = txtBaseCalculoICMS.Valor;
                    NF.ALIQT_ICMS = txtAliquotaICMS.Valor;
                    NF.ICMS = txtValorICMS.Valor;
                }
                else NF.BC_ICMS = NF.ALIQT_ICMS = NF.ICMS = 0;

                NF.Nat_BC_Cred_PIS = "14";
                // The CST code is the first two characters of the combo text converted to short,
                // so the text must start with two digits.
                NF.CST_PIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
                if (txtBaseCalculoPIS.Valor > 0 && txtAliquotaPIS.Valor > 0)
                {
                    NF.BC_PIS = txtBaseCalculoPIS.Valor;
                    NF.ALIQT_PIS = txtAliquotaPIS.Valor;
                    NF.PIS = txtValorPIS.Valor;
                }
                else NF.BC_PIS = NF.ALIQT_PIS = NF.PIS = 0;

                NF.Nat_BC_Cred_COFINS = "14";
                NF.CST_COFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
                if (txtBaseCalculoCOFINS.Valor > 0 && txtAliquotaCOFINS.Valor > 0)
                {
                    NF.BC_COFINS = txtBaseCalculoCOFINS.Valor;
                    NF.ALIQT_COFINS = txtAliquotaCOFINS.Valor;
                    NF.COFINS = txtValorCOFINS.Valor;
                }
                else NF.BC_COFINS = NF.ALIQT_COFINS = NF.COFINS = 0;

                string mensagem = string.Empty;
                if (tipo != "A")
                {
                    mensagem = "Nota Fiscal de Transporte cadastrada com sucesso.";
                    // Incluir runs before tipo is set to "A" and before GravarPagamento, which
                    // reads NF.idDFiscalTransp. Payables are created only on this first include;
                    // later alterations never create them again.
                    objDFT.Incluir(NF);
                    tipo = "A";

                    // GravarPagamento catches its own errors, so a failed payable or cash entry
                    // still lets this method return true.
                    if (chkGerarFinanceiro.Checked) GravarPagamento();
                }
                else
                {
                    mensagem = "Nota Fiscal de Transporte alterada com sucesso.";
                    objDFT.Alterar(NF);
                }

                if (ExibirMensagem)
                {
                    // The XML file is stored only on the message path and only if the chosen file
                    // still exists on disk.
                    if (ArqXML != null && System.IO.File.Exists(ArqXML.FileName))
                        objDFT.GravarXML(NF.idDFiscalTransp, ArqXML.FileName);

                    MessageBox.Show(mensagem, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                return true;
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// With rows in the duplicates grid, it includes one payable title per row. Without rows,
        /// it posts a single cash-book entry for the invoice net value. Each branch catches its own
        /// exception and warns that the note itself was saved.
        /// </summary>
        private void GravarPagamento()
        {
            if (dgvDuplicatas.Rows.Count > 0)
            {
                try
                {
                    // Each row becomes a payable ("P") title linked to the carrier and the
                    // document. The document, due date, value and bearer cells are read directly.
                    // If one row throws, the remaining rows are skipped, but titles already
                    // included for earlier rows remain.
                    foreach (DataGridViewRow row in dgvDuplicatas.Rows)
                    {
                        Titulos l = new Titulos();
                        l.RP = "P";
                        l.idPessoa = NF.idPessoa;
                        l.idDFiscalTransp = NF.idDFiscalTransp;
                        l.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                        l.Historico = row.Cells["colDocumento"].Value.ToString() + " - " + NF.Nome;
                        l.Documento = row.Cells["colDocumento"].Value.ToString();
                        l.Vencimento = Convert.ToDateTime(row.Cells["colVencimento"].Value);
                        // Issue date comes from the server clock, not the form, so every title in
                        // one save shares the same server timestamp.
                        l.Emissao = BLL.BLLGeral.DataHoraServidor;
                        l.Valor = Convert.ToDecimal(row.Cells["colValor"].Value);
                        l.Total = Convert.ToDecimal(row.Cells["colValor"].Value);
                        l.Portador = row.Cells["colPortador"].Value.ToString();
                        l.idEmitente = EmitentePadrao.idEmitente;
                        l.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);

                        // Index 0 of the account combo means no expected account, so
                        // idContaPrevista is left unset.
                        if (cboContaP.SelectedIndex > 0) l.idContaPrevista = Convert.ToInt64(cboContaP.SelectedValue);

                        l.Obs = String.Format("Título gerado pelo gerenciador de NF de Transporte referente a Nota número {0}, modelo {1} e série {2}.", NF.Numero, NF.Modelo, NF.Serie);

                        BLL.BLLTitulos bll = new BLL.BLLTitulos();
                        bll.Incluir(l, l.Valor, 1, 0);
                    }
                }
                catch (Exception e2)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar os Títulos a Pagar referentes a esta nota.\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e2.Message +
                        "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas os Títulos a Pagar não foram realizados.",
                        "Erro ao lançar Títulos a Pagar...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                try
                {
                    Lancamentos l = new Lancamentos();
                    DateTime dt;

                    l.idDFiscalTransp = NF.idDFiscalTransp;
                    l.idPessoa = NF.idPessoa;
                    l.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);

                    // Compensation, posting, occurrence and due dates all receive the same server
                    // timestamp in one chained assignment.
                    l.DataCompensado =
                        l.DataLancamento =
                            l.DataOcorrencia =
                                l.DataVencimento = dt = BLL.BLLGeral.DataHoraServidor;

                    // The document label is "NFT" followed by the raw number text, e.g. number 123
                    // gives "NFT123". The history field reuses it with the carrier name.
                    l.Documento = "NFT" + txtNumNF.Text;
                    l.Historico = l.Documento + " - " + NF.Nome;
                    // The entry uses the invoice net value, which gravarNF has already required to
                    // equal the document total.
                    l.Valor = txtFaturaValLiquido.Valor;
                    l.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                    l.idEmitente = EmitentePadrao.idEmitente;
                    l.NumControle = txtFaturaNumero.Text;
                    l.Obs = String.Format("Lançamento gerado pelo gerenciador de NF de Transporte referente a Nota número {0}, modelo {1} e série {2}.", NF.Numero, NF.Modelo, NF.Serie);

                    // The cash entry always goes to the configured default cash account.
                    l.idConta = Config.idContaCaixaPadrao;

                    BLL.BLLLancamentos bll = new BLL.BLLLancamentos();
                    bll.Incluir(l, null);
                }
                catch (Exception e4)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar a saída no Livro Caixa referente a esta nota.\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e4.Message +
                        "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas o lançamento no Livro Caixa não foi realizado.", "Erro ao lançar Livro Caixa...",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// After a successful save, XML import is disabled and New/Delete are enabled. alterado is
        /// set so the form records that something was saved.
        /// </summary>
        private void Gravar()
        {
            if (gravarNF(true))
            {
                btImportarXML.Enabled = false;
                btNovo.Enabled = btExcluir.Enabled = alterado = true;
            }
        }

        /// <summary>
        /// Deletion needs a saved id, the EXC_NOT_FIS_ENT permission and a Yes answer, checked in
        /// that order. A successful delete closes the form, and a failure leaves it open with the
        /// error text.
        /// </summary>
        private void Excluir()
        {
            if (NF == null || NF.idDFiscalTransp <= 0) return;
            if (!UserGeral.Permissao.Permitir("EXC_NOT_FIS_ENT", true)) return;

            if (MessageBox.Show("Deseja realmente excluir a entrada desta nota fiscal de transporte?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            try
            {
                objDFT.Excluir(NF.idDFiscalTransp);

                MessageBox.Show("Nota Fiscal de transporte excluída com sucesso.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception erro)
            {
                MessageBox.Show("Ocorreu um erro ao tentar excluir a nota fiscal de transporte.\n" +
                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n" +
                    "\n" + erro.Message + "\n\n" + "Verifique a mensagem ou entre em contato com o suporte técnico.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// The lookup runs only once a positive number, a model, a series and a real carrier are
        /// present. nFrete keeps the id found (0 when none), and the warning panel appears only for
        /// a positive result.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (String.IsNullOrEmpty(txtNumNF.Text) ||
                    txtNumNF.Valor32 <= 0 ||
                    cboModelo.SelectedIndex < 0 ||
                    String.IsNullOrEmpty(txtSerie.Text) ||
                    cboTransportador.SelectedIndex <= 0)
                    return;

            // An existing document is matched on number, model code, series, subseries and carrier
            // together.
            nFrete = objDFT.ExisteDFiscalTransp(txtNumNF.Valor32, cboModelo.Text.Substring(0, 2), txtSerie.Text, txtSubserie.Text, Convert.ToInt64(cboTransportador.SelectedValue));
            pnNotaExistente.Visible = nFrete > 0;
        }
        #endregion

        #endregion

        #region EVENTOS

        private void frmNFTransp_Shown(object sender, EventArgs e)
        {
            cboTransportador.Focus();
        }

        private void cboEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cboTipoFrete.Focus();
            }
        }

        private void frmNFTransp_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void btImportarXML_Click(object sender, EventArgs e)
        {
            ImportarXML();
        }

        /// <summary>
        /// Whatever the search dialog returns, both combos end up on index 0 when its id is not in
        /// their lists, so they never stay unselected.
        /// </summary>
        private void btTransportadorBuscar_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar f = new frmPessoasLocalizar(false);
            f.ShowInTaskbar = false;
            f.ShowDialog();

            if (f.Pessoa != null) cboTransportador.SelectedValue = f.Pessoa.idPessoa;
            if (cboTransportador.SelectedIndex < 0) cboTransportador.SelectedIndex = 0;

            if (f.Endereco != null) cboEndereco.SelectedValue = f.Endereco.idEndereco;
            if (cboEndereco.SelectedIndex < 0) cboEndereco.SelectedIndex = 0;

            txtNumNF.Focus();
        }

        /// <summary>
        /// The carrier editor may change addresses, so they are reloaded after the dialog closes.
        /// The carrier is then selected again, falling back to index 0 if it is no longer listed.
        /// </summary>
        private void btTransportadorAlterar_Click(object sender, EventArgs e)
        {
            if (cboTransportador.SelectedIndex <= 0) return;

            long idPessoa = Convert.ToInt64(cboTransportador.SelectedValue);

            frmPessoas f = new frmPessoas(idPessoa, null, 0);
            f.ShowInTaskbar = false;
            f.ShowDialog();

            CarregarDestEndTrans(idPessoa);

            cboTransportador.SelectedValue = idPessoa;

            if (cboTransportador.SelectedIndex < 0) cboTransportador.SelectedIndex = 0;
        }

        private void VerificarExistenciaNF_Leave(object sender, EventArgs e)
        {
            verificarExistenciaNF();
        }

        private void AlterarCFOP_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The key field, its label and the lookup button are enabled only for model code "57", the
        /// same test gravarNF uses before requiring a key.
        /// </summary>
        private void cboModelo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            lblChaveCTe.Enabled = txtChaveCTe.Enabled = btConsultar.Enabled = (cboModelo.Text.Substring(0, 2) == "57");
        }

        /// <summary>
        /// The key is copied to the clipboard before the consultation page opens, so the user can
        /// paste it there. UseShellExecute makes the system open the address with its default
        /// handler.
        /// </summary>
        private void btConsultar_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txtChaveCTe.Text))
            {
                MessageBox.Show("Não há chave para consultar.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtChaveCTe.Focus();
                return;
            }

            Clipboard.SetDataObject(txtChaveCTe.Text);

            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo = new System.Diagnostics.ProcessStartInfo("http://www.cte.fazenda.gov.br/consulta.aspx?tipoConsulta=completa&tipoConteudo=mCK/KoCqru0=");
            p.StartInfo.UseShellExecute = true;
            p.Start();
        }

        /// <summary>
        /// Unlike verificarExistenciaNF, this handler queries without checking the fields first. It
        /// loads the existing document only when one is found.
        /// </summary>
        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            nFrete = objDFT.ExisteDFiscalTransp(txtNumNF.Valor32, cboModelo.Text.Substring(0, 2), txtSerie.Text, txtSubserie.Text, Convert.ToInt64(cboTransportador.SelectedValue));

            if (nFrete > 0) ExibirDados();
        }

        /// <summary>
        /// The tax value is the base times the rate field's ValorPercentual, formatted with N2,
        /// which gives two decimals with the current culture's separators.
        /// </summary>
        private void CalcularICMS_TextChanged(object sender, EventArgs e)
        {
            txtValorICMS.Text = (txtBaseCalculoICMS.Valor * txtAliquotaICMS.ValorPercentual).ToString("N2");
        }

        /// <summary>
        /// ICMS, PIS and COFINS bases all become the document total minus the non-taxed value, e.g.
        /// 1000.00 − 200.00 gives 800.00 in each base.
        /// </summary>
        private void CalcularBaseICMS_TextChanged(object sender, EventArgs e)
        {
            txtBaseCalculoPIS.Text = txtBaseCalculoCOFINS.Text = txtBaseCalculoICMS.Text = (txtValorTotalDocumento.Valor - txtValorNaoTributado.Valor).ToString("N2");
        }

        /// <summary>
        /// The document total is services minus discount, e.g. 1500.00 − 100.00 = 1400.00. The same
        /// services and discount text is copied into the invoice's original and discount fields.
        /// </summary>
        private void CalcularValorTotal_TextChanged(object sender, EventArgs e)
        {
            txtValorTotalDocumento.Text = (txtValorTotalServicos.Valor - txtDescontoTotal.Valor).ToString("N2");

            txtFaturaValOriginal.Text = txtValorTotalServicos.Text;
            txtFaturaValDesconto.Text = txtDescontoTotal.Text;
        }

        /// <summary>
        /// The invoice net value is original minus discount. gravarNF requires this net value to
        /// equal the document total when financial generation is ticked.
        /// </summary>
        private void CalcularValorLiquidoFatura_TextChanged(object sender, EventArgs e)
        {
            txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString("N2");
        }

        #endregion

    }
}
