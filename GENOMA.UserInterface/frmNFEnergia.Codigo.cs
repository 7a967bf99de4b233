/*
 * Drives the energy-invoice entry form: it checks the form fields, builds a fiscal record from
 * them, stores it, and can then book the payment, either as payable titles from the instalment
 * grid or as a single cash-book entry. The `tipo` field and the shared `NF` object tie the steps
 * together. When `tipo` is not "A", a new record is built and inserted, and `tipo` then switches
 * to "A" so that later saves update the same object. Payment booking happens only on that first
 * insert. The grid handlers build and adjust the instalment rows that the payment step reads back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using System.Linq;
using Auxiliar;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFEnergia : Form
    {
        /// <summary>
        /// Returns false at the first failed check, after showing a message, switching to the tab
        /// that holds the field and focusing it. It returns true only after the insert or update
        /// succeeds. With ExibirMensagem false, the invoice and financial-group checks are skipped
        /// and no success message is shown.
        /// </summary>
        private bool gravarNF(bool ExibirMensagem)
        {
            // Index 0 of the supplier and responsible lists counts as no selection, so `<= 0` is
            // used there. The address list is instead checked for a selected value above zero.
            if (cboFornecedor.SelectedIndex <= 0)
            { MessageBox.Show("É necessário selecionar um fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; cboFornecedor.Focus(); return false; }
            else if (cboEndereco.SelectedIndex < 0 || Convert.ToInt64(cboEndereco.SelectedValue) <= 0)
            { MessageBox.Show("É necessário informar o endereço do fornecedor.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; cboEndereco.Focus(); return false; }

            // Supplier and address are loaded before the remaining checks, so this lookup runs
            // even when a later check fails.
            Pessoas Pessoa = objPessoa.Exibir(Convert.ToInt64(cboFornecedor.SelectedValue));
            Enderecos Endereco = objPessoa.ExibirEndereco(Pessoa.idPessoa, Convert.ToInt32(cboEndereco.SelectedValue));

            #region Eventos...
            // The NF-e purpose is required only when an electronic key was typed. Index 0 of its
            // list counts as unset.
            if (cboCFOP.SelectedIndex < 0)
            { MessageBox.Show("É necessário informar o CFOP para este lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpValores; cboCFOP.Focus(); return false; }
            else if (string.IsNullOrEmpty(txtNumNF.Text))
            { MessageBox.Show("É necessário informar o numero da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; txtNumNF.Focus(); return false; }
            else if (txtSerie.Text == string.Empty)
            { MessageBox.Show("É necessário informar a série da nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; txtSerie.Focus(); return false; }
            else if (!string.IsNullOrWhiteSpace(txtChaveNFe.Text) && cboFinalidadeNFe.SelectedIndex < 1)
            { MessageBox.Show("É necessário informar a \"Finalidade da emissão da NF-e\"", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpNFe; cboFinalidadeNFe.Focus(); return false; }
            else if (string.IsNullOrEmpty(txtEmissao.Text))
            { MessageBox.Show("É necessário informar a data de emissão do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; txtEmissao.Focus(); return false; }
            else if (string.IsNullOrEmpty(txtEntrada.Text))
            { MessageBox.Show("É necessário informar a data da entrada do documento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; txtEntrada.Focus(); return false; }
            else if (cboResponsavel.SelectedIndex <= 0)
            { MessageBox.Show("É necessário selecionar o funcionário responsável pelo lançamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPrincipal; cboResponsavel.Focus(); return false; }
            else if (ExibirMensagem && chkGerarFinanceiro.Checked)
            {
                // These checks apply only when financial generation is ticked and messages are on.
                if (string.IsNullOrEmpty(txtFaturaNumero.Text))
                { tabNotaFiscal.SelectedTabPage = tpPagamento; MessageBox.Show("É necessário informar um número válido de fatura para geração de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); txtFaturaNumero.Focus(); return false; }
                if (txtFaturaValLiquido.Valor <= 0)
                { tabNotaFiscal.SelectedTabPage = tpPagamento; MessageBox.Show("É necessário informar um valor válido para geração de pagamento.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); txtFaturaValLiquido.Focus(); return false; }
                if (objCGF.tvGFinanceiro.SelectedNode == null || objCGF.tvGFinanceiro.SelectedNode.Tag == null || Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag) <= 0)
                { tabNotaFiscal.SelectedTabPage = tpPagamento; MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); objCGF.tvGFinanceiro.Focus(); return false; }
                BLLGFinanceiros objGF = new BLLGFinanceiros();
                var GF = objGF.Exibir(Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag));
                if (GF == null || !GF.Analitico)
                { tabNotaFiscal.SelectedTabPage = tpPagamento; MessageBox.Show("É necessário selecionar um grupo financeiro analítico para gerenciar o pagamento desta nota.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand); objCGF.tvGFinanceiro.Focus(); return false; }
            }
            // This check runs whatever ExibirMensagem is. Net invoice value and document total
            // must match exactly, for example 100.00 against 100.00, before anything is saved.
            if (chkGerarFinanceiro.Checked && txtFaturaValLiquido.Valor != txtValorTotalDocumento.Valor) { MessageBox.Show("O valor líquido da fatura não confere com o valor total do documento.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Hand); tabNotaFiscal.SelectedTabPage = tpPagamento; txtFaturaValLiquido.Focus(); return false; };
            #endregion

            // With `tipo` "A", the NF already loaded is kept and its fields are overwritten, so
            // the save becomes an update of that record.
            if (tipo != "A")
                NF = new DocumentosFiscaisEnergia();
            // The status is stored as the list position itself, not a looked-up value.
            NF.Situacao = (Int16)cboSituacao.SelectedIndex;
            NF.idPessoa = Pessoa.idPessoa;
            NF.idEndereco = Endereco.idEndereco;
            NF.Nome = Pessoa.Nome;
            NF.CPFCNPJ = Pessoa.CPFCNPJ;
            // Only the leading characters of each combo's text are stored. A connection type whose
            // text starts with "2" is stored as 2, and tension and class keep their first two
            // characters.
            NF.TipoLigacao = Convert.ToInt16(cboTipoLigacao.Text.Substring(0, 1));
            NF.Tensao = cboTensao.Text.Substring(0, 2);
            NF.Classe = cboClasse.Text.Substring(0, 2);

            #region Notas Fiscais Eletrônicas...
            // With no key typed, number, series and subseries come from the fields and the model
            // is fixed at "06". With a key, number, model and series are read from the parsed key,
            // and subseries and typed series are ignored.
            if (string.IsNullOrEmpty(txtChaveNFe.Text))
            {
                NF.Numero = txtNumNF.Valor32;
                NF.Modelo = "06";
                NF.Serie = txtSerie.Text;
                NF.Subserie = txtSubserie.Text;
                NF.CHV_DOCe = string.Empty;
            }
            else
            {
                ChaveNFe cv = new ChaveNFe(txtChaveNFe.Text);
                NF.Numero = Convert.ToInt32(cv.Numero);
                NF.Modelo = cv.Modelo;
                NF.Serie = cv.Serie;
                NF.Subserie = string.Empty;
                NF.CHV_DOCe = cv.chave;

            }
            #endregion

            NF.DataEmissao = txtEmissao.Valor;
            NF.DataEntrada = txtEntrada.Valor;
            NF.idResponsavel = Convert.ToInt64(cboResponsavel.SelectedValue);
            NF.ValorTotalFornecido = txtValorTotalFornecido.Valor;
            NF.ValorNaoTributado = txtValorNaoTributado.Valor;
            NF.DescontoTotal = txtDescontoTotal.Valor;
            NF.ValorTerceiros = txtValorTerceiros.Valor;
            NF.DespesasAcessorias = txtDespesasAcessorias.Valor;
            NF.ValorTotalDocumento = txtValorTotalDocumento.Valor;
            // Both table ids are stored as the text of the selected value, so a combo with nothing
            // selected would throw here.
            NF.idTabelaA = cboTabelaA.SelectedValue.ToString();
            NF.idTabelaB = cboTabelaB.SelectedValue.ToString();
            NF.CFOP = Convert.ToInt16(cboCFOP.SelectedValue);
            // The ICMS base, rate and value are kept only when the base is positive. Otherwise all
            // three are zeroed through the chained assignment.
            if (txtBaseCalculoICMS.Valor > 0)
            {
                NF.BC_ICMS = txtBaseCalculoICMS.Valor;
                NF.ALIQT_ICMS = txtAliquotaICMS.Valor;
                NF.ICMS = txtValorICMS.Valor;
            }
            else
            { var tmp = NF.ALIQT_ICMS = NF.BC_ICMS = NF.ICMS = 0; }
            NF.BC_ICMS_ST = txtBaseCalculoICMSST.Valor;
            NF.ICMS_ST = txtValorICMSST.Valor;
            // PIS and COFINS both get the fixed credit-base nature "04". The CST is read from the
            // first two characters of the combo text.
            NF.Nat_BC_Cred_PIS = "04";
            NF.CST_PIS = Convert.ToInt16(cboCSTPIS.Text.Substring(0, 2));
            // Both the base and the rate must be positive for PIS to be kept. If either is zero,
            // base, rate and value are all stored as 0. COFINS below follows the same rule.
            if (txtBaseCalculoPIS.Valor > 0 && txtAliquotaPIS.Valor > 0)
            {
                NF.BC_PIS = txtBaseCalculoPIS.Valor;
                NF.ALIQT_PIS = txtAliquotaPIS.Valor;
                NF.PIS = txtValorPIS.Valor;
            }
            else
            { var tmp = NF.ALIQT_PIS = NF.BC_PIS = NF.PIS = 0; }
            NF.Nat_BC_Cred_COFINS = "04";
            NF.CST_COFINS = Convert.ToInt16(cboCSTCOFINS.Text.Substring(0, 2));
            if (txtBaseCalculoCOFINS.Valor > 0 && txtAliquotaCOFINS.Valor > 0)
            {
                NF.BC_COFINS = txtBaseCalculoCOFINS.Valor;
                NF.ALIQT_COFINS = txtAliquotaCOFINS.Valor;
                NF.COFINS = txtValorCOFINS.Valor;
            }
            else
            { var tmp = NF.ALIQT_COFINS = NF.BC_COFINS = NF.COFINS = 0; }
            NF.CHV_DOCe_REF = txtChaveNFeRef.Text;
            // The purpose code is the list position as text, "1" for the second entry, and "0"
            // when nothing past the first entry is chosen.
            if (cboFinalidadeNFe.SelectedIndex > 0)
                NF.FIN_DOCe = cboFinalidadeNFe.SelectedIndex.ToString();
            else
                NF.FIN_DOCe = "0";

            string msg = string.Empty;
            try
            {
                // The success message is picked before the call, but it is shown only if the call
                // returns without throwing. Any exception ends up in the catch, which shows its
                // text and returns false.
                if (tipo != "A")
                {
                    msg = "Nota Fiscal de Energia cadastrada com sucesso.";
                    objDFE.Incluir(NF);
                    // Switching to "A" right after the insert makes the next save an update
                    // instead of a second insert.
                    tipo = "A";
                    // Payment booking reads fields from NF, so it runs only after the insert. Its
                    // own failures are caught inside it, so this method still returns true.
                    if (chkGerarFinanceiro.Checked) GravarPagamento();
                }
                else
                {
                    msg = "Nota Fiscal de Energia alterada com sucesso.";
                    objDFE.Alterar(NF);
                }
                if (ExibirMensagem)
                {
                    MessageBox.Show(msg, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Chooses its path by the instalment grid. With rows present, one payable title is created
        /// per row. With no rows, a single cash-book exit for the net invoice value is posted
        /// instead. Either path catches its own exception and warns that the invoice itself was
        /// saved.
        /// </summary>
        private void GravarPagamento()
        {
            #region Financeiro...
            if (dgvDuplicatas.Rows.Count > 0)
            {
                try
                {
                    // Every row is posted in the same try block. If one row fails, rows already
                    // posted stay posted and the remaining rows are skipped.
                    foreach (DataGridViewRow dr in dgvDuplicatas.Rows)
                    {
                        Titulos objTitulo = new Titulos();
                        objTitulo.RP = "P";
                        objTitulo.idPessoa = NF.idPessoa;
                        objTitulo.idDFiscalEnergia = NF.idDFiscalEnergia;
                        // The cost centre, financial group and optional planned account are read
                        // from the form at save time, not stored per row.
                        objTitulo.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                        objTitulo.Historico = dr.Cells["colDocumento"].Value.ToString() + " - " + NF.Nome;
                        objTitulo.Documento = dr.Cells["colDocumento"].Value.ToString();
                        objTitulo.Vencimento = Convert.ToDateTime(dr.Cells["colVencimento"].Value);
                        // Issue date is the server's clock, while the due date, document and value
                        // come from the grid row. Value and total are both set to the row amount.
                        objTitulo.Emissao = BLLGeral.DataHoraServidor;
                        objTitulo.Valor = Convert.ToDecimal(dr.Cells["colValor"].Value);
                        objTitulo.Total = Convert.ToDecimal(dr.Cells["colValor"].Value);
                        objTitulo.Portador = dr.Cells["colPortador"].Value.ToString();
                        objTitulo.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                        objTitulo.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                        // A planned account is linked only when something past the first list
                        // entry is chosen.
                        if (cboContaP.SelectedIndex > 0)
                            objTitulo.idContaPrevista = Convert.ToInt64(cboContaP.SelectedValue);
                        objTitulo.Obs = string.Format("Título gerado pelo gerenciador de NF de Energia referente a Nota número {0}, modelo {1} e série {2}.", NF.Numero, NF.Modelo, NF.Serie);

                        BLLTitulos objGTitulos = new BLLTitulos();
                        objGTitulos.Incluir(objTitulo, objTitulo.Valor, 1, 0);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar os Títulos a Pagar referentes a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas os Títulos a Pagar não foram realizados.", "Erro ao lançar Títulos a Pagar...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                try
                {
                    Lancamentos objLancamento = new Lancamentos();
                    objLancamento.idDFiscalEnergia = NF.idDFiscalEnergia;
                    objLancamento.idPessoa = NF.idPessoa;
                    objLancamento.idCentro = Convert.ToInt64(cboCentroP.SelectedValue);
                    // One server timestamp fills all four dates, so the entry is treated as
                    // settled on posting.
                    DateTime dt = BLLGeral.DataHoraServidor;
                    objLancamento.DataLancamento = dt;
                    objLancamento.DataCompensado = dt;
                    objLancamento.DataOcorrencia = dt;
                    objLancamento.DataVencimento = dt;
                    // The document is "EE" plus the invoice number as typed, without the zero
                    // padding the instalment rows use.
                    objLancamento.Documento = "EE" + txtNumNF.Text;
                    objLancamento.Historico = objLancamento.Documento + " - " + NF.Nome;
                    objLancamento.Valor = txtFaturaValLiquido.Valor;
                    objLancamento.idGFinanceiro = Convert.ToInt64(objCGF.tvGFinanceiro.SelectedNode.Tag);
                    objLancamento.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
                    objLancamento.NumControle = txtFaturaNumero.Text;
                    objLancamento.Obs = string.Format("Lançamento gerado pelo gerenciador de NF de Energia referente a Nota número {0}, modelo {1} e série {2}.", NF.Numero, NF.Modelo, NF.Serie);
                    // The entry goes to the configured default cash account, with the invoice
                    // number from the payment tab as control number.
                    objLancamento.idConta = Modelos.Util.Config.idContaCaixaPadrao;

                    BLLLancamentos objLancamentos = new BLLLancamentos();
                    objLancamentos.Incluir(objLancamento, (List<long>)null);
                }
                catch (Exception e)
                {
                    MessageBox.Show("ATENÇÃO!\n\nHouve um erro ao lançar a saída no Livro Caixa referente a esta nota.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e.Message + "\n\nOs procedimentos referentes a Nota Fiscal foram concluídos com sucesso. Apenas o lançamento no Livro Caixa não foi realizado.", "Erro ao lançar Livro Caixa...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            #endregion
        }

        private void Gravar()
        {
            // On success, New and Delete are enabled and `alterado` is set. On failure the buttons
            // stay as they were.
            if (gravarNF(true)) { btNovo.Enabled = btExcluir.Enabled = alterado = true; }
        }

        /// <summary>
        /// Stops silently when there is no stored record or no permission. It also stops when the
        /// user answers No. After a successful delete the form closes.
        /// </summary>
        private void Excluir()
        {
            if (NF == null || NF.idDFiscalEnergia <= 0) return;
            if (!Permissao.Permitir("EXC_NOT_FIS_ENT", true)) return;
            if (MessageBox.Show("Deseja realmente excluir a entrada desta nota fiscal de energia?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            try
            {
                objDFE.Excluir(NF.idDFiscalEnergia);
                MessageBox.Show("Nota Fiscal de energia excluída com sucesso.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Ocorreu um erro ao tentar excluir a nota fiscal de energia.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + e.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Excluindo...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Runs only when number, series and supplier are all present. It then asks whether an
        /// invoice with that number, model "06", series, subseries and supplier exists, stores the
        /// count in `nEnergia` and shows the notice panel when it is above zero.
        /// </summary>
        private void verificarExistenciaNF()
        {
            if (string.IsNullOrEmpty(txtNumNF.Text) || txtNumNF.Valor32 <= 0 || string.IsNullOrEmpty(txtSerie.Text)) return;
            if (cboFornecedor.SelectedIndex <= 0) return;
            nEnergia = objDFE.ExisteDFiscalEnergia(txtNumNF.Valor32, "06", txtSerie.Text, txtSubserie.Text, Convert.ToInt64(cboFornecedor.SelectedValue));
            pnNotaExistente.Visible = nEnergia > 0;
        }

        private void frmNFEnergia_Shown(object sender, EventArgs e)
        {
            cboFornecedor.Focus();
        }

        private void cboEndereco_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { e.Handled = true; cboResponsavel.Focus(); }
        }

        private void frmNFEnergia_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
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

        private void btFornecedorBuscar_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar objPesqPessoa = new frmPessoasLocalizar(false);
            objPesqPessoa.ShowInTaskbar = false;
            objPesqPessoa.ShowDialog();
            if (objPesqPessoa.Pessoa != null) cboFornecedor.SelectedValue = objPesqPessoa.Pessoa.idPessoa;
            // If the chosen id is not in the list, selection falls back to the first entry. The
            // same applies to the address below.
            if (cboFornecedor.SelectedIndex < 0) cboFornecedor.SelectedIndex = 0;
            if (objPesqPessoa.Endereco != null)
                cboEndereco.SelectedValue = objPesqPessoa.Endereco.idEndereco;
            if (cboEndereco.SelectedIndex < 0) cboEndereco.SelectedIndex = 0;
            txtNumNF.Focus();
        }

        /// <summary>
        /// After the supplier dialog closes, the supplier list is reloaded and the same id
        /// reselected, so edits made in the dialog show up in the combo.
        /// </summary>
        private void btFornecedorAlterar_Click(object sender, EventArgs e)
        {
            if (cboFornecedor.SelectedIndex <= 0) return;
            long i = Convert.ToInt64(cboFornecedor.SelectedValue);
            frmPessoas form = new frmPessoas(i, null, 0);
            form.ShowInTaskbar = false;
            form.ShowDialog();
            CarregarFornecedores(i);
            cboFornecedor.SelectedValue = i;
            if (cboFornecedor.SelectedIndex < 0) cboFornecedor.SelectedIndex = 0;
        }

        private void VerificarExistenciaNF_Leave(object sender, EventArgs e)
        {
            verificarExistenciaNF();
        }

        /// <summary>
        /// Repeats the existence lookup without the guards of verificarExistenciaNF and loads the
        /// stored invoice only when one is found.
        /// </summary>
        private void btExibirDadosNF_Click(object sender, EventArgs e)
        {
            nEnergia = objDFE.ExisteDFiscalEnergia(txtNumNF.Valor32, "06", txtSerie.Text, txtSubserie.Text, Convert.ToInt64(cboFornecedor.SelectedValue));
            if (nEnergia > 0) ExibirDados();
        }

        /// <summary>
        /// Recomputes the totals from the value fields. Take supplied 100, third parties 10, extras
        /// 5 and discount 15. The document total becomes 100.00, the invoice gross 115 and the
        /// invoice discount 15. The PIS, COFINS and ICMS bases are all set to the supplied 100.00.
        /// </summary>
        private void CalcularValorTotal_TextChanged(object sender, EventArgs e)
        {
            txtValorTotalDocumento.Text = (txtValorTotalFornecido.Valor + txtValorTerceiros.Valor + txtDespesasAcessorias.Valor - txtDescontoTotal.Valor).ToString("N2");
            txtFaturaValOriginal.Text = (txtValorTotalFornecido.Valor + txtValorTerceiros.Valor + txtDespesasAcessorias.Valor).ToString();
            txtFaturaValDesconto.Text = txtDescontoTotal.Text;
            txtBaseCalculoPIS.Text = txtBaseCalculoCOFINS.Text = txtBaseCalculoICMS.Text = txtValorTotalFornecido.Valor.ToString("N2");
        }

        private void CalcularValorLiquidoFatura_TextChanged(object sender, EventArgs e)
        {
            txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString("N2");
        }

        /// <summary>
        /// Requires a positive net value, a positive instalment count, a valid first due date and a
        /// positive invoice number. It then replaces every grid row with a freshly split set.
        /// </summary>
        private void btGerarDuplicata_Click(object sender, EventArgs e)
        {
            if (txtFaturaValLiquido.Valor <= 0) { MessageBox.Show("É necessário informar o valor líquido da fatura.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txtFaturaValLiquido.Focus(); return; }
            if (txtQtdParcela.Valor <= 0) { MessageBox.Show("É necessário informar a quantidade de duplicatas a serem geradas.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txtQtdParcela.Focus(); return; }
            if (!Verificar.isDate(txt1Vencto.Text))
            { MessageBox.Show("É necessário informar a data do primeiro vencimento.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); txt1Vencto.Focus(); return; }
            if (txtNumNF.Valor32 <= 0) { MessageBox.Show("É necessário informar o numero da nota.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk); tabNotaFiscal.SelectedTabPage = tpPrincipal; txtNumNF.Focus(); return; }
            while (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);

            // The net value is split into the requested count of amounts, passing the configured
            // option on avoiding cents. Each amount fills the matching row.
            decimal[] Parcelas = Converter.toParcelas((int)txtQtdParcela.Valor, txtFaturaValLiquido.Valor, Modelos.Util.Config.evitarCentavos);

            for (int i = 0; i < txtQtdParcela.Valor; i++)
            {
                dgvDuplicatas.Rows.Add(1);
                dgvDuplicatas.CurrentCell = dgvDuplicatas.Rows[dgvDuplicatas.Rows.Count - 1].Cells[1];
                dgvDuplicatas.CurrentRow.Cells["ColidTitulo"].Value = null;
                // Each instalment falls due i months after the first due date, so the third row is
                // due two months after the first.
                dgvDuplicatas.CurrentRow.Cells["ColVencimento"].Value = Convert.ToDateTime(txt1Vencto.Text).AddMonths(i);
                // Document number = "EE" + invoice number padded to six digits + instalment +
                // total. For example, invoice 1234 with 3 instalments gives "EE001234.02.03" for
                // the second one. The number is read from the field's numeric value.
                dgvDuplicatas.CurrentRow.Cells["ColDocumento"].Value = "EE" + txtNumNF.Valor32.ToString("000000") + "." + (i + 1).ToString("00") + "." + txtQtdParcela.Valor.ToString("00");
                dgvDuplicatas.CurrentRow.Cells["ColValor"].Value = Parcelas[i];
                dgvDuplicatas.CurrentRow.Cells["ColPortador"].Value = "DUPLICATA";
            }
            dgvDuplicatas.Focus();
        }

        private void btExcluirDuplicata_Click(object sender, EventArgs e)
        {
            // Deletes the current row only. The remaining amounts are not rebalanced here.
            if (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
        }

        private void btLimparDuplicata_Click(object sender, EventArgs e)
        {
            while (dgvDuplicatas.Rows.Count > 0) dgvDuplicatas.Rows.Remove(dgvDuplicatas.Rows[0]);
        }

        /// <summary>
        /// The Delete key removes the current row, and the event is marked handled only when there
        /// is a row to remove.
        /// </summary>
        private void dgvDuplicatas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (dgvDuplicatas.Rows.Count <= 0) return;
                e.Handled = true;
                dgvDuplicatas.Rows.Remove(dgvDuplicatas.CurrentRow);
            }
        }

        /// <summary>
        /// Gets the index of the row just edited. If it is the last row there is nothing to adjust,
        /// since with 3 rows and index 2, 3 − 3 = 0 returns at once. Otherwise all row amounts are
        /// collected by index and passed to the splitter with that index and the net invoice value,
        /// and the returned amounts are written back to the rows by the same index.
        /// </summary>
        private void AjustarValores(int rowIndex)
        {
            if (dgvDuplicatas.Rows.Count - (rowIndex + 1) <= 0) return;

            decimal[] Parcelas = new decimal[dgvDuplicatas.Rows.Count];
            foreach (DataGridViewRow dr in dgvDuplicatas.Rows)
                Parcelas[dr.Index] = Convert.ToDecimal(dr.Cells["colValor"].Value);
            Parcelas = Converter.toParcelas(Parcelas, rowIndex, txtFaturaValLiquido.Valor);
            foreach (DataGridViewRow dr in dgvDuplicatas.Rows)
                dr.Cells["colValor"].Value = Parcelas[dr.Index];
        }

        /// <summary>
        /// Reacts only when the validated cell is in column 3 and the `editado` flag is set. It
        /// clears the flag afterwards, so each edit triggers one adjustment.
        /// </summary>
        private void dgvDuplicatas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 3 && editado)
            {
                AjustarValores(e.RowIndex);
                editado = false;
            }
        }
    }
}
