/*
 * Implements the purchase-order form's actions, working on the shared Pedido object and ObjPedido.
 * Gravar copies the header and both address tabs from the controls into Pedido and saves them with
 * ObjPedido.Alterar. A successful save sets Gravou, which Imprimir checks before building the HTML
 * and, when asked, a PDF and an email. The item panel loads the selected grid row into the edit
 * controls or deletes rows through ObjPedido and then reloads the grid, and row changes
 * recalculate the totals. The two CEP buttons fill an address tab from WebServiceCEP, by CEP or by
 * street, and register any city the database does not yet have.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GENOMA.UserGeral;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    public partial class frmPedidoCompra : Form
    {
        #region "EVENTOS E MÉTODOS RELACIONADOS COM O FORMULÁRIO..."

        #region "MÉTODOS CONSTRUTORES..."

        #region "MÉTODOS DO FORMULÁRIO..."

        #region "Método para gravar o Pedido de Compra e seus Itens..."

        /// <summary>
        /// Copies the controls into Pedido and saves it with ObjPedido.Alterar. The supplier
        /// combo's index 0, or a DBNull value, is stored as idPessoa 0. Items are not written here;
        /// this method only fills and saves the order fields.
        /// </summary>
        private void Gravar()
        {
            // With an empty grid nothing is copied into Pedido and no save is attempted.
            if (!(dgvItens.Rows.Count > 0))
            {
                MessageBox.Show("Para gravar o pedido de compra é necessário lançar ao menos um item.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Both failure paths set NaoFecharTela; the success path sets Gravou instead and
                // leaves NaoFecharTela unchanged.
                NaoFecharTela = true;
            }
            else
            {
                
                //Fornecedor...
                if (cboFornecedores.SelectedIndex > 0 &&
                    !(cboFornecedores.SelectedValue == DBNull.Value))
                    Pedido.idPessoa = Convert.ToInt64(cboFornecedores.SelectedValue);
                else
                    Pedido.idPessoa = 0;

                //Resto dos Dados...
                Pedido.FormaPagto = txtFormaPagto.Text;
                Pedido.Observacoes = txtObs.Text;
                // Text that Verificar.isDate rejects is stored as a null delivery date, not as
                // txtDataEntrega.Valor.
                if (Verificar.isDate(txtDataEntrega.Text))
                    Pedido.DataEntrega = txtDataEntrega.Valor;
                else
                    Pedido.DataEntrega = null;

                //Aba de Endereço da Entrega...
                Pedido.Contato = txtContato.Text;
                Pedido.CEP_C = txtCEP_C.Text;
                // These field copies run before the try block, so its catch covers only the
                // Alterar call and the success message.
                Pedido.idUF_C = cboUF_C.SelectedValue.ToString();
                // Convert.ToInt32 turns a null SelectedValue into 0; the _E city below is
                // converted the same way.
                Pedido.idCidade_C = Convert.ToInt32(cboCidade_C.SelectedValue);
                Pedido.Bairro_C = txtBairro_C.Text;
                Pedido.Logradouro_C = txtLogradouro_C.Text;
                Pedido.Numero_C = txtNumero_C.Text;
                Pedido.Complemento_C = txtComplemento_C.Text;
                
                //Aba de Endereço do Fornecedor...
                Pedido.CopiarEndereco = chkCopiarEndereco.Checked;
                // When chkCopiarEndereco is checked, the _E controls hold the values
                // CopiarEndereco copied from the _C controls when the box was ticked, and those
                // values are saved here.
                Pedido.CEP_E = txtCEP_E.Text;
                Pedido.idUF_E = cboUF_E.SelectedValue.ToString();
                Pedido.idCidade_E = Convert.ToInt32(cboCidade_E.SelectedValue);
                Pedido.Bairro_E = txtBairro_E.Text;
                Pedido.Logradouro_E = txtLogradouro_E.Text;
                Pedido.Numero_E = txtNumero_E.Text;
                Pedido.Complemento_E = txtComplemento_E.Text;

                //**********************************************
                //GRAVAÇÃO DE TODOS OS DADOS DO CABEÇALHO DO PEDIDO...
                try
                {
                    //Gravação do Pedido Principal...
                    ObjPedido.Alterar(Pedido);

                    MessageBox.Show("Pedido de Compra gravado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Imprimir refuses to run until this flag is true.
                    Gravou = true;
                }
                catch (Exception erro)
                {
                    // Gravou is left as it was, so an earlier successful save still allows
                    // printing after a later save fails.
                    MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    NaoFecharTela = true;
                }

            }
        }

        /// <summary>
        /// Imprimir calls this with the current Pedido right before ExibirPedidoHTML, which takes
        /// no argument.
        /// </summary>
        private void CriaHtml() => ObjPedido.ImprimeHtml(Pedido);

        private void ExibirPedidoHTML() => ObjPedido.ExibirPedidoHTML();

        /// <summary>
        /// Runs only after a successful save and with at least one item. It then shows frmImprime
        /// and, if the user confirms, builds the HTML, displays it and can also generate a PDF and
        /// email it.
        /// </summary>
        private void Imprimir()
        {
            if (!Gravou)
                MessageBox.Show("É necessário gravar o pedido de compra antes de imprimí-lo.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else if (!(dgvItens.Rows.Count > 0))
                MessageBox.Show("Não há itens a serem impressos.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            else
            {
                // Looks up the supplier to prefill the recipient; a null person or a null Email
                // yields an empty string. When no supplier is chosen, idPessoa is 0.
                Pessoas ObjPessoa = new BLLPessoas().Exibir(Pedido.idPessoa);
                frmImprime frmImprimir = new frmImprime(ObjPessoa?.Email ?? string.Empty, Pedido);
                // ShowDialog blocks until the dialog closes, so its imprimir, email and
                // email_a_enviar values are read after the user's choice.
                frmImprimir.ShowDialog();
                if (frmImprimir.imprimir)
                {
                    CriaHtml();
                    // Locks the tabs, item panels and main buttons while the HTML is displayed and
                    // the email is sent. CriaHtml runs before this line, so an exception from it
                    // leaves the controls enabled.
                    tabAtendimento.Enabled = tabDados.Enabled = pnBotoesItens.Enabled = pnLancaItens.Enabled = btNovo.Enabled = btGravar.Enabled = btExcluir.Enabled = btImprimir.Enabled = false;
                    try
                    {
                        ExibirPedidoHTML();
                        if (frmImprimir.email)
                        {
                            // The PDF is generated from idPedidoCompra before the email is sent.
                            ObjPedido.GeraPDF(Pedido.idPedidoCompra);
                            EnviarEmailPedidoCompra(frmImprimir.email_a_enviar);
                        }
                    }
                    finally
                    {
                        // Runs in the finally block, so the controls are re-enabled even when
                        // ExibirPedidoHTML or GeraPDF throws; that exception still propagates out
                        // of Imprimir.
                        tabAtendimento.Enabled = tabDados.Enabled = pnBotoesItens.Enabled = pnLancaItens.Enabled = btNovo.Enabled = btGravar.Enabled = btExcluir.Enabled = btImprimir.Enabled = true;
                    }
                }
            }
        }
        
        #endregion

        #region "MÉTODOS RELACIONADOS AOS BOTÕES/MENUS DA TELA..."

        /// <summary>
        /// MÉTODO NOVO...
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e) => Novo();
        
        /// <summary>
        /// MÉTODO GRAVAR...
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e) => Gravar();

        /// <summary>
        /// MÉTODO IMPRIMIR...
        /// </summary>      
        private void btImprimir_Click(object sender, EventArgs e) => Imprimir();

        /// <summary>
        /// MÉTODO FECHAR PELO 'X'...
        /// </summary>
        private void btFechar_Click(object sender, EventArgs e) => Close();

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Excluir runs only when Permissao.Permitir returns true for "EXC_PED_COM"; the button
            // is passed on as the sender.
            if (Permissao.Permitir("EXC_PED_COM", true)) Excluir(sender);
        }

        /// <summary>
        /// Errors from sending are shown and swallowed here, so Imprimir's try block continues
        /// normally after a failed email.
        /// </summary>
        private void EnviarEmailPedidoCompra(string email)
        {
            try
            {
                ObjPedido.EnviarEmailPedidoCompra(
                    Pedido,
                    email);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region "MÉTODOS DO PAINEL DE LANÇAMENTO DE ITENS..."

        /// <summary>
        /// Método Novo...
        /// </summary>
        private void BotaoNovo()
        {
            // Clears the item controls and moves focus to the description so the user can type a
            // new item.
            LimparItem();
            cboDescricao.Focus();
        }

        /// <summary>
        /// Método Novo Pelos Botões...
        /// </summary>
        private void btItemNovo_Click(object sender, EventArgs e) => BotaoNovo();

        /// <summary>
        /// Método Alterar...
        /// </summary>
        private void BotaoAlterar()
        {
            // NumeroItem 0 means no item is being edited: either the grid is empty or not exactly
            // one row is selected.
            if (!(dgvItens.Rows.Count > 0))
                NumeroItem = 0;
            else if (dgvItens.SelectedRows.Count != 1)
                NumeroItem = 0;
            else
            {
                // IndiceItem keeps the row position and NumeroItem the colPedidoCompraItem value
                // of the row being edited. A NumeroItem of 0 means no item is being edited.
                IndiceItem = dgvItens.SelectedRows[0].Index;
                NumeroItem = Convert.ToInt32(dgvItens.SelectedRows[0].Cells["colPedidoCompraItem"].Value);

                DataGridViewRow LinhaGrid = dgvItens.SelectedRows[0];

                // The grid values are copied into the edit controls as text.
                cboDescricao.Text = LinhaGrid.Cells["colDescricao"].Value.ToString();
                txtQuantidade.Text = LinhaGrid.Cells["colQuantidade"].Value.ToString();
                txtValorUnitario.Text = LinhaGrid.Cells["colCustoUnitario"].Value.ToString();
                txtTotal.Text = LinhaGrid.Cells["colCustoTotal"].Value.ToString();
                
                // A row with a DBNull item id clears ItemSelecionado. Otherwise the item is
                // fetched again with ObjItem.Exibir, passing the id and 1.
                if (LinhaGrid.Cells["colIdItem"].Value != DBNull.Value)
                {
                    ItemSelecionado = ObjItem.Exibir(Convert.ToInt64(LinhaGrid.Cells["colIDItem"].Value), 1);
                }
                else
                    ItemSelecionado = null;

                cboDescricao.Focus();
            }
        }

        /// <summary>
        /// Método Alterar Pelos Botões...
        /// </summary>
        private void btItemAlterar_Click(object sender, EventArgs e)
        {
            BotaoAlterar();
        }
        
        /// <summary>
        /// Método para Excluir Itens...
        /// </summary>
        private void btItemExcluir_Click(object sender, EventArgs e)
        {
            // One try covers both the deletes and the reload. If ExcluirItem throws partway, the
            // rows already deleted stay deleted, the grid is not reloaded, and the error is shown.
            try
            {
                if (dgvItens.Rows.Count > 0)
                {
                    string Itens = string.Empty;
                    // Lists the descriptions of the selected rows one per line. For example,
                    // selected rows "A" and "B" give "A\nB".
                    foreach (DataGridViewRow LinhaGrid in dgvItens.SelectedRows)
                        if (string.IsNullOrEmpty(Itens))
                            Itens += LinhaGrid.Cells["colDescricao"].Value.ToString();
                        else
                            Itens = Itens + "\n" + LinhaGrid.Cells["colDescricao"].Value.ToString();

                    string Mensagem = string.Empty;
                    // More than one selected row uses the plural wording; one or zero rows use the
                    // singular. With zero rows the list is empty and the delete loop does nothing.
                    if (dgvItens.SelectedRows.Count > 1)
                    {
                        Mensagem = "Itens selecionados para exclusão:\n\n" + Itens;
                        Mensagem += "\n\nDeseja realmente retirar os itens selecionados deste pedido de compra?";
                    }
                    else
                    {
                        Mensagem = "Item selecionado para exclusão:\n\n" + Itens;
                        Mensagem += "\n\nDeseja realmente retirar o item selecionado deste pedido de compra?";
                    }

                    // Only answering No aborts the delete.
                    if (MessageBox.Show(Mensagem, "Excluindo Item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                        return;

                    // Deletes each selected row by its colPedidoCompraItem number. The grid is
                    // then rebound from ListaPedidosComprasItens instead of having rows removed
                    // locally.
                    foreach (DataGridViewRow LinhaGrid in dgvItens.SelectedRows)
                        ObjPedido.ExcluirItem(Pedido.idPedidoCompra, Convert.ToInt32(LinhaGrid.Cells["colPedidoCompraItem"].Value));

                    //Recarrega o Grid...
                    dgvItens.DataSource = ObjPedido.ListaPedidosComprasItens(Pedido.idPedidoCompra);

                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        #endregion

        #region "MÉTODOS RELACIONADOS A PESSOA..."

        /// <summary>
        /// Opens frmPessoas to edit the selected supplier, or as a new "FORNECEDOR" record when the
        /// combo is on its first entry or has an empty value.
        /// </summary>
        private void btAlterarFornecedor_Click(object sender, EventArgs e)
        {
            frmPessoas ObjForm;
            if (cboFornecedores.SelectedIndex > 0 && !string.IsNullOrEmpty(cboFornecedores.SelectedValue.ToString()))
                ObjForm = new frmPessoas(Convert.ToInt64(cboFornecedores.SelectedValue), null, 0);
            else
                ObjForm = new frmPessoas("FORNECEDOR");

            ObjForm.ShowInTaskbar = false;
            ObjForm.ShowDialog();

            // After a save, the supplier list is reloaded with the new id before that id is
            // selected, so the value is in the list when SelectedValue is set.
            if (ObjForm.GetGravou)
            {
                CarregarFornecedores(ObjForm.IdPessoaCadastrada);
                cboFornecedores.SelectedValue = ObjForm.IdPessoaCadastrada;
            }
        #endregion
        }

        #region EVENTOS DO dgvItens...
        /// <summary>
        /// Keeps the totals in step whenever rows are added to the grid.
        /// </summary>
        private void dgvItens_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) => CalcularGridItens();

        /// <summary>
        /// Recalculates the totals in the same way when rows are removed.
        /// </summary>
        private void dgvItens_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e) => CalcularGridItens();

        /// <summary>
        /// EVENTO RELACIONADO AO DUPLO CLIQUE...
        /// </summary>
        private void dgvItens_DoubleClick(object sender, EventArgs e)
        {
            //Corresponde ao botão de 'Alterar Item'
            BotaoAlterar();
        }
        #endregion

        #region "MÉTODOS RELACIONADOS A ABA DO ENDEREÇO DO FORNECEDOR..."

        /// <summary>
        /// Enter in the supplier combo moves focus to the item description. Handled stops the
        /// control from processing the key itself.
        /// </summary>
        private void cboFornecedores_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cboDescricao.Focus();
            }
        }

        /// <summary>
        /// Copies the _C address controls into the _E ones, but only when the box is checked. UF
        /// and city are copied by index, so each pair of combos needs the same item order for the
        /// copy to match.
        /// </summary>
        private void CopiarEndereco(object sender, EventArgs e)
        {
            if (chkCopiarEndereco.Checked)
            {
                txtCEP_E.Text = txtCEP_C.Text;
                cboUF_E.SelectedIndex = cboUF_C.SelectedIndex;
                cboCidade_E.SelectedIndex = cboCidade_C.SelectedIndex;
                txtBairro_E.Text = txtBairro_C.Text;
                txtLogradouro_E.Text = txtLogradouro_C.Text;
                txtNumero_E.Text = txtNumero_C.Text;
                txtComplemento_E.Text = txtComplemento_C.Text;
            }
        }

        /// <summary>
        /// A checked box disables painelEnderecoEntrega and copies the address. Unchecking only
        /// re-enables the panel; the copied values stay.
        /// </summary>
        private void chkCopiarEndereco_CheckedChanged(object sender, EventArgs e)
        {
            painelEnderecoEntrega.Enabled = !chkCopiarEndereco.Checked;
            CopiarEndereco(sender, e);
        }

        /// <summary>
        /// Looks up the _C address in one of two ways. With a CEP filled in it searches by CEP;
        /// otherwise it searches by street, city text and UF text and also fills the CEP.
        /// </summary>
        private void btBuscarCEP_C_Click(object sender, EventArgs e)
        {
            
            if (txtCEP_C.Text.Trim() != string.Empty)
            {
                try
                {
                    // Clears street, number and district first, so values from an earlier lookup
                    // do not remain when the response leaves them out.
                    txtLogradouro_C.Text = txtNumero_C.Text = txtBairro_C.Text = string.Empty;
                    // The finally block restores the cursor on every path.
                    Cursor = Cursors.WaitCursor;
                    //Realiza a busca por WebService...
                    WebServiceCEP ObjCEP = new WebServiceCEP(txtCEP_C.Text);
                    // A false Status shows the service's Mensagem, then selects the CEP text so it
                    // can be retyped.
                    if (ObjCEP.DadosCEP.Status)
                    {
                        //Aproveita para verificar se não se trata de um município novo não inserido no banco do GENOMA
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Cidade.Trim()))
                        {
                            // A city that Exibir does not return, or returns with idCidade 0, is
                            // inserted with its IBGE code, name and UF. CarregarUFeCidade then
                            // reloads the combos so the city can be chosen below.
                            if ((BLLCidades.Exibir(0, ObjCEP.DadosCEP.Cidade.Trim(), ObjCEP.DadosCEP.UF.Trim())?.idCidade ?? 0) == 0)
                            {
                                BLLCidades.Incluir(new Cidades { codCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)ObjCEP.DadosCEP.CodigoIBGE, Descricao = ObjCEP.DadosCEP.Cidade.Trim(), Estado = new Estados { idEstado = ObjCEP.DadosCEP.UF.Trim() } });
                                CarregarUFeCidade();
                            }
                        }

                        // UF is chosen by value and the city by its displayed text.
                        cboUF_C.SelectedValue = ObjCEP.DadosCEP.UF.Trim();
                        cboCidade_C.Text = ObjCEP.DadosCEP.Cidade.Trim();
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Bairro))
                            txtBairro_C.Text = ObjCEP.DadosCEP.Bairro.Trim();

                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Logradouro))
                        {
                            // Keeps only the text before the first " - ". For example, "Rua A -
                            // lado par" becomes "Rua A".
                            txtLogradouro_C.Text = ObjCEP.DadosCEP.Logradouro.Trim().Replace(" - ", "|").Split('|')[0];
                            // Focus goes to the number when a street came back, and to the
                            // district otherwise.
                            txtNumero_C.Focus();
                        }
                        else
                            txtBairro_C.Focus();

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Problemas com CEP.\n\n" + ObjCEP.DadosCEP.Mensagem.Trim() +
                            "\n\nVerifique também sua conexão com a internet.\nTente novamente.",
                            "Busca por CEP...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtCEP_C.SelectAll();
                        txtCEP_C.Focus();
                    }
                }
                catch (Exception erro)
                {
                    // On an exception the message is shown and focus moves to the UF combo so the
                    // address can be entered by hand.
                    MessageBox.Show(erro.Message, "Busca por CEP...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    //Cidade...
                    cboUF_C.Focus();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            //Caso o CEP não esteja preenchido consulta pelo endereço...
            else
            {
                try
                {
                    // A lookup by address needs a street; without one the method stops here.
                    if (string.IsNullOrEmpty(txtLogradouro_C.Text))
                    {
                        MessageBox.Show("É necessário informar um logradouro para que seja realizada a busca do CEP.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtLogradouro_C.Focus();
                        return;
                    }

                    //Realiza a busca por WebService...
                    WebServiceCEP ObjCEP = new WebServiceCEP(txtLogradouro_C.Text, cboCidade_C.Text, cboUF_C.Text);
                    // This branch checks ObjCEP and DadosCEP for null before reading Status.
                    if (ObjCEP != null
                        && ObjCEP.DadosCEP != null
                        && ObjCEP.DadosCEP.Status)
                    {
                        //Aproveita para verificar se não se trata de um município novo não inserido no banco do GENOMA
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Cidade.Trim()))
                        {
                            if ((BLLCidades.Exibir(0, ObjCEP.DadosCEP.Cidade.Trim(), ObjCEP.DadosCEP.UF.Trim())?.idCidade ?? 0) == 0)
                            {
                                BLLCidades.Incluir(new Cidades { codCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)ObjCEP.DadosCEP.CodigoIBGE, Descricao = ObjCEP.DadosCEP.Cidade.Trim(), Estado = new Estados { idEstado = ObjCEP.DadosCEP.UF.Trim() } });
                                CarregarUFeCidade();
                            }
                        }

                        // A match found by address also fills in the CEP field.
                        txtCEP_C.Text = ObjCEP.DadosCEP.CEP;
						cboUF_C.SelectedValue = ObjCEP.DadosCEP.UF.Trim();
                        cboCidade_C.Text = ObjCEP.DadosCEP.Cidade.Trim();
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Bairro))
                            txtBairro_C.Text = ObjCEP.DadosCEP.Bairro.Trim();

                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Logradouro))
                        {
                            txtLogradouro_C.Text = ObjCEP.DadosCEP.Logradouro.Trim().Replace(" - ", "|").Split('|')[0];
                            txtNumero_C.Focus();
                        }
                        else
                            txtBairro_C.Focus();

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        // The message covers both "not found" and a failed connection.
                        MessageBox.Show("Problemas com Endereço.\n\nNão foi possível encontrar o CEP com os dados informados." +
                            "\n\nVerifique também sua conexão com a internet.\nTente novamente.",
                            "Busca CEP...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtCEP_C.SelectAll();
                        txtCEP_C.Focus();
                    }
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Busca CEP...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    //Cidade...
                    txtCEP_C.Focus();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Same two-mode lookup as the _C button, applied to the _E controls. The new-city insert,
        /// the combo reload and the " - " trimming of the street work the same way.
        /// </summary>
        private void btBuscarCEP_E_Click(object sender, EventArgs e)
        {
            
            if (txtCEP_E.Text.Trim() != string.Empty)
            {
                try
                {
                    // Clears street, number and district of the _E tab before the CEP lookup.
                    txtLogradouro_E.Text = txtNumero_E.Text = txtBairro_E.Text = string.Empty;
                    Cursor = Cursors.WaitCursor;
                    //Realiza a busca por WebService...
                    WebServiceCEP ObjCEP = new WebServiceCEP(txtCEP_E.Text);
                    if (ObjCEP.DadosCEP.Status)
                    {
                        //Controle de Cidades Novas...
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Cidade.Trim()))
                        {
                            // Registers a city missing from the database, then reloads the UF and
                            // city combos.
                            if ((BLLCidades.Exibir(0, ObjCEP.DadosCEP.Cidade.Trim(), ObjCEP.DadosCEP.UF.Trim())?.idCidade ?? 0) == 0)
                            {
                                BLLCidades.Incluir(new Cidades { codCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)ObjCEP.DadosCEP.CodigoIBGE, Descricao = ObjCEP.DadosCEP.Cidade.Trim(), Estado = new Estados { idEstado = ObjCEP.DadosCEP.UF.Trim() } });
                                CarregarUFeCidade();
                            }
                        }

                        //Joga os Dados para a Tela...
                        cboUF_E.SelectedValue = ObjCEP.DadosCEP.UF.Trim();
                        cboCidade_E.Text = ObjCEP.DadosCEP.Cidade.Trim();
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Bairro))
                            txtBairro_E.Text = ObjCEP.DadosCEP.Bairro.Trim();

                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Logradouro))
                        {
                            // Keeps the street text before the first " - ", as in the _C lookup.
                            txtLogradouro_E.Text = ObjCEP.DadosCEP.Logradouro.Trim().Replace(" - ", "|").Split('|')[0];
                            txtNumero_E.Focus();
                        }
                        else
                            txtBairro_E.Focus();

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Problemas com CEP.\n\n" + ObjCEP.DadosCEP.Mensagem.Trim() + 
                            "\n\nVerifique também sua conexão com a internet.\nTente novamente.",
                            "Busca por CEP...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtCEP_E.SelectAll();
                        txtCEP_E.Focus();
                    }
                }
                catch (Exception erro)
                {
                    // On an exception focus moves to the _E UF combo.
                    MessageBox.Show(erro.Message, "Busca por CEP...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    //Cidade...
                    cboUF_E.Focus();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
            //Caso o CEP não esteja preenchido consulta pelo endereço...
            else
            {
                try
                {
                    // The _E lookup by address also needs a street first.
                    if (string.IsNullOrEmpty(txtLogradouro_E.Text))
                    {
                        MessageBox.Show("É necessário informar um logradouro para que seja realizada a busca do CEP.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        txtLogradouro_E.Focus();
                        return;
                    }

                    //Realiza a busca por WebService...
                    WebServiceCEP ObjCEP = new WebServiceCEP(txtLogradouro_E.Text, cboCidade_E.Text, cboUF_E.Text);
                    // Reads Status only after checking ObjCEP and DadosCEP for null.
                    if (ObjCEP != null
                        && ObjCEP.DadosCEP != null
                        && ObjCEP.DadosCEP.Status)
                    {
                        //Controle de Cidades Novas...
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Cidade.Trim()))
                        {
                            if ((BLLCidades.Exibir(0, ObjCEP.DadosCEP.Cidade.Trim(), ObjCEP.DadosCEP.UF.Trim())?.idCidade ?? 0) == 0)
                            {
                                BLLCidades.Incluir(new Cidades { codCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)ObjCEP.DadosCEP.CodigoIBGE, Descricao = ObjCEP.DadosCEP.Cidade.Trim(), Estado = new Estados { idEstado = ObjCEP.DadosCEP.UF.Trim() } });
                                CarregarUFeCidade();
                            }
                        }

                        //Joga os Dados para a Tela...
                        txtCEP_E.Text = ObjCEP.DadosCEP.CEP;
                        cboUF_E.SelectedValue = ObjCEP.DadosCEP.UF.Trim();
                        cboCidade_E.Text = ObjCEP.DadosCEP.Cidade.Trim();
                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Bairro))
                            txtBairro_E.Text = ObjCEP.DadosCEP.Bairro.Trim();

                        if (!string.IsNullOrEmpty(ObjCEP.DadosCEP.Logradouro))
                        {
                            txtLogradouro_E.Text = ObjCEP.DadosCEP.Logradouro.Trim().Replace(" - ", "|").Split('|')[0];
                            txtNumero_E.Focus();
                        }
                        else
                            txtBairro_E.Focus();

                        Cursor = Cursors.Default;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                        MessageBox.Show("Problemas com Endereço.\n\nNão foi possível encontrar o CEP com os dados informados." + 
                            "\n\nVerifique também sua conexão com a internet.\nTente novamente.",
                            "Busca CEP...",
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        txtCEP_E.SelectAll();
                        txtCEP_E.Focus();
                    }
                }
                catch (Exception erro)
                {
                    MessageBox.Show(erro.Message, "Busca CEP...",
                                          MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    //Cidade...
                    txtCEP_E.Focus();
                }
                finally
                {
                    Cursor = Cursors.Default;
                }
            }
        }
        #endregion

        /// <summary>
        /// EVENTO RELACIONADO AO CLIQUE NO BOTÃO DE AJUDA 'HELP' DA FORM...
        /// </summary>
        private void frmPedidoCompra_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

        #endregion
        #endregion
        #endregion


        #region "MÉTODOS RELACIONADOS AOS ITENS..."

        /// <summary>
        /// Opens the person search with false. A chosen person is selected in the supplier combo.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            frmPessoasLocalizar ObjForm = new frmPessoasLocalizar(false);
            ObjForm.ShowInTaskbar = false;
            ObjForm.ShowDialog();
            if (ObjForm.Pessoa != null) cboFornecedores.SelectedValue = ObjForm.Pessoa.idPessoa;
            // If the value is not in the list, SelectedIndex is -1 and the first entry is selected
            // instead.
            if (cboFornecedores.SelectedIndex < 0) cboFornecedores.SelectedIndex = 0;
            cboDescricao.Focus();
        }

        /// <summary>
        /// Opens the item search dialog with the form's Location, the shared Pedido and the
        /// dgvItens grid itself.
        /// </summary>
        private void LocalizarItem()
        {
            frmPedidoCompraItens ObjForm = new frmPedidoCompraItens(Location, Pedido, dgvItens);
            ObjForm.ShowInTaskbar = false;
            ObjForm.ShowDialog();
        }

        private void btLocalizarItem_Click(object sender, EventArgs e)
        {
            LocalizarItem();
        }

        private void frmPedidoCompra_KeyDown(object sender, KeyEventArgs e)
        {
            // F4 opens the item search; Handled stops further processing of the key.
            if (e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                //Localiza item no cadastro...
                LocalizarItem();
            }
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container when disposing, then lets the base Form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
