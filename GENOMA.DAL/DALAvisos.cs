/*
 * Reads the notice to show today for the default emitter and records when a user closes a notice.
 * Aviso returns the notice's id, its image, and the query time taken from the server.
 * RegistrarFechamento stores an id, a time, a user name and this machine's name in AvisosFechados.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;

using Auxiliar;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public static class DALAvisos
    {
        /// <summary>
        /// Inserts a row without checking for an earlier one for the same notice. Errors come back
        /// as a plain Exception with the original message, and the connection is closed either way.
        /// </summary>
        public static void RegistrarFechamento(int idAviso, DateTime dhExibir, string NomeUsuario)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("INSERT INTO AvisosFechados(idAviso, dhExibir, NomeUsuario, NomeMaquina)");
            sb.AppendLine("VALUES(@idAviso, @dhExibir, @NomeUsuario, @NomeMaquina)");

            SqlConnection dbCn = new SqlConnection(Dados.StringDeConexao);

            SqlCommand dbCmd = new SqlCommand(sb.ToString(), dbCn);
            dbCmd.Parameters.AddWithValue("@idAviso", idAviso);
            dbCmd.Parameters.AddWithValue("@dhExibir", dhExibir);
            dbCmd.Parameters.AddWithValue("@NomeUsuario", NomeUsuario);
            dbCmd.Parameters.AddWithValue("@NomeMaquina", Environment.MachineName);

            try
            {
                dbCn.Open();
                dbCmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
            finally
            {
                dbCn.Close();
            }
        }

        public static Tuple<int, Image, DateTime> Aviso()
        {
            StringBuilder sb = new StringBuilder();
            // dhExibir comes from GETDATE(), so the returned time is the database server's clock,
            // not this machine's.
            sb.AppendLine("SELECT TOP 1 idAviso, Imagem, GETDATE() dhExibir");
            // A notice qualifies when today's date, without the time, lies between DataIni and
            // DataFim inclusive, and its CNPJ column either contains the emitter's unformatted
            // CNPJ or is NULL.
            sb.AppendLine("FROM Avisos WHERE CAST(GETDATE() AS DATE) BETWEEN DataIni AND DataFim");
            sb.AppendLine("AND (CNPJ LIKE '%' + @CNPJ + '%' OR CNPJ IS NULL)");

            var dbDa = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
            // A null CNPJ is replaced by string.Empty, so the parameter always has a value.
            dbDa.SelectCommand.Parameters.AddWithValue("@CNPJ", (object)EmitentePadrao.CNPJ_SemFormatacao ?? string.Empty);
            var dbTable = new DataTable();
            dbDa.Fill(dbTable);
            dbDa.Dispose();

            // Returns null when no notice matches or when its Imagem is NULL. Otherwise the bytes
            // are passed to Converter.toImage.
            if (dbTable != null && dbTable.Rows.Count == 1 && !(dbTable.Rows[0]["Imagem"] == DBNull.Value)) return new Tuple<int, Image, DateTime>(Convert.ToInt32(dbTable.Rows[0]["idAviso"]), Converter.toImage((byte[])dbTable.Rows[0]["Imagem"]), Convert.ToDateTime(dbTable.Rows[0]["dhExibir"]));
            else return null;
        }
    }
}
