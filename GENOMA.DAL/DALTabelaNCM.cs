/*
 * Reads and writes the NCM code table and its chapter table in SQL Server, with one static method
 * per operation. Each method opens its own connection from Dados.StringDeConexao, so no state is
 * shared between calls and they can run in any order. Writes (single upsert, single or full
 * delete, bulk replace) use parameters, and Gravar and InserirVarios wrap their statements in a
 * transaction. Reads return either a filled NCMCodigo or DataTables and DataSets shaped for
 * reports and combos. Most failures are caught and rethrown as a plain Exception carrying only the
 * original message, so callers get neither the original type nor its stack trace.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public static class DALTabelaNCM
    {
        /// <summary>
        /// Grava os dados na tabela TabelaNCM.
        /// </summary>
        /// <param name="ncm">Objeto referente ao registro a ser gravado.</param>
        public static void Gravar(NCMCodigo ncm)
        {
            // One batch does an upsert keyed on NCM: insert when the code is absent, otherwise
            // update every other column, then return the timestamp used.
            StringBuilder sql = new StringBuilder();
            // GETDATE() is captured once in @dataAtual, so the Atualizacao written by the update
            // branch and the value returned by the final SELECT are the same instant.
            sql.AppendLine("DECLARE @dataAtual DATETIME = GETDATE()");
            sql.AppendLine("IF NOT EXISTS(SELECT 1 FROM TabelaNCM WHERE NCM = @NCM) BEGIN");
            sql.AppendLine("	INSERT INTO TabelaNCM(");
            sql.AppendLine("		NCM, ");
            sql.AppendLine("		Descricao, ");
            sql.AppendLine("		Capitulo, ");
            sql.AppendLine("		AliqNac, ");
            sql.AppendLine("		AliqImp, ");
            sql.AppendLine("		NBS, ");
            sql.AppendLine("		Vencimento, ");
            sql.AppendLine("		Chave, ");
            sql.AppendLine("		Versao, ");
            sql.AppendLine("		Fonte)");
            sql.AppendLine("	VALUES(");
            sql.AppendLine("		@NCM, ");
            sql.AppendLine("		@Descricao, ");
            sql.AppendLine("		@Capitulo, ");
            sql.AppendLine("		@AliqNac, ");
            sql.AppendLine("		@AliqImp, ");
            sql.AppendLine("		@NBS, ");
            sql.AppendLine("		@Vencimento, ");
            sql.AppendLine("		@Chave, ");
            sql.AppendLine("		@Versao, ");
            sql.AppendLine("		@Fonte)");
            sql.AppendLine("END ELSE BEGIN");
            sql.AppendLine("	UPDATE TabelaNCM SET");
            sql.AppendLine("		Descricao = @Descricao, ");
            sql.AppendLine("		Capitulo = @Capitulo,");
            sql.AppendLine("		AliqNac = @AliqNac, ");
            sql.AppendLine("		AliqImp = @AliqImp, ");
            sql.AppendLine("		Atualizacao = @dataAtual,");
            sql.AppendLine("		NBS = @NBS,");
            sql.AppendLine("		Vencimento = @Vencimento,");
            sql.AppendLine("		Chave = @Chave,");
            sql.AppendLine("		Versao = @Versao,");
            sql.AppendLine("		Fonte = @Fonte");
            sql.AppendLine("	WHERE NCM = @NCM");
            sql.AppendLine("END");
            // This SELECT is the batch's only result set, which ExecuteScalar reads below; it runs
            // after either branch.
            sql.AppendLine("SELECT @dataAtual");
            
            using (var cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();
                // The transaction makes the existence check and the insert or update commit or
                // roll back together.
                using (var tr = cn.BeginTransaction())
                {
                    using (var cmd = new SqlCommand(sql.ToString(), cn, tr))
                    {
                        // @NCM is used by the existence check, the insert and the update's WHERE,
                        // so the same integer code decides which branch runs.
                        cmd.Parameters.Add("@NCM", SqlDbType.Int).Value = ncm.NCM;
                        cmd.Parameters.Add("@Descricao", SqlDbType.VarChar).Value = ncm.Descricao;
                        cmd.Parameters.Add("@Capitulo", SqlDbType.Int).Value = ncm.Capitulo;
                        cmd.Parameters.Add("@AliqNac", SqlDbType.Decimal).Value = ncm.AliqNac;
                        cmd.Parameters.Add("@AliqImp", SqlDbType.Decimal).Value = ncm.AliqImp;
                        // The boolean is sent as 1 or 0 to match the bit column.
                        cmd.Parameters.Add("@NBS", SqlDbType.Bit).Value = ncm.NBS ? 1 : 0;
                        // Only the date part is sent, so any time of day on Vencimento is dropped.
                        cmd.Parameters.Add("@Vencimento", SqlDbType.Date).Value = ncm.Vencimento.Date;
                        cmd.Parameters.Add("@Chave", SqlDbType.VarChar).Value = ncm.Chave;
                        cmd.Parameters.Add("@Versao", SqlDbType.VarChar).Value = ncm.Versao;
                        cmd.Parameters.Add("@Fonte", SqlDbType.VarChar).Value = ncm.Fonte;

                        try
                        {
                            // The returned timestamp is copied back into the caller's object
                            // before commit, so after a successful call ncm.Atualizacao holds the
                            // server time of this write.
                            ncm.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
                            tr.Commit();
                        }
                        catch (Exception ex)
                        {
                            // On any failure the whole upsert is undone before the exception is
                            // rethrown with only its message.
                            tr.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Exclui o NCM informado desde que não existam itens utilizando ele. 
        /// Caso não tenha sido efetuada a exclusão o método retorna uma exceção.
        /// </summary>
        /// <param name="ncm">NCM para exclusão.</param>
        public static void Excluir(int ncm)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The guard refuses the delete while any row in Itens still references the code,
                // and does so in the same statement that deletes.
                string strSQL = 
                    " IF NOT EXISTS(SELECT * FROM Itens WHERE NCM = @NCM) " +
		            "    DELETE FROM TabelaNCM WHERE NCM = @NCM; ";

                SqlCommand cmd = new SqlCommand(strSQL, cn);
                cmd.Parameters.AddWithValue("@NCM", ncm);

                cn.Open();
                int delete = cmd.ExecuteNonQuery();

                // A result of zero or less covers both cases where nothing was removed: the guard
                // skipped the DELETE, or no row had that code. Both raise the same message about
                // existing items.
                if (delete <= 0)
                    throw new Exception("Não foi possível excluir o NCM.\nExistem itens cadastrados com este número.");
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Exclui todos os registros da tabela TabelaNCM.
        /// Método utilizado para efetuar o expurgo da tabela TabelaNCM.
        /// </summary>
        public static void Excluir()
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Removes every row with no filter and no transaction; callers rely on this to
                // purge the table.
                string strSQL = "DELETE FROM TabelaNCM;";
                SqlCommand cmd = new SqlCommand(strSQL, cn);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Retorna os dados de um registro da tabela TABELANCM.
        /// </summary>
        /// <param name="ncm">Código NCM.</param>        
        /// <returns>Objeto NCMCodigo preenchido com os dados.</returns>
        public static NCMCodigo Exibir(int ncm)
        {
            NCMCodigo NCM = null;

            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();
                using (SqlCommand cmd = cn.CreateCommand())
                {
                    cmd.CommandText = "SELECT * FROM TabelaNCM WHERE NCM = @NCM";

                    cmd.Parameters.AddWithValue("@NCM", ncm);

                    SqlDataReader dr;

                    try
                    {
                        // CloseConnection ties the connection to the reader, so closing the reader
                        // also closes the connection.
                        dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }

                    if (dr.HasRows)
                    {
                        // If several rows matched, each one replaces the previous object, so the
                        // last row read wins; the NCM field comes from the argument, not from the
                        // row.
                        while (dr.Read())
                        {
                            NCM = new NCMCodigo
                            {
                                NCM = ncm,
                                Descricao = dr["Descricao"].ToString(),
                                Capitulo = Convert.ToInt32(dr["Capitulo"]),
                                AliqNac = Convert.ToDecimal(dr["AliqNac"]),
                                AliqImp = Convert.ToDecimal(dr["AliqImp"]),
                                Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                                NBS = Convert.ToBoolean(dr["NBS"]),
                                Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                                Chave = dr["Chave"].ToString(),
                                Versao = dr["Versao"].ToString(),
                                Fonte = dr["Fonte"].ToString()
                            };
                        }
                    }
                }
            }

            // Null means no row had that code.
            return NCM;
        }        
        
        /// <summary>
        /// Retorna um datatable com os NCMs que são produtos ou serviços.
        /// </summary>
        /// <param name="tipo">tipo de NCM a serem exibidos.</param>
        /// <returns>DataTable com os NCMs.</returns>
        public static DataTable RelatNCMNBS(TipoNCMNBS tipo)
        {
            try
            {
                string strTipo = string.Empty;
                if (tipo == TipoNCMNBS.NCM)
                    strTipo = "where NBS = 0";
                else
                    if (tipo == TipoNCMNBS.NBS)
                    strTipo = "where NBS = 1";

                // The query turns stored percentages into fractions (12.5 becomes 0.125), flags
                // rows whose Vencimento is before today as Vencido, and builds a Busca text of
                // code, description and Vencimento in dd/mm/yyyy form joined by '#'. With strTipo
                // empty, which happens for any tipo other than NCM or NBS, {0} expands to nothing
                // and all rows are returned.
                string strSql =
                    string.Format(
                    " select " +
                    "	n.Capitulo, " +
                    "	n.NCM, " +
                    "	n.Descricao, " +
                    "	n.NBS, " +
                    "	n.AliqNac / 100 AliqNac, " +
                    "	n.AliqImp / 100 AliqImp, " +
                    "	n.Vencimento, " +
                    "	n.Fonte, " +
                    "   cast(case when n.Vencimento < CAST(GETDATE() as date) then 1 else 0 end as bit) Vencido, " +
                    "	CAST(n.NCM as varchar) + '#' + n.Descricao + '#' + CONVERT(varchar(10), Vencimento, 103) Busca " +
                    " from TabelaNCM n" +
                    " {0} " +
                    " order by Capitulo, NCM ", strTipo);
                SqlDataAdapter da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exibe todos os capitulos da TabelaNCM.
        /// Utilizado para preencher um combo.
        /// </summary>
        /// <returns>Datatable contendo os capitulos.</returns>
        public static DataTable ListarCapitulos()
        {
            try
            {
                // Each chapter is shown as its number passed through dbo.lpad with width 2 and
                // '0', then ' - ' and the description; the raw number stays in Capitulo as the
                // value column.
                string strSQL = "select Capitulo, dbo.lpad(Capitulo, 2, '0') + ' - ' + Descricao Descricao from TabelaNCMCapitulos order by Capitulo";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exibe os NCMs da TabelaNCM.
        /// </summary>
        /// <returns>Datatable contendo os NCMs.</returns>
        public static DataTable ListarNCM()
        {
            try
            {
                // Returns only the code column, passed through dbo.lpad with width 8 and '0',
                // ordered by the numeric code.
                string strSQL = "select dbo.lpad(NCM, 8, '0') NCM from TabelaNCM order by NCM";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exibe os capitulos e os NCMs da TabelaNCM.
        /// </summary>
        /// <returns>Datatable contendo os NCMs.</returns>
        public static DataTable Listar()
        {
            try
            {
                // Chapter rows carry a null NCM and are combined with the NCM rows; when ordered
                // by Capitulo and then NCM, SQL Server places nulls first, so each chapter row
                // comes just before its own codes.
                string strSQL 
                    = " select c.Capitulo, null NCM, c.Descricao from TabelaNCMCapitulos c "
                    + " union "
                    + " select n.Capitulo, n.NCM, n.Descricao from TabelaNCM n "
                    + " order by Capitulo, NCM ";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Retorna o registro da TabelaNCM.
        /// A string de filtro não inclui a palavra WHERE. A busca deve ser efetuada con o prefixo 'n'
        /// Ex: Pesquisa por um código específico => n.NCM = 999999999
        /// Ex: Pesquisa por capitulo => n.Capitulo = 12
        /// Ex: Todos os registros a partir do segundo capítulo => n.Capitulo > 2
        /// Ex: Busca vários capitulos => n.Capitulo between 4 and 6
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public static DataTable ListarTabelaNCM(string filtro)
        {
            try
            {
                // The filter text is inserted as written after WHERE; a null or empty filter
                // leaves the query unfiltered and returns every row.
                if (!String.IsNullOrEmpty(filtro))
                    filtro = "WHERE " + filtro;

                StringBuilder query = new StringBuilder();
                query.AppendLine("select");
                query.AppendLine("	NCM,");
                query.AppendLine("	Descricao,");
                query.AppendLine("	AliqNac / 100 AliqNac,");
                query.AppendLine("	AliqImp / 100 AliqImp,");
                query.AppendLine("	Versao,");
                query.AppendLine("	Vencimento,");
                query.AppendLine("	Atualizacao");
                // Percent columns are divided by 100 here as in RelatNCMNBS, so 18 is returned as
                // 0.18.
                query.AppendLine("from TabelaNCM " + filtro);
                query.AppendLine("order by NCM");

                var da = new SqlDataAdapter(query.ToString(), Dados.StringDeConexao);
                var dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Carrega os dados da tabela NCM em um dataset principal e um relacionamento de NCMs / Capitulos.
        /// </summary>
        /// <returns></returns>
        public static DataSet TabelaNCM()
        {
            try
            {
                DataSet ds = new DataSet();
                string strSql = "";

                // The chapter list starts with a placeholder row whose Capitulo is 0 and whose
                // text is '(Selecione)', followed by each chapter shown as its padded number and
                // description.
                strSql = " select 0 Capitulo, '(Selecione)' Descricao union " +

                    " select " +
                    "       c.Capitulo, " +
                    "       dbo.lpad(cast(c.Capitulo as varchar(2)), 2, '0') + ' - ' + c.Descricao Descricao " +
                    "  from TabelaNCMCapitulos c " +
                    "  order by Capitulo; ";                

                SqlDataAdapter daCapitulo = new SqlDataAdapter(strSql, Dados.StringDeConexao);

                // The NCM list also gets a placeholder with Capitulo 0, which matches the chapter
                // placeholder, and the join keeps only codes whose chapter exists in
                // TabelaNCMCapitulos. Both conditions let the relation added below find a parent
                // row for every child row.
                strSql = " select 0 NCM, 0 Capitulo, '(Selecione)' Descricao union " +

                    " select " +
                    "     n.NCM, " +
                    "     n.Capitulo, " +
                    "	   dbo.lpad(cast(n.NCM as varchar(8)), 8, '0') + ' - ' + n.Descricao Descricao " +
                    "  from TabelaNCM n " +
                    "  join TabelaNCMCapitulos c on c.Capitulo = n.Capitulo " +
                    "  order by NCM; ";                

                SqlDataAdapter daNCM = new SqlDataAdapter(strSql, Dados.StringDeConexao);

                // Both tables must be filled before the relation is added, because the relation
                // looks up the columns by table and column name.
                daCapitulo.Fill(ds, "Capitulos");
                daNCM.Fill(ds, "NCM");

                // The relation CxN links each chapter to its codes, so a bound combo of NCMs can
                // follow the selected chapter. When created this way it also checks that every NCM
                // row's Capitulo exists among the chapters.
                ds.Relations.Add("CxN", ds.Tables["Capitulos"].Columns["Capitulo"], ds.Tables["NCM"].Columns["Capitulo"]);

                return ds;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }      
        
        /// <summary>
        /// Verifica se um determinado NCM foi encontrado na tabela de NCMs.
        /// </summary>
        /// <param name="NCM">NCM para procura</param>
        /// <returns></returns>
        public static bool EncontradoNCM(int NCM)
        {
            try
            {
                // count(1) always yields exactly one row, so the result is read from its first
                // cell; any value above zero means the code exists.
                string strSql = "select count(1) from TabelaNCM where NCM = @ncm";

                SqlDataAdapter da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@ncm", NCM);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                bool achou = false;

                if ((dt.Rows.Count > 0) && (Convert.ToInt32(dt.Rows[0][0]) > 0))
                    achou = true;

                return achou;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Verifica qual a versão utilizada na TabelaNCM
        /// </summary>
        /// <returns>Versão atual da TabelaNCM.</returns>
        public static string VersaoNCM()
        {
            try
            {
                // Empty and null versions are excluded; if the table holds several distinct
                // versions, only the first row returned is used.
                string strSql = "select distinct Versao from TabelaNCM where Versao != '' and Versao is not null";

                SqlDataAdapter da = new SqlDataAdapter(strSql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // An empty string means no row has a version.
                if (dt.Rows != null && dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();

                return string.Empty;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Substitui os itens da tabela de NCMs pela lista, numa só transação: se a inclusão falhar,
        /// a tabela gravada fica como estava.
        /// </summary>
        /// <param name="dtLista">Datatable contendo os itens a serem cadastrados.</param>
        public static void InserirVarios(DataTable dtLista)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            StringBuilder strSql = new StringBuilder();
            // Delete and insert run in one command, so the table is wiped and refilled with
            // dtLista in a single round trip.
            strSql.AppendLine("DELETE FROM TabelaNCM;");
            strSql.AppendLine("INSERT INTO TabelaNCM(NCM, Descricao, Capitulo, AliqNac, AliqImp, Atualizacao, NBS, Vencimento, Chave, Versao, Fonte)");
            strSql.AppendLine("SELECT NCM, Descricao, Capitulo, AliqNac, AliqImp, GETDATE(), NBS, Vencimento, Chave, Versao, Fonte FROM @dtLista");

            SqlCommand cmd = new SqlCommand(strSql.ToString(), cn);
            // The DataTable is sent as a table-valued parameter of the database type
            // typeTabelaNCM, so its columns must match that type's layout for the insert to read
            // NCM, Descricao and the other fields. Atualizacao is not taken from the list but set
            // to GETDATE() for every row.
            cmd.Parameters.Add(new SqlParameter() { ParameterName = "@dtLista", SqlDbType = SqlDbType.Structured, TypeName = "typeTabelaNCM", Value = dtLista });

            try
            {
                cn.Open();
                // The transaction starts only after the connection opens and is attached to the
                // command so both statements share it.
                cmd.Transaction = cn.BeginTransaction();
                cmd.ExecuteNonQuery();
                cmd.Transaction.Commit();
            }
            catch (Exception ex)
            {
                // The null-conditional covers failures that happen before a transaction exists,
                // such as Open failing; otherwise the delete is undone along with the insert.
                cmd.Transaction?.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {                
                cn.Close();
            }
        }
    }
}
