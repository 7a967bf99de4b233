/*
 * Turns a sale (Atendimentos) into an NFC-e fiscal document (model 65) and later rebuilds that
 * document's items and totals from the sale's current data. AtendimentoToNFCe runs six SQL batches
 * in one transaction, all keyed by the document id returned by the first. Those batches insert the
 * header and items, add the per-item CBS/IBS rows, recalculate item taxes and header totals, and
 * copy the payment split into the header. After the commit it links the sale to the document and
 * reloads the document. AtualizarDadosNFCe loads the document into the DFiscal member, deletes and
 * re-inserts its items from the first linked sale, sums the per-item values into the header, and
 * saves ISS and totals in its own transaction.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais
    {
        /// <summary>
        /// Monta a instrução SQL para atualizar os valores de dinheiro, cheque, cartão e carteira, na tabela DocumentosFiscais
        /// </summary>
        /// <returns></returns>
        private string MontarSQLUpdateFormasPagtoDocumentosFiscais()
        {
            // Builds one batch that first sums the sale's payments into variables, then writes
            // them to the header. The caller must supply both @idAtendimento and @idDFiscal.
            StringBuilder strCmd = new StringBuilder();
            // The variables live only inside this batch, so the SELECT that fills them and the
            // UPDATE that reads them must run in the same command.
            strCmd.AppendLine("DECLARE @Dinheiro DECIMAL(18, 2)");
            strCmd.AppendLine("DECLARE @Cheque DECIMAL(18, 2)");
            strCmd.AppendLine("DECLARE @Cartao DECIMAL(18, 2)");
            strCmd.AppendLine("DECLARE @Carteira DECIMAL(18, 2)");
            strCmd.AppendLine("DECLARE @PIX DECIMAL(18, 2)");

            strCmd.AppendLine("SELECT");
            // Each variable sums vPag minus Troco for the rows of one tPag code only. For example,
            // a cash row with vPag 50 and Troco 5 adds 45 to @Dinheiro. If the sale has no payment
            // rows, SUM yields NULL and the header columns are set to NULL.
            strCmd.AppendLine("\t@Dinheiro =\tSUM(CASE WHEN adp.tPag = 1 THEN adp.vPag - adp.Troco ELSE 0 END),"); //dinheiro
            strCmd.AppendLine("	@Cheque = SUM(CASE WHEN adp.tPag = 2 THEN adp.vPag - adp.Troco ELSE 0 END),"); //cheque
            // Codes 3 and 4 are both added to the single Cartao total. Any tPag code not listed in
            // these five expressions is counted in none of the columns.
            strCmd.AppendLine("	@Cartao = SUM(CASE WHEN adp.tPag IN (3, 4) THEN adp.vPag - adp.Troco ELSE 0 END)," ); //cartão de credito e débito
            strCmd.AppendLine("	@Carteira = SUM(CASE WHEN adp.tPag = 5 THEN adp.vPag - adp.Troco ELSE 0 END),"); //carteira de cliente
            strCmd.AppendLine("	@PIX = SUM(CASE WHEN adp.tPag = 17 THEN adp.vPag - adp.Troco ELSE 0 END)"); //PIX
            strCmd.AppendLine("FROM AtendimentosDetalhesPagto adp");
            strCmd.AppendLine("WHERE adp.idAtendimento = @idAtendimento");

            // The UPDATE touches only the header whose idDFiscal matches, using the values just
            // computed for the sale given in @idAtendimento.
            strCmd.AppendLine("UPDATE DocumentosFiscais SET");
            strCmd.AppendLine("	Dinheiro = @Dinheiro,");
            strCmd.AppendLine("	Cheque = @Cheque,");
            strCmd.AppendLine("	Cartao = @Cartao,");
            strCmd.AppendLine("	Carteira = @Carteira,");
            strCmd.AppendLine("	PIX = @PIX");
            strCmd.AppendLine("FROM DocumentosFiscais df");
            strCmd.AppendLine("WHERE df.idDFiscal = @idDFiscal");
            return strCmd.ToString();
        }

        private string MontarSQLInserirDocumentoFiscalRT()
        {
            // Builds the insert that creates one CBS/IBS row per document item, using the item's
            // rates from ItensEmitenteRT. It needs @idDFiscal and @indDoacao.
            StringBuilder strCmd = new StringBuilder();
            // The INSERT has no column list, so the SELECT columns must stay in the same order as
            // the columns of DocumentosFiscaisItensRT.
            strCmd.AppendLine("INSERT INTO DocumentosFiscaisItensRT");
            strCmd.AppendLine("SELECT");
            strCmd.AppendLine("	dfi.idDFiscal,");
            strCmd.AppendLine("	dfi.idDFiscalItem,");
            strCmd.AppendLine("	rt.cClassTrib,");
            // The same @indDoacao value is written to every row inserted for the document.
            strCmd.AppendLine("	@indDoacao,");
            // The base for both taxes is the item's ValorTotal as already stored in
            // DocumentosFiscaisItens.
            strCmd.AppendLine("	dfi.ValorTotal vBC,");
            strCmd.AppendLine("	rt.pCBS,");
            strCmd.AppendLine("	rt.pDifCBS,");
            strCmd.AppendLine("	rt.pRedAliqCBS,");
            strCmd.AppendLine("	rt.pAliqEfetCBS,");
            // The tax is base × rate × (1 − reduction/100) / 100. For example, ValorTotal 100,
            // pCBS 0.9 and pRedAliqCBS 60 give 100 × 0.9 × 0.4 / 100 = 0.36.
            strCmd.AppendLine("	dfi.ValorTotal * pCBS * (1 - rt.pRedAliqCBS / 100) / 100 vCBS,");
            strCmd.AppendLine("	rt.pIBSUF,");
            strCmd.AppendLine("	rt.pIBSMun,");
            strCmd.AppendLine("	rt.pDifIBS,");
            strCmd.AppendLine("	rt.pRedAliqIBS,");
            strCmd.AppendLine("	rt.pAliqEfetIBS,");
            // The state and municipal IBS shares use the same formula, each with its own rate and
            // the shared IBS reduction.
            strCmd.AppendLine("	dfi.ValorTotal * rt.pIBSUF * (1 - rt.pRedAliqIBS / 100) / 100 vIBSUF,");
            strCmd.AppendLine("	dfi.ValorTotal * rt.pIBSMun * (1 - rt.pRedAliqIBS / 100) / 100 vIBSMun,");
            // vIBS applies the combined rate to the base, so it equals vIBSUF plus vIBSMun before
            // any column rounding.
            strCmd.AppendLine("	dfi.ValorTotal * (rt.pIBSUF + rt.pIBSMun) * (1 - rt.pRedAliqIBS / 100) / 100 vIBS");
            strCmd.AppendLine("FROM ItensEmitenteRT rt");
            // The inner join adds rows only for items that have an ItensEmitenteRT row for model
            // '65'. If an item has several such rows, it gets several rows here.
            strCmd.AppendLine("JOIN DocumentosFiscaisItens dfi ON dfi.idItem = rt.idItem ");
            strCmd.AppendLine("WHERE dfi.idDFiscal = @idDFiscal");
            strCmd.AppendLine("AND rt.Modelo = '65'");
            return strCmd.ToString();
        }

        /// <summary>
        /// Converte um <see cref="Atendimentos" /> em um documento fiscal de modelo 65.
        /// </summary>
        /// <param name="atend"><see cref="Atendimentos" /> que será convertido.</param>
        /// <param name="cpfcnpj">CPFCNPJ do cliente para emissão da NFCe.</param>
        /// <returns>
        /// Retorna o documento fiscal do tipo 65 (NFC-e).
        /// </returns>
        public DocumentosFiscais AtendimentoToNFCe(Atendimentos atend, string cpfcnpj)
        {
            // The connection is opened and disposed by hand on every error path below, so any new
            // step must repeat that cleanup.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            // All six SQL texts are built before the connection opens, and they are then run in
            // the order the data depends on.
            string strCmd = MontarSQLInserirDocumentoFiscal();
            string strCmd_Itens = MontarSQLInserirDocumentoFiscalItens();
            string strCmd_Update_DFItem = MontarSQLUpdateDocumentosFiscaisItens();
            string strCmd_Update_DF = MontarSQLUpdateDocumentosFiscais();
            string strCmd_Update_FormasPagto = MontarSQLUpdateFormasPagtoDocumentosFiscais();
            string strCmd_Update_DFRT = MontarSQLInserirDocumentoFiscalRT();
            // The taxpayer note is TipoExtenso, then ": ", the sale id, " DE " and the opening
            // date in the current culture's short date format.
            string InfoContrib = atend.TipoExtenso + ": " + atend.idAtendimento.ToString() + " DE " + atend.Abertura.ToShortDateString();

            // Each of the five identifiers is added with its configured title and a "; " separator
            // only when it is non-blank after trimming. Empty ones leave no trace in the note.
            if (!string.IsNullOrWhiteSpace((atend.Identificador1 ?? "").Trim())) InfoContrib += "; " + Modelos.Util.Config.TituloIdent1 + ": " + atend.Identificador1.Trim();
            if (!string.IsNullOrWhiteSpace((atend.Identificador2 ?? "").Trim())) InfoContrib += "; " + Modelos.Util.Config.TituloIdent2 + ": " + atend.Identificador2.Trim();
            if (!string.IsNullOrWhiteSpace((atend.Identificador3 ?? "").Trim())) InfoContrib += "; " + Modelos.Util.Config.TituloIdent3 + ": " + atend.Identificador3.Trim();
            if (!string.IsNullOrWhiteSpace((atend.Identificador4 ?? "").Trim())) InfoContrib += "; " + Modelos.Util.Config.TituloIdent4 + ": " + atend.Identificador4.Trim();
            if (!string.IsNullOrWhiteSpace((atend.Identificador5 ?? "").Trim())) InfoContrib += "; " + Modelos.Util.Config.TituloIdent5 + ": " + atend.Identificador5.Trim();

            // If Open fails, the connection is closed and disposed, and the error is wrapped in an
            // ApplicationException before any transaction exists.
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }

            // One transaction spans every command below, so a failure in any step rolls back the
            // header and all rows already inserted.
            SqlTransaction trans = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = strCmd;
            // These parameters fill the header insert. The series comes from the production NFC-e
            // config, and tpAmb comes from Ambiente for model "65".
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            cmd.Parameters.AddWithValue("@serie", Modelos.Util.Config.nfceConfig.Producao_Serie);
            cmd.Parameters.AddWithValue("@modelo", "65");
            cmd.Parameters.AddWithValue("@tpAmb", (int)Ambiente("65"));
            cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@idResponsavel", Modelos.Util.UsuarioAtual.idPessoa);
            // A null CPF/CNPJ is sent as an empty string rather than as DBNull.
            cmd.Parameters.AddWithValue("@CPFCNPJ", cpfcnpj ?? string.Empty);
            cmd.Parameters.AddWithValue("@InfoContribuinte", InfoContrib);
            // Emissao and HoraSaida read the clock separately, so they can differ slightly.
            // DataSaida holds only today's date.
            cmd.Parameters.AddWithValue("@Emissao", DateTime.Now);
            cmd.Parameters.AddWithValue("@DataSaida", DateTime.Today);
            cmd.Parameters.AddWithValue("@HoraSaida", DateTime.Now.TimeOfDay);
            long retorno;
            try
            {
                // The first scalar of the insert batch, converted to Int64, is taken as the new
                // document id. Every later step uses it as @idDFiscal.
                retorno = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao criar documento fiscal.", ex);
            }
            // Each step creates a fresh command because the parameter sets differ. Each command
            // has to be enlisted in the same transaction again.
            cmd = conexao.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = strCmd_Itens;
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            cmd.Parameters.AddWithValue("@idDFiscal", retorno);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao inserir itens no documento fiscal.", ex);
            }
            // The CBS/IBS rows read DocumentosFiscaisItens for this document, so this step must
            // run after the item insert above.
            cmd = conexao.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = strCmd_Update_DFRT;
            cmd.Parameters.AddWithValue("@idDFiscal", retorno);
            // @indDoacao is true only when the sale's Tipo is exactly "BO".
            cmd.Parameters.AddWithValue("@indDoacao", atend.Tipo == "BO");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao inserir dados da reforma tributária.", ex);
            }
            // The per-item tax update runs after the item and CBS/IBS inserts and before the
            // header totals, which read the item values.
            cmd = conexao.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = strCmd_Update_DFItem;
            cmd.Parameters.AddWithValue("@idDFiscal", retorno);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao atualizar calculos tributários nos itens do Documento Fiscal.", ex);
            }
            cmd = conexao.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = strCmd_Update_DF;
            cmd.Parameters.AddWithValue("@idDFiscal", retorno);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao atualizar valores totais do Documento Fiscal.", ex);
            }
            // The payment split comes from the sale's payment rows and the header id, both passed
            // as parameters.
            cmd = conexao.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = strCmd_Update_FormasPagto;
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            cmd.Parameters.AddWithValue("@idDFiscal", retorno);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao atualizar detalhes do pagamento do Documento Fiscal.", ex);
            }
            try
            {
                // The finally block closes and disposes the connection whether the commit succeeds
                // or fails.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new ApplicationException("Erro ao exportar Atendimento para Documento Fiscal.", ex);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
            // The sale-to-document link is written after the commit and outside the transaction.
            // It runs only when every step above has succeeded.
            DALAtendDocFiscal.Incluir(retorno, new System.Collections.Generic.List<long>() { atend.idAtendimento });
            // The document is reloaded through Exibir rather than built from the values in memory.
            return Exibir(retorno, true, true);
        }

        /// <summary>
        ///  atualzia os dados do documento fiscal apos emissão
        /// </summary>
        /// <param name="idDFiscal"></param>
        public long AtualizarDadosNFCe(long idDFiscal)
        {
            // Rebuilds every item of an issued document from the linked sale's current items and
            // product data, recomputes the taxes, and saves the new totals. Returns the document
            // key. The items and totals are written in one transaction, so a failure anywhere
            // leaves the document as it was.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            // The transaction stays null until BeginTransaction succeeds, which is why the catch
            // block rolls back with a null check.
            SqlTransaction transacao = null;

            try
            {
                //Exibir o docFiscal
                DFiscal = Exibir(Modelos.Util.EmitentePadrao.idEmitente, idDFiscal);
                // Exibir loads the header into the DFiscal member before the connection is opened.
                // Later steps read CPFCNPJ, idDest, UF and the linked sale ids from it.
                conexao.Open();
                transacao = conexao.BeginTransaction();
                // Removes the document's items with item 0 inside the transaction, before any item
                // is added again. The rebuilt items are numbered from 1 again.
                ExcluirItem(idDFiscal, 0, transacao);

                //Exibir o atend vinculado
                var DalAtends = new DALAtendimentos();
                // Only the first linked sale is used. With no link, sale id 0 is passed to
                // ListaAtendItens.
                var atendimentoitens = DalAtends.ListaAtendItens(DFiscal.IdAtendDocFiscal?.FirstOrDefault() ?? 0);


                //Preencher o docFiscalItens 
                int nItem = 0;
                // These accumulators collect the per-item values. After the loop they become the
                // header totals, so only items that reach IncluirItem count.
                decimal TotalTrib = 0;
                decimal baseCalcICMS = 0;
                decimal totalICMS = 0;
                decimal vFCPUFDest = 0;
                decimal vICMSUFDest = 0;
                decimal vICMSUFRemet = 0;
                decimal totalBaseCalcST = 0;
                decimal totalICMSST = 0;
                decimal totalProdutos = 0;
                decimal totalFrete = 0;
                decimal totalSeguro = 0;
                decimal totalDesconto = 0;
                decimal totalII = 0;
                decimal totalIPI = 0;
                decimal pis = 0;
                decimal cofins = 0;
                decimal outrasDespesas = 0;
                decimal vReceber = 0;
                decimal totalISS = 0;
                decimal totalICMSDeson = 0;
                decimal totalvIPIDevol = 0;
                decimal totalvFCPST = 0;


                foreach (AtendimentosItens item in atendimentoitens)
                {
                    // Cancelled sale items are skipped, and they also do not use up an item
                    // number.
                    if (!item.Cancelado)
                    {
                        // serviços não vao como itens, somente no cabeçalho
                        if (item.Tipo == 9)
                        {
                            continue;
                        }
                        //Buscar os dados atuais do produto
                        DALItens dalItem = new DALItens();
                        // The product and barcode data are read fresh for each item, so the
                        // document reflects current registration data, not the values at sale
                        // time.
                        Itens produto = dalItem.Exibir(item.idItem, item.idCodBarras);
                        ItensCodBarras cbProduto = dalItem.ExibirItemCodBarra(produto.idItem, item.idCodBarras, null);
                        // The barcode with factor 1 supplies the taxable EAN, while the sale's own
                        // barcode supplies the commercial EAN and the unit.
                        ItensCodBarras cbProduto1 = dalItem.ExibirItemCodBarraFator1(produto.idItem);
                        //Jogar as informações em docFiscalItens
                        DocumentosFiscaisItens fiscalItens = new DocumentosFiscaisItens();
                        // The product's own code is used only when xCodNFe is set and cProd is
                        // non-empty. Otherwise the sale barcode's code is used.
                        if (produto.xCodNFe && !string.IsNullOrEmpty(produto.cProd)) fiscalItens.cProd = produto.cProd.Trim();
                        else fiscalItens.cProd = cbProduto.Codigo.Trim();
                        fiscalItens.idDFiscal = DFiscal.idDFiscal;
                        // Item numbers are sequential across the kept items only. For example, if
                        // the second sale item is cancelled, the third one becomes item 2.
                        fiscalItens.idDFiscalItem = ++nItem;
                        fiscalItens.Tipo = (int)produto.Tipo;
                        fiscalItens.idItem = produto.idItem;
                        fiscalItens.idCodBarras = cbProduto.idCodBarras;
                        fiscalItens.idCarcaca = item.idCarcaca;
                        fiscalItens.idPessoa = item.idAtendente;
                        fiscalItens.idTecnico = item.idTecnico;
                        fiscalItens.Descricao = item.Descricao;
                        if (string.IsNullOrEmpty(item.InfoAdicional)) fiscalItens.InfoAdicional = produto.InformacaoAdicional;
                        else fiscalItens.InfoAdicional = item.InfoAdicional;
                        fiscalItens.NCM = produto.NCM;
                        fiscalItens.CEST = produto.CEST;
                        fiscalItens.CFOP = produto.CFOP_DE;
                        fiscalItens.Custo = produto.Custo;
                        fiscalItens.CustoMedio = produto.CustoMedio;
                        // The commercial EAN is filled only for a valid EAN that does not start
                        // with '2'. A code starting with '2' gives an empty EAN.
                        if (Verificar.isEAN(cbProduto.Codigo, false) && cbProduto.Codigo[0].ToString() != "2") fiscalItens.EANComercial = cbProduto.Codigo;
                        else fiscalItens.EANComercial = string.Empty;
                        // The chained assignment sets the commercial and taxable unit, quantity
                        // and price to the same values. The fuel block below may replace the
                        // taxable ones.
                        fiscalItens.UnidTributavel = fiscalItens.UnidComercial = cbProduto.idMedida;
                        fiscalItens.QtdeTributavel = fiscalItens.QtdeComercial = item.Quantidade;
                        fiscalItens.VUnitTributavel = fiscalItens.VUnitComercial = item.ValorUnitario;
                        if (Verificar.isEAN(cbProduto1.Codigo, false) && cbProduto1.Codigo[0].ToString() != "2") fiscalItens.EANTributavel = cbProduto1.Codigo;
                        else fiscalItens.EANTributavel = string.Empty;

                        decimal BC_ICMS = 0;
                        decimal fBC_ICMS_ST = 0;
                        // pbcTotal is the base for PIS, COFINS and ISS. For example, quantity 2 at
                        // 10 with a discount of 3 and a surcharge of 1 gives 18.
                        decimal pbcTotal = fiscalItens.QtdeComercial * fiscalItens.VUnitComercial - item.DescontoTotal + item.AcrescimoTotal;
                        decimal _Val_ICMS_Prod = 0;
                        //Calcula bc icms
                        if (produto.UsaPauta && produto.ValPauta > decimal.Zero && produto.ValPauta > fiscalItens.VUnitComercial) _Val_ICMS_Prod = fiscalItens.QtdeComercial * produto.ValPauta - item.DescontoTotal + item.AcrescimoTotal;
                        else _Val_ICMS_Prod = fiscalItens.QtdeComercial * fiscalItens.VUnitComercial - item.DescontoTotal + item.AcrescimoTotal;
                        // The ICMS base reduction is a percentage of that value. For example, 22
                        // with P_RED_BC_ICMS 10 gives 19.8.
                        BC_ICMS = _Val_ICMS_Prod - ((_Val_ICMS_Prod * produto.P_RED_BC_ICMS) / 100);
                        //Caso não seja pessoa fisica caucula o icms st
                        if (!Verificar.isCPF(DFiscal.CPFCNPJ, true)) fBC_ICMS_ST = BC_ICMS - (BC_ICMS * produto.P_RED_BC_ICMS_ST / 100) + (BC_ICMS * produto.P_MARG_VAL_ADIC_ICMS_ST / 100);
                        //Atribui os valores na tabela
                        fiscalItens.ValorTotal = item.Subtotal;
                        fiscalItens.DescontoTotal = item.DescontoTotal;
                        fiscalItens.Outros = item.AcrescimoTotal;
                        fiscalItens.CompoeTotalNF = true;
                        fiscalItens.idTabelaA = produto.idTabelaA;
                        fiscalItens.idTabelaB = produto.idTabelaB;
                        fiscalItens.MOD_BC_ICMS = produto.MOD_BC_ICMS;
                        fiscalItens.P_RED_BC_ICMS = produto.P_RED_BC_ICMS;
                        fiscalItens.ALIQT_ICMS = produto.ALIQT_ICMS;

                        //calcula BC_ICMS e ICMS caso seja necessario
                        if (produto.ALIQT_ICMS > 0)
                        {
                            // The base and ICMS are stored only when the product has an ICMS rate.
                            // Otherwise they are not set here and add nothing to the totals.
                            fiscalItens.BC_ICMS = BC_ICMS;
                            fiscalItens.ICMS = (fiscalItens.BC_ICMS * produto.ALIQT_ICMS) / 100;
                        }

                        fiscalItens.P_BC_OPE_PRO = produto.P_BC_OPE_PRO;
                        fiscalItens.MOTIVO_DESON_ICMS = produto.MOTIVO_DESON_ICMS;
                        fiscalItens.MOD_BC_ICMS_ST = produto.MOD_BC_ICMS_ST;
                        fiscalItens.P_RED_BC_ICMS_ST = produto.P_RED_BC_ICMS_ST;
                        fiscalItens.P_MARG_VAL_ADIC_ICMS_ST = produto.P_MARG_VAL_ADIC_ICMS_ST;
                        fiscalItens.ALIQT_ICMS_ST = produto.ALIQT_ICMS_ST;

                        // Calcula BC ICMS ST e o ICMS ST caso seja necessario
                        if (produto.ALIQT_ICMS_ST > 0)
                        {
                            fiscalItens.BC_ICMS_ST = fBC_ICMS_ST;
                            // ICMS ST is the ST base times the ST rate, minus the item's own ICMS,
                            // with a floor of zero. For example, 140 at 18% is 25.2; minus ICMS of
                            // 18 this gives 7.2.
                            fiscalItens.ICMS_ST = fiscalItens.BC_ICMS_ST * produto.ALIQT_ICMS_ST / 100 - fiscalItens.ICMS;
                            if (fiscalItens.ICMS_ST < 0)
                                fiscalItens.ICMS_ST = 0;
                        }

                        fiscalItens.UF_ICMS_ST_DEVID_OPER = produto.UF_ICMS_ST_DEVID_OPER;
                        fiscalItens.ALIQT_APLIC_CALC_CREDITO = produto.ALIQT_APLIC_CALC_CREDITO;
                        fiscalItens.COM_PART_ICMS_INTER_UF = produto.COM_PART_ICMS_INTER_UF;
                        fiscalItens.ICMSST_DEVID_UF = produto.ICMSST_DEVID_UF;

                        //Caso seja PIS COFINS caucula
                        if (fiscalItens.CFOP == Modelos.Util.Config.CFOP_ConsumoInterno || (fiscalItens.CFOP != 5409 && fiscalItens.CFOP != 5909 && fiscalItens.CFOP != 5929 && fiscalItens.CFOP != 5949 && fiscalItens.CFOP != 5915 && fiscalItens.CFOP != 5916 && fiscalItens.CFOP != 5949 && fiscalItens.CFOP != 6409 && fiscalItens.CFOP != 6909 && fiscalItens.CFOP != 6929 && fiscalItens.CFOP != 6915 && fiscalItens.CFOP != 6916 && fiscalItens.CFOP != 6949))
                        {
                            fiscalItens.SITTRIBPIS = produto.SITTRIBPIS;
                            fiscalItens.TipoCalculoPIS = produto.TipoCalculoPIS;
                            fiscalItens.PISAliquota_P = produto.PAliquotaPIS;
                            fiscalItens.PISAliquota_V = produto.VAliquotaPIS;
                            // PIS and COFINS are rate/100 × pbcTotal. Their bases are stored only
                            // when the tax is positive. For example, 1.65% of 18 gives 0.297.
                            fiscalItens.PIS = produto.PAliquotaPIS / 100 * pbcTotal;
                            if (fiscalItens.PIS > decimal.Zero)
                                fiscalItens.BCPIS = pbcTotal;
                            fiscalItens.COFINS = produto.PAliquotaCOFINS / 100 * pbcTotal;
                            if (fiscalItens.COFINS > decimal.Zero)
                                fiscalItens.BCCOFINS = pbcTotal;
                            fiscalItens.TipoCalculoPISST = produto.TipoCalculoPISST;
                            fiscalItens.PISSTAliquota_P = produto.PAliquotaPISST;
                            fiscalItens.PISSTAliquota_V = produto.VAliquotaPISST;
                            fiscalItens.SITTRIBCOFINS = produto.SITTRIBCOFINS;
                            fiscalItens.TipoCalculoCOFINS = produto.TipoCalculoCOFINS;
                            fiscalItens.COFINSAliquota_P = produto.PAliquotaCOFINS;
                            fiscalItens.COFINSAliquota_V = produto.VAliquotaCOFINS;
                            fiscalItens.TipoCalculoCOFINSST = produto.TipoCalculoCOFINSST;
                            fiscalItens.COFINSSTAliquota_P = produto.PAliquotaCOFINSST;
                            fiscalItens.COFINSSTAliquota_V = produto.VAliquotaCOFINSST;
                        }
                        else
                        {
                            fiscalItens.SITTRIBPIS = 49;
                            fiscalItens.TipoCalculoPIS = string.Empty;
                            fiscalItens.PISAliquota_P = 0;
                            fiscalItens.PISAliquota_V = 0;
                            fiscalItens.PIS = 0;
                            fiscalItens.BCPIS = 0;
                            fiscalItens.COFINS = 0;
                            fiscalItens.BCCOFINS = 0;
                            fiscalItens.TipoCalculoPISST = string.Empty;
                            fiscalItens.PISSTAliquota_P = 0;
                            fiscalItens.PISSTAliquota_V = 0;
                            fiscalItens.SITTRIBCOFINS = 49;
                            fiscalItens.TipoCalculoCOFINS = string.Empty;
                            fiscalItens.COFINSAliquota_P = 0;
                            fiscalItens.COFINSAliquota_V = 0;
                            fiscalItens.TipoCalculoCOFINSST = string.Empty;
                            fiscalItens.COFINSSTAliquota_P = 0;
                            fiscalItens.COFINSSTAliquota_V = 0;
                        }
                        #region Tag do Iss
                        // Only the first character of the product's ISS situation is stored.
                        if (!string.IsNullOrEmpty(produto.SITTRIBISS)) fiscalItens.SITTRIBISS = produto.SITTRIBISS.Substring(0, 1);
                        else fiscalItens.SITTRIBISS = string.Empty;
                        // The ISS state and city, both where provided and where incident, are
                        // always taken from the default emitter.
                        fiscalItens.UFISS = fiscalItens.ISSUFIncid = Modelos.Util.EmitentePadrao.idEstado;


                        fiscalItens.idCidadeISS = fiscalItens.ISSidCidadeIncid = Modelos.Util.EmitentePadrao.idCidade;
                        fiscalItens.CodCidadeISS = fiscalItens.ISSCodCidadeIncid = (int)Modelos.Util.EmitentePadrao.CodCidade;

                        // ISS values are filled only for products of Tipo 9, and only they add to
                        // totalISS. Every other item gets zeros and empty codes.
                        fiscalItens.ISSExigibilidade = 01;
                        if (produto.Tipo == 9)
                        {
                            fiscalItens.BCISS = pbcTotal;
                            fiscalItens.ALIQT_ISS = produto.ALIQT_ISS;
                            fiscalItens.ValorISS = (fiscalItens.BCISS * produto.ALIQT_ISS) / 100;
                            fiscalItens.ListaServico = produto.listaServico;
                            fiscalItens.ISSCodServico = produto.codServico;
                            fiscalItens.cnaeServico = produto.cnaeServico;
                            totalISS += fiscalItens.ValorISS;
                        }
                        else
                        {
                            fiscalItens.BCISS = decimal.Zero;
                            fiscalItens.ALIQT_ISS = decimal.Zero;
                            fiscalItens.ValorISS = decimal.Zero;
                            fiscalItens.ListaServico = 0;
                            fiscalItens.ISSCodServico = string.Empty;
                            fiscalItens.cnaeServico = string.Empty;
                        }

                        #endregion
                        #region Tag do Ipi item
                        // Every item gets IPI situation "52" with all IPI values zeroed, so
                        // totalIPI adds only what IPI holds after this block.
                        fiscalItens.SITTRIBIPI = "52";//Saída Isenta
                        fiscalItens.PedidoCompra = string.Empty;
                        fiscalItens.ClasseEnquadIPI = string.Empty;
                        fiscalItens.CodEnquadIPI = string.Empty;
                        fiscalItens.CNPJProdutor = string.Empty;
                        fiscalItens.CodSeloControleIPI = string.Empty;
                        fiscalItens.QtdSeloControleIPI = 0;
                        fiscalItens.TipoCalculoIPI = string.Empty;
                        fiscalItens.BCIPI = decimal.Zero;
                        fiscalItens.AliquotaIPI = decimal.Zero;
                        fiscalItens.QuantUnidIPI = decimal.Zero;
                        fiscalItens.ValUnidIPI = decimal.Zero;
                        fiscalItens.IPI = decimal.Zero;
                        #endregion
                        // Technicians are copied only when the sale item has at least one.
                        if (item.idsTecnicos != null && item.idsTecnicos.Length != 0) fiscalItens.Tecnicos = item.idsTecnicos;
                        fiscalItens.xCombustivel = false;
                        if (produto.xCombustivel)
                        {
                            fiscalItens.xCombustivel = produto.xCombustivel;
                            fiscalItens.DescANP = produto.DescANP;
                            fiscalItens.cProdANP = produto.cProdANP;
                            fiscalItens.CODIF = produto.CODIF;
                            fiscalItens.indImport = produto.indImport;
                            fiscalItens.cUFOrig = produto.cUFOrig;
                            fiscalItens.UFCons = DFiscal.UF;
                            fiscalItens.pGLP = produto.pGLP;
                            fiscalItens.pGNn = produto.pGNn;
                            fiscalItens.pGNi = produto.pGNi;
                            fiscalItens.vPart = produto.vPart;
                            if (!string.IsNullOrEmpty(produto.unidTrib)) fiscalItens.UnidTributavel = produto.unidTrib;
                            // For fuel with a positive qtdTrib, the taxable quantity is multiplied
                            // and the taxable price divided by qtdTrib, so the line value is kept.
                            // For example, 2 × 10 with qtdTrib 20 becomes 40 × 0.5.
                            if (produto.qtdTrib > decimal.Zero)
                            {
                                fiscalItens.QtdeTributavel = produto.qtdTrib * fiscalItens.QtdeComercial;
                                fiscalItens.VUnitTributavel = fiscalItens.VUnitComercial / produto.qtdTrib;
                            }
                        }
                        //caso a tabelaA seja a nacional 0,3,4,5,8 utiliza o AliqNac, caso não utiliza o AliqImp
                        if ("03458".Contains(produto.idTabelaA)) fiscalItens.vTotTrib = Convert.ToDecimal(((produto.NCMCodigo.AliqNac * fiscalItens.ValorTotal) / 100).ToString("N2"));
                        else fiscalItens.vTotTrib = Convert.ToDecimal(((produto.NCMCodigo.AliqImp * fiscalItens.ValorTotal) / 100).ToString("N2"));

                        TotalTrib += fiscalItens.vTotTrib;

                        // The DIFAL values are set only when idDest is 2. This runs before the
                        // sums, so the DIFAL fields are included in the header totals.
                        if (DFiscal.idDest == 2) ConfigurarDIFAL(fiscalItens, produto);


                        baseCalcICMS += fiscalItens.BC_ICMS;
                        totalICMS += fiscalItens.ICMS;
                        vFCPUFDest += fiscalItens.vFCPUFDest;
                        vICMSUFDest += fiscalItens.vICMSUFDest;
                        vICMSUFRemet += fiscalItens.vICMSUFRemet;
                        totalBaseCalcST += fiscalItens.BC_ICMS_ST;
                        totalICMSST += fiscalItens.ICMS_ST;
                        totalProdutos += fiscalItens.ValorTotal;
                        totalFrete += fiscalItens.Frete;
                        totalSeguro += fiscalItens.Seguro;
                        totalDesconto += fiscalItens.DescontoTotal;
                        totalII += fiscalItens.Valor_II;
                        totalIPI += fiscalItens.IPI;
                        pis += fiscalItens.PIS;
                        cofins += fiscalItens.COFINS;
                        outrasDespesas += fiscalItens.Outros;
                        totalICMSDeson += fiscalItens.ICMSDeson;
                        totalvIPIDevol += fiscalItens.vIPIDevol;
                        totalvFCPST += fiscalItens.vFCPST;
                        // The amount due per item is the total plus freight, insurance, other
                        // charges, IPI, returned IPI, ICMS ST, FCP ST and import tax, minus the
                        // discount and waived ICMS. For example, 18 + 7.2 ST − 3 discount gives
                        // 22.2.
                        vReceber += fiscalItens.ValorTotal + fiscalItens.Frete + fiscalItens.Seguro + fiscalItens.Outros + fiscalItens.IPI + fiscalItens.vIPIDevol + fiscalItens.ICMS_ST + fiscalItens.vFCPST + fiscalItens.Valor_II - fiscalItens.DescontoTotal - fiscalItens.ICMSDeson;
                        // Each item is inserted inside the open transaction as soon as it is
                        // built.
                        IncluirItem(fiscalItens, transacao);
                    }
                }
                // The header totals are the plain sums of the items kept above. Items skipped as
                // cancelled or as Tipo 9 add nothing.
                DFiscal.BaseCalculoICMS = baseCalcICMS;
                DFiscal.TotalICMS = totalICMS;
                DFiscal.vFCPUFDest = vFCPUFDest;
                DFiscal.vICMSUFDest = vICMSUFDest;
                DFiscal.vICMSUFRemet = vICMSUFRemet;
                DFiscal.BaseCalculoICMSST = totalBaseCalcST;
                DFiscal.TotalICMSST = totalICMSST;
                DFiscal.TotalProdutos = totalProdutos;
                DFiscal.TotalFrete = totalFrete;
                DFiscal.TotalSeguro = totalSeguro;
                DFiscal.TotalDesconto = totalDesconto;
                DFiscal.TotalII = totalII;
                DFiscal.TotalIPI = totalIPI;
                DFiscal.PIS = pis;
                DFiscal.COFINS = cofins;
                DFiscal.OutrasDespesas = outrasDespesas;
                DFiscal.TotalNota = vReceber;
                DFiscal.TotalISS = totalISS;
                DFiscal.vTotTrib = TotalTrib;
                DFiscal.FaturaValDesconto = totalDesconto;
                DFiscal.FaturaValLiquido = vReceber;
                // The original invoice value is the net amount due plus the discount, so original
                // − discount = net.
                DFiscal.FaturaValOriginal = vReceber + totalDesconto;
                DFiscal.vFCPSTTot = totalvFCPST;
                DFiscal.vIPIDevolTot = totalvIPIDevol;
                DFiscal.vICMSDesonTot = totalICMSDeson;

                // ISS and the other totals are saved in the same transaction as the items, and
                // then all of it is committed together.
                AlterarISS(DFiscal.idDFiscal, totalISS, DFiscal.TotalNota, transacao);
                AlterarTotais(DFiscal, transacao);
                transacao.Commit();

                return DFiscal.idDFiscal;
            }
            catch (Exception e)
            {
                // If the failure happened before BeginTransaction, for example in Exibir or Open,
                // there is nothing to roll back.
                transacao?.Rollback();
                // Callers receive a plain Exception that carries only the original message text.
                throw new Exception(e.Message);
            }
            finally
            {
                // Close runs on both success and failure.
                conexao.Close();
            }
        }
    }
}
