/*
 * Backs the title-editing form with its event handlers and helper methods. It covers parcel edits
 * and deletions in the parcel grid, moving through the records of an outer grid, and unlocking
 * fields behind permission checks. Changing a due date is pushed to the bank's boleto API before
 * it is saved locally. It also recalculates the net total, reserves the next document number from
 * an account, finds a client by number, and prints or emails boletos. The handlers share form
 * state: the loaded Titulo, the navigation index nRow over dgv, the flags editado and
 * TituloAlterado, and valorTotal, which is filled when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using Auxiliar;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosAlterar : Form
    {

        #region Métodos

        /// <summary>
        /// Atualiza as informações na grid das parcelas
        /// </summary>
        /// <param name="linha">Linha que destá sendo editada</param>
        /// <returns>Retorna um valor lógico, verdadeiro 
        /// para a alteração bem sucedida</returns>
        private bool AlterarParcelasGrid(DataGridViewRow linha)
        {
            // Any conversion failure is caught here, including a null cell whose Value.ToString()
            // throws. The user sees the message and gets false, and no row is sent to the business
            // layer.
            try
            {
                long idTitulo;
                string numControle;
                string portador;
                DateTime vencimento;
                decimal valor;
                string numCheque;
                decimal troco;
                idTitulo = Convert.ToInt64(linha.Cells[colIDTitulo.Name].Value);
                numControle = linha.Cells[colNumControle.Name].Value.ToString();
                portador = linha.Cells[colPortador.Name].Value.ToString();
                vencimento = Convert.ToDateTime(linha.Cells[colVencimento.Name].Value);
                valor = Convert.ToDecimal(linha.Cells[colValor.Name].Value);
                numCheque = linha.Cells[colNumCheque.Name].Value.ToString();
                troco = Convert.ToDecimal(linha.Cells[colTroco.Name].Value);
                // The edit flag is cleared before the save call. If that call throws, the catch
                // still returns false while the flag stays cleared.
                editado = false;
                // The last argument is a fixed literal passed as given. The boolean result comes
                // straight from the business layer.
                return objT.AlterarParcelasGrid(idTitulo, numControle, portador, vencimento, valor, numCheque, troco, "CARTEIRA");
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Focus is set in Shown rather than Load because a control can only take focus once the
        /// form is visible.
        /// </summary>
        private void frmTitulosAlterar_Shown(object sender, EventArgs e)
        {
            cboCliente.Focus();
        }

        /// <summary>
        /// Turns the boleto-related inputs and their lock buttons on or off as one group, so they
        /// never get out of step with each other.
        /// </summary>
        private void EdicaoBoletoRemessa(bool habilitar)
        {
            cboConta.Enabled = cboCliente.Enabled = btLocalizarPessoa.Enabled = txtEmissao.Enabled = btCadeadoEmissao.Enabled = txtValor.Enabled = txtVencimento.Enabled = txtVencimentoOriginal.Enabled = txtJuros.Enabled = txtMulta.Enabled = txtDesconto.Enabled = txtNossoNumero.Enabled = txtNumeroDocumento.Enabled = chkProtestoAutomatico.Enabled = btCadeadoVencimento.Enabled = btCadeadoValor.Enabled = habilitar;
        }

        #endregion

        #region Eventos

        private void dgvParcelas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Marking the key as handled stops the grid's own row deletion. The row then
                // leaves the grid only after the confirmed delete below.
                e.Handled = true;//Tecla Del - Excluir

                // An empty grid leaves CurrentRow without a row to read, so the handler stops
                // before touching it.
                if (dgvParcelas.Rows.Count <= 0)
                {
                    return;
                }
                // The parcel is loaded by its grid ID before the permission check. The delete uses
                // its idTitulo rather than the cell value directly.
                Titulos titulo = objT.Exibir(Convert.ToInt64(dgvParcelas.CurrentRow.Cells[colIDTitulo.Name].Value), false);
                // The permission code is chosen from the form's main Titulo.RP, "P" or anything
                // else, and not from the parcel just loaded.
                if (!Permissao.Permitir(Titulo.RP == "P" ? "EXC_CON_PAG" : "EXC_CON_REC"))
                    return;
                //Exibir o alinha atual
                string numDoc = dgvParcelas.CurrentRow.Cells[colDocumento.Name].Value.ToString();
                // The value is read as formatted text and parsed back with Convert.ToDecimal for
                // the confirmation message. That only works if the grid's display format parses
                // under the current culture.
                string valor = dgvParcelas.CurrentRow.Cells[colValor.Name].FormattedValue.ToString();
                string dataVencto = dgvParcelas.CurrentRow.Cells[colVencimento.Name].FormattedValue.ToString();

                //Confirmar a excluisão
                DialogResult resp2 = MessageBox.Show("Confirma a exclusão do título: " + numDoc
                    + "\nno valor de " + Convert.ToDecimal(valor).ToString("C2") + " com vencimento para " + dataVencto + "?", "Excluindo título...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Only an explicit No cancels; the dialog offers no other answer.
                if (resp2 == DialogResult.No) return;
                //Excluir
                objT.Excluir(titulo.idTitulo, false);
                //Remover o título da grid
                dgvParcelas.Rows.Remove(dgvParcelas.CurrentRow);
                //Informar o usuário
                MessageBox.Show("Título excluído com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Opens a new modal instance of this same form on the parcel grid, positioned at the
        /// clicked row. The parcel grid becomes the outer grid the new instance navigates.
        /// </summary>
        private void dgvParcelas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvParcelas.Rows.Count <= 0)
            {
                return;
            }
            frmTitulosAlterar frm = new frmTitulosAlterar(dgvParcelas, e.RowIndex);

            frm.ShowInTaskbar = false;
            frm.ShowDialog();
        }

        #region Navegação

        /// <summary>
        /// Refreshes the display for position nRow in dgv. It clears the tab's fields, loads the
        /// title whose ID is in that row, and then sets the navigation buttons and position label.
        /// Every navigation click sets nRow first and then calls this.
        /// </summary>
        private void botoesNavegacao()
        {
            // Fields are cleared first so values from the previous record cannot stay behind where
            // the new record has none.
            Utilidades.LimparTelas(tabTitulos, false);
            ExibirDados(Convert.ToInt64(dgv.Rows[nRow].Cells["colIDTitulo"].Value));
            // With zero or one row, all four buttons are disabled.
            if (dgv.Rows.Count <= 1)
            {//Tem apenas um registro
                btPrimeiro.Enabled =
                btAnterior.Enabled =
                btProximo.Enabled =
                btUltimo.Enabled =
                    false;
            }
            else
            {//Tem maiss de um registro
                // For example, with 5 rows and nRow 0, First and Previous are disabled and Next
                // and Last enabled. With nRow 4 it is the reverse, and nRow 1 to 3 enables all
                // four.
                if (nRow == 0)
                {//Primeiro registro
                 //Liberar e desabilitar os botões adequados
                    btPrimeiro.Enabled =
                        btAnterior.Enabled =
                            false;
                    btProximo.Enabled =
                        btUltimo.Enabled =
                            true;
                }
                else if (nRow == (dgv.Rows.Count - 1))
                {//Último registro
                 //Liberar e desabilitar os botões adequados
                    btPrimeiro.Enabled =
                        btAnterior.Enabled =
                            true;
                    btProximo.Enabled =
                        btUltimo.Enabled =
                            false;
                }
                else
                {
                    //Liberar e desabilitar os botões adequados
                    btPrimeiro.Enabled =
                        btAnterior.Enabled =
                            btProximo.Enabled =
                                btUltimo.Enabled =
                                    true;
                }
            }
            // The label is 1-based: nRow 0 of 5 rows shows "1 / 5".
            lblRegistro.Text = string.Format("Posição do registro:\n{0} / {1}", (nRow + 1).ToString(), dgv.Rows.Count.ToString());
        }

        /// <summary>
        /// Jumps to the first row; nRow 0 is always a valid index when the grid has rows.
        /// </summary>
        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            //Atualizar o controlador de posição
            nRow = 0;
            //Exibir as informações de acordo com a posição do controlador
            botoesNavegacao();
        }

        /// <summary>
        /// Steps back one row but never below zero, so a click at the start just redisplays row 0.
        /// </summary>
        private void btAnterior_Click(object sender, EventArgs e)
        {
            //Atualizar o controlador de posição
            if (nRow != 0)
                nRow--;
            //Exibir as informações de acordo com a posição do controlador
            botoesNavegacao();
        }

        /// <summary>
        /// Steps forward but never past the last index, Count - 1.
        /// </summary>
        private void btProximo_Click(object sender, EventArgs e)
        {
            //Atualizar o controlador de posição
            if (nRow < (dgv.Rows.Count - 1))
                nRow++;
            //Exibir as informações de acordo com a posição do controlador
            botoesNavegacao();
        }

        /// <summary>
        /// Jumps to index Count - 1. On an empty grid this gives -1, and botoesNavegacao would then
        /// read a row that does not exist.
        /// </summary>
        private void btUltimo_Click(object sender, EventArgs e)
        {
            //Atualizar o controlador de posição
            nRow = dgv.Rows.Count - 1;
            //Exibir as informações de acordo com a posição do controlador
            botoesNavegacao();
        }

        #endregion

        /// <summary>
        /// Unlocks the issue date in two stages. The general PermitirAlteracao check comes first,
        /// then a permission code picked by rp ("P" or any other value). On denial the field is
        /// locked again.
        /// </summary>
        private void btCadeadoEmissao_Click(object sender, EventArgs e)
        {
            if (!PermitirAlteracao()) return;
            if (Permissao.Permitir(rp == "P" ? "ALT_DAT_EMI_TIT_PAG" : "ALT_DAT_EMI_TIT_REC"))
            {
                txtEmissao.AceitarEditar = true;
                txtEmissao.Focus();
            }
            else
                txtEmissao.AceitarEditar = false;
        }

        /// <summary>
        /// Same two-stage unlock as the issue date, applied to the value field.
        /// </summary>
        private void btCadeadoValor_Click(object sender, EventArgs e)
        {
            if (!PermitirAlteracao()) return;
            if (Permissao.Permitir(rp == "P" ? "ALT_VAL_TIT_PAG" : "ALT_VAL_TIT_REC"))
            {
                txtValor.AceitarEditar = true;
                txtValor.Focus();
            }
            else
                txtValor.AceitarEditar = false;
        }

        /// <summary>
        /// Toggles the due-date field. The first click unlocks it if permitted and shows the save
        /// icon. The second click saves the new date, asks for a justification, syncs a registered
        /// boleto with the bank and relocks. Because the method is async void, errors after an
        /// await are handled only by the try/catch below.
        /// </summary>
        private async void btCadeadoVencimento_Click(object sender, EventArgs e)
        {
            if (!PermitirAlteracao()) return;
            // The AceitarEditar flag doubles as the toggle state: false means lock mode, true
            // means save mode.
            if (!txtVencimento.AceitarEditar)
            {
                //Conferir permissão do usuário
                var permitido = Permissao.Permitir(rp == "P" ? "ALT_DAT_VEN_TIT_PAG" : "ALT_DAT_VEN_TIT_REC");
                // When permission is denied, the flag stays false and the padlock image stays, so
                // the next click repeats the permission check.
                txtVencimento.AceitarEditar = permitido;

                if (permitido)
                    btCadeadoVencimento.Image = Resources.disk;
                else
                    btCadeadoVencimento.Image = Resources.Cadeado;

                // DoEvents processes pending messages so the changed button image is painted
                // before focus moves.
                Application.DoEvents();
                txtVencimento.Focus();
            }
            else
            {
                try
                {
                    // Holds the justification typed in the dialog. It is saved together with the
                    // new date.
                    string JustAltVenctoBoleto = string.Empty;

                    //Verificar se o vencimento é diferente
                    if (Titulo.Vencimento != txtVencimento.Valor)
                    {
                        //pegar justific altereção no vencimento de boleto
                        frmMotivoAlteracao frm = new frmMotivoAlteracao();
                        // The justification is read before checking Ok, but it is used only when
                        // the dialog was confirmed.
                        frm.ShowDialog();
                        JustAltVenctoBoleto = frm.Justificativa;
                        // On cancel, the text goes back to the stored due date and the field
                        // relocks, so nothing is sent to the bank or saved.
                        if(!frm.Ok)
                        {
                            //cancele a alteração
                            txtVencimento.Text = Titulo.Vencimento.ToShortDateString();
                            btCadeadoVencimento.Image = Resources.Cadeado;
                            Application.DoEvents();
                            txtVencimento.AceitarEditar = false;
                            return;
                        }

                        //Conferir se conta tem o registro alternativo
                        if (!string.IsNullOrEmpty(Titulo.NossoNumero) && Titulo.Conta.ContaBoletoApi != null)
                        {
                            // Only the first matching bank flag on the account is handled. If no
                            // flag matches, no API is called and the local save still runs.
                            if (((ContasBancarias)Titulo.Conta).Sicredi)
                            {
                                var credenciais = new SolsaLor.Classes.SicrediAPI.CredenciaisBeneficiarioSicredi
                                {
                                    ApiKey = Titulo.Conta.ContaBoletoApi.AppKey,
                                    Password = Titulo.Conta.ContaBoletoApi.Password,

                                    Conta = Titulo.Conta.Conta,
                                    Cooperativa = Titulo.Conta.Agencia,
                                    Posto = Titulo.Conta.Posto
                                };

                                // The API client is built from credentials taken from the account
                                // and its boleto API settings.
                                var obj = new SolsaLor.Classes.SicrediAPI.ApiSicredi(credenciais);

                                // The call is awaited, so the form stays responsive. The local
                                // date is not changed until the bank answers.
                                var resp = await obj.AlterarVencimentoAsync(Titulo.NossoNumero, txtVencimento.Valor);

                                if (resp.Ok)
                                {
                                    MessageBox.Show("Vencimento alterado no Sicredi com sucesso!", "Alterando vencimento...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                }
                                else
                                {
                                    MessageBox.Show(resp.Erro.MensagemErro, resp.Erro.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    // On a bank error the method returns before the local save.
                                    // The field stays unlocked in save mode, so the user can retry
                                    // or change the date.
                                    return; // retorna para caso de erro
                                }
                            }
                            else if (((ContasBancarias)Titulo.Conta).Sicoob)
                            {
                                // Int32.Parse throws if the code is empty or not numeric. The
                                // outer catch then reports it and nothing is saved.
                                var credenciais = new SolsaLor.Classes.SicoobAPI.CredenciaisBeneficiarioSicoob()
                                {
                                    NumeroCliente = Int32.Parse(Titulo.Conta.CodBoletoCedente),

                                    ClientId = Titulo.Conta.ContaBoletoApi.ClientId,
                                    CertificadoDigital = Titulo.Conta.ContaBoletoApi.CertificadoDigital
                                };

                                var obj = new SolsaLor.Classes.SicoobAPI.ApiSicoob(credenciais);

                                var resp = await obj.AlterarVencimentoAsync(Titulo.NossoNumero, txtVencimento.Valor);

                                if (resp.Ok)
                                {
                                    MessageBox.Show("Vencimento alterado no Sicoob com sucesso!", "Alterando vencimento...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(resp.Erro.MensagemErro, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return; // retorna para caso de erro
                                }
                            }
                            else if (((ContasBancarias)Titulo.Conta).BancoDoBrasil)
                            {//api bb
                                // Convention, branch and account are each parsed as Int32. Any
                                // non-numeric value, such as a branch with a check digit, throws
                                // and falls to the outer catch.
                                var credenciais = new SolsaLor.Classes.BancoBrasilAPI.CredenciaisBeneficiarioBB()
                                {
                                    NumeroConvenio = Int32.Parse(Titulo.Conta.BoletoCedenteConvenio),
                                    Agencia = Int32.Parse(Titulo.Conta.Agencia),
                                    Conta = Int32.Parse(Titulo.Conta.Conta),

                                    ApiKey = Titulo.Conta.ContaBoletoApi.AppKey,
                                    ClientId = Titulo.Conta.ContaBoletoApi.ClientId,
                                    ClientSecret = Titulo.Conta.ContaBoletoApi.ClientSecret
                                };

                                var obj = new SolsaLor.Classes.BancoBrasilAPI.ApiBB(credenciais);

                                var resp = await obj.AlterarVencimentoAsync(Titulo.NossoNumero, txtVencimento.Valor);

                                if (resp.Ok)
                                {
                                    MessageBox.Show("Vencimento alterado no Banco do Brasil com sucesso!", "Alterando vencimento...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(resp.Erro.Mensagens, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return; // retorna para caso de erro
                                }
                            }
                            else if (((ContasBancarias)Titulo.Conta).Inter)
                            {//Inter
                                var credenciais = new SolsaLor.Classes.InterAPI.CredenciaisBeneficiarioInter()
                                {
                                    ContaCorrente = Titulo.Conta.Conta + Titulo.Conta.Conta_dv,

                                    ClientId = Titulo.Conta.ContaBoletoApi.ClientId,
                                    ClientSecret = Titulo.Conta.ContaBoletoApi.ClientSecret,
                                    CertificadoDigital = Titulo.Conta.ContaBoletoApi.CertificadoDigital
                                };

                                var obj = new SolsaLor.Classes.InterAPI.ApiInter(credenciais);

                                // This branch identifies the boleto by BoletoAuxCode rather than
                                // NossoNumero.
                                var resp = await obj.BoletoAlterarVencimentoAsync(Titulo.BoletoAuxCode, txtVencimento.Valor);

                                // A reply whose error text contains "Mesma data" counts as
                                // success. This lets the local save go ahead when the bank already
                                // holds that date.
                                if (resp.Ok || resp.Erro.MensagemCompleta.Contains("Mesma data"))
                                {
                                    MessageBox.Show("Vencimento alterado no Inter com sucesso!", "Alterando vencimento...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    MessageBox.Show(resp.Erro.MensagemCompleta, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    return; // retorna para caso de erro
                                }
                            }
                        }
                        //Alterar o vencimento.
                        objT.Alterar(Titulo.idTitulo, txtVencimento.Valor, JustAltVenctoBoleto);
                        TituloAlterado = true;
                        Titulo.Vencimento = txtVencimento.Valor;
                    }
                    // Reached also when the date was left unchanged; the field simply relocks
                    // without saving anything.
                    btCadeadoVencimento.Image = Resources.Cadeado;
                    Application.DoEvents();
                    txtVencimento.AceitarEditar = false;
                }
                catch (Exception ex)
                {
                    // Any exception from parsing, the bank call or the save ends here. The field
                    // stays unlocked, so the user can retry.
                    MessageBox.Show("Ocorreu um erro ao atualizar o vencimento do título.\n\n" +
                        "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
                        ex.Message + "\n\n" +
                        "Verifique a mensagem ou entre em contato com suporte técnico.", "Erro ao atualizar vencimento...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Moves focus to the notes box when its tab is selected, so the user can type straight
        /// away.
        /// </summary>
        private void tabTitulos_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabTitulos.SelectedTabPage == tpObs)
                txtObs.Focus();
        }

        #region Fechar a view

        /// <summary>
        /// Fills valorTotal when the form closes, so it can be read after ShowDialog returns. With
        /// the parcel tab visible it is the sum of every parcel's Value cell; otherwise it is the
        /// single value box.
        /// </summary>
        private void frmTitulosAlterar_FormClosed(object sender, FormClosedEventArgs e)
        {
            valorTotal = 0;
            if (tpDadosParcelas.PageVisible)
            {//Caso a view de parcelas esteja visível, somar os valores 
                foreach (DataGridViewRow linha in dgvParcelas.Rows)//Percorrer todas as linhas e somar na variável valorTotal
                    valorTotal += Convert.ToDecimal(linha.Cells[colValor.Name].Value);
            }
            else//Não pegar os valores da grid, mas sim o da caixa de valor
                valorTotal = txtValor.Valor;
        }

        #endregion

        private void frmTitulosAlterar_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        #region Calcular

        /// <summary>
        /// Rebuilds the net total from scratch on each change: value + interest + fine − deductions
        /// − discount + notary fee + other fees. For example, 100 + 2 + 1 − 0 − 5 + 3 + 0 gives
        /// 101.
        /// </summary>
        private void CalcTotalFinal_TextChanged(object sender, EventArgs e)
        {
            #region Calculo Valor líquido
            decimal valorResultado = 0;
            decimal atributoVariavel;

            atributoVariavel = txtValor.Valor;
            valorResultado += atributoVariavel;

            atributoVariavel = txtJuros.Valor;
            valorResultado += atributoVariavel;

            atributoVariavel = txtMulta.Valor;
            valorResultado += atributoVariavel;

            atributoVariavel = txtDeducoes.Valor;
            valorResultado -= atributoVariavel;

            atributoVariavel = txtDesconto.Valor;
            valorResultado -= atributoVariavel;

            atributoVariavel = txtTxCartorio.Valor;
            valorResultado += atributoVariavel;

            atributoVariavel = txtTxOutras.Valor;
            valorResultado += atributoVariavel;

            // The result is written with a plain ToString, so its format follows the current
            // culture and no rounding is applied.
            txtTotalFinal.Text = valorResultado.ToString();
            #endregion
        }
        #endregion

        /// <summary>
        /// Fills the document number with the next boleto number of an account and saves that
        /// account with the counter increased. The number is used up even if the title is never
        /// saved.
        /// </summary>
        private void btProximoNumero_Click(object sender, EventArgs e)
        {
            BLLContas objConta = new BLLContas();
            DataTable dtContas = objConta.ListarContasParaEmissaoBoleto();

            // Row 0 of the list is not treated as an account. With one row or none there is
            // nothing to choose, and with exactly two the single account is at index 1.
            if (dtContas.Rows.Count <= 1)
            { return; }

            if (dtContas.Rows.Count == 2)
            {//Tem somente uma boleto
                var conta = objConta.Exibir(Convert.ToInt64(dtContas.Rows[1]["idConta"]));

                txtNumeroDocumento.Text = conta.ProximoIdBoleto.ToString();
                // The counter is saved at once, so the next request gets a different number.
                conta.ProximoIdBoleto = conta.ProximoIdBoleto + 1;
                objConta.Alterar(conta);

                txtNumeroDocumento.Focus();
            }
            else//Tem mais de uma boleto
            {
                frmContasSelecionar frm = new frmContasSelecionar();
                frm.ShowInTaskbar = false;
                frm.ShowDialog();
                
                // A null account means the selection dialog was closed without a choice, and
                // nothing changes.
                if (frm.Conta == null) return;
                    
                txtNumeroDocumento.Text = frm.Conta.ProximoIdBoleto.ToString();
                frm.Conta.ProximoIdBoleto = frm.Conta.ProximoIdBoleto + 1;
                objConta.Alterar(frm.Conta);

                txtNumeroDocumento.Focus();
            }
        }

        /// <summary>
        /// The button is enabled only while the field is empty, so a typed or generated number is
        /// never overwritten.
        /// </summary>
        private void txtNumeroDocumento_TextChanged(object sender, EventArgs e)
        {
            btProximoNumero.Enabled = string.IsNullOrEmpty(txtNumeroDocumento.Text);
        }

        /// <summary>
        /// On Enter, text made only of digits is resolved to a client. It is matched by CPF/CNPJ
        /// when it validates as one, and otherwise taken as the client's auxiliary ID.
        /// </summary>
        private void cboCliente_KeyDown(object sender, KeyEventArgs e)
        {
            // The comparison with toNumeros rejects any text containing non-digits, and empty text
            // is rejected as well.
            if (e.KeyCode != Keys.Return || cboCliente.Text != Converter.toNumeros(cboCliente.Text) || string.IsNullOrEmpty(Converter.toNumeros(cboCliente.Text)))
                return;
            e.Handled = true;
            BLLPessoas objBllPessoas = new BLLPessoas();
            if (!Verificar.isCPFCNPJ(cboCliente.Text, false))
            {
                int idAuxiliar;
                // Digit strings too long for an int fail TryParse, and the handler returns without
                // searching.
                if (!int.TryParse(cboCliente.Text, out idAuxiliar))
                    return;
                Pessoas objPessoa = objBllPessoas.ExibirPorIDAuxiliar(idAuxiliar);
                if (objPessoa != null)
                {
                    cboCliente.SelectedValue = objPessoa.idPessoa;
                    // If the found client is not in the combo's list, setting SelectedValue leaves
                    // the index at -1, so the first item is selected instead.
                    if (cboCliente.SelectedIndex < 0)
                        cboCliente.SelectedIndex = 0;
                }
            }
            else
            {
                List<Pessoas> resp = objBllPessoas.ExibirPorCPFCNPJ(cboCliente.Text);
                if (resp != null && resp.Any())
                {
                    // When several people share the document number, the first one returned is
                    // selected.
                    cboCliente.SelectedValue = resp.First().idPessoa;
                    if (cboCliente.SelectedIndex < 0)
                        cboCliente.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The card checkbox turns the card selector, the fee field and the card-maintenance button
        /// on or off together.
        /// </summary>
        private void chkCartao_CheckedChanged(object sender, EventArgs e)
        {
            lblCartao.Enabled = cboCartao.Enabled = lblTarifa.Enabled = txtTarifaV.Enabled = btAlterarCartao.Enabled = chkCartao.Checked;
        }

        private void cboCartao_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 and no selection are both skipped, so the first list item is never looked up
            // as a card.
            if (cboCartao.SelectedIndex <= 0) return;

            BLLCartoes objCartoes = new BLLCartoes();
            Cartoes cartao = objCartoes.Exibir(Convert.ToInt32(cboCartao.SelectedValue));
            // The fee is the card's Tarifa times the title value, shown with two decimals. For
            // example, 0.03 × 200 gives 6.00.
            txtTarifaV.Text = Convert.ToDecimal((cartao.Tarifa * txtValor.Valor)).ToString("N2");
        }

        private void btAlterarCartao_Click(object sender, EventArgs e)
        {
            frmCartoes frm = new frmCartoes();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // The card list is reloaded after the dialog, so cards added or changed there appear
            // in the combo.
            CarregarCartoes();
        }

        #region Boleto

        /// <summary>
        /// Opens the boleto issuing dialog for this single title. If it returns OK with generated
        /// PDFs, the title is reloaded to show the new boleto data and each existing PDF is opened.
        /// </summary>
        private void btImpBoleto_Click(object sender, EventArgs e)
        {
            var titulos = new List<Titulos>();
            titulos.Add(Titulo);

            using (var emitirBoleto = new UserInterface.Formularios.frmBoletosEmitir(titulos))
            {
                // The handler is attached so the form is notified while the dialog generates
                // boletos. The dialog is disposed by the using block when it ends.
                emitirBoleto.AoGerarBoleto += FrmBoleto_AoGerarBoleto;

                if (emitirBoleto.ShowDialog() == DialogResult.OK)
                {
                    var pdfsGerados = emitirBoleto.BoletosPDF;

                    if (pdfsGerados == null || !pdfsGerados.Any())
                    {
                        MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                    // The reload happens before the PDFs open, so the form already shows the
                    // boleto fields when the viewer appears.
                    ExibirDados(Titulo.idTitulo);

                    //Exibe os boletos
                    foreach (var boleto in pdfsGerados)
                    {
                        // Errors are caught per file, so one PDF that fails to open does not stop
                        // the rest. Paths that do not exist are skipped without a message.
                        try
                        {
                            if (System.IO.File.Exists(boleto))
                            {
                                System.Diagnostics.Process.Start(boleto);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Emailing needs an existing boleto and an account whose PDF folder is set and exists. The
        /// boleto is then generated again through the issuing dialog, and only its first PDF is
        /// attached.
        /// </summary>
        private void btEmailBoleto_Click(object sender, EventArgs e)
        {
            if (!Titulo.TemBoleto)
            {
                MessageBox.Show("É necessário gerar o boleto, antes de enviá-lo por email.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                BLLContas objCont = new BLLContas();
                var conta = objCont.Exibir(Titulo.BoletoIdConta);

                if (conta == null || string.IsNullOrEmpty(conta.CaminhoBoleto) || !System.IO.Directory.Exists(conta.CaminhoBoleto))
                {
                    MessageBox.Show("É necessário configurar a conta bancária.\n" +
                        "O local dos arquivos PDF não foi especificado ou não existe.", "Faltam Dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    string arquivoBoleto = string.Empty;
                    var titulos = new List<Titulos>();
                    titulos.Add(Titulo);

                    using (var emitirBoleto = new UserInterface.Formularios.frmBoletosEmitir(titulos))
                    {
                        if (emitirBoleto.ShowDialog() == DialogResult.OK)
                        {
                            var pdfsGerados = emitirBoleto.BoletosPDF;

                            // If the dialog is cancelled or produces nothing, the path stays empty
                            // or null. File.Exists returns false for both, so the method ends
                            // quietly.
                            arquivoBoleto = pdfsGerados?.FirstOrDefault();
                        }
                    }

                    if (System.IO.File.Exists(arquivoBoleto))
                    {
                        frmEmails frm = new frmEmails(Titulo.Pessoa.Emails, "Enviar Boleto Bancário por Email");
                        frm.ShowDialog();
                        // The email is sent only if at least one address was picked in the email
                        // dialog.
                        if (frm.emails.Count > 0)
                            EnviarEmail(frm.emails, arquivoBoleto);
                    }
                }
            }
        }

        #endregion


        #endregion
    }
  
}
