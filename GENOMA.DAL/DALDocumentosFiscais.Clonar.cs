/*
 * Reads and writes fiscal documents and their item detail rows in SQL Server. ClonarDocFiscal
 * reserves the next number and series, derives an eight-character cNF from that number, and runs
 * the ClonarDocFiscal stored procedure inside one transaction, returning the new id.
 * AlterarIdAPIGuid writes a fresh GUID into a document's idAPI column. The two item classes open
 * their own connection on each call to insert, update, delete or list rows of the grade and series
 * tables. They rewrap any error as a plain Exception that carries only the original message.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using GENOMA.Modelos;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Pads the number to nine digits and weighs them 10 down to 2. It takes (sum * 10) mod 11
        /// as a check digit and puts it in front of the last seven digits. Example: 1 gives
        /// "000000001", sum 1*2 = 2, 20 % 11 = 9, result "90000001".
        /// </summary>
        private string Retorna_cNF(int numNota)
        {
            // "D9" left-pads with zeros, so all nine indexes read below exist for any number from
            // 0 to 999,999,999.
            string strNum = numNota.ToString("D9");
            int soma = 0, multi = 0, iDigito;
            string sDigito;

            for (int i = 0; i < 9; i++)
                soma += Convert.ToInt32(strNum[i].ToString()) * (10 - i);

            multi = soma * 10;
            iDigito = multi % 11;
            // mod 11 yields 0 to 10, and both 0 and 10 map to 9, so the digit stays one character.
            if (iDigito == 0 || iDigito > 9)
                iDigito = 9;

            // Substring(2, 7) drops the two leading digits, giving eight characters for a
            // nine-digit input.
            sDigito = iDigito.ToString() + strNum.Substring(2, 7);

            return sDigito;
        }

        public long ClonarDocFiscal(long idDFiscal, AmbienteNFe ambiente, string modelo)
        {
            // Item1 is used as the number and Item2 as the series. The first argument is true only
            // for model "55". This runs before any connection or transaction is opened.
            Tuple<int, int> serieFiscal = ProximoNumeroSerieDF(modelo == "55", modelo, 0L, ambiente);

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            // If Open fails, the connection is released here and the error is rethrown with only
            // its message, so no transaction is started.
            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            SqlTransaction transacao = cn.BeginTransaction();

            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = transacao;
            // Number, series and cNF all come from the same serieFiscal, so the cNF sent always
            // matches the number sent.
            cmd.CommandText = "exec ClonarDocFiscal @idDFiscal, @Numero, @Serie, @cNF, @idResponsavel";

            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@Numero", serieFiscal.Item1);
            cmd.Parameters.AddWithValue("@Serie", serieFiscal.Item2.ToString());
            cmd.Parameters.AddWithValue("@cNF", Retorna_cNF(serieFiscal.Item1));
            // The current user's idPessoa is passed as the one responsible for the clone.
            cmd.Parameters.AddWithValue("@idResponsavel", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);

            try
            {
                // The new id is the first column of the first row the procedure returns. Commit
                // runs only after that value converts, so a conversion failure also rolls back.
                long id = Convert.ToInt64(cmd.ExecuteScalar());
                transacao.Commit();
                return id;
            }
            catch (Exception e)
            {
                transacao.Rollback();
                // A failure whose message names the PK_NFeCNPJAutorizado constraint becomes a
                // message saying the CPF or CNPJ is already on this NF-e. Every other error keeps
                // its message.
                if (e.Message.Contains("PK_NFeCNPJAutorizado"))
                    throw new Exception("CPF ou CNPJ já informado para esta NF-e.");

                throw new Exception(e.Message);
            }
            finally
            {
                // Runs after both commit and rollback, so the connection is closed on every path
                // past Open.
                cn.Close();
                cn.Dispose();
            }
        }

        public Guid AlterarIdAPIGuid(Int64 idDFiscal)
        {           
            // Generated before the update so that the same value is written and returned. If the
            // update throws, the value is discarded.
            Guid idAPIGuid = Guid.NewGuid();

            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                using (SqlCommand cmd = new SqlCommand("UPDATE DocumentosFiscais SET idAPI = @idAPI WHERE idDFiscal = @idDFiscal;", cn))
                {
                    cmd.Parameters.Add("@idAPI", SqlDbType.UniqueIdentifier).Value = idAPIGuid;
                    cmd.Parameters.Add("@idDFiscal", SqlDbType.BigInt).Value = idDFiscal;

                    cn.Open();
                    var rows = cmd.ExecuteNonQuery();

                    // Zero affected rows means no document has that id. The throw happens inside
                    // the using blocks, which still dispose the command and connection.
                    if (rows == 0)
                        throw new Exception("Nenhum documento fiscal encontrado para o idDFiscal informado.");
                }
            }

            return idAPIGuid;
        }
    }

    /// <summary>
    /// Inserts, updates, deletes and lists DocumentosFiscaisItensGrade rows, identified by
    /// idDFiscal, idItem, idLinha and idColuna.
    /// </summary>
    public class DALDocumentosFiscaisItensGrade
    {
        public void Incluir(GENOMA.Modelos.DocumentosFiscaisItensGrade documentoGrade)
        {
            SqlConnection connection = new SqlConnection();

            try
            {
                connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = @"insert into DocumentosFiscaisItensGrade(idDFiscal, idItem, idLinha, idColuna, Quantidade) values (@idDFiscal, @idItem, @idLinha, @idColuna, @Quantidade); ";
                command.Parameters.AddWithValue("@idDFiscal", documentoGrade.idDFiscal);
                command.Parameters.AddWithValue("@idItem", documentoGrade.idItem);
                command.Parameters.AddWithValue("@idLinha", documentoGrade.idLinha);
                command.Parameters.AddWithValue("@idColuna", documentoGrade.idColuna);
                command.Parameters.AddWithValue("@Quantidade", documentoGrade.Quantidade);
                connection.Open();
                // The insert returns no rows, so the scalar result is ignored. A failing insert
                // surfaces through the rethrow below.
                command.ExecuteScalar();
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
            finally
            {
                connection.Close();
            }

        }

        public void Alterar(GENOMA.Modelos.DocumentosFiscaisItensGrade documentoGrade)
        {
            SqlConnection connection = new SqlConnection();

            try
            {
                connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                // The WHERE clause matches the same idLinha and idColuna that are set, so only
                // Quantidade actually changes. If no row matches, nothing is updated and no error
                // is raised.
                command.CommandText = @"update DocumentosFiscaisItensGrade set idLinha = @idLinha, idColuna = @idColuna, Quantidade = @Quantidade where idDFiscal = @idDFiscal and idItem = @idItem and idLinha = @idLinha and idColuna = @idColuna";
                command.Parameters.AddWithValue("@idDFiscal", documentoGrade.idDFiscal);
                command.Parameters.AddWithValue("@idItem", documentoGrade.idItem);
                command.Parameters.AddWithValue("@idLinha", documentoGrade.idLinha);
                command.Parameters.AddWithValue("@idColuna", documentoGrade.idColuna);
                command.Parameters.AddWithValue("@Quantidade", documentoGrade.Quantidade);
                connection.Open();
                command.ExecuteScalar();
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
            finally
            {
                connection.Close();
            }

        }

        public void Excluir(Int64 idDFiscal, Int64 idItem, int idLinha, int idColuna)
        {
            SqlConnection connection = new SqlConnection();

            try
            {
                connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = @"delete from DocumentosFiscaisItensGrade where idDFiscal = @idDFiscal and idItem = @idItem and idLinha = @idLinha and idColuna = @idColuna";
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@idItem", idItem);
                command.Parameters.AddWithValue("@idLinha", idLinha);
                command.Parameters.AddWithValue("@idColuna", idColuna);
                connection.Open();
                int NRO_REG = command.ExecuteNonQuery();
                // Exactly one row must be deleted, and zero or several throws with idDFiscal as
                // the message, which the catch rewraps unchanged. No transaction wraps the
                // command, so the rows are already deleted when this throws.
                if (NRO_REG != 1)
                {
                    throw new Exception(idDFiscal.ToString() + "");
                }
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
            finally
            {
                connection.Close();
            }

        }

        /// <summary>
        /// Returns every row of the table. The adapter opens and closes its own connection from the
        /// connection string.
        /// </summary>
        public DataTable Relatorio()
        {
            try
            {
                DataTable dt = new DataTable();
                string SQL = "select * from DocumentosFiscaisItensGrade";
                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                da.Fill(dt);
                return dt;
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
        }

    }

    /// <summary>
    /// Inserts, updates, deletes and lists DocumentosFiscaisItensSerie rows, using the same
    /// per-call connection and error rewrapping as the grade class.
    /// </summary>
    public class DALDocumentosFiscaisItensSerie
    {
        public void Incluir(GENOMA.Modelos.DocumentosFiscaisItensSerie documentoSerie)
        {
            SqlConnection connection = new SqlConnection();

            try
            {
                connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = @"insert into DocumentosFiscaisItensSerie(idDFiscal, idItem, Serie) values (@idDFiscal, @idItem, @Serie); ";
                command.Parameters.AddWithValue("@idDFiscal", documentoSerie.idDFiscal);
                command.Parameters.AddWithValue("@idItem", documentoSerie.idItem);
                command.Parameters.AddWithValue("@Serie", documentoSerie.Serie);
                connection.Open();
                command.ExecuteScalar();
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        public void Alterar(GENOMA.Modelos.DocumentosFiscaisItensSerie documentoSerie)
        {
            SqlConnection connection = new SqlConnection();

            try
            {
                connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                // idItem is set to the value it is matched on, so only Serie changes. Serie is not
                // in the WHERE clause, so every row for that document and item gets the new Serie.
                command.CommandText = @"update DocumentosFiscaisItensSerie set idItem = @idItem, Serie = @Serie where idDFiscal = @idDFiscal and idItem = @idItem";
                command.Parameters.AddWithValue("@idDFiscal", documentoSerie.idDFiscal);
                command.Parameters.AddWithValue("@idItem", documentoSerie.idItem);
                command.Parameters.AddWithValue("@Serie", documentoSerie.Serie);
                connection.Open();
                command.ExecuteScalar();
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
            finally
            {
                connection.Close();
            }

        }

        public void Excluir(Int64 idDFiscal, Int64 idItem, string Serie)
        {
            SqlConnection connection = new SqlConnection();

            try
            {
                connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = @"delete from DocumentosFiscaisItensSerie where idDFiscal = @idDFiscal and idItem = @idItem and Serie = @Serie";
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@idItem", idItem);
                command.Parameters.AddWithValue("@Serie", Serie);
                connection.Open();
                int NRO_REG = command.ExecuteNonQuery();
                // The delete also matches Serie, so it normally hits one row. Any other count
                // throws with idDFiscal as the message, after the delete has already run.
                if (NRO_REG != 1)
                {
                    throw new Exception(idDFiscal.ToString() + "");
                }
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
            finally
            {
                connection.Close();
            }

        }

        /// <summary>
        /// Loads the whole series table through an adapter that manages its own connection.
        /// </summary>
        public DataTable Relatorio()
        {
            try
            {
                DataTable dt = new DataTable();
                string SQL = "select * from DocumentosFiscaisItensSerie";
                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                da.Fill(dt);
                return dt;
            }
            catch (Exception msgErro)
            {
                throw new Exception(msgErro.Message);
            }
        }

    }
}
