/*
 * Saves a fiscal document as one SQL Server transaction: a header row, one row per item, an
 * optional tax-reform rate row and item reference per item, and at most one referenced access-key
 * row. IncluirDevolucaoDeEntrada first reserves a number and series, then opens a connection and a
 * transaction that every later command and the item-reference helper share. The header insert
 * returns the new id, which is copied onto each item, and each item insert returns its own item
 * number, which the rate row and the item reference then use in their keys. The passed
 * DocumentosFiscais is changed in place, so after a successful call it carries its number, series,
 * id and item numbers. A failed header, item, rate-row or referenced-key statement rolls back,
 * closes and disposes the connection, and rethrows with the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using Sped;

namespace GENOMA.DAL
{
	public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
	{
		/// <summary>
		/// Takes a filled document and returns nothing; results come back through the same object.
		/// Its Numero, Serie, FaturaNumero and idDFiscal are overwritten, and so is cNF for a type
		/// "N" document of the listed models that has none. Its items receive idDFiscal,
		/// idDFiscalItem and possibly mapped product data and an idPessoa. Itens must not be null,
		/// because it is both projected with Select and iterated. The method opens and closes its
		/// own connection, so it cannot join a transaction the caller already holds.
		/// </summary>
		public void IncluirDevolucaoDeEntrada(DocumentosFiscais docFiscal)
		{
			#region Serie e Número

			// The number and series are reserved before the connection and transaction exist. A
			// failure further down rolls back the document rows but does not undo this
			// reservation. Series is padded to three digits and the invoice number to nine; for
			// example, number 1234 and series 1 become "000001234" and "001".
			var ps = ProximoNumeroSerieDF(true, "55", 0, Ambiente("55"));
			// Item1 of the returned pair is the document number. It is stored as given and then
			// reused for FaturaNumero, the @Numero parameter and, when needed, cNF generation.
			docFiscal.Numero = ps.Item1;
			// The "D3" format sets a minimum of three digits, not a maximum: series 12 becomes
			// "012", while a series of 1000 keeps all four digits as "1000".
			docFiscal.Serie = ps.Item2.ToString("D3");
			// FaturaNumero always comes from the new document number here, so any value the caller
			// set beforehand is replaced.
			docFiscal.FaturaNumero = docFiscal.Numero.ToString("D9");

			#endregion

			#region var Principal

			// The connection is not wrapped in a using block, so every exit path below closes and
			// disposes it by hand; any new exit path has to do the same.
			var conexao = new SqlConnection(Dados.StringDeConexao);
			// If Open fails, the connection is released before the exception is wrapped, because
			// no transaction exists yet to roll back.
			try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex); }

			// Every command below must be enlisted in this transaction: the header, each item, its
			// tax-reform row, the item reference and the referenced-key row. Together they commit
			// or roll back as one unit.
			var trans = conexao.BeginTransaction();
			// The cmd variable is reassigned to a fresh command for every item, every rate row and
			// the referenced-key row; only this first command carries the header insert.
			var cmd = conexao.CreateCommand();
			// SqlClient refuses to run a command on a connection with a pending local transaction
			// unless the command's Transaction is set, which is why every later CreateCommand call
			// is followed by this same assignment.
			cmd.Transaction = trans;

			// QueryIncluir must return the new header id as a scalar, because ExecuteScalar below
			// turns that value into idDFiscal.
			cmd.CommandText = QueryIncluir();
			// Every name added from here on must match a placeholder in the text QueryIncluir
			// returns. AddWithValue infers each SQL type from the runtime value, so the C# type of
			// a field decides how it is sent.
			cmd.Parameters.AddWithValue("@idEmitente", docFiscal.idEmitente);
			cmd.Parameters.AddWithValue("@Tipo", docFiscal.Tipo);
			cmd.Parameters.AddWithValue("@Emissao", docFiscal.Emissao);
			// @idAPI is always saved as NULL on insert, whatever the document holds.
			cmd.Parameters.AddWithValue("@idAPI", DBNull.Value);
			// The nullable dates and times are turned into DBNull.Value because SqlClient treats a
			// parameter whose Value is null as not supplied and rejects the statement. The same
			// null-to-DBNull pattern repeats for most optional fields below.
			if (docFiscal.DataSaida != null) cmd.Parameters.AddWithValue("@DataSaida", docFiscal.DataSaida); else cmd.Parameters.AddWithValue("@DataSaida", DBNull.Value);
			if (docFiscal.HoraSaida != null) cmd.Parameters.AddWithValue("@HoraSaida", docFiscal.HoraSaida); else cmd.Parameters.AddWithValue("@HoraSaida", DBNull.Value);
			if (docFiscal.DataEntrada != null) cmd.Parameters.AddWithValue("@DataEntrada", docFiscal.DataEntrada); else cmd.Parameters.AddWithValue("@DataEntrada", DBNull.Value);
			if (docFiscal.HoraEntrada != null) cmd.Parameters.AddWithValue("@HoraEntrada", docFiscal.HoraEntrada); else cmd.Parameters.AddWithValue("@HoraEntrada", DBNull.Value);
			if (docFiscal.DataCancelamento != null) cmd.Parameters.AddWithValue("@DataCancelamento", docFiscal.DataCancelamento); else cmd.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);
			// The boolean is sent as the integer 1 or 0 rather than as a bit-typed value.
			cmd.Parameters.AddWithValue("@Homolog", docFiscal.Homolog ? 1 : 0);
			// @Numero carries the number reserved at the start, not any value the caller put on
			// the document, because Numero was overwritten above.
			cmd.Parameters.AddWithValue("@Numero", docFiscal.Numero);
			// Both weights are saved as given; nothing here derives them from the items.
			cmd.Parameters.AddWithValue("@PesoLiquido", docFiscal.PesoLiquido);
			cmd.Parameters.AddWithValue("@PesoBruto", docFiscal.PesoBruto);
			// idResponsavel gets no zero check, so a 0 is stored as 0.
			cmd.Parameters.AddWithValue("@idResponsavel", docFiscal.idResponsavel);
			// A zero id for the person or address is stored as NULL rather than 0.
			if (docFiscal.idPessoa != 0) cmd.Parameters.AddWithValue("@idPessoa", docFiscal.idPessoa); else cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
			if (docFiscal.idEndereco != 0) cmd.Parameters.AddWithValue("@idEndereco", docFiscal.idEndereco); else cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);
			// Unlike idPessoa and idEndereco, idSuperior is passed unchanged, so a zero stays 0 in
			// the row rather than becoming NULL.
			cmd.Parameters.AddWithValue("@idSuperior", docFiscal.idSuperior);

			// Only the first related service record is linked to the header. IdAtendDocFiscal must
			// hold at least one entry whenever TemAtendimentoRelacionado is true.
			if (docFiscal.TemAtendimentoRelacionado) cmd.Parameters.AddWithValue("@idAtendimento", docFiscal.IdAtendDocFiscal[0]);
			else cmd.Parameters.AddWithValue("@idAtendimento", DBNull.Value);

			// Any idDest outside 1 to 3 is saved as 1, including zero and negative values.
			if (docFiscal.idDest > 0 && docFiscal.idDest < 4) cmd.Parameters.AddWithValue("@idDest", docFiscal.idDest);
			else cmd.Parameters.AddWithValue("@idDest", 1);

			// Nome must not be null here, because Trim is called on it without a check.
			cmd.Parameters.AddWithValue("@Nome", docFiscal.Nome.Trim());
			cmd.Parameters.AddWithValue("@CPFCNPJ", docFiscal.CPFCNPJ ?? string.Empty);
			// IE and the fields passed straight through after it, such as IsentoIE, codSuframa and
			// Email, get no null-to-DBNull step, in contrast to IM just below.
			cmd.Parameters.AddWithValue("@IE", docFiscal.IE);
			// IM treats an empty string the same as null: both are stored as NULL.
			if (string.IsNullOrEmpty(docFiscal.IM)) cmd.Parameters.AddWithValue("@IM", DBNull.Value);
			else
				cmd.Parameters.AddWithValue("@IM", docFiscal.IM);
			cmd.Parameters.AddWithValue("@IsentoIE", docFiscal.IsentoIE);
			cmd.Parameters.AddWithValue("@IndIEDest", docFiscal.IndIEDest);
			cmd.Parameters.AddWithValue("@codSuframa", docFiscal.codSuframa);
			cmd.Parameters.AddWithValue("@Email", docFiscal.Email);
			// A missing phone follows a different rule from IM: null or empty is stored as an
			// empty string, not NULL.
			if (!string.IsNullOrEmpty(docFiscal.Telefone))
			{
				// Phone numbers longer than 20 characters are cut to their first 20. For example,
				// a 25-character value keeps only its first 20 characters.
				if (docFiscal.Telefone.Length > 20)
					cmd.Parameters.AddWithValue("@Telefone", docFiscal.Telefone.Substring(0, 20));
				else
					cmd.Parameters.AddWithValue("@Telefone", docFiscal.Telefone);
			}
			else
				cmd.Parameters.AddWithValue("@Telefone", string.Empty);

			// The destination address text fields from here down to Complemento store null or
			// empty as an empty string, so these columns never receive NULL from this method.
			cmd.Parameters.AddWithValue("@Pais", string.IsNullOrEmpty(docFiscal.Pais) ? string.Empty : docFiscal.Pais);
			cmd.Parameters.AddWithValue("@codPais", docFiscal.codPais);
			cmd.Parameters.AddWithValue("@Logradouro", string.IsNullOrEmpty(docFiscal.Logradouro) ? string.Empty : docFiscal.Logradouro);
			cmd.Parameters.AddWithValue("@NumEndereco", string.IsNullOrEmpty(docFiscal.NumEndereco) ? string.Empty : docFiscal.NumEndereco);
			cmd.Parameters.AddWithValue("@Cep", string.IsNullOrEmpty(docFiscal.Cep) ? string.Empty : docFiscal.Cep);
			cmd.Parameters.AddWithValue("@Bairro", string.IsNullOrEmpty(docFiscal.Bairro) ? string.Empty : docFiscal.Bairro);
			cmd.Parameters.AddWithValue("@Cidade", string.IsNullOrEmpty(docFiscal.Cidade) ? string.Empty : docFiscal.Cidade);
			// codCidade must be set, because its CodigoIBGE is read directly without a null check.
			cmd.Parameters.AddWithValue("@codCidade", docFiscal.codCidade.CodigoIBGE);
			cmd.Parameters.AddWithValue("@UF", string.IsNullOrEmpty(docFiscal.UF) ? string.Empty : docFiscal.UF);
			// codUF is numeric and passed as is, while UF above is the text form that falls back
			// to an empty string.
			cmd.Parameters.AddWithValue("@codUF", docFiscal.codUF);
			cmd.Parameters.AddWithValue("@Complemento", string.IsNullOrEmpty(docFiscal.Complemento) ? string.Empty : docFiscal.Complemento);
			// The shipping fields use the opposite rule from the address fields: null or empty is
			// stored as NULL.
			if (!string.IsNullOrEmpty(docFiscal.UFEmbarque)) cmd.Parameters.AddWithValue("@UFEmbarque", docFiscal.UFEmbarque); else cmd.Parameters.AddWithValue("@UFEmbarque", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.LocalEmbarque)) cmd.Parameters.AddWithValue("@LocalEmbarque", docFiscal.LocalEmbarque); else cmd.Parameters.AddWithValue("@LocalEmbarque", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.LocalDespacho)) cmd.Parameters.AddWithValue("@LocalDespacho", docFiscal.LocalDespacho); else cmd.Parameters.AddWithValue("@LocalDespacho", DBNull.Value);
			// Modelo is saved here and also decides, further down, whether cNF is generated or cut
			// from the access key.
			cmd.Parameters.AddWithValue("@Modelo", docFiscal.Modelo);
			cmd.Parameters.AddWithValue("@Serie", docFiscal.Serie);
			// Natureza, TipoEmissao and the operation, payment, freight and presence fields after
			// the contingency pair are stored exactly as the caller set them.
			cmd.Parameters.AddWithValue("@Natureza", docFiscal.Natureza);
			cmd.Parameters.AddWithValue("@TipoEmissao", docFiscal.TipoEmissao);
			// dhCont is a nullable value; .Value unwraps it only after the null check, so this
			// line cannot throw on a missing value.
			if (docFiscal.dhCont == null) cmd.Parameters.AddWithValue("@dhCont", DBNull.Value); else cmd.Parameters.AddWithValue("@dhCont", docFiscal.dhCont.Value);
			if (string.IsNullOrEmpty(docFiscal.JustContingencia)) cmd.Parameters.AddWithValue("@JustContingencia", DBNull.Value); else cmd.Parameters.AddWithValue("@JustContingencia", docFiscal.JustContingencia);
			cmd.Parameters.AddWithValue("@TipoOperacao", docFiscal.TipoOperacao);
			cmd.Parameters.AddWithValue("@FormaPagamento", docFiscal.FormaPagamento);
			cmd.Parameters.AddWithValue("@ModFrete", docFiscal.ModFrete);
			cmd.Parameters.AddWithValue("@IndicPresenca", docFiscal.IndicPresenca);
			if (!string.IsNullOrEmpty(docFiscal.InfoAdicionais)) cmd.Parameters.AddWithValue("@InfoAdicionais", docFiscal.InfoAdicionais); else cmd.Parameters.AddWithValue("@InfoAdicionais", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.InfoContribuinte)) cmd.Parameters.AddWithValue("@InfoContribuinte", docFiscal.InfoContribuinte); else cmd.Parameters.AddWithValue("@InfoContribuinte", DBNull.Value);
			// cMsg uses a range test instead of a null test: 0 or any negative code is stored as
			// NULL, and only positive codes are saved.
			if (docFiscal.cMsg > 0) cmd.Parameters.AddWithValue("@cMsg", docFiscal.cMsg); else cmd.Parameters.AddWithValue("@cMsg", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.xMsg)) cmd.Parameters.AddWithValue("@xMsg", docFiscal.xMsg); else cmd.Parameters.AddWithValue("@xMsg", DBNull.Value);
			// Quantidade through Numeracao are passed without any conversion or NULL substitution.
			cmd.Parameters.AddWithValue("@Quantidade", docFiscal.Quantidade);
			cmd.Parameters.AddWithValue("@Especie", docFiscal.Especie);
			cmd.Parameters.AddWithValue("@Marca", docFiscal.Marca);
			cmd.Parameters.AddWithValue("@Numeracao", docFiscal.Numeracao);
			// The invoice number is limited to 20 characters. The nine-digit value set above
			// always fits within that limit.
			if (!string.IsNullOrEmpty(docFiscal.FaturaNumero)) cmd.Parameters.AddWithValue("@FaturaNumero", docFiscal.FaturaNumero.Length > 20 ? docFiscal.FaturaNumero.Substring(0, 20) : docFiscal.FaturaNumero); else cmd.Parameters.AddWithValue("@FaturaNumero", DBNull.Value);
			// The three invoice amounts are saved as given; nothing here checks that the net value
			// equals the original minus the discount.
			cmd.Parameters.AddWithValue("@FaturaValOriginal", docFiscal.FaturaValOriginal);
			cmd.Parameters.AddWithValue("@FaturaValDesconto", docFiscal.FaturaValDesconto);
			cmd.Parameters.AddWithValue("@FaturaValLiquido", docFiscal.FaturaValLiquido);
			cmd.Parameters.AddWithValue("@DescFinanc", docFiscal.DescFinanc);
			// Chave da NFe
			if (docFiscal.Tipo == "N"
				&& new[] { "55", "65", "57", "58" }.Contains(docFiscal.Modelo))
			{
				// cNF is written back to docFiscal, so the caller sees the same generated code
				// that was saved.
				if (string.IsNullOrEmpty(docFiscal.cNF)) docFiscal.cNF = Retorna_cNF(docFiscal.Numero);
				// For example, a document with Tipo "N", Modelo "55" and an empty cNF gets a code
				// from Retorna_cNF built on its reserved Numero, while one that already has a cNF
				// keeps it unchanged.
				cmd.Parameters.AddWithValue("@cNF", docFiscal.cNF);

				// In this branch the key is saved exactly as the document holds it; it is neither
				// built nor checked here.
				cmd.Parameters.AddWithValue("@ChaveNfe", docFiscal.ChaveNFe);
			}
			else if (!string.IsNullOrEmpty(docFiscal.ChaveNFe))
			{
				// For other documents that carry an access key, cNF is taken from positions 35 to
				// 42 of the 44-digit key, which are 8 characters. A key shorter than 43 characters
				// makes Substring throw. That happens before the header is executed, so the
				// transaction is left open on an open connection.
				cmd.Parameters.AddWithValue("@cNF", docFiscal.ChaveNFe.Substring(35, 8));
				// The full key is saved alongside the eight characters cut from it, so both
				// columns come from the same string.
				cmd.Parameters.AddWithValue("@ChaveNfe", docFiscal.ChaveNFe);
			}
			else
			{
				// This branch is reached when the document is not a type "N" document of one of
				// the four listed models and has no access key; for example, Tipo "F" with an
				// empty ChaveNFe stores NULL in both cNF and the key.
				cmd.Parameters.AddWithValue("@cNF", DBNull.Value);
				cmd.Parameters.AddWithValue("@ChaveNfe", DBNull.Value);
			}

			// The authorization and cancellation protocols, the lot and the receipt are optional
			// and stored as NULL when empty.
			if (!string.IsNullOrEmpty(docFiscal.ProtAutorizacao)) cmd.Parameters.AddWithValue("@ProtAutorizacao", docFiscal.ProtAutorizacao); else cmd.Parameters.AddWithValue("@ProtAutorizacao", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.ProtCancelamento)) cmd.Parameters.AddWithValue("@ProtCancelamento", docFiscal.ProtCancelamento); else cmd.Parameters.AddWithValue("@ProtCancelamento", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.Lote)) cmd.Parameters.AddWithValue("@Lote", docFiscal.Lote); else cmd.Parameters.AddWithValue("@Lote", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.Recibo)) cmd.Parameters.AddWithValue("@Recibo", docFiscal.Recibo); else cmd.Parameters.AddWithValue("@Recibo", DBNull.Value);
			// Finalidade and TpNFDebitoCredito are passed through without conversion.
			cmd.Parameters.AddWithValue("@Finalidade", docFiscal.Finalidade);
			cmd.Parameters.AddWithValue("@TpNFDebitoCredito", docFiscal.TpNFDebitoCredito);
			// Situacao is passed as given, while Status on the next line becomes NULL when empty.
			cmd.Parameters.AddWithValue("@Situacao", docFiscal.Situacao);
			if (!string.IsNullOrEmpty(docFiscal.Status)) cmd.Parameters.AddWithValue("@Status", docFiscal.Status); else cmd.Parameters.AddWithValue("@Status", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.DigestValue)) cmd.Parameters.AddWithValue("@DigestValue", docFiscal.DigestValue); else cmd.Parameters.AddWithValue("@DigestValue", DBNull.Value);
			// NFC-e
			cmd.Parameters.AddWithValue("@COO", 0);
			// COO, on the line above, is fixed at 0 in this flow; GNF and CancAntesSubTotal come
			// from the document.
			cmd.Parameters.AddWithValue("@GNF", docFiscal.GNF);
			cmd.Parameters.AddWithValue("@CancAntesSubTotal", docFiscal.CancAntesSubTotal);
			if (!string.IsNullOrEmpty(docFiscal.OrdemDescAcre)) cmd.Parameters.AddWithValue("@OrdemDescAcre", docFiscal.OrdemDescAcre); else cmd.Parameters.AddWithValue("@OrdemDescAcre", DBNull.Value);
			// NumSerie is always saved as NULL in this flow.
			cmd.Parameters.AddWithValue("@NumSerie", DBNull.Value);
			// Totais
			cmd.Parameters.AddWithValue("@Acrescimo", docFiscal.Acrescimo);
			// The header totals are saved exactly as the caller computed them. This method does
			// not add up item values, so the totals and the item rows are never compared here.
			cmd.Parameters.AddWithValue("@Desconto", docFiscal.Desconto);
			cmd.Parameters.AddWithValue("@BaseCalculoICMS", docFiscal.BaseCalculoICMS);
			cmd.Parameters.AddWithValue("@BaseCalculoICMSST", docFiscal.BaseCalculoICMSST);
			cmd.Parameters.AddWithValue("@TotalProdutos", docFiscal.TotalProdutos);
			cmd.Parameters.AddWithValue("@TotalServicos", docFiscal.TotalServicos); //ISSQN
			cmd.Parameters.AddWithValue("@TotalSeguro", docFiscal.TotalSeguro);
			cmd.Parameters.AddWithValue("@TotalII", docFiscal.TotalII);
			cmd.Parameters.AddWithValue("@PIS", docFiscal.PIS);
			cmd.Parameters.AddWithValue("@OutrasDespesas", docFiscal.OutrasDespesas);
			cmd.Parameters.AddWithValue("@TotalICMS", docFiscal.TotalICMS);
			cmd.Parameters.AddWithValue("@TotalICMSST", docFiscal.TotalICMSST);
			cmd.Parameters.AddWithValue("@TotalFrete", docFiscal.TotalFrete);
			cmd.Parameters.AddWithValue("@TotalDesconto", docFiscal.TotalDesconto);
			cmd.Parameters.AddWithValue("@TotalIPI", docFiscal.TotalIPI);
			cmd.Parameters.AddWithValue("@COFINS", docFiscal.COFINS);
			cmd.Parameters.AddWithValue("@vICMSDesonTot", docFiscal.vICMSDesonTot);
			// Novas tags de totais da NFe
			cmd.Parameters.AddWithValue("@vFCPTot", docFiscal.vFCPTot);
			// The FCP totals and the returned-IPI total are saved as given, including zero.
			cmd.Parameters.AddWithValue("@vFCPSTTot", docFiscal.vFCPSTTot);
			cmd.Parameters.AddWithValue("@vFCPSTRetTot", docFiscal.vFCPSTRetTot);
			cmd.Parameters.AddWithValue("@vIPIDevolTot", docFiscal.vIPIDevolTot);

			// TotalNota is passed through like the other totals and is not recomputed from the
			// partial totals around it.
			cmd.Parameters.AddWithValue("@TotalNota", docFiscal.TotalNota);
			cmd.Parameters.AddWithValue("@vTotTrib", docFiscal.vTotTrib);
			// Serviços / ISSQN
			cmd.Parameters.AddWithValue("@BaseCalculoISS", docFiscal.BaseCalculoISS);
			// The service totals and the ISS flags are passed without the 1-or-0 conversion used
			// for Homolog, so their own types decide what is sent.
			cmd.Parameters.AddWithValue("@PISServico", docFiscal.PISServico);
			cmd.Parameters.AddWithValue("@TotalISS", docFiscal.TotalISS);
			cmd.Parameters.AddWithValue("@DeduzirISS", docFiscal.DeduzirISS);
			cmd.Parameters.AddWithValue("@DestacarISS", docFiscal.DestacarISS);
			cmd.Parameters.AddWithValue("@COFINSServico", docFiscal.COFINSServico);
			cmd.Parameters.AddWithValue("@ISSNaoTributICMS", docFiscal.ISSNaoTributICMS);
			cmd.Parameters.AddWithValue("@ISSRegimeEspecial", docFiscal.ISSRegimeEspecial);
			// ISSQN da NF-e
			cmd.Parameters.AddWithValue("@ISSTotDeducoes", docFiscal.ISSTotDeducoes);
			// The ISS deduction, discount and retention totals are saved as given, including zero.
			cmd.Parameters.AddWithValue("@ISSTotOutros", docFiscal.ISSTotOutros);
			cmd.Parameters.AddWithValue("@ISSTotDescIncond", docFiscal.ISSTotDescIncond);
			cmd.Parameters.AddWithValue("@ISSTotDescCond", docFiscal.ISSTotDescCond);
			cmd.Parameters.AddWithValue("@ISSTotRetencoes", docFiscal.ISSTotRetencoes);
			// ISSDataPrestacao goes through Convert.ToDateTime only when it is not null, so the
			// parameter always receives a DateTime or DBNull.
			if (docFiscal.ISSDataPrestacao != null) cmd.Parameters.AddWithValue("@ISSDataPrestacao", Convert.ToDateTime(docFiscal.ISSDataPrestacao)); else cmd.Parameters.AddWithValue("@ISSDataPrestacao", DBNull.Value);
			// Serviços / Reter Impostos federais
			cmd.Parameters.AddWithValue("@ValorRetidoPIS", docFiscal.ValorRetidoPIS);
			// The federal retention values and rates are saved as given, including zero, with no
			// NULL substitution.
			cmd.Parameters.AddWithValue("@PercentRetidoPIS", docFiscal.PercentRetidoPIS);
			cmd.Parameters.AddWithValue("@ValorRetidoCSLL", docFiscal.ValorRetidoCSLL);
			cmd.Parameters.AddWithValue("@PercentRetidoCSLL", docFiscal.PercentRetidoCSLL);
			cmd.Parameters.AddWithValue("@ValorRetidoIRRF", docFiscal.ValorRetidoIRRF);
			cmd.Parameters.AddWithValue("@RetencaoPrevSocial", docFiscal.RetencaoPrevSocial);
			cmd.Parameters.AddWithValue("@ValorRetidoCOFINS", docFiscal.ValorRetidoCOFINS);
			cmd.Parameters.AddWithValue("@PercentRetidoCOFINS", docFiscal.PercentRetidoCOFINS);
			cmd.Parameters.AddWithValue("@BaseCalculoIRRF", docFiscal.BaseCalculoIRRF);
			cmd.Parameters.AddWithValue("@BCRetencaoPrevSocial", docFiscal.BCRetencaoPrevSocial);
			// Dados do Transportador
			if (docFiscal.idTransportador > 0) cmd.Parameters.AddWithValue("@idTransportador", docFiscal.idTransportador); else cmd.Parameters.AddWithValue("@idTransportador", DBNull.Value);
			// A zero or negative carrier id or carrier address id is stored as NULL, so only
			// positive ids link to a record.
			if (docFiscal.idEnderecoTrans > 0) cmd.Parameters.AddWithValue("@idEnderecoTrans", docFiscal.idEnderecoTrans); else cmd.Parameters.AddWithValue("@idEnderecoTrans", DBNull.Value);
			// Only the carrier name is trimmed; the other carrier text fields are saved with
			// whatever surrounding spaces they have.
			if (!string.IsNullOrEmpty(docFiscal.TranspNome)) cmd.Parameters.AddWithValue("@TranspNome", docFiscal.TranspNome.Trim()); else cmd.Parameters.AddWithValue("@TranspNome", DBNull.Value);
			// The carrier document, UF and IE are each stored as NULL when empty.
			if (!string.IsNullOrEmpty(docFiscal.TranspCPFCNPJ)) cmd.Parameters.AddWithValue("@TranspCPFCNPJ", docFiscal.TranspCPFCNPJ); else cmd.Parameters.AddWithValue("@TranspCPFCNPJ", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.TranspUF)) cmd.Parameters.AddWithValue("@TranspUF", docFiscal.TranspUF); else cmd.Parameters.AddWithValue("@TranspUF", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.TranspIE)) cmd.Parameters.AddWithValue("@TranspIE", docFiscal.TranspIE); else cmd.Parameters.AddWithValue("@TranspIE", DBNull.Value);
			cmd.Parameters.AddWithValue("@TranspIsentoIE", docFiscal.TranspIsentoIE);
			if (!string.IsNullOrEmpty(docFiscal.TranspLogradouro)) cmd.Parameters.AddWithValue("@TranspLogradouro", docFiscal.TranspLogradouro); else cmd.Parameters.AddWithValue("@TranspLogradouro", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.TranspCidade)) cmd.Parameters.AddWithValue("@TranspCidade", docFiscal.TranspCidade); else cmd.Parameters.AddWithValue("@TranspCidade", DBNull.Value);
			// The carrier state and city codes are numeric, so the test is greater than zero
			// instead of an empty check, and 0 becomes NULL.
			if (docFiscal.TranspCodUF > 0) cmd.Parameters.AddWithValue("@TranspCodUF", docFiscal.TranspCodUF); else cmd.Parameters.AddWithValue("@TranspCodUF", DBNull.Value);
			if (docFiscal.TranspCodCidade > 0) cmd.Parameters.AddWithValue("@TranspCodCidade", docFiscal.TranspCodCidade); else cmd.Parameters.AddWithValue("@TranspCodCidade", DBNull.Value);
			// The four carrier tax amounts are always saved, so a zero stays 0 rather than NULL.
			cmd.Parameters.AddWithValue("@TranspBaseCalculo", docFiscal.TranspBaseCalculo);
			cmd.Parameters.AddWithValue("@TranspValorServico", docFiscal.TranspValorServico);
			cmd.Parameters.AddWithValue("@TranspAliquota", docFiscal.TranspAliquota);
			cmd.Parameters.AddWithValue("@TranspICMSRetido", docFiscal.TranspICMSRetido);
			// The retention UF and city are text and stored as NULL when empty.
			if (!string.IsNullOrEmpty(docFiscal.TranspRetencaoUF)) cmd.Parameters.AddWithValue("@TranspRetencaoUF", docFiscal.TranspRetencaoUF); else cmd.Parameters.AddWithValue("@TranspRetencaoUF", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.TranspRetencaoCidade)) cmd.Parameters.AddWithValue("@TranspRetencaoCidade", docFiscal.TranspRetencaoCidade); else cmd.Parameters.AddWithValue("@TranspRetencaoCidade", DBNull.Value);
			// A TranspCFOP of 0 is stored as NULL, by the same rule as the carrier codes above.
			if (docFiscal.TranspCFOP > 0) cmd.Parameters.AddWithValue("@TranspCFOP", docFiscal.TranspCFOP); else cmd.Parameters.AddWithValue("@TranspCFOP", DBNull.Value);
			// The vehicle fields are each optional and stored as NULL when empty.
			if (!string.IsNullOrEmpty(docFiscal.TranspVeiculoPlaca)) cmd.Parameters.AddWithValue("@TranspVeiculoPlaca", docFiscal.TranspVeiculoPlaca); else cmd.Parameters.AddWithValue("@TranspVeiculoPlaca", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.TranspVeiculoUF)) cmd.Parameters.AddWithValue("@TranspVeiculoUF", docFiscal.TranspVeiculoUF); else cmd.Parameters.AddWithValue("@TranspVeiculoUF", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.TranspVeiculoRNTC)) cmd.Parameters.AddWithValue("@TranspVeiculoRNTC", docFiscal.TranspVeiculoRNTC); else cmd.Parameters.AddWithValue("@TranspVeiculoRNTC", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.UFIESubstituto)) cmd.Parameters.AddWithValue("@UFIESubstituto", docFiscal.UFIESubstituto); else cmd.Parameters.AddWithValue("@UFIESubstituto", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.IESubstituto)) cmd.Parameters.AddWithValue("@IESubstituto", docFiscal.IESubstituto); else cmd.Parameters.AddWithValue("@IESubstituto", DBNull.Value);
			// Zero or negative payment amounts are stored as NULL, so only positive amounts are
			// saved with a value.
			if (docFiscal.PIX > 0) cmd.Parameters.AddWithValue("@PIX", docFiscal.PIX); else cmd.Parameters.AddWithValue("@PIX", DBNull.Value);
			if (docFiscal.Dinheiro > 0) cmd.Parameters.AddWithValue("@Dinheiro", docFiscal.Dinheiro); else cmd.Parameters.AddWithValue("@Dinheiro", DBNull.Value);
			if (docFiscal.Cartao > 0) cmd.Parameters.AddWithValue("@Cartao", docFiscal.Cartao); else cmd.Parameters.AddWithValue("@Cartao", DBNull.Value);
			if (docFiscal.Carteira > 0) cmd.Parameters.AddWithValue("@Carteira", docFiscal.Carteira); else cmd.Parameters.AddWithValue("@Carteira", DBNull.Value);
			if (docFiscal.Cheque > 0) cmd.Parameters.AddWithValue("@Cheque", docFiscal.Cheque); else cmd.Parameters.AddWithValue("@Cheque", DBNull.Value);
			// Like Homolog, NaoMovEstoque is sent as 1 or 0.
			cmd.Parameters.AddWithValue("@NaoMovEstoque", docFiscal.NaoMovEstoque ? 1 : 0);
			// Linha1 to Linha4 are independent: any of them can be NULL while the others hold
			// text.
			if (!string.IsNullOrEmpty(docFiscal.Linha1)) cmd.Parameters.AddWithValue("@Linha1", docFiscal.Linha1); else cmd.Parameters.AddWithValue("@Linha1", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.Linha2)) cmd.Parameters.AddWithValue("@Linha2", docFiscal.Linha2); else cmd.Parameters.AddWithValue("@Linha2", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.Linha3)) cmd.Parameters.AddWithValue("@Linha3", docFiscal.Linha3); else cmd.Parameters.AddWithValue("@Linha3", DBNull.Value);
			if (!string.IsNullOrEmpty(docFiscal.Linha4)) cmd.Parameters.AddWithValue("@Linha4", docFiscal.Linha4); else cmd.Parameters.AddWithValue("@Linha4", DBNull.Value);
			// Both flags are converted to 1 or 0, the same way as NaoMovEstoque.
			cmd.Parameters.AddWithValue("@xImprimeFatura", docFiscal.xImprimeFatura ? 1 : 0);
			cmd.Parameters.AddWithValue("@xMovimentaFinanceiro", docFiscal.xMovimentaFinanceiro ? 1 : 0);
			// The three indicator fields, and the two type fields after COD_REC, are passed
			// unchanged.
			cmd.Parameters.AddWithValue("@IND_NAT_RET", docFiscal.IND_NAT_RET);
			cmd.Parameters.AddWithValue("@IND_NAT_REC", docFiscal.IND_NAT_REC);
			cmd.Parameters.AddWithValue("@IND_DEC", docFiscal.IND_DEC);
			// COD_REC is the only header text field tested with IsNullOrWhiteSpace, so a value of
			// spaces alone is stored as NULL here, whereas the other text fields would keep it.
			if (!string.IsNullOrWhiteSpace(docFiscal.COD_REC)) cmd.Parameters.AddWithValue("@COD_REC", docFiscal.COD_REC); else cmd.Parameters.AddWithValue("@COD_REC", DBNull.Value);
			cmd.Parameters.AddWithValue("@TipoRecolhimento", docFiscal.TipoRecolhimento);
			cmd.Parameters.AddWithValue("@TipoRetenPisCofinsCsll", docFiscal.TipoRetenPisCofinsCsll);

			// The header id is held as a long because it is later sent with SqlDbType.BigInt in
			// each rate row.
			long idDFiscal;
			// If the insert fails, the transaction is rolled back and the connection is released.
			// The new exception keeps only the message, so the original stack trace and exception
			// type are lost.
			try { idDFiscal = Convert.ToInt64(cmd.ExecuteScalar()); }
			catch (Exception ex) { trans.Rollback(); conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
			// The header id must be set before the item loop, because each item copies it into
			// item.idDFiscal.
			docFiscal.idDFiscal = idDFiscal;

			#endregion

			// The supplier-to-product map is looked up once for all items by supplier code and
			// document CPF/CNPJ. It is queried outside the open transaction's command.
			var itensDePara = ItensDePara(docFiscal.Itens.Select(x => x.codForn).ToList(), docFiscal.CPFCNPJ);

			#region Itens
			// itemDFiscal holds the number returned by the latest item insert; it is overwritten
			// on each pass and read only right after that insert.
			var itemDFiscal = 0;
			// Items are handled one at a time in list order. Each is fully written, item row then
			// rate row then reference, before the next begins. An empty list skips the loop and
			// goes straight to the referenced-key step.
			foreach (var item in docFiscal.Itens)
			{
				// A null map, or a code with no match, leaves the item's own idItem, barcode,
				// description and cProd unchanged. When one supplier code has several matches,
				// only the first is used.
				var dePara = itensDePara != null ? itensDePara.FirstOrDefault(x => x.codFornItem == item.codForn) : null;
				// Every item is tied to the header created above, whatever idDFiscal it had
				// before.
				item.idDFiscal = docFiscal.idDFiscal;
				// The mapped values replace the item's own idItem, barcode id, description and
				// code, so the saved row describes the mapped product, while codForn itself is
				// kept.
				if (dePara != null)
				{
					item.idItem = dePara.idItem;
					item.idCodBarras = dePara.idCodBarras;
					item.Descricao = dePara.Descricao;
					item.cProd = dePara.Codigo;
				}

				#region Insert Principal

				// A fresh command is created for each item so that the parameters from the
				// previous item are not carried over.
				cmd = conexao.CreateCommand();
				cmd.Transaction = trans;

				// The statement is one batch: the variable declaration, the number lookup, the
				// insert and a final SELECT. The assignment SELECT and the INSERT return no result
				// set, so the final SELECT @idDFiscalItem is the value ExecuteScalar reads.
				cmd.CommandText = "DECLARE @idDFiscalItem INT" + Environment.NewLine;
				// Item numbers restart at 1 for each document and are taken as MAX+1 inside the
				// same transaction, so items are numbered 1, 2, 3 in the order of docFiscal.Itens.
				// For example, a document with two saved items gives the third item 3. The value
				// is returned by the final SELECT and written back to the item.
				cmd.CommandText += "SELECT @idDFiscalItem = COALESCE(MAX(idDFiscalItem), 0) + 1 FROM DocumentosFiscaisItens WHERE idDFiscal = @idDFiscal" + Environment.NewLine;

				// The column list and the VALUES list are matched by position, so adding or
				// removing a column means changing both lists at the same place and adding the
				// matching parameter below.
				cmd.CommandText += "INSERT INTO DocumentosFiscaisItens(" + Environment.NewLine;
				cmd.CommandText += "	idDFiscalItem," + Environment.NewLine;
				cmd.CommandText += "	idDFiscal," + Environment.NewLine;
				cmd.CommandText += "	tipo," + Environment.NewLine;
				cmd.CommandText += "	idItem," + Environment.NewLine;
				cmd.CommandText += "	cProd," + Environment.NewLine;
				cmd.CommandText += "	codForn," + Environment.NewLine;
				cmd.CommandText += "	idCodBarras," + Environment.NewLine;
				cmd.CommandText += "	idCarcaca," + Environment.NewLine;
				cmd.CommandText += "	idPessoa," + Environment.NewLine;
				cmd.CommandText += "	idTecnico," + Environment.NewLine;
				cmd.CommandText += "	Descricao," + Environment.NewLine;
				cmd.CommandText += "	InfoAdicional," + Environment.NewLine;
				cmd.CommandText += "	NCM," + Environment.NewLine;
				cmd.CommandText += "	CEST," + Environment.NewLine;
				cmd.CommandText += "	CFOP," + Environment.NewLine;
				cmd.CommandText += "	ExTIPI," + Environment.NewLine;
				cmd.CommandText += "	Custo," + Environment.NewLine;
				cmd.CommandText += "	CustoMedio," + Environment.NewLine;
				cmd.CommandText += "	EANComercial," + Environment.NewLine;
				cmd.CommandText += "	UnidComercial," + Environment.NewLine;
				cmd.CommandText += "	QtdeComercial," + Environment.NewLine;
				cmd.CommandText += "	VUnitComercial," + Environment.NewLine;
				cmd.CommandText += "	EANTributavel," + Environment.NewLine;
				cmd.CommandText += "	UnidTributavel," + Environment.NewLine;
				cmd.CommandText += "	QtdeTributavel," + Environment.NewLine;
				cmd.CommandText += "	VUnitTributavel," + Environment.NewLine;
				cmd.CommandText += "	ValorTotal," + Environment.NewLine;
				cmd.CommandText += "	PedidoCompra," + Environment.NewLine;
				cmd.CommandText += "	NumItemPedidoCompra," + Environment.NewLine;
				cmd.CommandText += "	Frete," + Environment.NewLine;
				cmd.CommandText += "	Seguro," + Environment.NewLine;
				cmd.CommandText += "	DescontoTotal," + Environment.NewLine;
				cmd.CommandText += "	AcrescimoTotal," + Environment.NewLine;
				cmd.CommandText += "	PercDesconto," + Environment.NewLine;
				cmd.CommandText += "	PercAcrescimo," + Environment.NewLine;
				cmd.CommandText += "	Outros," + Environment.NewLine;
				cmd.CommandText += "	CompoeTotalNF," + Environment.NewLine;
				cmd.CommandText += "	idTabelaA," + Environment.NewLine;
				cmd.CommandText += "	idTabelaB," + Environment.NewLine;
				cmd.CommandText += "	MOD_BC_ICMS," + Environment.NewLine;
				cmd.CommandText += "	P_RED_BC_ICMS," + Environment.NewLine;
				cmd.CommandText += "	BC_ICMS," + Environment.NewLine;
				cmd.CommandText += "	ALIQT_ICMS," + Environment.NewLine;
				cmd.CommandText += "	ICMS," + Environment.NewLine;
				cmd.CommandText += "	P_BC_OPE_PRO," + Environment.NewLine;
				cmd.CommandText += "	MOTIVO_DESON_ICMS," + Environment.NewLine;
				cmd.CommandText += "	MOD_BC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	P_RED_BC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	P_MARG_VAL_ADIC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	BC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	ALIQT_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	BC_ICMS_ST_UF_DESTINO," + Environment.NewLine;
				cmd.CommandText += "	ICMS_ST_UF_DESTINO," + Environment.NewLine;
				cmd.CommandText += "	BC_ICMS_ST_RETIDO_UF_REMETENTE," + Environment.NewLine;
				cmd.CommandText += "	ICMS_ST_RETIDO_UF_REMETENTE," + Environment.NewLine;
				cmd.CommandText += "	BC_ICMS_ST_RETIDO_ANTERIORMENTE," + Environment.NewLine;
				cmd.CommandText += "	ICMS_ST_RETIDO_ANTERIORMENTE," + Environment.NewLine;
				cmd.CommandText += "	UF_ICMS_ST_DEVID_OPER," + Environment.NewLine;
				cmd.CommandText += "	ALIQT_APLIC_CALC_CREDITO," + Environment.NewLine;
				cmd.CommandText += "	CREDITO_ICMS_APROVEITADO," + Environment.NewLine;
				cmd.CommandText += "	COM_PART_ICMS_INTER_UF," + Environment.NewLine;
				cmd.CommandText += "	ICMSST_DEVID_UF," + Environment.NewLine;
				cmd.CommandText += "	SITTRIBPIS," + Environment.NewLine;
				cmd.CommandText += "	TipoCalculoPIS," + Environment.NewLine;
				cmd.CommandText += "	BCPIS," + Environment.NewLine;
				cmd.CommandText += "	PISAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	PISAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	PISQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	PIS," + Environment.NewLine;
				cmd.CommandText += "	TipoCalculoPISST," + Environment.NewLine;
				cmd.CommandText += "	BCPISST," + Environment.NewLine;
				cmd.CommandText += "	PISSTAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	PISSTAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	PISSTQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	PISST," + Environment.NewLine;
				cmd.CommandText += "	SITTRIBCOFINS," + Environment.NewLine;
				cmd.CommandText += "	TipoCalculoCOFINS," + Environment.NewLine;
				cmd.CommandText += "	BCCOFINS," + Environment.NewLine;
				cmd.CommandText += "	COFINSAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	COFINSAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	COFINSQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	COFINS," + Environment.NewLine;
				cmd.CommandText += "	TipoCalculoCOFINSST," + Environment.NewLine;
				cmd.CommandText += "	BCCOFINSST," + Environment.NewLine;
				cmd.CommandText += "	COFINSSTAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	COFINSSTAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	COFINSSTQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	COFINSST," + Environment.NewLine;
				cmd.CommandText += "	SITTRIBISS," + Environment.NewLine;              // ISSQN
				cmd.CommandText += "	BCISS," + Environment.NewLine;
				cmd.CommandText += "	ALIQT_ISS," + Environment.NewLine;
				cmd.CommandText += "	ValorISS," + Environment.NewLine;
				cmd.CommandText += "	UFISS," + Environment.NewLine;              // Estado Prestado
				cmd.CommandText += "	idCidadeISS," + Environment.NewLine;
				cmd.CommandText += "	CodCidadeISS," + Environment.NewLine; // Codigo IBGE Cidade Prestado
				cmd.CommandText += "	ListaServico," + Environment.NewLine;
				cmd.CommandText += "	cnaeServico," + Environment.NewLine;
				cmd.CommandText += "	SITTRIBIPI," +
									   Environment.NewLine;
				cmd.CommandText += "	ClasseEnquadIPI," + Environment.NewLine;
				cmd.CommandText += "	CodEnquadIPI," + Environment.NewLine;
				cmd.CommandText += "	CNPJProdutor," + Environment.NewLine;
				cmd.CommandText += "	CodSeloControleIPI," + Environment.NewLine;
				cmd.CommandText += "	QtdSeloControleIPI," + Environment.NewLine;
				cmd.CommandText += "	TipoCalculoIPI," + Environment.NewLine;
				cmd.CommandText += "	BCIPI," + Environment.NewLine;
				cmd.CommandText += "	AliquotaIPI," + Environment.NewLine;
				cmd.CommandText += "	QuantUnidIPI," + Environment.NewLine;
				cmd.CommandText += "	ValUnidIPI," + Environment.NewLine;
				cmd.CommandText += "	IPI," + Environment.NewLine;
				cmd.CommandText += "	BC_II," + Environment.NewLine;
				cmd.CommandText += "	DespAduaneiras_II," + Environment.NewLine;
				cmd.CommandText += "	ValorIOF_II," + Environment.NewLine;
				cmd.CommandText += "	Valor_II," + Environment.NewLine;
				cmd.CommandText += "	vTotTrib," + Environment.NewLine;
				cmd.CommandText += "	ECFCodTotalizPar," + Environment.NewLine;
				cmd.CommandText += "	Cancelado," + Environment.NewLine;
				cmd.CommandText += "	DataDisponivel," + Environment.NewLine;
				cmd.CommandText += "	DifICMS," + Environment.NewLine;
				cmd.CommandText += "	DifICMSOp," + Environment.NewLine;
				cmd.CommandText += "	DifPercentual," + Environment.NewLine;
				cmd.CommandText += "	ISSExigibilidade," + Environment.NewLine;
				cmd.CommandText += "	ISSIncFiscal," + Environment.NewLine;
				cmd.CommandText += "	ISSValDeducoes," + Environment.NewLine;
				cmd.CommandText += "	ISSOutrasRetencoes," + Environment.NewLine;
				cmd.CommandText += "	ISSDescIncondic," + Environment.NewLine;
				cmd.CommandText += "	ISSDescCondic," + Environment.NewLine;
				cmd.CommandText += "	ISSValRetencao," + Environment.NewLine;
				cmd.CommandText += "	ISSCodServico," + Environment.NewLine;
				cmd.CommandText += "	ISSUFIncid," + Environment.NewLine;
				cmd.CommandText += "	ISSidCidadeIncid," + Environment.NewLine;
				cmd.CommandText += "	ISSCodCidadeIncid," + Environment.NewLine;
				cmd.CommandText += "	ISSNumProcesso," + Environment.NewLine;
				cmd.CommandText += "	xCombustivel," + Environment.NewLine;
				cmd.CommandText += "	cProdANP," + Environment.NewLine;
				cmd.CommandText += "	CODIF," + Environment.NewLine;
				cmd.CommandText += "	indImport," + Environment.NewLine;
				cmd.CommandText += "	cUFOrig," + Environment.NewLine;
				cmd.CommandText += "	qTemp," + Environment.NewLine;
				cmd.CommandText += "	UFCons," + Environment.NewLine;
				cmd.CommandText += "	vBCUFDest," + Environment.NewLine;
				cmd.CommandText += "	pFCPUFDest," + Environment.NewLine;
				cmd.CommandText += "	pICMSUFDest," + Environment.NewLine;
				cmd.CommandText += "	pICMSInter," + Environment.NewLine;
				cmd.CommandText += "	pICMSInterPart," + Environment.NewLine;
				cmd.CommandText += "	vFCPUFDest," + Environment.NewLine;
				cmd.CommandText += "	vICMSUFDest," + Environment.NewLine;
				cmd.CommandText += "	vICMSUFRemet," + Environment.NewLine;
				cmd.CommandText += "	xEstoque," + Environment.NewLine;
				cmd.CommandText += "	pRedBCEfet," + Environment.NewLine;
				cmd.CommandText += "	vBCEfet," + Environment.NewLine;
				cmd.CommandText += "	pICMSEfet," + Environment.NewLine;
				cmd.CommandText += "	vICMSEfet," + Environment.NewLine;
				cmd.CommandText += "	DescANP," + Environment.NewLine;
				cmd.CommandText += "	pGLP," + Environment.NewLine;
				cmd.CommandText += "	pGNn," + Environment.NewLine;
				cmd.CommandText += "	pGNi," + Environment.NewLine;
				cmd.CommandText += "	vPart," + Environment.NewLine;
				cmd.CommandText += "	pDevol," + Environment.NewLine;
				cmd.CommandText += "	vIPIDevol," + Environment.NewLine;
				cmd.CommandText += "	vBCFCP," + Environment.NewLine;
				cmd.CommandText += "	pFCP," + Environment.NewLine;
				cmd.CommandText += "	vFCP," + Environment.NewLine;
				cmd.CommandText += "	vBCFCPST," + Environment.NewLine;
				cmd.CommandText += "	pFCPST," + Environment.NewLine;
				cmd.CommandText += "	vFCPST," + Environment.NewLine;
				cmd.CommandText += "	pST," + Environment.NewLine;
				cmd.CommandText += "	vICMSSubstituto," + Environment.NewLine;
				cmd.CommandText += "	vBCFCPSTRet," + Environment.NewLine;
				cmd.CommandText += "	pFCPSTRet," + Environment.NewLine;
				cmd.CommandText += "	vFCPSTRet," + Environment.NewLine;
				cmd.CommandText += "	vBCFCPUFDest," + Environment.NewLine;
				cmd.CommandText += "	ICMSOp," + Environment.NewLine;
				// ICMSDeson closes the column list, and the VALUES list must end with the value
				// for the same column.
				cmd.CommandText += "	ICMSDeson)" + Environment.NewLine;
				cmd.CommandText += "VALUES(" + Environment.NewLine;
				// @idDFiscalItem here is the batch variable filled by the MAX+1 lookup, not a
				// command parameter, which is why no parameter of that name is added below.
				cmd.CommandText += "	@idDFiscalItem," + Environment.NewLine;
				cmd.CommandText += "	@idDFiscal," + Environment.NewLine;
				cmd.CommandText += "	@tipo," + Environment.NewLine;
				cmd.CommandText += "	@idItem," + Environment.NewLine;
				cmd.CommandText += "	@cProd," + Environment.NewLine;
				cmd.CommandText += "	@codForn," + Environment.NewLine;
				cmd.CommandText += "	@idCodBarras," + Environment.NewLine;
				cmd.CommandText += "	@idCarcaca," + Environment.NewLine;
				cmd.CommandText += "	@idPessoa," + Environment.NewLine;
				cmd.CommandText += "	@idTecnico," + Environment.NewLine;
				cmd.CommandText += "	@Descricao," + Environment.NewLine;
				cmd.CommandText += "	@InfoAdicional," + Environment.NewLine;
				cmd.CommandText += "	@NCM," + Environment.NewLine;
				cmd.CommandText += "	@CEST," + Environment.NewLine;
				cmd.CommandText += "	@CFOP," + Environment.NewLine;
				cmd.CommandText += "	@ExTIPI," + Environment.NewLine;
				cmd.CommandText += "	@Custo," + Environment.NewLine;
				cmd.CommandText += "	@CustoMedio," + Environment.NewLine;
				cmd.CommandText += "	@EANComercial," + Environment.NewLine;
				cmd.CommandText += "	@UnidComercial," + Environment.NewLine;
				cmd.CommandText += "	@QtdeComercial," + Environment.NewLine;
				cmd.CommandText += "	@VUnitComercial," + Environment.NewLine;
				cmd.CommandText += "	@EANTributavel," + Environment.NewLine;
				cmd.CommandText += "	@UnidTributavel," + Environment.NewLine;
				cmd.CommandText += "	@QtdeTributavel," + Environment.NewLine;
				cmd.CommandText += "	@VUnitTributavel," + Environment.NewLine;
				cmd.CommandText += "	@ValorTotal," + Environment.NewLine;
				cmd.CommandText += "	@PedidoCompra," + Environment.NewLine;
				cmd.CommandText += "	@NumItemPedidoCompra," + Environment.NewLine;
				cmd.CommandText += "	@Frete," + Environment.NewLine;
				cmd.CommandText += "	@Seguro," + Environment.NewLine;
				cmd.CommandText += "	@DescontoTotal," + Environment.NewLine;
				cmd.CommandText += "	@AcrescimoTotal," + Environment.NewLine;
				cmd.CommandText += "	@PercDesconto," + Environment.NewLine;
				cmd.CommandText += "	@PercAcrescimo," + Environment.NewLine;
				cmd.CommandText += "	@Outros," + Environment.NewLine;
				cmd.CommandText += "	@CompoeTotalNF," + Environment.NewLine;
				cmd.CommandText += "	@idTabelaA," + Environment.NewLine;
				cmd.CommandText += "	@idTabelaB," + Environment.NewLine;
				cmd.CommandText += "	@MOD_BC_ICMS," + Environment.NewLine;
				cmd.CommandText += "	@P_RED_BC_ICMS," + Environment.NewLine;
				cmd.CommandText += "	@BC_ICMS," + Environment.NewLine;
				cmd.CommandText += "	@ALIQT_ICMS," + Environment.NewLine;
				cmd.CommandText += "	@ICMS," + Environment.NewLine;
				cmd.CommandText += "	@P_BC_OPE_PRO," + Environment.NewLine;
				cmd.CommandText += "	@MOTIVO_DESON_ICMS," + Environment.NewLine;
				cmd.CommandText += "	@MOD_BC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	@P_RED_BC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	@P_MARG_VAL_ADIC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	@BC_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	@ALIQT_ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	@ICMS_ST," + Environment.NewLine;
				cmd.CommandText += "	@BC_ICMS_ST_UF_DESTINO," + Environment.NewLine;
				cmd.CommandText += "	@ICMS_ST_UF_DESTINO," + Environment.NewLine;
				cmd.CommandText += "	@BC_ICMS_ST_RETIDO_UF_REMETENTE," + Environment.NewLine;
				cmd.CommandText += "	@ICMS_ST_RETIDO_UF_REMETENTE," + Environment.NewLine;
				cmd.CommandText += "	@BC_ICMS_ST_RETIDO_ANTERIORMENTE," + Environment.NewLine;
				cmd.CommandText += "	@ICMS_ST_RETIDO_ANTERIORMENTE," + Environment.NewLine;
				cmd.CommandText += "	@UF_ICMS_ST_DEVID_OPER," + Environment.NewLine;
				cmd.CommandText += "	@ALIQT_APLIC_CALC_CREDITO," + Environment.NewLine;
				cmd.CommandText += "	@CREDITO_ICMS_APROVEITADO," + Environment.NewLine;
				cmd.CommandText += "	@COM_PART_ICMS_INTER_UF," + Environment.NewLine;
				cmd.CommandText += "	@ICMSST_DEVID_UF," + Environment.NewLine;
				cmd.CommandText += "	@SITTRIBPIS," + Environment.NewLine;
				cmd.CommandText += "	@TipoCalculoPIS," + Environment.NewLine;
				cmd.CommandText += "	@BCPIS," + Environment.NewLine;
				cmd.CommandText += "	@PISAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	@PISAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	@PISQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	@PIS," + Environment.NewLine;
				cmd.CommandText += "	@TipoCalculoPISST," + Environment.NewLine;
				cmd.CommandText += "	@BCPISST," + Environment.NewLine;
				cmd.CommandText += "	@PISSTAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	@PISSTAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	@PISSTQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	@PISST," + Environment.NewLine;
				cmd.CommandText += "	@SITTRIBCOFINS," + Environment.NewLine;
				cmd.CommandText += "	@TipoCalculoCOFINS," + Environment.NewLine;
				cmd.CommandText += "	@BCCOFINS," + Environment.NewLine;
				cmd.CommandText += "	@COFINSAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	@COFINSAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	@COFINSQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	@COFINS," + Environment.NewLine;
				cmd.CommandText += "	@TipoCalculoCOFINSST," + Environment.NewLine;
				cmd.CommandText += "	@BCCOFINSST," + Environment.NewLine;
				cmd.CommandText += "	@COFINSSTAliquota_P," + Environment.NewLine;
				cmd.CommandText += "	@COFINSSTAliquota_V," + Environment.NewLine;
				cmd.CommandText += "	@COFINSSTQtdVendida," + Environment.NewLine;
				cmd.CommandText += "	@COFINSST," + Environment.NewLine;
				cmd.CommandText += "	@SITTRIBISS," + Environment.NewLine;
				cmd.CommandText += "	@BCISS," + Environment.NewLine;
				cmd.CommandText += "	@ALIQT_ISS," + Environment.NewLine;
				cmd.CommandText += "	@ValorISS," + Environment.NewLine;
				cmd.CommandText += "	@UFISS," + Environment.NewLine;
				cmd.CommandText += "	@idCidadeISS," + Environment.NewLine;
				cmd.CommandText += "	@CodCidadeISS," + Environment.NewLine;
				cmd.CommandText += "	@ListaServico," + Environment.NewLine;
				cmd.CommandText += "	@cnaeServico," + Environment.NewLine;
				cmd.CommandText += "	@SITTRIBIPI," + Environment.NewLine;
				cmd.CommandText += "	@ClasseEnquadIPI," + Environment.NewLine;
				cmd.CommandText += "	@CodEnquadIPI," + Environment.NewLine;
				cmd.CommandText += "	@CNPJProdutor," + Environment.NewLine;
				cmd.CommandText += "	@CodSeloControleIPI," + Environment.NewLine;
				cmd.CommandText += "	@QtdSeloControleIPI," + Environment.NewLine;
				cmd.CommandText += "	@TipoCalculoIPI," + Environment.NewLine;
				cmd.CommandText += "	@BCIPI," + Environment.NewLine;
				cmd.CommandText += "	@AliquotaIPI," + Environment.NewLine;
				cmd.CommandText += "	@QuantUnidIPI," + Environment.NewLine;
				cmd.CommandText += "	@ValUnidIPI," + Environment.NewLine;
				cmd.CommandText += "	@IPI," + Environment.NewLine;
				cmd.CommandText += "	@BC_II," + Environment.NewLine;
				cmd.CommandText += "	@DespAduaneiras_II," + Environment.NewLine;
				cmd.CommandText += "	@ValorIOF_II," + Environment.NewLine;
				cmd.CommandText += "	@Valor_II," + Environment.NewLine;
				cmd.CommandText += "	@vTotTrib," + Environment.NewLine;
				cmd.CommandText += "	@ECFCodTotalizPar," + Environment.NewLine;
				cmd.CommandText += "	@Cancelado," + Environment.NewLine;
				cmd.CommandText += "	@DataDisponivel," + Environment.NewLine;
				cmd.CommandText += "	@DifICMS," + Environment.NewLine;
				cmd.CommandText += "	@DifICMSOp," + Environment.NewLine;
				cmd.CommandText += "	@DifPercentual," + Environment.NewLine;
				cmd.CommandText += "	@ISSExigibilidade," + Environment.NewLine;
				cmd.CommandText += "	@ISSIncFiscal," + Environment.NewLine;
				cmd.CommandText += "	@ISSValDeducoes," + Environment.NewLine;
				cmd.CommandText += "	@ISSOutrasRetencoes," + Environment.NewLine;
				cmd.CommandText += "	@ISSDescIncondic," + Environment.NewLine;
				cmd.CommandText += "	@ISSDescCondic," + Environment.NewLine;
				cmd.CommandText += "	@ISSValRetencao," + Environment.NewLine;
				cmd.CommandText += "	@ISSCodServico," + Environment.NewLine;
				cmd.CommandText += "	@ISSUFIncid," + Environment.NewLine;
				cmd.CommandText += "	@ISSidCidadeIncid," + Environment.NewLine;
				cmd.CommandText += "	@ISSCodCidadeIncid," + Environment.NewLine;
				cmd.CommandText += "	@ISSNumProcesso," + Environment.NewLine;
				cmd.CommandText += "	@xCombustivel," + Environment.NewLine;
				cmd.CommandText += "	@cProdANP," + Environment.NewLine;
				cmd.CommandText += "	@CODIF," + Environment.NewLine;
				cmd.CommandText += "	@indImport," + Environment.NewLine;
				cmd.CommandText += "	@cUFOrig," + Environment.NewLine;
				cmd.CommandText += "	@qTemp," + Environment.NewLine;
				cmd.CommandText += "	@UFCons," + Environment.NewLine;
				cmd.CommandText += "	@vBCUFDest," + Environment.NewLine;
				cmd.CommandText += "	@pFCPUFDest," + Environment.NewLine;
				cmd.CommandText += "	@pICMSUFDest," + Environment.NewLine;
				cmd.CommandText += "	@pICMSInter," + Environment.NewLine;
				cmd.CommandText += "	@pICMSInterPart," + Environment.NewLine;
				cmd.CommandText += "	@vFCPUFDest," + Environment.NewLine;
				cmd.CommandText += "	@vICMSUFDest," + Environment.NewLine;
				cmd.CommandText += "	@vICMSUFRemet," + Environment.NewLine;
				// The stock flag is not taken from a parameter: it is read from TabelaCFOP for the
				// item's CFOP, and it is forced to 0 when the EstoqueUsoConsumo setting is 0 and
				// the item type is 7. If no TabelaCFOP row matches @CFOP, the subquery yields NULL
				// for xEstoque.
				cmd.CommandText += "	(SELECT CASE WHEN(SELECT EstoqueUsoConsumo FROM Configuracoes) = 0 AND @tipo = 7 THEN 0" + Environment.NewLine;
				// Because a scalar subquery is used inside VALUES, TabelaCFOP must hold at most
				// one row per CFOP and Configuracoes at most one row; more would make SQL Server
				// reject the insert, and the catch below would then roll back the whole document.
				cmd.CommandText += "	 ELSE tCFOP.xEstoque END FROM TabelaCFOP tCFOP WHERE tCFOP.CFOP = @CFOP)," + Environment.NewLine;
				cmd.CommandText += "	@pRedBCEfet," + Environment.NewLine;
				cmd.CommandText += "	@vBCEfet," + Environment.NewLine;
				cmd.CommandText += "	@pICMSEfet," + Environment.NewLine;
				cmd.CommandText += "	@vICMSEfet," + Environment.NewLine;
				cmd.CommandText += "	@DescANP," + Environment.NewLine;
				cmd.CommandText += "	@pGLP," + Environment.NewLine;
				cmd.CommandText += "	@pGNn," + Environment.NewLine;
				cmd.CommandText += "	@pGNi," + Environment.NewLine;
				cmd.CommandText += "	@vPart," + Environment.NewLine;
				cmd.CommandText += "	@pDevol," + Environment.NewLine;
				cmd.CommandText += "	@vIPIDevol," + Environment.NewLine;
				cmd.CommandText += "	@vBCFCP," + Environment.NewLine;
				cmd.CommandText += "	@pFCP," + Environment.NewLine;
				cmd.CommandText += "	@vFCP," + Environment.NewLine;
				cmd.CommandText += "	@vBCFCPST," + Environment.NewLine;
				cmd.CommandText += "	@pFCPST," + Environment.NewLine;
				cmd.CommandText += "	@vFCPST," + Environment.NewLine;
				cmd.CommandText += "	@pST," + Environment.NewLine;
				cmd.CommandText += "	@vICMSSubstituto," + Environment.NewLine;
				cmd.CommandText += "	@vBCFCPSTRet," + Environment.NewLine;
				cmd.CommandText += "	@pFCPSTRet," + Environment.NewLine;
				cmd.CommandText += "	@vFCPSTRet," + Environment.NewLine;
				cmd.CommandText += "	@vBCFCPUFDest," + Environment.NewLine;
				cmd.CommandText += "	@ICMSOp," + Environment.NewLine;
				cmd.CommandText += "	@ICMSDeson)" + Environment.NewLine;
				// This SELECT returns the number computed for this item, so the value written back
				// to the item is exactly the one stored in its row.
				cmd.CommandText += "SELECT @idDFiscalItem";
				// @idEmitente is added to the parameters but does not appear in the item statement
				// text.
				cmd.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
				// item.idDFiscal was set from the header id at the top of this pass, so every item
				// row points to the new header.
				cmd.Parameters.AddWithValue("@idDFiscal", item.idDFiscal);
				// The item type is used twice: stored in the tipo column and compared with 7 in
				// the xEstoque subquery.
				cmd.Parameters.AddWithValue("@tipo", item.Tipo);
				cmd.Parameters.AddWithValue("@idItem", item.idItem);
				// A null product code is saved as an empty string rather than NULL.
				cmd.Parameters.AddWithValue("@cProd", item.cProd ?? string.Empty);
				if (!string.IsNullOrEmpty(item.codForn)) cmd.Parameters.AddWithValue("@codForn", item.codForn); else cmd.Parameters.AddWithValue("@codForn", DBNull.Value);
				// The barcode id is passed as is, so a zero stays 0, unlike idCarcaca just below,
				// where zero becomes NULL.
				cmd.Parameters.AddWithValue("@idCodBarras", item.idCodBarras);
				if (item.idCarcaca > 0) cmd.Parameters.AddWithValue("@idCarcaca", item.idCarcaca); else cmd.Parameters.AddWithValue("@idCarcaca", DBNull.Value);
				// An item with no person is credited to the current user's person when one exists.
				// Otherwise 0 is saved.
				if (item.idPessoa == 0 && Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0L)
					item.idPessoa = Util.UsuarioAtual.idPessoa;
				// The assignment above changes the item object itself, so the caller sees the
				// user's person id on the item afterwards.
				cmd.Parameters.AddWithValue("@idPessoa", item.idPessoa);
				if (item.idTecnico > 0) cmd.Parameters.AddWithValue("@idTecnico", item.idTecnico); else cmd.Parameters.AddWithValue("@idTecnico", DBNull.Value);
				// Descricao may come from the supplier map above rather than from the item as
				// received.
				cmd.Parameters.AddWithValue("@Descricao", item.Descricao);
				if (!string.IsNullOrEmpty(item.InfoAdicional)) cmd.Parameters.AddWithValue("@InfoAdicional", item.InfoAdicional); else cmd.Parameters.AddWithValue("@InfoAdicional", DBNull.Value);
				cmd.Parameters.AddWithValue("@NCM", item.NCM);
				// A CEST of 0 or less is stored as NULL.
				if (item.CEST > 0) cmd.Parameters.AddWithValue("@CEST", item.CEST); else cmd.Parameters.AddWithValue("@CEST", DBNull.Value);
				// The same CFOP value selects the TabelaCFOP row that supplies xEstoque.
				cmd.Parameters.AddWithValue("@CFOP", item.CFOP);
				if (!string.IsNullOrEmpty(item.ExTIPI)) cmd.Parameters.AddWithValue("@ExTIPI", item.ExTIPI); else cmd.Parameters.AddWithValue("@ExTIPI", DBNull.Value);
				cmd.Parameters.AddWithValue("@Custo", item.Custo);
				// Cost and average cost are saved as given, including zero.
				cmd.Parameters.AddWithValue("@CustoMedio", item.CustoMedio);
				if (!string.IsNullOrEmpty(item.EANComercial)) cmd.Parameters.AddWithValue("@EANComercial", item.EANComercial); else cmd.Parameters.AddWithValue("@EANComercial", DBNull.Value);
				if (!string.IsNullOrEmpty(item.UnidComercial)) cmd.Parameters.AddWithValue("@UnidComercial", item.UnidComercial); else cmd.Parameters.AddWithValue("@UnidComercial", DBNull.Value);
				// The commercial and taxable quantities and unit values are saved as given;
				// ValorTotal is not recomputed from them here.
				cmd.Parameters.AddWithValue("@QtdeComercial", item.QtdeComercial);
				cmd.Parameters.AddWithValue("@VUnitComercial", item.VUnitComercial);
				if (!string.IsNullOrEmpty(item.EANTributavel)) cmd.Parameters.AddWithValue("@EANTributavel", item.EANTributavel); else cmd.Parameters.AddWithValue("@EANTributavel", DBNull.Value);
				if (!string.IsNullOrEmpty(item.UnidTributavel)) cmd.Parameters.AddWithValue("@UnidTributavel", item.UnidTributavel); else cmd.Parameters.AddWithValue("@UnidTributavel", DBNull.Value);
				cmd.Parameters.AddWithValue("@QtdeTributavel", item.QtdeTributavel);
				cmd.Parameters.AddWithValue("@VUnitTributavel", item.VUnitTributavel);
				cmd.Parameters.AddWithValue("@ValorTotal", item.ValorTotal);
				// PedidoCompra uses the empty-string fallback, while NumItemPedidoCompra on a
				// later line uses NULL.
				cmd.Parameters.AddWithValue("@PedidoCompra", string.IsNullOrEmpty(item.PedidoCompra) ? string.Empty : item.PedidoCompra);
				// A null NumItemPedidoCompra is boxed as DBNull because the null-coalescing
				// operator needs an object on both sides.
				cmd.Parameters.AddWithValue("@NumItemPedidoCompra", item.NumItemPedidoCompra ?? (object)DBNull.Value);
				// Freight, insurance, discounts, additions and other charges are saved per item as
				// given; nothing here spreads them from the header totals.
				cmd.Parameters.AddWithValue("@Frete", item.Frete);
				cmd.Parameters.AddWithValue("@Seguro", item.Seguro);
				cmd.Parameters.AddWithValue("@DescontoTotal", item.DescontoTotal);
				cmd.Parameters.AddWithValue("@AcrescimoTotal", item.AcrescimoTotal);
				cmd.Parameters.AddWithValue("@PercDesconto", item.PercDesconto);
				cmd.Parameters.AddWithValue("@PercAcrescimo", item.PercAcrescimo);
				cmd.Parameters.AddWithValue("@Outros", item.Outros);
				cmd.Parameters.AddWithValue("@CompoeTotalNF", item.CompoeTotalNF);
				// The two table ids are text and are stored as NULL when empty.
				if (!string.IsNullOrEmpty(item.idTabelaA)) cmd.Parameters.AddWithValue("@idTabelaA", item.idTabelaA); else cmd.Parameters.AddWithValue("@idTabelaA", DBNull.Value);
				if (!string.IsNullOrEmpty(item.idTabelaB)) cmd.Parameters.AddWithValue("@idTabelaB", item.idTabelaB); else cmd.Parameters.AddWithValue("@idTabelaB", DBNull.Value);
				// The ICMS base, rate and amount fields are saved as given; no tax is calculated
				// in this method.
				cmd.Parameters.AddWithValue("@MOD_BC_ICMS", item.MOD_BC_ICMS);
				cmd.Parameters.AddWithValue("@P_RED_BC_ICMS", item.P_RED_BC_ICMS);
				cmd.Parameters.AddWithValue("@BC_ICMS", item.BC_ICMS);
				cmd.Parameters.AddWithValue("@ALIQT_ICMS", item.ALIQT_ICMS);
				cmd.Parameters.AddWithValue("@ICMS", item.ICMS);
				cmd.Parameters.AddWithValue("@P_BC_OPE_PRO", item.P_BC_OPE_PRO);
				// MOTIVO_DESON_ICMS is passed without conversion.
				cmd.Parameters.AddWithValue("@MOTIVO_DESON_ICMS", item.MOTIVO_DESON_ICMS);
				cmd.Parameters.AddWithValue("@MOD_BC_ICMS_ST", item.MOD_BC_ICMS_ST);
				cmd.Parameters.AddWithValue("@P_RED_BC_ICMS_ST", item.P_RED_BC_ICMS_ST);
				cmd.Parameters.AddWithValue("@P_MARG_VAL_ADIC_ICMS_ST", item.P_MARG_VAL_ADIC_ICMS_ST);
				cmd.Parameters.AddWithValue("@BC_ICMS_ST", item.BC_ICMS_ST);
				cmd.Parameters.AddWithValue("@ALIQT_ICMS_ST", item.ALIQT_ICMS_ST);
				cmd.Parameters.AddWithValue("@ICMS_ST", item.ICMS_ST);
				cmd.Parameters.AddWithValue("@BC_ICMS_ST_UF_DESTINO", item.BC_ICMS_ST_UF_DESTINO);
				cmd.Parameters.AddWithValue("@ICMS_ST_UF_DESTINO", item.ICMS_ST_UF_DESTINO);
				cmd.Parameters.AddWithValue("@BC_ICMS_ST_RETIDO_UF_REMETENTE", item.BC_ICMS_ST_RETIDO_ANTERIORMENTE);
				cmd.Parameters.AddWithValue("@ICMS_ST_RETIDO_UF_REMETENTE", item.ICMS_ST_RETIDO_ANTERIORMENTE);
				cmd.Parameters.AddWithValue("@BC_ICMS_ST_RETIDO_ANTERIORMENTE", item.BC_ICMS_ST_RETIDO_ANTERIORMENTE);
				cmd.Parameters.AddWithValue("@ICMS_ST_RETIDO_ANTERIORMENTE", item.ICMS_ST_RETIDO_ANTERIORMENTE);
				if (!string.IsNullOrEmpty(item.UF_ICMS_ST_DEVID_OPER)) cmd.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", item.UF_ICMS_ST_DEVID_OPER); else cmd.Parameters.AddWithValue("@UF_ICMS_ST_DEVID_OPER", DBNull.Value);
				cmd.Parameters.AddWithValue("@ALIQT_APLIC_CALC_CREDITO", item.ALIQT_APLIC_CALC_CREDITO);
				cmd.Parameters.AddWithValue("@CREDITO_ICMS_APROVEITADO", item.CREDITO_ICMS_APROVEITADO);
				cmd.Parameters.AddWithValue("@COM_PART_ICMS_INTER_UF", item.COM_PART_ICMS_INTER_UF);
				cmd.Parameters.AddWithValue("@ICMSST_DEVID_UF", item.ICMSST_DEVID_UF);
				// The PIS and COFINS situation codes are always sent, while each TipoCalculo field
				// becomes NULL when empty.
				cmd.Parameters.AddWithValue("@SITTRIBPIS", item.SITTRIBPIS);
				if (!string.IsNullOrEmpty(item.TipoCalculoPIS)) cmd.Parameters.AddWithValue("@TipoCalculoPIS", item.TipoCalculoPIS); else cmd.Parameters.AddWithValue("@TipoCalculoPIS", DBNull.Value);
				cmd.Parameters.AddWithValue("@BCPIS", item.BCPIS);
				cmd.Parameters.AddWithValue("@PISAliquota_P", item.PISAliquota_P);
				cmd.Parameters.AddWithValue("@PISAliquota_V", item.PISAliquota_V);
				cmd.Parameters.AddWithValue("@PISQtdVendida", item.PISQtdVendida);
				cmd.Parameters.AddWithValue("@PIS", item.PIS);
				if (!string.IsNullOrEmpty(item.TipoCalculoPISST)) cmd.Parameters.AddWithValue("@TipoCalculoPISST", item.TipoCalculoPISST); else cmd.Parameters.AddWithValue("@TipoCalculoPISST", DBNull.Value);
				cmd.Parameters.AddWithValue("@BCPISST", item.BCPISST);
				cmd.Parameters.AddWithValue("@PISSTAliquota_P", item.PISSTAliquota_P);
				cmd.Parameters.AddWithValue("@PISSTAliquota_V", item.PISSTAliquota_V);
				cmd.Parameters.AddWithValue("@PISSTQtdVendida", item.PISSTQtdVendida);
				cmd.Parameters.AddWithValue("@PISST", item.PISST);
				cmd.Parameters.AddWithValue("@SITTRIBCOFINS", item.SITTRIBCOFINS);
				if (!string.IsNullOrEmpty(item.TipoCalculoCOFINS)) cmd.Parameters.AddWithValue("@TipoCalculoCOFINS", item.TipoCalculoCOFINS); else cmd.Parameters.AddWithValue("@TipoCalculoCOFINS", DBNull.Value);
				cmd.Parameters.AddWithValue("@BCCOFINS", item.BCCOFINS);
				cmd.Parameters.AddWithValue("@COFINSAliquota_P", item.COFINSAliquota_P);
				cmd.Parameters.AddWithValue("@COFINSAliquota_V", item.COFINSAliquota_V);
				cmd.Parameters.AddWithValue("@COFINSQtdVendida", item.COFINSQtdVendida);
				cmd.Parameters.AddWithValue("@COFINS", item.COFINS);
				if (!string.IsNullOrEmpty(item.TipoCalculoCOFINSST)) cmd.Parameters.AddWithValue("@TipoCalculoCOFINSST", item.TipoCalculoCOFINSST); else cmd.Parameters.AddWithValue("@TipoCalculoCOFINSST", DBNull.Value);
				cmd.Parameters.AddWithValue("@BCCOFINSST", item.BCCOFINSST);
				cmd.Parameters.AddWithValue("@COFINSSTAliquota_P", item.COFINSSTAliquota_P);
				cmd.Parameters.AddWithValue("@COFINSSTAliquota_V", item.COFINSSTAliquota_V);
				cmd.Parameters.AddWithValue("@COFINSSTQtdVendida", item.COFINSSTQtdVendida);
				cmd.Parameters.AddWithValue("@COFINSST", item.COFINSST);
				// An empty ISS situation code is stored as NULL, while the ISS base, rate and
				// amount after it are always saved.
				if (!string.IsNullOrEmpty(item.SITTRIBISS)) cmd.Parameters.AddWithValue("@SITTRIBISS", item.SITTRIBISS); else cmd.Parameters.AddWithValue("@SITTRIBISS", DBNull.Value);            // ISSQN
				cmd.Parameters.AddWithValue("@BCISS", item.BCISS);
				cmd.Parameters.AddWithValue("@ALIQT_ISS", item.ALIQT_ISS);
				cmd.Parameters.AddWithValue("@ValorISS", item.ValorISS);
				// The city id and IBGE code for the place of service are saved only when a UF is
				// given. Without a UF, all three are stored as NULL, even if city values are set.
				if (!string.IsNullOrEmpty(item.UFISS))
				{
					cmd.Parameters.AddWithValue("@UFISS", item.UFISS);                                                 // Estado Prestado
					cmd.Parameters.AddWithValue("@idCidadeISS", item.idCidadeISS);
					cmd.Parameters.AddWithValue("@CodCidadeISS", item.CodCidadeISS);                 // Codigo IBGE Cidade Prestado
				}
				else
				{
					cmd.Parameters.AddWithValue("@UFISS", DBNull.Value);
					cmd.Parameters.AddWithValue("@idCidadeISS", DBNull.Value);
					cmd.Parameters.AddWithValue("@CodCidadeISS", DBNull.Value);             // Codigo IBGE Cidade Prestado
				}
				// ListaServico gets no null check, while cnaeServico on the next line becomes NULL
				// when empty.
				cmd.Parameters.AddWithValue("@ListaServico", item.ListaServico);
				if (string.IsNullOrEmpty(item.cnaeServico)) cmd.Parameters.AddWithValue("@cnaeServico", DBNull.Value); else cmd.Parameters.AddWithValue("@cnaeServico", item.cnaeServico);
				// When the item has no IPI status, a default is chosen from the document type:
				// "02" for type "F" and "52" for any other type.
				if (!string.IsNullOrEmpty(item.SITTRIBIPI)) cmd.Parameters.AddWithValue("@SITTRIBIPI", item.SITTRIBIPI); else cmd.Parameters.AddWithValue("@SITTRIBIPI", docFiscal.Tipo == "F" ? "02" : "52");
				// The IPI classification, seal code and producer id are optional text and stored
				// as NULL when empty; the seal quantity after them is always saved.
				if (!string.IsNullOrEmpty(item.ClasseEnquadIPI)) cmd.Parameters.AddWithValue("@ClasseEnquadIPI", item.ClasseEnquadIPI); else cmd.Parameters.AddWithValue("@ClasseEnquadIPI", DBNull.Value);
				if (!string.IsNullOrEmpty(item.CodEnquadIPI)) cmd.Parameters.AddWithValue("@CodEnquadIPI", item.CodEnquadIPI); else cmd.Parameters.AddWithValue("@CodEnquadIPI", DBNull.Value);
				if (!string.IsNullOrEmpty(item.CNPJProdutor)) cmd.Parameters.AddWithValue("@CNPJProdutor", item.CNPJProdutor); else cmd.Parameters.AddWithValue("@CNPJProdutor", DBNull.Value);
				if (!string.IsNullOrEmpty(item.CodSeloControleIPI)) cmd.Parameters.AddWithValue("@CodSeloControleIPI", item.CodSeloControleIPI); else cmd.Parameters.AddWithValue("@CodSeloControleIPI", DBNull.Value);
				cmd.Parameters.AddWithValue("@QtdSeloControleIPI", item.QtdSeloControleIPI);
				if (!string.IsNullOrEmpty(item.TipoCalculoIPI)) cmd.Parameters.AddWithValue("@TipoCalculoIPI", item.TipoCalculoIPI); else cmd.Parameters.AddWithValue("@TipoCalculoIPI", DBNull.Value);
				// The IPI base, rate, unit quantity, unit value and amount are saved as given.
				cmd.Parameters.AddWithValue("@BCIPI", item.BCIPI);
				cmd.Parameters.AddWithValue("@AliquotaIPI", item.AliquotaIPI);
				cmd.Parameters.AddWithValue("@QuantUnidIPI", item.QuantUnidIPI);
				cmd.Parameters.AddWithValue("@ValUnidIPI", item.ValUnidIPI);
				cmd.Parameters.AddWithValue("@IPI", item.IPI);
				// The four _II fields are saved as given, including zero.
				cmd.Parameters.AddWithValue("@BC_II", item.BC_II);
				cmd.Parameters.AddWithValue("@DespAduaneiras_II", item.DespAduaneiras_II);
				cmd.Parameters.AddWithValue("@ValorIOF_II", item.ValorIOF_II);
				cmd.Parameters.AddWithValue("@Valor_II", item.Valor_II);
				cmd.Parameters.AddWithValue("@vTotTrib", item.vTotTrib);
				if (!string.IsNullOrEmpty(item.ECFCodTotalizPar)) cmd.Parameters.AddWithValue("@ECFCodTotalizPar", item.ECFCodTotalizPar); else cmd.Parameters.AddWithValue("@ECFCodTotalizPar", DBNull.Value);
				// Cancelado is passed unchanged, unlike the item flags further down that are
				// converted to 1 or 0.
				cmd.Parameters.AddWithValue("@Cancelado", item.Cancelado);
				// DataDisponivel goes through Convert.ToDateTime only when present, the same
				// handling the header uses for ISSDataPrestacao.
				if (item.DataDisponivel != null) cmd.Parameters.AddWithValue("@DataDisponivel", Convert.ToDateTime(item.DataDisponivel)); else cmd.Parameters.AddWithValue("@DataDisponivel", DBNull.Value);
				cmd.Parameters.AddWithValue("@ISSExigibilidade", item.ISSExigibilidade);
				// ISSIncFiscal is sent as 1 or 0.
				cmd.Parameters.AddWithValue("@ISSIncFiscal", item.ISSIncFiscal ? 1 : 0);
				// The ISS deduction, retention and discount values are saved as given, including
				// zero.
				cmd.Parameters.AddWithValue("@ISSValDeducoes", item.ISSValDeducoes);
				cmd.Parameters.AddWithValue("@ISSOutrasRetencoes", item.ISSOutrasRetencoes);
				cmd.Parameters.AddWithValue("@ISSDescIncondic", item.ISSDescIncondic);
				cmd.Parameters.AddWithValue("@ISSDescCondic", item.ISSDescCondic);
				cmd.Parameters.AddWithValue("@ISSValRetencao", item.ISSValRetencao);
				if (string.IsNullOrEmpty(item.ISSCodServico)) cmd.Parameters.AddWithValue("@ISSCodServico", DBNull.Value); else cmd.Parameters.AddWithValue("@ISSCodServico", item.ISSCodServico);
				// The incidence UF decides the same way for the incidence city id and city code:
				// with no UF, all three are stored as NULL.
				if (!string.IsNullOrEmpty(item.ISSUFIncid))
				{
					cmd.Parameters.AddWithValue("@ISSUFIncid", item.ISSUFIncid);
					cmd.Parameters.AddWithValue("@ISSidCidadeIncid", item.ISSidCidadeIncid);
					cmd.Parameters.AddWithValue("@ISSCodCidadeIncid", item.ISSCodCidadeIncid);
				}
				else
				{
					cmd.Parameters.AddWithValue("@ISSUFIncid", DBNull.Value);
					cmd.Parameters.AddWithValue("@ISSidCidadeIncid", DBNull.Value);
					cmd.Parameters.AddWithValue("@ISSCodCidadeIncid", DBNull.Value);
				}
				// ISSNumProcesso, like ISSCodServico, is stored as NULL when empty.
				if (string.IsNullOrEmpty(item.ISSNumProcesso)) cmd.Parameters.AddWithValue("@ISSNumProcesso", DBNull.Value); else cmd.Parameters.AddWithValue("@ISSNumProcesso", item.ISSNumProcesso);
				cmd.Parameters.AddWithValue("@DifICMS", item.DifICMS);
				cmd.Parameters.AddWithValue("@DifICMSOp", item.DifICMSOp);
				cmd.Parameters.AddWithValue("@DifPercentual", item.DifPercentual);
				// The xCombustivel flag here and indImport below are each sent as 1 or 0.
				cmd.Parameters.AddWithValue("@xCombustivel", item.xCombustivel ? 1 : 0);
				// A cProdANP of 0 or less is stored as NULL, while CODIF on the next line is NULL
				// when empty.
				if (item.cProdANP > 0) cmd.Parameters.AddWithValue("@cProdANP", item.cProdANP); else cmd.Parameters.AddWithValue("@cProdANP", DBNull.Value);
				if (!string.IsNullOrEmpty(item.CODIF)) cmd.Parameters.AddWithValue("@CODIF", item.CODIF); else cmd.Parameters.AddWithValue("@CODIF", DBNull.Value);
				cmd.Parameters.AddWithValue("@indImport", item.indImport ? 1 : 0);
				// cUFOrig is boxed to object so that the conditional expression can return either
				// the value or DBNull.
				cmd.Parameters.AddWithValue("@cUFOrig", item.cUFOrig != null ? (object)item.cUFOrig : DBNull.Value);
				cmd.Parameters.AddWithValue("@qTemp", item.qTemp);
				if (!string.IsNullOrEmpty(item.UFCons)) cmd.Parameters.AddWithValue("@UFCons", item.UFCons); else cmd.Parameters.AddWithValue("@UFCons", DBNull.Value);
				// The UFDest, Inter and UFRemet values are saved as given, including zero.
				cmd.Parameters.AddWithValue("@vBCUFDest", item.vBCUFDest);
				cmd.Parameters.AddWithValue("@pFCPUFDest", item.pFCPUFDest);
				cmd.Parameters.AddWithValue("@pICMSUFDest", item.pICMSUFDest);
				cmd.Parameters.AddWithValue("@pICMSInter", item.pICMSInter);
				cmd.Parameters.AddWithValue("@pICMSInterPart", item.pICMSInterPart);
				cmd.Parameters.AddWithValue("@vFCPUFDest", item.vFCPUFDest);
				cmd.Parameters.AddWithValue("@vICMSUFDest", item.vICMSUFDest);
				cmd.Parameters.AddWithValue("@vICMSUFRemet", item.vICMSUFRemet);
				if (!string.IsNullOrEmpty(item.DescANP)) cmd.Parameters.AddWithValue("@DescANP", item.DescANP); else cmd.Parameters.AddWithValue("@DescANP", DBNull.Value);
				// pGLP and the remaining FCP, ST and related amounts down to ICMSDeson are saved
				// as given, with no NULL substitution.
				cmd.Parameters.AddWithValue("@pGLP", item.pGLP);
				cmd.Parameters.AddWithValue("@pGNn", item.pGNn);
				cmd.Parameters.AddWithValue("@pGNi", item.pGNi);
				cmd.Parameters.AddWithValue("@vPart", item.vPart);
				cmd.Parameters.AddWithValue("@pDevol", item.pDevol);
				cmd.Parameters.AddWithValue("@vIPIDevol", item.vIPIDevol);
				cmd.Parameters.AddWithValue("@vBCFCP", item.vBCFCP);
				cmd.Parameters.AddWithValue("@pFCP", item.pFCP);
				cmd.Parameters.AddWithValue("@vFCP", item.vFCP);
				cmd.Parameters.AddWithValue("@vBCFCPST", item.vBCFCPST);
				cmd.Parameters.AddWithValue("@pFCPST", item.pFCPST);
				cmd.Parameters.AddWithValue("@vFCPST", item.vFCPST);
				cmd.Parameters.AddWithValue("@pST", item.pST);
				cmd.Parameters.AddWithValue("@vICMSSubstituto", item.vICMSSubstituto);
				cmd.Parameters.AddWithValue("@vBCFCPSTRet", item.vBCFCPSTRet);
				cmd.Parameters.AddWithValue("@pFCPSTRet", item.pFCPSTRet);
				cmd.Parameters.AddWithValue("@vFCPSTRet", item.vFCPSTRet);
				cmd.Parameters.AddWithValue("@vBCFCPUFDest", item.vBCFCPUFDest);
				cmd.Parameters.AddWithValue("@ICMSOp", item.ICMSOp);
				cmd.Parameters.AddWithValue("@ICMSDeson", item.ICMSDeson);
				// @pRedBCEfet and the three after it are added last although their columns sit
				// earlier in the statement; SqlClient binds parameters by name, so the order of
				// the Add calls does not matter.
				cmd.Parameters.AddWithValue("@pRedBCEfet", item.pRedBCEfet);
				cmd.Parameters.AddWithValue("@vBCEfet", item.vBCEfet);
				cmd.Parameters.AddWithValue("@pICMSEfet", item.pICMSEfet);
				cmd.Parameters.AddWithValue("@vICMSEfet", item.vICMSEfet);

				// The returned item number must be stored on the item before the tax-reform and
				// referenced-item rows are written, because both use item.idDFiscalItem as part of
				// their key.
				try { itemDFiscal = Convert.ToInt32(cmd.ExecuteScalar()); }
				catch (Exception ex) { trans.Rollback(); conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
				// The item keeps this number even if a later step fails and the transaction rolls
				// back, so a caller that catches the exception still sees numbers that were never
				// committed.
				item.idDFiscalItem = itemDFiscal;
				#endregion

				#region Reforma Tributária

				// A tax-reform row is written only for items that carry ReformaTributaria. Items
				// without it get no DocumentosFiscaisItensRT row.
				if (item.ReformaTributaria != null)
				{
					// A fresh command keeps the item parameters from clashing with rate parameters
					// that share names such as @idDFiscal.
					cmd = conexao.CreateCommand();
					cmd.Transaction = trans;

					// The rate row is keyed by the header id and the item number together.
					cmd.CommandText = "INSERT INTO DocumentosFiscaisItensRT(" + Environment.NewLine;
					cmd.CommandText += "    idDFiscal," + Environment.NewLine;
					cmd.CommandText += "    idDFiscalItem," + Environment.NewLine;
					cmd.CommandText += "    cClassTrib," + Environment.NewLine;
					cmd.CommandText += "    pCBS," + Environment.NewLine;
					cmd.CommandText += "    pDifCBS," + Environment.NewLine;
					cmd.CommandText += "    pRedAliqCBS," + Environment.NewLine;
					cmd.CommandText += "    pAliqEfetCBS," + Environment.NewLine;
					cmd.CommandText += "    pIBSUF," + Environment.NewLine;
					cmd.CommandText += "    pIBSMun," + Environment.NewLine;
					cmd.CommandText += "    pDifIBS," + Environment.NewLine;
					cmd.CommandText += "    pRedAliqIBS," + Environment.NewLine;
					cmd.CommandText += "    pAliqEfetIBS)" + Environment.NewLine;
					cmd.CommandText += "VALUES(" + Environment.NewLine;
					cmd.CommandText += "    @idDFiscal," + Environment.NewLine;
					cmd.CommandText += "    @idDFiscalItem," + Environment.NewLine;
					cmd.CommandText += "    @cClassTrib," + Environment.NewLine;
					cmd.CommandText += "    @pCBS," + Environment.NewLine;
					cmd.CommandText += "    @pDifCBS," + Environment.NewLine;
					cmd.CommandText += "    @pRedAliqCBS," + Environment.NewLine;
					cmd.CommandText += "    @pAliqEfetCBS," + Environment.NewLine;
					cmd.CommandText += "    @pIBSUF," + Environment.NewLine;
					cmd.CommandText += "    @pIBSMun," + Environment.NewLine;
					cmd.CommandText += "    @pDifIBS," + Environment.NewLine;
					cmd.CommandText += "    @pRedAliqIBS," + Environment.NewLine;
					cmd.CommandText += "    @pAliqEfetIBS)";

					// The try block covers building the parameters as well as running the insert,
					// so an exception while reading ReformaTributaria also rolls back the whole
					// document.
					try
					{
						// Parâmetros básicos
						cmd.Parameters.Add("@idDFiscal", SqlDbType.BigInt).Value = item.idDFiscal;
						cmd.Parameters.Add("@idDFiscalItem", SqlDbType.Int).Value = item.idDFiscalItem;
						// cClassTrib must be set whenever ReformaTributaria is present, because
						// its inner value is read without a null check.
						cmd.Parameters.Add("@cClassTrib", SqlDbType.Int).Value = item.ReformaTributaria.cClassTrib.cClassTrib;

						// Adiciona os parâmetros usando a função auxiliar
						AddDec(cmd, "@pCBS", item.ReformaTributaria.pCBS);
						// Each of the nine rates goes through AddDec, and each name passed must
						// match a placeholder in the VALUES list above.
						AddDec(cmd, "@pDifCBS", item.ReformaTributaria.pDifCBS);
						AddDec(cmd, "@pRedAliqCBS", item.ReformaTributaria.pRedAliqCBS);
						AddDec(cmd, "@pAliqEfetCBS", item.ReformaTributaria.pAliqEfetCBS);
						AddDec(cmd, "@pIBSUF", item.ReformaTributaria.pIBSUF);
						AddDec(cmd, "@pIBSMun", item.ReformaTributaria.pIBSMun);
						AddDec(cmd, "@pDifIBS", item.ReformaTributaria.pDifIBS);
						AddDec(cmd, "@pRedAliqIBS", item.ReformaTributaria.pRedAliqIBS);
						AddDec(cmd, "@pAliqEfetIBS", item.ReformaTributaria.pAliqEfetIBS);

						// ExecuteNonQuery runs the rate insert; its affected-row count is not
						// checked.
						cmd.ExecuteNonQuery();
					}
					catch (Exception ex)
					{
						// A failure on the rate row undoes the header and every item already
						// written, not just this item.
						trans.Rollback();
						// After the rollback the connection is closed and disposed before
						// rethrowing, so no later code may use conexao or trans.
						conexao.Close();
						conexao.Dispose();
						// Only the message is carried into the new exception; the inner exception
						// is not attached.
						throw new Exception(ex.Message);
					}
				}

				#endregion

				#region Ref NF Item

				// The item reference is saved through the shared connection and transaction, so it
				// commits or rolls back with the document.
				if (item.RefNFItem != null)
				{
					// The reference gets its document and item keys only here, after the item
					// insert has returned its number.
					item.RefNFItem.idDFiscal = item.idDFiscal;
					// Both keys are overwritten, so any keys the reference held before are
					// replaced by those of the new document and item.
					item.RefNFItem.idDFiscalItem = item.idDFiscalItem;

					DALDocumentosFiscaisItensRefNFItem.Gravar(item.RefNFItem, conexao, trans);
				}

				#endregion
			}

			#endregion

			#region Fiscal Ref nota Fiscal Entrada

			// Only the first referenced access key is saved. It always gets sequence 1, type 'NFE'
			// and model '55', whatever the rest of the list contains.
			if (docFiscal.DFiscalRefNF?.Any() == true)            //Nota por NFe.
			{
				// A last fresh command, under the same transaction, holds the referenced-key
				// insert.
				cmd = conexao.CreateCommand();
				cmd.Transaction = trans;

				// The text starts from an empty string and is built by appending, like the item
				// statement.
				cmd.CommandText = "";
				cmd.CommandText += "INSERT INTO DocumentosFiscaisRefNF(" + Environment.NewLine;
				cmd.CommandText += "	idDFiscal," + Environment.NewLine;
				cmd.CommandText += "	idDFiscalSeq," + Environment.NewLine;
				cmd.CommandText += "	TipoDoc," + Environment.NewLine;
				cmd.CommandText += "	ChaveNFe," + Environment.NewLine;
				cmd.CommandText += "	Modelo)" + Environment.NewLine;
				cmd.CommandText += "VALUES(" + Environment.NewLine;
				cmd.CommandText += "	@idDFiscal," + Environment.NewLine;
				// Sequence, document type and model are literals in the statement, so only the
				// header id and the key are parameters.
				cmd.CommandText += "	1," + Environment.NewLine;
				cmd.CommandText += "	'NFE'," + Environment.NewLine;
				cmd.CommandText += "	@ChaveNFe," + Environment.NewLine;
				cmd.CommandText += "	'55') ";

				// The header id comes from the document object, set right after the header insert.
				cmd.Parameters.AddWithValue("@idDFiscal", docFiscal.idDFiscal);
				// FirstOrDefault cannot be null here, because the Any check above guarantees at
				// least one entry. Its ChaveNFe may still be null.
				cmd.Parameters.AddWithValue("@ChaveNFe", docFiscal.DFiscalRefNF.FirstOrDefault().ChaveNFe);

				// A failure here also undoes every item row already written, since all of them
				// share the transaction.
				try { cmd.ExecuteNonQuery(); }
				catch (Exception ex) { trans.Rollback(); conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
			}

			#endregion

			// Commit is the only step that makes the number reservation, the header and the items
			// visible together.
			try
			{
				// Commit runs only after every item and the optional referenced key succeeded; the
				// finally block closes and disposes the connection whether the commit succeeds or
				// fails.
				trans.Commit();
			}
			catch (Exception ex) { trans.Rollback(); throw new Exception(ex.Message); }
			finally { conexao.Close(); conexao.Dispose(); }
		}
	}
}
