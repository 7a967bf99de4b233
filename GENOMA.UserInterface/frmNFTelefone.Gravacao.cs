/*
 * Saves, deletes and checks telecommunication fiscal notes entered from a supplier, and builds the
 * payable installments that go with them. Gravar calls gravarNF, which validates the form field by
 * field, copies the controls into the shared NF object, then inserts or updates it through objDFT.
 * The field tipo decides between insert and update, and it is set to "A" after the first insert so
 * later saves update the same object. Only on that first insert, and only when chkGerarFinanceiro
 * is checked, GravarPagamento turns the rows of dgvDuplicatas into payable titles, or into one
 * cash book entry when the grid is empty. The grid handlers below keep those rows consistent:
 * btGerarDuplicata fills them, and an edited value triggers AjustarValores through the editado
 * flag that is set when an editor opens.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmNFTelefone : Form
    {
        /// <summary>The columns of dgvDuplicatas, in the order its Designer adds them.</summary>
        private enum eDGVDuplicatas { colIDTitulo, colVencimento, colDocumento, colValor, colPortador, xcolNumControle, xcolIDGFinanceiro }

        /// <summary>
        /// Returns true only after the note is stored. Every failed check shows a message, switches
        /// to the tab holding the offending control, focuses it and returns false without saving.
        /// The checks run in a fixed order (supplier, address, CFOP, number, series, dates,
        /// responsible), so the user sees only the first problem. ExibirMensagem is true when
        /// called from Gravar. When it is false, the fatura and financial-group checks and the
        /// success message are skipped, though the net-versus-total check still runs.
        /// </summary>
        private bool gravarNF(bool ExibirMensagem)
        {
            // Index 0 is treated as no selection here, so a supplier must sit at index 1 or later.
            if (cboFornecedor.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                cboFornecedor.Focus();
                return false;
            }
            else
                if (cboEndereco.SelectedIndex < 0 || Convert.ToInt64(cboEndereco.SelectedValue) <= 0)
                {
                    MessageBox.Show("É necessário informar o endereço do fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    cboEndereco.Focus();
                    return false;
                }
            // The supplier and its chosen address are loaded before the remaining checks; their
            // ids, name and CPF/CNPJ are copied onto NF further down.
            Pessoas objPes = objPessoa.Exibir(Convert.ToInt64(cboFornecedor.SelectedValue));
            Enderecos objEnd = objPessoa.ExibirEndereco(objPes.idPessoa, Convert.ToInt32(cboEndereco.SelectedValue));
                
            // From here the checks form one else-if chain ending in the save block, so the save
            // runs only when CFOP, number, series, both dates and the responsible employee are all
            // present.
            if (cboCFOP.SelectedIndex < 0)
            {
                MessageBox.Show("É necessário informar o CFOP para este lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabNotaFiscal.SelectedTabPage = tpValores;
                cboCFOP.Focus();
                return false;
            }
            else
                if (String.IsNullOrEmpty(txtNumNF.Text))
                {
                    MessageBox.Show("É necessário informar o numero da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    txtNumNF.Focus();
                    return false;
                }
                else
                    if (txtSerie.Text == string.Empty)
                    {
                        MessageBox.Show("É necessário informar a série da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpPrincipal;
                        txtSerie.Focus();
                        return false;
                    }
                    else
                        if (String.IsNullOrEmpty(txtEmissao.Text))
                        {
                            MessageBox.Show("É necessário informar a data de emissão do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            tabNotaFiscal.SelectedTabPage = tpPrincipal;
                            txtEmissao.Focus();
                            return false;
                        }
                        else
                            if (String.IsNullOrEmpty(txtEntrada.Text))
                            {
                                MessageBox.Show("É necessário informar a data da entrada do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                tabNotaFiscal.SelectedTabPage = tpPrincipal;
                                txtEntrada.Focus();
                                return false;
                            }
            else
                if (cboResponsavel.SelectedIndex <= 0)
                {
                    MessageBox.Show("É necessário selecionar o funcionário responsável pelo lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabNotaFiscal.SelectedTabPage = tpPrincipal;
                    cboResponsavel.Focus();
                    return false;
                }
                else
                {
                    // These checks cover values that GravarPagamento later reads without checking
                    // again: the fatura number, the net value and the selected tree node's Tag.
                    if (ExibirMensagem && chkGerarFinanceiro.Checked)
                    {
                        if (String.IsNullOrEmpty(txtFaturaNumero.Text))
                        {
                            tabNotaFiscal.SelectedTabPage = tpPagamento;
                            MessageBox.Show("É necessário informar um número válido de fatura para geração de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtFaturaNumero.Focus();
                            return false;
                        }
                        else
                        if (txtFaturaValLiquido.Valor <= 0)
                        {
                            tabNotaFiscal.SelectedTabPage = tpPagamento;
                            MessageBox.Show("É necessário informar um valor válido para geração de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtFaturaValLiquido.Focus();
                            return false;
                        }
                        else
                        if (objCGF.tvGFinanceiro.SelectedNode == null
                            || objCGF.tvGFinanceiro.SelectedNode.Tag == null
                            || Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag) <= 0)
                        {
                            tabNotaFiscal.SelectedTabPage = tpPagamento;
                            MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            objCGF.tvGFinanceiro.Focus();
                            return false;
                        }
                        else
                        {
                            // The group is reloaded so that only a group whose Analitico flag is
                            // set is accepted, even when the tree node exists.
                            BLLGFinanceiros objbllGFin = new BLLGFinanceiros();
                            GFinanceiros objGFinanceiros = objbllGFin.Exibir(Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag));
                            if (objGFinanceiros == null || !objGFinanceiros.Analitico)
                            {
                                tabNotaFiscal.SelectedTabPage = tpPagamento;
                                MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                objCGF.tvGFinanceiro.Focus();
                                return false;
                            }
                        }
                    }

                    // The fatura net value must equal the document total exactly; for example, a
                    // total of 1,000.00 with a net value of 999.99 is rejected.
                    if (chkGerarFinanceiro.Checked && txtFaturaValLiquido.Valor != txtValorTotalDocumento.Valor)
                    {
                        MessageBox.Show("O valor líquido da fatura não confere com o valor total do documento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        tabNotaFiscal.SelectedTabPage = tpPagamento;
                        txtFaturaValLiquido.Focus();
                        return false;
                    }
                
                    // Any exception from here on, including a combo text too short for Substring
                    // or a failing insert or update, is shown as a message and turns into a false
                    // return.
                    try
                    {
                        // When editing (tipo "A") the NF object already loaded is reused, so its
                        // id is kept and Alterar updates that record.
                        if (tipo != "A")
                            NF = new DocumentosFiscaisTele();

                        // Situacao stores the position of the selected item, not its value, so the
                        // order of items in cboSituacao is part of the stored data.
                        NF.Situacao = Convert.ToInt16(cboSituacao.SelectedIndex);
                        NF.idPessoa = objPes.idPessoa;
                        NF.idEndereco = objEnd.idEndereco;
                        NF.Nome = objPes.Nome;
                        NF.CPFCNPJ = objPes.CPFCNPJ;
                    
                        // These combos show a code followed by a description. Only the leading one
                        // or two characters are kept, so each item's text must start with its
                        // code.
                        NF.TipoAssinante = Convert.ToInt16(cboTipoAssinante.Text.Substring(0, 1));
                        NF.Modelo = cboModelo.Text.Substring(0, 2);
                        NF.Numero = txtNumNF.Valor32;
                        NF.Serie = txtSerie.Text;
                        NF.Subserie = txtSubserie.Text;
                        
                        NF.DataEmissao = txtEmissao.Valor;
                        NF.DataEntrada = txtEntrada.Valor;
                        NF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);

                        NF.ValorTotalServico = txtValorTotalServico.Valor;
                        NF.ValorNaoTributado = txtValorNaoTributado.Valor;
                        NF.DescontoTotal = txtDescontoTotal.Valor;
                        NF.ValorTerceiros = txtValorTerceiros.Valor;
                        NF.DespesasAcessorias = txtDespesasAcessorias.Valor;
                        NF.ValorTotalDocumento = txtValorTotalDocumento.Valor;
                        // Both table ids are stored as the string form of the combo's selected
                        // value.
                        NF.idTabelaA = cboTabelaA.SelectedValue.ToString();
                        NF.idTabelaB = cboTabelaB.SelectedValue.ToString();
                        NF.CFOP = Convert.ToInt16(cboCFOP.SelectedValue);
                    
                        // ICMS base, rate and value are stored only together. With a zero or
                        // negative base, all three are written as 0 even if the rate box holds a
                        // number.
                        if (txtBaseCalculoICMS.Valor > 0)
                        {
                            NF.BC_ICMS = txtBaseCalculoICMS.Valor;
                            NF.ALIQT_ICMS = txtAliquotaICMS.Valor;
                            NF.ICMS = txtValorICMS.Valor;
                        }
                        else
                            NF.BC_ICMS = NF.ALIQT_ICMS = NF.ICMS = 0;

                        NF.VL_BC_ICMS_UF = txtBaseCalculoICMSOutrasUFs.Valor;
                        NF.VL_ICMS_UF = txtValorICMSOutrasUFs.Valor;

                        NF.Nat_BC_Cred_PIS = cboNatBCCredPIS.Text.Substring(0, 2);
                        NF.CST_PIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
                        // PIS needs both a positive base and a positive rate; otherwise base, rate
                        // and value are all zeroed. COFINS below follows the same rule.
                        if (txtBaseCalculoPIS.Valor > 0 && txtAliquotaPIS.Valor > 0)
                        {
                            NF.BC_PIS = txtBaseCalculoPIS.Valor;
                            NF.ALIQT_PIS = txtAliquotaPIS.Valor;
                            NF.PIS = txtValorPIS.Valor;
                        }
                        else
                            NF.BC_PIS = NF.ALIQT_PIS = NF.PIS = 0;

                        NF.Nat_BC_Cred_COFINS = cboNatBCCredCOFINS.Text.Substring(0, 2);
                        NF.CST_COFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
                        if (txtBaseCalculoCOFINS.Valor > 0 && txtAliquotaCOFINS.Valor > 0)
                        {
                            NF.BC_COFINS = txtBaseCalculoCOFINS.Valor;
                            NF.ALIQT_COFINS = txtAliquotaCOFINS.Valor;
                            NF.COFINS = txtValorCOFINS.Valor;
                        }
                        else
                            NF.BC_COFINS = NF.ALIQT_COFINS = NF.COFINS = 0;

                        String mensagem = String.Empty;
                        // Setting tipo to "A" right after Incluir makes the next call of gravarNF
                        // update this record instead of creating another one.
                        if (tipo != "A")
                        {
                            mensagem = "Nota Fiscal de Comunicação/Telecomunicação\ncadastrada com sucesso.";
                            objDFT.Incluir(NF);
                            tipo = "A";
                            // Payments are generated only on the first insert; later saves through
                            // Alterar never create titles or cash entries again.
                            if (chkGerarFinanceiro.Checked)
                                GravarPagamento();
                        }
                        else
                        {
                            mensagem = "Nota Fiscal de Comunicação/Telecomunicação\nalterada com sucesso.";
                            objDFT.Alterar(NF);
                        }

                        if (ExibirMensagem)
                        {
                            MessageBox.Show(mensagem, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        return true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
        }

        /// <summary>
        /// Errors here are caught and shown as a warning only, because the note itself is already
        /// stored and gravarNF still returns true afterwards.
        /// </summary>
        private void GravarPagamento()
        {
            if (dgvDuplicatas.Rows.Count > 0)
            {
                try
                {
                    // Each grid row becomes one payable title ("P") linked to the supplier and to
                    // NF.idDFiscalTele, with its own due date, document and amount. If one Incluir
                    // throws, the loop stops: titles for earlier rows stay stored and later rows
                    // are not created.
                    foreach (DataGridViewRow linha in dgvDuplicatas.Rows)
                    {
                        Titulos objTitulo = new Titulos();
                        objTitulo.RP = "P";
                        objTitulo.idPessoa = NF.idPessoa;
                        objTitulo.idDFiscalTele = NF.idDFiscalTele;
                        objTitulo.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                        // The history combines the row's document, for example "TC001234.01.03",
                        // with the supplier name.
                        objTitulo.Historico = linha.Cells["colDocumento"].Value.ToString() + " - " + NF.Nome;
                        objTitulo.Documento = linha.Cells["colDocumento"].Value.ToString();
                        objTitulo.Vencimento = Convert.ToDateTime(linha.Cells["colVencimento"].Value);
                        objTitulo.Emissao = BLLGeral.DataHoraServidor;
                        objTitulo.Valor = Convert.ToDecimal(linha.Cells["colValor"].Value);
                        objTitulo.Total = Convert.ToDecimal(linha.Cells["colValor"].Value);
                        objTitulo.Portador = linha.Cells["colPortador"].Value.ToString();
                        objTitulo.idEmitente = Util.EmitentePadrao.idEmitente;
                        // Every title takes the financial group from the tree node that gravarNF
                        // checked when it was called from Gravar.
                        objTitulo.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                        // The planned account is set only when an item above index 0 is chosen.
                        if (cboContaP.SelectedIndex > 0)
                            objTitulo.idContaPrevista = Convert.ToInt64(cboContaP.SelectedValue);
                        objTitulo.Obs = string.Format("Título gerado pelo gerenciador de NF de Comunicação/Telecomunicação referente a Nota número {0}, modelo {1} e série {2}.", NF.Numero, NF.Modelo, NF.Serie);

                        BLLTitulos objBLLTitulo = new BLLTitulos();
                        objBLLTitulo.Incluir(objTitulo, objTitulo.Valor, 1, 0);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar os Títulos a Pagar referentes a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas os Títulos a Pagar não foram realizados.", "Erro ao lançar Títulos a Pagar...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // With no installments in the grid, the whole net value is booked as a single cash
                // book entry in the default cash account. Every date is set to the server time,
                // and the document is "TC" followed by the note number as typed.
                try
                {
                    Lancamentos objLancamentos = new Lancamentos();
                    objLancamentos.idDFiscalTele = NF.idDFiscalTele;
                    objLancamentos.idPessoa = NF.idPessoa;
                    objLancamentos.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                    objLancamentos.DataCompensado = objLancamentos.DataLancamento = objLancamentos.DataOcorrencia = objLancamentos.DataVencimento = BLLGeral.DataHoraServidor;
                    objLancamentos.Documento = "TC" + txtNumNF.Text;
                    objLancamentos.Historico = objLancamentos.Documento + " - " + NF.Nome;
                    objLancamentos.Valor = txtFaturaValLiquido.Valor;
                    objLancamentos.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                    objLancamentos.idEmitente = Util.EmitentePadrao.idEmitente;
                    objLancamentos.NumControle = txtFaturaNumero.Text;
                    objLancamentos.Obs = string.Format("Lançamento gerado pelo gerenciador de NF de Comunicação/Telecomunicação referente a Nota número {0}, modelo {1} e série {2}.", NF.Numero, NF.Modelo, NF.Serie);
                    objLancamentos.idConta = Util.Config.idContaCaixaPadrao;
                    BLLLancamentos objbllLancamento = new BLLLancamentos();
                    objbllLancamento.Incluir(objLancamentos, null);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar a saída no Livro Caixa referente a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas o lançamento no Livro Caixa não foi realizado.", "Erro ao lançar Livro Caixa...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// On a successful save the New and Delete buttons become available, and alterado records
        /// that the note was stored.
        /// </summary>
        private void Gravar()
        {
            if (gravarNF(true))
            {
                btNovo.Enabled = btExcluir.Enabled = alterado = true;
            }
        }

        /// <summary>
        /// Deletion needs a stored note with a positive id, the EXC_NOT_FIS_ENT permission and a
        /// Yes to the confirmation. If any of these fails, the method returns silently. After a
        /// successful delete the form closes.
        /// </summary>
        private void Excluir()
        {
            if (NF == null || NF.idDFiscalTele <= 0)
                return;

            if (!Permissao.Permitir("EXC_NOT_FIS_ENT", true))
                return;

            if (MessageBox.Show("Deseja realmente excluir a entrada desta nota fiscal de Comunicação/Telecomunicação?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            try
            {
                objDFT.Excluir(NF.idDFiscalTele);
                MessageBox.Show("Nota Fiscal de Comunicação/Telecomunicação excluída com sucesso.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar excluir a nota fiscal de Comunicação/Telecomunicação.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        
        /// <summary>
        /// Runs only when the number is positive, the series is filled and a supplier above index 0
        /// is chosen. The count goes into nTele, and pnNotaExistente shows when a note with the
        /// same number, model, series, subseries and supplier already exists.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (!String.IsNullOrEmpty(txtNumNF.Text) && txtNumNF.Valor32 > 0 && !String.IsNullOrEmpty(txtSerie.Text))
                if(cboFornecedor.SelectedIndex > 0)
                {
                    nTele = objDFT.ExisteDFiscalTele(txtNumNF.Valor32, cboModelo.Text.Substring(0, 2), txtSerie.Text, txtSubserie.Text, Convert.ToInt64(cboFornecedor.SelectedValue));
                    pnNotaExistente.Visible = nTele > 0;
                }
        }

        private void frmNFTelefone_Shown(object sender, EventArgs e)
        {
            cboFornecedor.Focus();
        }

        /// <summary>
        /// Enter on the address combo moves focus to the responsible combo and is marked handled.
        /// </summary>
        private void cboEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.Handled = true;
                cboResponsavel.Focus();
            }
        }

        private void frmNFTelefone_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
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

        /// <summary>
        /// After the search dialog closes, each selection falls back to index 0 whenever the
        /// returned id is not in the combo list, so neither combo stays at -1.
        /// </summary>
        private void btFornecedorBuscar_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar objFormLocalizar = new frmPessoasLocalizar(false);
            objFormLocalizar.ShowInTaskbar = false;
            objFormLocalizar.ShowDialog();
            if (objFormLocalizar.Pessoa != null)
                cboFornecedor.SelectedValue = objFormLocalizar.Pessoa.idPessoa;
            if (cboFornecedor.SelectedIndex < 0)
                cboFornecedor.SelectedIndex = 0;
            if (objFormLocalizar.Endereco != null)
                cboEndereco.SelectedValue = objFormLocalizar.Endereco.idEndereco;
            if (cboEndereco.SelectedIndex < 0)
                cboEndereco.SelectedIndex = 0;
            txtNumNF.Focus();
        }

        /// <summary>
        /// Reloads the supplier list after editing so that changes made in frmPessoas show up, then
        /// reselects the same id.
        /// </summary>
        private void btFornecedorAlterar_Click(object sender, EventArgs e)
        {
            if (cboFornecedor.SelectedIndex <= 0)
                return;

            long id = Convert.ToInt64(cboFornecedor.SelectedValue);
            frmPessoas objFormNovaPessoa = new frmPessoas(id, null, 0);
            objFormNovaPessoa.ShowInTaskbar = false;
            objFormNovaPessoa.ShowDialog();
            CarregarFornecedores(id);
            cboFornecedor.SelectedValue = id;
            if (cboFornecedor.SelectedIndex < 0)
                cboFornecedor.SelectedIndex = 0;
        }

        /// <summary>
        /// Shared Leave handler, so the duplicate check reruns whenever focus leaves any field it
        /// is attached to.
        /// </summary>
        private void VerificarExistenciaNF_Leave(object sender, EventArgs e)
        {
            verificarExistenciaNF();
        }

        /// <summary>
        /// Repeats the existence query with the current fields and loads the existing note into the
        /// form when one is found.
        /// </summary>
        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            nTele = objDFT.ExisteDFiscalTele(txtNumNF.Valor32, cboModelo.Text.Substring(0, 2), txtSerie.Text, txtSubserie.Text, Convert.ToInt64(cboFornecedor.SelectedValue));
            if (nTele > 0)
                ExibirDados();
        }

        /// <summary>
        /// Document total = services + third parties + accessory expenses − discount; for example,
        /// 1,000.00 + 50.00 + 20.00 − 70.00 gives 1,000.00. The fatura original value gets the same
        /// sum without the discount, the discount text is copied across, and the ICMS, PIS and
        /// COFINS bases all take the service value.
        /// </summary>
        private void CalcularValorTotal_TextChanged(object sender, EventArgs e)
        {
            txtValorTotalDocumento.Text = (txtValorTotalServico.Valor + txtValorTerceiros.Valor + txtDespesasAcessorias.Valor - txtDescontoTotal.Valor).ToString("N2");
            txtFaturaValOriginal.Text = (txtValorTotalServico.Valor + txtValorTerceiros.Valor + txtDespesasAcessorias.Valor).ToString();
            txtFaturaValDesconto.Text = txtDescontoTotal.Text;
            txtBaseCalculoCOFINS.Text = txtBaseCalculoPIS.Text = txtBaseCalculoICMS.Text = txtValorTotalServico.Valor.ToString("N2");
        }

        /// <summary>
        /// Net fatura value = original − discount. With the numbers above, 1,070.00 − 70.00 =
        /// 1,000.00, which matches the document total that the save check requires.
        /// </summary>
        private void CalcularValorLiquidoFatura_TextChanged(object sender, EventArgs e)
        {
            txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString("N2");
        }

        /// <summary>
        /// Each check shows a message and stops at the first failure. A successful generation
        /// replaces whatever rows the grid held.
        /// </summary>
        private void btGerarDuplicata_Click(object sender, EventArgs e)
        {
            if (txtFaturaValLiquido.Valor <= 0)
            {
                MessageBox.Show("É necessário informar o valor líquido da fatura.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                txtFaturaValLiquido.Focus();
            }
            else
                if (txtQtdParcela.Valor <= 0)
                {
                    MessageBox.Show("É necessário informar a quantidade de duplicatas a serem geradas.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    txtQtdParcela.Focus();
                }
                else
                    if (!Verificar.isDate(txt1Vencto.Text))
                    {
                        MessageBox.Show("É necessário informar a data do primeiro vencimento.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txt1Vencto.Focus();
                    }
                    else if (!int.TryParse(txtNumNF.Text, out int numNFDuplicata))
                    {
                        MessageBox.Show("É necessário informar o número da nota fiscal.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtNumNF.Focus();
                    }
                    else
                    {
                        while (dgvDuplicatas.Rows.Count > 0)
                            dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);

                        // Converter.toParcelas splits the net value into the requested number of
                        // parcels and also receives the evitarCentavos setting; parcela[i] is
                        // assigned to row i.
                        decimal[] parcela = Converter.toParcelas((int)txtQtdParcela.Valor, txtFaturaValLiquido.Valor, Util.Config.evitarCentavos);

                        for (int i = 0; i < txtQtdParcela.Valor; i++)
                        {
                            // Making a cell of the new row current lets the lines below write
                            // through CurrentRow.
                            dgvDuplicatas.Rows.Add(1);
                            dgvDuplicatas.CurrentCell = dgvDuplicatas.Rows[dgvDuplicatas.Rows.Count - 1].Cells[1];
                            dgvDuplicatas.CurrentRow.Cells["ColidTitulo"].Value = null;
                            // Due dates fall monthly from the first one. DateTime.AddMonths clamps
                            // to the month's last day, so 31 January gives 28 or 29 February for
                            // the second parcel.
                            dgvDuplicatas.CurrentRow.Cells["ColVencimento"].Value = Convert.ToDateTime(txt1Vencto.Text).AddMonths(i);
                            // The document is "TC", the note number padded to six digits, the
                            // parcel number and the parcel count. Note 1234 with 3 parcels gives
                            // "TC001234.01.03", "TC001234.02.03" and "TC001234.03.03".
                            dgvDuplicatas.CurrentRow.Cells["ColDocumento"].Value = ("TC" + (Convert.ToInt32(txtNumNF.Text).ToString("000000") + "." + (i + 1).ToString("00") + "." + txtQtdParcela.Valor.ToString("00")));
                            dgvDuplicatas.CurrentRow.Cells["ColValor"].Value = parcela[i];
                            dgvDuplicatas.CurrentRow.Cells["ColPortador"].Value = "DUPLICATA";
                        }
                        dgvDuplicatas.Focus();
                    }
        }

        /// <summary>
        /// Removes only the current row; the remaining values are not rebalanced here.
        /// </summary>
        private void btExcluirDuplicata_Click(object sender, EventArgs e)
        {
            if (dgvDuplicatas.Rows.Count > 0)
                dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
        }

        /// <summary>
        /// Removes rows one at a time from the top until the grid is empty.
        /// </summary>
        private void btLimparDuplicata_Click(object sender, EventArgs e)
        {
            while (dgvDuplicatas.Rows.Count > 0)
                dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);
        }

        /// <summary>
        /// Delete removes the current row, and Handled stops the grid's own handling of the key.
        /// </summary>
        private void dgvDuplicatas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (dgvDuplicatas.Rows.Count <= 0)
                    return;

                e.Handled = true;
                dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
            }
        }

        /// <summary>
        /// Rebalances the other parcels after the value in row rowIndex changes. When the edited
        /// row is the last one there is nothing after it to adjust: 3 rows with rowIndex 2 gives 3
        /// − 3 = 0, and the method returns. Otherwise every row's value is gathered by index and
        /// passed, with the edited index and the fatura net value, to the other
        /// Converter.toParcelas overload. The returned array is written back row by row.
        /// </summary>
        private void AjustarValores(int rowIndex)
        {
            if (dgvDuplicatas.Rows.Count - (rowIndex + 1) <= 0)
                return;

            decimal[] valor = new decimal[dgvDuplicatas.Rows.Count];
            foreach (DataGridViewRow linha in dgvDuplicatas.Rows)
                valor[linha.Index] = Convert.ToDecimal(linha.Cells["colValor"].Value);

            decimal[] novoValor = Converter.toParcelas(valor, rowIndex, txtFaturaValLiquido.Valor);

            foreach (DataGridViewRow linha in dgvDuplicatas.Rows)
                linha.Cells["colValor"].Value = novoValor[linha.Index];
        }

        /// <summary>
        /// Only the value column triggers rebalancing, and only while editado is set. The flag is
        /// set whenever an editing control opens in any column and is cleared only here.
        /// </summary>
        private void dgvDuplicatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == (int)eDGVDuplicatas.colValor && editado)
            {
                AjustarValores(e.RowIndex);
                editado = false;
            }
        }

        /// <summary>
        /// The enum casts rely on eDGVDuplicatas matching the grid's column order. A date or value
        /// that does not parse cancels validation, which keeps the user in the cell until the text
        /// parses.
        /// </summary>
        private void dgvDuplicatas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == (int)eDGVDuplicatas.colVencimento)
            {
                DateTime data;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out data))
                    e.Cancel = true;
            }
            else
                if (e.ColumnIndex == (int)eDGVDuplicatas.colValor)
                {
                    decimal valor = 0;
                    if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                    {
                        e.Cancel = true;
                        // Queues the keystroke string "{0}" through SendKeys to the editor, which
                        // stays open after the cancel.
                        SendKeys.Send("{0}");
                    }
                }
        }

        /// <summary>
        /// DataGridView reuses its editing controls between cells, so the KeyPress handler is
        /// removed first and added back only for the due-date and value columns. Otherwise it would
        /// be attached more than once or stay attached in other columns.
        /// </summary>
        private void dgvDuplicatas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new Font("Calibri", 9, FontStyle.Bold);
                e.Control.KeyPress -= new KeyPressEventHandler(dgvDuplicatas_KeyPress);
                if (dgvDuplicatas.CurrentCell.ColumnIndex == (int)eDGVDuplicatas.colVencimento || dgvDuplicatas.CurrentCell.ColumnIndex == (int)eDGVDuplicatas.colValor)
                    e.Control.KeyPress += new KeyPressEventHandler(dgvDuplicatas_KeyPress);
            }
            // DataGridViewTextBoxEditingControl derives from TextBox, so the grid's text editor
            // also gets upper-case input.
            if (e.Control is TextBox)
                (e.Control as TextBox).CharacterCasing = CharacterCasing.Upper;

            // Marks that an edit started, which lets dgvDuplicatas_CellValidated decide whether to
            // call AjustarValores.
            editado = true;
        }
    }
}
