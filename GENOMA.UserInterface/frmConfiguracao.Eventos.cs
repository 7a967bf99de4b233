/*
 * Event handlers for a configuration form, in one part of a partial class. Most handlers keep
 * dependent controls consistent: a parent checkbox enables its child controls and, when cleared,
 * resets them. Several of these resets change other checkboxes and so raise further handlers in
 * this file. The tax-code combo sets which rate panels are visible through AnalisarTabelaB, and
 * two option handlers reapply parts of the same rules via CstTabelaB. Other handlers open editor
 * dialogs and reload combos after a save, write authorised CPF/CNPJ entries and trigger settings
 * through BLL classes at once, and run stock adjustment, file import and folder selection.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using Auxiliar;
using GENOMA.UserGeral;
using zFerramentas;
using GENOMA.Modelos;
using GENOMA.BLL;
using GENOMA.UserInterface.Properties;
using Newtonsoft.Json;

namespace GENOMA.UserInterface {
	public partial class frmConfiguracao : Form {
		#region Consumidor

		/// <summary>
		/// Index 0 is handled like no selection, so the person editor opens empty for a new
		/// "CLIENTE". Any later index opens that person by id. After a save the combo is reloaded
		/// and the new or edited id is selected when it is positive.
		/// </summary>
		void btAlterarConsumidor_Click(object sender, EventArgs e) {
			frmPessoas tela;
			if (cboConsumidor.SelectedIndex > 0 && !string.IsNullOrEmpty(cboConsumidor.SelectedValue.ToString())) {
				tela = new frmPessoas(Convert.ToInt64(cboConsumidor.SelectedValue));
			} else {
				tela = new frmPessoas("CLIENTE");
			}
			tela.ShowInTaskbar = false;
			tela.ShowDialog();
			if (tela.GetGravou) {
				CarregarConsumidor();
				if (tela.IdPessoaCadastrada > 0)
					cboConsumidor.SelectedValue = tela.IdPessoaCadastrada;
			}
		}

		#endregion
		#region ContaCaixaPadrao

		/// <summary>
		/// Creating and editing need different permission codes, and both checks are skipped when
		/// no user is logged in. After a save, the caixa list is reloaded and the account selected
		/// only when its Tipo is "X". Otherwise the combo keeps its current selection.
		/// </summary>
		void btAlterarContaCaixaPadrao_Click(object sender, EventArgs e) {
			frmContas tela;
			if (cboContaCaixaPadrao.SelectedIndex <= 0) {
				if (Util.UsuarioAtual != null && !Permissao.Permitir("INC_CON_BAN", true))
					return;
				tela = new frmContas(0);
			} else {
				if (Util.UsuarioAtual != null && !Permissao.Permitir("ALT_CAD_CON_BAN", true))
					return;
				tela = new frmContas(Convert.ToInt64(cboContaCaixaPadrao.SelectedValue));
			}
			tela.ShowDialog();
			if (tela.Gravou && tela.Conta.Tipo == "X") {
				CarregarContaCaixa();
				cboContaCaixaPadrao.SelectedValue = tela.Conta.idConta;
			}
		}

		#endregion

		#region Negativo e Reserva de Estoque

		/// <summary>
		/// Turning off negative stock for quotes forces stock reservation on and locks it. Turning
		/// it back on only unlocks the reservation box and leaves its value as it was.
		/// </summary>
		void chkNegativoOrcamento_CheckedChanged(object sender, EventArgs e) {
			if (!chkNegativoOrcamento.Checked) {
				chkORReservaEstoque.Checked = true;
				chkORReservaEstoque.Enabled = false;
			} else
				chkORReservaEstoque.Enabled = true;
		}

		#endregion

		void chkSenhaUltAtend_CheckedChanged(object sender, EventArgs e) {
			txtDiasUltAtend.Enabled = chkSenhaUltAtend.Checked;
			if (!chkSenhaUltAtend.Checked)
				txtDiasUltAtend.Text = string.Empty;
			else
				txtDiasUltAtend.Focus();
		}
		/// <summary>
		/// Unchecking chkCriarCotacaoAutomatico in the chained reset also raises its own handler,
		/// which sets the post-sale attendant combo back to index 0.
		/// </summary>
		void chkUtilizaCotacao_CheckedChanged(object sender, EventArgs e) {
			chkBloqTela.Enabled = chkBloqConsultaPreco.Enabled = chkImpedirTrocarAtend.Enabled = chkExigirAssunto.Enabled = chkCriarCotacaoAutomatico.Enabled = chkUtilizaCotacao.Checked;
			if (!chkUtilizaCotacao.Checked)
				chkBloqTela.Checked = chkBloqConsultaPreco.Checked = chkImpedirTrocarAtend.Checked = chkExigirAssunto.Checked = chkCriarCotacaoAutomatico.Checked = false;
		}
		/// <summary>
		/// Unlike the last-service option, which blanks its day field, this one writes "0" into the
		/// days field when unchecked.
		/// </summary>
		void chkSolSenhaAtendTitulosVencidos_CheckedChanged(object sender, EventArgs e) {
			chkValidarCNPJBase.Enabled = txtDiasVencido.Enabled = chkSolSenhaAtendTitulosVencidos.Checked;
			if (!chkSolSenhaAtendTitulosVencidos.Checked)
				txtDiasVencido.Text = "0";
			else
				txtDiasVencido.Focus();
		}
		void frmConfiguracao_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e) {
			PedirAjuda.Ajudar();
		}

		#region Transferência de Sangria

		/// <summary>
		/// Sangria goes either to a financial group or to a bank account, never both. When transfer
		/// is turned off, the group fields come back and are refilled from
		/// Util.Config.idGFinanceiroSangria, with the record id kept in Tag. When it is turned on,
		/// Tag and text are cleared so no group id is left next to the chosen account.
		/// </summary>
		void chkTransfSangria_CheckedChanged(object sender, EventArgs e) {
			if (!chkTransfSangria.Checked) {
				lblGFSangria.Enabled = txtGFSangria.Enabled = btLocGFSangria.Enabled = true;
				cboContaTransfSangria.Enabled = btAddConta.Enabled = false;
				cboContaTransfSangria.SelectedIndex = 0;
				if (Util.Config.idGFinanceiroSangria > 0) {
					BLLGFinanceiros fin = new BLLGFinanceiros();
					GFinanceiros financeiro = fin.Exibir(Convert.ToInt64(Util.Config.idGFinanceiroSangria));
					if (financeiro != null) {
						txtGFSangria.Text = financeiro.DescFull;
						txtGFSangria.Tag = financeiro.idGFinanceiro;
					}
				}
			} else {
				lblGFSangria.Enabled = txtGFSangria.Enabled = btLocGFSangria.Enabled = false;
				cboContaTransfSangria.Enabled = btAddConta.Enabled = true;
				txtGFSangria.Tag = null;
				txtGFSangria.Text = string.Empty;
			}
		}

		/// <summary>
		/// This permission check runs even with no logged-in user. Any saved account type is
		/// accepted, and the bank account list is reloaded before the new id is selected.
		/// </summary>
		void btAddConta_Click(object sender, EventArgs e) {
			if (!Permissao.Permitir("INC_CON_BAN", true))
				return;
			frmContas tela = new frmContas(0);
			tela.ShowDialog();
			if (tela.Gravou) {
				CarregarContasBancarias();
				cboContaTransfSangria.SelectedValue = tela.Conta.idConta;
			}
		}

		#endregion

		#region Sincronizar Suprimentos e Sangria

		void chkSincSupSan_CheckedChanged(object sender, EventArgs e) {
			if (!chkSincSupSan.Checked) {
				// Chained assignments run right to left. So chkTransfSangria.Checked = false is
				// set before the sangria controls are disabled, and its handler can re-enable and
				// refill the group field first. The assignments to its left and the two lines
				// below then disable and clear them again.
				pnSupSan.Enabled = lblGFSuprimento.Enabled = lblGFSangria.Enabled = txtGFSuprimento.Enabled = txtGFSangria.Enabled = btLocGFSuprimento.Enabled = btLocGFSangria.Enabled = chkTransfSangria.Enabled = chkTransfSangria.Checked = cboContaTransfSangria.Enabled = btAddConta.Enabled = false;
				cboContaTransfSangria.SelectedIndex = 0;
				txtGFSuprimento.Tag = txtGFSangria.Tag = null;
				txtGFSuprimento.Text = txtGFSangria.Text = string.Empty;
			} else {
				pnSupSan.Enabled = lblGFSuprimento.Enabled = lblGFSangria.Enabled = txtGFSuprimento.Enabled = txtGFSangria.Enabled = btLocGFSuprimento.Enabled = btLocGFSangria.Enabled = chkTransfSangria.Enabled = true;
			}
		}

		#endregion

		#region Usar PDV

		void chkUsaPDV_CheckedChanged(object sender, EventArgs e) {
			pnUsaPDV.Enabled = chkUsaPDV.Checked;
		}
		void chkPrestaServico_CheckedChanged(object sender, EventArgs e) {
			chkDescServ.Enabled = chkAutoCentro.Enabled = chkExigirInfTecnico.Enabled = chkTecnicoParcipaProduto.Enabled = chkPrestaServico.Checked;
			if (!chkPrestaServico.Checked)
				chkDescServ.Checked = chkAutoCentro.Checked = chkExigirInfTecnico.Checked = chkTecnicoParcipaProduto.Checked = false;
		}
		#endregion

		#region Tabela B

		/// <summary>
		/// SelectedValue is a DataRowView while the combo has no ValueMember bound yet, so there is
		/// no code to read. Every rate box is reset to "0" before the code is checked, so choosing
		/// another code throws away typed rates. Each panel is shown by finding the code in a
		/// pipe-separated list. For example, "090" is found in "010|090", which enables
		/// optComPartilha.
		/// </summary>
		void AnalisarTabelaB() {
			if (cboTabelaB.SelectedValue is DataRowView)
				return;
			txtAliquotaICMS.Text = txtRedBCICMS.Text = txtBCOpeProp.Text = txtMargValICMSST.Text = txtAliquotaICMSST.Text = txtRedBCICMSST.Text = "0";
			if (cboTabelaB.SelectedIndex < 0)
				return;
			string cst = cboTabelaB.SelectedValue.ToString().Trim();
			if (!string.IsNullOrEmpty(cst))
				cst = Converter.toCodigo(cst, 3);

			optComPartilha.Enabled = "010|090".Contains(cst);
			optICMSSTDevido.Enabled = "041|060".Contains(cst);
			lblAACC.Enabled = txtAACC.Enabled = "101|201|900".Contains(cst);

			pnl_MDBCICMS.Visible = "000|010|020|051|070|090|900".Contains(cst);
			pnl_AICMS.Visible = "000|010|020|051|070|090|900".Contains(cst);
			pnl_PRBCICMS.Visible = ("010".Contains(cst) && optComPartilha.Checked) || "020|051|070|090|900".Contains(cst);
			pnl_PBCOP.Visible = "010|090".Contains(cst) && optComPartilha.Checked;
			pnl_MDICMS.Visible = "020|030|040|050|070".Contains(cst)
				|| ("041".Contains(cst) && !optICMSSTDevido.Checked)
				|| ("090".Contains(cst) && !optComPartilha.Checked);

			pnl_MDBCICMSST.Visible = "010|030|070|090|201|202|203|900".Contains(cst);
			pnl_PMVAICMSST.Visible = "010|030|070|090|201|202|203|900".Contains(cst);
			pnl_AICMSST.Visible = "010|030|070|090|201|202|203|900".Contains(cst);
			pnl_PRBCICMSST.Visible = "010|030|070|090|201|202|203|900".Contains(cst);
			pnl_UFICMSSTDO.Visible = "010|090".Contains(cst) && optComPartilha.Checked;
		}

		void cboTabelaB_SelectedIndexChanged(object sender, EventArgs e) {
			AnalisarTabelaB();
		}

		/// <summary>
		/// Returns null in the same cases where AnalisarTabelaB stops early, so the option handlers
		/// do nothing until a code can be read.
		/// </summary>
		string CstTabelaB() {
			if (cboTabelaB.SelectedIndex < 0 || cboTabelaB.SelectedValue is DataRowView)
				return null;
			string cst = cboTabelaB.SelectedValue.ToString().Trim();
			if (!string.IsNullOrEmpty(cst))
				cst = Converter.toCodigo(cst, 3);
			return cst;
		}

		void optComPartilha_CheckedChanged(object sender, EventArgs e) {
			// Applies the rules of AnalisarTabelaB for the selected code, without resetting the
			// typed rates.
			string cst = CstTabelaB();
			if (cst == null)
				return;
			pnl_PRBCICMS.Visible = ("010".Contains(cst) && optComPartilha.Checked) || "020|051|070|090|900".Contains(cst);
			pnl_PBCOP.Visible = "010|090".Contains(cst) && optComPartilha.Checked;
			// pnl_MDICMS also depends on optComPartilha for code "090", so its rule is run again
			// here.
			optICMSSTDevido_CheckedChanged(sender, e);
			pnl_UFICMSSTDO.Visible = "010|090".Contains(cst) && optComPartilha.Checked;
		}

		void optICMSSTDevido_CheckedChanged(object sender, EventArgs e) {
			// Applies the rule of AnalisarTabelaB for the ICMS field and the selected code.
			string cst = CstTabelaB();
			if (cst == null)
				return;
			pnl_MDICMS.Visible = "020|030|040|050|070".Contains(cst)
				|| ("041".Contains(cst) && !optICMSSTDevido.Checked)
				|| ("090".Contains(cst) && !optComPartilha.Checked);
		}

		#endregion

		/// <summary>
		/// Checks the box when the typed value is above zero. Unchecking the box writes "0" into
		/// this field, which raises this handler again.
		/// </summary>
		void txtAtendAlertDias_TextChanged(object sender, EventArgs e) {
			chkAtendAlertDias.Checked = txtAtendAlertDias.Valor16 > 0;
		}
		void chkAtendAlertDias_CheckedChanged(object sender, EventArgs e) {
			txtAtendAlertDias.Enabled = chkAtendAlertDias.Checked;
			if (!chkAtendAlertDias.Checked)
				txtAtendAlertDias.Text = "0";
			else
				txtAtendAlertDias.Focus();
		}
		/// <summary>
		/// Unchecking puts the printer model back to the first entry and clears both print options,
		/// so no option is saved for a disabled printer.
		/// </summary>
		void chkMiniImpressora_CheckedChanged(object sender, EventArgs e) {
			chkImpEspacoAssinatura.Enabled = chkImpFormaPagto.Enabled = lblModeloMiniImpressora.Enabled = cboModeloMiniImpressora.Enabled = chkMiniImpressora.Checked;
			if (!chkMiniImpressora.Checked) {
				cboModeloMiniImpressora.SelectedIndex = 0;
				chkImpEspacoAssinatura.Checked = chkImpFormaPagto.Checked = false;
			}
		}
		void chkZerarAcrescimo_CheckedChanged(object sender, EventArgs e) {
			chkOcultarAcrescimo.Enabled = chkZerarAcrescimo.Checked;
			if (!chkZerarAcrescimo.Checked)
				chkOcultarAcrescimo.Checked = false;
		}
		void chkZerarDesconto_CheckedChanged(object sender, EventArgs e) {
			chkOcultarDesconto.Enabled = chkZerarDesconto.Checked;
			if (!chkZerarDesconto.Checked)
				chkOcultarDesconto.Checked = false;
		}
		/// <summary>
		/// Disabling chkFormaPagtoBloqTitVenc raises its EnabledChanged handler, which clears it,
		/// so the child option can't stay on without its parent.
		/// </summary>
		void chkExigirFormaPagto_CheckedChanged(object sender, EventArgs e) {
			chkFormaPagtoBloqTitVenc.Enabled = chkExigirFormaPagto.Checked;
		}

		void chkFormaPagtoBloqTitVenc_EnabledChanged(object sender, EventArgs e) {
			if (!chkFormaPagtoBloqTitVenc.Enabled)
				chkFormaPagtoBloqTitVenc.Checked = false;
		}

		/// <summary>
		/// The stub panel is usable only in portrait layout.
		/// </summary>
		void rbPaisagem_CheckedChanged(object sender, EventArgs e) {
			pnCanhotoDANFe.Enabled = !rbPaisagem.Checked;
		}
		void chkCriarCotacaoAutomatico_CheckedChanged(object sender, EventArgs e) {
			lblAtendentePosVenda.Enabled = cboAtendentePosVenda.Enabled = chkCriarCotacaoAutomatico.Checked;
			if (!chkCriarCotacaoAutomatico.Checked)
				cboAtendentePosVenda.SelectedIndex = 0;
		}

		#region DFe

		/// <summary>
		/// Selects the current user's idPessoa when a user is logged in. If that leaves nothing
		/// selected and the list has entries, it falls back to the first one.
		/// </summary>
		void CarregarAtendentePosVenda() {
			BLLPessoas bLLPessoas = new BLLPessoas();
			cboAtendentePosVenda.DataSource = bLLPessoas.ListarAtendente(true);
			cboAtendentePosVenda.DisplayMember = "Nome";
			cboAtendentePosVenda.ValueMember = "Id";

			if (Util.UsuarioAtual != null)
				cboAtendentePosVenda.SelectedValue = Util.UsuarioAtual.idPessoa;

			if (cboAtendentePosVenda.SelectedIndex < 0 && cboAtendentePosVenda.Items.Count > 0)
				cboAtendentePosVenda.SelectedIndex = 0;
		}

		#region Assinatuta para DFe

		/// <summary>
		/// The dialog result is not checked; a cancelled dialog leaves FileName empty, File.Exists
		/// returns false for it, and the picture stays unchanged.
		/// </summary>
		void lnkSelecionarAssinatura_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			OpenFileDialog paths = new OpenFileDialog();
			paths.Filter = "Imagens (*.BMP;*.JPG;*.GIF,*.PNG,*.TIFF)|*.BMP;*.JPG;*.GIF;*.PNG;*.TIFF|Todos os arquivos (*.*)|*.*";
			paths.Title = "Selecione uma imagem...";
			paths.ShowDialog();
			if (File.Exists(paths.FileName))
				pcAssinatura.BackgroundImage = new Bitmap(paths.FileName, true);
		}

		/// <summary>
		/// Puts the resource's default image back in place of the chosen signature.
		/// </summary>
		void lblRemoveAssinatura_Click(object sender, EventArgs e) {
			pcAssinatura.BackgroundImage = Resources.assinatura1;
		}
		#endregion

		#region CPF/CNPJ Autorizados para DF-e
		/// <summary>
		/// Checks run in order: empty, invalid document, then equal to the default issuer's CNPJ by
		/// plain string comparison. Incluir runs before the list is updated, so a failed save adds
		/// nothing. The finally block selects the text after every outcome so the next entry can be
		/// typed over it.
		/// </summary>
		void btAdicCPFCNPJAutorizado_Click(object sender, EventArgs e) {
			try {
				if (string.IsNullOrEmpty(txtCPFCNPJAutorizado.Text)) {
					MessageBox.Show("É necessário informar um CPF ou CNPJ.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (!txtCPFCNPJAutorizado.Text.isCPFCNPJ(false)) {
					MessageBox.Show("É necessário informar um CPF ou CNPJ válido.", "Dado inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				if (txtCPFCNPJAutorizado.Text == Util.EmitentePadrao.CNPJ) {
					MessageBox.Show("CNPJ não deve ser igual ao do Emitente.", "Dado inválido...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				BLLCPFCNPJAutorizado.Incluir(txtCPFCNPJAutorizado.Text);
				listaCPFCNPJAutorizados.Items.Add(txtCPFCNPJAutorizado.Text);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} finally {
				txtCPFCNPJAutorizado.SelectAll();
				txtCPFCNPJAutorizado.Focus();
			}
		}

		/// <summary>
		/// Only one selected entry is removed at a time. The record is deleted first, so if Excluir
		/// throws, the list keeps showing the entry.
		/// </summary>
		void listaCPFCNPJAutorizados_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				e.Handled = true;
				if (listaCPFCNPJAutorizados.SelectedItems.Count == 1) {
					try {
						BLLCPFCNPJAutorizado.Excluir(listaCPFCNPJAutorizados.SelectedItems[0].Text);
						listaCPFCNPJAutorizados.Items.Remove(listaCPFCNPJAutorizados.SelectedItems[0]);
					} catch (Exception ex) {
						MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// The state is read from PasswordChar. For example, with '•' and ocultar false, the text
		/// becomes visible ('\0') and the blocked-eye icon is shown. Any other case, or ocultar
		/// true, hides the text with '•' and shows the open eye.
		/// </summary>
		void MostrarSenha(zCaixaTexto txt, System.Windows.Forms.PictureBox btn, bool ocultar = false) {
			bool mostrar = txt.PasswordChar == '•' && !ocultar;
			btn.Image = mostrar ? Resources.olho_block : Resources.olho;
			txt.PasswordChar = mostrar ? '\0' : '•';
		}

		/// <summary>
		/// The BLL is called on every CheckedChanged, including changes made from code, not when
		/// the form is saved.
		/// </summary>
		void chkTriggersCloud_CheckedChanged(object sender, EventArgs e) {
			BLLTriggers bll = new BLLTriggers();
			var trg = new Triggers() { TriggerAtiva = chkTriggersCloud.Checked };
			bll.AtivaDesativaTriggersCloud(trg);
		}

		#region Integração Brivilia Info

		/// <summary>
		/// Cancelling the single-file .crm picker ends the handler. A file that no longer exists
		/// gets a warning before the path is passed to BLLTitulos.
		/// </summary>
		void btImpArqRemessaBrivilia_Click(object sender, EventArgs e) {
			OpenFileDialog paths = new OpenFileDialog();
			paths.DefaultExt = "*.crm";
			paths.Multiselect = false;
			paths.Filter = "Arquivo Remessa.|*.crm";
			paths.Title = "Localizar Arquivo Remessa Sicredi Brivilia Info";
			if (paths.ShowDialog() != DialogResult.OK) return;
			if (!File.Exists(paths.FileName)) {
				MessageBox.Show("Arquivo não localizado.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			BLLTitulos bLLTitulos = new BLLTitulos();
			bLLTitulos.ImportarArqRemessaBrivilia(paths.FileName);
		}

		#endregion

		/// <summary>
		/// The confirmation comes before any work. The result message follows the count: 0 gives
		/// "Nenhum item alterado.", 1 gives "1 item alterado.", 5 gives "5 itens alterados.".
		/// Nothing is shown when Item1 is false.
		/// </summary>
		void btSetQtdMovToQtdEstoque_Click(object sender, EventArgs e) {
			string msg = "Isso irá alterar a Quantidade em estoque\npara igualar com a Movimentação.\n\nSerá aplicado em todos os itens com diferença de estoque.\n\nESSA AÇÃO NÃO PODERÁ SER DESFEITA\n\n\n\nDeseja continuar?";
			if (MessageBox.Show(msg, "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
				return;
			try {
				BLLAjustEstoq bLLAjustEstoq = new BLLAjustEstoq();
				Tuple<bool, int> resultado = bLLAjustEstoq.SetQtdMovToQtdEstoque();
				if (resultado.Item1) {
					int qtd = resultado.Item2;
					msg = (qtd == 0 ? "Nenhum" : "1") + " item alterado.";
					if (qtd > 1)
						msg = $"{qtd} itens alterados.";
					MessageBox.Show(msg, "Concluído...", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// The grid is bound first because the HTML report reads its rows, and the subtitle counts
		/// them.
		/// </summary>
		void btListaDifEstoque_Click(object sender, EventArgs e) {
			try {
				BLLAjustEstoq bLLAjustEstoq = new BLLAjustEstoq();
				dgvListaDifEstoque.DataSource = bLLAjustEstoq.ListaDifEstoque();

				DadosGridToHTML dados = new DadosGridToHTML {
					Dgv = dgvListaDifEstoque,
					Titulo1 = "Relação de itens com diferença entre<br>\"Quantidade\" e \"Movimentação\"",
					Subtitulo = string.Format($"Total de itens encontratos: {dgvListaDifEstoque.Rows.Count}"),
					Empresa = Util.EmitentePadrao.Dados,
					LogoTipo = Util.EmitentePadrao.LogoTipo,
				};
				Converter.GerarHTML(dados);
			} catch (Exception ex) {
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Both folder buttons share this handler. The sender's name is compared with btPathTEFReq
		/// to pick the request or the response field.
		/// </summary>
		void btPathTEF_Click(object sender, EventArgs e) {
			bool pathReq = ((Button)sender).Name == btPathTEFReq.Name;
			FolderBrowserDialog paths = new FolderBrowserDialog {
				ShowNewFolderButton = true,
				Description = $"Selecione o local onde serão gerados os arquivos de {(pathReq ? "requisição" : "resposta")} TEF:"
			};
			if (paths.ShowDialog() != DialogResult.OK)
				return;
			// The selected path is written only when the dialog was confirmed, before the check
			// below.
			if (pathReq)
				txtTEFReq.Text = paths.SelectedPath;
			else
				txtTEFResp.Text = paths.SelectedPath;
			if (!Directory.Exists(paths.SelectedPath)) {
				MessageBox.Show("Nehum local selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
		}

		void chkAutoCentro_CheckedChanged(object sender, EventArgs e) {
			chkUsaConsultaPlaca.Enabled = chkAutoCentro.Checked;
		}

		#region Define caminho dos XML's

		/// <summary>
		/// If BLLNFe returns an existing folder, it is shown in the text box. If not, an existing
		/// folder already in the text box is written to the config as the main directory. If
		/// neither exists, the user is told and false is returned.
		/// </summary>
		bool CaminhoPadrao(bool solicitarCaminho) {
			string diretorio = BLLNFe.PrepararPastaXMLs(solicitarCaminho, Resources.LogoNFePadrao);
			if (!string.IsNullOrEmpty(diretorio) && Directory.Exists(diretorio)) {
				txtDFeFilesDirectory.Text = diretorio;
				return true;
			} else if (!string.IsNullOrEmpty(txtDFeFilesDirectory.Text) && Directory.Exists(txtDFeFilesDirectory.Text)) {
				Util.Config.GetDFeFileDirectories.Principal = txtDFeFilesDirectory.Text;
				return true;
			} else {
				MessageBox.Show("É necessário selecionar um local para armazenar os arquivos.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		void btDFeFileDirectory_Click(object sender, EventArgs e) {
			// Calls CaminhoPadrao again until it returns true, so the handler only returns once a
			// usable folder is set.
			while (!CaminhoPadrao(true)) { }
		}

		#endregion
		#region Deletar Tags GFinanceiros Taxas

		#region Despesas

		/// <summary>
		/// Delete clears both Text and Tag, so the box's linked value is removed along with the
		/// visible description.
		/// </summary>
		void txtGFTxCartorio_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				e.Handled = true;
				txtGFTxCartorio.Text = string.Empty;
				txtGFTxCartorio.Tag = null;
			}
		}
		
		void txtGFTxOutras_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				e.Handled = true;
				txtGFTxOutras.Text = string.Empty;
				txtGFTxOutras.Tag = null;
			}
		}

		void txtGFDeducoes_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				e.Handled = true;
				txtGFDeducoes.Text = string.Empty;
				txtGFDeducoes.Tag = null;
			}
		}

		#endregion

		#region Despesas

		/// <summary>
		/// Does the same clearing of Text and Tag for the expense-side box.
		/// </summary>
		void txtGFTxCartorio_Desp_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				e.Handled = true;
				txtGFTxCartorio_Desp.Text = string.Empty;
				txtGFTxCartorio_Desp.Tag = null;
			}
		}

		void txtGFTxOutras_Desp_KeyDown(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Delete) {
				e.Handled = true;
				txtGFTxOutras_Desp.Text = string.Empty;
				txtGFTxOutras_Desp.Tag = null;
			}
		}

		#endregion

		#endregion

		/// <summary>
		/// With UseShellExecute set, the system opens the link with its default handler instead of
		/// starting it as a program.
		/// </summary>
		void lnkCNPJa_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
			System.Diagnostics.Process process = new System.Diagnostics.Process();
			process.StartInfo = new System.Diagnostics.ProcessStartInfo("https://cnpja.com/pricing") { UseShellExecute = true };
			process.Start();
		}
	}
}
