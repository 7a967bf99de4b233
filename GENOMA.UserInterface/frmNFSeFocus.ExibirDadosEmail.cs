/*
 * Shows, edits and emails a service invoice (NFSe) held in the form's DF document. ExibirDados
 * loads DF by number and series or by Id, copies its fields into the controls, reloads items and
 * payments and sets which menus are usable. Emailing runs EnviarMaisEmail, then EnviarEmail, which
 * gathers optional boleto PDFs and calls EmailNFSe once per address. EmailNFSe fills an HTML
 * template and sends the PDF, XML and boletos over SMTP using the EmitentePadrao settings. When
 * the form is shown, a pending note starts a status query, and a static flag lets only one such
 * query run at a time.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.IO;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.Net.Http.Headers;
using System.Net.Http;
using System.Security.Authentication;

using zFerramentas;
using DevExpress.XtraEditors;
using Auxiliar;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;

using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;

namespace GENOMA.UserInterface
{
	public partial class frmNFSeFocus : Form
	{
		#region Métodos

		#region Exibir NFSe

		void ExibirDados(bool botaoExibir)
		{
			// Marks the document as already stored; IncluirItem compares tipo with "A" to decide
			// whether the note must be saved before an item is added.
			this.tipo = "A";

			BotoesFormularios botoes;

			// The button path looks the note up by typed number and series, for model "SE" in the
			// production environment; otherwise the known Id is used.
			if (botaoExibir)
				DF = ObjDF.Exibir(ObjDF.ExisteNFe(txtNumNF.Valor32, "SE", txtSerie.Text, AmbienteNFe.Producao));
			else
				DF = ObjDF.Exibir(Id);

			StatusAtual = DF.Status;

			// Printing linked attendances is offered only when the note has none yet and its
			// status is NF.
			mnuImpAtend.Enabled = (!DF.TemAtendimentoRelacionado && DF.StatusWrapper.Equals(StatusNotasFiscais.NF));

			CarregarResponsavel(DF.idResponsavel);
			SelecionarPessoa(DF.idPessoa, DF.idEndereco);

			DF.ListaAtendimentosRelacionados = ObjAt.Exibir(DF.IdAtendDocFiscal);
			// The billing page is hidden once any related attendance is already invoiced.
			tpCobranca.PageVisible = (!DF.TemAtendimentoFaturado);

			mnuCancelarNFe.Enabled = (DF.Status == "AU");

			btNumeroNF.Visible = DF.TemAtendimentoRelacionado;

			txtDEmissao.Text = DF.Emissao.ToShortDateString();
			txtHEmissao.Text = DF.Emissao.ToLongTimeString();
			if (DF.DataSaida.HasValue) txtDSaida.Text = Convert.ToDateTime(DF.DataSaida).ToShortDateString(); else txtDSaida.Text = string.Empty;
			// Keeps the first eight characters of the time text, e.g. "14:05:30" out of
			// "14:05:30.5000000".
			if (DF.HoraSaida != null) txtHSaida.Text = DF.HoraSaida.Value.ToString().Substring(0, 8); else txtHSaida.Text = string.Empty;

			cboFinalidade.SelectedIndex = RetornarIndice(DF.Finalidade, "Finalidade");
			cboFormaPagto.SelectedIndex = RetornarIndice(DF.FormaPagamento, "FormaPagamento");
			cboResponsavel.SelectedValue = DF.idResponsavel;
			txtInfoComplementar.Text = DF.InfoContribuinte;

			this.previa_numNFS = DF.Numero.ToString(); txtNumNF.Text = previa_numNFS;
			txtSerie.Text = DF.Serie;

			cboTipoOperacao.SelectedIndex = RetornarIndice(DF.TipoOperacao, "TipoOperacao");
			if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0) cboNatureza.SelectedIndex = 0;

			txtTotServicos.Text = DF.TotalServicos.ToString();
			txtOutDesp.Text = DF.OutrasDespesas.ToString();
			txtTotDesconto.Text = DF.TotalDesconto.ToString();
			txtTotNota.Text = DF.TotalNota.ToString();
			txtBaseCalcISS.Text = DF.BaseCalculoISS.ToString();
			txtPISServ.Text = DF.PISServico.ToString();
			txtTotISS.Text = DF.TotalISS.ToString();
			chkDeduzir.Checked = DF.DeduzirISS;
			txtCOFINSServ.Text = DF.COFINSServico.ToString();
			txtValRetPIS.Text = DF.ValorRetidoPIS.ToString();
			txtValRetCSLL.Text = DF.ValorRetidoCSLL.ToString();
			txtValRetCOFINS.Text = DF.ValorRetidoCOFINS.ToString();
			txtPercRetPIS.Text = DF.PercentRetidoPIS.ToString();
			txtPercRetCSLL.Text = DF.PercentRetidoCSLL.ToString();
			txtPercRetCOFINS.Text = DF.PercentRetidoCOFINS.ToString();
			txtValRetIRRF.Text = DF.ValorRetidoIRRF.ToString();
			txtRetPrevSocial.Text = DF.RetencaoPrevSocial.ToString();
			txtBaseCalcIRRF.Text = DF.BaseCalculoIRRF.ToString();
			txtBaseRetPrevSocial.Text = DF.BCRetencaoPrevSocial.ToString();

			cboIND_DEC.SelectedIndex = RetornarIndice(cboIND_DEC.Name, DF.IND_DEC);
			cboIND_NAT_REC.SelectedIndex = RetornarIndice(cboIND_NAT_REC.Name, DF.IND_NAT_REC);
			cboIND_NAT_RET.SelectedIndex = RetornarIndice(cboIND_NAT_RET.Name, DF.IND_NAT_RET);
			txtCOD_REC.Text = DF.COD_REC;
			// "A" selects the first entry; any other value, null included, selects the second.
			cboTipoRecolhimento.SelectedIndex = DF.TipoRecolhimento == "A" ? 0 : 1;
			// The stored number is used directly as the combo index.
			cboTipoRetenPisCofinsCsll.SelectedIndex = DF.TipoRetenPisCofinsCsll;

			lblChaveAcesso.Text = string.IsNullOrWhiteSpace(DF.ChaveNFe) ? "..." : DF.ChaveNFe;
			lblCodVerificacao.Text = string.IsNullOrWhiteSpace(DF.CodVerificacao) ? "..." : DF.CodVerificacao;
			lblDataAutorizacao.Text = DF.DataAutorizacao.HasValue ? DF.DataAutorizacao.Value.ToString("G") : "...";
			lblDataCancelamento.Text = DF.DataCancelamento.HasValue ? DF.DataCancelamento.Value.ToString("G") : "...";
			lblIdAPI.Text = DF == null || !DF.idAPI.HasValue ? "..." : DF.idAPI.ToString();

			txtFaturaNumero.Text = DF.FaturaNumero;
			txtFaturaValDesconto.Text = DF.FaturaValDesconto.ToString();
			// The net invoice value is shown in three controls at once.
			lblTotalNFe.Text = lblTroco.Text = txtFaturaValLiquido.Text = DF.FaturaValLiquido.ToString();
			txtFaturaValOriginal.Text = DF.FaturaValOriginal.ToString();

			if (!string.IsNullOrEmpty(DF.UFIESubstituto)) cboUFIESubstituto.SelectedValue = DF.UFIESubstituto;
			txtIESubstituto.Text = DF.IESubstituto;

			if (cboTipoOperacao.SelectedIndex == 1) tpCobranca.PageVisible = (!DF.TemAtendimentoFaturado);

			CarregarPagtos();
			// Attendance ids already set on the form are kept; DF's ids are used only when the
			// list is null or empty.
			if (!(idsAtends?.Any() ?? false)) this.idsAtends = DF.IdAtendDocFiscal;

			ListarItens();

			// An authorized ("AU") or cancelled ("CA") service note can no longer be saved or get
			// a boleto.
			if (DF.Modelo == "SE") if ("AU|CA".Contains(DF.Status)) { mnuGerarBoleto.Enabled = false; mnuGravar.Enabled = false; }

			// Runs after the menu items are set, so the toolbar helper reads their final enabled
			// states.
			botoes = new BotoesFormularios(this.pnFerramentas, mnuOpcoes); botoes.AlterarEnabled();
		}

		#endregion

		#region Enviar Email NFSe - ACBr

		void EnviarMaisEmail()
		{
			// The PDF and XML paths checked below are the same fields EmailNFSe attaches. If both
			// are missing, the PDF check comes first, so only one message is shown.
			ObterArquivos(false);

			if (!File.Exists(arquivoPDF))
			{
				MessageBox.Show("Arquivo PDF não encontrado.", "Arquivo...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			else if (!File.Exists(arquivoXML))
			{
				MessageBox.Show("Arquivo XML não encontrado.", "Arquivo...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// The dialog starts with the recipient's stored addresses; nothing is sent if the user
			// leaves the list empty.
			frmEmails frmEmails = new frmEmails(DF.destinatario.Emails, "Enviar Nota Fiscal de Serviços por Email");
			frmEmails.ShowDialog();

			if (frmEmails.emails.Count > 0)
				EnviarEmail(frmEmails.emails, frmEmails.MeColocarEmCopia);
		}

		async void EnviarEmail(List<string> emails, bool meColocarEmCopia = false)
		{
			if (!emails.Count.Equals(default)) // Montar arquivos anexo
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					// Lets the wait cursor paint before the blocking title lookup and dialogs.
					Application.DoEvents();

					var titulos = ObjT.ExibirTitulosPorDocumentoFiscal(DF);
					var boletos = new List<string>();

					// The boleto dialog opens only when some title has a boleto; if it is
					// cancelled, the list stays empty and only the PDF and XML are sent.
					if (titulos?.Any(x => x.TemBoleto) ?? false)
					{
						using var frmBoletos = new Formularios.frmBoletosEmitir(titulos.ToList());
						if (frmBoletos.ShowDialog() == DialogResult.OK)
						{
							boletos = frmBoletos.BoletosPDF;
						}
					}

					// Each non-empty address gets its own message and its own result box. On
					// failure EmailNFSe has already shown the error, so the user sees two boxes.
					foreach (var email in emails)
					{
						if (!string.IsNullOrEmpty(email))
						{
							if (await EmailNFSe(boletos, email, meColocarEmCopia))
							{
								MessageBox.Show("Email enviado com sucesso!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
							else
							{
								MessageBox.Show("Falha no envio do email!", "Email...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							}
						}
					}

					return;
				}
				catch (Exception err)
				{
					MessageBox.Show("Ocorreu um erro ao tentar enviar email.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + err.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha ao enviar email...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				finally
				{
					this.Cursor = Cursors.Default;
					Application.DoEvents();
				}
			}
		}

		/// <summary>
		/// Returns true after the send completes and false after showing any exception raised
		/// inside the try.
		/// </summary>
		public async Task<bool> EmailNFSe(List<string> arqBoletos, string destinatario, bool meColocarEmCopia)
		{
			var mMessage = new MailMessage();
			var smtpClient = new SmtpClient();
			var anexos = new List<Attachment>();

			// Attachments are opened before the try, so a missing file raises to the caller's
			// catch rather than this method's.
			anexos.Add(new Attachment(arquivoPDF));
			anexos.Add(new Attachment(arquivoXML));

			// A null boleto list becomes empty; paths that no longer exist are skipped.
			arqBoletos ??= new();
			arqBoletos?.ForEach(arqBoleto => { if (File.Exists(arqBoleto)) anexos.Add(new Attachment(arqBoleto)); });


			try
			{
				string body = BLLGeral.EnvioNFSeHTML.ToString();
				// Fills the template placeholders from the emitter and DF. The value is formatted
				// as currency and also written out in words in lower case.
				var MensagemDoEmail = body
								.Replace("[Ano]", DateTime.Today.Year.ToString())
								.Replace("[Nome_Beneficiario]", EmitentePadrao.RazaoSocial)
								.Replace("[Fone_Beneficiario]", EmitentePadrao.Fone)
								.Replace("[CNPJ_Beficiario]", EmitentePadrao.CNPJ)
								.Replace("[Nome_Pagador]", DF.destinatario.Nome)
								.Replace("[CPF_CNPJ]", (DF.destinatario.Pessoa == "F" ? "CPF" : "CNPJ"))
								.Replace("[CPFCNPJ_Pagador]", DF.destinatario.CPFCNPJ)
								.Replace("[Emissao]", DF.Emissao.ToShortDateString())
								.Replace("[Numero_Documento]", DF.Numero.ToString())
								.Replace("[Codigo_Autenticidade]", DF.CodVerificacao)
								.Replace("[Chave_Acesso]", DF.ChaveNFe)
								.Replace("[Valor]", DF.TotalNota.ToString("C2"))
								.Replace("[Valor_Extenso]", Converter.toExtenso(DF.TotalNota, "real", "reais", "centavo", "centavos", true).ToLower());

				// The sender, the optional copy and the SMTP login all use the emitter's address.
				mMessage.From = new MailAddress(EmitentePadrao.Email);
				mMessage.To.Add(destinatario);
				if (meColocarEmCopia) mMessage.CC.Add(EmitentePadrao.Email);
				// The configuration flag picks the unaccented subject.
				mMessage.Subject = EmitentePadrao.nfeConfig.xRemoverAcentosAssuntoEmail ? "Nota Fiscal de Servicos" : "Nota Fiscal de Serviços";
				mMessage.Body = MensagemDoEmail;

				foreach (var item in anexos) mMessage.Attachments.Add(item);

				mMessage.IsBodyHtml = true;
				mMessage.Priority = MailPriority.Normal;
				// Subject and body are encoded as ISO-8859-1.
				mMessage.SubjectEncoding = Encoding.GetEncoding("ISO-8859-1");
				mMessage.BodyEncoding = Encoding.GetEncoding("ISO-8859-1");

				smtpClient.UseDefaultCredentials = false;
				smtpClient.Credentials = new NetworkCredential(EmitentePadrao.Email, EmitentePadrao.Senha);
				smtpClient.Host = EmitentePadrao.SMTPHost;
				smtpClient.Port = EmitentePadrao.Porta;
				smtpClient.EnableSsl = EmitentePadrao.SSL;

				await smtpClient.SendMailAsync(mMessage);

				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			finally
			{
				// Disposing the message also disposes the attachments added to it, releasing the
				// open files.
				mMessage.Dispose();
				smtpClient.Dispose();
			}
		}

		#endregion

		#region Valores Dinâmicos

		/// <summary>
		/// Maps a stored code to a combo index for the three indicator combos. Unknown codes fall
		/// back to the "99" entry (5) for cboIND_NAT_RET and to 0 for the others; any other combo
		/// name gives 0.
		/// </summary>
		Int32 RetornarIndice(string combo, string valor)
		{
			if (combo == "cboIND_NAT_RET")
			{
				switch (valor)
				{
					case "01": return 0;
					case "02": return 1;
					case "03": return 2;
					case "04": return 3;
					case "05": return 4;
					case "99": return 5;
					default: return 5;
				}
			}
			else if (combo == "cboIND_NAT_REC")
			{
				switch (valor)
				{
					case "0": return 0;
					case "1": return 1;
					default: return 0;
				}
			}
			else if (combo == "cboIND_DEC")
			{
				switch (valor)
				{
					case "0": return 0;
					case "1": return 1;
					default: return 0;
				}
			}
			else return 0;
		}

		/// <summary>
		/// Inverse of RetornarIndice, e.g. "03" to index 2 and back to "03". With no selection
		/// (-1), cboIND_NAT_RET gives "99" and any other combo gives "1".
		/// </summary>
		string RetornarValor(System.Windows.Forms.ComboBox combo)
		{
			if (combo.Name == "cboIND_NAT_RET")
			{
				switch (combo.SelectedIndex)
				{
					case 0: return "01";
					case 1: return "02";
					case 2: return "03";
					case 3: return "04";
					case 4: return "05";
					case 5: return "99";
					default: return "99";
				}
			}
			else
			{
				switch (combo.SelectedIndex)
				{
					case 0: return "0";
					default: return "1";
				}
			}
		}

		#endregion

		#endregion

		private void frmNFSeFocus_Shown(object sender, EventArgs e)
		{
			// Outside the normal tax regime the tax column is labelled CSOSN.
			if (EmitentePadrao.RegimeTributario != RegimeTributarioPessoaJuridica.RegimeNormal)
				this.colCST.HeaderText = "CSOSN";

			// A form opened without an Id is a new note and gets the next number.
			if (!(Id > 0))
				ProximoNumero();

			// A note still pending ("PR") with an API reference is queried again. The call is not
			// awaited, so the form finishes opening while it runs.
			if (!string.IsNullOrWhiteSpace(DF?.RefAPI) && DF?.Status == "PR")
			{
				Zfocus_ConsultarRef();
			}

			txtNumNF.Focus();
		}

		/// <summary>
		/// Static, so it is shared by every open instance of this form.
		/// </summary>
		private static int _consultaEmAndamento = 0;  // 0 = livre, 1 = ocupado

		private async Task Zfocus_ConsultarRef()
		{
			// Sets the flag to 1 only if it was 0. Any caller that finds 1 returns at once,
			// leaving the running query alone.
			if (Interlocked.CompareExchange(ref _consultaEmAndamento, 1, 0) != 0)
				return; // Já existe uma consulta rodando, aborta.

			tabNotaFiscal.SelectedTabPage = tpPrincipal;

			try
			{
				// Only cancellation is swallowed; any other exception leaves this method after the
				// finally block has reset the flag and the UI.
				await ObjZfocus.ConsultarAsync(DF.RefAPI, DF.idDFiscal, DF.Emissao);
			}
			catch (OperationCanceledException) { }
			finally
			{
				Interlocked.Exchange(ref _consultaEmAndamento, 0); // Libera para outras consultas

				progressBar.Visible = false;
				Cursor = Cursors.Default;
			}
		}

		void CarregarCentro(Int64 idCentro)
		{
			BLLCentros bll = new BLLCentros();
			cboCentroR.DataSource = bll.Relatorio("", true, false);
			cboCentroR.ValueMember = "idCentro";
			cboCentroR.DisplayMember = "Descricao";
			// With no centre id, the first entry of the list is selected.
			if (idCentro > 0) cboCentroR.SelectedValue = idCentro; else cboCentroR.SelectedIndex = 0;
		}

		void verificarExistenciaNF()
		{
			// Both number and series are needed for the lookup.
			if (string.IsNullOrWhiteSpace(txtNumNF.Text) || string.IsNullOrWhiteSpace(txtSerie.Text)) return;

			var ultId = ObjDF.ExisteNFe(txtNumNF.Valor32, "SE", txtSerie.Text, AmbienteNFe.Producao);

			// A note with related attendances cannot take another existing note's number: the
			// message is shown and DF's own number is put back. E.g. editing note 10 and typing
			// 12, which exists, restores 10.
			if (ultId > 0 && DF != null && DF.TemAtendimentoRelacionado == true && txtNumNF.Valor32 != DF.Numero)
			{
				DocumentosFiscais d = ObjDF.Exibir(ultId, false, false);
				string msg = string.Format("Nota Fiscal já emitida.\n\nDestinatário: {0}\nData de Emissão: {1:d}\nValor Total: {2:C2}", d.Nome, d.Emissao, d.TotalNota);

				MessageBox.Show(msg, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Information);

				txtNumNF.Text = DF.Numero.ToString();
				txtNumNF.Focus();
			}
			else if (DF != null)
			{
				// For other loaded notes, the panel only warns that the typed number belongs to
				// another note.
				pnNotaExistente.Visible = ultId > 0 && txtNumNF.Valor32 != DF.Numero;
			}
			else
			{
				// Without a loaded note, the found id becomes the form's Id.
				this.Id = ultId;
				pnNotaExistente.Visible = (ultId > 0);
			}
		}

		void IncluirItem()
		{
			if (tipo != "A")
			{
				// A note not yet stored is saved first; the item is not added if saving fails.
				if (!gravarNF(false))
				{
					tabNotaFiscal.SelectedTabPage = tpPrincipal;
					return;
				}
			}

			// Index 0 counts as no responsible person chosen.
			if (!(cboResponsavel.SelectedIndex > 0))
			{
				MessageBox.Show("Informe o responsável pela NF.", "GENOMA " + System.DateTime.Today.Year.ToString() + "...", MessageBoxButtons.OK, MessageBoxIcon.Information);
				tabNotaFiscal.SelectedTabPage = tpPrincipal;
				cboResponsavel.Focus();
				return;
			}

			new frmNFeItem(DF, dgvItens, Convert.ToInt64(cboResponsavel.SelectedValue), false, false, false, true).ShowDialog();

			// The item dialog can change the recipient, so the ISS deduction box is read from it
			// again.
			chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;
		}

		private void btIncluirItem_Click(object sender, EventArgs e)
		{
			IncluirItem();
			ListarItens();
			CalcularNF();
		}

		void ListarItens()
		{
			if (DF != null)
			{
				var dt = ObjDF.ListarItens(DF.idDFiscal);

				dgvItens.DataSource = dt;
				// The ISS rate comes from the first item row, or "0,00%" when there are no items.
				txtAliquotaISS.Text = dt.Rows.Cast<DataRow>().FirstOrDefault()?["ALIQT_ISS"].ToString() ?? "0,00%";

				CalcularItens();
			}
		}

		void CalcularItens()
		{
			Decimal total = 0;

			// Convert.ToDecimal turns a null cell into 0, so empty cells add nothing.
			foreach (DataGridViewRow linha in dgvItens.Rows) total += Convert.ToDecimal(linha.Cells["colTotalFinal"].Value);

			lblTotalN.Text = total.ToString("N2");
		}

		void AlterarItem()
		{
			if (dgvItens.Rows.Count > 0)
			{
				// Edits the row that is current in the grid.
				new frmNFeItem(DF, dgvItens.CurrentRow.Index, dgvItens, false, false, false, true).ShowDialog();
				chkDeduzir.Checked = DF?.destinatario?.xDeduzISS ?? false;
				ListarItens();
				CalcularNF();
			}
		}

		private void btAlterarItem_Click(object sender, EventArgs e)
		{
			AlterarItem();
		}

		void ExcluirItem()
		{
			if (dgvItens.Rows.Count > 0)
			{
				// Asking first means choosing No leaves the item in place.
				if (MessageBox.Show("Deseja realmente excluir o item:\n" + dgvItens.CurrentRow.Cells["ColDescricao"].Value.ToString(), "Excluíndo item...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;

				// The item is deleted in the database first, then the items (with their totals) and
				// the payments, which the delete clears, are listed again from it.
				ObjDF.ExcluirItens(DF.idDFiscal, Convert.ToInt32(dgvItens.CurrentRow.Cells["colIDDFiscalItem"].Value));
				ListarItens();

				CalcularNF();
				CarregarPagtos();
			}
		}

		private void btExcluirItem_Click(object sender, EventArgs e)
		{
			ExcluirItem();
		}

		void StatusNFSe(StatusNotasFiscais status)
		{
            this.mnuNovo.Enabled = true;

			// Shows the wait cursor only when the status is one of the flags in NotaEmEspera and
			// is not NaoConfigurado.
			Cursor = !(status == StatusNotasFiscais.NaoConfigurado || !StatusNotasFiscais.NotaEmEspera.HasFlag(status))
				? Cursors.WaitCursor : Cursors.Default;

			lblChaveAcesso.Text = string.IsNullOrWhiteSpace(DF?.ChaveNFe) ? "..." : DF.ChaveNFe;
			lblCodVerificacao.Text = string.IsNullOrWhiteSpace(DF?.CodVerificacao) ? "..." : DF.CodVerificacao;
			lblDataAutorizacao.Text = DF?.DataAutorizacao?.ToShortDateString() ?? "...";
			lblDataCancelamento.Text = DF?.DataCancelamento?.ToShortDateString() ?? "...";

			// Requires mnuGravar to be off, so callers must set it first, as AtivarEdicao does.
			mnuAlterar.Enabled = mnuEnviar.Enabled = status == StatusNotasFiscais.NF && !mnuGravar.Enabled;

			mnuCancelarNFe.Enabled = mnuDuplicatas.Enabled = mnuGerarBoleto.Enabled = status == StatusNotasFiscais.Autorizada;
			// Print, email, WhatsApp and query stay available for both authorized and cancelled
			// notes.
			mnuImprimir.Enabled = mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuConsultarNFSe.Enabled = status == StatusNotasFiscais.Autorizada || status == StatusNotasFiscais.Cancelada;

			BotoesFormularios botoes = new BotoesFormularios(this.pnFerramentas, mnuOpcoes);
			botoes.AlterarEnabled();
		}

		void AtivarEdicao(bool opcao)
		{
			mnuGravar.Enabled = opcao;

			btIncluirItem.Enabled = opcao;
			btAlterarItem.Enabled = opcao;
			btExcluirItem.Enabled = opcao;
			pagina1.Enabled = opcao;
			pagina4.Enabled = opcao;
			pagina5.Enabled = opcao;
			pnFatura.Enabled = opcao;
			txtInfoComplementar.Enabled = opcao;

			// With no document loaded, the menus are set as for status NF.
			StatusNFSe(DF?.StatusWrapper ?? StatusNotasFiscais.NF);

			var botoes = new BotoesFormularios(this.pnFerramentas, mnuOpcoes);
			botoes.AlterarEnabled();

			pnDetalhePagto.Enabled = opcao;
			dgvPagtos.Enabled = opcao;
			btRemovePagto.Enabled = opcao;

			btPagPIX.Enabled = opcao;
			btDinheiro.Enabled = opcao;
			btCarteira.Enabled = opcao;
			// Card and cheque payments are allowed only when the operation type combo is at index
			// 1.
			btCartao.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
			btCheque.Enabled = opcao && cboTipoOperacao.SelectedIndex == 1;
			btRemovePagto.Enabled = opcao;

			txtInfoComplementar.Enabled = opcao;
		}
	}
}
