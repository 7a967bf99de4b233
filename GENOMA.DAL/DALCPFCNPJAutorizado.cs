/*
 * Stores, removes and reads the authorized CPF/CNPJ strings kept in the CPFCNPJAutorizado table,
 * and each call opens its own connection from Dados.StringDeConexao. Failures reach the caller as
 * plain Exceptions that carry only the database message. The one exception to this is a duplicate
 * insert, whose message is reworded for the user.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public static class DALCPFCNPJAutorizado
    {
        /// <summary>
        /// The string is inserted as given, with no formatting or validation, so whatever form the
        /// caller passes is what Listar later reads back.
        /// </summary>
        public static void Incluir(string CPFCNPJ)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = "INSERT INTO CPFCNPJAutorizado VALUES(@cpfcnpj)";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@cpfcnpj", CPFCNPJ);
                
                conexao.Open();
                cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                // A primary-key violation is recognized by the constraint name in the message and
                // turned into a friendly text. The length test picks the label, so a 14-character
                // value is called CPF and an 18-character one is called CNPJ.
                if (ex.Message.Contains("PK_CPFCNPJAutorizado"))
                    throw new Exception(string.Format("O {0} informado já está cadastrado.", CPFCNPJ.Length > 14 ? "CNPJ" : "CPF"));
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Deleting a value that is not stored matches no rows and completes without error.
        /// </summary>
        public static void Excluir(string CPFCNPJ)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmdTexto = "DELETE CPFCNPJAutorizado WHERE CPFCNPJ = @cpfcnpj";

                SqlCommand cmd = new SqlCommand(cmdTexto, conexao);
                cmd.Parameters.AddWithValue("@cpfcnpj", CPFCNPJ);

                conexao.Open();
                cmd.ExecuteReader();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// With formatado true each stored string is returned unchanged; with false it is first
        /// passed through Auxiliar.Converter.toNumeros. An empty table yields an empty list, not
        /// null.
        /// </summary>
        public static List<string> Listar(bool formatado)
        {
            try
            {
                string cmdTexto = "SELECT * FROM CPFCNPJAutorizado";

                // The adapter is built from the connection string, so Fill opens and closes its
                // own connection and no explicit Open or Close is needed here.
                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                List<string> retorno = new List<string>();

                foreach (DataRow linha in Dt.Rows)                
                    if (formatado)
                        retorno.Add(linha["CPFCNPJ"].ToString());
                    else
                        retorno.Add(Auxiliar.Converter.toNumeros(linha["CPFCNPJ"].ToString()));

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }            
        }

        /// <summary>
        /// Runs the same query as Listar but returns every column and row as a DataTable, without
        /// the per-row conversion.
        /// </summary>
        public static DataTable Relatorio()
        {
            try
            {
                string cmdTexto = "SELECT * FROM CPFCNPJAutorizado";

                SqlDataAdapter da = new SqlDataAdapter(cmdTexto, Dados.StringDeConexao);

                DataTable Dt = new DataTable();
                da.Fill(Dt);
                da.Dispose();

                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
