/*
 * Edits one contract record and supports two ways of holding its objects. When chkDocumentoUnico
 * is checked, objects are rows in listaObjetos: each row's Tag holds the object id as an int and
 * its second subitem holds the value text, and lblValTotal shows their sum. Otherwise each object
 * is a ControleContratosValores docked inside pnObjetos. The parameterless constructor prepares a
 * blank record, the long constructor loads one through ExibirDados, and Novo resets the form back
 * to the blank state. Gravar copies every field into contrato, saves it with Incluir or Alterar,
 * rewrites the list items through CadastrarItens, then reloads the record. The fields tipo and
 * contrato carry the current mode and record between these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using GENOMA.Modelos;
using GENOMA.BLL;

namespace GENOMA.UserInterface
{
    public partial class frmContratos : Form
    {
        /// <summary>
        /// One business-layer instance shared by all handlers for loading, saving and deleting
        /// contracts and their items, and for listing objects.
        /// </summary>
        private BLLContratos objC = new BLLContratos();
        /// <summary>
        /// Holds "I" until a contract is loaded or saved, then "A". Gravar reads it to choose
        /// between creating a new Contratos with Incluir or reusing contrato with Alterar.
        /// ProxAjust_Leave recalculates the next adjustment only while it is "I".
        /// </summary>
        private string tipo = "I";
        /// <summary>
        /// Null for a new record. After ExibirDados or a successful Gravar it holds the reloaded
        /// record, and in "A" mode Gravar updates this instance instead of replacing it.
        /// btExcluir_Click does nothing while it is null.
        /// </summary>
        private Contratos contrato = null;

        /// <summary>
        /// Defaults the next adjustment to the current month and year. The month index is Month - 1
        /// because cboMesAjust lists January at index 0. Frequency index 6 is the seventh entry of
        /// cboFrequencia, "Mensal".
        /// </summary>
        public frmContratos()
        {
            InitializeComponent();
            this.cboMesAjust.SelectedIndex = DateTime.Today.Month - 1;
            this.txtAnoAjust.Text = DateTime.Today.Year.ToString();
            this.cboFrequencia.SelectedIndex = 6;
            // Uses the same -1 argument that Novo passes when it rebuilds a blank form.
            CarregarClientes(-1);
            CarregarObjetos();
        }

        /// <summary>
        /// Opens an existing contract: binds the object list and then fills every field from the
        /// stored record.
        /// </summary>
        public frmContratos(long idContrato)
        {
            InitializeComponent();
            CarregarObjetos();
            ExibirDados(idContrato);
        }

        private void ExibirDados(long idContrato)
        {
            // Switched to "A" before any field is filled, so the Leave handlers that fire later do
            // not recompute the next adjustment date.
            this.tipo = "A";
            contrato = objC.Exibir(new List<long> { idContrato }).FirstOrDefault();
            // Loads the client list with the contract's person first, so that the SelectedValue
            // assignment below finds that row.
            CarregarClientes(this.contrato.Pessoa.idPessoa);

            this.cboCliente.SelectedValue = this.contrato.Pessoa.idPessoa;
            this.txtIdPessoa.Text = this.contrato.Pessoa.idPessoa.ToString();
            this.txtIdAuxiliar.Text = this.contrato.Pessoa.idAuxiliar.ToString();
            this.txtNumero.Text = this.contrato.Numero;
            this.txtDataInicial.Text = this.contrato.DataInicial.ToShortDateString();
            // Whether DataFinal is present decides the status text, the closing date and the
            // header gradient colour. Refresh followed by DoEvents repaints both panels straight
            // away.
            if (this.contrato.DataFinal.HasValue)
            {
                this.lblStatus2.Text = "Encerrado";
                this.txtDataEncerramento.Text = Convert.ToDateTime(this.contrato.DataFinal).ToShortDateString();
                this.pnStatus.BackColor2 = this.pnSequencia.BackColor2 = Color.LightCoral;
                this.pnStatus.Refresh();
                this.pnSequencia.Refresh();
                Application.DoEvents();
            }
            else
            {
                this.lblStatus2.Text = "Ativo";
                this.txtDataEncerramento.Text = string.Empty;
                this.pnStatus.BackColor2 = this.pnSequencia.BackColor2 = Color.LightGreen;
                this.pnStatus.Refresh();
                this.pnSequencia.Refresh();
                Application.DoEvents();
            }
            // Converts the stored month count into a cboReajuste position. A count that is not in
            // the list falls back to index 5, which is 12 months.
            this.cboReajuste.SelectedIndex = Index(this.contrato.QtdMesesAjuste);
            this.txtObs.Text = this.contrato.Observacoes;
            this.lblSequencia2.Text = contrato.idContrato.ToString();
            this.lblAtualizacao2.Text = contrato.Atualizacao.ToString("G");

            // Every stored ContratosValores becomes an editable control docked at the top of
            // pnObjetos.
            foreach (ContratosValores var in this.contrato.Objetos)
            {
                ControleContratosValores ctrl = new ControleContratosValores(var);
                ctrl.Dock = DockStyle.Top;
                pnObjetos.Controls.Add(ctrl);
            }
            this.chkDocumentoUnico.Checked = this.contrato.xDocumentoUnico;
            // Locked after loading, so the object mode of a saved contract cannot be switched.
            // Gravar also locks it after the first save.
            this.chkDocumentoUnico.Enabled = false;
            if (this.contrato.xDocumentoUnico)
            {
                // Periodicidade is stored as the cboFrequencia index itself, so index 6 is saved
                // and restored as 6.
                this.cboFrequencia.SelectedIndex = this.contrato.Periodicidade;
                this.chkDeduzISS.Checked = this.contrato.DeducaoISS;
                this.chkDestacaISS.Checked = this.contrato.DestacarISS;
                this.chkProtestoAuto.Checked = this.contrato.ProtestoAutomatico;
                this.txt1Vencto.Text = this.contrato.VenctoInicial?.ToShortDateString() ?? string.Empty;
                this.txtVenctoAtual.Text = this.contrato.VenctoAtual?.ToShortDateString() ?? string.Empty;
                this.txtGFObjeto.Text = this.contrato.DescFull;
                // The group id, or null, is kept in Tag. Gravar converts it back with
                // Convert.ToInt64 whenever the text box is not empty.
                this.txtGFObjeto.Tag = this.contrato.GFinanceiro?.idGFinanceiro;
                this.lblValTotal.Text = this.contrato.ValorTotal.ToString("N2");
                foreach (ContratosItens var in this.contrato.Itens)
                {
                    ListViewItem i = new ListViewItem();
                    i.Text = var.Descricao;
                    i.SubItems.Add(var.Valor.ToString("N2"));
                    // The object id is stored as an int. btAdicionar_Click compares against it and
                    // CadastrarItens reads it back, both with Convert.ToInt32.
                    i.Tag = Convert.ToInt32(var.idObjeto);
                    this.listaObjetos.Items.Add(i);
                }
            }
            // ProxAjustMes runs from 1 to 12 and the combo index from 0 to 11; for example, a
            // stored 3 selects index 2, "Março".
            this.cboMesAjust.SelectedIndex = this.contrato.ProxAjustMes - 1;
            this.txtAnoAjust.Text = this.contrato.ProxAjustAno.ToString();
            this.btExcluir.Enabled = true;
        }

        /// <summary>
        /// Rebinds cboObjeto to the object list. btAdicionar_Click rejects index 0, so the first
        /// row returned can never be added to the list.
        /// </summary>
        private void CarregarObjetos()
        {
            this.cboObjeto.DataSource = this.objC.RelatObjetos(true, false, true);
            this.cboObjeto.DisplayMember = "Descricao";
            this.cboObjeto.ValueMember = "idObjeto";
        }

        /// <summary>
        /// Binds cboCliente to the "Clientes" table of the returned DataSet and tries to preselect
        /// Config.idConsumidor. If that id is not among the rows, the first row is selected
        /// instead. Callers that need a specific person set SelectedValue afterwards, as
        /// ExibirDados and btLocalizarPessoa_Click do.
        /// </summary>
        private void CarregarClientes(long idPessoa)
        {
            BLLPessoas objP = new BLLPessoas();
            DataSet dt = objP.ListarClienteEnderecos(idPessoa, false, false, PessoaTipo.Cliente);
            this.cboCliente.DataSource = dt;
            this.cboCliente.DisplayMember = "Clientes.Nome";
            this.cboCliente.ValueMember = "Clientes.idPessoa";
            this.cboCliente.SelectedValue = GENOMA.Modelos.Util.Config.idConsumidor;
            if (cboCliente.SelectedIndex < 0) cboCliente.SelectedIndex = 0;
        }

        private void frmContratos_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btFechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Returns the form to insert mode. It clears both object modes, the header labels, the
        /// dates, the number and the notes, then reloads the clients. The selections in
        /// cboReajuste, cboFrequencia, cboMesAjust and txtAnoAjust keep their current values.
        /// </summary>
        private void Novo()
        {
            tipo = "I";
            contrato = null;
            while (pnObjetos.Controls.Count > 0) pnObjetos.Controls.Remove(pnObjetos.Controls[0]);
            tabContrato.SelectedTabPage = tpContrato;
            lblAtualizacao2.Text = lblSequencia2.Text = lblStatus2.Text = "...";
            btGravar.Enabled = pnDestinatario.Enabled = true;
            lnkAdicionar.Enabled = true;
            btExcluir.Enabled = false;
            txtDataInicial.Text =txtDataEncerramento.Text = txtNumero.Text = txtObs.Text = string.Empty;
            pnSequencia.BackColor2 = pnStatus.BackColor2 = Color.LightGreen;
            this.pnStatus.Refresh();
            this.pnSequencia.Refresh();
            Application.DoEvents();
            chkDocumentoUnico.Enabled = true;
            // CheckedChanged fires only if the box was checked. It then disables pnDocumentoUnico
            // and shows tpObjetos again.
            chkDocumentoUnico.Checked = false;
            txt1Vencto.Text = txtVenctoAtual.Text = txtGFObjeto.Text = string.Empty;
            txtGFObjeto.Tag = null;
            // Unchecking chkDeduzISS runs its handler, which re-enables chkDestacaISS but leaves
            // that box's checked state as it is.
            chkDeduzISS.Checked = chkProtestoAuto.Checked = false;
            cboObjeto.SelectedIndex = 0;
            txtValor.Text = "0";
            lblValTotal.Text = "0";
            listaObjetos.Items.Clear();
            CarregarClientes(-1);
            cboCliente.Focus();
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            this.Novo();
        }

        /// <summary>
        /// Maps a cboReajuste index to a number of months; for example, index 4 gives 6. An index
        /// of -1 or one outside 0 to 7 gives 12. Index performs the reverse mapping.
        /// </summary>
        private int QtdMeses(int index)
        {
            switch (index)
            {
                case 0: return 1;
                case 1: return 2;
                case 2: return 3;
                case 3: return 4;
                case 4: return 6;
                case 5: return 12;
                case 6: return 24;
                case 7: return 36;
                default: return 12;
            }
        }

        /// <summary>
        /// The inverse of QtdMeses. A month count that is not listed, such as 5, maps to index 5,
        /// which is 12 months.
        /// </summary>
        private int Index(int qtdMeses)
        {
            switch (qtdMeses)
            {
                case 1: return 0;
                case 2: return 1;
                case 3: return 2;
                case 4: return 3;
                case 6: return 4;
                case 12: return 5;
                case 24: return 6;
                case 36: return 7;
                default: return 5;
            }
        }

        /// <summary>
        /// Saves in this order: check that the active mode has at least one object, reject
        /// duplicate objects, check permission, validate each control, fill contrato, then save.
        /// Any exception, including those from ValidarDados, is shown as a message and stops the
        /// save.
        /// </summary>
        private void Gravar()
        {
            try
            {
                // && binds tighter than ||, so this reads as: single document with an empty list,
                // or not single document with no controls.
                if (this.chkDocumentoUnico.Checked && this.listaObjetos.Items.Count == 0
                    || !this.chkDocumentoUnico.Checked && this.pnObjetos.Controls.Count == 0)
                {
                    MessageBox.Show("É necessário inserir ao menos um objeto ao Contrato.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // Compares every pair of controls, n×n comparisons in total. It throws on the
                // first two that share an idObjeto, whichever mode is active.
                foreach (ControleContratosValores ctrl1 in this.pnObjetos.Controls)
                {
                    foreach (ControleContratosValores ctrl2 in this.pnObjetos.Controls)
                    {
                        if (ctrl2 != ctrl1 && ctrl1.ContratoValor.Objeto.idObjeto == ctrl2.ContratoValor.Objeto.idObjeto) throw new Exception("Não será permitido inclusão de objetos iguais no mesmo contrato.");
                    }
                }
                // Runs after the data checks, so data errors are reported before permission is
                // asked for.
                if (!UserGeral.Permissao.Permitir("GER_CON", true)) return;
                BLLPessoas objP = new BLLPessoas();
                foreach (ControleContratosValores var in this.pnObjetos.Controls) var.ValidarDados();
                // In "A" mode the loaded instance is kept, so its idContrato and any properties
                // this form does not set stay as they were loaded.
                if (this.tipo != "A") contrato = new Contratos();
                contrato.Pessoa = objP.Exibir(Convert.ToInt64(this.cboCliente.SelectedValue));
                contrato.Numero = this.txtNumero.Text;
                contrato.DataInicial = this.txtDataInicial.Valor;
                if (!string.IsNullOrEmpty(this.txtDataEncerramento.Text))
                    contrato.DataFinal = this.txtDataEncerramento.Valor;
                else contrato.DataFinal = null;
                contrato.QtdMesesAjuste = QtdMeses(this.cboReajuste.SelectedIndex);
                contrato.Observacoes = this.txtObs.Text;
                contrato.xDocumentoUnico = this.chkDocumentoUnico.Checked;
                // A frequency with no selection (-1) is stored as 0.
                if (this.cboFrequencia.SelectedIndex < 0) contrato.Periodicidade = 0;
                else contrato.Periodicidade = this.cboFrequencia.SelectedIndex;
                contrato.DeducaoISS = this.chkDeduzISS.Checked;
                contrato.DestacarISS = this.chkDestacaISS.Checked;
                contrato.ProtestoAutomatico = this.chkProtestoAuto.Checked;
                if (!string.IsNullOrEmpty(this.txtGFObjeto.Text))
                { 
                    // When a group is already attached, only its id is overwritten; otherwise a
                    // new GFinanceirosH is created holding just the id.
                    if (contrato.GFinanceiro == null) contrato.GFinanceiro = new GFinanceirosH() { idGFinanceiro = Convert.ToInt64(this.txtGFObjeto.Tag) };
                    else contrato.GFinanceiro.idGFinanceiro = Convert.ToInt64(this.txtGFObjeto.Tag);
                }
                else contrato.GFinanceiro = null;
                if (string.IsNullOrEmpty(this.txt1Vencto.Text)) contrato.VenctoInicial = null;
                else contrato.VenctoInicial = this.txt1Vencto.Valor;
                if (string.IsNullOrEmpty(this.txtVenctoAtual.Text)) contrato.VenctoAtual = null;
                else contrato.VenctoAtual = this.txtVenctoAtual.Valor;
                // Reads the total shown in the label. In the per-control mode this is whatever the
                // label last displayed.
                contrato.ValorTotal = this.lblValTotal.Valor;
                contrato.ProxAjustAno = this.txtAnoAjust.Valor16;
                // Converts the index back to a month number; for example, index 11 gives 12.
                contrato.ProxAjustMes = Convert.ToInt16(this.cboMesAjust.SelectedIndex + 1);
                contrato.Objetos = new List<ContratosValores>();
                // Only controls whose AceitaAlteracao is true are sent with the contract.
                foreach (ControleContratosValores var in this.pnObjetos.Controls) if (var.AceitaAlteracao) contrato.Objetos.Add(var.ContratoValor);
                string msg = "Contrato cadastrado com sucesso!";
                // CadastrarItens and the reload below both use contrato.idContrato after this
                // call.
                if (this.tipo != "A") this.objC.Incluir(contrato);
                else { msg = "Contrato alterado com sucesso!"; this.objC.Alterar(contrato); }
                CadastrarItens();
                foreach (ControleContratosValores ctrl in this.pnObjetos.Controls) ctrl.idContrato = contrato.idContrato;
                // Replaces contrato with a fresh read of the stored record so the header shows
                // saved values. Setting tipo to "A" afterwards makes the next save an update.
                this.contrato = objC.Exibir(new List<long> { contrato.idContrato }).FirstOrDefault();
                this.lblSequencia2.Text = this.contrato.idContrato.ToString();
                this.lblStatus2.Text = this.contrato.DataFinal != null ? "Encerrado" : "Ativo";
                this.lblAtualizacao2.Text = this.contrato.Atualizacao.ToString("G");
                this.tipo = "A";
                chkDocumentoUnico.Enabled = false;
                MessageBox.Show(msg, "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Deletes all items of the contract and then, only in single-document mode, inserts one
        /// item per list row. Saving in the other mode therefore leaves the contract with no items.
        /// The value text is parsed with the current culture, the same culture that formatted it.
        /// </summary>
        private void CadastrarItens()
        {
            objC.ExcluirItem(contrato.idContrato);
            if (this.chkDocumentoUnico.Checked)
            {
                foreach (ListViewItem var in this.listaObjetos.Items)
                {
                    int idObjeto = Convert.ToInt32(var.Tag);
                    ContratosItens itm = new ContratosItens();
                    itm.idContrato = contrato.idContrato;
                    itm.idObjeto = idObjeto;
                    itm.Valor = Convert.ToDecimal(var.SubItems[1].Text);
                    objC.IncluirItem(itm);
                }
            }
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            this.Gravar();
        }

        /// <summary>
        /// The edit constructor has already set cboReajuste; a new contract gets index 5 (12
        /// months) if nothing is selected.
        /// </summary>
        private void frmContratos_Shown(object sender, EventArgs e)
        {
            this.cboCliente.Focus();
            if (this.cboReajuste.SelectedIndex < 0) this.cboReajuste.SelectedIndex = 5;
        }

        /// <summary>
        /// On Enter, searches for a person only when the text equals Auxiliar.Converter.toNumeros
        /// of itself and that result is not empty. Text rejected by isCPFCNPJ is parsed as an int
        /// auxiliary id; eleven digits are above int.MaxValue (2147483647), so TryParse fails and
        /// no search runs. Otherwise the first match by CPF/CNPJ is selected. Focus moves to
        /// txtNumero in every case.
        /// </summary>
        private void cboCliente_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (this.cboCliente.Text == Auxiliar.Converter.toNumeros(this.cboCliente.Text) && !string.IsNullOrEmpty(Auxiliar.Converter.toNumeros(this.cboCliente.Text)))
                {
                    BLLPessoas objB = new BLLPessoas();
                    if (!Auxiliar.Verificar.isCPFCNPJ(this.cboCliente.Text, false))
                    {
                        int idAux;
                        Pessoas p = int.TryParse(this.cboCliente.Text, out idAux) ? objB.ExibirPorIDAuxiliar(idAux) : null;
                        if (p != null)
                        {
                            this.cboCliente.SelectedValue = p.idPessoa;
                            // If the person found is not in the bound list, SelectedIndex stays at
                            // -1 and falls back to the first row.
                            if (this.cboCliente.SelectedIndex < 0) this.cboCliente.SelectedIndex = 0;
                        }
                    }
                    else
                    {
                        List<Pessoas> pessoas = objB.ExibirPorCPFCNPJ(this.cboCliente.Text, false);
                        if (pessoas != null && pessoas.Any())
                        {
                            this.cboCliente.SelectedValue = pessoas.First().idPessoa;
                            if (this.cboCliente.SelectedIndex < 0) this.cboCliente.SelectedIndex = 0;
                        }
                    }
                }
                this.txtNumero.Focus();
            }
        }

        /// <summary>
        /// Appends an empty object control to pnObjetos, docked at the top.
        /// </summary>
        private void lnkAdicionar_Click(object sender, EventArgs e)
        {
            ControleContratosValores ctrl = new ControleContratosValores();
            ctrl.Dock = DockStyle.Top;
            this.pnObjetos.Controls.Add(ctrl);
        }

        /// <summary>
        /// Deletes only in "A" mode with a loaded contract, and only after the permission check and
        /// the user's confirmation. The form closes after a successful delete.
        /// </summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.tipo != "A" || this.contrato == null) return;
                if (!UserGeral.Permissao.Permitir("EXC_CON", true)) return;
                if (MessageBox.Show("Deseja realmente excluir este Contrato?", "Excluindo contrato...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                this.objC.Excluir(this.contrato.idContrato);
                MessageBox.Show("Contrato excluído com sucesso!", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btUtilizarCodigo_Click(object sender, EventArgs e)
        {
            // Copies the person code shown in txtIdPessoa into the number field.
            this.txtNumero.Text = this.txtIdPessoa.Valor64.ToString();
        }

        private void btUtilizarIdentificador_Click(object sender, EventArgs e)
        {
            // Copies the auxiliary identifier shown in txtIdAuxiliar into the number field.
            this.txtNumero.Text = this.txtIdAuxiliar.Valor32.ToString();
        }

        private void cboCliente_Leave(object sender, EventArgs e)
        {
            // Index 0, the row CarregarClientes falls back to, is not looked up here, so the id
            // boxes keep their previous text.
            if (this.cboCliente.SelectedIndex > 0)
            {
                BLLPessoas objP = new BLLPessoas();
                Pessoas var = objP.Exibir(Convert.ToInt64(this.cboCliente.SelectedValue));
                if (var != null)
                {
                    this.txtIdPessoa.Text = var.idPessoa.ToString();
                    this.txtIdAuxiliar.Text = var.idAuxiliar.ToString();
                }
                else
                {
                    this.txtIdPessoa.Text = this.txtIdAuxiliar.Text = string.Empty;
                }
            }
        }

        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            // Opens the person search as a modal dialog. If a person is chosen, the client list is
            // reloaded around that person so it can be selected.
            frmPessoasLocalizar frm = new frmPessoasLocalizar(false);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.Pessoa != null)
            {
                CarregarClientes(frm.Pessoa.idPessoa);
                this.cboCliente.SelectedValue = frm.Pessoa.idPessoa;
                this.txtIdPessoa.Text = frm.Pessoa.idPessoa.ToString();
                this.txtIdAuxiliar.Text = frm.Pessoa.idAuxiliar.ToString();
            }
            this.txtNumero.Focus();
        }

        private void chkDocumentoUnico_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the single-document panel and hides the per-control objects page while
            // checked; unchecking reverses both.
            pnDocumentoUnico.Enabled = this.chkDocumentoUnico.Checked;
            tpObjetos.PageVisible = !this.chkDocumentoUnico.Checked;
        }

        /// <summary>
        /// Adds the selected object only if index 0 is not selected, the object is not already in
        /// the list and the value is above zero. Each failed check shows a message and moves focus
        /// to the field at fault.
        /// </summary>
        private void btAdicionar_Click(object sender, EventArgs e)
        {
            if (!(this.cboObjeto.SelectedIndex > 0))
            {
                MessageBox.Show("É necessário selecionar um objeto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboObjeto.Focus();
                return;
            }
            bool naoadicionar = false;
            foreach (ListViewItem var in this.listaObjetos.Items)
            {
                if (Convert.ToInt32(var.Tag) == Convert.ToInt32(this.cboObjeto.SelectedValue))
                {
                    naoadicionar = true;
                    break;
                }
            }
            if (naoadicionar)
            {
                MessageBox.Show("Objeto já inserido para este contrato.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cboObjeto.Focus();
                return;
            }
            if (!(this.txtValor.Valor > 0))
            {
                MessageBox.Show("É necessário informar um valor válido para o objeto.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtValor.Focus();
                return;
            }
            ListViewItem i = new ListViewItem();
            i.Text = this.cboObjeto.Text;
            // Stores the value exactly as txtValor displays it, and CalcularTotal parses that same
            // text.
            i.SubItems.Add(this.txtValor.Text);
            i.Tag = Convert.ToInt32(this.cboObjeto.SelectedValue);
            this.listaObjetos.Items.Add(i);
            this.CalcularTotal();
            this.cboObjeto.Focus();
        }

        /// <summary>
        /// Takes a row out of the list and puts its object and value back into the editors, so
        /// double-clicking a row lets the user edit it and add it again.
        /// </summary>
        private void ExcluirItem(ListViewItem item)
        {
            this.cboObjeto.SelectedValue = Convert.ToInt32(item.Tag);
            this.txtValor.Text = item.SubItems[1].Text;
            this.listaObjetos.Items.Remove(item);
            this.CalcularTotal();
            this.cboObjeto.Focus();
        }

        /// <summary>
        /// Adds up the value text of every row; for example, 100,00 plus 50,50 displays as 150,50
        /// in N2 format.
        /// </summary>
        private void CalcularTotal()
        {
            decimal total = 0;
            foreach (ListViewItem var in this.listaObjetos.Items)
            {
                total += Convert.ToDecimal(var.SubItems[1].Text);
            }
            this.lblValTotal.Text = total.ToString("N2");
        }

        private void listaObjetos_DoubleClick(object sender, EventArgs e)
        {
            if (this.listaObjetos.SelectedItems.Count != 1) return;
            this.ExcluirItem(this.listaObjetos.SelectedItems[0]);
        }

        /// <summary>
        /// Wired to the host form's ControlRemoved event, so the dialog closes when
        /// ControleGFinanceiro is removed from it. sender is that host form.
        /// </summary>
        private void FecharGFinanceiro(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            f.Close();
        }

        /// <summary>
        /// Hosts ControleGFinanceiro in a modal form created here, with the same size and icon as
        /// this one. After it closes, the Tag of the selected tree node is read as the group id. No
        /// selected node, or no group found for that id, shows an error and leaves the current
        /// group unchanged.
        /// </summary>
        private void btLocGFObjeto_Click(object sender, EventArgs e)
        {
            // Aciona tela de seleção de Grupos Financeiros...
            ControleGFinanceiro ctrlG = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, true, string.Empty, false, false, 8);
            Form frm = new Form();
            frm.Text = "Selecionar um Grupo Financeiro";
            frm.Size = this.Size;
            frm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            frm.StartPosition = FormStartPosition.CenterScreen;
            frm.Icon = this.Icon;
            frm.ControlRemoved += new ControlEventHandler(FecharGFinanceiro);
            ctrlG.Dock = DockStyle.Fill;
            frm.Controls.Add(ctrlG);
            frm.ShowDialog();
            if (ctrlG.tvGFinanceiro.SelectedNode != null)
            {
                BLLGFinanceiros objG = new BLLGFinanceiros();
                GFinanceiros g = objG.Exibir(Convert.ToInt64(ctrlG.tvGFinanceiro.SelectedNode.Tag));
                if (g == null) MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    txtGFObjeto.Text = g.DescFull;
                    txtGFObjeto.Tag = g.idGFinanceiro;
                }
            }
            else MessageBox.Show("Nenhum grupo financeiro foi selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            
        }

        private void txt1Vencto_Leave(object sender, EventArgs e)
        {
            // Copies the first due date into the current due date only when the current one is
            // still empty.
            if (string.IsNullOrEmpty(this.txtVenctoAtual.Text)) this.txtVenctoAtual.Text = this.txt1Vencto.Text;
        }

        private void chkDeduzISS_CheckedChanged(object sender, EventArgs e)
        {
            // Deduction forces "Destacar ISS" on and locks it; clearing deduction unlocks it and
            // leaves it checked.
            if (chkDeduzISS.Checked)
            { 
                chkDestacaISS.Checked = true;
                chkDestacaISS.Enabled = false;
            }
            else chkDestacaISS.Enabled = true;
        }

        private void btGerirObjetos_Click(object sender, EventArgs e)
        {
            frmContratosObjetos frm = new frmContratosObjetos();
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            // Rebinds the objects after the management dialog closes, so objects created or
            // changed there become available.
            CarregarObjetos();
            cboObjeto.Focus();
        }

        /// <summary>
        /// Bound to Leave on both cboReajuste and txtDataInicial. While the form is in "I" mode, it
        /// sets the next adjustment to the start date plus the chosen number of months; for
        /// example, a November start with 6 months gives index 4, May, of the following year.
        /// </summary>
        private void ProxAjust_Leave(object sender, EventArgs e)
        {
            if (this.tipo == "I")
            { 
                int qtd = QtdMeses(this.cboReajuste.SelectedIndex);
                DateTime data = this.txtDataInicial.Valor.AddMonths(qtd);
                this.cboMesAjust.SelectedIndex = data.Month - 1;
                this.txtAnoAjust.Text = data.Year.ToString();
            }
        }
    }
}
