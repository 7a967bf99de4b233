/*
 * Backs the screen for changing one financial title (receivable, payable or cheque) and the grid
 * for editing its instalments. ExibirDados fills the shared Titulo field, either from objT.Exibir
 * or from row nRow of dgv, then copies it into the form's controls. It also decides which tabs,
 * buttons and card fields apply. btGravar_Click validates the controls, copies them back into the
 * same Titulo and saves through objT.Alterar. btExcluir_Click deletes under permission checks, and
 * the dgvParcelas handlers restrict typing, validate cells and trigger recalculation through the
 * editado flag.
 */
using Auxiliar;
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing;
using System.Net.Mail;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmTitulosAlterar : Form
    {

        #region Ações

        /// <summary>
        /// Loads the title with id idTitulo and refreshes every control from it. Any exception is
        /// caught and shown in a message box, so the form can stay partly filled.
        /// </summary>
        private void ExibirDados(Int64 idTitulo)
        {
            try
            {
                // Emission, due date and value start each display locked. btGravar_Click refuses
                // to save while txtVencimento is still unlocked.
                txtEmissao.AceitarEditar = txtVencimento.AceitarEditar = txtValor.AceitarEditar = false;

                // A positive id is read from storage. Zero or a negative id builds the title from
                // grid row nRow, which must already point at a valid row of dgv.
                if (idTitulo > 0)
                    this.Titulo = objT.Exibir(idTitulo);
                else
                {
                    this.Titulo.idTitulo = idTitulo;
                    this.Titulo.idPessoa = Convert.ToInt64(dgv.Rows[nRow].Cells["colidPessoa"].Value);
                    this.Titulo.Documento = dgv.Rows[nRow].Cells["colDocumento"].Value.ToString();
                    this.Titulo.Emissao = Convert.ToDateTime(dgv.Rows[nRow].Cells["colEmissao"].Value);
                    if (Titulo.DataProtesto.HasValue) this.Titulo.DataProtesto = Convert.ToDateTime(dgv.Rows[nRow].Cells["DataProtesto"].Value); else this.Titulo.DataProtesto = null;
                    this.Titulo.NumControle = dgv.Rows[nRow].Cells["colNumControle"].Value.ToString();
                    this.Titulo.Portador = dgv.Rows[nRow].Cells["colPortador"].Value.ToString();
                    this.Titulo.Historico = dgv.Rows[nRow].Cells["colHistorico"].Value.ToString();
                    // A title built from the grid starts with Total equal to Valor, as no charges
                    // or discounts are read from the row.
                    this.Titulo.Valor = this.Titulo.Total = Convert.ToDecimal(dgv.Rows[nRow].Cells["colValor"].Value);
                    // The grid has a single due date, so the current and the original due date
                    // both start from it.
                    this.Titulo.Vencimento = this.Titulo.VencimentoOriginal = Convert.ToDateTime(dgv.Rows[nRow].Cells["colVencimento"].Value);
                    this.Titulo.idGFinanceiro = Convert.ToInt64(dgv.Rows[nRow].Cells["xcolidGFinanceiro"].Value);
                    this.Titulo.Obs = dgv.Rows[nRow].Cells["colObs"].Value.ToString();
                }

                cboCentro.SelectedValue = Titulo.idCentro;
                CarregarClientes(Titulo.idPessoa);

                this.tabTitulos.SelectedTabPage = tpDadosTitulos;
                lvVinculados.Items.Clear();
                // The linked-titles tab is shown only for U or R titles. An R title is listed
                // under idTituloRepar with kind "R", and a U title under its own idTitulo with
                // kind "U".
                if (this.Titulo.U || this.Titulo.R)
                {
                    DataTable dt = objT.ListarVinculados((Titulo.R) ? Titulo.idTituloRepar : this.Titulo.idTitulo, (Titulo.R) ? "R" : "U");
                    foreach (DataRow dr in dt.Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        // The id is shown through Converter.toCodigo with the argument 15 instead
                        // of as a raw number.
                        item.Text = Converter.toCodigo(dr["idTitulo"].ToString(), 15);
                        item.SubItems.Add(dr["Documento"].ToString());
                        item.SubItems.Add(dr["Nome"].ToString());
                        item.SubItems.Add(Convert.ToDateTime(dr["Vencimento"]).ToShortDateString());
                        item.SubItems.Add(Convert.ToDecimal(dr["Valor"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Juros"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Multa"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Desconto"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["TxCartorio"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["TxOutras"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Total"]).ToString("N2"));
                        // Colours each row by due date against today: blue if it falls later, red
                        // if it is already past, green if it is today.
                        if (Convert.ToDateTime(dr["Vencimento"]) > DateTime.Today) item.ForeColor = Color.Blue; else if (Convert.ToDateTime(dr["Vencimento"]) < DateTime.Today) item.ForeColor = Color.Red; else item.ForeColor = Color.Green;
                        // A settled row (DataBaixa filled) is drawn black whatever its due date,
                        // so this line must stay after the date colouring.
                        if (dr["DataBaixa"] != DBNull.Value) item.ForeColor = Color.Black;
                        lvVinculados.Items.Add(item);
                    }
                    this.tpVinculados.PageVisible = true;
                }
                else this.tpVinculados.PageVisible = false;

                lvParcelas.Items.Clear();
                // The instalments tab appears only when idTituloRepar is exactly -1. Its rows come
                // from the same ListarVinculados call with kind "P" and the title's own id. With
                // idTituloRepar 0 or 5 the tab stays hidden.
                if (this.Titulo.idTituloRepar == -1)
                {
                    DataTable dt = objT.ListarVinculados(Titulo.idTitulo, "P");
                    foreach (DataRow dr in dt.Rows)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = Converter.toCodigo(dr["idTitulo"].ToString(), 15);
                        item.SubItems.Add(dr["Documento"].ToString());
                        item.SubItems.Add(Convert.ToDateTime(dr["Vencimento"]).ToShortDateString());
                        item.SubItems.Add(Convert.ToDecimal(dr["Valor"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Juros"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Multa"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Desconto"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["TxCartorio"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["TxOutras"]).ToString("N2"));
                        item.SubItems.Add(Convert.ToDecimal(dr["Total"]).ToString("N2"));
                        // The amount paid and the settlement date are appended only when present.
                        // A row can therefore have fewer sub-items than the list has columns.
                        if (Convert.ToDecimal(dr["TotalPago"]) > 0) item.SubItems.Add(Convert.ToDecimal(dr["TotalPago"]).ToString("N2"));
                        if (dr["DataBaixa"] != DBNull.Value) item.SubItems.Add(Convert.ToDateTime(dr["DataBaixa"]).ToShortDateString());
                        if (Convert.ToDateTime(dr["Vencimento"]) > DateTime.Today) item.ForeColor = Color.Blue; else if (Convert.ToDateTime(dr["Vencimento"]) < DateTime.Today) item.ForeColor = Color.Red; else item.ForeColor = Color.Green;
                        if (dr["DataBaixa"] != DBNull.Value) item.ForeColor = Color.Black;
                        lvParcelas.Items.Add(item);
                    }
                    this.tpParcelas.PageVisible = true;
                }
                else this.tpParcelas.PageVisible = false;

                cboCliente.SelectedValue = Titulo.idPessoa;
                cboConta.SelectedValue = Titulo.idContaPrevista;

                this.lblCodigoInterno.Text = this.Titulo.idTitulo.ToString();
                this.txtDocumento.Text = this.Titulo.Documento;
                this.txtNrControle.Text = this.Titulo.NumControle;
                this.txtHistorico.Text = this.Titulo.Historico;
                this.txtPortador.Text = this.Titulo.Portador;
                // Amounts are written with the default ToString, while the card tariff below uses
                // "N2".
                this.txtValor.Text = this.Titulo.Valor.ToString();
                this.txtJuros.Text = this.Titulo.Juros.ToString();
                this.txtMulta.Text = this.Titulo.Multa.ToString();
                this.txtTxCartorio.Text = this.Titulo.TxCartorio.ToString();
                this.txtTxOutras.Text = this.Titulo.TxOutras.ToString();
                this.txtDesconto.Text = this.Titulo.Desconto.ToString();
                this.txtDeducoes.Text = this.Titulo.Deducao.ToString();
                this.txtEmissao.Text = this.Titulo.Emissao.ToShortDateString();
                // An empty protest date leaves the field blank. btGravar_Click later turns a blank
                // field back into a null DataProtesto.
                if (Titulo.DataProtesto.HasValue) this.txtDataProtesto.Text = Convert.ToDateTime(Titulo.DataProtesto).ToShortDateString(); else this.txtDataProtesto.Text = string.Empty;
                this.txtVencimento.Text = this.Titulo.Vencimento.ToShortDateString();
                txtVencimentoOriginal.Text = this.Titulo.VencimentoOriginal.ToShortDateString();
                this.txtNossoNumero.Text = this.Titulo.NossoNumero;
                this.txtNumeroDocumento.Text = this.Titulo.BoletoNumeroDocumento;
                chkProtestoAutomatico.Checked = this.Titulo.BoletoProtestar;
                chkCartao.Checked = this.Titulo.Cartao;
                // For a non-card title the card combo falls back to its first entry (index 0) and
                // the tariff to a fixed zero text. btGravar_Click treats index 0 or lower as no
                // card chosen.
                if (this.Titulo.Cartao)
                {
                    this.cboCartao.SelectedValue = this.Titulo.idCartao;
                    this.txtTarifaV.Text = this.Titulo.TarifaCartao.ToString("N2");
                }
                else
                {
                    this.cboCartao.SelectedIndex = 0;
                    this.txtTarifaV.Text = "0,00";
                }

                this.txtObs.Text = Titulo.Obs;
                chkInativar.Checked = Titulo.Inativo;
                lblDataBaixa.Text = this.Titulo.DataBaixa.ToString();
                lblCadastro2.Text = Titulo.Cadastro.ToString();
                lblAtualizacao2.Text = Titulo.Atualizacao.ToString();

                // Caches the kind of title (R, P or C) in the form field rp. The heading switch
                // and the card-field visibility below both read rp.
                this.rp = Titulo.RP;

                // Ler Lista de Grupos Financeiros
                if (this.gpGrupoFinanceiros.Controls.Count <= 0) ExibirTreeView();

                // The tree must already be built before the title's financial group can be
                // selected in it.
                objCGF.SelecionarGrupo(Titulo.idGFinanceiro);

                btEmailBoleto.Enabled = btDesfazBoleto.Enabled = btWhatsBoleto.Enabled = !string.IsNullOrEmpty(Titulo.NossoNumero);

                // Any rp other than R, P or C leaves the heading and the person label as they
                // were.
                switch (rp)
                {
                    case "R":
                        this.lblTitulo.Text = "Alteração de Título a Receber";
                        this.lblPessoa.Text = "Receber de:";
                        break;
                    case "P":
                        this.lblTitulo.Text = "Alteração de Título a Pagar";
                        this.lblPessoa.Text = "Pagar a:";
                        break;
                    case "C":
                        this.lblTitulo.Text = "Alteração de Cheque";
                        this.lblPessoa.Text = "Recebido de:";
                        break;
                }

                // Card fields and the card-change button are hidden only for payables ("P").
                // Receivables and cheques keep them.
                lblCartao.Visible = cboCartao.Visible = lblTarifa.Visible = txtTarifaV.Visible = btAlterarCartao.Visible = (rp != "P");

                // These buttons are enabled only when the title is not settled, has a positive id
                // and does not belong to a union (idTituloUniao 0 or less). For example,
                // idTituloUniao 7 disables saving even for an open title.
                btImpBoleto.Enabled = btProximoNumero.Enabled = btDesfazBoleto.Enabled = btEmailBoleto.Enabled = btWhatsBoleto.Enabled = btGravar.Enabled = btExcluir.Enabled = (!Titulo.DataBaixa.HasValue && Titulo.idTitulo > 0 && Titulo.idTituloUniao <= 0);

                // The value of a unified (U) or renegotiated (R) title cannot be edited here.
                txtValor.Enabled = !Titulo.U && !Titulo.R;
                pnDataBaixa.Visible = (Titulo.DataBaixa.HasValue);

                cboCliente.Focus();

                // Editing of the boleto fields is allowed only when the title is not yet in a
                // remittance file (idArquivo 0 or less).
                EdicaoBoletoRemessa(Titulo.idArquivo <= 0);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hides and closes this form, then opens the inclusion form modally for the same kind of
        /// title (rp). This method returns only after that dialog is closed.
        /// </summary>
        private void btNovo_Click(object sender, EventArgs e)
        {
            this.Hide();
            this.Close();
            var f = new frmTitulosIncluir(rp)
            {
                ShowInTaskbar = false
            };
            f.ShowDialog();
        }

        /// <summary>
        /// Reloads Titulo from storage, which replaces any in-memory changes. Returns false, after
        /// showing the reason, when the title is already in a remittance file or belongs to a
        /// union; otherwise it returns true.
        /// </summary>
        public bool PermitirAlteracao()
        {
            Titulo = objT.Exibir(Titulo.idTitulo);
            if (Titulo.idArquivo > 0)
            {
                MessageBox.Show("Boleto enviado ao Banco.\n\nEste Título já foi enviado ao banco como boleto bancário,\natravés de arquivo remessa.\n\nPara alterar as informações do boleto, será necessário\ncancelar o mesmo.", "Alteração cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.objCGF.Focus();
                return false;
            }
            else if (Titulo.idTituloUniao > 0)
            {
                MessageBox.Show("Título pertencente a uma unificação.", "Alteração cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.objCGF.Focus();
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Validates the form in a fixed order and stops at the first failure, focusing that
        /// control. Only when every check passes does it copy the controls into Titulo and save.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            // The selected customer is loaded before validation, because its name is needed to
            // build a default history text.
            var objPessoa = new BLLPessoas();
            var X = objPessoa.Exibir(Convert.ToInt64(cboCliente.SelectedValue));

            // Verificar as Informações Importantes
            if (txtVencimento.AceitarEditar)
            {
                MessageBox.Show("É necessário concluir a alteração do vencimento.\nUtilize o botão ao lado do campo \"Vencimento atual:\"\n\nVerifique e tente novamente.", "Vencimento em alteração...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtVencimento.Focus();
            }
            else if (this.chkCartao.Checked == true && this.cboCartao.SelectedIndex <= 0)
            {
                MessageBox.Show("Cartão.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboCartao.Focus();
            }
            else if (string.IsNullOrEmpty(this.txtDocumento.Text))
            {
                MessageBox.Show("Documento.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtDocumento.Focus();
            }
            else
            {
                // An empty history blocks saving unless the user agrees to fill it as the document
                // followed by a space and the customer name. Answering No stops here.
                if (string.IsNullOrEmpty(this.txtHistorico.Text))
                {
                    if (MessageBox.Show("Histórico.\nÉ um campo obrigatório e não deve ficar em branco.\n\nDeseja que o sistema complete esta informação automaticamente?", "Faltam dados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        this.txtHistorico.Focus();
                        return;
                    }
                    this.txtHistorico.Text = this.txtDocumento.Text + " " + X.Nome;
                    this.txtHistorico.Focus();
                    // Moves focus away from and back to the save button, then processes pending
                    // window messages, before the date checks run.
                    this.btGravar.Focus(); Application.DoEvents();
                }

                if (Auxiliar.Verificar.isDate(txtEmissao.Text) == false)
                {
                    MessageBox.Show("Data de Emissão.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtEmissao.Focus();
                }
                else if (Auxiliar.Verificar.isDate(txtVencimento.Text) == false)
                {
                    MessageBox.Show("Data de Vencimento.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.txtVencimento.Focus();
                }
                else if (this.objCGF.tvGFinanceiro.SelectedNode == null)
                {
                    MessageBox.Show("Grupo Financeiro.\nÉ um campo obrigatório e não deve ficar em branco.\n\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.objCGF.Focus();
                }
                else
                {
                    // Centro de Custo
                    if (this.cboCentro.SelectedIndex < 0) this.cboCentro.SelectedIndex = 0;
                    // The original due date is overwritten only while its field is unlocked.
                    // Otherwise the loaded value is kept.
                    if (this.txtVencimentoOriginal.AceitarEditar) this.Titulo.VencimentoOriginal = this.txtVencimentoOriginal.Valor;
                    this.Titulo.Obs = this.txtObs.Text;

                    if (this.objCGF.tvGFinanceiro.SelectedNode == null) this.Titulo.idGFinanceiro = 0;
                    else this.Titulo.idGFinanceiro = Convert.ToInt64(this.objCGF.tvGFinanceiro.SelectedNode.Tag);
                    // Index 0 or lower in the customer combo is saved as idPessoa 0 rather than
                    // the loaded person.
                    if (this.cboCliente.SelectedIndex <= 0) this.Titulo.idPessoa = 0; else Titulo.idPessoa = X.idPessoa;
                    this.Titulo.idCentro = Convert.ToInt64(cboCentro.SelectedValue);
                    this.Titulo.idContaPrevista = Convert.ToInt64(cboConta.SelectedValue);
                    // The issuing company always comes from EmitentePadrao, not from the loaded
                    // title.
                    this.Titulo.idEmitente = EmitentePadrao.idEmitente;

                    this.Titulo.Documento = this.txtDocumento.Text;
                    this.Titulo.NumControle = this.txtNrControle.Text;
                    this.Titulo.Emissao = this.txtEmissao.Valor;
                    if (string.IsNullOrEmpty(txtDataProtesto.Text)) this.Titulo.DataProtesto = null; else this.Titulo.DataProtesto = txtDataProtesto.Valor;
                    this.Titulo.Vencimento = this.txtVencimento.Valor;
                    if (!string.IsNullOrEmpty(this.txtHistorico.Text)) this.Titulo.Historico = this.txtHistorico.Text; else this.Titulo.Historico = this.txtDocumento.Text + " " + X.Nome;
                    this.Titulo.Portador = this.txtPortador.Text;
                    this.Titulo.Valor = this.txtValor.Valor;
                    this.Titulo.Inativo = this.chkInativar.Checked;
                    this.Titulo.Cartao = this.chkCartao.Checked;
                    this.Titulo.BoletoNossoNumero = this.txtNossoNumero.Text;
                    this.Titulo.BoletoNumeroDocumento = this.txtNumeroDocumento.Text;
                    this.Titulo.BoletoProtestar = chkProtestoAutomatico.Checked;
                    this.Titulo.Desconto = this.txtDesconto.Valor;
                    this.Titulo.Deducao = this.txtDeducoes.Valor;
                    this.Titulo.TxCartorio = this.txtTxCartorio.Valor;
                    this.Titulo.TxOutras = this.txtTxOutras.Valor;
                    // Juros and Multa are not read back here, so they keep the values loaded with
                    // the title. Total is taken from the computed final-total field.
                    this.Titulo.Total = this.txtTotalFinal.Valor;
                    // Without a card, both the card id and the tariff are cleared to zero, so
                    // stale card data is not kept.
                    if (this.Titulo.Cartao)
                    {
                        this.Titulo.idCartao = Convert.ToInt32(this.cboCartao.SelectedValue);
                        this.Titulo.TarifaCartao = this.txtTarifaV.Valor;
                    }
                    else
                    {
                        this.Titulo.idCartao = 0;
                        this.Titulo.TarifaCartao = decimal.Zero;
                    }

                    try
                    {
                        this.objT.Alterar(Titulo);
                        MessageBox.Show("Título alterado com sucesso.", "GENOMA Empresarial", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // These two fields are set only after objT.Alterar returns without an
                        // exception. A failed save leaves them unchanged.
                        this.TituloAlterado = true;
                        this.valorTotal = txtTotalFinal.Valor;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Titles with a bank slip number or a remittance file cannot be deleted here. The user is
        /// told to cancel the slip first.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Titulo.NossoNumero) || Titulo.idArquivo > 0)
            {
                MessageBox.Show("O título selecionado se refere a um boleto bancário.\nPara excluí-lo será necessário cancelar o boleto.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (MessageBox.Show("Deseja realmente excluir este título?", "Excluindo título...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                try
                {
                    // A title linked to both a contract and a fiscal document passes the negated
                    // result of the EXC_TIT_VIN_CON_NOT_FIS permission as the second argument to
                    // Excluir.
                    if (this.Titulo.idContrato > 0 && this.Titulo.idDFiscal > 0)
                    {
                        objT.Excluir(Titulo.idTitulo, !Permissao.Permitir("EXC_TIT_VIN_CON_NOT_FIS"));
                    }
                    else
                    {
                        // Other titles need the delete permission for their kind: "EXC_CON_PAG"
                        // for payables, "EXC_CON_REC" for everything else. Without it the method
                        // returns with no message of its own.
                        if (!Permissao.Permitir((Titulo.RP != "P") ? "EXC_CON_REC" : "EXC_CON_PAG")) return;
                        objT.Excluir(Titulo.idTitulo, false);
                    }
                    MessageBox.Show("Título excluído com sucesso.", "Excluindo título...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    TituloAlterado = true;
                    // The form closes only after a successful delete. Errors are shown and the
                    // form stays open.
                    this.Close();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Binds the customer combo to the list returned for idPessoa and selects that person. If
        /// it is not in the list, the first entry is selected instead.
        /// </summary>
        private void CarregarClientes(long idPessoa)
        {
            var clientes = new BLLPessoas();
            cboCliente.DataSource = clientes.ListarPessoas(idPessoa);
            cboCliente.DisplayMember = "Nome";
            cboCliente.ValueMember = "Id";
            cboCliente.SelectedValue = idPessoa;
            if (cboCliente.SelectedIndex < 0) cboCliente.SelectedIndex = 0;
        }

        #endregion

        #region dgvCalcular

        /// <summary>
        /// Styles the grid's text editor and forces upper case. It attaches the key filter for
        /// columns 2 through 7 and marks the grid as edited, which is what lets CellValidated
        /// recalculate.
        /// </summary>
        private void dgvParcelas_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is DataGridViewTextBoxEditingControl)
            {
                e.CellStyle.BackColor = Color.FromArgb(255, 255, 192);
                e.CellStyle.Font = new System.Drawing.Font("Calibri", 9, FontStyle.Bold);
                if (e.Control is TextBox) ((TextBox)e.Control).CharacterCasing = CharacterCasing.Upper;

                if (dgvParcelas.CurrentCell.ColumnIndex == 2 ||
                    dgvParcelas.CurrentCell.ColumnIndex == 3 ||
                    dgvParcelas.CurrentCell.ColumnIndex == 4 ||
                    dgvParcelas.CurrentCell.ColumnIndex == 5 ||
                    dgvParcelas.CurrentCell.ColumnIndex == 6 ||
                    dgvParcelas.CurrentCell.ColumnIndex == 7)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(dgvParcelas_KeyPress);
                }

                editado = true;
            }
        }

        /// <summary>
        /// Column 4 takes digits, the date separator and backspace. A separator is refused once the
        /// cell already holds two of them.
        /// </summary>
        private void dgvParcelas_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Apenas números no campo Vencimento
            if (dgvParcelas.CurrentCell.ColumnIndex == 4)
            {
                string caracter = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || caracter.Equals(separadorData) || (e.KeyChar == (char)8))
                {
                    if (caracter.Equals(separadorData))
                    {
                        qtdSeparadorData = Verificar.qtdCaracteres(dgvParcelas.CurrentRow.Cells[dgvParcelas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorData);
                        if (qtdSeparadorData == 2) e.Handled = true;
                    }
                }
            }
            // Apenas números nos campos de valores do item
            else if (dgvParcelas.CurrentCell.ColumnIndex == 5 || dgvParcelas.CurrentCell.ColumnIndex == 7)
            {
                string caracter = e.KeyChar.ToString();
                if (char.IsDigit(e.KeyChar) || caracter.Equals(separadorDecimal) || caracter.Equals(separadorGrupo) || (e.KeyChar == (char)8))
                {
                    if (caracter.Equals(separadorDecimal))
                    {
                        qtdSeparadorDecimal = Verificar.qtdCaracteres(dgvParcelas.CurrentRow.Cells[dgvParcelas.CurrentCell.ColumnIndex].EditedFormattedValue.ToString(), separadorDecimal);
                        if (qtdSeparadorDecimal == 1) e.Handled = true;
                    }
                }
                else
                    e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps focus in the cell until it parses: column 4 as a date, columns 5 and 7 as a
        /// decimal. On a bad decimal it also sends the key string "{0}" to the focused control.
        /// </summary>
        private void dgvParcelas_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                DateTime dataHora;
                if (!DateTime.TryParse(e.FormattedValue.ToString(), out dataHora))
                    e.Cancel = true;
            }
            else if (e.ColumnIndex == 5 ||
                     e.ColumnIndex == 7)
            {
                decimal valor = 0;
                if (!decimal.TryParse(e.FormattedValue.ToString(), out valor))
                {
                    e.Cancel = true;
                    SendKeys.Send("{0}");
                }
            }
        }

        /// <summary>
        /// Recalculation runs only after some cell editor has been shown, as signalled by the
        /// editado flag, and always uses the grid's current row.
        /// </summary>
        private void dgvParcelas_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (editado)
            {
                // Verificar se recalcula
                if (!AlterarParcelasGrid(dgvParcelas.CurrentRow))
                {
                    // Se deu erro, alterar o valor do troco para zero
                    if (e.ColumnIndex == 5 ||
                        e.ColumnIndex == 7)
                        dgvParcelas.Rows[e.RowIndex].Cells["colTroco"].Value = "0,00";
                }
            }
        }

        #endregion

    }
}
