/*
 * Finishes a quick-sale attendance record. It loads client/address, seller and classification
 * lists into combos and fills them from the passed Atendimentos. The user's choices are validated
 * and written back through BLLAtendimentos, and the record can then be printed or emailed. The
 * constructor loads every list before ExibirDados, so its SelectedValue assignments find matching
 * items. Both finish buttons and F11/F12 go through ExecutarOk, which stops unless GravarDetalhes
 * succeeds. Cliente is shared state that VerificarCliente and GravarDetalhes refresh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserInterface;
using zFerramentas;
using DevExpress.XtraEditors;
using GENOMA.UserNFCe;
using ArquivosTEF;
using GENOMA.UserGeral;
using static GENOMA.Modelos.Util;
using Util = GENOMA.Modelos.Util;

namespace GENOMA.UserVendaRapida
{
	public partial class frmGravar : Form
	{
		/// <summary>
		/// Single instance used for classes, the seller lookup, saving, printing and emailing.
		/// </summary>
		private readonly BLLAtendimentos ObjAtend = new BLLAtendimentos();
		private readonly BLLPessoas ObjP = new BLLPessoas();
		/// <summary>
		/// Kept from the caller and used only by the matrix-printer path in ImprimirMatricial.
		/// </summary>
		private IEnumerable<AtendimentosItens> atendItens;

		/// <summary>
		/// The order matters: the combo data sources must exist before ExibirDados selects values
		/// in them.
		/// </summary>
		public frmGravar(Atendimentos atend, IEnumerable<AtendimentosItens> _atendItens)
		{
			InitializeComponent();

			atendItens = _atendItens;
			Atend = atend;

			CarregarClientes(atend.idPessoa);
			CarregarAtendentes();
			CarregarClasses();
			ExibirDados();
		}

		/// <summary>
		/// When classification is off, the combo and its label are hidden and the form is
		/// shortened. GravarDetalhes later checks cboClasse.Visible to decide whether to write
		/// idClasse. A load failure, including SelectedIndex = 0 on an empty list, is shown in a
		/// message box.
		/// </summary>
		private void CarregarClasses()
		{
			if (!Config.AtendUsaClassif)
			{
				lblClasse.Visible = cboClasse.Visible = false;
				Height = 335;
				Application.DoEvents();
				return;
			}

			try
			{
				cboClasse.DataSource = ObjAtend.ListarClasses();
				cboClasse.ValueMember = "idClasse";
				cboClasse.DisplayMember = "Descricao";
				cboClasse.SelectedIndex = 0;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Propriedades
		public bool Gravou { get; private set; }

		private Atendimentos Atend { get; set; }
		private Pessoas Cliente { get; set; }
		#endregion

		#region Exibir dados
		/// <summary>
		/// Each combo falls back step by step. For example, if Atend.idPessoa is not in the list,
		/// the client becomes the configured consumer, or else the first row. Index 0 is treated as
		/// "no client" because the checks require an index above 0.
		/// </summary>
		private void ExibirDados()
		{
			cboCliente.SelectedValue = Atend.idPessoa;
			cboEndereco.SelectedValue = Atend.idEndereco;
			cboClasse.SelectedValue = Atend.idClasse;

			if (!(cboCliente.SelectedIndex > 0))
				cboCliente.SelectedValue = Config.idConsumidor;
			if (cboCliente.SelectedIndex < 0)
				cboCliente.SelectedIndex = 0;

			if (cboEndereco.SelectedIndex < 0 && cboEndereco.Items.Count > 0)
				cboEndereco.SelectedIndex = 0;

			if (Config.AtendUsaClassif && cboClasse.SelectedIndex < 0)
				cboClasse.SelectedIndex = 0;

			VerificarCliente();

			// The indexes must match the designer's item order for cboTipo: Condicional,
			// Orçamento, Pedido. Unknown codes show as Orçamento.
			switch (Atend.Tipo)
			{
				case "CD":
					cboTipo.SelectedIndex = 0;
					// Formatted with the short-date pattern "d" of the current culture.
					txtCondicionalData.Text = Atend.CondicData is null ? string.Empty : Convert.ToDateTime(Atend.CondicData).ToString("d");
					lblCondicional.Enabled = txtCondicionalData.Enabled = true;
					break;
				case "OR":
					cboTipo.SelectedIndex = 1;
					break;
				case "PE":
					cboTipo.SelectedIndex = 2;
					break;
				default:
					cboTipo.SelectedIndex = 1;
					break;
			}

			txtObs.Text = Atend.Observacoes;

			// The seller is taken from the item fetched by ExibirItem(idAtendimento, 1). If that
			// fails, it falls back to the logged-in user, then to the first entry.
			var itematend = ObjAtend.ExibirItem(Atend.idAtendimento, 1);

			if (itematend != null)
				cboAtendente.SelectedValue = itematend.idAtendente;

			if (cboAtendente.SelectedIndex < 0)
				cboAtendente.SelectedValue = Util.UsuarioAtual.idPessoa;

			if (cboAtendente.SelectedIndex < 0)
				cboAtendente.SelectedIndex = 0;
		}
		#endregion

		#region Carregamentos
		/// <summary>
		/// Both combos bind to the same list, so they share one position in the form's
		/// BindingContext. Each row is a client/address pair, and picking a client also moves the
		/// address. The member paths navigate from Clientes to CxE inside each row.
		/// </summary>
		private void CarregarClientes(long idPessoa)
		{
			var Obj = new BLLPessoas();

			var select = Obj.ListarClienteEnderecos(idPessoa, false, false, default(PessoaTipo));

			cboCliente.DataSource = select;
			cboEndereco.DataSource = select;

			cboCliente.DisplayMember = "Clientes.Nome";
			cboCliente.ValueMember = "Clientes.idPessoa";

			cboEndereco.DisplayMember = "Clientes.CxE.Descricao";
			cboEndereco.ValueMember = "Clientes.CxE.idEndereco";

			cboCliente.SelectedValue = Config.idConsumidor;
			if (cboCliente.SelectedIndex < 0)
				cboCliente.SelectedIndex = 0;
			if (cboEndereco.Items.Count > 0)
				cboEndereco.SelectedIndex = 0;
			Application.DoEvents();

			VerificarCliente();
		}

		/// <summary>
		/// Preselects the first seller when the list is not empty; ExibirDados may then override
		/// this choice.
		/// </summary>
		private void CarregarAtendentes()
		{
			var Obj = new BLLPessoas();

			cboAtendente.DataSource = Obj.ListarAtendente(true);
			cboAtendente.DisplayMember = "Nome";
			cboAtendente.ValueMember = "Id";

			if (cboAtendente.Items.Count > 0)
				cboAtendente.SelectedIndex = 0;
		}

		/// <summary>
		/// Only an index above 0 loads a client. Index 0 or -1 leaves the previous Cliente
		/// untouched.
		/// </summary>
		private void VerificarCliente()
		{
			if (cboCliente.SelectedIndex > 0)
			{
				var Obj = new BLLPessoas();
				Cliente = Obj.Exibir(Convert.ToInt64(cboCliente.SelectedValue));
			}
		}
		#endregion

		/// <summary>
		/// Escape closes without saving, so Gravou stays false.
		/// </summary>
		private void frmGravar_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char)Keys.Escape)
			{
				e.Handled = true;
				Close();
			}
		}

		private void btCancelar_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void frmGravar_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
		{
			GENOMA.UserGeral.PedirAjuda.Ajudar();
		}

		/// <summary>
		/// The list is reloaded around the chosen person before selecting them, and their address
		/// when the search returned one.
		/// </summary>
		private void btLocalizarPessoa_Click(object sender, EventArgs e)
		{
			var frm = new frmPessoasLocalizar(false) { ShowInTaskbar = false };
			frm.ShowDialog();
			if (frm.Pessoa != null)
			{
				CarregarClientes(frm.Pessoa.idPessoa);
				cboCliente.SelectedValue = frm.Pessoa.idPessoa;
				if (frm.Endereco != null)
					cboEndereco.SelectedValue = frm.Endereco.idEndereco;
			}
		}

		/// <summary>
		/// Requires the ALT_CAD_PES permission. An existing client is edited when index &gt; 0;
		/// otherwise a new client form opens. After a save, the list is reloaded and focus goes to
		/// the address when a positive id came back.
		/// </summary>
		private void btAlterarCliente_Click(object sender, EventArgs e)
		{
			if (!Permissao.Permitir("ALT_CAD_PES", true))
				return;

			frmPessoas frm;

			if (cboCliente.SelectedIndex > 0 && !string.IsNullOrEmpty(cboCliente.SelectedValue.ToString()))
				frm = new frmPessoas(Convert.ToInt64(cboCliente.SelectedValue), null, 0);
			else
				frm = new frmPessoas("CLIENTE");

			frm.ShowInTaskbar = false;
			frm.ShowDialog();
			if (frm.GetGravou)
			{
				CarregarClientes(frm.IdPessoaCadastrada);
				if (frm.IdPessoaCadastrada > 0)
				{
					cboCliente.SelectedValue = frm.IdPessoaCadastrada;
					cboEndereco.Focus();
				}
				else
					cboCliente.Focus();
			}
		}

		/// <summary>
		/// The seller button is disabled when multiple sellers are configured. The type is only
		/// defaulted from TipoDAVPadrao if nothing is selected yet.
		/// </summary>
		private void frmGravar_Shown(object sender, EventArgs e)
		{
			btAlterarAtendente.Enabled = !Config.MultiplosAtendentes;

			if (cboTipo.SelectedIndex < 0)
				switch (Config.TipoDAVPadrao)
				{
					case "CD":
						cboTipo.SelectedIndex = 0;
						break;
					case "OR":
						cboTipo.SelectedIndex = 1;
						break;
					case "PE":
						cboTipo.SelectedIndex = 2;
						break;
					default:
						cboTipo.SelectedIndex = 1;
						break;
				}

			cboTipo.Focus();
		}

		/// <summary>
		/// Choosing Condicional enables the return date and sets it to two days after today. Any
		/// other type disables and clears the date.
		/// </summary>
		private void cboTipo_SelectionChangeCommitted(object sender, EventArgs e)
		{
			if (cboTipo.SelectedIndex == 0)
			{
				// Se for condicional.
				lblCondicional.Enabled = txtCondicionalData.Enabled = true;
				txtCondicionalData.Text = DateTime.Today.AddDays(2).ToShortDateString();
			}
			else
			{
				lblCondicional.Enabled = txtCondicionalData.Enabled = false;
				txtCondicionalData.Text = string.Empty;
			}
		}

		private void cboCliente_Leave(object sender, EventArgs e)
		{
			VerificarCliente();
		}

		#region Gravar
		/// <summary>
		/// Validates in order: client, return date, the client's right to take goods on approval,
		/// then seller. On each failure it focuses the offending control and returns false.
		/// Exceptions are shown and also return false. Gravou becomes true only after Alterar
		/// returns.
		/// </summary>
		private bool GravarDetalhes()
		{
			try
			{
				if (!(cboCliente.SelectedIndex > 0))
				{
					MessageBox.Show("É necessário selecionar um cliente.", "Faltam dados...",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					cboCliente.Focus();
					return false;
				}

				Cliente = ObjP.Exibir(Convert.ToInt64(cboCliente.SelectedValue));

				if (cboTipo.SelectedIndex == 0)
				{
					if (string.IsNullOrEmpty(txtCondicionalData.Text))
					{
						MessageBox.Show("É necessário informar a data para devolução da Condicional.", "Faltam dados...",
							MessageBoxButtons.OK, MessageBoxIcon.Error);
						txtCondicionalData.Focus();
						return false;
					}

					// The configured consumer, or a client whose xCondicional is set, is refused
					// for Condicional.
					if (Cliente.idPessoa == Config.idConsumidor || Cliente.xCondicional)
					{
						MessageBox.Show("ATENÇÃO!\n\nO cliente selecionado não tem permissão para retirar produtos na condicional.",
							"Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
						cboCliente.Focus();
						return false;
					}
				}

				if (!(cboAtendente.SelectedIndex > 0))
				{
					MessageBox.Show("É necessário selecionar um vendedor.", "Faltam dados...",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					cboAtendente.Focus();
					return false;
				}

				// The seller is saved right away through AlterarAtendente, before the main
				// Alterar, and only when multiple sellers are off.
				if (!Config.MultiplosAtendentes)
					ObjAtend.AlterarAtendente(Atend.idAtendimento, Convert.ToInt64(cboAtendente.SelectedValue));

				Atend.idPessoa = Cliente.idPessoa;

				if (cboEndereco.SelectedIndex >= 0)
					Atend.idEndereco = Convert.ToInt32(cboEndereco.SelectedValue);

				switch (cboTipo.SelectedIndex)
				{
					case 0:
						Atend.Tipo = "CD";
						Atend.CondicData = txtCondicionalData.Valor;
						// The #cliente#, #data# and #empresa# markers are stored as-is in this
						// text.
						Atend.CondicObs = "Eu, #cliente#, declaro que devolverei o(s) produto(s) relacionado(s) no presente documento condicional no dia #data#, estando ciente de que, caso não cumpra o prazo determinado acima, a #empresa# poderá considerar como venda e gerar a cobrança necessária ao(s) mesmo(s).";
						break;
					case 1:
						Atend.Tipo = "OR";
						break;
					case 2:
						Atend.Tipo = "PE";
						break;
					default:
						Atend.Tipo = "OR";
						break;
				}

				Atend.Pessoa = Cliente;
				Atend.Observacoes = txtObs.Text.Trim();

				if (cboClasse.Visible)
					Atend.idClasse = Convert.ToInt32(cboClasse.SelectedValue);

				ObjAtend.Alterar(Atend, false, true);
				Gravou = true;
				return true;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}
		#endregion

		/// <summary>
		/// If saving fails, the form stays open. While printing or emailing, btFimImprimir and
		/// btCancelar are disabled, which also blocks F11/F12 through the guard in
		/// frmGravar_KeyDown. Without printing, the form just closes. On an exception, both buttons
		/// are re-enabled and the form stays open.
		/// </summary>
		private void ExecutarOk(bool imprimir)
		{
			if (!GravarDetalhes())
				return;

			try
			{
				btFimImprimir.Enabled = btCancelar.Enabled = false;
				Cursor = Cursors.WaitCursor;

				if (imprimir)
					if (Config.MiniImpressora)
					{
						var frm = new frmSelTipoConcluir();
						frm.ShowDialog();
						// The chosen copy count drives how many non-fiscal prints are sent.
						if (frm.Imprime > 0)
						{
							for (var i = 0; i < frm.Imprime; i++)
								ObjAtend.AtendimentoNaoFiscal(Atend.idAtendimento, Config.ModeloMiniImpressora);
						}
					}
					else
					{
						var objP = new BLLPessoas();
						var pessoa = objP.Exibir(Atend.idPessoa);

						var frmOPres = new frmOutroDocumentoImprime(pessoa.Emails, 0);
						frmOPres.ShowDialog();
						if (frmOPres.Imprimir || frmOPres.Email)
						{
							// The HTML is built before both the print and the email branches run.
							CriaHtml(frmOPres.ImprimirValores_Produtos, frmOPres.ImprimirDocumentos,
								frmOPres.ImprimirEndereco, frmOPres.ImprimirTelefones, frmOPres.ImprimirDuasVias,
								frmOPres.ImprimirIdentificadores, frmOPres.ImprimirCanhoto, frmOPres.ImprimirDeclaracao,
								frmOPres.ImprimirFormaPagto);
							if (frmOPres.Imprimir)
							{
								string imprime = frmOPres.Imprime;

								// Se não possui impressora matricial definida, abre como html.
								if (string.IsNullOrEmpty(Config.CaminhoImpressoraAtendimento))
									Auxiliar.Abrir.HTML(Application.StartupPath + @"\impressao.html");
								else
									ImprimirMatricial();
							}

							if (frmOPres.Email)
							{
								ObjAtend.GeraPDF();
								// Held as decimal so passoEmail / totalEmails is not integer
								// division. For 2 of 3 addresses it gives 0.6667, shown through P2
								// as about 66.67%.
								var totalEmails = (decimal)frmOPres.Emails.Count;
								var passoEmail = 0;
								ProgressoEmail(true);
								foreach (var email in frmOPres.Emails)
								{
									passoEmail++;
									lblInfoProgresso.Text = $"{passoEmail}º de um total de {totalEmails}.  ({(passoEmail / totalEmails):P2})";
									lblProgressoTitulo.Text = email;
									// Lets the labels repaint before the blocking send.
									Application.DoEvents();
									EnviarEmailAtendimento(email);
									Application.DoEvents();
								}
								ProgressoEmail(false);
							}
						}
					}

				Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				btCancelar.Enabled = btFimImprimir.Enabled = true;
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}

		#region Impressão
		/// <summary>
		/// Centers the group box on the form before showing it, then pumps messages so it paints.
		/// </summary>
		private void ProgressoEmail(bool exibir)
		{
			if (exibir)
				gpProgresso.Location = new Point((Width - gpProgresso.Width) / 2, (Height - gpProgresso.Height) / 2);
			gpProgresso.Visible = exibir;
			Application.DoEvents();
		}

		/// <summary>
		/// A failure is shown for that address only, and the loop in ExecutarOk goes on to the next
		/// one.
		/// </summary>
		private void EnviarEmailAtendimento(string email)
		{
			try
			{
				ObjAtend.EnviarEmailAtendimento(Atend, email);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void CriaHtml(bool imprimirValores, bool imprimirDocumentos, bool imprimirEndereco,
			bool imprimirTelefones, bool impDuasVias, bool impIdentificadores, bool impCanhoto, bool impDeclaracao,
			bool impFormaPagto)
		{
			// imprimirValores is passed for three consecutive ImprimeHtml parameters.
			ObjAtend.ImprimeHtml(Atend.idAtendimento, imprimirValores, imprimirValores, imprimirValores, imprimirDocumentos,
				 imprimirEndereco, imprimirTelefones, impDuasVias, impIdentificadores, impCanhoto, impDeclaracao, impFormaPagto);
		}

		private void ImprimirMatricial()
		{
			const int numAtend = 0;
			if (Config.MiniImpressora)
				ObjAtend.AtendimentoNaoFiscal(Atend.idAtendimento, Config.ModeloMiniImpressora);
			else
				ObjAtend.AtendimentoMatricial(numAtend, new TextBox(), Atend, atendItens);
		}
		#endregion

		private void btFimImprimir_Click(object sender, EventArgs e)
		{
			ExecutarOk(true);
		}

		private void btFimNaoImprimir_Click(object sender, EventArgs e)
		{
			ExecutarOk(false);
		}

		/// <summary>
		/// Enter on the seller combo jumps to the print button.
		/// </summary>
		private void cboAtendente_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
				btFimImprimir.Focus();
			}
		}

		/// <summary>
		/// With KeyPreview on, the form sees F11/F12 first. The Enabled guard stops a second
		/// ExecutarOk while one is in progress.
		/// </summary>
		private void frmGravar_KeyDown(object sender, KeyEventArgs e)
		{
			if (!btFimImprimir.Enabled)
				return;

			if (e.KeyCode == Keys.F11)
			{
				e.Handled = true;
				ExecutarOk(true);
			}
			else if (e.KeyCode == Keys.F12)
			{
				e.Handled = true;
				ExecutarOk(false);
			}
		}

		/// <summary>
		/// The first click unlocks the combo only if AlterAtend is set and ALT_ATE_TEC is granted.
		/// Once unlocked, later clicks just open the drop-down.
		/// </summary>
		private void btAlterarAtendente_Click(object sender, EventArgs e)
		{
			if (cboAtendente.Enabled)
			{
				cboAtendente.Focus();
				cboAtendente.DroppedDown = true;
				return;
			}

			if (!Config.AlterAtend)
			{
				MessageBox.Show(
					"Sistema configurado para não permitir alterar o atendente.\n\nVerifique as configurações do sistema no Genoma ERP e tente novamente.",
					"Permissão negada!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!Permissao.Permitir("ALT_ATE_TEC", true))
				return;

			cboAtendente.Enabled = true;
			cboAtendente.Focus();
			cboAtendente.DroppedDown = true;
		}


	}
}
