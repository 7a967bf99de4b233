/*
 * Supplies access types from two sources: a fixed in-memory set of support-only keys and the rows
 * of the AcessoTipos table. AcessosSuporte is the only source of the support keys.
 * ListaParaTelaLogin appends them to the database rows, and Exibir checks them before it queries.
 * Each database method opens its own connection and reads through a SqlDataReader that also closes
 * the connection when it is closed. Failures are rethrown as a plain Exception holding only the
 * message. The methods differ on empty results: Relatorio returns null, ListaParaTelaLogin still
 * returns the support keys, and Exibir returns a placeholder.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALAcessoTipo
    {
        /// <summary>
        /// Acessos do suporte que não estão cadastrados na BD
        /// </summary>
        public List<AcessoTipo> AcessosSuporte
        {
            get
            {
                // A new list of 14 entries is built on every read, so a caller that changes the
                // returned list does not affect later reads.
                return new List<AcessoTipo>
                {
                    new AcessoTipo
                    {
                        // Exibir compares keys with ==, so lookups are case-sensitive; "execsql"
                        // would not match this entry and would fall through to the database query.
                        Chave = "ExecSQL",
                        Descricao = "Executar comandos SQL"
                    },
                    new AcessoTipo
                    {
                        Chave = "BDIndice",
                        Descricao = "Reorganizar Indices"
                    },
                    new AcessoTipo
                    {
                        Chave = "ArqRetorno",
                        Descricao = "Desvincular título de arquivo remessa"
                    },
                    new AcessoTipo
                    {
                        Chave = "NFeDuplicada",
                        Descricao = "Consultar processo em NF-e duplicada"
                    },
                    new AcessoTipo
                    {
                        Chave = "ResetSenha",
                        Descricao = "Resetar Senha de Usuário"
                    },
                    new AcessoTipo
                    {
                        Chave = "Modulo",
                        Descricao = "Alterar o módulo atual do sistema"
                    },
                    new AcessoTipo
                    {
                        Chave = "ChaveAcesso",
                        Descricao = "Alterar a Chave de Acesso de uma NF-e ou NFC-e"
                    },
                    new AcessoTipo
                    {
                        Chave = "EditarXml",
                        Descricao = "Editar Xml"
                    },
                    new AcessoTipo
                    {
                        Chave = "ObterXml",
                        Descricao = "Obter arquivos Xml's de envio e retorno"
                    },
                    new AcessoTipo
                    {
                        Chave = "GerarGuid",
                        Descricao = "Gerar um novo guid de integração"
                    },
                    new AcessoTipo
                    {
                        Chave = "ProtDFe",
                        Descricao = "Alterar o Protocolo de Autorização do DF-e"
                    },
                    new AcessoTipo
                    {
                        Chave = "ConfigSuporte",
                        Descricao = "Acessar área exclusiva do suporte Brivilia"
                    },
                    new AcessoTipo
                    {
                        Chave = "ConfigBD",
                        Descricao = "Gerenciar conexões"
                    },
                    new AcessoTipo
                    {
                        Chave = "LogUser",
                        Descricao = "Logar com este usuário, utilizando o Suporte"
                    }
                };
            }
        }

        /// <summary>
        /// Listar os acessos tipo e quais grupos cda um possui acesso
        /// </summary>
        public List<AcessoTipo> Relatorio()
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("\tat.Chave,");
            sql.AppendLine("\tat.Descricao,");
            // For each access type, this subquery joins the names of every group linked to its key
            // into one string using FOR XML PATH(''). SUBSTRING from position 3 strips the leading
            // two-character separator and keeps at most 9000 characters.
            sql.AppendLine("\tSUBSTRING((SELECT ', ', ag.Descricao AS [data()]");
            sql.AppendLine("\tFROM AcessoPorGrupo apg JOIN AcessoGrupos ag ON ag.idAcessoGrupo = apg.idAcessoGrupo");
            sql.AppendLine("\tWHERE apg.Chave = at.Chave FOR XML PATH('')), 3, 9000) OutrosGrupos");
            // There is no join in the outer query, so access types with no linked group are still
            // listed, and their subquery yields NULL.
            sql.AppendLine("FROM AcessoTipos at");

            SqlCommand comando = new SqlCommand(sql.ToString(), conexao);

            SqlDataReader dr;

            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            // The result stays null when the table has no rows, so callers must test for null
            // rather than for an empty list.
            List<AcessoTipo> resultado = null;

            if (dr.HasRows)
            {
                resultado = new List<AcessoTipo>();

                while (dr.Read())
                {
                    // DBNull.ToString() returns an empty string, so a key linked to no group gets
                    // an empty OutrosGrupos rather than null.
                    resultado.Add(new AcessoTipo
                    {
                        Chave = dr["Chave"].ToString(),
                        Descricao = dr["Descricao"].ToString(),
                        OutrosGrupos = dr["OutrosGrupos"].ToString()
                    });
                }
            }

            dr.Close();

            return resultado;
        }

        /// <summary>
        /// Listar os acessos para as configurações das tabelas para suporte e nefront
        /// </summary>
        public List<AcessoTipo> ListaParaTelaLogin()
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine("\tat.Chave,");
            sql.AppendLine("\tat.Descricao");
            sql.AppendLine("FROM AcessoTipos at");

            SqlCommand comando = new SqlCommand(sql.ToString(), conexao);

            SqlDataReader dr;

            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            // As in Relatorio, this is null when AcessoTipos is empty; the return statement below
            // replaces that null with an empty list.
            List<AcessoTipo> resultado = null;

            if (dr.HasRows)
            {
                resultado = new List<AcessoTipo>();

                while (dr.Read())
                {
                    resultado.Add(new AcessoTipo
                    {
                        Chave = dr["Chave"].ToString(),
                        Descricao = dr["Descricao"].ToString(),
                    });
                }
            }

            dr.Close();

            // Database rows come first, followed by the 14 support keys, so the result always
            // holds at least those 14 entries. No duplicate check is made, so a key present both
            // in AcessoTipos and in AcessosSuporte appears twice.
            return (resultado ?? new List<AcessoTipo>()).Concat(AcessosSuporte).ToList();
        }

        /// <summary>
        /// This method never returns null. A support key returns its in-memory entry without
        /// opening a connection, even if AcessoTipos also has a row with that key. Any other key is
        /// looked up in the table, and an unknown key yields a placeholder.
        /// </summary>
        public AcessoTipo Exibir(string chave)
        {
            // Se for um acesso exclusivo do suporte retorna a descrição
            var resultadoSuporte = AcessosSuporte.Where(x => x.Chave == chave).FirstOrDefault();

            if (resultadoSuporte != null)
                return resultadoSuporte;

            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {

                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            // All columns are selected, but only Chave and Descricao are read below.
            string sql = "SELECT * FROM AcessoTipos WHERE Chave = @Chave";
            SqlCommand comando = new SqlCommand(sql, conexao);

            comando.Parameters.AddWithValue("@Chave", chave);

            SqlDataReader dr;

            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new System.Exception(ex.Message);
            }

            AcessoTipo resultado = null;

            // If no row matches, the else branch builds a placeholder whose Descricao contains the
            // key. For example, chave "X" gives "CHAVE X NÃO FOI ENCONTRADA", so a missing key
            // cannot be detected by checking for null.
            if (dr.HasRows)
            {
                // If more than one row matches, each row overwrites the previous one, so the last
                // row read is returned.
                while (dr.Read())
                {
                    resultado = new AcessoTipo
                    {
                        Chave = dr["Chave"].ToString(),
                        Descricao = dr["Descricao"].ToString()
                    };
                }
            }
            else
                resultado = new AcessoTipo { Chave = chave, Descricao = "CHAVE " + chave + " NÃO FOI ENCONTRADA" };

            // Closing the reader also closes the connection because of
            // CommandBehavior.CloseConnection.
            dr.Close();

            return resultado;
        }
    }
}
