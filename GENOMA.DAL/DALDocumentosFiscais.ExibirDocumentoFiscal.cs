/*
 * Reads and writes fiscal-document rows in SQL Server, with each method opening its own connection
 * from Dados.StringDeConexao. ExisteNFe and BuscarStatusNFe look up one id or one status.
 * GravarXML inserts or updates an XML blob in DocumentosFiscaisArquivos inside a transaction.
 * Relatorio returns a DataTable from ListaDocumentosFiscais filtered by caller-supplied text. Both
 * Exibir overloads go through ExibirDocumentoFiscal, which appends a WHERE clause to the joined
 * SELECT from SelectExibirDocumentoFiscal and passes the filled table to MontarObjeto; that SELECT
 * reads back what GravarXML stored as a COALESCE fallback.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Infraestructure.Extensions;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Returns the idDFiscal of a document matching number, model, series and environment, or 0
        /// when none matches. A positive idPessoa limits the search to Tipo 'F' documents whose
        /// CPFCNPJ equals that person's CPFCNPJ; zero or a negative value searches every other Tipo
        /// instead.
        /// </summary>
        public long ExisteNFe(int Numero, string Modelo, string Serie, AmbienteNFe tpAmb, long idPessoa)
        {
            StringBuilder QRYSql = new StringBuilder();
            // TOP 1 has no ORDER BY, so when several rows match, which id comes back is up to the
            // server.
            QRYSql.AppendLine("SELECT TOP 1 idDFiscal FROM DocumentosFiscais");
            QRYSql.AppendLine("WHERE Numero = @Numero AND Modelo = @Modelo AND Serie = @Serie AND Homolog = @Homolog");

            if (idPessoa > 0)
            {
                // If no Pessoas row has this idPessoa, the subquery yields NULL, the comparison is
                // never true, and the method returns 0.
                QRYSql.AppendLine("AND CPFCNPJ = (SELECT CPFCNPJ FROM Pessoas WHERE idPessoa = @idPessoa)");
                QRYSql.AppendLine("AND Tipo = 'F'");
            }
            else
            {
                QRYSql.AppendLine("AND Tipo != 'F'");
            }

            // Conexão ao banco de dados.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // Open failures close and dispose the connection, then are rethrown as a plain
            // Exception that keeps only the message.
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            // Instância do comando.
            SqlCommand Command = new SqlCommand(QRYSql.ToString(), conn);
            Command.Parameters.AddWithValue("@Numero", Numero);
            Command.Parameters.AddWithValue("@Modelo", Modelo);
            Command.Parameters.AddWithValue("@Serie", Serie);
            // Homolog is stored as a bit-like flag: 1 only for AmbienteNFe.Homologacao, 0 for any
            // other environment value.
            Command.Parameters.AddWithValue("@Homolog", (tpAmb == AmbienteNFe.Homologacao ? 1 : 0));

            // @idPessoa is added only in the branch whose SQL references it, matching the
            // condition used when the query text was built.
            if (idPessoa > 0)
                Command.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader result;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader below also closes the connection.
                result = Command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            // 0 is the "not found" result callers receive when the query returns no row.
            long idDFiscal = 0;
            if (result.HasRows)
            {
                // TOP 1 yields at most one row, so this loop runs at most once.
                while (result.Read())
                {
                    idDFiscal = Convert.ToInt64(result["idDFiscal"]);
                }
            }

            // Closing the reader is what closes the connection opened above, through
            // CommandBehavior.CloseConnection.
            result.Close();

            return idDFiscal;
        }

        /// <summary>
        /// Returns the document's Status column converted through GetEnumByShortName, or
        /// StatusNotasFiscais.NF when no row has this idDFiscal. It uses the same open, read and
        /// close pattern as ExisteNFe.
        /// </summary>
        public StatusNotasFiscais BuscarStatusNFe(long idDFiscal)
        {
            // Conexão ao banco de dados.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            // Instância do comando.
            SqlCommand Command = new SqlCommand("SELECT Status FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal", conn);
            Command.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader result;
            try
            {
                // The reader owns the connection from here on; closing it after the read releases
                // both.
                result = Command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            // NF is the value returned when the id is not found, so callers cannot tell a missing
            // document from one whose stored status maps to NF.
            StatusNotasFiscais Status = StatusNotasFiscais.NF;
            if (result.HasRows)
            {
                while (result.Read())
                {
                    // The stored text is trimmed before lookup, so trailing padding on a
                    // fixed-width column does not stop the short name from matching.
                    Status = result["Status"].ToString().Trim().GetEnumByShortName<StatusNotasFiscais>();
                }
            }

            result.Close();

            return Status;
        }

        /// <summary>
        /// Stores the XML bytes for a document in DocumentosFiscaisArquivos, updating the existing
        /// row for idDFiscal or inserting one. SelectExibirDocumentoFiscal reads this column back
        /// when DocumentosFiscais.ArquivoNFe is NULL.
        /// </summary>
        public void GravarXML(long idDFiscal, byte[] arquivoXML)
        {
            // Conexão ao banco de dados.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                // Unlike the other methods, an open failure here is wrapped in an
                // ApplicationException that keeps the original as InnerException.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            var QRYSql = new StringBuilder();
            // The existence check and the UPDATE or INSERT run as one batch, so a single
            // ExecuteNonQuery performs the whole upsert.
            QRYSql.AppendLine("IF EXISTS(SELECT idDFiscal FROM DocumentosFiscaisArquivos WHERE idDFiscal = @idDFiscal)");
            QRYSql.AppendLine("BEGIN");
            QRYSql.AppendLine("	UPDATE DocumentosFiscaisArquivos SET ArquivoNFe = @ArquivoNFe");
            QRYSql.AppendLine("	WHERE idDFiscal = @idDFiscal");
            QRYSql.AppendLine("END ELSE BEGIN");
            QRYSql.AppendLine("	INSERT INTO DocumentosFiscaisArquivos(idDFiscal, ArquivoNFe)");
            QRYSql.AppendLine("	VALUES(@idDFiscal, @ArquivoNFe)");
            QRYSql.AppendLine("END");

            // The command must be enlisted in the transaction explicitly; a command on a
            // connection with a pending local transaction but no Transaction set fails when
            // executed.
            SqlTransaction objTransacao = conn.BeginTransaction();
            SqlCommand objCMD = new SqlCommand(QRYSql.ToString(), conn);
            objCMD.Transaction = objTransacao;
            
            objCMD.Parameters.AddWithValue("@ArquivoNFe", arquivoXML);
            objCMD.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            try
            {
                // Commit happens only after the batch succeeds; any error goes to the catch, which
                // undoes the partial write.
                objCMD.ExecuteNonQuery();
                objTransacao.Commit();
            }
            catch (Exception e)
            {
                // After rollback the error is rethrown with only its message, and the finally
                // block still closes and disposes the connection.
                objTransacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Returns every column listed below from ListaDocumentosFiscais as a DataTable, ordered by
        /// Cadastro and then Numero. The filter text is used as is and no parameters are attached,
        /// so any values must already be in that text.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            var QRYSql = new StringBuilder();
            QRYSql.AppendLine("SELECT");
            QRYSql.AppendLine("    idDFiscal,");
            QRYSql.AppendLine("    idPessoa,");
            QRYSql.AppendLine("    idEndereco,");
            QRYSql.AppendLine("    Emissao,");
            QRYSql.AppendLine("    DataEntrada,");
            QRYSql.AppendLine("    DataSaida,");
            QRYSql.AppendLine("    Cadastro,");
            QRYSql.AppendLine("    DataCancelamento,");
            QRYSql.AppendLine("    DataDisponivel,");
            QRYSql.AppendLine("    Tipo,");
            QRYSql.AppendLine("    NumSerie,");
            QRYSql.AppendLine("    COO,");
            QRYSql.AppendLine("    Homolog,");
            QRYSql.AppendLine("    Numero,");
            QRYSql.AppendLine("    Modelo,");
            QRYSql.AppendLine("    Serie,");
            QRYSql.AppendLine("    Natureza,");
            QRYSql.AppendLine("    Nome,");
            QRYSql.AppendLine("    CPFCNPJ,");
            QRYSql.AppendLine("    IE,");
            QRYSql.AppendLine("    Logradouro,");
            QRYSql.AppendLine("    Bairro,");
            QRYSql.AppendLine("    Cidade,");
            QRYSql.AppendLine("    UF,");
            QRYSql.AppendLine("    Telefone,");
            QRYSql.AppendLine("    TipoOperacao,");
            QRYSql.AppendLine("    Responsavel,");
            QRYSql.AppendLine("    InfoAdicionais,");
            QRYSql.AppendLine("    InfoContribuinte,");
            QRYSql.AppendLine("    TotalDesconto,");
            QRYSql.AppendLine("    TotalAcrescimo,");
            QRYSql.AppendLine("    TotalFrete,");
            QRYSql.AppendLine("    TotalSeguro,");
            QRYSql.AppendLine("    OutrasDespesas,");
            QRYSql.AppendLine("    CustoTotalProd,");
            QRYSql.AppendLine("    CustoMedioTotalProd,");
            QRYSql.AppendLine("    TotalProdutos,");
            QRYSql.AppendLine("    DescProduto,");
            QRYSql.AppendLine("    AcreProduto,");
            QRYSql.AppendLine("    TotalProdutoLiquido,");
            QRYSql.AppendLine("    LucroBrutoCustoProduto,");
            QRYSql.AppendLine("    LucroBrutoCustoMedioProduto,");
            QRYSql.AppendLine("    CustoTotalServ,");
            QRYSql.AppendLine("    TotalServicos,");
            QRYSql.AppendLine("    DescServico,");
            QRYSql.AppendLine("    AcreServico,");
            QRYSql.AppendLine("    TotalServicoLiquido,");
            QRYSql.AppendLine("    LucroBrutoCustoServico,");
            QRYSql.AppendLine("    Desconto,");
            QRYSql.AppendLine("    Acrescimo,");
            QRYSql.AppendLine("    TotalISS,");
            QRYSql.AppendLine("    BaseCalculoICMS,");
            QRYSql.AppendLine("    TotalICMS,");
            QRYSql.AppendLine("    TotalICMSST,");
            QRYSql.AppendLine("    TotalIPI,");
            QRYSql.AppendLine("    TotalNota,");
            QRYSql.AppendLine("    PIX,");
            QRYSql.AppendLine("    Dinheiro,");
            QRYSql.AppendLine("    Cheque,");
            QRYSql.AppendLine("    Cartao,");
            QRYSql.AppendLine("    Carteira,");
            QRYSql.AppendLine("    Status,");
            QRYSql.AppendLine("    Ref,");
            QRYSql.AppendLine("    ChaveDFiscal,");
            QRYSql.AppendLine("    TipoEmissao,");
            QRYSql.AppendLine("    ProtAutorizacao,");
            QRYSql.AppendLine("    ProtInutil");
            QRYSql.AppendLine("FROM ListaDocumentosFiscais");
            // filtro sits between FROM and ORDER BY, so it must be empty or a complete clause such
            // as "WHERE Tipo = 'F'"; a fragment without the keyword produces invalid SQL.
            QRYSql.AppendLine(filtro);
            // Sorting by Cadastro first keeps documents in registration order, and Numero breaks
            // ties between documents registered at the same time.
            QRYSql.AppendLine("ORDER BY Cadastro, Numero");

            // Conexão ao banco de dados.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            // Instância do comando.
            SqlCommand command = conn.CreateCommand();
            command.CommandText = QRYSql.ToString();

            DataTable dt = new DataTable();
            try
            {
                // DataTable.Load reads the whole result set, so all rows are in memory before the
                // connection is closed in the finally block.
                dt.Load(command.ExecuteReader());
            }
            catch (Exception e)
            {
                // Only the message is kept when rethrowing; the connection is still closed by the
                // finally block.
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return dt;
        }

        /// <summary>
        /// Builds the SELECT behind both Exibir overloads without a WHERE or ORDER BY, so
        /// ExibirDocumentoFiscal can append a filter. Column aliases with the cfop_, zpn_ and
        /// zacbr_ prefixes keep same-named columns from the joined tables apart in the resulting
        /// DataTable.
        /// </summary>
        private StringBuilder SelectExibirDocumentoFiscal()
        {
            var QRYSql = new StringBuilder();
            // DISTINCT collapses identical rows produced by the joins. Several BeldeBex or
            // FendaTro rows for one document still give several distinct rows, and all of them
            // reach MontarObjeto.
            QRYSql.AppendLine("SELECT distinct");
            QRYSql.AppendLine("	d.idEmitente,");
            QRYSql.AppendLine("	d.idDFiscal,");
            QRYSql.AppendLine("	d.idAPI,");
            QRYSql.AppendLine("	d.Tipo,");
            QRYSql.AppendLine("	d.Emissao,");
            QRYSql.AppendLine("	d.DataSaida,");
            QRYSql.AppendLine("	d.HoraSaida,");
            QRYSql.AppendLine("	d.DataEntrada,");
            QRYSql.AppendLine("	d.HoraEntrada,");
            QRYSql.AppendLine("	d.DataCancelamento,");
            QRYSql.AppendLine("	d.Numero,");
            QRYSql.AppendLine("	d.PesoLiquido,");
            QRYSql.AppendLine("	d.PesoBruto,");
            QRYSql.AppendLine("	d.idResponsavel,");
            QRYSql.AppendLine("	d.idPessoa,");
            QRYSql.AppendLine("	d.idEndereco,");
            QRYSql.AppendLine("	d.idSuperior,");
            QRYSql.AppendLine("	d.idAtendimento,");
            QRYSql.AppendLine("	d.Nome,");
            QRYSql.AppendLine("	d.CPFCNPJ,");
            QRYSql.AppendLine("	d.IE,");
            QRYSql.AppendLine("	d.IsentoIE,");
            QRYSql.AppendLine("	d.codSuframa,");
            QRYSql.AppendLine("	d.Email,");
            QRYSql.AppendLine("	d.Telefone,");
            QRYSql.AppendLine("	d.Pais,");
            QRYSql.AppendLine("	d.codPais,");
            QRYSql.AppendLine("	d.Logradouro,");
            QRYSql.AppendLine("	d.NumEndereco,");
            QRYSql.AppendLine("	d.Cep,");
            QRYSql.AppendLine("	d.Bairro,");
            QRYSql.AppendLine("	d.Cidade,");
            QRYSql.AppendLine("	d.codCidade,");
            QRYSql.AppendLine("	d.UF,");
            QRYSql.AppendLine("	d.codUF,");
            QRYSql.AppendLine("	d.Complemento,");
            QRYSql.AppendLine("	d.UFEmbarque,");
            QRYSql.AppendLine("	d.LocalEmbarque,");
            QRYSql.AppendLine("	d.Modelo,");
            QRYSql.AppendLine("	d.Serie,");
            QRYSql.AppendLine("	d.Natureza,");
            QRYSql.AppendLine("	d.TipoEmissao,");
            QRYSql.AppendLine("	d.TipoOperacao,");
            QRYSql.AppendLine("	d.FormaPagamento,");
            QRYSql.AppendLine("	d.ModFrete,");
            QRYSql.AppendLine("	d.InfoAdicionais,");
            QRYSql.AppendLine("	d.InfoContribuinte,");
            QRYSql.AppendLine("	d.Quantidade,");
            QRYSql.AppendLine("	d.Especie,");
            QRYSql.AppendLine("	d.Marca,");
            QRYSql.AppendLine("	d.Numeracao,");
            QRYSql.AppendLine("	d.FaturaNumero,");
            QRYSql.AppendLine("	d.FaturaValOriginal,");
            QRYSql.AppendLine("	d.FaturaValDesconto,");
            QRYSql.AppendLine("	d.FaturaValLiquido,");
            QRYSql.AppendLine("	d.ChaveNfe,");
            QRYSql.AppendLine("	d.ProtAutorizacao,");
            QRYSql.AppendLine("	d.ProtCancelamento,");
            QRYSql.AppendLine("	d.Lote,");
            QRYSql.AppendLine("	d.Recibo,");
            // The XML on DocumentosFiscais takes precedence; the copy in
            // DocumentosFiscaisArquivos, written by GravarXML, is used only when the first is
            // NULL.
            QRYSql.AppendLine("	COALESCE(d.ArquivoNFe, dfa.ArquivoNFe) ArquivoNFe,");
            QRYSql.AppendLine("	d.Finalidade,");
            QRYSql.AppendLine("	d.TpNFDebitoCredito,");
            QRYSql.AppendLine("	d.Status,");
            QRYSql.AppendLine("	d.COO,");
            QRYSql.AppendLine("	d.GNF,");
            QRYSql.AppendLine("	d.CancAntesSubTotal,");
            QRYSql.AppendLine("	d.OrdemDescAcre,");
            QRYSql.AppendLine("	d.NumSerie,");
            QRYSql.AppendLine("	d.Acrescimo,");
            QRYSql.AppendLine("	d.Desconto,");
            QRYSql.AppendLine("	d.Cadastro,");
            QRYSql.AppendLine("	d.Atualizacao,");
            QRYSql.AppendLine("	d.BaseCalculoICMS,");
            QRYSql.AppendLine("	d.BaseCalculoICMSST,");
            QRYSql.AppendLine("	d.TotalProdutos,");
            QRYSql.AppendLine("	d.TotalServicos,");
            QRYSql.AppendLine("	d.TotalSeguro,");
            QRYSql.AppendLine("	d.TotalII,");
            QRYSql.AppendLine("	d.PIS,");
            QRYSql.AppendLine("	d.OutrasDespesas,");
            QRYSql.AppendLine("	d.TotalICMS,");
            QRYSql.AppendLine("	d.TotalICMSST,");
            QRYSql.AppendLine("	d.TotalFrete,");
            QRYSql.AppendLine("	d.TotalDesconto,");
            QRYSql.AppendLine("	d.TotalIPI,");
            QRYSql.AppendLine("	d.COFINS,");
            QRYSql.AppendLine("	d.TotalNota,");
            QRYSql.AppendLine("	d.BaseCalculoISS,");
            QRYSql.AppendLine("	d.PISServico,");
            QRYSql.AppendLine("	d.TotalISS,");
            QRYSql.AppendLine("	d.COFINSServico,");
            QRYSql.AppendLine("	d.ISSNaoTributICMS,");
            QRYSql.AppendLine("	d.ValorRetidoPIS,");
            QRYSql.AppendLine("	d.PercentRetidoPIS,");
            QRYSql.AppendLine("	d.ValorRetidoCSLL,");
            QRYSql.AppendLine("	d.PercentRetidoCSLL,");
            QRYSql.AppendLine("	d.ValorRetidoIRRF,");
            QRYSql.AppendLine("	d.RetencaoPrevSocial,");
            QRYSql.AppendLine("	d.ValorRetidoCOFINS,");
            QRYSql.AppendLine("	d.PercentRetidoCOFINS,");
            QRYSql.AppendLine("	d.BaseCalculoIRRF,");
            QRYSql.AppendLine("	d.BCRetencaoPrevSocial,");
            QRYSql.AppendLine("	d.idTransportador,");
            QRYSql.AppendLine("	d.idEnderecoTrans,");
            QRYSql.AppendLine("	d.TranspNome,");
            QRYSql.AppendLine("	d.TranspCPFCNPJ,");
            QRYSql.AppendLine("	d.TranspUF,");
            QRYSql.AppendLine("	d.TranspIE,");
            QRYSql.AppendLine("	d.TranspIsentoIE,");
            QRYSql.AppendLine("	d.TranspLogradouro,");
            QRYSql.AppendLine("	d.TranspCidade,");
            QRYSql.AppendLine("	d.TranspCodUF,");
            QRYSql.AppendLine("	d.TranspCodCidade,");
            QRYSql.AppendLine("	d.TranspBaseCalculo,");
            QRYSql.AppendLine("	d.TranspValorServico,");
            QRYSql.AppendLine("	d.TranspAliquota,");
            QRYSql.AppendLine("	d.TranspICMSRetido,");
            QRYSql.AppendLine("	d.TranspRetencaoUF,");
            QRYSql.AppendLine("	d.TranspRetencaoCidade,");
            QRYSql.AppendLine("	d.TranspCFOP,");
            QRYSql.AppendLine("	d.TranspVeiculoPlaca,");
            QRYSql.AppendLine("	d.TranspVeiculoUF,");
            QRYSql.AppendLine("	d.TranspVeiculoRNTC,");
            QRYSql.AppendLine("	d.UFIESubstituto,");
            QRYSql.AppendLine("	d.IESubstituto,");
            QRYSql.AppendLine("	d.Dinheiro,");
            QRYSql.AppendLine("	d.Cartao,");
            QRYSql.AppendLine("	d.Carteira,");
            QRYSql.AppendLine("	d.Cheque,");
            QRYSql.AppendLine("	d.MD5,");
            QRYSql.AppendLine("	d.NaoMovEstoque,");
            QRYSql.AppendLine("	d.Situacao,");
            QRYSql.AppendLine("	d.VTotTrib,");
            QRYSql.AppendLine("	d.DeduzirISS,");
            QRYSql.AppendLine("	d.DestacarISS,");
            QRYSql.AppendLine("	d.Linha1,");
            QRYSql.AppendLine("	d.Linha2,");
            QRYSql.AppendLine("	d.Linha3,");
            QRYSql.AppendLine("	d.Linha4,");
            QRYSql.AppendLine("	d.ISSRegimeEspecial,");
            QRYSql.AppendLine("	d.ISSTotDeducoes,");
            QRYSql.AppendLine("	d.ISSTotOutros,");
            QRYSql.AppendLine("	d.ISSTotDescIncond,");
            QRYSql.AppendLine("	d.ISSTotDescCond,");
            QRYSql.AppendLine("	d.ISSTotRetencoes,");
            QRYSql.AppendLine("	d.ISSDataPrestacao,");
            QRYSql.AppendLine("	d.IndicPresenca,");
            QRYSql.AppendLine("	d.JustCancelamento,");
            QRYSql.AppendLine("	d.IM,");
            QRYSql.AppendLine("	d.LocalDespacho,");
            QRYSql.AppendLine("	d.vFCPUFDest,");
            QRYSql.AppendLine("	d.vICMSUFDest,");
            QRYSql.AppendLine("	d.vICMSUFRemet,");
            QRYSql.AppendLine("	d.IndIEDest,");
            QRYSql.AppendLine("	d.idDest,");
            QRYSql.AppendLine("	d.Homolog,");
            QRYSql.AppendLine("	d.QRCode,");
            QRYSql.AppendLine("	d.DataAutorizacao,");
            QRYSql.AppendLine("	d.dhCont,");
            QRYSql.AppendLine("	d.JustContingencia,");
            QRYSql.AppendLine("	d.xImprimeFatura,");
            QRYSql.AppendLine("	d.xMovimentaFinanceiro,");
            QRYSql.AppendLine("	d.vICMSDesonTot,");
            QRYSql.AppendLine("	d.vFCPTot,");
            QRYSql.AppendLine("	d.vFCPSTTot,");
            QRYSql.AppendLine("	d.vFCPSTRetTot,");
            QRYSql.AppendLine("	d.vIPIDevolTot,");
            QRYSql.AppendLine("	d.DescFinanc,");
            // Uses the same precedence as ArquivoNFe: the DocumentosFiscais column first, then the
            // DocumentosFiscaisArquivos copy.
            QRYSql.AppendLine("	COALESCE(d.ArquivoXMLCanc, dfa.ArquivoXMLCanc) ArquivoXMLCanc,");
            QRYSql.AppendLine("	d.ProtAutorizacaoNFSe,");
            QRYSql.AppendLine("	d.ProtCancelamentoNFSe,");
            QRYSql.AppendLine("	d.idNFSe,");
            QRYSql.AppendLine("	d.CodVerificacao,");
            QRYSql.AppendLine("	d.ErroNFSe,");
            QRYSql.AppendLine("	d.cMsg,");
            QRYSql.AppendLine("	d.xMsg,");
            QRYSql.AppendLine("	d.cNF,");
            QRYSql.AppendLine("	d.IND_NAT_RET,");
            QRYSql.AppendLine("	d.IND_NAT_REC,");
            QRYSql.AppendLine("	d.IND_DEC,");
            QRYSql.AppendLine("	d.COD_REC,");
            QRYSql.AppendLine("	d.ArqLog,");
            QRYSql.AppendLine("	d.PIX,");
            QRYSql.AppendLine("	d.DigestValue,");
            QRYSql.AppendLine("	d.verAplic,");
            QRYSql.AppendLine("	d.TipoRecolhimento,");
            QRYSql.AppendLine("	d.TipoRetenPisCofinsCsll,");
            // These emitter columns come from the inner-joined Emitentes, Cidades and Estados
            // rows, under aliases distinct from the document's own CPFCNPJ and UF.
            QRYSql.AppendLine("	e.CNPJ EmitenteCNPJ,");
            QRYSql.AppendLine("	uf.codEstado EmitenteUF,");
            QRYSql.AppendLine("	p.Nome Responsavel,");
            QRYSql.AppendLine("	c.SIAFI SIAFI,");
            QRYSql.AppendLine("	tc.CFOP,");
            QRYSql.AppendLine("	tc.Descricao cfop_descricao,");
            QRYSql.AppendLine("	tc.Tipo cfop_tipo,");
            QRYSql.AppendLine("	tc.Destino cfop_destino,");
            QRYSql.AppendLine("	tc.xEstoque cfop_xestoque,");
            QRYSql.AppendLine("	tc.xFinanceiro cfop_xfinanceiro,");
            QRYSql.AppendLine("	tc.idPCC cfop_idpcc,");
            // All zpn_ and zacbr_ columns are NULL when the document has no row in BeldeBex or
            // FendaTro respectively, because those joins are LEFT JOINs.
            QRYSql.AppendLine("	zpn.IdDFiscal zpn_IdDFiscal,");
            QRYSql.AppendLine("	zpn.Id zpn_Id,");
            QRYSql.AppendLine("	zpn.ProtLote zpn_ProtLote,");
            // When zpn.ProtCancelamento is NULL, zpn.Protocolo is returned under the same alias;
            // the zacbr columns have no such fallback.
            QRYSql.AppendLine("	COALESCE(zpn.ProtCancelamento, zpn.Protocolo) zpn_ProtCancelamento,");
            QRYSql.AppendLine("	zpn.Cadastro zpn_Cadastro,");
            QRYSql.AppendLine("	zpn.Atualizacao zpn_Atualizacao,");
            QRYSql.AppendLine("	zacbr.IdDFiscal zacbr_IdDFiscal,");
            QRYSql.AppendLine("	zacbr.Id zacbr_Id,");
            QRYSql.AppendLine("	zacbr.ProtLote zacbr_ProtLote,");
            QRYSql.AppendLine("	zacbr.ProtCancelamento zacbr_ProtCancelamento,");
            QRYSql.AppendLine("	zacbr.Cadastro zacbr_Cadastro,");
            QRYSql.AppendLine("	zacbr.Atualizacao zacbr_Atualizacao");
            QRYSql.AppendLine("FROM DocumentosFiscais d");
            // Only the item with idDFiscalItem = 1 is joined, so the cfop_ columns describe that
            // first item's CFOP. A document with no such item still returns, with NULL CFOP data.
            QRYSql.AppendLine("LEFT JOIN DocumentosFiscaisItens dfi ON dfi.idDFiscal = d.idDFiscal AND dfi.idDFiscalItem = 1");
            QRYSql.AppendLine("LEFT JOIN TabelaCFOP tc ON tc.CFOP = dfi.CFOP");
            QRYSql.AppendLine("LEFT JOIN BeldeBex zpn ON zpn.IdDFiscal = d.idDFiscal");
            QRYSql.AppendLine("LEFT JOIN FendaTro zacbr ON zacbr.IdDFiscal = d.idDFiscal");
            // These three joins are inner joins, so a document whose emitter, the emitter's city
            // or that city's state has no matching row is left out entirely and Exibir returns
            // null for it.
            QRYSql.AppendLine("JOIN Emitentes e ON e.idEmitente = d.idEmitente");
            QRYSql.AppendLine("JOIN Cidades c ON c.idCidade = e.idCidade");
            QRYSql.AppendLine("JOIN Estados uf ON uf.idEstado = c.idEstado");
            // The responsible person is optional; without a match, the Responsavel column is NULL
            // instead of the row being dropped.
            QRYSql.AppendLine("LEFT JOIN Pessoas p ON p.idPessoa = d.idResponsavel");
            // This join supplies the fallback XML columns used in the COALESCE expressions above;
            // at most one row per idDFiscal is expected, since GravarXML updates an existing row
            // rather than adding another.
            QRYSql.AppendLine("LEFT JOIN DocumentosFiscaisArquivos dfa ON dfa.idDFiscal = d.idDFiscal");

            return QRYSql;
        }

        /// <summary>
        /// Runs the shared SELECT with the given WHERE text and parameters, and returns the object
        /// built by MontarObjeto, or null when no row matches. The parameter names in filtro must
        /// match those in parametros.
        /// </summary>
        private DocumentosFiscais ExibirDocumentoFiscal(string filtro, List<SqlParameter> parametros)
        {
            var QRYSql = SelectExibirDocumentoFiscal();
            // The filter goes after the last JOIN, so it must begin with WHERE and use the table
            // aliases declared there, such as d.
            QRYSql.AppendLine(filtro);

            // SqlDataAdapter opens and closes its own connection during Fill, so no explicit Open
            // or Close is needed here.
            var conn = new SqlDataAdapter(QRYSql.ToString(), Dados.StringDeConexao);

            // Carregar os parametros para a consulta SQL.
            foreach (var parametro in parametros)
            {
                // SqlParameter instances can belong to only one command at a time, so each call
                // must supply new parameter objects, as both Exibir overloads do.
                conn.SelectCommand.Parameters.Add(parametro);
            }

            // Executar a consulta SQL.
            DataTable dt = new DataTable();
            try
            {
                conn.Fill(dt);

                if (dt.Rows.Count > 0)
                {
                    // The whole table is passed on, including any extra rows produced by the
                    // one-to-many LEFT JOINs.
                    return MontarObjeto(dt);
                }
                else
                {
                    // null is the "not found" signal for both Exibir overloads.
                    return null;
                }
            }
            catch (Exception e)
            {
                // Only the message is rethrown; the adapter is still disposed by the finally
                // block.
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Dispose();
            }
        }

        /// <summary>
        /// Looks up a single document by its idDFiscal through the shared SELECT and returns null
        /// when it is not found.
        /// </summary>
        public DocumentosFiscais Exibir(int idEmitente, long idDFiscal)
        {
            return ExibirDocumentoFiscal(
                filtro: "where d.idDFiscal = @idDFiscal",
                parametros: new List<SqlParameter> {
                    new SqlParameter("@idDFiscal", idDFiscal),
                });
        }

        /// <summary>
        /// Looks up a document by its access key through the shared SELECT, returning null when no
        /// document has that key.
        /// </summary>
        public DocumentosFiscais Exibir(string ChaveNFe)
        {
            return ExibirDocumentoFiscal(
                filtro: "where d.ChaveNFe = @ChaveNFe",
                parametros: new List<SqlParameter> {
                    new SqlParameter("@ChaveNFe", ChaveNFe),
                });
        }
    }
}
