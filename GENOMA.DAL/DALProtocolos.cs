/*
 * Reads and writes rows of the Protocolos table in SQL Server. Incluir, Alterar and Excluir each
 * open their own connection and run one parameterized command. Exibir maps a single row onto a
 * Protocolos object, and Impressao and Relatorio return protocols joined with person, address and
 * city data as DataTables. Protocol ids pack a running sequence with the emitter id, as sequence ×
 * 10000 + idEmitente, and the two listing queries recover the sequence as NumProtocolo. Every
 * method rethrows any failure as a plain Exception that carries only the message.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALProtocolos
    {
        public void Incluir(Protocolos prot)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    // The new id is built inside the INSERT. Integer division by 10000 strips the
                    // emitter part from the highest existing id, the result is incremented, and
                    // the current emitter id is added back. For example, a highest id of 30002
                    // gives 3, then (3 + 1) × 10000 + 2 = 40002 for emitter 2. An empty table
                    // gives 10000 + idEmitente. The sequence is taken over all emitters, and the
                    // split only round-trips while idEmitente stays below 10000.
                    string sql = " INSERT INTO Protocolos(" +
                                    "idProtocolo, " +
                                    "idEmitente, " +
                                    "idPessoa, " +
                                    "idEndereco, " +
                                    "Assunto, " +
                                    "DataRecebimento) " +
                                 " VALUES(" +
                                    "(SELECT (COALESCE(MAX(idProtocolo / 10000), 0) + 1) * 10000 + @idEmitente FROM Protocolos), " +
                                    "@idEmitente, " +
                                    "@idPessoa, " +
                                    "@idEndereco, " +
                                    "@Assunto, " +
                                    "@DataRecebimento); " +
                                    "SELECT MAX(idProtocolo) FROM Protocolos WHERE idEmitente = @idEmitente; ";
                    SqlCommand comando = new SqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@idPessoa", prot.idPessoa);
                    comando.Parameters.AddWithValue("@idEndereco", prot.idEndereco);
                    comando.Parameters.AddWithValue("@Assunto", prot.Assunto);


                    // A null date is sent as DBNull.Value so the column is stored as SQL NULL; a
                    // plain null parameter value counts as not supplied.
                    if (prot.DataRecebimento == null)
                        comando.Parameters.AddWithValue("@DataRecebimento", DBNull.Value);
                    else
                        comando.Parameters.AddWithValue("@DataRecebimento", Convert.ToDateTime(prot.DataRecebimento));


                    // The emitter always comes from Util.EmitentePadrao. Any idEmitente already
                    // set on prot is ignored on insert.
                    comando.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);

                    con.Open();
                    // ExecuteScalar returns the first value of the first result set that has rows.
                    // The INSERT yields none, so this is the trailing SELECT MAX for this emitter,
                    // and the id is written back into prot.
                    prot.idProtocolo = Convert.ToInt64(comando.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Only person, address, subject and receipt date are updated. The emitter and Emissao keep
        /// their stored values, and an id that matches no row changes nothing without raising an
        /// error.
        /// </summary>
        public void Alterar(Protocolos prot)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    string sql = " UPDATE Protocolos SET " +
                                    "idPessoa = @idPessoa, " +
                                    "idEndereco = @idEndereco, " +
                                    "Assunto = @Assunto, " +
                                    "DataRecebimento = @DataRecebimento " +
                                 " WHERE idProtocolo = @idProtocolo; ";
                    SqlCommand comando = new SqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@idPessoa", prot.idPessoa);
                    comando.Parameters.AddWithValue("@idEndereco", prot.idEndereco);
                    comando.Parameters.AddWithValue("@Assunto", prot.Assunto);


                    if (prot.DataRecebimento == null)
                        comando.Parameters.AddWithValue("@DataRecebimento", DBNull.Value);
                    else
                        comando.Parameters.AddWithValue("@DataRecebimento", Convert.ToDateTime(prot.DataRecebimento));


                    comando.Parameters.AddWithValue("@idProtocolo", prot.idProtocolo);

                    con.Open();
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Deleting an id that does not exist affects zero rows and does not throw.
        /// </summary>
        public void Excluir(long idProtocolo)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    string sql = "DELETE FROM Protocolos where idProtocolo = @idProtocolo;";
                    SqlCommand comando = new SqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@idProtocolo", idProtocolo);
                    con.Open();
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        /// <summary>
        /// The adapter opens and closes its own connection during Fill. Null is returned when no
        /// row matches. Emissao is converted without a DBNull check, so a row with a null Emissao
        /// throws here.
        /// </summary>
        public Protocolos Exibir(long idProtocolo)
        {
            try
            {
                string sql = "SELECT * FROM Protocolos WHERE idProtocolo = @idProtocolo";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idProtocolo", idProtocolo);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                if (dt.Rows.Count > 0)
                {
                    Protocolos prot = new Protocolos();
                    // The id is copied from the argument rather than read from the row.
                    prot.idProtocolo = idProtocolo;
                    prot.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                    prot.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
                    prot.idEndereco = Convert.ToInt32(dt.Rows[0]["idEndereco"]);
                    prot.Assunto = dt.Rows[0]["Assunto"].ToString();
                    prot.Emissao = Convert.ToDateTime(dt.Rows[0]["Emissao"]);

                    if (dt.Rows[0]["DataRecebimento"] != DBNull.Value)
                        prot.DataRecebimento = Convert.ToDateTime(dt.Rows[0]["DataRecebimento"]);
                    else
                        prot.DataRecebimento = null;

                    return prot;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The ids are joined into a comma list for the IN clause. For example, {10001, 20001}
        /// gives "10001,20001". An empty array leaves "in ()", which SQL Server rejects, and the
        /// error is rethrown.
        /// </summary>
        public DataTable Impressao(long[] ids)
        {
            try
            {
                string listaids = String.Empty;
                foreach (var item in ids)
                    if (String.IsNullOrEmpty(listaids))
                        listaids = item.ToString();
                    else
                        listaids = listaids + ',' + item.ToString();

                // NumProtocolo is the id with the emitter part removed, so 40002 shows as 4. The
                // inner joins drop any protocol whose person, address or city row is missing.
                string sql = String.Format(
                    " select " +
                    "	pt.idProtocolo, " +
                    "	pt.idProtocolo / 10000 NumProtocolo, " +
                    "	pt.Emissao, " +
                    "	pt.Assunto, " +
                    "	pt.DataRecebimento, " +
                    "	pt.idPessoa, " +
                    "   p.idAuxiliar, " +
                    "	p.Nome, " +
                    "	pt.idEndereco, " +
                    "	e.Logradouro, " +
                    "	e.Numero, " +
                    "	e.Bairro, " +
                    "	e.CEP, " +
                    "	c.Descricao Cidade, " +
                    "	c.idEstado " +
                    " from Protocolos pt " +
                    " join Pessoas p on p.idPessoa = pt.idPessoa " +
                    " join Enderecos e on e.idPessoa = pt.idPessoa and e.idEndereco = pt.idEndereco " +
                    " join Cidades c on c.idCidade = e.idCidade " +
                    " where idProtocolo in ({0})", listaids);

                // The address join uses both idPessoa and idEndereco, so each protocol meets at
                // most one address row.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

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
        /// filtro is appended verbatim after the last join. The caller must pass a complete clause
        /// starting with WHERE or ORDER BY, or an empty string to list every protocol.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                string sql = String.Format(
                    " select " +
                    "	pt.idProtocolo, " +
                    "	pt.idProtocolo / 10000 NumProtocolo, " +
                    "	pt.Emissao, " +
                    "	pt.Assunto, " +
                    "	pt.DataRecebimento, " +
                    "	pt.idPessoa, " +
                    "   p.idAuxiliar, " +
                    "	p.Nome, " +
                    "	pt.idEndereco, " +
                    "	e.Logradouro, " +
                    "	e.Numero, " +
                    "	e.Bairro, " +
                    "	e.CEP, " +
                    "	c.Descricao Cidade, " +
                    "	c.idEstado " +
                    " from Protocolos pt " +
                    " join Pessoas p on p.idPessoa = pt.idPessoa " +
                    " join Enderecos e on e.idPessoa = pt.idPessoa and e.idEndereco = pt.idEndereco " +
                    " join Cidades c on c.idCidade = e.idCidade {0} ", filtro);
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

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
    }
}
