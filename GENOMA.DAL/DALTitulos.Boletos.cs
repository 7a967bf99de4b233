/*
 * Reads and writes the boleto fields of the Titulos table, its TitulosBoletoMensagens message
 * rows, and the TitulosAntecipacao and TitulosAntecipacaoItens tables. Each public method opens
 * its own SqlConnection from Dados.StringDeConexao, so methods share no state beyond that
 * connection string and EmitentePadrao. Multi-step writes run on one SqlTransaction that is
 * committed only after the last statement, so the steps land together or are rolled back together.
 * CancelarBoleto first calls IdsTitulosPorIdContaNossoNumero on a separate connection, and all
 * ExibirBoletoMensagens overloads go through one private query. Failures are rethrown as a plain
 * Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Data;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALTitulos : DAL.Base.Classes.DataAccessBaseDB<Titulos>
    {
        #region Boleto

        #region Mensagens

        /// <summary>
        /// Inclui Mensagem de Boleto
        /// </summary>
        /// <param name="obj">Objeto da TitulosBoletoMensagens</param>
        public void IncluirMensagemBoleto(TitulosBoletoMensagens obj)
        {
            // A new connection is created for every call and is released in the finally block at
            // the end.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }


            // Both the delete and the insert run on this transaction, so a failed insert also
            // undoes the delete and the title keeps its previous rows.
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = tran;

            //Deleta Mensagem Anterior
            comm.CommandText = "DELETE TitulosBoletoMensagens WHERE idTitulo = @idTitulo AND Mensagem = @Mensagem";
            // The delete matches both idTitulo and the exact Mensagem text, so only an identical
            // earlier row is removed. Calling this twice with the same message leaves one row, and
            // other messages of the same title are kept.
            comm.Parameters.AddWithValue("@idTitulo", obj.idTitulo);
            comm.Parameters.AddWithValue("@Mensagem", obj.Mensagem);

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the transaction is undone here. The original error text is passed on in a
                // new Exception.
                tran.Rollback();
                throw new Exception(ex.Message);
            }

            //Ok, clean command parameters
            comm = conn.CreateCommand();
            // SqlClient rejects a command on a connection with a pending transaction unless the
            // command's Transaction is set.
            comm.Transaction = tran;

            //INSERE MENSAGEM
            comm.CommandText = "INSERT INTO TitulosBoletoMensagens VALUES(@idTitulo, @Mensagem)";
            comm.Parameters.AddWithValue("@idTitulo", obj.idTitulo);
            comm.Parameters.AddWithValue("@Mensagem", obj.Mensagem);

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }

            try
            {
                // Nothing is visible to other connections until this commit succeeds.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs whether the commit succeeded or failed, so the connection is released on
                // both paths.
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Exibe as mensagens de Boleto de um Titulo
        /// </summary>
        /// <param name="idTitulo">Id do Titulo</param>
        /// <returns>Lista de TitulosBoletoMensagens</returns>
        public List<TitulosBoletoMensagens> ExibirBoletoMensagens(long idTitulo)
            => ExibirBoletoMensagensEnumerable(new[] { idTitulo });

        /// <summary>
        /// Exibe as mensagens de Boleto de um Titulo
        /// </summary>
        /// <param name="idsTitulo">Ids dos Titulos</param>
        /// <returns>Lista de TitulosBoletoMensagens</returns>
        public List<TitulosBoletoMensagens> ExibirBoletoMensagens(IEnumerable<long> idsTitulo)
            => ExibirBoletoMensagensEnumerable(idsTitulo);


        /// <summary>
        /// Exibe as mensagens de Boleto de um Titulo
        /// </summary>
        /// <param name="idsTitulo">Ids dos Titulos</param>
        /// <returns>Lista de TitulosBoletoMensagens</returns>
        private List<TitulosBoletoMensagens> ExibirBoletoMensagensEnumerable(IEnumerable<long> idsTitulo)
        {
            // Shared by both public ExibirBoletoMensagens overloads. The single-id overload wraps
            // its id in a one-element array.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            SqlCommand comm = conn.CreateCommand();
            // The ids are written straight into an IN list. For example, {5, 12} gives "IN (5,
            // 12)". An empty sequence gives "IN ()", which SQL Server rejects, so the error
            // surfaces from ExecuteReader below.
            comm.CommandText = "SELECT * FROM TitulosBoletoMensagens WHERE idTitulo IN (" + string.Join(", ", idsTitulo) + ")";

            SqlDataReader dr;

            try
            {
                // With CommandBehavior.CloseConnection, closing the reader also closes the
                // connection, which is why only Dispose follows dr.Close().
                dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // The reader was never created, so the connection has to be closed here directly.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when no rows match, so callers get null rather than an empty list and
            // must check for it.
            List<TitulosBoletoMensagens> lMens = null;

            if (dr.HasRows)
            {
                lMens = new List<TitulosBoletoMensagens>();

                while (dr.Read())
                {

                    // Columns are read by name. A NULL Mensagem becomes an empty string, because
                    // DBNull.ToString() returns "".
                    TitulosBoletoMensagens obj = new TitulosBoletoMensagens
                    {
                        idTitulo = Convert.ToInt64(dr["idTitulo"]),
                        Mensagem = dr["Mensagem"].ToString()
                    };

                    lMens.Add(obj);
                }
            }
            // Closing the reader closes the connection through CloseConnection, and Dispose then
            // releases it.
            dr.Close();
            conn.Dispose();

            return lMens;
        }

        #endregion

        #region Altera Nosso Número

        /// <summary>
        /// Altera o nosso Numero para Id Conta
        /// </summary>
        ///<param name="titulo">Titulo</param>
        public void AlterarNossoNumeroBoletoIdConta(Titulos titulo) => AlterarNossoNumeroBoletoIdConta(new[] { titulo });

        /// <summary>
        /// Altera o nosso Numero para Id Conta
        /// </summary>
        ///<param name="titulos">Titulos</param>
        public void AlterarNossoNumeroBoletoIdConta(IEnumerable<Titulos> titulos)
        {

            //Verificando se a lista está nula
            if (titulos == null || !titulos.Any(titulo => titulo.idTitulo > 0))
                throw new ArgumentNullException("titulos");

            // The guard above only requires at least one title with idTitulo > 0. Titles with id 0
            // still pass and end up in the IN lists built below.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // One UPDATE is issued per distinct BoletoNossoNumero. For example, titles 10 and 11
            // with "A1" and title 12 with "B2" give two statements: the first touches 10 and 11,
            // the second touches 12.
            var boletosPorNossoNumero = titulos.GroupBy(x => x.BoletoNossoNumero);

            // The builder is reused across groups and is cleared at the start of each iteration.
            StringBuilder toUpdate = new StringBuilder();

            // All group updates share this transaction, so a failure in a later group also undoes
            // the groups already written.
            SqlTransaction tran = conn.BeginTransaction();

            foreach (var tituloBoleto in boletosPorNossoNumero)
            {
                // The account comes from the first title of each group. Different BoletoIdConta
                // values on other titles of the same group are ignored. A group is never empty, so
                // FirstOrDefault here always finds a title.
                long BoletoIdConta = tituloBoleto.ToArray().FirstOrDefault().BoletoIdConta;
                toUpdate.Clear();
                toUpdate.AppendLine(" UPDATE Titulos SET ");
                // The one account value is written to idConta, BoletoIdConta and idContaPrevista,
                // so the three columns match after the update.
                toUpdate.AppendLine($"     idConta = {BoletoIdConta}, ");
                // The key is trimmed, passed through Converter.toSoLetrasNumeros, and written
                // inside quotes in the statement text. A null key stays null through the ?.
                // operator before the conversion.
                toUpdate.AppendLine($"     BoletoNossoNumero = '{Converter.toSoLetrasNumeros(tituloBoleto.Key?.Trim())}', ");
                toUpdate.AppendLine($"     BoletoIdConta = {BoletoIdConta}, ");
                toUpdate.AppendLine($"     idContaPrevista = {BoletoIdConta} ");
                // For example, ids 10 and 11 give "WHERE idTitulo IN (10, 11);".
                toUpdate.AppendLine(" WHERE idTitulo IN (" + string.Join(", ", tituloBoleto.ToArray().Select(titulo => titulo.idTitulo)) + "); ");

                SqlCommand comm = conn.CreateCommand();
                // Every command in the loop must be enlisted in the same transaction, or SqlClient
                // refuses to run it.
                comm.Transaction = tran;
                comm.CommandText = toUpdate.ToString();

                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // The exception leaves the method before the commit block, and its finally
                    // only covers the commit. So the rollback and connection cleanup have to
                    // happen here.
                    tran.Rollback();
                    conn.Close();
                    conn.Dispose();
                    throw new Exception(ex.Message);
                }
            }
            try
            {
                // Commits every group's update at once.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Closes the connection whether the commit succeeded or failed.
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Altera o NossoNumero
        /// </summary>
        /// <param name="idTitulo">Id do Titulo</param>
        /// <param name="nNumero">Nosso Número</param>
        public void AlterarNossoNumero(long idTitulo, string nNumero)
        {
            // Updates one title only, identified by idTitulo.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            // Atualizacao is stamped with the database server's clock through GETDATE(), not the
            // client's time.
            sql.AppendLine("UPDATE Titulos set");
            sql.AppendLine("    BoletoNossoNumero = @BoletoNossoNumero,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            // A single statement still runs in a transaction, so a failed commit is rolled back in
            // the same catch.
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = sql.ToString();
            // The value is passed through Converter.toSoLetrasNumeros before it is stored.
            comm.Parameters.AddWithValue("@BoletoNossoNumero", Converter.toSoLetrasNumeros(nNumero));
            comm.Parameters.AddWithValue("@idTitulo", idTitulo);

            try
            {
                comm.ExecuteNonQuery();
                // The commit sits in the same try as the update, so an error in either step rolls
                // back.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Releases the connection on both the success and the failure path.
                conn.Close();
                conn.Dispose();
            }
        }

        #endregion

        /// <summary>
        /// Altera os dados do boleto(API)
        /// </summary>
        /// <param name="titulo">Titulo</param>
        public void AlterarDadosBoletoAPI(Titulos titulo)
        {
            // Writes the same boleto data to one title or to all of its parcels, then replaces
            // their message rows, all in one transaction.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            //Abre a conexao
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            //Criando string de ids dos títulos
            List<string> listaidTitulos = (titulo.idTitulo <= 0) ? titulo.Parcelas.Select(x => x.idTitulo.ToString()).ToList() : new List<string>() { titulo.idTitulo.ToString() };
            // When titulo.idTitulo <= 0 the targets are the ids of titulo.Parcelas; otherwise only
            // the title itself. For example, id 0 with parcels 21 and 22 gives "21,22". This
            // string feeds the UPDATE, the message DELETE and each INSERT row. An empty parcel
            // list gives an empty IN list, which SQL Server rejects.
            string idTitulos = string.Join(",", listaidTitulos);

            //Comando
            StringBuilder sql = new StringBuilder();
            // Every targeted row gets identical values, all taken from the one titulo object.
            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    idConta = @idConta,");
            sql.AppendLine("    BoletoNossoNumero = @BoletoNossoNumero,");
            sql.AppendLine("    BoletoNumeroDocumento = @BoletoNumeroDocumento,");
            sql.AppendLine("    BoletoInfoHistorico = @BoletoInfoHistorico,");
            sql.AppendLine("    BoletoInfoObservacao = @BoletoInfoObservacao,");
            sql.AppendLine("    BoletoProtestar = @BoletoProtestar,");
            sql.AppendLine("    BoletoDiasProtesto = @BoletoDiasProtesto,");
            sql.AppendLine("    idContaPrevista = @idContaPrevista,");
            sql.AppendLine("    BoletoIdConta = @BoletoIdConta,");
            sql.AppendLine("    LinhaDigitavel = @LinhaDigitavel,");
            sql.AppendLine("    CodigoBarras = @CodigoBarras,");
            sql.AppendLine("    QRCodePIX = @QRCodePIX,");
            sql.AppendLine("    Api = @Api,");
            sql.AppendLine("    BoletoAuxCode = @BoletoAuxCode,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            // The ids are placed in the text; all other values below are sent as parameters.
            sql.AppendLine($@"WHERE idTitulo IN ({idTitulos})");

            //Cria a Transacao
            SqlTransaction tran = conexao.BeginTransaction();

            //Cria e prepara o comando
            SqlCommand comm = conexao.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = sql.ToString();
            // Uses Conta.idConta when Conta is set, and falls back to BoletoIdConta when Conta is
            // null.
            comm.Parameters.AddWithValue("@idConta", titulo.Conta?.idConta ?? titulo.BoletoIdConta);
            // The NossoNumero property is stored in the BoletoNossoNumero column as given, without
            // the Converter step that the other nosso-número methods apply.
            comm.Parameters.AddWithValue("@BoletoNossoNumero", titulo.NossoNumero);
            comm.Parameters.AddWithValue("@BoletoNumeroDocumento", titulo.BoletoNumeroDocumento);
            comm.Parameters.AddWithValue("@BoletoInfoHistorico", titulo.BoletoInfoHistorico);
            comm.Parameters.AddWithValue("@BoletoInfoObservacao", titulo.BoletoInfoObservacao);
            comm.Parameters.AddWithValue("@BoletoProtestar", titulo.BoletoProtestar);
            comm.Parameters.AddWithValue("@BoletoDiasProtesto", titulo.BoletoDiasProtesto);
            comm.Parameters.AddWithValue("@idContaPrevista", titulo.idContaPrevista);
            comm.Parameters.AddWithValue("@BoletoIdConta", titulo.BoletoIdConta);
            // For these four text columns, an empty string is stored as NULL. The other values are
            // passed as they are.
            comm.Parameters.AddWithValue("@LinhaDigitavel", !string.IsNullOrEmpty(titulo.LinhaDigitavel) ? (object)titulo.LinhaDigitavel : DBNull.Value);
            comm.Parameters.AddWithValue("@CodigoBarras", !string.IsNullOrEmpty(titulo.CodigoBarras) ? (object)titulo.CodigoBarras : DBNull.Value);
            comm.Parameters.AddWithValue("@QRCodePIX", !string.IsNullOrEmpty(titulo.QRCodePIX) ? (object)titulo.QRCodePIX : DBNull.Value);
            comm.Parameters.AddWithValue("@Api", titulo.Api);
            comm.Parameters.AddWithValue("@BoletoAuxCode", !string.IsNullOrEmpty(titulo.BoletoAuxCode) ? (object)titulo.BoletoAuxCode : DBNull.Value);

            //Executa e finaliza Transacao
            try
            {
                // If the update fails, the rollback leaves the titles and their messages
                // untouched.
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }

            //Remove as mensagens vinculadas aos titulos
            comm = conexao.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = $"DELETE TitulosBoletoMensagens WHERE idTitulo IN ({idTitulos})";

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }

            //Caso o usuário tenha selecionado mensagens...
            //Inclui o títulos na tabela TitulosBoletoMensagens                
            if (titulo.MensagensBoleto != null && titulo.MensagensBoleto.Any())
            {
                // The SQL builder is cleared and reused for the insert statement.
                sql.Clear();
                sql.AppendLine("INSERT INTO TitulosBoletoMensagens(idTitulo, Mensagem) VALUES");
                var listaInsercao = new List<string>();
                var parametrosMensagens = new List<SqlParameter>();

                foreach (TitulosBoletoMensagens tituloBoletoMensagem in titulo.MensagensBoleto)
                {
                    // One parameter per message, named by position: @Mensagem0, @Mensagem1 and so
                    // on. A null message is stored as an empty string.
                    string nomeParametro = "@Mensagem" + parametrosMensagens.Count;
                    parametrosMensagens.Add(new SqlParameter(nomeParametro, tituloBoletoMensagem.Mensagem ?? string.Empty));

                    // Every message is paired with every target id. For example, 2 messages and 3
                    // ids give 6 value rows. SQL Server accepts at most 1000 rows in one VALUES
                    // list.
                    foreach (string idTituloFor in listaidTitulos)
                    {
                        listaInsercao.Add($@"({idTituloFor}, {nomeParametro})");
                    }
                }

                // With ids 21 and 22 and two messages this yields "(21, @Mensagem0),(22,
                // @Mensagem0),(21, @Mensagem1),(22, @Mensagem1)".
                sql.AppendLine(string.Join(",", listaInsercao));

                comm = conexao.CreateCommand();
                comm.Transaction = tran;
                comm.CommandText = sql.ToString();
                // Each parameter is supplied once, even though the statement text refers to it
                // once per id.
                comm.Parameters.AddRange(parametrosMensagens.ToArray());
                try
                {
                    comm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    tran.Rollback();
                    throw new Exception(ex.Message);
                }
            }

            //Fecha conexão
            try
            {
                // The update, delete and insert become visible together only at this commit.
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Altera o NossoNumero e o SeuNumero
        /// </summary>
        /// <param name="idTitulo">Id do Titulo</param>
        /// <param name="nNumero">Nosso Número</param>
        /// <param name="sNumero">Seu Número</param>
        public void AlterarNossoNumeroSeuNumero(long idTitulo, string nNumero, string sNumero, long idConta)
        {
            // The nosso número is always written. The document number is written only when given,
            // and the boleto account is cleared when not positive.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The number is passed through Converter.toSoLetrasNumeros before the empty check at
            // the parameter, so an input that comes back empty is stored as NULL.
            nNumero = Converter.toSoLetrasNumeros(nNumero);
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Titulos set");
            sql.AppendLine("    BoletoNossoNumero = @BoletoNossoNumero,");
            // BoletoNumeroDocumento is changed only when sNumero is non-empty; otherwise the
            // column keeps its value. This check must stay paired with the parameter check below,
            // or the statement would name a parameter that is never supplied.
            if (!string.IsNullOrEmpty(sNumero))
                sql.AppendLine("    BoletoNumeroDocumento = @BoletoNumeroDocumento,");
            sql.AppendLine("    BoletoIdConta = @BoletoIdConta,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = conn.BeginTransaction();

            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = sql.ToString();
            comm.Parameters.AddWithValue("@BoletoNossoNumero", string.IsNullOrEmpty(nNumero) ? DBNull.Value : (object)nNumero);
            if (!string.IsNullOrEmpty(sNumero))
                comm.Parameters.AddWithValue("@BoletoNumeroDocumento", sNumero);
            // An idConta of zero or less stores NULL, which clears the title's BoletoIdConta.
            comm.Parameters.AddWithValue("@BoletoIdConta", (idConta <= 0) ? DBNull.Value : (object)idConta);
            comm.Parameters.AddWithValue("@idTitulo", idTitulo);

            try
            {
                comm.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Altera os dias de protesto
        /// </summary>
        /// <param name="titulo">Titulo</param>
        public void AlterarDiasProtesto(Titulos titulo)
        {
            // Changes only the protest days and the two info flags of one title, plus the
            // Atualizacao timestamp.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            //Abre a conexao
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            // The values come from titulo, and the row is chosen by titulo.idTitulo.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    BoletoDiasProtesto = @BoletoDiasProtesto,");
            sql.AppendLine("    BoletoInfoHistorico = @BoletoInfoHistorico,");
            sql.AppendLine("    BoletoInfoObservacao = @BoletoInfoObservacao,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = conexao.BeginTransaction();
            SqlCommand comm = conexao.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = sql.ToString();
            comm.Parameters.AddWithValue("@BoletoDiasProtesto", titulo.BoletoDiasProtesto);
            comm.Parameters.AddWithValue("@BoletoInfoHistorico", titulo.BoletoInfoHistorico);
            comm.Parameters.AddWithValue("@BoletoInfoObservacao", titulo.BoletoInfoObservacao);
            comm.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);

            try
            {
                comm.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                //Fecha a Conexao                
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Altera idConta, Boleto Id Conta e Número Documento
        /// </summary>
        /// <param name="titulo">Titulo</param>
        public void AlterarBoletoIdContaNumeroDocumento(Titulos titulo)
        {
            // Moves one title to a boleto account and sets its document number.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            //Abre a conexao
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    BoletoIdConta = @BoletoIdConta,");
            sql.AppendLine("    BoletoNumeroDocumento = @BoletoNumeroDocumento,");
            // idContaPrevista reuses the @BoletoIdConta parameter, so after the update it always
            // equals BoletoIdConta.
            sql.AppendLine("    idContaPrevista = @BoletoIdConta,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = conexao.BeginTransaction();
            SqlCommand comm = conexao.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = sql.ToString();
            comm.Parameters.AddWithValue("@BoletoIdConta", titulo.BoletoIdConta);
            comm.Parameters.AddWithValue("@BoletoNumeroDocumento", titulo.BoletoNumeroDocumento);
            comm.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);

            try
            {
                comm.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                //Fecha a Conexao                
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns every title id that has the given boleto account and nosso número. Several
        /// titles can match, for example parcels sharing one boleto. When none match, the list is
        /// empty. The using blocks dispose the reader, command and connection.
        /// </summary>
        private List<long> IdsTitulosPorIdContaNossoNumero(long idConta, string nossoNumero)
        {
            List<long> idsTitulos = new List<long>();

            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();

                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT idTitulo FROM titulos");
                query.AppendLine("WHERE BoletoIdConta = @IdConta");
                query.AppendLine("AND BoletoNossoNumero = @NossoNumero");

                using (SqlCommand command = new SqlCommand(query.ToString(), conn))
                {
                    // Both filters are typed parameters: BigInt for the account and VarChar for
                    // the number.
                    command.Parameters.Add("@IdConta", SqlDbType.BigInt).Value = idConta;
                    command.Parameters.Add("@NossoNumero", SqlDbType.VarChar).Value = nossoNumero;
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                idsTitulos.Add(Convert.ToInt64(dr["idTitulo"]));
                            }
                        }
                    }
                }
            }

            return idsTitulos;
        }

        /// <summary>
        /// Cancela o Boleto
        /// </summary>
        /// <param name="nossoNumero">Nosso Numero</param>
        /// <returns>True caso o boleto seja cancelado com sucesso, caso o boleto já esteja baixo, 
        /// esteja vinculado a um arquivo remessa, ou tenha acontecido um erro inesperado, será retornado uma 
        /// exceção e a execução não será concluida  </returns>
        public bool CancelarBoleto(string nossoNumero, long idConta)
        {
            // The lookup runs on its own connection before this method's transaction starts.
            var idsTitulos = IdsTitulosPorIdContaNossoNumero(idConta, nossoNumero);

            // An unknown account/number pair returns false instead of throwing.
            if (idsTitulos.Count <= 0)
                return false;

            // For example, ids 7 and 8 give "7,8", which is used in both the UPDATE and the
            // DELETE.
            var listaIdTitulos = string.Join(",", idsTitulos);

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            // Clears the boleto identity and codes to NULL and resets the protest and info flags
            // and Api to 0.
            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    BoletoNossoNumero = NULL,");
            sql.AppendLine("    BoletoChave = NULL,");
            sql.AppendLine("    BoletoDiasProtesto = 0,");
            sql.AppendLine("    BoletoIdConta = NULL,");
            sql.AppendLine("    BoletoProtestar = 0,");
            sql.AppendLine("    BoletoInfoHistorico = 0,");
            sql.AppendLine("    BoletoInfoObservacao = 0,");
            sql.AppendLine("    LinhaDigitavel = NULL,");
            sql.AppendLine("    CodigoBarras = NULL,");
            sql.AppendLine("    QRCodePIX = NULL,");
            sql.AppendLine("    Api = 0,");
            sql.AppendLine("    BoletoAuxCode = NULL");
            sql.AppendLine("WHERE idTitulo IN (" + listaIdTitulos + ")");
            // Only titles with no idArquivo and no DataBaixa are changed. Titles linked to a file
            // or already settled are skipped by the WHERE clause.
            sql.AppendLine("AND idArquivo IS NULL");
            sql.AppendLine("AND DataBaixa IS NULL");

            //Cria a Transacao
            SqlTransaction tran = conn.BeginTransaction();

            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = sql.ToString();

            //Executa e finaliza Transacao
            try
            {
                // i is the number of updated rows. Zero means every matched title was filtered
                // out, and the thrown message is caught just below, rolled back and rethrown. If
                // only some titles qualify, i is positive and the cancellation goes ahead for
                // those titles only.
                int i = comm.ExecuteNonQuery();
                if (i <= 0)
                    throw new Exception("O boleto selecionado já foi baixado ou está vinculado a um arquivo remessa.\n\nPortanto, não poderá ser cancelado por este processo.");
            }
            catch (Exception ex)
            {
                // This catch also receives the zero-rows exception above, and it closes the
                // connection because the method exits here.
                tran.Rollback();
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            //Remove as mensagens vinculadas aos titulos
            comm = conn.CreateCommand();
            comm.Transaction = tran;
            // The message rows are deleted for every looked-up id, including titles that the
            // UPDATE skipped.
            comm.CommandText = "DELETE TitulosBoletoMensagens WHERE idTitulo IN (" + listaIdTitulos + ")";

            try
            {
                comm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }

            //Fecha a Conexao
            try
            {
                // true is returned only after the commit succeeds.
                tran.Commit();
                return true;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Exibe o último boleto gerado pela conta
        /// </summary>
        /// <param name="ano">Ano</param>
        public string ProxNossoNumero(long idConta, Int16 ano = 0)
        {
            // Gets a nosso número from the ProxNossoNumero stored procedure for one account.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //Fecha a Conexao                
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The procedure runs inside a transaction that is committed after its result has been
            // read.
            SqlTransaction tran = conn.BeginTransaction();

            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = tran;
            comm.CommandText = "exec ProxNossoNumero @ano, @idConta";
            // ano defaults to 0 and is passed to the procedure unchanged.
            comm.Parameters.AddWithValue("@ano", ano);
            comm.Parameters.AddWithValue("@idConta", idConta);

            try
            {
                object o = comm.ExecuteScalar();
                tran.Commit();
                // A database NULL result is returned as "0"; any other value is returned through
                // ToString.
                return o != DBNull.Value ? o.ToString() : "0";
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        #endregion

        #region Antecipação

        /// <summary>
        /// Inserts an antecipação header and writes the key that the database generated back into
        /// ta.idAntecipacao.
        /// </summary>
        public void Incluir(TitulosAntecipacao ta)
        {
            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    // The key is computed inside the insert: the largest existing key / 10000,
                    // plus 1, times 10000, plus idEmitente. For an integer column, existing max
                    // 30005 with emitter 5 gives 3 + 1 = 4, then 40000 + 5 = 40005. An empty table
                    // gives 10000 + idEmitente. The VALUES list is positional: key, Numero,
                    // DataContrato, DataProcessamento, Desconto, idGFinanceiro.
                    string sql = @" INSERT INTO TitulosAntecipacao " +
                                 @" OUTPUT INSERTED.idAntecipacao " +
                                 @" VALUES((select (coalesce(max(idAntecipacao/10000),0) + 1) * 10000 " +
                                  " + @idEmitente from TitulosAntecipacao), " +
                                 @"  @Numero, @DataContrato, @DataProcessamento, @Desconto, @idGFinanceiro); ";

                    SqlCommand com = new SqlCommand(sql, conn);
                    // The emitter comes from EmitentePadrao, not from ta.
                    com.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                    com.Parameters.AddWithValue("@Numero", ta.Numero);
                    com.Parameters.AddWithValue("@DataContrato", ta.DataContrato);
                    // A missing DataProcessamento is sent as DBNull so the column is stored as
                    // NULL.
                    if (!ta.DataProcessamento.HasValue)
                        com.Parameters.AddWithValue("@DataProcessamento", DBNull.Value);
                    else
                        com.Parameters.AddWithValue("@DataProcessamento", ta.DataProcessamento);
                    com.Parameters.AddWithValue("@Desconto", ta.Desconto);
                    com.Parameters.AddWithValue("@idGFinanceiro", ta.idGFinanceiro);

                    // The connection is opened only once the command is fully prepared.
                    conn.Open();
                    // ExecuteScalar returns the result of the OUTPUT clause, which is the
                    // idAntecipacao of the row this insert created. That value is what gets
                    // written back into ta.
                    ta.idAntecipacao = Convert.ToInt64(com.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Close is called here and the using block also disposes the connection.
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Overwrites every editable column of the antecipação whose key is ta.idAntecipacao. A key
        /// that matches nothing updates no rows and raises no error.
        /// </summary>
        public void Alterar(TitulosAntecipacao ta)
        {
            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    string sql = @" UPDATE TitulosAntecipacao SET " +
                                  @"      Numero = @Numero, " +
                                  @"      DataContrato = @DataContrato, " +
                                  @"      DataProcessamento = @DataProcessamento, " +
                                  @"      Desconto = @Desconto, " +
                                  @"      idGFinanceiro = @idGFinanceiro " +
                                  @" WHERE idAntecipacao = @idAntecipacao; ";
                    SqlCommand com = new SqlCommand(sql, conn);
                    com.Parameters.AddWithValue("@Numero", ta.Numero);
                    com.Parameters.AddWithValue("@DataContrato", ta.DataContrato);
                    // A missing DataProcessamento is sent as DBNull, the same as in Incluir.
                    if (!ta.DataProcessamento.HasValue)
                        com.Parameters.AddWithValue("@DataProcessamento", DBNull.Value);
                    else
                        com.Parameters.AddWithValue("@DataProcessamento", ta.DataProcessamento);
                    com.Parameters.AddWithValue("@Desconto", ta.Desconto);
                    com.Parameters.AddWithValue("@idGFinanceiro", ta.idGFinanceiro);
                    com.Parameters.AddWithValue("@idAntecipacao", ta.idAntecipacao);

                    conn.Open();
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Deletes only the header row. Its items are removed by ExcluirAntecipacaoItens, and
        /// neither method calls the other.
        /// </summary>
        public void ExcluirAntecipacao(long idAntecipacao)
        {
            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    string sql = @" DELETE TitulosAntecipacao " +
                                  @" WHERE idAntecipacao = @idAntecipacao; ";
                    SqlCommand com = new SqlCommand(sql, conn);
                    com.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                    conn.Open();
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }
        /// <summary>
        /// Removes all items that belong to one antecipação in a single statement. A key with no
        /// items deletes nothing.
        /// </summary>
        public void ExcluirAntecipacaoItens(long idAntecipacao)
        {
            using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    string sql = @" DELETE TitulosAntecipacaoItens " +
                                  @" WHERE idAntecipacao = @idAntecipacao; ";
                    SqlCommand com = new SqlCommand(sql, conn);
                    com.Parameters.AddWithValue("@idAntecipacao", idAntecipacao);

                    conn.Open();
                    com.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        #endregion

    }
}
