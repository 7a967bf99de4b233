/*
 * Shows a dialog that builds an NFC-e document from an attendance record, starts its emission, and
 * reacts to the return codes raised by the static WelvaRa.DFeEventHub. Showing the form calls
 * Enviar. On_RetDFe then does one of four things: queries the status again, finishes on a success
 * code, retries in forced contingency, or settles a duplicated number after a permission login.
 * ConclusaoProcesso may print the document and then closes the form, and closing prints any
 * pending TEF receipts once. Hub handlers are attached on Load and detached on FormClosed. Log
 * lines go to the list box and, once DF exists, to a text file per document.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using Brivilia.GenomaERP.NFCe.Implementacao;
using Brivilia.GenomaERP.NFCeXML.Implementacao;

namespace GENOMA.UserNFCe
{
	public class frmEnviarNFCe : Form
    {
        private Atendimentos Atend { get; set; }
        private DocumentosFiscais DF { get; set; }
        /// <summary>
        /// Becomes true when Impressao starts or when the hub delivers a null return.
        /// </summary>
        public bool Autorizada => Autorizou;
        public string ChaveDF => Chave;
        /// <summary>
        /// Returns 0 until Enviar has built DF.
        /// </summary>
        public long IdDFiscal => DF?.idDFiscal ?? 0;
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        private System.Security.Cryptography.X509Certificates.X509Certificate2 Certificado { get; set; }
        private string CPFCNPJ { get; set; } = string.Empty;
        private string Chave { get; set; } = string.Empty;
        private System.Collections.Generic.List<ArquivosTEF.TEF_Resposta> Tefs { get; set; }
        private long idContaCaixa { get; set; }
        private bool TefImpresso { get; set; }
        /// <summary>
        /// Seconds left, shown on the consult button; each timer tick decrements it by one.
        /// </summary>
        private int NovaConsulta { get; set; }
        private bool Autorizou { get; set; }
        /// <summary>
        /// Stops Impressao from running a second time; nothing resets it.
        /// </summary>
        private bool imprimindo = false;

        public frmEnviarNFCe(Atendimentos _atend, long _idContaCaixa, string _cpfcnpj, System.Collections.Generic.List<ArquivosTEF.TEF_Resposta> _tefs, string _chave)
		{
			InitializeComponent();
            Tefs = _tefs;
            idContaCaixa = _idContaCaixa;
			Atend = _atend;
			CPFCNPJ = _cpfcnpj;
			Chave = _chave;
		}

		/// <summary>
		/// Rebuilds DF from Atend on every call, so a contingency retry works on a new document
		/// object. Without a certificate, btSair is enabled, because the form has no control box
		/// and ESC only closes it when btSair is enabled.
		/// </summary>
		private void Enviar(bool ContingenciaForcada)
		{
            Certificado = Util.EmitentePadrao.Certificado;
			if (Certificado == null)
            {
				ExibirLinhaLog("Não existe certificado válido para assinatura!");
				btSair.Enabled = true;
				return;
			}
			// Includes all items, uses an internal destination, and carries the buyer document and
			// any preset access key.
			DF = ObjDF.AtendimentoToNFCe(Atend, TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, CPFCNPJ, Chave);
            DF.IdContaCaixa = idContaCaixa;
			if (ContingenciaForcada)
            {
				// Forced contingency sets emission type 9, the server timestamp and the configured
				// justification, and stores them with AlterarDetalhesContingencia before emitting.
				DF.TipoEmissao = 9;
				DF.dhCont = BLLGeral.DataHoraServidor;
				DF.JustContingencia = Util.Config.nfceConfig.JustCont;
				ObjDF.AlterarDetalhesContingencia(DF);
			}
            var objNFCE = new WelvaRa.BriviliaNFeNFCe(DF);
            objNFCE.EmitirNF(false);
        }

        private void Impressao()
        {
            try
            {
                if (imprimindo) return;
                imprimindo = true;
                //Desabilita a verificação
                btConsultar.Enabled = false;

                // Set before printing starts, so Autorizada reports true even if printing later
                // throws.
                Autorizou = true;

                //Pegando o caminho em que o DANFCE é salvo
                string DanfcePath = Path.Combine(Application.StartupPath, "DANFCe.pdf");

                // When Impressao is 0, neither the print nor the WhatsApp option is offered.
                if (Util.Config.nfceConfig.Impressao == 0)
                {
                    string msg = "Sistema configurado para não imprimir NFC-e";
                    ExibirLinhaLog(msg);
                    MessageBox.Show(msg, "Sem impressão...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // With ImprimirDireto enabled there is no choice dialog, and format 1 is
                    // printed.
                    int formatoImpressao = 1;
                    bool enviarWhats = false;
                    if (!Util.Config.nfceConfig.ImprimirDireto)
                    {
                        frmSelTipoConcluir terminouSelecao = new frmSelTipoConcluir();
                        terminouSelecao.ShowDialog();
                        enviarWhats = terminouSelecao.enviarWhats;                       
                        formatoImpressao = terminouSelecao.imprimir;
                    }

                    // The PDF is sent by WhatsApp only when the user chose a format of 0 or less
                    // and ticked the WhatsApp option.
                    if (formatoImpressao > 0)
                    {
                        var nfceXml = new NFCeXml(null, Util.EmitentePadrao);
                        nfceXml.Imprimir(DF, formatoImpressao);
                    }
                    else if (enviarWhats) 
                    {
                        EnviarWhats();
                    }
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private string GerarArquivoPDF() 
        {
            // Reloads DF from the database by its id before rendering the A4 PDF, replacing the
            // form's DF.
            DF = ObjDF.Exibir(DF.idDFiscal, true, true);
            var nfceXml = new NFCeXml(null, Util.EmitentePadrao);
            return nfceXml.DANFEA4(DF);
        }
        private void EnviarWhats() 
        {
            string arquivo = GerarArquivoPDF();
            var enviarZap = new frmEnviarWhats(DF, arquivo) { SairAoEnviar = true };
            enviarZap.ShowDialog();
        }
        /// <summary>
        /// Appends the line and selects it so the list scrolls to the newest entry. The file is
        /// LogNFCe/&lt;emission yyyyMM&gt;/&lt;Numero:D9&gt;_&lt;Serie:D3&gt;.txt, so number 1234,
        /// series 1 gives 000001234_001.txt. Directory and write errors are swallowed so that
        /// logging never interrupts emission.
        /// </summary>
        private void ExibirLinhaLog(string mensagem, bool salvar = true)
		{
			lbLog.Items.Add("» " + mensagem.Trim());
            lbLog.SelectedIndex = lbLog.Items.Count - 1;
            // Hub log lines come through On_Log with salvar false and are only displayed.
            if (salvar && DF != null)
			{
				string text = Path.Combine(Util.Config.GetDFeFileDirectories.LogNFCe, DF.Emissao.ToString("yyyyMM"));
				try
				{
					if (!Directory.Exists(text))
						Directory.CreateDirectory(text);
				}
				catch { }
				try
				{
					string path = Path.Combine(text, $"{DF.Numero:D9}_{DF.Serie:D3}.txt");
					File.AppendAllText(path, $"[{DateTime.Now:G}] [{WelvaRa.DFeEventHub.NomeOrigem}] {mensagem}" + Environment.NewLine);
				}
				catch { }
			}
		}

		#region Eventos

		private void frmEnviarNFCe_Shown(object sender, EventArgs e) => Enviar(false);

		private void frmEnviarNFCe_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				// ESC follows the enabled state of btSair, so the window cannot be dismissed while
				// btSair is disabled.
				e.Handled = true;
                if (btSair.Enabled)
                    Close();
			}
		}

        private void frmEnviarNFCe_FormClosing(object sender, FormClosingEventArgs e)
        {
            // TefImpresso keeps a second closing pass from printing the TEF receipts again.
            if (Tefs != null && !TefImpresso)
            {
                var impressaoTEF = new ImpressaoTEF();
                impressaoTEF.ImprimirTEF(Tefs);
                TefImpresso = true;
            }
        }

        /// <summary>
        /// The post-decrement shows the current value first: with 3, the text reads "3s" and the
        /// counter becomes 2. At 0 the label resets and the timer stops.
        /// </summary>
        private void tmrConsulta_Tick(object sender, EventArgs e)
		{
			if (NovaConsulta <= 0)
			{
				btConsultar.Text = "[F3] - Consultar";
				tmrConsulta.Enabled = false;
			}
			else
			{
				btConsultar.Text = $"[F3] - Consultar - {NovaConsulta--}s";
			}
		}

		private void btLog_Click(object sender, EventArgs e)
		{
			if (DF == null)
				return;

			// Opens the same per-document log file that ExibirLinhaLog writes, using the shell's
			// associated application.
			new Process
			{
				StartInfo = new ProcessStartInfo(Path.Combine(Util.Config.GetDFeFileDirectories.LogNFCe, $"{DF.Emissao:yyyyMM}", $"{DF.Numero:D9}_{DF.Serie:D3}.txt"))
				{
					UseShellExecute = true
				}
			}.Start();
		}

		private void btSair_Click(object sender, EventArgs e) => Close();

        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);

        /// <summary>
        /// Marshals the call onto the control's UI thread with Invoke. It then uses reflection to
        /// set every public property whose name matches propName, ignoring case.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                SetControlValueCallback set = new SetControlValueCallback(SetControlPropertyValue);
                oControl.Invoke(set, new object[] {
                    oControl,
                    propName,
                    propValue
                });
            }
            else
            {
                Type t = oControl.GetType();
                PropertyInfo[] props = t.GetProperties();

                foreach (PropertyInfo p in props)
                {
                    if (p.Name.ToUpper() == propName.ToUpper())
                    {
                        p.SetValue(oControl, propValue, null);
                    }
                }
            }
        }

        private void mnuAlterarChaveNFCe_Click(object sender, EventArgs e)
        {
            if (DF == null)
                return;

            // Changing the key requires a successful permission login under "ChaveAcesso".
            frmNewLogin liberacao = new frmNewLogin("ChaveAcesso");
            liberacao.ShowDialog();
            if (!liberacao.Permitir)
                return;

            frmAlterarChaveNFCe frm = new frmAlterarChaveNFCe(DF);
            frm.ShowDialog();
            string novaChave = frm.ChaveNFCe;
            if (string.IsNullOrEmpty(novaChave))
                return;

            // cNF is the 8 characters starting at index 35 of the new key, and Substring throws if
            // the key is shorter than 43 characters. Both DF and Chave are updated, so ChaveDF
            // reflects the change.
            DF.cNF = novaChave.Substring(35, 8);
            DF.ChaveNFe = Chave = novaChave;
        }

        private void btAjuda_Click(object sender, EventArgs e) => PedirAjuda.Ajudar();

        private void lbLog_DoubleClick(object sender, EventArgs e)
        {
            if (lbLog.SelectedItem != null)
                MessageBox.Show(lbLog.SelectedItem.ToString(), "Log...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void frmEnviarNFCe_Load(object sender, EventArgs e)
        {
            // Handlers on the static hub must be removed in FormClosed, otherwise the closed form
            // would keep receiving events.
            WelvaRa.DFeEventHub.OnRetDFe += On_RetDFe;
            WelvaRa.DFeEventHub.OnLogDFe += On_Log;
        }

        private void frmEnviarNFCe_FormClosed(object sender, FormClosedEventArgs e)
        {
            WelvaRa.DFeEventHub.OnRetDFe -= On_RetDFe;
            WelvaRa.DFeEventHub.OnLogDFe -= On_Log;
        }

        /// <summary>
        /// Closes the form for any code, but only 100 and 150 reach Impressao, so 101 and 151 close
        /// without printing.
        /// </summary>
        private void ConclusaoProcesso(int codigo)
        {
            int[] cStatImprimir = { 100, 150 };
            if (cStatImprimir.Contains(codigo))
                Impressao();
            Close();
        }

        private void On_RetDFe(object sender, WelvaRa.DFeRetorno e)
		{
			// A null return is treated as authorised, with no printing and no closing.
			if (e == null)
            {
                Autorizou = true;
                return;
            }

			// For 128 and 135 the status of the sent document is queried again, and btSair stays
			// disabled.
			int[] numConsultar = { 128, 135 };
			if (numConsultar.Contains(e.Codigo))
			{
				var tmp = new WelvaRa.BriviliaNFeNFCe(DF);
				tmp.ConsultarStatusEnviada();
			}
			else
			{
				// On success, DF is replaced by the document returned with the event before
				// concluding.
				int[] Sucesso = { 100, 101, 150, 151 };
				if (Sucesso.Contains(e.Codigo))
				{
					DF = e.NF;
					ConclusaoProcesso(e.Codigo);
				}
				else
				{
					// Any code other than 0, 204 and 539 can trigger an automatic contingency
					// emission. This needs normal emission, ContForcada enabled and a DF status of
					// NF, GE or AS.
					int[] numTratar = { 0, 204, 539 };
					if (!numTratar.Contains(e.Codigo))
					{
						if (DF.tpEmissaoNFe == TipoEmissaoNFe.Normal && Util.Config.nfceConfig.ContForcada && new string[] { "NF", "GE", "AS" }.Contains(DF.Status))
						{
							ExibirLinhaLog("Sistema configurado para emitir em contingência em caso de erro na emissão!");
							ExibirLinhaLog("Emitindo em contingência automaticamente. Aguarde!");
							Enviar(true);
						}
					}
					if (e.Codigo == 204)
					{
						// For 204, the returned document is marked authorised with the duplicate's
						// protocol, version and date, but only if the duplicate reports 100 or 150
						// and a "NFeDuplicada" login allows it. ConclusaoProcesso then receives
						// the duplicate's code, so printing follows.
						int[] cStatDuplicada = { 100, 150 };
						if (cStatDuplicada.Contains(e.Duplicada?.Codigo ?? 0))
						{
							MessageBox.Show("Atenção!\n\n" +
								"O número da NFC-e que você está tentando emitir já foi utilizado em outra nota fiscal e a mesma se encontra registrada na SEFAZ.\n\n" +
								$"Número {DF.Numero}, série {DF.Serie}.",
								"Duplicidade...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							frmNewLogin permissoes = new frmNewLogin("NFeDuplicada");
							permissoes.ShowDialog();
							if (permissoes.Permitir)
                            {
								DF = e.NF;
								DF.Status = "AU";
								DF.ProtAutorizacao = e.Duplicada.Protocolo;
								DF.verAplic = e.Duplicada.VerAplic;
								DF.DataAutorizacao = e.Duplicada.Data;
								var tmp = new WelvaRa.BriviliaNFeNFCe(DF);
								tmp.ProcessarAutorizacao(null);
								ConclusaoProcesso(e.Duplicada.Codigo);
							}
						}
					}
					// Reached on every code that is neither a query nor a success, so the user can
					// leave after a failure.
					btSair.Enabled = true;
				}
			}
		}

		private void On_Log(object sender, string e) => ExibirLinhaLog(e, false);

        #endregion

        #region Designer

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btConsultar;
        private System.Windows.Forms.Timer tmrConsulta;
        private System.Windows.Forms.Button btAjuda;
        private System.Windows.Forms.Button btLog;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterarChaveNFCe;
        private System.Windows.Forms.Button btSair;
        private System.Windows.Forms.Panel pnLog;
        private System.Windows.Forms.ListBox lbLog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btSair and btConsultar start disabled, and ControlBox is false. KeyPreview lets the
        /// form's KeyDown see ESC and F3 before the focused control does.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnviarNFCe));
            this.btSair = new System.Windows.Forms.Button();
            this.btConsultar = new System.Windows.Forms.Button();
            this.btAjuda = new System.Windows.Forms.Button();
            this.btLog = new System.Windows.Forms.Button();
            this.tmrConsulta = new System.Windows.Forms.Timer(this.components);
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAlterarChaveNFCe = new System.Windows.Forms.ToolStripMenuItem();
            this.pnLog = new System.Windows.Forms.Panel();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.ctxMenu.SuspendLayout();
            this.pnLog.SuspendLayout();
            this.SuspendLayout();

            btSair.BackgroundImageLayout = ImageLayout.Stretch;
            btSair.Cursor = Cursors.Hand;
            btSair.Enabled = false;
            btSair.Image = global::GENOMA.UserNFCe.Properties.Resources.fechar;
            btSair.ImageAlign = ContentAlignment.MiddleLeft;
            btSair.Location = new Point(440, 145);
            btSair.Name = "btSair";
            btSair.Size = new Size(138, 27);
            btSair.TabIndex = 9;
            btSair.Text = "[ESC] - Sair";
            btSair.Click += new EventHandler(this.btSair_Click);
            btConsultar.BackgroundImageLayout = ImageLayout.Stretch;
            btConsultar.Cursor = Cursors.Hand;
            btConsultar.Enabled = false;
            btConsultar.Image = global::GENOMA.UserNFCe.Properties.Resources.lupa;
            btConsultar.ImageAlign = ContentAlignment.MiddleLeft;
            btConsultar.Location = new Point(152, 145);
            btConsultar.Name = "btConsultar";
            btConsultar.Size = new Size(138, 27);
            btConsultar.TabIndex = 5;
            btConsultar.Text = "[F3] - Consultar";

            btAjuda.BackgroundImageLayout = ImageLayout.Stretch;
            btAjuda.Cursor = Cursors.Hand;
            btAjuda.Image = global::GENOMA.UserNFCe.Properties.Resources.ajuda16;
            btAjuda.ImageAlign = ContentAlignment.MiddleLeft;
            btAjuda.Location = new Point(296, 145);
            btAjuda.Name = "btAjuda";
            btAjuda.Size = new Size(138, 27);
            btAjuda.TabIndex = 6;
            btAjuda.Text = "[F1] - Ajuda";
            btAjuda.Click += new EventHandler(this.btAjuda_Click);

            btLog.BackgroundImageLayout = ImageLayout.Stretch;
            btLog.Cursor = Cursors.Hand;
            btLog.Image = global::GENOMA.UserNFCe.Properties.Resources.table_edit;
            btLog.ImageAlign = ContentAlignment.MiddleLeft;
            btLog.Location = new Point(8, 145);
            btLog.Name = "btLog";
            btLog.Size = new Size(138, 27);
            btLog.TabIndex = 7;
            btLog.Text = "Arquivo de Log";
            btLog.Click += new EventHandler(this.btLog_Click);

            tmrConsulta.Interval = 1000;
            tmrConsulta.Tick += new EventHandler(this.tmrConsulta_Tick);

            ctxMenu.Items.AddRange(new ToolStripItem[] { mnuAlterarChaveNFCe });
            ctxMenu.Name = "ctxMenu";
            ctxMenu.Size = new Size(211, 26);

            mnuAlterarChaveNFCe.Image = global::GENOMA.UserNFCe.Properties.Resources.table_edit;
            mnuAlterarChaveNFCe.Name = "mnuAlterarChaveNFCe";
            mnuAlterarChaveNFCe.Size = new Size(210, 22);
            mnuAlterarChaveNFCe.Text = "Alterar Chave de Acesso...";
            mnuAlterarChaveNFCe.Click += new EventHandler(this.mnuAlterarChaveNFCe_Click);

            pnLog.BackColor = Color.FromArgb(235, 236, 239);
            pnLog.Controls.Add(this.lbLog);
            pnLog.Dock = DockStyle.Top;
            pnLog.Location = new Point(8, 8);
            pnLog.Margin = new Padding(2);
            pnLog.Name = "pnLog";
            pnLog.Padding = new Padding(5);
            pnLog.Size = new Size(570, 132);
            pnLog.TabIndex = 31;

            lbLog.BackColor = Color.FromArgb(235, 236, 239);
            lbLog.BorderStyle = BorderStyle.None;
            lbLog.Dock = DockStyle.Fill;
            lbLog.Font = new Font("Consolas", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lbLog.ForeColor = SystemColors.ControlText;
            lbLog.FormattingEnabled = true;
            lbLog.Items.AddRange(new object[] {
            "Atividade:"});
            lbLog.Location = new Point(5, 5);
            lbLog.Margin = new Padding(2);
            lbLog.Name = "lbLog";
            lbLog.Size = new Size(560, 122);
            lbLog.TabIndex = 0;
            lbLog.DoubleClick += new EventHandler(this.lbLog_DoubleClick);

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(586, 183);
            ContextMenuStrip = ctxMenu;
            ControlBox = false;
            Controls.Add(this.pnLog);
            Controls.Add(this.btSair);
            Controls.Add(this.btConsultar);
            Controls.Add(this.btAjuda);
            Controls.Add(this.btLog);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true; 
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEnviarNFCe";
            Padding = new Padding(8);
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Aguarde...";
            FormClosing += new FormClosingEventHandler(this.frmEnviarNFCe_FormClosing);
            FormClosed += new FormClosedEventHandler(this.frmEnviarNFCe_FormClosed);
            Load += new EventHandler(this.frmEnviarNFCe_Load);
            Shown += new EventHandler(this.frmEnviarNFCe_Shown);
            KeyDown += new KeyEventHandler(this.frmEnviarNFCe_KeyDown);
            ctxMenu.ResumeLayout(false);
            pnLog.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
