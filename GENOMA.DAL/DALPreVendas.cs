/*
 * Reads and writes pre-sales and their items in SQL Server through ADO.NET, opening a short-lived
 * connection from Dados.StringDeConexao in each method. Write methods run inside a SqlTransaction
 * that is committed on success and rolled back in a catch that rethrows. Most reads stream a
 * SqlDataReader opened with CloseConnection and map each row onto PreVendas, PreVendasItens or
 * DadosPreVendas. Keys and sequence numbers are computed inside the SQL batch itself from MAX over
 * existing rows. Mesclar chains IncluirGerarNumero, Exibir, IncluirItem and
 * MarcarPreVendasMescladas, and each of these commits on its own connection. Exibir attaches items
 * through ExibirItens, and Alterar, Cancelar, IncluirItem and CancelarItem skip or refuse
 * pre-sales that already have an idAtendimento.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;

namespace GENOMA.DAL
{
    /// <summary>
    /// The class holds no fields, and every method builds its own SqlConnection, so calls share
    /// nothing but the database and need no particular order apart from the data they depend on.
    /// </summary>
    public class DALPreVendas
    {
        #region Estruturas: PreVendas (Incluir, Cancelar, Exibir)
        /// <summary>
        /// Inserts a pre-sale with the caller's Numero, generates idPreVenda inside the batch and
        /// writes it back into pv.idPreVenda. An idPessoa or idEndereco of zero or less is stored
        /// as NULL.
        /// </summary>
        public void Incluir(PreVendas pv)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            // When Open fails, the connection is released here and the error is wrapped with a
            // Portuguese message, keeping the original as InnerException. No transaction exists
            // yet at this point, so there is nothing to roll back.
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @idPreVenda BIGINT");
            // The new key is the table-wide MAX(idPreVenda) plus 10000, or idEmitente plus 10000
            // when the table is empty. Example: an empty table and idEmitente 5 give 10005, and
            // the next insert, from any emitter, gives 20005.
            sql.AppendLine("SELECT @idPreVenda = COALESCE(MAX(idPreVenda), @idEmitente) + 10000 FROM PreVendas");
            sql.AppendLine("INSERT INTO PreVendas(");
            sql.AppendLine("	idPreVenda,");
            sql.AppendLine("	idPessoa,");
            sql.AppendLine("	idEndereco,");
            sql.AppendLine("	idEmitente,");
            sql.AppendLine("	Numero)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idPreVenda,");
            sql.AppendLine("    @idPessoa,");
            sql.AppendLine("	@idEndereco,");
            sql.AppendLine("	@idEmitente,");
            sql.AppendLine("	@Numero)");
            // The final SELECT returns the generated key as the batch's only result set, which
            // ExecuteScalar below reads as the first column of the first row.
            sql.AppendLine("SELECT @idPreVenda");

            // The command is bound to the transaction explicitly because SqlClient refuses to
            // execute a command without it while its connection has a pending local transaction.
            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            // Ids of zero or less mean no customer or no address, so NULL is sent instead of the
            // number.
            if (pv.idPessoa > 0) cmd.Parameters.AddWithValue("@idPessoa", pv.idPessoa);
            else cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if (pv.idEndereco > 0) cmd.Parameters.AddWithValue("@idEndereco", pv.idEndereco);
            else cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);

            cmd.Parameters.AddWithValue("@idEmitente", pv.idEmitente);
            // Numero is taken from the caller unchanged. Unlike IncluirGerarNumero, this method
            // computes no number itself.
            cmd.Parameters.AddWithValue("@Numero", pv.Numero);

            try
            {
                // Convert.ToInt64 turns the scalar into the long key, which later item inserts use
                // as their parent.
                pv.idPreVenda = Convert.ToInt64(cmd.ExecuteScalar());
                tr.Commit();
            }
            catch (Exception e)
            {
                // Rollback undoes the insert. The rethrown exception carries only the message text
                // of the original.
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            // Abertura and Atualizacao are filled from this machine's clock after the commit, not
            // read back from the inserted row.
            pv.Abertura = DateTime.Now;
            pv.Atualizacao = DateTime.Now;
        }

        /// <summary>
        /// Works like Incluir, but the batch also picks the next Numero, and both generated values
        /// are copied back into pv. Mesclar uses this method to open the merged pre-sale.
        /// </summary>
        public void IncluirGerarNumero(PreVendas pv)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @newnumero BIGINT");
            sql.AppendLine("DECLARE @idprevenda BIGINT");
            // Numero counts only open pre-sales: it is the highest Numero among rows with neither
            // Cancelamento nor Fechamento, plus one, or 1 when none are open. Example: open
            // numbers 3 and 7 give 8, and once both are closed the next number is 1 again.
            sql.AppendLine("SELECT @newnumero = COALESCE(MAX(Numero), 0) + 1 FROM PreVendas WHERE Cancelamento IS NULL AND Fechamento IS NULL");
            // Same key rule as Incluir: the table-wide maximum plus 10000, or idEmitente plus
            // 10000 on an empty table.
            sql.AppendLine("SELECT @idprevenda = COALESCE(MAX(idPreVenda), @idEmitente) + 10000 FROM PreVendas");
            sql.AppendLine("INSERT INTO PreVendas(");
            sql.AppendLine("	idPessoa,");
            sql.AppendLine("	idEndereco,");
            sql.AppendLine("	idEmitente,");
            sql.AppendLine("	idPreVenda,");
            sql.AppendLine("	Numero)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idPessoa,");
            sql.AppendLine("	@idEndereco,");
            sql.AppendLine("	@idEmitente,");
            sql.AppendLine("	@idprevenda,");
            sql.AppendLine("	@newnumero)");
            // Both values come back as one row with named columns, which the loop below reads by
            // name.
            sql.AppendLine("SELECT @idprevenda NewIdPreVenda, @newnumero NewNumero");

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            if (pv.idPessoa > 0) cmd.Parameters.AddWithValue("@idPessoa", pv.idPessoa);
            else cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if (pv.idEndereco > 0) cmd.Parameters.AddWithValue("@idEndereco", pv.idEndereco);
            else cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);

            cmd.Parameters.AddWithValue("@idEmitente", pv.idEmitente);

            try
            {
                // The batch yields exactly one result row, from the final SELECT, so the loop runs
                // once and fills pv with the new id and number.
                SqlDataReader dr = cmd.ExecuteReader();

                if (dr.HasRows)
                {
                    while (dr.Read())
                    {
                        pv.idPreVenda = Convert.ToInt64(dr["NewIdPreVenda"]);
                        pv.Numero = Convert.ToInt64(dr["NewNumero"]);
                    }
                }

                // The reader is closed before Commit so that no open reader remains on the
                // connection when the transaction ends.
                dr.Close();

                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            pv.Abertura = DateTime.Now;
            pv.Atualizacao = DateTime.Now;
        }

        /// <summary>
        /// Replaces the customer and address of a pre-sale and stamps Atualizacao with the server
        /// time. The WHERE clause skips pre-sales already linked to an atendimento: in that case no
        /// row changes and no error is raised, yet pv.Atualizacao is still set locally.
        /// </summary>
        public void Alterar(PreVendas pv)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE PreVendas SET Atualizacao = GETDATE(), idPessoa = @idPessoa, idEndereco = @idEndereco");
            sql.AppendLine("WHERE idPreVenda = @idPreVenda AND idAtendimento IS NULL");

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            if (pv.idPessoa > 0) cmd.Parameters.AddWithValue("@idPessoa", pv.idPessoa);
            else cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if (pv.idEndereco > 0) cmd.Parameters.AddWithValue("@idEndereco", pv.idEndereco);
            else cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);

            cmd.Parameters.AddWithValue("@idPreVenda", pv.idPreVenda);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            pv.Atualizacao = DateTime.Now;
        }

        /// <summary>
        /// Cancels a pre-sale in one batch. When it has no item with Cancelado = 0 (including when
        /// it has no items at all), the row is deleted; otherwise Cancelamento is set to the server
        /// time. Both branches touch only rows whose idAtendimento is NULL, so a linked pre-sale is
        /// left as it is, without an error.
        /// </summary>
        public void Cancelar(long idPreVenda)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM PreVendasItens WHERE idPreVenda = @idPreVenda AND Cancelado = 0)");
            sql.AppendLine("BEGIN");
            sql.AppendLine("	DELETE PreVendas");
            sql.AppendLine("	WHERE idPreVenda = @idPreVenda AND idAtendimento IS NULL");
            sql.AppendLine("END ELSE BEGIN");
            sql.AppendLine("	UPDATE PreVendas SET Cancelamento = GETDATE()");
            sql.AppendLine("	WHERE idPreVenda = @idPreVenda AND idAtendimento IS NULL");
            sql.AppendLine("END");

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idPreVenda", idPreVenda);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Loads one open pre-sale (Cancelamento and Fechamento both NULL), by idPreVenda or by
        /// Numero as chosen by buscarPreVendaPor, joins its customer, address and city, then
        /// attaches its items. Returns null when nothing matches.
        /// </summary>
        public PreVendas Exibir(long valor, BuscarPreVendaPor buscarPreVendaPor)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	pv.idEmitente,");
            sql.AppendLine("	pv.idPreVenda,");
            sql.AppendLine("	pv.idPessoa,");
            sql.AppendLine("	pv.idEndereco,");
            sql.AppendLine("	pv.Numero,");
            sql.AppendLine("	pv.Abertura,");
            sql.AppendLine("	pv.Fechamento,");
            sql.AppendLine("	pv.Cancelamento,");
            sql.AppendLine("	pv.idDFiscal,");
            sql.AppendLine("	pv.idMesclado,");
            sql.AppendLine("	pv.Atualizacao,");
            sql.AppendLine("    pv.idAtendimento,");
            sql.AppendLine("	p.idAuxiliar,");
            sql.AppendLine("	p.Nome,");
            // The address is built with +, so under SQL Server's default null handling any NULL
            // part makes the whole EnderecoExtenso NULL. ToString below then turns that NULL into
            // an empty string.
            sql.AppendLine("	e.Logradouro + ', ' + e.Numero + ', ' + e.Complemento + ' - ' + e.Bairro + ' - CEP: ' + e.CEP + ' - ' + c.Descricao + '/' + c.idEstado EnderecoExtenso,");
            sql.AppendLine("	p.CPFCNPJ");
            sql.AppendLine("FROM PreVendas pv");
            sql.AppendLine("LEFT JOIN Pessoas p on p.idPessoa = pv.idPessoa");
            // The address must belong to the same person as the pre-sale. An idEndereco belonging
            // to another person leaves the address columns NULL.
            sql.AppendLine("LEFT JOIN Enderecos e on e.idPessoa = pv.idPessoa and e.idEndereco = pv.idEndereco");
            sql.AppendLine("LEFT JOIN Cidades c on c.idCidade = e.idCidade");
            sql.AppendLine("WHERE pv.Cancelamento IS NULL AND pv.Fechamento IS NULL");
            // Only the condition matching buscarPreVendaPor is added, and the parameter below
            // follows the same test. Any value other than idPreVenda is treated as a Numero
            // search.
            if (buscarPreVendaPor == BuscarPreVendaPor.idPreVenda) sql.AppendLine("AND pv.idPreVenda = @idPreVenda");
            else sql.AppendLine("AND pv.Numero = @Numero");

            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql.ToString(), con);
            if (buscarPreVendaPor == BuscarPreVendaPor.idPreVenda) cmd.Parameters.AddWithValue("@idPreVenda", valor);
            else cmd.Parameters.AddWithValue("@Numero", valor);

            SqlDataReader dr;
            try
            {
                con.Open();
                // CloseConnection ties the connection to the reader, so dr.Close below also closes
                // the connection.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // pv starts as an empty object and is replaced for each row read, so if several rows
            // match, the last one read wins.
            var pv = new PreVendas();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // NULL foreign keys map to 0, the same convention the insert methods use to
                    // send NULL. A missing customer gives empty Nome and CPFCNPJ strings rather
                    // than the fixed label used by the list methods.
                    pv = new PreVendas()
                    {
                        idEmitente = Convert.ToInt32(dr["idEmitente"]),
                        idPreVenda = Convert.ToInt64(dr["idPreVenda"]),
                        idPessoa = (dr["idPessoa"] != DBNull.Value ? Convert.ToInt64(dr["idPessoa"]) : 0),
                        idEndereco = (dr["idEndereco"] != DBNull.Value ? Convert.ToInt32(dr["idEndereco"]) : 0),
                        Numero = Convert.ToInt64(dr["Numero"]),
                        Abertura = Convert.ToDateTime(dr["Abertura"]),
                        Fechamento = (dr["Fechamento"] == DBNull.Value ? null as DateTime? : Convert.ToDateTime(dr["Fechamento"])),
                        Cancelamento = (dr["Cancelamento"] == DBNull.Value ? null as DateTime? : Convert.ToDateTime(dr["Cancelamento"])),
                        idDFiscal = (dr["idDFiscal"] != DBNull.Value ? Convert.ToInt64(dr["idDFiscal"]) : 0),
                        idMesclado = (dr["idMesclado"] != DBNull.Value ? Convert.ToInt64(dr["idMesclado"]) : 0),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                        idAtendimento = (dr["idAtendimento"] != DBNull.Value ? Convert.ToInt64(dr["idAtendimento"]) : 0),
                        idAuxiliar = (dr["idAuxiliar"] != DBNull.Value ? Convert.ToInt32(dr["idAuxiliar"]) : 0),
                        Nome = dr["Nome"].ToString(),
                        EnderecoExtenso = dr["EnderecoExtenso"].ToString(),
                        CPFCNPJ = dr["CPFCNPJ"].ToString()
                    };
                }
            }

            dr.Close();

            // An idPreVenda that is not positive means no row filled pv, so the method reports not
            // found with null, and items are loaded only for a real match.
            if (pv.idPreVenda <= 0) return null;

            // Items are fetched on a second connection after the reader is closed. ExibirItens
            // leaves out any item whose idAtendente is NULL or matches no Pessoas row.
            pv.Itens = ExibirItens(pv.idPreVenda);

            return pv;
        }

        /// <summary>
        /// Returns the idPreVenda of the open pre-sale with the given Numero, or 0 when there is
        /// none, because ExecuteScalar yields null for an empty result and Convert.ToInt64(null) is
        /// 0. With several matches, the first row's id is returned.
        /// </summary>
        public long ExistePreVenda(long Numero)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            string sql = "SELECT idPreVenda FROM PreVendas WHERE Numero = @Numero AND Cancelamento IS NULL AND Fechamento IS NULL";
            SqlCommand cmd = new SqlCommand(sql, con);
            cmd.Parameters.AddWithValue("@Numero", Numero);

            try
            {
                con.Open();

                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Merges pre-sales into a new one for idEmitente. It creates the new pre-sale with a fresh
        /// Numero, copies every non-cancelled item of each source in the order of IDs, marks the
        /// sources with the new id in idMesclado, and then reloads the result. Each step opens and
        /// commits its own transaction.
        /// </summary>
        public PreVendas Mesclar(long[] IDs, int idEmitente)
        {
            var preVendas = new PreVendas();
            preVendas.idEmitente = idEmitente;

            // After this call, preVendas.idPreVenda holds the new key, which both the copied items
            // and the marking depend on.
            IncluirGerarNumero(preVendas);

            foreach (long id in IDs)
            {
                // Exibir returns null when a source id is not an open pre-sale. The following
                // access to pv.Itens would then throw.
                var pv = Exibir(id, BuscarPreVendaPor.idPreVenda);

                foreach (var item in pv.Itens)
                    if (!item.Cancelado)
                    {
                        // Re-parenting the item makes IncluirItem append it to the new pre-sale.
                        // IncluirItem also overwrites item.idPreVendaItem with the next free
                        // number there, so the copied items are renumbered 1, 2, 3 and so on, in
                        // copy order.
                        item.idPreVenda = preVendas.idPreVenda;
                        IncluirItem(item);
                    }
            }

            // Sources are marked only after all their items have been copied; apart from
            // idMesclado their rows and items are not changed.
            MarcarPreVendasMescladas(IDs, preVendas.idPreVenda);

            // The merged pre-sale is created without idPessoa or idEndereco, so the returned
            // pre-sale has no customer data unless it is set somewhere else.
            return Exibir(preVendas.idPreVenda, BuscarPreVendaPor.idPreVenda);
        }

        /// <summary>
        /// Sets idMesclado to the new pre-sale's key on every pre-sale whose key is in IDs, inside
        /// one transaction.
        /// </summary>
        private void MarcarPreVendasMescladas(long[] IDs, long idMesclado)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            
            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            // The keys are written into the IN list as text, joined by commas: IDs {10005, 20005}
            // give "in (10005,20005)". An empty array gives "in ()", which SQL Server rejects, so
            // the call throws and rolls back.
            cmd.CommandText = $"update PreVendas set idMesclado = @idMesclado where idPreVenda in ({string.Join(",", IDs)})";
            cmd.Parameters.AddWithValue("@idMesclado", idMesclado);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Runs the stored procedure PreVendaToAtendimento inside a transaction and returns the
        /// first column of the first row it yields, converted to long. Ids of zero or less are
        /// passed as NULL, and isDAV is sent as the integer 1 or 0.
        /// </summary>
        public long PreVendaToAtendimento(long idPreVenda, long idAtendimento, long idContaCaixa, long idCaixa, bool isDAV)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();

            string sql = "exec PreVendaToAtendimento @idPreVenda, @idAtendimento, @idContaCaixa, @idCaixa, @isDAV";
            cmd.CommandText = sql;
            cmd.Transaction = tr;
            cmd.Parameters.AddWithValue("@idPreVenda", idPreVenda);

            if (idAtendimento > 0) cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            else cmd.Parameters.AddWithValue("@idAtendimento", DBNull.Value);

            if (idContaCaixa > 0) cmd.Parameters.AddWithValue("@idContaCaixa", idContaCaixa);
            else cmd.Parameters.AddWithValue("@idContaCaixa", DBNull.Value);

            if (idCaixa > 0) cmd.Parameters.AddWithValue("@idCaixa", idCaixa);
            else cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);

            cmd.Parameters.AddWithValue("@isDAV", isDAV ? 1 : 0);

            try
            {
                // A null scalar converts to 0, while a DBNull value makes Convert.ToInt64 throw,
                // and the catch then rolls back the whole procedure call.
                var newIdAtendimento = Convert.ToInt64(cmd.ExecuteScalar());

                tr.Commit();

                return newIdAtendimento;
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }


        /// <summary>
        /// Lists pre-sales that are open and not linked to an atendimento, one row each with its
        /// total, ordered by Numero. Returns null rather than an empty list when nothing qualifies.
        /// </summary>
        public List<DadosPreVendas> ListaPreVendasAbertas()
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    pv.idPreVenda,");
            sql.AppendLine("    pv.Numero,");
            sql.AppendLine("    pv.Abertura,");
            // Pre-sales without a customer show the fixed label instead of NULL.
            sql.AppendLine("    COALESCE(p.Nome, 'CONSUMIDOR NÃO IDENTIFICADO') Nome,");
            // The total is the sum over active items of quantity times unit price, minus discount,
            // plus surcharge. Example: items 2 × 5.00 − 1.00 + 0.50 and 1 × 3.00 − 0 + 0 give 9.50
            // + 3.00 = 12.50.
            sql.AppendLine("    SUM(pvi.Quantidade * pvi.ValorUnitario - pvi.DescontoTotal + pvi.AcrescimoTotal) Valor");
            sql.AppendLine("FROM PreVendas pv");
            // The inner join on items with Cancelado = 0 drops pre-sales that have no active item,
            // so empty pre-sales never appear in this list.
            sql.AppendLine("	JOIN PreVendasItens pvi ON pvi.idPreVenda = pv.idPreVenda AND pvi.Cancelado = 0");
            sql.AppendLine("	LEFT JOIN Pessoas p ON p.idPessoa = pv.idPessoa");
            sql.AppendLine("WHERE pv.Cancelamento IS NULL");
            sql.AppendLine("    AND pv.Fechamento IS NULL");
            sql.AppendLine("    AND pv.idAtendimento IS NULL");
            // GROUP BY must list every column that is not aggregated. p.Nome satisfies this for
            // the COALESCE expression, which only wraps it.
            sql.AppendLine("GROUP BY");
            sql.AppendLine("    pv.idPreVenda,");
            sql.AppendLine("    pv.Numero,");
            sql.AppendLine("    pv.Abertura,");
            sql.AppendLine("    p.Nome");
            sql.AppendLine("ORDER BY pv.Numero");

            SqlCommand cmd = new SqlCommand(sql.ToString(), con);
            SqlDataReader dr;
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            List<DadosPreVendas> lst = null;

            if (dr.HasRows)
            {
                lst = new List<DadosPreVendas>();

                while (dr.Read())
                {
                    lst.Add(new DadosPreVendas()
                    {
                        idPreVenda = Convert.ToInt64(dr["idPreVenda"]),
                        Numero = Convert.ToInt64(dr["Numero"]),
                        Abertura = Convert.ToDateTime(dr["Abertura"]),
                        Nome = dr["Nome"].ToString(),
                        Valor = Convert.ToDecimal(dr["Valor"])
                    });
                }
            }

            dr.Close();

            return lst;
        }

        /// <summary>
        /// Returns every pre-sale opened in the date range, whatever its state, with all its items,
        /// cancelled ones included. One batch with two SELECTs feeds a single reader, and pre-sales
        /// and items are matched in memory afterwards.
        /// </summary>
        public List<PreVendas> ListaPreVendas(DateTime dataini, DateTime datafim)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();

            //PreVenda
            sql.AppendLine("SELECT");
            sql.AppendLine("    pv.idEmitente,");
            sql.AppendLine("    pv.idPreVenda,");
            sql.AppendLine("    pv.idPessoa,");
            sql.AppendLine("    pv.idEndereco,");
            sql.AppendLine("    pv.Numero,");
            sql.AppendLine("    pv.Abertura,");
            sql.AppendLine("    pv.Fechamento,");
            sql.AppendLine("    pv.Cancelamento,");
            sql.AppendLine("    pv.idDFiscal,");
            sql.AppendLine("    pv.idAtendimento,");
            sql.AppendLine("    COALESCE(p.Nome, 'CONSUMIDOR NÃO IDENTIFICADO') Nome");
            sql.AppendLine("FROM PreVendas pv");
            sql.AppendLine("	LEFT JOIN Pessoas p ON p.idPessoa = pv.idPessoa");
            // Abertura is cut to a date, which SQL Server compares with the datetime parameters as
            // midnight. Both ends are therefore inclusive when the parameters carry no time, but a
            // dataini with a time such as 10:00 excludes every pre-sale opened on that day.
            sql.AppendLine("WHERE CAST(pv.Abertura AS DATE) BETWEEN @dataini AND @datafim");
            sql.AppendLine("ORDER BY pv.Abertura");

            //Itens PreVendas
            sql.AppendLine("SELECT");
            sql.AppendLine("    pvi.idPreVenda,");
            sql.AppendLine("    pvi.idPreVendaItem,");
            sql.AppendLine("    pvi.idItem,");
            sql.AppendLine("    pvi.idCodBarras,");
            sql.AppendLine("    pvi.Descricao,");
            sql.AppendLine("    pvi.Quantidade,");
            sql.AppendLine("    pvi.ValorUnitario,");
            sql.AppendLine("    pvi.DescontoTotal,");
            sql.AppendLine("    pvi.AcrescimoTotal,");
            sql.AppendLine("    pvi.idAtendente,");
            sql.AppendLine("    pvi.Cancelado");
            sql.AppendLine("FROM PreVendasItens pvi");
            sql.AppendLine("    JOIN PreVendas pv ON pv.idPreVenda = pvi.idPrevenda");
            sql.AppendLine("WHERE CAST(pv.Abertura AS DATE) BETWEEN @dataini AND @datafim");
            sql.AppendLine("ORDER BY ");
            sql.AppendLine("    pvi.idPreVenda, ");
            // Ordering by idPreVendaItem keeps each pre-sale's items in number order after the
            // grouping below, which preserves the order rows were read in.
            sql.AppendLine("    pvi.idPreVendaItem");

            SqlCommand cmd = new SqlCommand(sql.ToString(), con);
            cmd.Parameters.AddWithValue("@dataini", dataini);
            cmd.Parameters.AddWithValue("@datafim", datafim);

            SqlDataReader dr;
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // Unlike ListaPreVendasAbertas, an empty range yields an empty list here, never null.
            var pvs = new List<PreVendas>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    pvs.Add(new PreVendas()
                    {
                        idEmitente = Convert.ToInt32(dr["idEmitente"]),
                        idPreVenda = Convert.ToInt64(dr["idPreVenda"]),
                        idPessoa = (dr["idPessoa"] != DBNull.Value ? Convert.ToInt64(dr["idPessoa"]) : 0),
                        idEndereco = (dr["idEndereco"] != DBNull.Value ? Convert.ToInt32(dr["idEndereco"]) : 0),
                        Numero = Convert.ToInt64(dr["Numero"]),
                        Abertura = Convert.ToDateTime(dr["Abertura"]),
                        Fechamento = (dr["Fechamento"] == DBNull.Value ? null as DateTime? : Convert.ToDateTime(dr["Fechamento"])),
                        Cancelamento = (dr["Cancelamento"] == DBNull.Value ? null as DateTime? : Convert.ToDateTime(dr["Cancelamento"])),
                        idDFiscal = (dr["idDFiscal"] != DBNull.Value ? Convert.ToInt64(dr["idDFiscal"]) : 0),
                        idAtendimento = (dr["idAtendimento"] != DBNull.Value ? Convert.ToInt64(dr["idAtendimento"]) : 0),
                        Nome = dr["Nome"].ToString()
                    });
                }
            }

            // NextResult moves the same reader to the items SELECT, so the pre-sale rows must be
            // fully read before this call.
            dr.NextResult();

            var itens = new List<PreVendasItens>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // This query has no join to Pessoas, so unlike in ExibirItens, items with a
                    // NULL idAtendente are kept, with idAtendente mapped to 0.
                    itens.Add(new PreVendasItens()
                    {
                        idPreVenda = Convert.ToInt64(dr["idPreVenda"]),
                        idPreVendaItem = Convert.ToInt32(dr["idPreVendaItem"]),
                        idItem = Convert.ToInt64(dr["idItem"]),
                        idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                        Descricao = dr["Descricao"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        ValorUnitario = Convert.ToDecimal(dr["ValorUnitario"]),
                        DescontoTotal = Convert.ToDecimal(dr["DescontoTotal"]),
                        AcrescimoTotal = Convert.ToDecimal(dr["AcrescimoTotal"]),
                        idAtendente = (dr["idAtendente"] != DBNull.Value ? Convert.ToInt64(dr["idAtendente"]) : 0),
                        Cancelado = Convert.ToBoolean(dr["Cancelado"])
                    });
                }
            }

            dr.Close();

            // The group join keeps every pre-sale in Abertura order, including pre-sales without
            // items, which get an empty Itens list. A NULL Fechamento or Cancelamento becomes
            // default(DateTime), which is DateTime.MinValue, so callers see that value here where
            // Exibir gives null.
            var preVendas = (from pv in pvs
                             join pvi in itens
                             on pv.idPreVenda equals pvi.idPreVenda into groupItens
                             select new PreVendas()
                             {
                                 //PreVenda
                                 idEmitente = pv.idEmitente,
                                 idPreVenda = pv.idPreVenda,
                                 idPessoa = pv.idPessoa,
                                 idEndereco = pv.idEndereco,
                                 Numero = pv.Numero,
                                 Abertura = pv.Abertura,
                                 Fechamento = pv.Fechamento ?? default(DateTime),
                                 Cancelamento = pv.Cancelamento ?? default(DateTime),
                                 idDFiscal = pv.idDFiscal,
                                 idAtendimento = pv.idAtendimento,
                                 Nome = pv.Nome,
                                 Itens = groupItens.ToList()
                             }).ToList();

            return preVendas;
        }

        #endregion

        #region Estruturas: PreVendasItens (Incluir, Alterar, Cancelar, Exibir)

        /// <summary>
        /// Appends an item to a pre-sale that exists and has no idAtendimento. The item is numbered
        /// one past the highest idPreVendaItem of that pre-sale, and that number is written back to
        /// item.idPreVendaItem.
        /// </summary>
        public void IncluirItem(PreVendasItens item)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            // RAISERROR at severity 16 does not end the batch by itself. The error reaches the
            // client as an exception from ExecuteScalar, and the catch rolls the transaction back,
            // undoing any insert that ran.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM PreVendas WHERE idPreVenda = @idPreVenda AND idAtendimento IS NULL)");
            sql.AppendLine("    RAISERROR('A pré-venda selecionada não pode ser alterada.', 16, 1)");
            sql.AppendLine("DECLARE @idPreVendaItem INT");
            // Cancelled items still count toward the maximum, so a cancelled number is not reused.
            // Example: items 1, 2 and 3 with item 3 cancelled give 4.
            sql.AppendLine("SELECT @idPreVendaItem = COALESCE(MAX(idPreVendaItem), 0) + 1 FROM PreVendasItens WHERE idPreVenda = @idPreVenda");
            sql.AppendLine("INSERT INTO PreVendasItens(");
            sql.AppendLine("	idPreVenda,");
            sql.AppendLine("	idPreVendaItem,");
            sql.AppendLine("	idItem,");
            sql.AppendLine("	idCodBarras,");
            sql.AppendLine("	Descricao,");
            sql.AppendLine("	Quantidade,");
            sql.AppendLine("	ValorUnitario,");
            sql.AppendLine("	DescontoTotal,");
            sql.AppendLine("	AcrescimoTotal,");
            sql.AppendLine("	idAtendente)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idPreVenda,");
            sql.AppendLine("	@idPreVendaItem,");
            sql.AppendLine("	@idItem,");
            sql.AppendLine("	@idCodBarras,");
            sql.AppendLine("	@Descricao,");
            sql.AppendLine("	@Quantidade,");
            sql.AppendLine("	@ValorUnitario,");
            sql.AppendLine("	@DescontoTotal,");
            sql.AppendLine("	@AcrescimoTotal,");
            sql.AppendLine("	@idAtendente)");
            sql.AppendLine("SELECT @idPreVendaItem");

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idPreVenda", item.idPreVenda);
            cmd.Parameters.AddWithValue("@idItem", item.idItem);
            cmd.Parameters.AddWithValue("@idCodBarras", item.idCodBarras);
            cmd.Parameters.AddWithValue("@Descricao", item.Descricao);
            cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
            cmd.Parameters.AddWithValue("@ValorUnitario", item.ValorUnitario);
            cmd.Parameters.AddWithValue("@DescontoTotal", item.DescontoTotal);
            cmd.Parameters.AddWithValue("@AcrescimoTotal", item.AcrescimoTotal);

            // An idAtendente of zero or less is stored as NULL. ExibirItens will then not return
            // this item, because it inner-joins Pessoas on idAtendente.
            if (item.idAtendente > 0) cmd.Parameters.AddWithValue("@idAtendente", item.idAtendente);
            else cmd.Parameters.AddWithValue("@idAtendente", DBNull.Value);

            try
            {
                item.idPreVendaItem = Convert.ToInt32(cmd.ExecuteScalar());
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Changes only Quantidade of one item, matched by pre-sale and item number. It neither
        /// checks idAtendimento or Cancelado nor stamps the pre-sale's Atualizacao, and a key that
        /// matches nothing updates no row, without error.
        /// </summary>
        public void AlterarItem(PreVendasItens item)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE PreVendasItens SET Quantidade = @Quantidade");
            sql.AppendLine("WHERE idPreVenda = @idPreVenda AND idPreVendaItem = @idPreVendaItem");

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
            cmd.Parameters.AddWithValue("@idPreVenda", item.idPreVenda);
            cmd.Parameters.AddWithValue("@idPreVendaItem", item.idPreVendaItem);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Cancels one item in a single transaction of four steps. It refuses a pre-sale that is
        /// missing or linked to an atendimento, picks the item number when none is given, sets
        /// Cancelado, and then stamps the pre-sale's Atualizacao. Returns the number of the item it
        /// cancelled.
        /// </summary>
        public int CancelarItem(PreVendasItens item)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM PreVendas WHERE idPreVenda = @idPreVenda AND idAtendimento IS NULL)");
            sql.AppendLine("	RAISERROR('A pré-venda selecionada não pode ser alterada.', 16, 1)");

            SqlTransaction tr = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idPreVenda", item.idPreVenda);

            try
            {
                // The RAISERROR above surfaces here as an exception, so a pre-sale that cannot be
                // changed stops before any update.
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                // Each early failure rolls back and releases the connection itself, because only
                // the last step has a finally block.
                tr.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }

            // An idPreVendaItem of zero or less means the last active item, that is, the highest
            // number with Cancelado = 0. Example: items 1, 2 and 3 with item 3 already cancelled
            // select 2.
            if (item.idPreVendaItem <= 0)
            {
                sql.Clear();
                sql.AppendLine("SELECT MAX(idPreVendaItem) FROM PreVendasItens WHERE idPreVenda = @idPreVenda AND Cancelado = 0");
                cmd = con.CreateCommand();
                cmd.Transaction = tr;
                cmd.CommandText = sql.ToString();

                cmd.Parameters.AddWithValue("@idPreVenda", item.idPreVenda);

                // MAX over no active rows yields NULL, which arrives as DBNull.Value, and
                // Convert.ToInt32 throws on it. The catch turns that into the message saying there
                // is no item to cancel.
                try { item.idPreVendaItem = Convert.ToInt32(cmd.ExecuteScalar()); }
                catch
                {
                    tr.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception("Não há item para cancelar.");
                }
            }

            sql.Clear();
            // A positive number that matches no item updates zero rows without error. The later
            // step still runs, and that number is still returned.
            sql.AppendLine("UPDATE PreVendasItens SET Cancelado = 1 WHERE idPreVenda = @idPreVenda AND idPreVendaItem = @idPreVendaItem");
            cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idPreVenda", item.idPreVenda);
            cmd.Parameters.AddWithValue("@idPreVendaItem", item.idPreVendaItem);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                tr.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }

            sql.Clear();
            // The parent's Atualizacao is stamped in the same transaction, so the cancelled item
            // and the timestamp commit together.
            sql.AppendLine("UPDATE PreVendas SET Atualizacao = GETDATE() WHERE idPreVenda = @idPreVenda");
            cmd = con.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idPreVenda", item.idPreVenda);

            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception e)
            {
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            return item.idPreVendaItem;
        }

        /// <summary>
        /// Returns one item by pre-sale and item number, or null when ExibirItens finds none. An
        /// item number of zero asks ExibirItens for every item, and then whichever row the
        /// unordered query returns first is given back.
        /// </summary>
        public PreVendasItens ExibirItem(long idPreVenda, int idPreVendaItem)
        {
            return (ExibirItens(idPreVenda, idPreVendaItem) ?? new List<PreVendasItens>() { }).FirstOrDefault();
        }

        /// <summary>
        /// Reads the items of one pre-sale with barcode, unit of measure and attendant name. An
        /// idPreVendaItem of 0, the default, returns every item including cancelled ones, and any
        /// other value returns only that item. The result is a list that is empty, not null, when
        /// nothing matches.
        /// </summary>
        private List<PreVendasItens> ExibirItens(long idPreVenda, int idPreVendaItem = 0)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	pvi.idPreVenda,");
            sql.AppendLine("	pvi.idPreVendaItem,");
            sql.AppendLine("	pvi.idItem,");
            sql.AppendLine("	pvi.idCodBarras,");
            sql.AppendLine("	pvi.Descricao,");
            sql.AppendLine("	pvi.Quantidade,");
            sql.AppendLine("	pvi.ValorUnitario,");
            sql.AppendLine("	pvi.DescontoTotal,");
            sql.AppendLine("	pvi.AcrescimoTotal,");
            sql.AppendLine("	pvi.idAtendente,");
            sql.AppendLine("	pvi.Cancelado,");
            sql.AppendLine("	pvi.percDesconto,");
            sql.AppendLine("	pvi.percAcrescimo,");
            sql.AppendLine("	icb.Codigo, ");
            sql.AppendLine("	icb.idMedida,");
            sql.AppendLine("	p.Nome, ");
            sql.AppendLine("	m.Fracao");
            sql.AppendLine("FROM PreVendasItens pvi");
            // These are inner joins: an item is left out when its idAtendente is NULL or has no
            // Pessoas row, or when its item and barcode pair or its unit has no match.
            sql.AppendLine("	JOIN Pessoas p ON p.idPessoa = pvi.idAtendente");
            sql.AppendLine("	JOIN ItensCodBarras icb ON icb.idItem = pvi.idItem AND icb.idCodBarras = pvi.idCodBarras");
            sql.AppendLine("	JOIN Medidas m ON m.idMedida = icb.idMedida");
            sql.AppendLine("WHERE pvi.idPreVenda = @idPreVenda");
            // @idPreVendaItem = 0 switches the item filter off, so one query serves both
            // single-item and whole-list calls.
            sql.AppendLine("	AND (@idPreVendaItem = 0 OR pvi.idPreVendaItem = @idPreVendaItem)");

            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idPreVenda", idPreVenda);
            cmd.Parameters.AddWithValue("@idPreVendaItem", idPreVendaItem);

            SqlDataReader dr;
            // With CloseConnection, dr.Close below also closes the connection opened above.
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            var lst = new List<PreVendasItens>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Only idAtendente is checked for DBNull. A NULL in any other converted
                    // column, such as percDesconto or Fracao, makes Convert throw while the list
                    // is being built.
                    lst.Add(new PreVendasItens()
                    {
                        idPreVenda = Convert.ToInt64(dr["idPreVenda"]),
                        idPreVendaItem = Convert.ToInt32(dr["idPreVendaItem"]),
                        idItem = Convert.ToInt64(dr["idItem"]),
                        idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                        Descricao = dr["Descricao"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        ValorUnitario = Convert.ToDecimal(dr["ValorUnitario"]),
                        DescontoTotal = Convert.ToDecimal(dr["DescontoTotal"]),
                        AcrescimoTotal = Convert.ToDecimal(dr["AcrescimoTotal"]),
                        idAtendente = (dr["idAtendente"] != DBNull.Value ? Convert.ToInt64(dr["idAtendente"]) : 0),
                        Cancelado = Convert.ToBoolean(dr["Cancelado"]),
                        percDesconto = Convert.ToDecimal(dr["percDesconto"]),
                        percAcrescimo = Convert.ToDecimal(dr["percAcrescimo"]),
                        CodBarras = dr["Codigo"].ToString(),
                        idMedida = dr["idMedida"].ToString(),
                        AtendenteNome = dr["Nome"].ToString(),
                        Fracao = Convert.ToBoolean(dr["Fracao"])
                    });
                }
            }

            dr.Close();

            return lst;
        }

        #endregion
    }
}
