/*
 * Stores, deletes and lists the files attached to a ticket in the AnexoArquivo table on SQL
 * Server. Each write opens its own connection from Dados.StringDeConexao and closes it in a
 * finally block. Every failure is rethrown as a plain Exception that keeps only the original
 * message. Both deletes share Exclusao, which binds one integer to @id, and the listing builds
 * objects lazily from a filled DataTable.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Data access for files attached to tickets.
    /// </summary>
    public class DALAnexoArquivo
    {
        public AnexoArquivo Incluir(AnexoArquivo anexoArquivo)
        {
            // The connection lives only for this call, and the finally block closes it whether the
            // insert succeeds or throws.
            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The id comes from SCOPE_IDENTITY after the insert, so it is the id of this row.
                string SQL = @" INSERT INTO AnexoArquivo(  	    NomeArquivo,  	    ExtensaoArquivo,  	    FileContent,  	    idChamado)  VALUES(  	    @NomeArquivo,  	    @ExtensaoArquivo,  	    @FileContent,  	    @idChamado);  SELECT CAST(SCOPE_IDENTITY() AS int); ";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@NomeArquivo", anexoArquivo.NomeArquivo);
                cmd.Parameters.AddWithValue("@ExtensaoArquivo", anexoArquivo.ExtensaoArquivo);
                cmd.Parameters.AddWithValue("@FileContent", anexoArquivo.FileContent);
                cmd.Parameters.AddWithValue("@idChamado", anexoArquivo.IdChamado);
                conn.Open();
                // ExecuteScalar reads the first column of the first row, which is the value of the
                // SELECT after the INSERT. The key is set on the same instance that was passed in,
                // and that instance is returned.
                anexoArquivo.IdAnexoArquivo = Convert.ToInt32(cmd.ExecuteScalar());
                return anexoArquivo;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        public void Excluir(int id)
           => Exclusao(@" DELETE AnexoArquivo WHERE idAnexoArquivo = @id", id);

        public void ExcluirPorChamamdo(int idChamado)
            => Exclusao(@" DELETE AnexoArquivo WHERE idChamado = @id", idChamado);

        void Exclusao(string sql, int parametro)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string SQL = sql;
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@id", parametro);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// The query runs on the first enumeration, not at the call, and runs again on every
        /// further enumeration.
        /// </summary>
        public IEnumerable<AnexoArquivo> ListarAnexoArquivoPorCodigoChamamdo(int idChamado)
        {
            string SQL = @"SELECT * FROM AnexoArquivo WHERE idChamado = @idChamado";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddWithValue("@idChamado", idChamado);
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }

            // Columns are read by name. A DBNull in idAnexoArquivo or IdChamado makes
            // Convert.ToInt32 throw, while the string columns become empty text.
            foreach (DataRow row in dt?.Rows)
                yield return new AnexoArquivo
                {
                    IdAnexoArquivo = Convert.ToInt32(row["idAnexoArquivo"]),
                    NomeArquivo = row["NomeArquivo"].ToString(),
                    ExtensaoArquivo = row["ExtensaoArquivo"].ToString(),
                    FileContent = row["FileContent"].ToString(),
                    IdChamado = Convert.ToInt32(row["IdChamado"])
                };
        }
    }
}
