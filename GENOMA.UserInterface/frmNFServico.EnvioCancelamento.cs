/*
 * Part of the service-invoice form that totals a fiscal document, handles closing, deleting and
 * cancelling it, prints it or writes it to PDF, sends it to the municipal NFS-e web service, and
 * issues bank slips. The methods share the form's state: the loaded document DF, the data object
 * objDF, the NFS-e object objNFSe, the global Config, the flags excluido, reaberta and Alterado,
 * the list idsAtends and the path ArquivoPDF. Totals always come from the items stored for DF, not
 * from the grid. Enviar saves with Gravar before anything goes to the web service. EnviarWhats
 * needs the PDF that Imprimir(true) writes to ArquivoPDF.
 */
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.BLL.NotasFiscais;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Formularios;
using RelatorioFastReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
	public partial class frmNFServico : Form
	{
		#region Métodos

		/// <summary>
		/// Rebuilds every total text box from the items saved for DF, so unsaved grid edits are not
		/// counted. With no DF the lookup uses id 0, and a null item list leaves the boxes
		/// unchanged.
		/// </summary>
		private void CalcularNF()
		{
			decimal percentualISS = 0;
			decimal baseISS = 0;
			decimal totalISS = 0;
			decimal totalPIS = 0;
			decimal totalCOFINS = 0;
			decimal totalIPI = 0;
			decimal totalValorFinal = 0;
			decimal baseICMS = 0;
			decimal baseICMSST = 0;
			decimal totalICMS = 0;
			decimal totalICMSST = 0;
			decimal totalSeguro = 0;
			decimal totalOutros = 0;
			decimal totalFrete = 0;
			decimal totalDesconto = 0;
			decimal totalProduto = 0;
			decimal totalServicos = 0;
			decimal totalCofinsSrv = 0;
			decimal totalPisSrv = 0;
			decimal totalII = 0;

			// Items are reloaded from storage on every call, so each click or check-box change
			// costs one database read.
			List<DocumentosFiscaisItens> lItens = objDF.ExibirItens(DF?.idDFiscal ?? 0);

			if (lItens == null)
				return;

			foreach (DocumentosFiscaisItens item in lItens)
			{
				// Items with Tipo 9 are summed as services (ISS base, service PIS/COFINS). All
				// other items feed the goods totals (ICMS, ICMS-ST, IPI, PIS, COFINS).
				if (item.Tipo != 9L)
				{
					baseICMS += item.BC_ICMS;
					baseICMSST += item.BC_ICMS_ST;
					totalProduto += item.ValorTotal;
					totalICMS += item.ICMS;
					totalICMSST += item.ICMS_ST;
					totalIPI += item.IPI;
					totalPIS += item.PIS;
					totalCOFINS += item.COFINS;
				}
				else
				{
					// The rate is overwritten on each service item, so the last service item's
					// rate applies to the whole ISS base.
					percentualISS = item.ALIQT_ISS;
					totalServicos += item.ValorTotal;
					baseISS += item.BCISS;
					totalPisSrv += item.PIS;
					totalCofinsSrv += item.COFINS;
				}
				// Import tax, insurance, other costs, freight and discount are summed over both
				// kinds of item.
				totalII += item.Valor_II;
				totalSeguro += item.Seguro;
				totalOutros += item.Outros;
				totalFrete += item.Frete;
				totalDesconto += item.DescontoTotal;
			}

			// Two decimals with midpoints rounded away from zero: base 246.90 at 5% gives 12.345,
			// which becomes 12.35.
			totalISS = decimal.Round(baseISS * percentualISS / 100m, 2, MidpointRounding.AwayFromZero);
			// Discount is not subtracted here; it is taken off later when the net value is shown.
			totalValorFinal = totalProduto + totalServicos + totalFrete + totalSeguro + totalOutros + totalIPI
				+ totalICMSST + totalII;

			decimal valRetPIS     = txtValRetPIS.Valor;
			decimal valRetCOFINS  = txtValRetCOFINS.Valor;
			decimal valRetCSLL    = txtValRetCSLL.Valor;
			decimal valRetIRRF    = txtValRetIRRF.Valor;
			decimal valRetPrevSoc = txtRetPrevSocial.Valor;

			// Withheld taxes are read from the form's own boxes and lower the final value before
			// any ISS deduction.
			totalValorFinal -= (valRetPIS + valRetCOFINS + valRetCSLL + valRetIRRF + valRetPrevSoc);

			// Example: goods 100, IPI 10, freight 5, services 200 with ISS 10 and 2 of PIS
			// withheld give 313; deducting ISS gives 303.
			if (chkDeduzir.Checked)
				totalValorFinal -= totalISS;

			// With a discount of 3 on the 303 above, the invoice fields get 303, 3 and 300, and
			// the note total is also 300.
			decimal valorOriginal   = totalDesconto;
			decimal valorDesconto   = totalValorFinal - valorOriginal;

			txtBaseCalcICMS.Text    = baseICMS.ToString();
			txtBaseCalcICMSST.Text  = baseICMSST.ToString();
			txtTotProdutos.Text     = totalProduto.ToString();
			txtTotSeguro.Text       = totalSeguro.ToString();
			txtPIS.Text             = totalPIS.ToString();
			txtOutDesp.Text         = totalOutros.ToString();
			txtTotICMS.Text         = totalICMS.ToString();
			txtTotICMSST.Text       = totalICMSST.ToString();
			txtTotFrete.Text        = totalFrete.ToString();
			txtTotDesconto.Text     = totalDesconto.ToString();
			txtTotIPI.Text          = totalIPI.ToString();
			txtCOFINS.Text          = totalCOFINS.ToString();
			txtTotII.Text           = totalII.ToString();

			txtTotServicos.Text     = totalServicos.ToString();
			txtBaseCalcISS.Text     = baseISS.ToString();
			txtPISServ.Text         = totalPisSrv.ToString();
			txtTotISS.Text          = totalISS.ToString();
			txtCOFINSServ.Text      = totalCofinsSrv.ToString();

			// Campos de valores
			txtTotNota.Text         = (totalValorFinal - totalDesconto).ToString();
			txtFaturaValOriginal.Text = totalValorFinal.ToString();
			txtFaturaValDesconto.Text = valorOriginal.ToString();
			txtFaturaValLiquido.Text  = valorDesconto.ToString();

			// Fatura
			if (string.IsNullOrEmpty(txtFaturaNumero.Text))
				txtFaturaNumero.Text = txtNumNF.Text;

			// The net value goes to both the invoice-net box and the NF-e total label. The change
			// shown is that total minus the amount already informed.
			lblTotalNFe.Text        = txtFaturaValLiquido.Text = valorDesconto.ToString();
			lblTroco.Text           = (lblTotalNFe.Valor - lblTotalInformado.Valor).ToString();
		}

		/// <summary>
		/// Keeps original, discount and net consistent after whichever box the user leaves. Leaving
		/// the net box recalculates the discount; leaving any other box recalculates the net.
		/// Example: original 300 with net set to 270 gives discount 30.
		/// </summary>
		private void CalcularFatura_Leave(object sender, EventArgs e)
		{
			zCaixaValores val = (zCaixaValores)sender;

			if (val.Name == "txtFaturaValLiquido")
			{
				txtFaturaValDesconto.Text = (txtFaturaValOriginal.Valor - txtFaturaValLiquido.Valor).ToString();
			}
			else
			{
				lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
			}
		}

		/// <summary>
		/// Recalculates the net as original minus the current discount each time the original
		/// value's text changes, and shows it in the total label too.
		/// </summary>
		private void txtFaturaValOriginal_TextChanged(object sender, EventArgs e)
		{
			lblTotalNFe.Text = txtFaturaValLiquido.Text = (txtFaturaValOriginal.Valor - txtFaturaValDesconto.Valor).ToString();
		}

		#endregion Métodos

		private void frmNFServico_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any NFS-e processing still running is stopped before the close decision is made.
			objNFSe?.CancelarProcessamento();

			if (!excluido)
			{
				// Invoices that are authorized (AU), cancelled (CA) or in processing (PR) are
				// never removed on close, nor is a saved note reopened with Alterar: it is saved as it
				// stands (with NFS-e it stays NF), or held if that save fails. Only when service orders
				// are linked is the user asked first, and answering No keeps the form open.
				if (reaberta && DF != null && DF.Status == "NF")
					e.Cancel = !Gravar();
				else if (DF != null && DF.TemAtendimentoRelacionado && DF.Status != "AU" && DF.Status != "CA" && DF.Status != "PR")
				{
					// Builds Portuguese plural endings for the question, listing each linked
					// service-order id once.
					string sPlu = DF.IdAtendDocFiscal.Count > 1 ? "s" : string.Empty;
					string numeros = string.Join(", ", DF.IdAtendDocFiscal.Distinct());
					string mensagem = "A NF ainda NÃO foi gravada." + Environment.NewLine + Environment.NewLine +
										"Deseja realmente desistir da emissão desta nota fiscal e manter o" + sPlu +
										" atendimento" + sPlu + " número " + numeros + " aberto" + sPlu + "?";

					DialogResult result = MessageBox.Show(mensagem, "Atenção...",
									MessageBoxButtons.YesNo, MessageBoxIcon.Question);

					// Answering No keeps the form open. Yes discards the unfinished note through
					// ExcluirNFNaoConcluida.
					if (result == DialogResult.No)
						e.Cancel = true;
					else
						ExcluirNFNaoConcluida();
				}
				else if (DF != null && DF.Status != "AU" && DF.Status != "CA" && DF.Status != "PR")
				{ ExcluirNFNaoConcluida(); }
			}

			// The NFS-e setting is written back to Config only when the form really closes.
			if (!e.Cancel)
				Config.UsaNFSe = UsaNFSe;
		}

		/// <summary>
		/// Removes a note that was never completed and clears Id whether or not anything was
		/// deleted.
		/// </summary>
		private void ExcluirNFNaoConcluida()
		{
			bool existeNaBase;
			bool existemPagamentos = dgvPagtos.Rows.Count > 0;

			try
			{
				// A failed remote lookup counts as "not found", so an exception here leads toward
				// deletion rather than stopping the close.
				existeNaBase = objNFSe?.BuscarNotaSync(DF) ?? false;
			}
			catch { existeNaBase = false; }

			// Deletion happens only while the status is still NF, and only when the note is not
			// found remotely or no payment rows exist.
			if ((!existeNaBase || !existemPagamentos) && DF.Status == "NF")
				objDF.Excluir(DF.idDFiscal, false);

			Id = 0;
		}

		/// <summary>
		/// Enables the series and number fields only for users granted that permission.
		/// </summary>
		private void btNumeroNF_Click(object sender, EventArgs e)
		{
			bool liberado;
			lblSerieNota.Enabled = txtSerie.Enabled =
				lblNumeroNota.Enabled = txtNumNF.Enabled = liberado = Permissao.Permitir("ALT_NUM_NOT_FIS_DUR_EMI", true);
		}

		private void cboTipoOperacao_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (DF != null)
			{ VerificarTipoOperacao(); }
		}

		/// <summary>
		/// Combo index 0 loads entry natures and any other index loads exit natures. The index is
		/// stored as DF.TipoOperacao, so 0 means entry; Boleto relies on that.
		/// </summary>
		private void VerificarTipoOperacao()
		{
			CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 0 ? TipoNatOpe.Entrada : TipoNatOpe.Saida, NatOperacao);

			if (DF != null)
				DF.TipoOperacao = (Int16)cboTipoOperacao.SelectedIndex;
		}

		/// <summary>
		/// After the natures editor closes, the list is reloaded and the previous selection is
		/// restored if that index still exists.
		/// </summary>
		private void btAlterarNatOpe_Click(object sender, EventArgs e)
		{
			int selecao = cboNatureza.SelectedIndex;
			frmNaturezas formNat = new frmNaturezas { ShowInTaskbar = false };
			formNat.ShowDialog();
			CarregarNaturezaOperacao(cboTipoOperacao.SelectedIndex == 1 ? TipoNatOpe.Saida : TipoNatOpe.Entrada, NatOperacao);

			if (selecao < cboNatureza.Items.Count)
				cboNatureza.SelectedIndex = selecao;
		}

		/// <summary>
		/// Marks the document cancelled locally, saves the status and calls
		/// GerenciarFinanceiro(true) before reporting success and closing.
		/// </summary>
		private void Cancelar()
		{
			DF.StatusWrapper = StatusNotasFiscais.Cancelada;

			objDF.AtualizarStatus(DF);
			GerenciarFinanceiro(true);

			Alterado = true;
			MessageBox.Show("Documento Fiscal cancelado com sucesso.", "GENOMA ERP...",
							MessageBoxButtons.OK, MessageBoxIcon.Information);

			Close();
		}

		/// <summary>
		/// Cancels through the web service when NFS-e is on and the model is SE. Otherwise it only
		/// marks the document cancelled locally, after the user confirms.
		/// </summary>
		private void CancelarNFS()
		{
			if (Config.UsaNFSe && !BLLNfse.ExisteImplementacaoParaMunicipio((int)EmitentePadrao.CodCidade))
			{
				MessageBox.Show("NFSe não configurada para este município.", "Sem Implementação...",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// Repeats until the configuration is complete. Declining or lacking the settings
			// permission ends without cancelling, and objNFSe is rebuilt after each configuration
			// pass.
			while (Config.UsaNFSe && objNFSe.TemConfiguracaoPendente())
			{
				if (MessageBox.Show("Faltam algumas configurações para emissão do NFSe" + Environment.NewLine + "Deseja Configurar Agora?",
			"Falta Configuração...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				{
					MessageBox.Show("Devido a falta de configuração a NFSe não será enviada.", "Falta Configuração...",
			MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				if (!Permissao.Permitir("GER_CON_SIS", true))
					return;

				frmConfiguracao formConf = new frmConfiguracao();
				formConf.Comportamento(frmConfiguracao.TipoDeComportamento.AbaNFSe);
				formConf.ShowDialog();

				InicializarObjNFSe();
			}

			try
			{
				if (DF != null)
				{
					if (!Permissao.Permitir("CAN_NOT_FIS_SAI", true))
						return;

					if (Config.UsaNFSe && DF.Modelo == "SE")
					{
						// The default reason for this document is preselected in the dialog.
						// Closing it with no reason selected aborts the cancellation.
						MotivoCancelamentoNFSe? mtvCanc = objNFSe.ObterPadraoMotivoCancelamento(DF);
						frmNFSeCancelar frmSeCancelar = new frmNFSeCancelar(mtvCanc);
						frmSeCancelar.ShowDialog();

						if (!frmSeCancelar.MotivoCancelamento.HasValue)
							return;

						// The display text of the chosen reason, not its enum value, is stored as
						// the cancellation justification.
						DF.JustCancelamento = GENOMA.Modelos.Base.Infraestructure.Extensions.EnumExtension.GetDisplayDescription(frmSeCancelar.MotivoCancelamento);

						objNFSe?.CancelarNFSe(DF);
					}
					else
					{
						if (MessageBox.Show("Deseja realmente marcar esta Nota Fiscal como cancelada?", "Cancelando Nota Fiscal...",
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
							return;

						Cancelar();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Deletes the document only if it was issued in the same month and year as the server
		/// clock, and only after the user confirms and has the permission.
		/// </summary>
		private void Excluir()
		{
			try
			{
				if (DF != null)
				{
					DateTime dataServidor = BLLGeral.DataHoraServidor;
					if (DF.Emissao.Month != dataServidor.Month || DF.Emissao.Year != dataServidor.Year)
					{
						MessageBox.Show("Não será possível excluir Nota Fiscal emitida em mês e ano diferente do atual.", "Dados inválidos...",
										MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					if (MessageBox.Show("Deseja realmente excluir esta Nota Fiscal?", "Excluindo Nota Fiscal...",
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
						return;

					if (!Permissao.Permitir("EXC_NOT_FIS_EMI", true))
						return;

					// Status is set back to NF and saved, and the financial records are handled,
					// before the row is deleted.
					DF.StatusWrapper = StatusNotasFiscais.NF;

					objDF.AtualizarStatus(DF);
					GerenciarFinanceiro(true);
					objDF.Excluir(DF.idDFiscal, true);

					Alterado = true;
					// Setting excluido stops FormClosing from trying to discard the note a second
					// time.
					excluido = true;
					MessageBox.Show("Documento Fiscal excluído com sucesso.", "GENOMA " + DateTime.Today.Year + "...",
									MessageBoxButtons.OK, MessageBoxIcon.Information);

					Close();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void btImprimir_Click(object sender, EventArgs e)
		{
			Imprimir();
		}

		/// <summary>
		/// Shows the NFS-e report on screen, or with emPDF writes it to a temp file whose path is
		/// kept in ArquivoPDF.
		/// </summary>
		private void Imprimir(bool emPDF = false)
		{
			if (Config.UsaNFSe && !BLLNfse.ExisteImplementacaoParaMunicipio((int)EmitentePadrao.CodCidade))
			{
				MessageBox.Show("NFSe não configurada para este município.", "Sem Implementação...",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// SV notes were issued without the web service, so there is nothing here to print.
			if (DF.Modelo == "SV")
			{
				MessageBox.Show("Nota de serviço foi emitida sem sincronia com o web service.\nPara impressão será necessário realizar direto pelo site da prefeitura.",
						"NFSe offline", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			try
			{
				// Reloads DF so the report shows the stored status and items rather than what the
				// form holds.
				DF = objDF.Exibir(DF.idDFiscal, false, false);

				// Looks up the LC 116 service entry for the first item. A document with no items
				// throws here and ends up in the error message.
				TabelaListaServico lcp = Util.TabelaLC116.Where(x => x.Codigo == DF.Itens.First().ListaServico).FirstOrDefault();

				byte[] obj   = Properties.Resources.frxNFSe;
				// Six tables are handed to the report by position: document, items, issuer,
				// city-hall data, NFS-e settings and service-list entry.
				DataTable[] dt = new DataTable[6];
				dt[0] = DF.ToDataTable();
				dt[1] = DF.Itens.ToDataTable(25, new DocumentosFiscaisItens { idDFiscal = DF.idDFiscal });
				dt[2] = EmitentePadrao.ToDataTable();
				dt[3] = objNFSe?.ObterDadosPrefeitura(DF).ToDataTable();
				dt[4] = Config?.nfseConfig?.ToDataTable();
				dt[5] = lcp.ToDataTable();

				frmReport form = new frmReport(obj, dt)
					.AddVariaveis("Cancelada", DF.Status == "CA")
					.AddVariaveis("Homologacao", Config?.nfseConfig?.Homologacao ?? false);

				if (emPDF)
				{
					byte[] bytota = form.ObterPDF();

					// The file name depends only on the note number, so an earlier PDF with the
					// same number is overwritten.
					ArquivoPDF = Path.Combine(Path.GetTempPath(), string.Format("NFSe{0}.pdf", DF.Numero));
					using (FileStream fs = new FileStream(ArquivoPDF, FileMode.Create, FileAccess.Write, FileShare.None))
					{
						fs.Write(bytota, 0, bytota.Length);
						fs.Flush();
					}
				}
				else
				{
					form.ImprimirEmTela();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void frmNFServico_HelpButtonClicked(object sender, CancelEventArgs e) => PedirAjuda.Ajudar();

		private void btObs_Click(object sender, EventArgs e)
		{
			frmObservacoesSelecionar selecionar = new frmObservacoesSelecionar { ShowInTaskbar = false };
			selecionar.ShowDialog();
			if (!string.IsNullOrEmpty(selecionar.obsSelecionada))
			{
				// Appends the chosen observation with " | " between entries: "A" plus "B" becomes
				// "A | B".
				txtInfoComplementar.Text = txtInfoComplementar.Text + (string.IsNullOrEmpty(txtInfoComplementar.Text) ? string.Empty : " | ") + selecionar.obsSelecionada;
			}
		}

		private void btCalcularNF_Click(object sender, EventArgs e) => CalcularNF();

		/// <summary>
		/// Deducting ISS forces the "destacar" option on and locks it until deduction is turned
		/// off, then totals are recalculated.
		/// </summary>
		private void chkDeduzir_CheckedChanged(object sender, EventArgs e)
		{
			if (chkDeduzir.Checked)
			{
				chkDestacar.Checked = true;
				chkDestacar.Enabled = false;
			}
			else chkDestacar.Enabled = true;

			CalcularNF();
		}

		/// <summary>
		/// Makes sure the stored status is Autorizada. The financial step runs only when
		/// ExibirMensagem is true and no linked service order is already billed.
		/// </summary>
		private void TratarFinanceiro(bool ExibirMensagem)
		{
			if (DF.StatusWrapper != StatusNotasFiscais.Autorizada)
			{
				DF.StatusWrapper = StatusNotasFiscais.Autorizada;
				objDF.AtualizarStatus(DF);
			}

			if (ExibirMensagem)
			{
				if (!DF.TemAtendimentoFaturado) { GerenciarFinanceiro(false); }
			}
		}

		/// <summary>
		/// Validates and saves the note, then emits it through the NFS-e object. Without NFS-e the
		/// method stops after saving.
		/// </summary>
		private void Enviar()
		{
			// Over 2000 characters the description tab is opened and focused so the user can
			// shorten the text.
			if (txtDiscriminacao.Text.Length > 2000)
			{
				tpDiscriminacao.PageVisible = true;
				tabNotaFiscal.SelectedTabPage = tpDiscriminacao;

				MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtDiscriminacao.Focus();
				return;
			}

			if (Config.UsaNFSe && !BLLNfse.ExisteImplementacaoParaMunicipio((int)EmitentePadrao.CodCidade))
			{
				MessageBox.Show("NFSe não configurada para este município.", "Sem Implementação...",
								MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (!Gravar() || !Config.UsaNFSe)
				return;

			// When the document already has linked service orders and none were recorded on the
			// form, they are taken from the document.
			if ((DF.IdAtendDocFiscal?.Count ?? 0) > 0 && !(idsAtends?.Count > 0))
				idsAtends = DF.IdAtendDocFiscal;

			while (objNFSe.TemConfiguracaoPendente())
			{
				if (MessageBox.Show("Faltam algumas configurações para emissão do NFSe" + Environment.NewLine + "Deseja Configurar Agora?",
			"Falta Configuração...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
					return;

				if (!Permissao.Permitir("GER_CON_SIS", true))
					return;

				frmConfiguracao formConf = new frmConfiguracao();
				formConf.Comportamento(frmConfiguracao.TipoDeComportamento.AbaNFSe);
				formConf.ShowDialog();

				InicializarObjNFSe();
			}

			try
			{
				try
				{
					string codLCP = string.Empty;
					// Each grid row is reloaded from storage. A missing item means another user
					// deleted the note, and emission stops.
					foreach (DataGridViewRow row in dgvItens.Rows)
					{
						DocumentosFiscaisItens item = objDF.ExibirItem(DF.idDFiscal, Convert.ToInt32(row.Cells["colIDDFiscalItem"].Value));

						if (item == null)
						{
							MessageBox.Show("Esta nota já foi excluída por outro usuário!", "NFS-e não encontrada na base de dados...",
												MessageBoxButtons.OK, MessageBoxIcon.Warning);
							return;
						}

						// All items must share one service-list code and CNAE pair, kept as
						// "code|cnae"; the first mismatch ends emission.
						if (string.IsNullOrEmpty(codLCP))
						{
							codLCP = item.ListaServico.ToString() + "|" + item.cnaeServico;
						}
						else if (codLCP != item.ListaServico.ToString() + "|" + item.cnaeServico)
						{
							MessageBox.Show("Não é permitido emitir Nota Fiscal de Serviços" + "\n" + "contendo serviços com tributações diferentes." +
											"\n\n" + "Verifique o código da lista de serviços e o CNAE.", "Dados inválidos...",
														 MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}
					}

					// Returns silently if an emission is already running.
					if (objNFSe?.ExisteEnvioOcorrendo() ?? false)
						return;

					DF.Itens = objDF.ExibirItens(DF.idDFiscal);
					DF.DiscriminacaoServico = txtDiscriminacao.Text;

					// Editing is locked before emission. It is unlocked again only if emission
					// throws, and the cursor is reset in every case, including early returns.
					TravarAlteracao();
					Cursor = Cursors.WaitCursor;
					objNFSe?.EmitirNF(DF);
				}
				catch (Exception ex)
				{
					AtivarAlteracao();
					MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
			finally
			{
				Cursor = Cursors.Default;
			}
		}
		
		/// <summary>
		/// Re-enables the editing menu items and asks BotoesFormularios over the tool panel and
		/// options menu to refresh their enabled state.
		/// </summary>
		private void AtivarAlteracao()
		{
			mnuGravar.Enabled = mnuNovo.Enabled = mnuAlterar.Enabled = mnuExcluir.Enabled = true;
			BotoesFormularios botao = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
			botao.AlterarEnabled();
		}

		/// <summary>
		/// Disables new, import, save, alter and delete, then refreshes the tool buttons the same
		/// way.
		/// </summary>
		private void TravarAlteracao()
		{
			mnuNovo.Enabled = mnuImpAtend.Enabled = mnuGravar.Enabled = mnuAlterar.Enabled = mnuExcluir.Enabled = false;
			BotoesFormularios botao = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
			botao.AlterarEnabled();
		}
		
		/// <summary>
		/// Sets menus from the document status: an authorized note runs the financial step, becomes
		/// read-only, and gets email, WhatsApp, print, slip and cancel. A note still in NF is
		/// reopened with Alterar(false).
		/// </summary>
		private void TratandoStatus()
		{
			Cursor = Cursors.Default;

			mnuCancelarNFe.Enabled = DF.StatusWrapper == StatusNotasFiscais.Autorizada;
			lblWebservice.Visible = pbWebService.Visible = DF.StatusWrapper == StatusNotasFiscais.NF;

			if (DF.StatusWrapper == StatusNotasFiscais.Autorizada)
			{
				TratarFinanceiro(true);

				Cursor = Cursors.Default;
				mnuGravar.Enabled = false;
				mnuAlterar.Enabled = false;
				mnuExcluir.Enabled = false;

				mnuEnviarEmail.Enabled = true;
				mnuEnviarWhats.Enabled = true;
				mnuImprimir.Enabled = true;

				mnuGerarBoleto.Enabled = true;
				mnuCancelarNFe.Enabled = true;
			}
			else if (DF.StatusWrapper == StatusNotasFiscais.NF)
			{
				Alterar(false);
			}

			BotoesFormularios botao = new BotoesFormularios(this.pnFerramentas, this.mnuOpcoes);
			botao.AlterarEnabled();
		}

		/// <summary>
		/// Opens the import dialog with the current number, the model (SE with NFS-e, SV without)
		/// and the chosen person in charge.
		/// </summary>
		private void ImportarAtendimentos()
		{
			if (!Permissao.Permitir("IMP_ATE_NOT_FIS_ELE", true))
				return;

			frmNFeImportAtend frmAte = new frmNFeImportAtend(txtNumNF.Valor32, Config.UsaNFSe ? "SE" : "SV", Convert.ToInt64(cboResponsavel.SelectedValue));
			frmAte.ShowDialog();

			// A positive id means the import created a document. It is loaded and totalled, and
			// the imported service-order ids are kept for Enviar.
			if (frmAte.IdDFiscal > 0)
			{
				Id = frmAte.IdDFiscal;
				ExibirDados(false);
				CalcularNF();

				idsAtends = frmAte.AtendsSelecionados?.Select(x => x.idAtendimento).ToList();
			}
		}

		/// <summary>
		/// Writes the PDF first and opens the WhatsApp form only if the file exists.
		/// </summary>
		private void EnviarWhats()
		{
			Imprimir(true);

			if(File.Exists(ArquivoPDF))
			{
				new UserGeral.frmEnviarWhats(DF, ArquivoPDF).ShowDialog();
			}
		}

		private void Boleto()
		{
			if (DF == null)
				return;

			// Entry documents (TipoOperacao 0) cannot produce bank slips.
			if (DF.TipoOperacao == 0)
			{
				MessageBox.Show("Somente notas de saída poderão gerar boletos bancários.", "Atenção...",
					MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}

			var titulos = objT.RelatTitulosBoletoNFe(DF.idDFiscal);

			if (titulos != null && titulos.Any())
			{
				using (var frmBoletos = new Formularios.frmBoletosEmitir(titulos))
				{
					if (frmBoletos.ShowDialog() == DialogResult.OK)
					{
						var boletosPDF = frmBoletos.BoletosPDF;

						if (boletosPDF == null || !boletosPDF.Any())
						{
							MessageBox.Show("Nenhum boleto foi gerado para impressão.", "Faltam dados...",
								MessageBoxButtons.OK, MessageBoxIcon.Information);
							return;
						}

						// Each generated slip is opened with the shell. A failure on one file is
						// reported and the rest are still opened.
						foreach (var arquivo in boletosPDF)
						{
							try
							{
								if (File.Exists(arquivo))
									Process.Start(arquivo);
							}
							catch (Exception ex)
							{
								MessageBox.Show("Erro ao abrir boleto: " + ex.Message);
							}
						}
					}
				}
			}
		}
	}
}
