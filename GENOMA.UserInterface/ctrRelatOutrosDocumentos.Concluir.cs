/*
 * Concludes, clones or filters the document selected in a grid of attendances. Concluir runs a
 * chain of checks on the selected document, then asks for a closing type and sends the document
 * down one path: DAV conversion, NF-e, service invoice, NF or plain billing. Each path reloads the
 * grid through Carregar once it succeeds. Clonar confirms with the user, can cancel the original,
 * then opens the copy in an editor. FiltrarDados and Carregar share the fields filtro,
 * sqlMontaFiltro and indice; the attendance and person operations come from ObjA and ObjP.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GENOMA.BLL;
using static GENOMA.Modelos.Util;
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.MontaFiltro;
using static GENOMA.Modelos.Enums;
using System.Net.Http;

namespace GENOMA.UserInterface
{
	public partial class ctrRelatOutrosDocumentos : UserControl
	{
		private void Concluir()
		{
			try {
				// Does nothing unless exactly one row is selected, so none of the later reads of
				// SelectedRows[0] can fail on an empty selection.
				if ( dgvRelatOutrosDocumentos.SelectedRows.Count != 1 ) return;

				// The id is read through the column's Name rather than an index, so reordering the
				// grid columns does not change which cell is used.
				long id = Convert.ToInt64 ( dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value );

				// Item1 says whether the items passed the check, and Item2 holds the message to
				// show when they did not.
				var validarItens = ObjA.VerificarItensNaoIdentificados(id);
				if (!validarItens.Item1)
				{
					MessageBox.Show(validarItens.Item2, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				var o = ObjA.Exibir ( id, true, true );

				if ( o == null ) return;

				// Bonus documents need this extra permission on top of the general one asked for
				// further down.
				if ( o.Tipo == "BO")
				{
					if ( !Permissao.Permitir ( "CON_ATE_TIP_BON", true ) ) return;
				}

				// Only blocked when both DAV and DAVVinculado are non-zero; a document with just
				// one of them set passes this check.
				if ((o.DAV != 0 && o.DAVVinculado != 0))
				{
					MessageBox.Show("O documento selecionado é um DAV e portanto, não poderá ser concluído por este relatório." +
						"\nPara concluir um DAV é necessário emitir um Cupom Fiscal.", "Conclusão cancelada...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Only the first matching condition in this chain is reported, so a document that
				// is both cancelled and closed shows only the cancellation message. A closed
				// document is still let through when it is partial or when xInfoPagtos is on.
				if ( o.DataCancelamento != null )
				{
					MessageBox.Show ( "O Documento selecionado está cancelado e portanto,\nnão poderá ser concluído.", "Documento Cancelado...", MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
				else if ( o.Fechado && !o.Parcial && !Config.xInfoPagtos )
				{
                    MessageBox.Show("O Documento selecionado já foi concluído.\n\nData do Fechamento: " + o.Fechamento.Value.ToShortDateString(), "Documento Fechado...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				else if ( !Config.PermiteDadosIncompletos && o.idEndereco <= 0 )
				{
					// An idEndereco of zero or less counts as having no address, and this check is
					// skipped when incomplete data is allowed.
					MessageBox.Show ( "Não será possível concluir este documento, pois não há um" +
                        " endereço válido registrado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}
				else if (Config.AtendParcial && !o.Finalizado)
				{
					MessageBox.Show("A digitação do atendimento ainda não foi finalizada, portanto, " +
						"o mesmo não poderá ser concluído.", "Digitação não finalizada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// The general permission is requested only after every state check has passed, so
				// the user is never prompted for a document that would be rejected anyway.
				if ( !Permissao.Permitir ( "CON_ATE_POR_NOT_FIS", true ) ) return;

				//Verificar se o atendimento trata-se de um orçamento e se o mesmo será concluído.
				//Caso apenas a configuração possua o valor true, mas o tipo de atendimento não seja um orçamento, o mesmo poderá ser concluído.
				indice = dgvRelatOutrosDocumentos.SelectedRows[0].Index;

				if ( Config.EstoqueNegativoOrcam && o.Tipo == "OR" )
				{
					MessageBox.Show ( "O sistema está configurado para não conferir estoque de atendimentos do tipo \"Orçamento\". Portanto, para concluir este atendimento, será necessário alterá-lo para outro tipo.", "Orçamento...", MessageBoxButtons.OK, MessageBoxIcon.Error );
					return;
				}

				// Unbilled documents of type "LC" skip the closing-type dialog entirely. They are
				// linked to a contract, stock is removed for each item, and the method returns
				// whether or not a contract was chosen.
				if (!o.Faturado)
				{
					if (o.Tipo == "LC")
					{
						frmContratoSelecionar f = new frmContratoSelecionar(o.idPessoa);
						f.ShowInTaskbar = false;
						f.ShowDialog();

						if (f.Selecionado != null)
						{
							// The contract is registered before the stock loop, so an exception
							// inside the loop is reported while the contract link and any items
							// already processed stay as they are.
							ObjA.RegistrarContrato(o.idAtendimento, f.Selecionado.Item1, f.Selecionado.Item2);

							try
							{
								BLLItens objIt = new BLLItens();

								var env = ObjA.ListaAtendItens(o.idAtendimento);

								foreach (var it in env)
								{
									objIt.EstoqueRemove(it);
								}

								MessageBox.Show("Documento anexado ao contrato com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							catch (Exception x)
							{
								MessageBox.Show(x.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
							finally
							{
								// Runs after success and failure alike, so the grid is reloaded
								// and the cursor reset either way.
								Carregar();
								Cursor = Cursors.Default;
							}
						}

						return;
					}
				}

                BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();

				// With xInfoPagtos on, the alternative dialog handles the whole closing, and the
				// grid is reloaded only when that dialog reports a change.
				if ( Config.xInfoPagtos )
				{
					var f = new frmSelTipoFechamento2 ( o );
					f.ShowDialog();
					if ( f.Alterado ) Carregar ( );
					return;
				}

				var f1 = new frmSelTipoFechamento ( o, false );
				f1.ShowDialog ( );

				// The choices are read after the dialog closes. If the closing type matches none
				// of the branches below, only the DesFatura flag causes a reload.
				var TpFechamento = f1.Fechamento;
				var TpItens = f1.TipoItens;
				var TpDestOperacao = f1.DestOperacao;
				string sModelo = f1.Modelo;
				bool desfatura = f1.DesFatura;

				// Stock is checked only for unbilled documents that are not partial on products,
				// do not close services alone, have a product total above zero, and do not close
				// as a service invoice. For example, a document with TotalP of 0 skips the check.
				// When stock is short, the user may stop here.
				if ( !o.Faturado && !o.Parcial_P && TpItens != TipoFechamentoItens.Servicos &&
					o.TotalP > 0 )
				{
					if ( TpFechamento != TipoFechamento.NFServico )
					{
						frmEstoqueIndisponivel f = new frmEstoqueIndisponivel ( );
						f.Ids = new List<long> { o.idAtendimento };

						if ( f.EstoqueIndisponivel ( ) )
						{
							f.ShowDialog ( );
							if ( !f.Continuar ) return;
						}
					}
				}

				if ( TpFechamento == TipoFechamento.CF )
				{
					try
					{
						// Any service value blocks this path, because coupons and NFC-e cannot
						// carry services.
						if (o.TotalS > 0)
                        {
							MessageBox.Show("Não é possível emitir Cupom Fiscal ou NFC-e de serviços.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
							return;
						}

						// The converted document replaces o, and any failure during conversion
						// stops the method after showing the message.
						o = ObjA.AtendimentoToDAV(o);

					}
					catch (Exception x)
					{
						MessageBox.Show("Ocorreu um erro ao converter o atendimento em DAV." +
							"\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + x.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Cupom Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return;
					}

					// The position is taken from CurrentRow before Carregar rebuilds the rows.
					indice = dgvRelatOutrosDocumentos.CurrentRow.Index;
					Carregar();

				}
				else if ( TpFechamento == TipoFechamento.NFe )
				{
					// The NF-e closing: model "55".
					frmNFe f = new frmNFe(objDF.AtendimentoToDFiscal(o, true, "55", TpItens, TpDestOperacao), false);
					f.ShowDialog ( );

                    // A positive IdDFiscal means the form produced a fiscal document, and only
                    // then is the grid reloaded.
                    if (f.IdDFiscal > 0)
                        Carregar();
                }
				else if ( TpFechamento == TipoFechamento.NFServico )
				{
					#region NFS-e
					// With UsaNFSe on, the document is converted with model "SE" and only service
					// items, then handed to the form for the configured API. If ApiNFSe matches
					// none of the three, nothing is converted, and the return below still ends the
					// method.
					if (Config.UsaNFSe)
					{
                        #region integração nativa

                        if (Config.ApiNFSe == ApiNFSe.Focus)
                        {
                            frmNFSeFocus f = new frmNFSeFocus(objDF.AtendimentoToDFiscal(o, false, "SE", 
								TipoFechamentoItens.Servicos, TpDestOperacao).idDFiscal, "");
                            f.ShowDialog();

							if (f.IdDFiscal > 0) Carregar();

						}
						else if (Config.ApiNFSe == ApiNFSe.ACBr)
                        {
							frmNFSeACBrAPI f = new frmNFSeACBrAPI(objDF.AtendimentoToDFiscal(o, false, "SE",
								TipoFechamentoItens.Servicos, TpDestOperacao).idDFiscal, "");
							f.ShowDialog();

							if (f.IdDFiscal > 0) Carregar();
                        }
                        else if (Config.ApiNFSe == ApiNFSe.PlugNotas)
                        {
							frmNFSe f = new frmNFSe(objDF.AtendimentoToDFiscal(o, false, "SE",
								TipoFechamentoItens.Servicos, TpDestOperacao).idDFiscal, "");
							f.ShowDialog();

							if (f.IdDFiscal > 0) Carregar();
						}

						return;
						#endregion
					}
					// Without UsaNFSe, the document is converted with model "SV" and opened in the
					// service invoice form.
					frmNFServico f2 = new frmNFServico(objDF.AtendimentoToDFiscal(o, false, "SV",
						TipoFechamentoItens.Servicos, TpDestOperacao).idDFiscal, "PRESTAÇÃO DE SERVIÇO");
					f2.ShowDialog ( );

					if (f2.IdDFiscal > 0) Carregar();

					#endregion
				}
				else if ( TpFechamento == TipoFechamento.NF )
				{
					// Unlike the other fiscal paths, this one uses the model and item type chosen
					// in the closing dialog.
					frmNF f4 = new frmNF(objDF.AtendimentoToDFiscal(o, false, sModelo, TpItens, TpDestOperacao).idDFiscal, false, "VENDA");
					f4.ShowDialog ( );
                    if (f4.idDFiscal > 0)
                        Carregar();
                }
                else if (TpFechamento == TipoFechamento.Faturamento)
                {
                    // When the document generates financial data, billing continues only if
                    // frmConcluir reports it concluded. Otherwise, guarantee and bonus documents
                    // ask for confirmation, and any other type goes ahead without a prompt.
                    if (o.GerarFinanceiro)
                    {
                        frmConcluir f = new frmConcluir(o.idAtendimento);
                        f.ShowDialog();
                        if (!f.concluido) return;
                    }
                    else
                    {
                        if (o.Tipo == "GA")
                        {
                            if (MessageBox.Show("O sistema está configurado para não gerar dados financeiros\n" +
                                "para atendimentos do tipo \"Garantia\".\n\nDeseja continuar mesmo assim?", "Faturando \"Garantia\"...",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                        }
                        else if (o.Tipo == "BO")
                        {
                            if (MessageBox.Show("Atendimento do tipo bonificação não gera dados financeiros.\n\n" +
                                "Deseja continuar mesmo assim?", "Faturando \"Bonificação\"...",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                        }
                    }

                    try
                    {
                        // If Faturar returns false, nothing further happens and no message is
                        // shown.
                        if (ObjA.Faturar(o, 0, 0, true))
						{
							// For automatic printing: with no printer path and no mini printer, a
							// PDF export opens; with a mini printer, a non-fiscal print is sent;
							// with only a printer path set, this block does nothing.
							if ( Config.xImpAtendAuto )
							{
								if ( string.IsNullOrEmpty ( Config.CaminhoImpressoraAtendimento ) && !Config.MiniImpressora )
								{
									frmExportarPDF f = new frmExportarPDF ( o );
									f.ShowDialog ( );
								}
								else if ( Config.MiniImpressora )
								{
									ObjA.AtendimentoNaoFiscal ( o.idAtendimento, Config.ModeloMiniImpressora );
								}
							}

							Carregar();

							MessageBox.Show("Documento faturado com sucesso.", "GENOMA ERP...",
							MessageBoxButtons.OK, MessageBoxIcon.Information);

							Carregar();
						}

					}
                    catch (Exception x)
                    {
                        MessageBox.Show(x.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
					finally
					{
						// Resets the cursor whether billing succeeded, failed or threw.
						Cursor = Cursors.Default;
					}
                }
				else if ( desfatura )
				{
					// Reached when the closing type matched no branch above; the grid is reloaded
					// only if the dialog reports that billing was undone.
					Carregar ( );
				}
			}
			catch (Exception x)
			{
				// Catches anything the inner handlers did not, so no exception leaves this method.
				MessageBox.Show("Ocorreu um erro ao tentar concluir este atendimento." +
					"\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + x.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);

			}
		}

		private void mnuClonar_Click ( object sender, EventArgs e ) => Clonar ( );
		/// <summary>
		/// Clones the selected attendance after confirming with the user and optionally cancels the
		/// original.
		/// </summary>
		private void Clonar ( )
		{
			try
			{
				if ( dgvRelatOutrosDocumentos.SelectedRows.Count != 1 ) return;


				long id = Convert.ToInt64 ( dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value );
				var o = ObjA.Exibir ( id );

				var cli = ObjP.Exibir(o.idPessoa);
				// Overdue titles require an extra permission only when
				// SolSenhaAtendTitulosVencidos is on.
				if (cli.TitulosVencidos && Config.SolSenhaAtendTitulosVencidos)
                {
					if (!Permissao.Permitir("REA_ATE_CLI_TIT_VEN", true)) return;
				}

				string m = string.Empty;
				m = "O seguinte atendimento será clonado:\n\n{0}: {1}\nNome do Cliente: {2}" +
				"\nValor total: {3} ({4}).\n\nApós este processo o novo documento não poderá ser excluído." +
					"\n\nDeseja realmente clonar o documento selecionado?";

				// The confirmation text is built from the grid cells, not from o. The total is
				// shown both as currency and in words, so under a pt-BR culture a total of 12.5
				// appears as "R$ 12,50".
				m = string.Format ( m, Converter.toPrimeiraMaiuscula ( dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colTipo.Name].Value.ToString()),
						  dgvRelatOutrosDocumentos.SelectedRows[0].Cells[colIDAtendimento.Name].Value.ToString(),
						  Converter.toPrimeiraMaiuscula(dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colNome"].Value.ToString()),
						  Convert.ToDecimal(dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colTotal"].Value).ToString("C2"),
						  Converter.toExtenso(Convert.ToDecimal(dgvRelatOutrosDocumentos.SelectedRows[0].Cells["colTotal"].Value), "real",
						  "reais", "centavo", "centavos", true).ToLower ( ) );

				if ( MessageBox.Show ( m, "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.No ) return;

				// Permission is asked only after the user confirms the clone.
				if ( !Permissao.Permitir ( "CLO_ATE", true ) ) return;

				//Caso o atendimento possa ser cancelado, o sistema questiona o cliente se o mesmo deseja cancelar o documento original.
				//Caso o documento não possa ser cancelado, o sistema apenas mantém o documento original e clona mesmo assim.
				var cancelar = DialogResult.No;
                // cancelar stays No unless the original can be inactivated. Choosing Cancel aborts
                // before anything is cloned.
                if (ObjA.PodeInativar(id))
                {
                    cancelar = MessageBox.Show("Deseja marcar como cancelado o documento original?", "Clonando Atendimento...",
                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                    if (cancelar == DialogResult.Cancel) return;
                }

                // The clone is created before the original is cancelled, so a failure here leaves
                // the original untouched.
                long idNovo = ObjA.ClonarAtendimento(id);


				if ( cancelar == DialogResult.Yes )  ObjA.Cancelamento(id, true);

                // The editor opened depends on UsaConsultaPlaca, and both forms receive the new id
                // in Tag as well.
                if (Config.UsaConsultaPlaca)
				{
					frmAtendimentoAutoCentro f = new frmAtendimentoAutoCentro ( idNovo );
					f.Tag = idNovo;
					f.ShowDialog ( );
				}
				else
				{
					frmAtendimento2 f = new frmAtendimento2(idNovo);
					f.Tag = idNovo;
					f.ShowInTaskbar = false;
					f.ShowDialog();
				}

                

                // Runs only after the editor closes.
                Carregar();
			}
			catch ( Exception x )
			{
				MessageBox.Show ( x.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		private void mnuFiltrar_Click ( object sender, EventArgs e ) => FiltrarDados ( );

		/// <summary>
		/// The title depends on tpOrcam. When a filter already exists, it is passed to the builder
		/// so the previous selection is kept.
		/// </summary>
		private void FiltrarDados ( )
		{
			#region filtro
			string titulo = string.Format("RELAÇÃO DE {0}", tpOrcam ? "ORÇAMENTOS" : "ATENDIMENTOS");

			var frm = filtro == null ? new frmMontaFiltro(dgvRelatOutrosDocumentos, titulo,
				UsuarioAtual.idPessoa, conexao.StringDeConexao) :
                new frmMontaFiltro(dgvRelatOutrosDocumentos, titulo, UsuarioAtual.idPessoa, filtro, conexao.StringDeConexao);

			frm.ShowInTaskbar = false;
			frm.ShowDialog ( );

			// Cancelling leaves filtro and sqlMontaFiltro exactly as they were.
			if ( frm.Cancelou )
			{
				return;
			}

			if ( string.IsNullOrEmpty ( frm.Query ) )
				filtro = null;

			// The query and filter are stored in the shared fields before Carregar runs.
			sqlMontaFiltro = frm.Query;
			filtro = frm.Filtro;
			Carregar ( );
			#endregion
		}

		/// <summary>
		/// Reloads the grid without changing the stored filter fields.
		/// </summary>
		private void btAtualizar_Click ( object sender, EventArgs e ) => Carregar();
	}
}
