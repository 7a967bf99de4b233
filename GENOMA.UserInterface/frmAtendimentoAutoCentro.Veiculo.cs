/*
 * Handles the vehicle, transport and item-editing parts of the auto-centre service form, with
 * OutroDoc (the open document), objAtend (its business object) and the cached DadosVeiculo as
 * shared state. A plate lookup tries the database first, then the ConsultaPlaca service, and
 * stores a newly fetched vehicle before showing it. Vehicle fields take the document's own values
 * unless they are blank or overwriting is requested. Item editing and registration are gated by
 * document state and user permissions. Several text boxes turn Enter and Tab into explicit focus
 * jumps that follow the data-entry order.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;
using Auxiliar;
using GENOMA.UserGeral;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Veiculos;
using ConsultaPlaca;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        private void btInfCpl_Click(object sender, EventArgs e)
        {
            // With no open document the observation picker gets id 0 and null observations.
            frmObservacoesSelecionar obsAtend = new frmObservacoesSelecionar(OutroDoc?.idAtendimento ?? 0, OutroDoc?.Observacoes);
            obsAtend.ShowInTaskbar = false;
            obsAtend.ShowDialog();
            // The chosen observation is appended, not replacing the text: existing "A" plus
            // selected "B" gives "A | B", and an empty box gives just "B".
            if (!(string.IsNullOrEmpty(obsAtend.obsSelecionada)))
                this.txtInfCpl.Text += (string.IsNullOrEmpty(this.txtInfCpl.Text) ? string.Empty : " | ") + obsAtend.obsSelecionada;
        }

        private void mnuRemoverDAV_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("O número do DAV será removido." + "\n\nDeseja continuar?", "Remover DAV...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;

            // On success the DAV number is cleared on the document and the header switches back
            // from the DAV number to the plain service number. The label's context menu is dropped
            // so the removal cannot be offered again.
            if (objAtend.RemoverDAV(OutroDoc.DAV))
            {
                OutroDoc.DAV = 0;
                this.lblNumero2.ContextMenuStrip = null;
                this.lblNumero1.Text = "Número";
                this.lblNumero2.Text = OutroDoc.idAtendimento.ToString();
                MessageBox.Show("DAV removido com sucesso.", "Remover DAV...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBox.Show("Não foi possível remover o DAV." + "\n\nAtendimento fechado, faturado ou cancelado," + "\nnão pode ser alterado.", "Remover DAV...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void cboTranspModalidade_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 5 is the "no transport" choice; selecting it disables the carrier, freight and
            // volume controls, and any other index enables them.
            this.zpnTransp.Enabled = this.lblTranspValorFrete.Enabled = this.txtTranspValorFrete.Enabled = this.pnTranspVolumes.Enabled = cboTranspModalidade.SelectedIndex != 5;
        }

        private void CarregarTransp(AtendimentosTransp transp)
        {
            // A null transport record leaves every transport control as it was.
            if (transp != null)
            {
                // ModFrete 0–4 maps straight to the combo index and anything higher collapses to
                // index 5. For example ModFrete 9 selects index 5, and the SelectedIndexChanged
                // handler then disables the transport fields.
                this.cboTranspModalidade.SelectedIndex = transp.ModFrete <= 4 ? transp.ModFrete : 5; // 9=Sem ocorrência de transporte
                this.lblValorFrete.Text = transp.TotalFrete.ToString("N2");
                this.txtTranspValorFrete.Text = transp.TotalFrete.ToString();
                // Without a carrier, or without a billing address, the combos are set to value 0.
                this.cboTranspTransportadora.SelectedValue = transp.Transportador?.idPessoa ?? 0;
                this.cboTranspEndereco.SelectedValue = transp.Transportador?.EnderecoCobranca?.idEndereco ?? 0;

                this.txtTranspQuantidade.Text = transp.Quantidade.ToString();
                this.txtTranspEspecie.Text = transp.Especie;
                this.txtTranspMarca.Text = transp.Marca;
                this.txtTranspNumeracao.Text = transp.Numeracao;
                this.txtTranspPesoBruto.Text = transp.PesoBruto.ToString();
                this.txtTranspPesoLiquido.Text = transp.PesoLiquido.ToString();
            }
        }

        private void mnuCadastrarItem_Click(object sender, EventArgs e)
        {
            // Works only with exactly one selected row.
            if (dgvItens.SelectedRows.Count != 1) return;

            // A row whose item id is not DBNull is already linked to a registered product, so
            // there is nothing to register.
            if (dgvItens.SelectedRows[0].Cells[colAtendIdItem.Name].Value != DBNull.Value)
            {
                MessageBox.Show("O item selecionado já está cadastrado.", "Cadastrar item", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Verificar se o usuário possui permissão
            if (!Permissao.Permitir("INC_PRO_EST", true))
                return;

            // The attendance item is reloaded by document id and the row's item number, so the
            // product form starts from stored values rather than grid text.
            AtendimentosItens atendItem = objAtend.ExibirItem(OutroDoc.idAtendimento, Convert.ToInt32(dgvItens.SelectedRows[0].Cells[colAtendnItem.Name].Value));

            // The new-product form is prefilled with the line's description, additional info, type
            // and unit price.
            frmItens item = new frmItens(new PreferenciasLocalizarItem() { Descricao = atendItem.Descricao, InfAdProd = atendItem.InfoAdicional }, atendItem.Tipo, atendItem.ValorUnitario);
            item.ShowDialog();

            // Alterou is true only when the product form saved something; otherwise the line stays
            // unlinked.
            if (item.Alterou)
            {
                CarregarDataGridItens(false);
                // A relação no atendimento é feita através do código de barras
                atendItem.idItem = item.GetItem.idItem;
                // The line is linked through barcode record 1 of the new product, and its cost and
                // average cost are copied from that product before the line is saved.
                atendItem.idCodBarras = 1;
                atendItem.Custo = item.GetItem.Custo;
                atendItem.CustoMedio = item.GetItem.CustoMedio;
                objAtend.AlterarItem(atendItem, false, false, false);

                // Carregar os novos dados do item alterado
                dgvItens.DataSource = objAtend.ListaAtendItens(OutroDoc.idAtendimento).Select(g => g.ItensDataGrid).ToList();
            }

            // Focus returns to the description box whether or not a product was created.
            txtDescricao.Focus();
        }

        private void btEnviarWhats_Click(object sender, EventArgs e)
        {
            frmExportarPDF pdf = new frmExportarPDF(OutroDoc);
            // The document is exported first, and the returned file path is handed to the WhatsApp
            // dialog as the attachment.
            string pathBolPdf = pdf.ExportarArquivos();
            new frmEnviarWhats(OutroDoc, pathBolPdf).ShowDialog();
        }

        private void mnuEditarItens_Click(object sender, EventArgs e)
        {
            // The checks below run in order and stop at the first failing one, each with its own
            // message.
            if (OutroDoc == null) return;

            if (dgvItens.Rows.Count <= 0)
            {
                MessageBox.Show("Não há itens para edição.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (OutroDoc.Parcial)
            {
                MessageBox.Show("Atendimento fechado parcialmente.", "Edição não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The condition is true when the document is invoiced, closed or cancelled.
            if (!(!OutroDoc.Faturado && !OutroDoc.Fechado) || OutroDoc.Cancelado)
            {
                MessageBox.Show("Atendimento faturado, fechado ou cancelado.", "Edição não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // A finalized document is locked only when partial closing is enabled in the
            // configuration.
            if (Util.Config.AtendParcial && OutroDoc.Finalizado)
            {
                MessageBox.Show("Atendimento bloqueado para edição.", "Edição não permitida...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Once converted to a DAV, the document's items can no longer be edited.
            if (objAtend.IsDAV(OutroDoc.idAtendimento))
            {
                MessageBox.Show("Este atendimento já foi convertido em DAV e portando," + "\nnão poderá ser alterado.", "Documento Auxiliar de Venda...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Verificar se o usuário possui permissão
            if (!Permissao.Permitir("ALT_ITE_ATE", true))
                return;

            // The edit dialog gets the document's items straight from objAtend, and the screen is
            // refreshed afterwards whether or not anything changed.
            frmAtendItensAlterar frmItensAlt = new frmAtendItensAlterar(objAtend.ExibirItens(OutroDoc.idAtendimento));
            frmItensAlt.ShowDialog();

            AtualizarTela();
        }

        private void txtTranspValorFrete_Leave(object sender, EventArgs e)
        {
            // Leaving the freight box recalculates the item grid so the totals reflect the freight
            // typed in.
            CalcularGridItens();
        }

        #region Placa

        /// <summary>
        /// Holds the last vehicle loaded, from the database, the plate service or the vehicle
        /// dialog. While it holds a vehicle with GravadoBD set, BuscaPlaca redisplays that vehicle
        /// instead of looking up a new plate. LimparDadosVeiculo resets it to null.
        /// </summary>
        private VeiculoInformacoes DadosVeiculo { get; set; }

        private async void BuscaPlaca(string placa, bool buscarCliente = true, bool sobreporInformacoes = false)
        {
            // A vehicle already stored in the database is only redisplayed; the plate argument is
            // not used in this case.
            if (DadosVeiculo?.GravadoBD ?? false)
            {
                ExibirDadosVeiculo(null, buscarCliente, sobreporInformacoes);
                return;
            }

            // The plate must pass Verificar.isPlaca before any lookup.
            if (!Verificar.isPlaca(placa, true))
            {
                MessageBox.Show("A placa informada não está no padrão nacional!" + "\nVerifique e tente novamente.", "Placa inválida...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.txtPlaca.Focus();
                return;
            }
            else
            {
                // When the check accepts an empty plate, nothing is looked up and the user moves
                // on to the client field.
                if (string.IsNullOrEmpty(placa))
                {
                    this.txtCliente.Focus();
                    return;
                }
            }

            // Database lookup first, scoped to the current document id, or 0 when no document is
            // open.
            DadosVeiculo = BLLVeiculos.Exibir(placa, OutroDoc?.idAtendimento ?? 0);
            if (DadosVeiculo == null) // Se não encontrar no BD, buscar na internet
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Disabling the panels keeps the user from firing a second lookup while the
                    // await is pending; the finally block always re-enables them.
                    AtivarPainel(false); // Bloqueando a tela para evitar uma nova requisição

                    DadosVeiculo = await ConsultaPlaca.Placas.Buscar(placa);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Não foi possível buscar as informações pela placa informada." + "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning from the catch still runs the finally block, so the cursor and
                    // panels are restored, but no vehicle is displayed.
                    return;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                    AtivarPainel(true);
                }

                // Only a vehicle returned by the service and not yet stored is inserted. A null
                // result skips the insert and falls through to the display call, which then
                // reports that no vehicle was found.
                if (DadosVeiculo != null && !DadosVeiculo.GravadoBD) // Gravar as informações no BD
                {
                    try
                    {
                        this.Cursor = Cursors.WaitCursor;
                        AtivarPainel(false);
                        BLLVeiculos.Incluir(DadosVeiculo);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Não foi possível gravar as informações no banco de dados." + "\nA mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    finally
                    {
                        this.Cursor = Cursors.Default;
                        AtivarPainel(true);
                    }
                }
            }

            // An empty plate tells ExibirDadosVeiculo to use the DadosVeiculo already set here
            // instead of querying again.
            ExibirDadosVeiculo(string.Empty, buscarCliente, sobreporInformacoes);
        }

        /// <summary>
        /// Returns false, putting the plate back in its box and focusing it, when no vehicle can be
        /// found. A non-empty plate reloads DadosVeiculo from the database; null or empty keeps the
        /// cached value.
        /// </summary>
        private bool ExibirDadosVeiculo(string placa = null, bool buscarCliente = true, bool sobreporInformacoes = false)
        {
            if (!string.IsNullOrEmpty(placa))
            {
                DadosVeiculo = BLLVeiculos.Exibir(placa);
                if (DadosVeiculo == null)
                {
                    txtPlaca.Text = placa;
                    txtPlaca.Focus();
                    return false;
                }
            }

            if (DadosVeiculo == null)
            {
                // On this path the plate argument is null or empty, so the plate box is cleared.
                txtPlaca.Text = placa;
                txtPlaca.Focus();
                return false;
            }

            // Each field keeps the document's stored value unless that value is blank or
            // sobreporInformacoes is true. For example, stored brand "X" stays with the keyboard
            // lookup, but the "fetch data" button passes true and replaces it with the vehicle's
            // brand. With no document, IsNullOrWhiteSpace(null) is true, so the vehicle value is
            // used and OutroDoc is never dereferenced.
            this.txtMarca.Text = string.IsNullOrWhiteSpace(OutroDoc?.Identificador2) | sobreporInformacoes ? DadosVeiculo.Modelo.Marca.Descricao : OutroDoc.Identificador2;
            this.txtModelo.Text = string.IsNullOrWhiteSpace(OutroDoc?.Identificador3) | sobreporInformacoes ? DadosVeiculo.Modelo.Descricao : OutroDoc.Identificador3;
            // Year is shown as "manufacture/model", e.g. Ano 2019 and AnoModelo 2020 give
            // "2019/2020".
            this.txtAno.Text = string.IsNullOrWhiteSpace(OutroDoc?.Identificador4) | sobreporInformacoes ? string.Format("{0}/{1}", DadosVeiculo.Ano, DadosVeiculo.AnoModelo) : OutroDoc.Identificador4;
            this.txtCor.Text = string.IsNullOrWhiteSpace(OutroDoc?.Cor) | sobreporInformacoes ? DadosVeiculo.Cor : OutroDoc.Cor;
            this.txtChassi.Text = string.IsNullOrWhiteSpace(OutroDoc?.Chassi) | sobreporInformacoes ? DadosVeiculo.Chassi : OutroDoc.Chassi;
            this.txtRenavam.Text = string.IsNullOrWhiteSpace(OutroDoc?.Renavam) | sobreporInformacoes ? DadosVeiculo.Renavam : OutroDoc.Renavam;
            this.txtFrota.Text = string.IsNullOrWhiteSpace(OutroDoc?.Frota) | sobreporInformacoes ? DadosVeiculo.Frota : OutroDoc.Frota;

            if (DadosVeiculo.UltimoAtendimento != null)
            {
                this.lblKmAnterior.Text = DadosVeiculo.UltimoAtendimento.Km;
                // KmUltData is read with .Value, so it must be set whenever UltimoAtendimento is
                // present.
                this.lblKmAnteriorData.Text = "Km " + DadosVeiculo.UltimoAtendimento.KmUltData.Value.ToShortDateString() + ":";
                // The client of the last service is selected only when buscarCliente is true; the
                // "fetch data" button passes false so the current client is kept.
                if (buscarCliente) SelecionarPessoa(DadosVeiculo.UltimoAtendimento.IdPessoa, DadosVeiculo.UltimoAtendimento.IdEndereco);
                this.txtKm.Focus();
            }
            else
            {
                this.lblKmAnterior.Text = string.Empty;
                this.lblKmAnteriorData.Text = "Km anterior:";
                this.txtCliente.Focus();
            }

            // Pending window messages are processed so the filled fields repaint before control
            // returns.
            Application.DoEvents();

            return true;
        }

        private void AtivarPainel(bool ativar)
        {
            // Verificar se o painel está acessível pelo usuário
            if (!this.pnLancaItens.Enabled) return;

            this.pnPlaca.Enabled = ativar;
            this.pnCliente.Enabled = ativar;
            this.pnPrisma.Enabled = ativar;
            this.pnInfoClienteVeiculo.Enabled = ativar;
        }

        private void txtPlaca_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                // Marking Tab as an input key makes it reach KeyDown instead of moving focus
                // through the tab order.
                e.IsInputKey = true;
            }
        }

        private void txtPlaca_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                // Handled and SuppressKeyPress stop the key from producing a character or beep,
                // and the plate lookup then runs with client search on and no overwriting.
                e.Handled = true;
                e.SuppressKeyPress = true;
                BuscaPlaca(txtPlaca.Text, true, false);
            }
        }
        #endregion

        #region Km

        private void txtKm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void txtKm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // BeginInvoke defers the focus change until the current key event has finished, so
                // the key is not handled again by the description box.
                this.BeginInvoke(new MethodInvoker(() => this.txtDescricao.Focus()));
            }
        }

        private void txtKm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and control keys such as Backspace get through; anything else is
            // swallowed.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
        }

        #endregion

        private void txtFrota_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void txtFrota_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Same deferred jump to the description box as in the Km field.
                this.BeginInvoke(new MethodInvoker(() => this.txtDescricao.Focus()));
            }
        }

        private void txtSubtotal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }
        
        private void txtSubtotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Focus goes to the first enabled control in the chain discount, surcharge, total,
                // attendant, technician, and to the Add button if none qualifies.
                if (this.txtDesconto.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.txtDesconto.Focus()));
                else if (this.txtAcrescimo.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.txtAcrescimo.Focus()));
                else if (this.txtTotal.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.txtTotal.Focus()));
                else if (this.cboAtendente.Visible && this.cboAtendente.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.cboAtendente.Focus()));
                else if (this.cboTecnico.Visible && this.cboTecnico.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.cboTecnico.Focus()));
                else
                    this.BeginInvoke(new MethodInvoker(() => this.btAdicionar.Focus()));
            }
        }

        private void txtTotal_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                e.IsInputKey = true;
            }
        }

        private void txtTotal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
                // Same chain as from the subtotal, starting after the total: attendant,
                // technician, then the Add button.
                if (this.cboAtendente.Visible && this.cboAtendente.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.cboAtendente.Focus()));
                else if (this.cboTecnico.Visible && this.cboTecnico.Enabled)
                    this.BeginInvoke(new MethodInvoker(() => this.cboTecnico.Focus()));
                else
                    this.BeginInvoke(new MethodInvoker(() => this.btAdicionar.Focus()));
            }
        }

        private void lblCodigo_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the code label copies its text to the clipboard.
            Clipboard.SetText(this.lblCodigo.Text);
        }

        private void Veiculo_Click(object sender, EventArgs e)
        {
            // The vehicle dialog opens on the current plate, or with null when no vehicle is
            // loaded.
            frmVeiculos frmAuto = new frmVeiculos(DadosVeiculo?.Placa);
            frmAuto.ShowDialog();
            // A vehicle chosen in the dialog replaces the cache and is displayed with client
            // search on and no overwriting.
            if (frmAuto.Veiculo != null)
            {
                DadosVeiculo = frmAuto.Veiculo;
                ExibirDadosVeiculo(null);
            }
        }

        private void TabelaPreco_Click(object sender, EventArgs e)
        {
            SelTabPreco();
        }

        private void tsbClienteNovo_Click(object sender, EventArgs e)
        {
            CadastrarCliente();
        }

        private void tsbClienteAlterar_Click(object sender, EventArgs e)
        {
            AlterarCliente();
        }

        private void tsbClienteAjustarColunas_Click(object sender, EventArgs e)
        {
            AjustarColunasGridPessoas();
        }

        private void tsbClienteGerenciarColunas_Click(object sender, EventArgs e)
        {
            // An empty string is passed as the second argument of the column manager for the
            // client grid.
            GerenciarColunas.ConfigurarColunas(this.dgvListarPessoas, string.Empty);
        }

        private void tsbClienteAtualizar_Click(object sender, EventArgs e)
        {
            CarregarGridPessoas();
        }

        private void tsbClienteRecarregar_Click(object sender, EventArgs e)
        {
            RecarregarClientes();
        }

        private void tsbClienteVoltar_Click(object sender, EventArgs e)
        {
            // Hides the client list and returns to the client text box.
            this.dgvListarPessoas.Visible = false;
            this.txtCliente.Focus();
        }

        /// <summary>
        /// Clearing DadosVeiculo lets the next BuscaPlaca perform a real lookup again. The focus
        /// target may be null.
        /// </summary>
        public void LimparDadosVeiculo(zCaixaTexto focar)
        {
            DadosVeiculo = null;
            this.txtPlaca.Text = string.Empty;
            this.txtMarca.Text = string.Empty;
            this.txtModelo.Text = string.Empty;
            this.txtAno.Text = string.Empty;
            this.txtCor.Text = string.Empty;
            this.txtChassi.Text = string.Empty;
            this.txtFrota.Text = string.Empty;
            this.txtRenavam.Text = string.Empty;
            this.lblKmAnterior.Text = string.Empty;
            this.lblKmAnteriorData.Text = "Km anterior:";
            this.txtKm.Text = string.Empty;
            if (focar != null) focar.Focus();
        }

        private void btVeiculoBuscarDados_Click(object sender, EventArgs e)
        {
            // The button fetches without changing the client and overwrites the document's stored
            // vehicle fields.
            BuscaPlaca(txtPlaca.Text, false, true);
        }

        private void btVeiculoLimparDados_Click(object sender, EventArgs e)
        {
            LimparDadosVeiculo(txtDescricao);
        }

        private void LocalizarItemFlutuante()
        {
            // The floating list of other documents is hidden before the item search opens.
            this.dgvRelatSelItensOutroDocumento.Visible = false;

            // An attendant must be selected; index 0 or no selection is rejected.
            if (this.cboAtendente.SelectedIndex <= 0)
            {
                MessageBox.Show("É necessário selecionar um atendente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cboAtendente.Focus();
                return;
            }

            long atendente = 0;
            // An empty SelectedValue leaves the attendant at 0 instead of failing the conversion.
            if (!string.IsNullOrEmpty(Convert.ToString(this.cboAtendente.SelectedValue)))
                atendente = Convert.ToInt64(this.cboAtendente.SelectedValue);

            string siglaTipoDocumento = string.Empty;

            // Maps the service type index to the document acronym sent to the item search. For
            // example, index 3 gives "OS" when PrestaServico is on and "PE" otherwise. An index
            // outside 0–6 leaves the acronym empty.
            switch (cboTipoAtendimento.SelectedIndex)
            {
                case 0: // Cotação
                    siglaTipoDocumento = "CD";
                    break;
                case 1: // Garantia
                    siglaTipoDocumento = "GA";
                    break;
                case 2: // OR
                    siglaTipoDocumento = "OR";
                    break;
                case 3: // Orçamento ou OS
                    siglaTipoDocumento = Util.Config.PrestaServico ? "OS" : "PE";
                    break;
                case 4: // Nota Venda, Orçamento
                    siglaTipoDocumento = Util.Config.PrestaServico ? "PE" : "LC";
                    break;
                case 5: // NFC-e, Venda PDV
                    siglaTipoDocumento = Util.Config.PrestaServico ? "LC" : "BO";
                    break;
                case 6: // NF-e, Venda Balcão
                    siglaTipoDocumento = "BO";
                    break;
            }

            // The item search gets the form's position, the document, the item grid, the
            // attendant, this form, the acronym and the client's price table, or 0 when no client
            // is set.
            frmAtendimentoAutoCentroItens frmItens = new frmAtendimentoAutoCentroItens(this.Location, this.OutroDoc, this.dgvItens, atendente, this, siglaTipoDocumento, Pessoa?.idTabelaPreco ?? 0);
            this.dgvRelatSelItensOutroDocumento.Visible = false;
            frmItens.ShowInTaskbar = false;
            frmItens.ShowDialog();

            // The document is taken back from the dialog, which may have created or changed it.
            this.OutroDoc = frmItens.OutroDoc;

            // Only a document with items is saved and has its delivery/pickup data reloaded.
            if (dgvItens.Rows.Count > 0)
            {
                Gravar(false, true);
                CarregarEntregaRetirada();
            }
        }

        private void btLocalizarItem_Click(object sender, EventArgs e)
        {
            LocalizarItemFlutuante();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base Form disposes its own
            // resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
