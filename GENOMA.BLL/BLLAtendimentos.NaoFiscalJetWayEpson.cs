/*
Namespace para a Camada de Negócios
*/
using System;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
/*
Referencia para utilizar a DataTable
*/
using System.Data;
using Auxiliar;

namespace GENOMA.BLL
{
	public partial class BLLAtendimentos : BusinessBase<Atendimentos, DALAtendimentos>
	{
		#region Impressão NÃO Fiscal

		/// <summary>
		/// Impressão para impressora matricial (modelo JetWay JP-800)
		/// </summary>
		private void AtendimentoNaoFiscal_JetWayJP800(long _idAtendimento)
		{
			// Exibir loads the attendance with its items, person and addresses, and every later
			// section reads from `a`. `a.Pessoa` is dereferenced without a null check, so the
			// attendance must have a person.
			Atendimentos a = Exibir(_idAtendimento);

			int espaco;
			// The whole receipt is built on this one printer instance for the configured path and
			// printer type, and is cut and printed only at the end.
			Vip.Printer.Printer print = new Vip.Printer.Printer(Config.CaminhoImpressoraAtendimento, Vip.Printer.Enums.PrinterType.Epson);
			print.AlignLeft();
			print.BoldMode(EmitentePadrao.NomeFantasia.ToUpper());
			// Rulers and padded rows in the body are built to exactly 64 characters and are
			// written while condensed mode is on.
			print.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
			print.WriteLine(EmitentePadrao.RazaoSocial.ToUpper());
			print.WriteLine(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro);
			print.WriteLine(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone);
			print.WriteLine(new string('=', 64));

			// Condensed mode is switched off and expanded mode on only for the centered title
			// lines. The layout then returns to left-aligned condensed text for the body.
			print.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
			print.AlignCenter();
			print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
			print.BoldMode(a.TipoExtenso);
			print.BoldMode("SEM VALOR FISCAL");
			print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
			print.AlignLeft();
			print.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
			print.WriteLine(new string('=', 64));
			// espaco pads the row so that both labels fill 64 columns. With a ten-character short
			// date: 10 ("ABERTURA: ") + 10 + (36 − len) + 8 ("NUMERO: ") + len = 64. For example,
			// id 1234 gets 32 spaces.
			espaco = 36 - a.idAtendimento.ToString().Length;
			print.WriteLine("ABERTURA: " + a.Abertura.ToShortDateString() + new string(' ', espaco) + "NUMERO: " + a.idAtendimento.ToString());
			print.WriteLine(new string('-', 64));
			/*
			 * Cliente
			 */
			String sCliente = a.Endereco != null ? Converter.toSemAcento(a.Endereco.NomeCF) : Converter.toSemAcento(a.Pessoa.Nome);
			// A name longer than 55 characters is cut to its first 47. Names of 48 to 55
			// characters print whole.
			if (sCliente.Length > 55)
				print.WriteLine(sCliente.Substring(0, 47));
			else
				print.WriteLine(sCliente);
			print.WriteLine("CODIGO/IDENTIFICACAO: " + a.Pessoa.idPessoa.ToString() + "/" + a.Pessoa.idAuxiliar.ToString());
			// The billing address line is printed only when the person has one.
			if (a.Pessoa.EnderecoCobranca != null)
				print.WriteLine(a.Pessoa.EnderecoCobranca.Extenso);
			print.WriteLine("CPF/CNPJ: " + a.Pessoa.CPFCNPJ);
			print.WriteLine(new string('-', 64));
			/*
			 * Itens
			 */
			print.WriteLine("N.  CODIGO        DESCRICAO DO ITEM");
			// This header matches the second item row: 14 (quantity) + 3 (" X ") + 14 (unit) + 1 +
			// 13 (adjustment) + 1 + 18 (subtotal) = 64.
			print.WriteLine("    QUANTIDADE X VALOR UNITARIO   DESC./ACRE.      SUBTOTAL (R$)");
			print.WriteLine(new string('-', 64));
			// totItens and totGeralItens hold net product and service values and are the ones
			// printed. totProds and totServs hold gross values and only decide whether the split
			// total lines appear.
			decimal totProds, totServs, totAcres, totDescs, totGeral, totItens, totGeralItens, totQtde;
			totProds = 0;
			totServs = 0;
			totAcres = 0;
			totDescs = 0;
			totGeral = 0;
			totItens = 0;
			totGeralItens = 0;
			totQtde = 0;
			// atendente ends up holding the name from the last non-cancelled item for the footer.
			// It stays empty when every item is cancelled.
			string	atendente = string.Empty;

			foreach (AtendimentosItens ai in a.Itens)
			{
				// Cancelled items are neither printed nor added to any total.
				if (!ai.Cancelado)
				{
					decimal Qtde = ai.Quantidade;
					decimal VlrUnit = ai.ValorUnitario;
					decimal PrcTotal = ai.Quantidade * ai.ValorUnitario;
					decimal PrcDesconto = ai.DescontoTotal;
					decimal PrcAcrescimo = ai.AcrescimoTotal;
					// Net equals gross plus surcharge minus discount. For example, 2 × 10.00 with
					// a 1.00 surcharge and a 3.00 discount gives 20.00 gross and 18.00 net.
					decimal PrcTotalLiq = (PrcTotal + PrcAcrescimo) - PrcDesconto;
					// The Zerar flags fold an adjustment into the gross value and unit price and
					// then zero it. In the example above: both flags give 18.00 and 9.00 each;
					// surcharge only gives 21.00 and 10.50 with −3.00 still shown; discount only
					// gives 17.00 and 8.50. A zero quantity makes these decimal divisions throw.
					if (Config.ZerarAcrescimo && Config.ZerarDesconto)
					{
						PrcTotal = PrcTotalLiq;
						VlrUnit = PrcTotal / Qtde;
						PrcDesconto = 0;
						PrcAcrescimo = 0;
					}
					else if (Config.ZerarAcrescimo && !Config.ZerarDesconto)
					{
						PrcTotal = PrcTotal + PrcAcrescimo;
						VlrUnit = PrcTotal / Qtde;
						PrcAcrescimo = 0;
					}
					else if (!Config.ZerarAcrescimo && Config.ZerarDesconto)
					{
						PrcTotal = PrcTotal - PrcDesconto;
						VlrUnit = PrcTotal / Qtde;
						PrcDesconto = 0;
					}
					// Falls back to the logged-in user's name when the item has no attendant. The
					// name is cut to 53 characters so that "ATENDENTE: " (11) plus the name fits
					// 64 columns.
					atendente = atendente = Converter.toSemAcento(ai.Atendente?.Nome ?? UsuarioAtual.Nome);
					if (atendente.Length > 53) atendente = atendente.Substring(0, 53);

					// The item number is formatted to at least three digits, so 7 becomes "007".
					string m_Item = ai.idAtendimentoItem.ToString("000");
					string m_Codigo = ai.CodPrimeiraColuna;
					// The code is padded to 13 columns; a longer code is printed whole.
					m_Codigo += new string(' ', Math.Max(0, 13 - m_Codigo.Length));
					string m_Descricao = ai.Descricao;
					// The description is cut to 46 characters so that 3 + 1 + 13 + 1 + 46 = 64
					// when the number has three digits and the code has at most 13.
					if (m_Descricao.Length > 46) m_Descricao = m_Descricao.Substring(0, 46);
					// Each value is formatted with thousands separators (three decimals for
					// quantity, two for money) and passed to Converter.Lpad with the column width
					// from the header row.
					string m_Quantidade = Converter.Lpad(Qtde.ToString("N3"), ' ', 14);
					string m_ValorUnitario = Converter.Lpad(VlrUnit.ToString("N2"), ' ', 14);
					string m_SubTotal = Converter.Lpad(PrcTotal.ToString("N2"), ' ', 18);
					string m_SubTotalLiquido = Converter.Lpad(PrcTotalLiq.ToString("N2"), ' ', 18);
					// A hidden adjustment becomes 13 blanks, so the subtotal column keeps its
					// position.
					string m_Acrescimo = Config.OcultarAcrescimo ? new string(' ', 13) : Converter.Lpad("+" + PrcAcrescimo.ToString("N2"), ' ', 13);
					string m_Desconto = Config.OcultarDesconto ? new string(' ', 13) : Converter.Lpad("-" + PrcDesconto.ToString("N2"), ' ', 13);
					// Only one adjustment fits the column, and a positive surcharge takes
					// precedence. With +1.00 and −3.00 the row shows "+1.00" while the subtotal
					// shows the net 18.00.
					string m_AcresDesc = PrcAcrescimo > 0 ? m_Acrescimo : PrcDesconto > 0 ? m_Desconto : new string(' ', 13);
					print.WriteLine(m_Item + " " + m_Codigo + " " + m_Descricao);
					print.WriteLine(m_Quantidade + " X " + m_ValorUnitario + " " + m_AcresDesc + " " + m_SubTotalLiquido);
					// Items with Tipo 9 add to the service totals. Every other type adds to the
					// product totals, both gross and net.
					if (ai.Tipo == 9)
					{ // É Serviço
						totServs += PrcTotal;
						totGeralItens += PrcTotalLiq;
					}
					else
					{
						totProds += PrcTotal;
						totItens += PrcTotalLiq;
					}
					totQtde += Qtde;
					totGeral += PrcTotal;
					totAcres += PrcAcrescimo;
					totDescs += PrcDesconto;
				}
			}
			print.WriteLine(new string('-', 64));
			// The product and service lines appear only when both have a positive gross total.
			// Otherwise only TOTAL FINAL is printed. Each line is 15 + 49 = 64 characters.
			if (totProds > 0 && totServs > 0)
			{
				string sProdutos = Converter.Lpad(totItens.ToString("N2"), ' ', 49);
				string sServicos = Converter.Lpad(totGeralItens.ToString("N2"), ' ', 49);
				print.WriteLine("TOTAL PRODUTOS:" + sProdutos);
				print.WriteLine("TOTAL SERVICOS:" + sServicos);
			}
			// TOTAL FINAL is the sum of the net product and service totals, padded so that 12 + 52
			// = 64.
			string sTotalFinal = Converter.Lpad(((totItens) + (totGeralItens)).ToString("N2"), ' ', 52);
			print.WriteLine("TOTAL FINAL:" + sTotalFinal);
			print.WriteLine(new string('=', 64));
			/*
			 * Detalhes do Pagamento
			 */
			if (a.DataFatura.HasValue && Config.FormaPagamento)
			{
				// The payment section is printed only when the attendance has an invoice date and
				// Config.FormaPagamento is set.
				print.AlignCenter();
				print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
				print.BoldMode("FORMA DE PAGAMENTO");
				print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
				print.AlignLeft();
				print.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
				print.WriteLine(new string('-', 64));
				print.WriteLine("TIPO         DOCUMENTO           VENCIMENTO      VALOR     TROCO");
				print.WriteLine(new string('-', 64));
				// Payment details are loaded again by id. When the result is null or empty, only
				// the headers and the closing ruler are printed.
				var DetPags = ListaDetalhesPagto(_idAtendimento);
				if (DetPags != null && DetPags.Any())
				{
					foreach (var dp in DetPags)
					{
						string m_TipoPag = Converter.Rpad(dp.TipoExtenso, ' ', 13);
						// The document is padded and then cut to exactly 20 characters, so a long
						// value cannot shift the later columns.
						string m_Documento = Converter.Rpad(dp.Documento, ' ', 20).Substring(0, 20);
						string m_Vencimento = dp.Vencimento.ToShortDateString();
						// For the listed tPag codes, dashes replace the due date. The row is 13 +
						// 20 + 10 + 11 + 10 = 64 with a ten-character date.
						if (new[] { 1, 3, 4, 12, 17 }.Contains((int)dp.tPag)) m_Vencimento = "----------";  // Promoção, Condicional, Bonificação, Crédto. Mercadoria, NSU Pagx.
						string m_Valor = Converter.Lpad(dp.vPag.ToString("N2"), ' ', 11);
						string m_Troco = Converter.Lpad(dp.Troco.ToString("N2"), ' ', 10);
						string m_Linha = m_TipoPag + m_Documento + m_Vencimento + m_Valor + m_Troco;
						print.WriteLine(m_Linha);
					};
				};
				print.WriteLine(new string('=', 64));
			};
			/*
			 * Info. e Observações
			 */
			if (a.Observacoes != string.Empty)
			{
				// The observations block is printed whenever Observacoes differs from the empty
				// string. It uses the same centered, expanded title style as the other sections.
				print.AlignCenter();
				print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
				print.BoldMode("OBSERVACOES");
				print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
				print.AlignLeft();
				print.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);

				// The TextBox is used only to split the text into lines through its Lines
				// property, one entry per line break.
				System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
				t.Multiline = true;
				t.Text = a.Observacoes;
				foreach (string tLinha in t.Lines)
				{
					// Each line is printed in 64-character chunks. For example, a 130-character
					// line gives 130/64 = 2 in integer division, so 3 chunks: 0–63, 64–127 and
					// 128–129. An empty line gives 0, which becomes 1, so a blank line is kept.
					double lenTexto = tLinha.Length / 64;
					if (lenTexto % 64 != 0) lenTexto++;
					else if (lenTexto == 0) lenTexto = 1;
					for (int i = 1; i <= lenTexto; i++)
					{
						// Each chunk starts at (i − 1) × 64 and takes the rest of the line, up to
						// 64 characters, with accents removed.
						print.WriteLine(Converter.toSemAcento(tLinha.Substring((i - 1) * 64, tLinha.Length - (64 * (i - 1)) >= 64 ? 64 : tLinha.Length - (64 * (i - 1)))));
					};
				};
				print.WriteLine(new string('=', 64));
			};

			if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
			{
				// The configured fixed text for attendances uses the same line splitting and
				// 64-character wrapping. It closes with a dash ruler instead of an equals ruler.
				print.AlignCenter();
				print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
				print.BoldMode("INFORMACOES");
				print.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
				print.AlignLeft();
				print.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);

				System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
				t.Multiline = true;
				t.Text = Config.AutoInfoAtendimentos;
				foreach (string tLinha in t.Lines)
				{
					double lenTexto = tLinha.Length / 64;
					if (lenTexto % 64 != 0) lenTexto++;
					else if (lenTexto == 0) lenTexto = 1;
					for (int i = 1; i <= lenTexto; i++)
					{
						print.WriteLine(Converter.toSemAcento(tLinha.Substring((i - 1) * 64, tLinha.Length - (64 * (i - 1)) >= 64 ? 64 : tLinha.Length - (64 * (i - 1)))));
					};
				};
				print.WriteLine(new string('-', 64));
			};
			/*
			 * Condicional
			 */
			if (a.CondicData.HasValue)
			{
				// This block appears only for attendances with an agreed return date.
				print.WriteLine("DATA COMBINADA PARA DEVOLUCAO:");
				print.WriteLine(Convert.ToDateTime(a.CondicData).ToShortDateString());
				// #cliente#, #data# and #empresa# are replaced in CondicObs. In the date format,
				// `\d` escapes the letter so "de" prints literally. The leading newline makes the
				// first split line empty, which prints a blank line before the text.
				string mTexto = string.Empty;
				if (!string.IsNullOrWhiteSpace(a.CondicObs))
					mTexto += "\n" + a.CondicObs.Replace("#cliente#", a.Pessoa.Nome).Replace("#data#", Convert.ToDateTime(a.CondicData).ToString(@"dd \de MMMM \de yyyy")).Replace("#empresa#", EmitentePadrao.RazaoSocial);
				if (!string.IsNullOrWhiteSpace(mTexto))
				{
					System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
					string mLinha = string.Empty;
					t.Multiline = true;
					t.Text = mTexto;
					foreach (string tLinha in t.Lines)
					{
						// This splits the text into 64-character chunks like the sections above.
						double lenTexto = tLinha.Length / 64;
						if (lenTexto % 56 != 0) lenTexto++;
						else if (lenTexto == 0) lenTexto = 1;
						for (int i = 1; i <= lenTexto; i++)
						{
							print.WriteLine(Converter.toSemAcento(tLinha.Substring((i - 1) * 64, tLinha.Length - (64 * (i - 1)) >= 64 ? 64 : tLinha.Length - (64 * (i - 1)))));
						};
					};
					// The signature line and client name are printed here only when there is
					// condition text, which is why the later signature block checks CondicData.
					print.NewLines(2);
					print.WriteLine(new string('_', 44));
					print.WriteLine(Converter.toSemAcento(a.Pessoa.Nome));
					print.WriteLine(new string('-', 64));
				};
			};

			decimal saldoPendente = 0;
			// The pending balance is computed only for someone other than the configured default
			// consumer, as ValorTitulosR minus ValorTitulosP. For example, 150.00 − 100.00 prints
			// 50.00 in the current culture's currency format. Zero or negative balances print
			// nothing.
			if (a.idPessoa != Config.Consumidor.idPessoa)
				saldoPendente = a.Pessoa.ValorTitulosR - a.Pessoa.ValorTitulosP;
			if (saldoPendente > 0)
			{
				print.WriteLine(new string('-', 64));
				print.WriteLine("SALDO PENDENTE: " + saldoPendente.ToString("C2"));
				print.WriteLine(new string('-', 64));
			};
			print.WriteLine("ATENDENTE: " + atendente);
			// The print time comes from the server clock in general short date and time format.
			print.WriteLine("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"));
			/*
			 * Espaço para Assinatura
			 */
			if (!a.CondicData.HasValue)
			{
				// The signature space is printed only when the attendance has no return date,
				// since the conditional block prints its own signature when it has text, and only
				// if Config.EspacoAssinatura is set.
				if (Config.EspacoAssinatura)
				{
					print.AlignCenter();
					print.NewLines(2);
					print.WriteLine(new string('_', 44));
					print.WriteLine(Converter.toSemAcento(a.Pessoa.Nome));
					print.AlignLeft();
				};
			};
			print.WriteLine(new string('=', 64));
			// Only the cut and the print call are guarded. Any failure while building the lines
			// above escapes this method.
			try
			{
				print.PartialPaperCut();
				print.PrintDocument(1);
			}
			catch (Exception e)
			{
				// A print failure is shown to the user with the exception message and is not
				// rethrown.
				System.Windows.Forms.MessageBox.Show(
					"Ocorreu um erro ao tentar imprimir o Atendimento." +
					"\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
					e.Message +
					"\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
					"Falha na Impressão...",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			};
		}

		/// <summary>
		/// Impressão Epson TM T20
		/// </summary>
		private void AtendimentoNaoFiscal_EpsonTMT20(long _idAtendimento)
		{
			// This method builds the same receipt as one tagged string for
			// InterfaceEpson.ImprimeTextoTag. Tags sit where the method above switches alignment,
			// bold, condensed and expanded modes.
			Atendimentos a = Exibir(_idAtendimento);

			int espaco;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("<ce><b>" + EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
			sb.Append("<ce><c>" + EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
			sb.Append("<ce><c>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + "</c></ce>\n");
			sb.Append("<ce><c>" + EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone + "</c></ce>\n");
			sb.Append("<c>" + new string('=', 64) + "</c>\n");
			sb.Append("<ce><b><e>" + a.TipoExtenso + "</e></b></ce>\n");
			sb.Append("<ce><b><e>SEM VALOR FISCAL</e></b></ce>\n");
			sb.Append("<c>" + new string('=', 64) + "</c>\n");
			// The same 64-column arithmetic as the method above applies, with the number
			// additionally wrapped in bold.
			espaco = 36 - a.idAtendimento.ToString().Length;
			sb.Append("<c>ABERTURA: " + a.Abertura.ToShortDateString() + new string(' ', espaco) + "NUMERO: <b>" + a.idAtendimento.ToString() + "</b></c>\n");
			sb.Append("<c>" + new string('-', 64) + "</c>\n");
			/*
			 * Cliente
			 */
			String sCliente = a.Endereco != null ? Converter.toSemAcento(a.Endereco.NomeCF) : Converter.toSemAcento(a.Pessoa.Nome);
			if (sCliente.Length > 55)
				sb.Append("<c>" + sCliente.Substring(0, 47) + "</c>\n");
			else
				sb.Append("<c>" + sCliente + "</c>\n");
			sb.Append("<c>CODIGO/IDENTIFICACAO: " + a.Pessoa.idPessoa.ToString() + "/" + a.Pessoa.idAuxiliar.ToString() + "</c>\n");
			if (a.Pessoa.EnderecoCobranca != null)
				sb.Append("<c>" + a.Pessoa.EnderecoCobranca.Extenso + "</c>\n");
			sb.Append("<c>CPF/CNPJ: " + a.Pessoa.CPFCNPJ + "</c>\n");
			sb.Append("<c>" + new string('-', 64) + "</c>\n");
			/*
			 * Itens
			 */
			sb.Append("<c><b>N.  CODIGO        DESCRICAO DO ITEM</b></c>\n");
			// There is no adjustment column here. Adjustments get their own row under the item
			// instead.
			sb.Append("<c><b>    QUANTIDADE X VALOR UNITARIO                    SUBTOTAL (R$)</b></c>\n");
			sb.Append("<c>" + new string('-', 64) + "</c>\n");
			decimal totProds, totServs, totAcres, totDescs, totGeral, totItens, totGeralItens, totQtde;
			totProds = 0;
			totServs = 0;
			totAcres = 0;
			totDescs = 0;
			totGeral = 0;
			totItens = 0;
			totGeralItens = 0;
			totQtde = 0;
			string	atendente = string.Empty;

			foreach (AtendimentosItens ai in a.Itens)
			{
				if (!ai.Cancelado)
				{
					decimal Qtde = ai.Quantidade;
					decimal VlrUnit = ai.ValorUnitario;
					decimal PrcTotal = ai.Quantidade * ai.ValorUnitario;
					decimal PrcDesconto = ai.DescontoTotal;
					decimal PrcAcrescimo = ai.AcrescimoTotal;
					decimal PrcTotalLiq = (PrcTotal + PrcAcrescimo) - PrcDesconto;
					if (Config.ZerarAcrescimo && Config.ZerarDesconto)
					{
						PrcTotal = PrcTotalLiq;
						VlrUnit = PrcTotal / Qtde;
						PrcDesconto = 0;
						PrcAcrescimo = 0;
					}
					else if (Config.ZerarAcrescimo && !Config.ZerarDesconto)
					{
						PrcTotal = PrcTotal + PrcAcrescimo;
						VlrUnit = PrcTotal / Qtde;
						PrcAcrescimo = 0;
					}
					else if (!Config.ZerarAcrescimo && Config.ZerarDesconto)
					{
						PrcTotal = PrcTotal - PrcDesconto;
						VlrUnit = PrcTotal / Qtde;
						PrcDesconto = 0;
					}
					atendente = atendente = Converter.toSemAcento(ai.Atendente?.Nome ?? UsuarioAtual.Nome);
					if (atendente.Length > 53) atendente = atendente.Substring(0, 53);
					string m_Codigo = ai.CodPrimeiraColuna;
					m_Codigo += new string(' ', Math.Max(0, 13 - m_Codigo.Length));
					string m_Item = ai.idAtendimentoItem.ToString("000");
					string m_Descricao = ai.Descricao;
					if (m_Descricao.Length > 46) m_Descricao = m_Descricao.Substring(0, 46);
					string m_Qtde = Converter.Lpad(Qtde.ToString("N3"), ' ', 14);
					string m_VlrUnit = Converter.Lpad(VlrUnit.ToString("N2"), ' ', 14);
					// Gross and net subtotals are padded to 32, so that 14 + 3 + 14 + 1 + 32 = 64.
					string m_VlrTot = Converter.Lpad(PrcTotal.ToString("N2"), ' ', 32);
					string m_VlrTotLiq = Converter.Lpad(PrcTotalLiq.ToString("N2"), ' ', 32);
					// These are built without the hidden-adjustment flags and are printed whenever
					// the value is positive.
					string m_PrcAcr = Converter.Lpad("+" + PrcAcrescimo.ToString("N2"), ' ', 13);
					string m_PrcDesc = Converter.Lpad("-" + PrcDesconto.ToString("N2"), ' ', 13);
					sb.Append("<c>" + m_Item + " " + m_Codigo + " " + m_Descricao + "</c>\n");
					sb.Append("<c>" + m_Qtde + " X " + m_VlrUnit + " ");
					// With no adjustment, the gross subtotal is printed in bold and ends the row.
					// Otherwise the gross is appended plain and the adjustment rows follow.
					sb.Append((PrcAcrescimo + PrcDesconto) > 0 ? m_VlrTot : "<b>" + m_VlrTot + "</b></c>\n");
					// When both a surcharge and a discount are positive, both rows appear and each
					// repeats the bold net subtotal.
					if (PrcAcrescimo > 0)
						sb.Append("<c>       acrescimo: " + m_PrcAcr + " <b>" + m_VlrTotLiq + "</b></c>\n");
					if (PrcDesconto > 0)
						sb.Append("<c>        desconto: " + m_PrcDesc + " <b>" + m_VlrTotLiq + "</b></c>\n");
					if (ai.Tipo == 9)
					{ // É Serviço
						totServs += PrcTotal;
						totGeralItens += PrcTotalLiq;
					}
					else
					{
						totProds += PrcTotal;
						totItens += PrcTotalLiq;
					}
					totQtde += Qtde;
					totGeral += PrcTotal;
					totAcres += PrcAcrescimo;
					totDescs += PrcDesconto;
				}
			}
			sb.Append("<c>" + new string('-', 64) + "</c>\n");
			if (totProds > 0 && totServs > 0)
			{
				string sProdutos = Converter.Lpad(totItens.ToString("N2"), ' ', 49);
				string sServicos = Converter.Lpad(totGeralItens.ToString("N2"), ' ', 49);
				sb.Append("<c>TOTAL PRODUTOS:" + sProdutos + "</c>\n");
				sb.Append("<c>TOTAL SERVICOS:" + sServicos + "</c>\n");
			}
			// This is the same net grand total as the method above, with bold tags around the
			// whole line.
			string sTotalFinal = Converter.Lpad(((totItens) + (totGeralItens)).ToString("N2"), ' ', 52);
			sb.Append("<b><c>TOTAL FINAL:" + sTotalFinal + "</b></c>\n");
			sb.Append("<c>" + new string('=', 64) + "</c>\n");
			/*
			 * Detalhes do Pagamento
			 */
			if (a.DataFatura.HasValue && Config.FormaPagamento)
			{
				sb.Append("<ce><b><e>FORMA DE PAGAMENTO</e></b></ce>\n");
				sb.Append("<c>" + new string('=', 64) + "</c>\n");
				sb.Append("<c>TIPO         DOCUMENTO           VENCIMENTO      VALOR     TROCO</c>\n");
				sb.Append("<c>" + new string('-', 64) + "</c>\n");
				var DetPags = ListaDetalhesPagto(_idAtendimento);
				if (DetPags != null && DetPags.Any())
				{
					foreach (var dp in DetPags)
					{
						string m_TipoPag = Converter.Rpad(dp.TipoExtenso, ' ', 13);
						// The document is cut to 20 characters, as above, to keep the fixed
						// 64-character payment row.
						string m_Documento = Converter.Rpad(dp.Documento, ' ', 20).Substring(0, 20);
						string m_Vencimento = dp.Vencimento.ToShortDateString();
						if (new[] { 1, 3, 4, 12, 17 }.Contains((int)dp.tPag)) m_Vencimento = "----------";  // Promoção, Condicional, Bonificação, Crédto. Mercadoria, NSU Pagx.
						string m_Valor = Converter.Lpad(dp.vPag.ToString("N2"), ' ', 11);
						string m_Troco = Converter.Lpad(dp.Troco.ToString("N2"), ' ', 10);
						string m_Linha = m_TipoPag + m_Documento + m_Vencimento + m_Valor + m_Troco;
						sb.Append("<c>" + m_Linha + "</c>\n");
					};
				};
				sb.Append("<c>" + new string('=', 64) + "</c>\n");
			};
			/*
			 * Info. e Observações
			 */
			if (a.Observacoes != string.Empty)
			{
				sb.Append("<ce><b><e>OBSERVACOES</e></b></ce>\n");

				System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
				t.Multiline = true;
				t.Text = a.Observacoes;
				foreach (string tLinha in t.Lines)
				{
					// This is the same 64-character chunking as the method above, with each chunk
					// wrapped in condensed tags.
					double lenTexto = tLinha.Length / 64;
					if (lenTexto % 64 != 0) lenTexto++;
					else if (lenTexto == 0) lenTexto = 1;
					for (int i = 1; i <= lenTexto; i++)
					{
						sb.Append("<c>" + Converter.toSemAcento(tLinha.Substring((i - 1) * 64, tLinha.Length - (64 * (i - 1)) >= 64 ? 64 : tLinha.Length - (64 * (i - 1)))) + "</c>\n");
					};
				};
				sb.Append("<c>" + new string('-', 64) + "</c>\n");
			};

			if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos))
			{
				sb.Append("<ce><b><e>INFORMACOES</e></b></ce>\n");

				System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
				t.Multiline = true;
				t.Text = Config.AutoInfoAtendimentos;
				foreach (string tLinha in t.Lines)
				{
					// The fixed information text is wrapped like the observations and then closed
					// with a dash ruler.
					double lenTexto = tLinha.Length / 64;
					if (lenTexto % 64 != 0) lenTexto++;
					else if (lenTexto == 0) lenTexto = 1;
					for (int i = 1; i <= lenTexto; i++)
					{
						sb.Append("<c>" + Converter.toSemAcento(tLinha.Substring((i - 1) * 64, tLinha.Length - (64 * (i - 1)) >= 64 ? 64 : tLinha.Length - (64 * (i - 1)))) + "</c>\n");
					};
				};
				sb.Append("<c>" + new string('-', 64) + "</c>\n");
			};

			/*
			 * Condicional
			 */
			if (a.CondicData.HasValue)
			{
				sb.Append("<ce><b>DATA COMBINADA PARA DEVOLUCAO:</b></ce>\n");
				sb.Append("<ce><e>" + Convert.ToDateTime(a.CondicData).ToShortDateString() + "</e></ce>\n");
				string mTexto = string.Empty;
				if (!string.IsNullOrWhiteSpace(a.CondicObs))
					mTexto += "\n" + a.CondicObs.Replace("#cliente#", a.Pessoa.Nome).Replace("#data#", Convert.ToDateTime(a.CondicData).ToString(@"dd \de MMMM \de yyyy")).Replace("#empresa#", GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial);
				if (!string.IsNullOrWhiteSpace(mTexto))
				{
					System.Windows.Forms.TextBox t = new System.Windows.Forms.TextBox();
					string mLinha = string.Empty;
					t.Multiline = true;
					t.Text = mTexto;
					foreach (string tLinha in t.Lines)
					{
						// This splits the condition text into 64-character chunks as the sections
						// above do.
						double lenTexto = tLinha.Length / 64;
						if (lenTexto % 56 != 0) lenTexto++;
						else if (lenTexto == 0) lenTexto = 1;
						for (int i = 1; i <= lenTexto; i++)
						{
							sb.Append("<c>" + Converter.toSemAcento(tLinha.Substring((i - 1) * 64, tLinha.Length - (64 * (i - 1)) >= 64 ? 64 : tLinha.Length - (64 * (i - 1)))) + "</c>\n");
						};
					};
					// The two leading newlines leave space above the signature rule for the client
					// to sign.
					sb.Append("\n\n<ce><c>________________________________________</c></ce>\n");
					sb.Append("<ce><c><b>" + Converter.toSemAcento(a.Pessoa.Nome) + "</b></c></ce>\n");
					sb.Append("<c>" + new string('-', 64) + "</c>\n");
				};
			};
			/*
			 * Informações do Pagamento
			 */
			decimal saldoPendente = 0;
			// The pending balance rule is the same as above: only a non-default consumer with a
			// positive balance gets these lines.
			if (a.idPessoa != Config.Consumidor.idPessoa)
				saldoPendente = a.Pessoa.ValorTitulosR - a.Pessoa.ValorTitulosP;
			if (saldoPendente > 0)
			{
				// These rows end with `<l></l>` tags instead of newline characters.
				sb.Append("<ce><c>-----------------------------------------------------</c></ce><l></l>");
				sb.Append("<ce>SALDO PENDENTE:<b> " + saldoPendente.ToString("C2") + "</b></ce><l></l>");
				sb.Append("<ce><c>-----------------------------------------------------</c></ce><l></l>");
			};
			// The footer prints the last non-cancelled item's attendant and the server print time.
			sb.Append("<c>ATENDENTE: " + atendente + "</c>\n");
			sb.Append("<c>DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
			/*
			 * Espaço para Assinatura
			 */
			if (!a.CondicData.HasValue)
			{
				if (Config.EspacoAssinatura)
				{
					sb.Append("\n\n<ce><c>________________________________________</c></ce>\n");
					sb.Append("<ce><c><b>" + Converter.toSemAcento(a.Pessoa.Nome) + "</b></c></ce>\n");
				};
			}
			sb.Append("<c>" + new string('=', 64) + "</c>\n");
			try
			{
				// Trailing newlines and a final tag are appended before sending, inside the try
				// block.
				sb.Append("\n\n\n<gui></gui>");
				// Printing happens only when IniciaPorta on "USB" returns 1. Any other status
				// skips printing without a message.
				int iStatus = InterfaceEpson.IniciaPorta("USB");
				if (iStatus == 1)
				{
					// The order is: print the tagged text, FechaPorta, AcionaGaveta, then
					// FechaPorta again.
					InterfaceEpson.ImprimeTextoTag(sb.ToString());
					InterfaceEpson.FechaPorta();
					InterfaceEpson.AcionaGaveta();
					InterfaceEpson.FechaPorta();
				}

			}
			catch (Exception e)
			{
				// Exceptions from the port calls are shown with the same message as the method
				// above and are not rethrown.
				System.Windows.Forms.MessageBox.Show(
					"Ocorreu um erro ao tentar imprimir o Atendimento." +
					"\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" +
					e.Message +
					"\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
					"Falha na Impressão...",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			};
		}
		#endregion
	}
}
