/*
 * Lets the invoice form pick and show its recipient, and also handles the carrier lookup, payment
 * shortcut keys, certificate dialog events, invoice event logging, XML editing and sending by
 * WhatsApp. People are queried on a worker thread through ObjP.LocalizarPessoa and posted back
 * with BeginInvoke to preencheDataGrid, which keeps the full result in ListaDePessoas.
 * FiltrarLocalizar then narrows that list in memory as the search text changes. A chosen row flows
 * through SelecionarPessoa, which loads DadosPessoa, into TrocarPessoa, which fills the labels,
 * derives the destination, IE and delivery fields, and copies the recipient onto DF. The shared
 * state is DadosPessoa, DadosEndereco, DF and EmitentePadrao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;
using MontaFiltro;
using Brivilia.GenomaNFe.NFeXml.Classes;
using Brivilia.GenomaNFe.NFeXml.Implementacao;
using WelvaRa;
using Timer = System.Windows.Forms.Timer;

namespace GENOMA.UserInterface
{
    public partial class frmNFe : Form
    {
        /// <summary>
        /// Opens the person search with true, reloads the carrier addresses with -1 whenever the
        /// dialog reports a save, and rejects an inactive pick before touching the combos.
        /// </summary>
        private void btTransportadorBuscar_Click(object sender, EventArgs e)
        {
            using (frmPessoasLocalizar frm = new frmPessoasLocalizar(true))
            {
                frm.ShowDialog();
                if (frm.ClicouGravar) CarregarTranspEnd(-1);
                if (frm.SelecionouPessoa)
                {
                    if (frm.Pessoa.Inativo)
                    {
                        MessageBox.Show("A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.",
                            "Pessoa Inativa...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                if (frm.Pessoa != null) cboTransportador.SelectedValue = frm.Pessoa.idPessoa;
                // Assigning an id the combo does not hold leaves SelectedIndex at -1, so the first
                // item is forced to keep a valid selection; the same happens when no person was
                // returned.
                if (cboTransportador.SelectedIndex < 0) cboTransportador.SelectedIndex = 0;

                if (frm.Endereco != null) cboTransportadorEndereco.SelectedValue = frm.Endereco.idEndereco;
                if (cboTransportadorEndereco.SelectedIndex < 0) cboTransportadorEndereco.SelectedIndex = 0;
            }
        }

        private void mnuVisualizarDANFe_Click(object sender, EventArgs e)
        {
            ImprimirDANFE();
        }

        /// <summary>
        /// F4 to F8 call the matching payment button handlers as if they were clicked, and Handled
        /// stops the key from being processed further.
        /// </summary>
        private void frmNFe_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F4: e.Handled = true; btPagPIX_Click(btPagPIX, new EventArgs()); break;
                case Keys.F5: e.Handled = true; btDinheiro_Click(btDinheiro, new EventArgs()); break;
                case Keys.F6: e.Handled = true; btCartao_Click(btCartao, new EventArgs()); break;
                case Keys.F7: e.Handled = true; btCheque_Click(btCheque, new EventArgs()); break;
                case Keys.F8: e.Handled = true; btCarteira_Click(btCarteira, new EventArgs()); break;
            }
        }

        /// <summary>
        /// Has the same signature as preencheDataGrid, so the worker threads can marshal their
        /// result to it through BeginInvoke.
        /// </summary>
        delegate void CarregarPessoas(List<PessoasGrid> dt);

        /// <summary>
        /// Runs on the UI thread. The unfiltered result is stored in ListaDePessoas so that later
        /// filtering never needs a reload. Column setup is applied only once, guarded by
        /// confGridPessoas. Text typed while the load ran is filtered again here, and the wait
        /// cursors set by the loaders are reset at the end.
        /// </summary>
        private void preencheDataGrid(List<PessoasGrid> dt)
        {
            ListaDePessoas = dt;
            dgvListarPessoas.DataSource = ListaDePessoas;

            if (!confGridPessoas)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvListarPessoas, string.Empty);
                confGridPessoas = true;
            }

            if (txtPessoa.Text != string.Empty) FiltrarLocalizar();

            // Focus moves on to cboNatureza only when a recipient is already chosen and the list
            // is hidden; otherwise it returns to the search box with the text selected, so the
            // next keystroke replaces it.
            if (DadosPessoa != null && !dgvListarPessoas.Visible)
                cboNatureza.Focus();
            else
            {
                txtPessoa.Focus();
                txtPessoa.SelectAll();
            }
            dgvListarPessoas.Cursor = Cursors.Default;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The query runs on the worker thread and only its result is posted to the UI. When DF
        /// exists, the query is narrowed by a condition on DF.idPessoa with true as the third
        /// argument; otherwise it asks for every client with false.
        /// </summary>
        private void ThreadPessoas()
        {
            try
            {
                var InvokeThreadPessoa = new CarregarPessoas(preencheDataGrid);
                if (DF != null)
                    this.BeginInvoke(InvokeThreadPessoa, ObjP.LocalizarPessoa($"AND p.idPessoa = {DF.idPessoa}", TipoPessoa.Cliente, true));
                else
                    this.BeginInvoke(InvokeThreadPessoa, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ThreadPessoasTodos()
        {
            try
            {
                var InvokeThreadPessoa = new CarregarPessoas(preencheDataGrid);
                this.BeginInvoke(InvokeThreadPessoa, ObjP.LocalizarPessoa(string.Empty, TipoPessoa.Todos, true));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sets the wait cursors before starting the thread because preencheDataGrid resets them.
        /// Each call starts a new thread, so overlapping loads each replace the grid's DataSource
        /// when their result is posted.
        /// </summary>
        private void CarregarGridPessoas()
        {
            Thread threadPessoa = new Thread(new ThreadStart(ThreadPessoas));
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            threadPessoa.Start();
        }
        /// <summary>
        /// The term is trimmed and lowercased, so "  Silva " becomes "silva". An empty term rebinds
        /// the full list. Otherwise only the rows for which p.car returns true are copied into a
        /// new list and bound.
        /// </summary>
        private void FiltrarLocalizar()
        {
            jp p = new jp();
            p.termo = this.txtPessoa.Text?.Trim().ToLower();
            if (string.IsNullOrEmpty(p.termo))
            {
                dgvListarPessoas.DataSource = ListaDePessoas;
            }
            else
            {
                dgvListarPessoas.DataSource = ListaDePessoas.Where(p.car).ToList();
            }
        }
        /// <summary>
        /// Runs on every keystroke, so filtering always works against the last loaded list without
        /// a new query.
        /// </summary>
        private void txtPessoa_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e)
        {
            // 303 leaves room for the open list, and 72 is the collapsed height that TrocarPessoa
            // also sets.
            pnDestinatario.Height = dgvListarPessoas.Visible ? 303 : 72;
        }
        /// <summary>
        /// Up and Down move into the grid only when it has rows. On Enter, a bound list with no
        /// items (never loaded, or filtered to nothing) shows the grid and starts a load, which
        /// refilters with the same text on arrival. More than one row opens the grid to choose. A
        /// single row is selected at once, for example typing a unique name and pressing Enter.
        /// </summary>
        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvListarPessoas.Rows.Count > 0) dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if ((((List<PessoasGrid>)dgvListarPessoas.DataSource)?.Count ?? 0) == 0)
                {
                    dgvListarPessoas.Visible = true;
                    CarregarGridPessoas();
                }
                else
                {
                    if (dgvListarPessoas.Rows.Count > 1)
                    {
                        dgvListarPessoas.Visible = true;
                        dgvListarPessoas.Focus();
                    }
                    else SelecionarPessoa();
                }
            }
        }
        /// <summary>
        /// Needs DadosPessoa to be set before the call. An idEndereco of zero or less clears the
        /// address instead of loading it. The block below runs only without DF or with status "NF";
        /// any other status just refreshes the labels and DF.
        /// </summary>
        private void TrocarPessoa(long idPessoa, int idEndereco)
        {
            if (idEndereco > 0)
                DadosEndereco = ObjP.ExibirEndereco(idPessoa, idEndereco);
            else DadosEndereco = null;

            if (DadosEndereco != null)
                txtEndereco.Text = DadosEndereco.Extenso;
            else
                txtEndereco.Text = string.Empty;

            dgvListarPessoas.Visible = false;
            pnDestinatario.Height = 72;
            txtPessoa.Text = DadosPessoa.Nome;
            lblCodigo.Text = DadosPessoa.idPessoa.ToString();
            lblIdentificacao.Text = DadosPessoa.idAuxiliar.ToString();
            lblCPFCNPJ.Text = DadosPessoa.CPFCNPJ;
            lblDataAtualizacao.Text = DadosPessoa.Atualizacao.ToString("g");
            if (DF == null || DF.Status == "NF")
            {
                solSenhaCheque = DadosPessoa.xCheque;
                // Title payments need a password when the person is flagged xPrazo, or has overdue
                // titles while FormaPagtoBloqTitVenc is on.
                solSenhaTitulo = DadosPessoa.xPrazo || (DadosPessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc);

                // A missing address counts as the emitter's own state. Same state or
                // xOperacaoInterna gives index 0; otherwise idUF "EX" gives 2 and any other state
                // 1. For example, emitter in SP, address in RJ and xOperacaoInterna off gives 1.
                if ((DadosEndereco?.idUF ?? EmitentePadrao.idEstado) == EmitentePadrao.idEstado || Config.xOperacaoInterna)
                    cboidDest.SelectedIndex = 0;
                else
                    cboidDest.SelectedIndex = DadosEndereco.idUF == "EX" ? 2 : 1;

                // A foreign person forces index 2; otherwise RetornarIndice maps the stored
                // IndIEDest to its combo position.
                if (DadosPessoa.Estrangeira)
                    cboIndIEDest.SelectedIndex = 2;
                else
                    cboIndIEDest.SelectedIndex = RetornarIndice(DadosPessoa.IndIEDest, "IndIEDest");

                // Preenche os dados do local de entrega
                if ((DadosEndereco?.idUF ?? EmitentePadrao.idEstado) != EmitentePadrao.idEstado && Config.xOperacaoInterna)
                {
                    // Reached only for an out-of-state address with xOperacaoInterna on, the same
                    // case that kept cboidDest at 0. Delivery then takes the customer's name,
                    // document, phone digits and first e-mail, but the emitter's own address.
                    chkEntrega.Checked = true;
                    txtEntregaNome.Text = DadosPessoa.Nome;
                    txtEntregaCPFCNPJ.Text = DadosPessoa.CPFCNPJ;
                    txtEntregaCEP.Text = EmitentePadrao.CEP;
                    cboEntregaUF.SelectedValue = EmitentePadrao.idEstado;
                    cboEntregaCidade.SelectedValue = EmitentePadrao.idCidade;
                    txtEntregaBairro.Text = EmitentePadrao.Bairro;
                    txtEntregaLogradouro.Text = EmitentePadrao.Logradouro;
                    txtEntregaNumero.Text = EmitentePadrao.Numero;
                    txtEntregaComplemento.Text = EmitentePadrao.Complemento;
                    txtEntregaTelefone.Text = Converter.toNumeros(DadosPessoa.TelefoneParaContato);
                    txtEntregaEmail.Text = DadosPessoa.Emails[0];
                }

                // Both documents are normalized with toCPFCNPJ first. Only when the recipient is
                // the emitter itself does the stock choice stay enabled; otherwise it is locked
                // and reset to index 0.
                if (Converter.toCPFCNPJ(DadosPessoa.CPFCNPJ) != Converter.toCPFCNPJ(EmitentePadrao.CNPJ))
                {
                    lblEstoque.Enabled = cboEstoque.Enabled = false;
                    cboEstoque.SelectedIndex = 0;
                }
                else
                {
                    lblEstoque.Enabled = cboEstoque.Enabled = true;
                }
            }
            // The person's message and notes pop up only for status "NF", but DF receives the id
            // and recipient whenever it exists.
            if (DF != null)
            {
                if (DF.Status == "NF")
                {
                    if (DadosPessoa.xExibirMensagem) MessageBox.Show("MENSAGEM:\n\n" + DadosPessoa.Mensagem, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (DadosPessoa.xExibirObs) MessageBox.Show("OBSERVAÇÃO:\n\n" + DadosPessoa.Obs, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                DF.idPessoa = DadosPessoa.idPessoa;
                DF.destinatario = DadosPessoa;
            }
        }
        /// <summary>
        /// Acts only when exactly one row is selected and that row is bound to a PessoasGrid;
        /// otherwise nothing changes.
        /// </summary>
        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                if (dgvListarPessoas.SelectedRows[0].DataBoundItem is PessoasGrid obj)
                {
                    SelecionarPessoa(obj.idPessoa, obj.idEndereco);
                }
            }
        }
        /// <summary>
        /// The grid row supplies only the two ids. The full record is loaded into DadosPessoa first
        /// because TrocarPessoa reads from it.
        /// </summary>
        private void SelecionarPessoa(long idPessoa, int idEndereco)
        {
            DadosPessoa = ObjP.Exibir(idPessoa);
            TrocarPessoa(idPessoa, idEndereco);
            cboNatureza.Focus();
        }
        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e) => SelecionarPessoa();
        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                SelecionarPessoa();
            }
        }

        /// <summary>
        /// Opens the search with false. A dialog save reloads the grid and an inactive pick is
        /// rejected. If the grid was never loaded, a load is started in the background while the
        /// pick is applied directly by id; a missing address becomes 0, which makes TrocarPessoa
        /// clear the address.
        /// </summary>
        private void btLocalizarPessoa_Click(object sender, EventArgs e)
        {
            using (frmPessoasLocalizar frm = new frmPessoasLocalizar(false))
            {
                frm.ShowDialog();
                if (frm.ClicouGravar) CarregarGridPessoas();
                if (frm.SelecionouPessoa)
                {
                    if (frm.Pessoa.Inativo)
                    {
                        MessageBox.Show("A pessoa selecionada está marcada como inativa.\nVerifique e tente novamente.",
                            "Pessoa Inativa...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    if (dgvListarPessoas.DataSource == null) CarregarGridPessoas();
                    SelecionarPessoa(frm.Pessoa.idPessoa, frm.Endereco?.idEndereco ?? 0);
                }
            }
        }

        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            // Restores the chosen name once the list is closed, so leftover filter text does not
            // stay shown as the recipient.
            if (!dgvListarPessoas.Visible && DadosPessoa != null) txtPessoa.Text = DadosPessoa.Nome;
        }

        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn col in dgvListarPessoas.Columns)
                dgvListarPessoas.AutoResizeColumn(col.Index);
        }
        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenciarColunas.ConfigurarColunas(dgvListarPessoas, string.Empty);
        }
        /// <summary>
        /// Needs the INC_PES permission. After a save, the new name goes into the search box, which
        /// filters the old list right away, and the reload filters again by that name when it
        /// arrives.
        /// </summary>
        private void mnuNova_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("INC_PES", true)) return;
            var frm = new frmPessoas("CLIENTE");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                if (frm.GetPessoa != null)
                    txtPessoa.Text = frm.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }

        /// <summary>
        /// Needs exactly one selected row and the ALT_CAD_PES permission. The grid and the current
        /// row index are passed to the editor along with the row's id.
        /// </summary>
        private void mnuAlterarPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.SelectedRows.Count != 1) return;
            if (!Permissao.Permitir("ALT_CAD_PES", true)) return;
            frmPessoas frm = new frmPessoas(((PessoasGrid)dgvListarPessoas.SelectedRows[0].DataBoundItem).idPessoa, dgvListarPessoas, dgvListarPessoas.CurrentRow.Index);
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                if (frm.GetPessoa != null) txtPessoa.Text = frm.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }

        private void txtPessoa_Click(object sender, EventArgs e)
        {
            // The first click loads the list on demand; later clicks just show the list already
            // loaded.
            if (dgvListarPessoas.DataSource == null) CarregarGridPessoas();

            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }

        private void mnuAtualizarLista_Click(object sender, EventArgs e) => CarregarGridPessoas();

        /// <summary>
        /// Edits the current recipient, or opens a new "CLIENTE" registration when none is chosen.
        /// After a save it reloads the list and selects IdPessoaCadastrada, keeping the current
        /// address id or using 1 when there is none.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frm;
            if (DadosPessoa != null) frm = new frmPessoas(DadosPessoa.idPessoa); else frm = new frmPessoas("CLIENTE");
            frm.ShowInTaskbar = false;
            frm.ShowDialog();
            if (frm.GetGravou)
            {
                CarregarGridPessoas();
                if (frm.IdPessoaCadastrada > 0)
                {
                    if (DadosEndereco == null)
                        SelecionarPessoa(frm.IdPessoaCadastrada, 1);
                    else
                        SelecionarPessoa(frm.IdPessoaCadastrada, DadosEndereco.idEndereco);
                }
                else txtPessoa.Focus();
            }
        }
        private void CarregarTodasPessoas()
        {
            Thread threadPessoa = new Thread(new ThreadStart(ThreadPessoasTodos));
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            threadPessoa.Start();
        }
        private void lblDestinatario_Click(object sender, EventArgs e) => CarregarTodasPessoas();

        private void btSequencia_Click(object sender, EventArgs e)
        {
            // Works only once the document has a positive idDFiscal; the item list is refreshed
            // only when the dialog returns OK.
            if ((DF?.idDFiscal ?? 0) <= 0) return;

            var result = new frmDocFiscaisItensSeq(DF.idDFiscal).ShowDialog();
            if (result == DialogResult.OK) ListarItens();
        }
        private void mnuCertificadoDigital_Click(object sender, EventArgs e)
        {
            // The handlers are attached before ShowDialog so they fire while the dialog is open,
            // and the dialog is disposed when it closes.
            using (var frm = new frmCertificadoDigital(EmitentePadrao.Certificado))
            {
                frm.OnCancel += FrmCertificadoDigital_OnCancel;
                frm.OnChange += FrmCertificadoDigital_OnChange;
                frm.OnSave += FrmCertificadoDigital_OnSave;
                frm.OnTestConnection += FrmCertificadoDigital_OnTestConnection;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Looks up the status service address for the emitter's state and environment. It then
        /// swaps the candidate certificate into EmitentePadrao, builds NFeXml from it and queries
        /// the status. Item1 of the result decides between the success and failure message, and the
        /// previous certificate is put back afterwards.
        /// </summary>
        private void FrmCertificadoDigital_OnTestConnection(object sender, CertificadoDigitalEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.AppStarting;
                BLLNFe bllTEFNFe = new BLLNFe();
                var u = bllTEFNFe.WebService(EmitentePadrao.idEstado, (int)EmitentePadrao.nfeConfig.tpAmb, "NfeStatusServico4", TipoEmissaoNFe.Normal);
                var tpAmb = (Brivilia.GenomaERP.NFCeXML.Classes.TipoAmbiente)Enum.Parse(typeof(Brivilia.GenomaERP.NFCeXML.Classes.TipoAmbiente), (EmitentePadrao.nfeConfig.tpAmb).ToString(), true);
                var sCert = EmitentePadrao.Certificado;
                EmitentePadrao.NoSerieCertificado = string.Empty;
                EmitentePadrao.Certificado = e.CertificadoNew;
                NFeXml bLLTRBD = new NFeXml(EmitentePadrao);
                var Status = bLLTRBD.ConsultaStatus(u);
                if (Status.Item1)
                    MessageBox.Show("Conexão Ok", "SEFAZ...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show("Não há comunicação com a SEFAZ", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EmitentePadrao.Certificado = sCert;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Makes the new certificate permanent and saves its serial number through
        /// BLLEmitentes.Alterar; a null certificate stores a null serial.
        /// </summary>
        private void FrmCertificadoDigital_OnSave(object sender, CertificadoDigitalEventArgs e)
        {
            EmitentePadrao.Certificado = e.CertificadoNew;
            EmitentePadrao.NoSerieCertificado = e.CertificadoNew?.SerialNumber;
            new BLLEmitentes().Alterar(EmitentePadrao);
        }

        private void FrmCertificadoDigital_OnChange(object sender, CertificadoDigitalEventArgs e)
        {
            
        }

        private void FrmCertificadoDigital_OnCancel(object sender, CertificadoDigitalEventArgs e)
        {
            // Puts back the certificate that was active when the dialog opened.
            EmitentePadrao.Certificado = e.CertificadoOld;
        }

        /// <summary>
        /// Subscribes to the event hub and builds bllNFe with the current certificate. Without DF,
        /// the status display defaults to NF. A document already in Enviado status is queried again
        /// at once.
        /// </summary>
        private void frmNFe_Load(object sender, EventArgs e)
        {
            DFeEventHub.OnRetDFe += On_RetDFe;
            DFeEventHub.OnLogDFe += On_Log;
            bllNFe = new GENOMA.BLL.NotasFiscais.BLLNfe(EmitentePadrao.Certificado);
            bllNFe.Log += BllNFe_Log;
            bllNFe.OnNotify += BllNFe_OnNotify;
            statusNFe(DF?.StatusWrapper ?? Modelos.Enums.StatusNotasFiscais.NF);

            if(DF?.StatusWrapper == Modelos.Enums.StatusNotasFiscais.Enviado) {
                WelvaRa.BriviliaNFeNFCe bLLNFestwd = new WelvaRa.BriviliaNFeNFCe(DF);
                bLLNFestwd.ConsultarStatusEnviada();
            }
        }

        /// <summary>
        /// Shows the progress bar and wait cursor but does not reset them. A message starting with
        /// "&lt;" is kept out of the list but still written to the file. DoEvents repaints the list
        /// during long operations.
        /// </summary>
        private void ExibirLinhaLog(string mensagem, bool salvar = true)
        {
            progressBar.Visible = true;
            Cursor = Cursors.WaitCursor;
            if (mensagem[0].ToString() != "<")
            {
                lbLog.Items.Add("» " + mensagem.Trim());
                lbLog.SelectedIndex = lbLog.Items.Count - 1;
                Application.DoEvents();
            }
            if (salvar)
            {
                // One folder per year and month of DF.Emissao under LogNFe. With Numero 1234 and
                // Serie 1, the file is "000001234_1.txt".
                string folder = Path.Combine(Config.GetDFeFileDirectories.LogNFe, $"{DF.Emissao:yyyyMM}");

                try
                {
                    if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
                }
                catch { }

                // File errors are swallowed so that logging never interrupts the invoice flow.
                try
                {
                    string file = Path.Combine(folder, $"{DF.Numero:D9}_{DF.Serie}.txt");
                    File.AppendAllText(file, $"[{DateTime.Now:G}] [{DFeEventHub.NomeOrigem}] {mensagem}" + Environment.NewLine);
                }
                catch { }
            }
        }
        private void BllNFe_Log(object sender, LogEventArgs e) => ExibirLinhaLog(e.Mensagem);

        /// <summary>
        /// A missing response or Sucesso false logs the returned text and puts the error code in
        /// the caption, defaulting to "0000".
        /// </summary>
        private void BllNFe_OnNotify(object sender, NotaEletronicaEventArgs e)
        {
            string caption = "NF-e";
            MessageBoxIcon messageBoxIcon = MessageBoxIcon.Information;
            if (!(e.Resposta?.Sucesso ?? false))
            {
                ExibirLinhaLog(e.Resposta?.MensagemRetorno ?? e.ToString());
                caption = "Código do erro: " + (e.Resposta?.CodigoErro ?? "0000");
                messageBoxIcon = MessageBoxIcon.Error;
            }
            if (e.DocumentoFiscal.StatusWrapper == StatusNotasFiscais.Autorizada)
            {
                // For an authorized document whose message has neither "Rejeicao" nor "Falha", the
                // titles receive the invoice number, then the XML is either e-mailed or saved,
                // depending on NFeAutoEmail. The result dialog is shown in every case.
                if (!e.Mensagem.Contains("Rejeicao") && !e.Mensagem.Contains("Falha"))
                {
                    ObjAt.AlterarDocumentoLancamentosTitulos(e.DocumentoFiscal.IdAtendDocFiscal, e.DocumentoFiscal.Numero);
                    if (Config.NFeAutoEmail)
                        EnviarEmail(DadosPessoa.Emails, false);
                    else SalvarXML(e.DocumentoFiscal.idDFiscal, FileProtocol(e.DocumentoFiscal));
                }
            }

            MessageBoxXml.Show(e.Mensagem, caption, MessageBoxButtons.OK, messageBoxIcon, e.Resposta, e.Envio);
        }

        /// <summary>
        /// Requires approval through the "EditarXml" login and a non-null ObterDF. The editor gets
        /// the XML rebuilt by bllNFe plus the stored ArquivoNFe parsed into the same type; if
        /// parsing fails, the rebuilt one stands in for it.
        /// </summary>
        private void EditarXml()
        {
            frmNewLogin frm = new frmNewLogin("EditarXml");
            frm.ShowDialog();
            if (!frm.Permitir) return;

            var nf = ObterDF();
            Cursor = Cursors.Default;
            if (nf == null) return;

            var XmlParaEditar = bllNFe.ObterXmlEnvio(DF) as XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe;
            XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe xPropCarg;
            try
            {
                xPropCarg = XmlSources.Classes.Bases.GenericXmlClass.BuildThroughXml<XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe>(DF.ArquivoNFe);
            }
            catch
            {
                xPropCarg = XmlParaEditar;
            }

            XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe x = Formularios.EditorXml<XmlSources.Classes.NFe.enviNFe_v4_00.TEnviNFe>
                    .Editar(XmlParaEditar, xPropCarg);

            // The form is saved when the status allows it, before the cancel check, so it is
            // written even when editing is cancelled.
            if (DF.StatusPodeSerExcluidoOuAlterado) Gravar();
            if (x == null) return;

            // DF keeps the edited text with its signature removed, and the database gets the
            // editor's ByteXML.
            DF.ArquivoNFe = x.RemoverAssinatura().Xml;
            ObjDF.GravarXML(DF.idDFiscal, x.ByteXML);
        }
        private void mnuEditarXML_Click(object sender, EventArgs e) => EditarXml();

        private void cboCentroR_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Keeps DF in step with the combo; with no DF the change is ignored.
            if (DF != null) DF.IdCentroDeCusto = Convert.ToInt64(cboCentroR.SelectedValue);
        }
        private void txtInfoComplementar_TextChanged(object sender, EventArgs e)
        {
            // Copies every edit of the complementary text straight onto DF when it exists.
            if (DF != null) DF.InfoContribuinte = txtInfoComplementar.Text;
        }
        private void ExibirLog(object sender, EventArgs e)
        {
            if (lbLog.SelectedItem != null)
                MessageBox.Show(lbLog.SelectedItem.ToString(), "Log...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        private void mnuLogCopy_Click(object sender, EventArgs e)
        {
            if (lbLog.SelectedItem != null)
                Clipboard.SetText(lbLog.SelectedItem.ToString());
        }
        private void mnuLogCopyAll_Click(object sender, EventArgs e)
        {
            System.Text.StringBuilder log = new System.Text.StringBuilder();
            foreach (var item in lbLog.Items)
            {
                log.AppendLine(item.ToString());
            }
            // Clipboard.SetText rejects an empty string, so nothing is copied when the list is
            // empty.
            if (lbLog.Items.Count > 0) Clipboard.SetText(log.ToString());
        }

        /// <summary>
        /// Recreates the folder tree when the PDF folder is missing and stores the new root. The
        /// DANFE is generated from the protocol file only when ArquivoPDF does not exist yet, so an
        /// existing PDF is reused.
        /// </summary>
        private void EnviarWhats()
        {
            string pdfGerado = Config.GetDFeFileDirectories.PDF;
            if (!Directory.Exists(pdfGerado))
            {
                var novo = BLLNFe.PrepararPastaXMLs(true, EmitentePadrao.LogoNFe);
                Config.GetDFeFileDirectories.Principal = novo;
            }
            ArquivoProtocolado = FileProtocol(DF);
            string fileTarget = ArquivoPDF;
            if (!File.Exists(fileTarget))
            {
                NFeXml x = new NFeXml(EmitentePadrao);
                x.GerarDANFE(ArquivoProtocolado, fileTarget);
            }
            new frmEnviarWhats(DF, fileTarget).ShowDialog();
        }

        private void mnuEnviarWhats_Click(object sender, EventArgs e) => EnviarWhats();
    }
}
