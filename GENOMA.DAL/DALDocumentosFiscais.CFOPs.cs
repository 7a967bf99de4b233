/*
 * Reads and edits the CFOP settings in TabelaCFOP, and builds the SQL batches that other members
 * of this partial class run on fiscal documents, Atendimentos, PreVendas, Titulos and Lancamentos.
 * Each public method opens its own SqlConnection from Dados.StringDeConexao and runs one
 * statement. On failure it throws a new plain Exception that carries only the original message.
 * The single-statement updates run inside a local transaction, which is committed or rolled back
 * before the connection is closed in finally. The private Montar methods only return SQL text, and
 * their @ parameters must be bound by whoever executes them. Several of them splice a codigos
 * string directly after IN, so that string must already contain the parentheses, as in "(10,11)".
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Returns one grid row per CFOP, together with its linked ledger account if it has one.
        /// The filtro text is appended as raw SQL after the built-in WHERE condition, so it must be
        /// empty or begin with a connector such as AND. An empty string returns every row that
        /// passes the built-in condition.
        /// </summary>
        public List<CFOPGridRow> ListaCFOPs(string filtro)
        {
            // If Open fails, the connection is closed and disposed here, because nothing later in
            // the method would do it.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("SELECT");
            cquery.AppendLine("	t.CFOP,");
            cquery.AppendLine("	t.Descricao,");
            cquery.AppendLine("	t.Tipo,");
            cquery.AppendLine("	t.Destino,");
            cquery.AppendLine("	t.xEstoque,");
            cquery.AppendLine("	t.xFinanceiro,");
            cquery.AppendLine("	t.xDevol,");
            cquery.AppendLine("	t.xTransf,");
            cquery.AppendLine("	pcc.COD_CTA,");
            cquery.AppendLine("	pcc.NOME_CTA");
            cquery.AppendLine("FROM tabelaCFOP t");
            // A LEFT JOIN keeps CFOPs that have no idPCC or no matching account, and for those the
            // COD_CTA and NOME_CTA columns come back NULL.
            cquery.AppendLine("LEFT JOIN PContasContabil pcc ON pcc.idPCC = t.idPCC");
            // Excludes CFOP numbers that are exact multiples of 50. For example, 5100 % 50 = 0, so
            // 5100 is dropped, while 5102 % 50 = 2, so 5102 is kept.
            cquery.AppendLine("WHERE t.CFOP % 50 <> 0");
            cquery.AppendLine(filtro);
            cquery.AppendLine("ORDER BY t.CFOP");

            SqlCommand cmd = new SqlCommand(cquery.ToString(), conexao);

            SqlDataReader dr;

            try
            {
                // With CloseConnection, closing the reader further down also closes the
                // connection, and that is the only place this method releases it on success.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<CFOP> cfops = new List<CFOP>();

            // When the query returns no rows, the loop is skipped and the method returns an empty
            // list.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Convert.ToInt16 throws OverflowException for values above 32767, and
                    // Convert.ToBoolean throws on DBNull, so the CFOP and the four flag columns
                    // must hold non-null values in range. The account object is created only when
                    // COD_CTA is not NULL. A NULL NOME_CTA then becomes an empty string, because
                    // DBNull.ToString returns "".
                    cfops.Add(new CFOP
                    {
                        NumCFOP = Convert.ToInt16(dr["CFOP"]),
                        Descricao = dr["Descricao"].ToString(),
                        Tipo = dr["Tipo"].ToString(),
                        Destino = dr["Destino"].ToString(),
                        xEstoque = Convert.ToBoolean(dr["xEstoque"]),
                        xFinanceiro = Convert.ToBoolean(dr["xFinanceiro"]),
                        xDevol = Convert.ToBoolean(dr["xDevol"]),
                        xTransf = Convert.ToBoolean(dr["xTransf"]),
                        ContaContabil = dr["COD_CTA"] == DBNull.Value ? null : new PContasContabil
                        {
                            COD_CTA = dr["COD_CTA"].ToString(),
                            NOME_CTA = dr["NOME_CTA"].ToString(),
                        }
                    });
                }
            }

            dr.Close();

            // Each CFOP is converted with ToGridRow, and the list keeps the ORDER BY t.CFOP
            // sequence from the query.
            return cfops.Select(x => x.ToGridRow()).ToList() ?? new List<CFOPGridRow>();
        }

        /// <summary>
        /// Writes the four flags and the ledger account link for the single row whose CFOP equals
        /// NumCFOP. A null ContaContabil stores NULL in idPCC, which removes the link. If no row
        /// matches, nothing changes and no error is raised.
        /// </summary>
        public void ConfigurarCFOP(CFOP cfop)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder cquery = new StringBuilder();
            cquery.AppendLine("UPDATE TabelaCFOP SET");
            cquery.AppendLine("    xEstoque = @xEstoque,");
            cquery.AppendLine("    xFinanceiro = @xFinanceiro,"); 
            cquery.AppendLine("    xDevol = @xDevol,");
            cquery.AppendLine("    xTransf = @xTransf,");
            cquery.AppendLine("    idPCC = @idPCC");
            cquery.AppendLine("WHERE CFOP = @CFOP");

            // SqlClient requires every command run on a connection with a pending local
            // transaction to have its Transaction set, and the assignment just below does that.
            // Without it, ExecuteNonQuery throws InvalidOperationException.
            SqlTransaction transaction = conexao.BeginTransaction();

            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = cquery.ToString();

            cmd.Parameters.AddWithValue("@xEstoque", cfop.xEstoque);
            cmd.Parameters.AddWithValue("@xFinanceiro", cfop.xFinanceiro);
            cmd.Parameters.AddWithValue("@xDevol", cfop.xDevol);
            cmd.Parameters.AddWithValue("@xTransf", cfop.xTransf);
            if (cfop.ContaContabil == null)
                cmd.Parameters.AddWithValue("@idPCC", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idPCC", cfop.ContaContabil.idPCC);
            cmd.Parameters.AddWithValue("@CFOP", cfop.NumCFOP);

            try
            {
                cmd.ExecuteNonQuery();

                transaction.Commit();
            }
            catch (Exception ex)
            {

                // The rollback happens before the rethrow, and finally then closes the connection
                // on both the success path and the failure path.
                transaction.Rollback();

                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
        
        /// <summary>
        /// Sets the same ledger account on every CFOP in the list. The numbers are joined into the
        /// IN list, so [5102, 6102] becomes "IN (5102,6102)". An empty list produces "IN ()", which
        /// SQL Server rejects, so the method rolls back and throws.
        /// </summary>
        public void CFOPs_AlterarPCC(List<Int16> cfops, int idPCC)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction transaction = conexao.BeginTransaction();

            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = "UPDATE TabelaCFOP SET idPCC = @idPCC WHERE CFOP IN (" + string.Join(",", cfops) + ")";
            // Any idPCC of zero or below is stored as NULL and clears the account link. For
            // example, 0 removes it, while 12 links account 12.
            if (idPCC <= 0)
                cmd.Parameters.AddWithValue("@idPCC", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idPCC", idPCC);

            try
            {
                cmd.ExecuteNonQuery();

                transaction.Commit();
            }
            catch (Exception ex)
            {

                transaction.Rollback();

                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Sets the xEstoque flag on every listed CFOP, sending true as 1 and false as 0. The list
        /// rules match CFOPs_AlterarPCC, including the failure on an empty list.
        /// </summary>
        public void CFOPs_AlterarMovEst(List<Int16> cfops, bool movEst)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction transaction = conexao.BeginTransaction();

            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = "UPDATE TabelaCFOP SET xEstoque = @xEstoque WHERE CFOP IN (" + string.Join(",", cfops) + ")";
            cmd.Parameters.AddWithValue("@xEstoque", movEst ? 1 : 0);

            try
            {
                cmd.ExecuteNonQuery();

                transaction.Commit();
            }
            catch (Exception ex)
            {

                transaction.Rollback();

                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Sets the xFinanceiro flag on every listed CFOP in the same way, with the same IN-list
        /// rules as the two methods above.
        /// </summary>
        public void CFOPs_AlterarMovFin(List<Int16> cfops, bool movFin)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            SqlTransaction transaction = conexao.BeginTransaction();

            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = "UPDATE TabelaCFOP SET xFinanceiro = @xFinanceiro WHERE CFOP IN (" + string.Join(",", cfops) + ")";
            cmd.Parameters.AddWithValue("@xFinanceiro", movFin ? 1 : 0);

            try
            {
                cmd.ExecuteNonQuery();

                transaction.Commit();
            }
            catch (Exception ex)
            {

                transaction.Rollback();

                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns every documentosfiscais column for type 'C' rows of one series whose emissao is
        /// after dataInicial and no later than dataFinal. The start date is excluded and the end
        /// date is included. A null NumeroSerie is sent as an empty string. SqlDataAdapter.Fill
        /// opens and closes its own connection.
        /// </summary>
        public DataTable ListaCuponsPeriodo(DateTime dataInicial, DateTime dataFinal, string NumeroSerie)
        {
            try
            {
                DataTable tabela = new DataTable();
                // The series is passed as a parameter, while both date bounds are written into the
                // SQL text as quoted literals.
                string selectQuery = "select * from documentosfiscais where tipo = 'C' and NumSerie = @NumSerie and emissao > '" + dataInicial.ToString("yyyy-dd-MM") + "' and emissao <= '" + dataFinal.ToString("yyyy-dd-MM") + "'";
                SqlDataAdapter sda = new SqlDataAdapter(selectQuery, Dados.StringDeConexao);
                sda.SelectCommand.Parameters.AddWithValue("@NumSerie", NumeroSerie ?? "");
                sda.Fill(tabela);

                return tabela;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message ?? "");
            }
        }

        private string MontarSQLAtualizarDadosDocumentosFiscais()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update DocumentosFiscais set");
            cquery.AppendLine("    status = @status,");
            cquery.AppendLine("    DataAutorizacao = @dataAutorizacao,");
            cquery.AppendLine("    Numero = coalesce(@NumeroNFSe, Numero),");
            cquery.AppendLine("    ChaveNfe = @chaveNFSe,");
            cquery.AppendLine("    idNFSe = @idNFSe,");
            cquery.AppendLine("    FaturaNumero = @FaturaNumero,");
            cquery.AppendLine("    CodVerificacao = @CodVerificacao,");
            cquery.AppendLine("    Lote = @Lote");
            cquery.AppendLine("where idDFiscal = @idDFiscal");
            cquery.AppendLine("select Emissao from DocumentosFiscais where idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        private string MontarSQLRegistrarIdDFiscalAtendimentosItens(string codigos)
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update AtendimentosItens set idDFiscal = @idDFiscal");
            cquery.AppendLine("from DocumentosFiscaisItens dfi");
            cquery.AppendLine("join AtendimentosItens ai on ai.idItem = dfi.idItem and ai.idCodBarras = dfi.idCodBarras");
            cquery.AppendLine("where dfi.idDFiscal = @idDFiscal");
            cquery.AppendLine("and ai.idAtendimento IN " + codigos);

            return cquery.ToString();
        }

        /// <summary>
        /// Runs only when some Configuracoes row has xRegistrarEntrega = 1. In that case, items of
        /// type 'E' that are not yet executed are stamped with the server's current time. It
        /// filters on idDFiscal, so only items that are already linked to the document are
        /// affected.
        /// </summary>
        private string MontarSQLRegistrarItensEntrega()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("if exists (select 1 from Configuracoes where xRegistrarEntrega = 1)");
            cquery.AppendLine("	update AtendimentosItens set Executado = getdate()");
            cquery.AppendLine("    where TipoEntrega = 'E'");
            cquery.AppendLine("    and Executado is null");
            cquery.AppendLine("    and idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        private string MontarSQLAtualizarDadosAtendimentosVinculados(string codigos)
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update Atendimentos set");
            cquery.AppendLine("    Fechamento = @Emissao,");
            cquery.AppendLine("    Parcial = COALESCE((select TOP 1 1 from AtendimentosItens where idAtendimento = Atendimentos.idAtendimento and idDFiscal is null), 0)");
            cquery.AppendLine("where idAtendimento in " + codigos);

            return cquery.ToString();
        }

        private string MontarSQLAtualizarFormasPagamentosAtendimentos(string codigos)
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("DECLARE @AUX TABLE(");
            cquery.AppendLine("	idAtendimento BIGINT,");
            cquery.AppendLine("	tPag int,");
            cquery.AppendLine("	Dinheiro DECIMAL(18, 2),");
            cquery.AppendLine("	Cheque DECIMAL(18, 2),");
            cquery.AppendLine("	Cartao DECIMAL(18, 2),");
            cquery.AppendLine("	Carteira DECIMAL(18, 2),");
            cquery.AppendLine("	Vale DECIMAL(18, 2),");
            cquery.AppendLine("	PIX DECIMAL(18, 2))");
            cquery.AppendLine("INSERT INTO @AUX");
            cquery.AppendLine("SELECT");
            cquery.AppendLine("	adp.idAtendimento,");
            cquery.AppendLine("	MIN(adp.tPag),");
            cquery.AppendLine("	SUM(CASE WHEN adp.tPag = 1 THEN adp.vPag - adp.Troco ELSE 0 END),");
            cquery.AppendLine("	SUM(CASE WHEN adp.tPag = 2 THEN adp.vPag - adp.Troco ELSE 0 END),");
            cquery.AppendLine("	SUM(CASE WHEN adp.tPag IN (3, 4) THEN adp.vPag - adp.Troco ELSE 0 END),");
            cquery.AppendLine("	SUM(CASE WHEN adp.tPag = 5 THEN adp.vPag - adp.Troco ELSE 0 END),");
            cquery.AppendLine("	SUM(CASE WHEN adp.tPag = 12 THEN adp.vPag - adp.Troco ELSE 0 END),");
            cquery.AppendLine("	SUM(CASE WHEN adp.tPag = 17 THEN adp.vPag - adp.Troco ELSE 0 END)");
            cquery.AppendLine("FROM AtendimentosDetalhesPagto adp");
            cquery.AppendLine("JOIN Atendimentos a on a.idAtendimento = adp.idAtendimento");
            cquery.AppendLine("WHERE a.idAtendimento IN " + codigos);
            cquery.AppendLine("GROUP BY adp.idAtendimento");
            cquery.AppendLine("UPDATE Atendimentos SET");
            cquery.AppendLine("	Dinheiro = X.Dinheiro,");
            cquery.AppendLine("	Cheque = x.Cheque,");
            cquery.AppendLine("	Cartao = x.Cartao,");
            cquery.AppendLine("	Carteira = x.Carteira,");
            cquery.AppendLine("	ValeCompra = x.Vale,");
            cquery.AppendLine("	PIX = x.PIX");
            cquery.AppendLine("FROM Atendimentos a");
            cquery.AppendLine("JOIN @AUX x on x.idAtendimento = a.idAtendimento");

            return cquery.ToString();
        }

        /// <summary>
        /// Rewrites Titulos text that cites the Atendimento as 'FT' plus its id, replacing it with
        /// a model prefix plus the document Numero. For example, with idAtendimento 123, Modelo
        /// '65' and Numero 456, 'FT123' becomes 'NFCe456'. Models not listed use 'DF'. Numero
        /// should already be set, because a NULL Numero makes the replacement text NULL.
        /// </summary>
        private string MontarSQLAtualizarDadosDocFiscalTitulos()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("DECLARE @Modelo VARCHAR(4)");
            cquery.AppendLine("SELECT @Modelo = ");
            cquery.AppendLine("	CASE Modelo");
            cquery.AppendLine("		WHEN '55' THEN 'NFe' ");
            cquery.AppendLine("		WHEN '65' THEN 'NFCe'");
            cquery.AppendLine("		WHEN 'SE' THEN 'NFSe'");
            cquery.AppendLine("		WHEN 'SV' THEN 'NFS'");
            cquery.AppendLine("	ELSE 'DF' END");
            cquery.AppendLine("FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal");
            cquery.AppendLine("UPDATE Titulos SET");
            cquery.AppendLine("	Documento = REPLACE(Documento, 'FT' + CAST(t.idAtendimento AS VARCHAR), @Modelo + CAST(df.Numero AS VARCHAR)),");
            cquery.AppendLine("	Historico = REPLACE(Historico, 'FT' + CAST(t.idAtendimento AS VARCHAR), @Modelo + CAST(df.Numero AS VARCHAR))");
            cquery.AppendLine("FROM DocumentosFiscais df");
            cquery.AppendLine("JOIN Titulos t ON t.idAtendimento = df.idAtendimento");
            cquery.AppendLine("WHERE df.idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        /// <summary>
        /// Stamps the server's current time as Fechamento on every PreVendas row of the listed
        /// Atendimentos.
        /// </summary>
        private string MontarSQLFecharPreVenda(string codigos)
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update PreVendas set Fechamento = getdate()");
            cquery.AppendLine("where idAtendimento IN " + codigos);

            return cquery.ToString();
        }

        /// <summary>
        /// Records a cancellation or denial on one document: status, date, justification and the
        /// authority identifiers. Unlike the authorization batch, it leaves Numero untouched.
        /// </summary>
        private string MontarSQLRegistrarCancelamentoOuDenegacao()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update DocumentosFiscais set");
            cquery.AppendLine("    Status = @status,");
            cquery.AppendLine("    DataCancelamento = @dataCancelamento,");
            cquery.AppendLine("    JustCancelamento = @justCancelamento,");
            cquery.AppendLine("    ChaveNfe = @chaveNFSe,");
            cquery.AppendLine("    idNFSe = @idNFSe,");
            cquery.AppendLine("    FaturaNumero = @FaturaNumero,");
            cquery.AppendLine("    CodVerificacao = @CodVerificacao,");
            cquery.AppendLine("    Lote = @Lote");
            cquery.AppendLine("where idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        /// <summary>
        /// Clears idDFiscal on every item linked to the document, which reverses the link made by
        /// MontarSQLRegistrarIdDFiscalAtendimentosItens.
        /// </summary>
        private string MontarSQLRemoverIdDFiscalAtendimentosItens()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update AtendimentosItens set idDFiscal = null");
            cquery.AppendLine("where idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        /// <summary>
        /// If no item of the Atendimento is linked to a different document, it clears DAV and
        /// Fechamento, which reopens the Atendimento fully. Otherwise it sets Parcial to 1 and
        /// copies the Emissao of one of those other documents, and TOP 1 without ORDER BY does not
        /// fix which one. Items with a NULL idDFiscal fail the != test, so they never count as
        /// linked elsewhere.
        /// </summary>
        private string MontarSQLAbrirAtendimentoVinculado()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("IF NOT EXISTS (select ai.idDFiscal");
            cquery.AppendLine("				from AtendimentosItens ai");
            cquery.AppendLine("				where ai.idAtendimento = @idAtendimento");
            cquery.AppendLine("				and ai.idDFiscal != @idDFiscal)");
            cquery.AppendLine("BEGIN");
            cquery.AppendLine("    UPDATE Atendimentos SET DAV = null, Fechamento = null");
            cquery.AppendLine("	WHERE idAtendimento = @idAtendimento");
            cquery.AppendLine("END ELSE BEGIN");
            cquery.AppendLine("     UPDATE Atendimentos SET");
            cquery.AppendLine("        Parcial = 1,");
            cquery.AppendLine("        Fechamento = (select TOP 1 df.Emissao from AtendimentosItens ai");
            cquery.AppendLine("						join DocumentosFiscais df on df.idDFiscal = ai.idDFiscal");
            cquery.AppendLine("						where ai.idAtendimento = @idAtendimento and ai.idDFiscal != @idDFiscal)");
            cquery.AppendLine("     WHERE idAtendimento = @idAtendimento");
            cquery.AppendLine("END");

            return cquery.ToString();
        }

        /// <summary>
        /// Zeroes the payment totals only for listed Atendimentos that have neither Fechamento nor
        /// DataFatura. Atendimentos that are still closed keep their totals, so this only takes
        /// effect after the reopening has cleared Fechamento.
        /// </summary>
        private string MontarSQLZerarDadosFormasPagamentosAtendimentos(string codigos)
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("UPDATE Atendimentos SET");
            cquery.AppendLine("	Dinheiro = 0,");
            cquery.AppendLine("	Cheque = 0,");
            cquery.AppendLine("	Cartao = 0,");
            cquery.AppendLine("	Carteira = 0,");
            cquery.AppendLine("	ValeCompra = 0,");
            cquery.AppendLine("	PIX = 0");
            cquery.AppendLine("WHERE idAtendimento IN " + codigos);
            cquery.AppendLine("AND Fechamento IS NULL");
            cquery.AppendLine("AND DataFatura IS NULL");

            return cquery.ToString();
        }

        /// <summary>
        /// Deletes only titles of the document that are unpaid (DataBaixa is NULL) and have no
        /// idAtendimento. It must run before MontarSQLDesvincularTitulos, because once idDFiscal is
        /// nulled this batch would match nothing.
        /// </summary>
        private string MontarSQLRemoverTitulosVinculados()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("delete from Titulos where idDFiscal = @idDFiscal and DataBaixa is null and idAtendimento is null");

            return cquery.ToString();
        }

        /// <summary>
        /// Detaches every remaining title from the document by setting idDFiscal to NULL, and
        /// deletes none of them.
        /// </summary>
        private string MontarSQLDesvincularTitulos()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update Titulos set idDFiscal = null where idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        /// <summary>
        /// Soft-deletes the document's entries. xDel becomes 1 only on rows without idAtendimento,
        /// and the others keep their current xDel. Every row of the document still gets
        /// xidPessoaDel and a new Atualizacao.
        /// </summary>
        private string MontarSQLDeletarLancamentos()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update Lancamentos set");
            cquery.AppendLine("    xDel = case when idAtendimento is null then 1 else xDel end,");
            cquery.AppendLine("    xidPessoaDel = @xidPessoaDel,");
            cquery.AppendLine("    Atualizacao = getdate()");
            cquery.AppendLine("where idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        private string MontarSQLAtualizarDocumentoFiscalNaoVinculadoComAtendimentos()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("update DocumentosFiscais set");
            cquery.AppendLine("    status = @status,");
            cquery.AppendLine("    DataCancelamento = @dataCancelamento,");
            cquery.AppendLine("    JustCancelamento = @justCancelamento,");
            cquery.AppendLine("    DataAutorizacao = @dataAutorizacao,");
            cquery.AppendLine("    Situacao = (case @status when 'CA' then 2 when 'DN' then 4 else (case when Finalidade = 2 then 6 else Situacao end) end),");
            cquery.AppendLine("    ChaveNfe = @chaveNFSe,");
            cquery.AppendLine("    idNFSe = @idNFSe,");
            cquery.AppendLine("    FaturaNumero = @FaturaNumero,");
            cquery.AppendLine("    Numero = coalesce(@NumeroNFSe, Numero),");
            cquery.AppendLine("    CodVerificacao = @CodVerificacao,");
            cquery.AppendLine("    Lote = @Lote");
            cquery.AppendLine("where idDFiscal = @idDFiscal and (status not in ('AU', 'CA', 'DN') or (@status = 'CA' and status = 'AU'))");

            return cquery.ToString();
        }

        /// <summary>
        /// Copies xEstoque onto each item of the document from its CFOP's setting. Items of Tipo 7
        /// take Configuracoes.EstoqueUsoConsumo instead. Items whose CFOP has no row in TabelaCFOP
        /// drop out of the inner join and keep their value.
        /// </summary>
        private string MontarSQLRegistrarXEstoque()
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("declare @euc bit");
            cquery.AppendLine("select @euc = EstoqueUsoConsumo from Configuracoes");
            cquery.AppendLine("update DocumentosFiscaisItens set");
            cquery.AppendLine("    xEstoque = case when dfi.Tipo != 7 then tc.xEstoque else @euc end");
            cquery.AppendLine("from DocumentosFiscaisItens dfi");
            cquery.AppendLine("join TabelaCFOP tc on tc.CFOP = dfi.CFOP");
            cquery.AppendLine("where idDFiscal = @idDFiscal");

            return cquery.ToString();
        }

        /// <summary>
        /// Acts only when the document is of Modelo '65'. It gives listed Atendimentos that lack a
        /// DAV the next number after the highest existing DAV, and also sets their DAVImpresso,
        /// Finalizado and Integrar flags to 1. For example, a current highest DAV of 41 gives 42,
        /// and 1 is used when no DAV exists yet.
        /// </summary>
        private string MontarSQLRegistrarDAVNFCe(string codigos)
        {
            StringBuilder cquery = new StringBuilder();

            cquery.AppendLine("IF EXISTS(SELECT * FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal AND Modelo = '65')");
            cquery.AppendLine("    UPDATE Atendimentos SET DAV = (SELECT COALESCE(MAX(a.DAV) + 1, 1) FROM Atendimentos a WHERE a.DAV IS NOT NULL), DAVImpresso = 1, Finalizado = 1, Integrar = 1, Atualizacao = getdate()");
            cquery.AppendLine("    WHERE idAtendimento IN " + codigos + " AND DAV IS NULL");

            return cquery.ToString();
        }
    }
}
