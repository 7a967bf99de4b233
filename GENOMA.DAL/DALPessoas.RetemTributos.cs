/*
 * Reads and writes person-related rows in SQL Server. It covers items linked to a person, each
 * person's tax-withholding settings (upsert, delete, read), people by region, group permission
 * keys and an id lookup by CPF/CNPJ. Each method builds its own SQL text and opens its own
 * connection, from either this.StringDeConexao or Dados.StringDeConexao. ExibirPessoasItens relies
 * on ListarPessoasItens for its data. Gravar, ExcluirPessoasRetemTributos and
 * ExibirPessoasRetemTributos all act on the PessoasRetemTributos table keyed by idPessoa. Most
 * catch blocks rethrow a plain Exception carrying only the original message, so callers cannot
 * catch SqlException by type.
 */
using System;
using System.Collections.Generic;
using GENOMA.Modelos;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using static GENOMA.Modelos.Util;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        #region Métodos

        /// <summary>
        /// Builds typed PessoasItens objects for one person from the DataTable returned by
        /// ListarPessoasItens. Only the mapped columns are read; the extra query columns are
        /// ignored here.
        /// </summary>
        public List<PessoasItens> ExibirPessoasItens(long idPessoa)
        {
            try
            {
                // The single id is wrapped in a list so the batch query in ListarPessoasItens can
                // be reused unchanged.
                var dt = ListarPessoasItens(new List<long>() { idPessoa });

                // With no rows the method returns null, not an empty list, so callers must
                // null-check before iterating.
                if (dt.Rows.Count > 0)
                {
                    List<PessoasItens> lista = new List<PessoasItens>();

                    // Convert.ToInt32/ToDecimal/ToDateTime throw InvalidCastException on DBNull,
                    // so a NULL in any mapped column fails the whole call. PesoBruto and
                    // PesoLiquido arrive already scaled by Fator in the SQL.
                    foreach (DataRow dr in dt.Rows)
                        lista.Add(new PessoasItens
                        {
                            idPessoa = idPessoa,
                            idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                            idItem = Convert.ToInt64(dr["idItem"]),
                            Valor = Convert.ToDecimal(dr["Valor"]),
                            Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                            Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                            PesoBruto = Convert.ToDecimal(dr["PesoBruto"]),
                            PesoLiquido = Convert.ToDecimal(dr["PesoLiquido"])
                        });

                    return lista;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are not
                // passed on.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the items of several people in one query, as a DataTable named "PessoasItens".
        /// </summary>
        public DataTable ListarPessoasItens(List<long> ids)
        {
            // Null and empty lists both short-circuit. For null, ids?.Any() is null, !null stays
            // null and ?? true gives true. For an empty list, Any() is false and ! gives true. The
            // returned table has no columns, so callers see Rows.Count == 0.
            if (!ids?.Any() ?? true)
                return new DataTable("PessoasItens");

            try
            {
                var sql = new StringBuilder();

                sql.AppendLine("select");
                sql.AppendLine("	pie.idPessoa,");
                sql.AppendLine("	pie.idCodBarras,");
                sql.AppendLine("	pie.idItem,");
                sql.AppendLine("	icb.Codigo,");
                sql.AppendLine("	i.Descricao,");
                sql.AppendLine("	icb.idMedida,");
                sql.AppendLine("	icb.Fator,");
                sql.AppendLine("	pie.Valor,");
                sql.AppendLine("	pie.Cadastro,");
                sql.AppendLine("	pie.Atualizacao,");
                // Weights are per barcode unit: an item with pesoBruto 0.5 and a barcode Fator of
                // 12 yields PesoBruto 6.
                sql.AppendLine("	i.pesoBruto * icb.Fator PesoBruto,");
                sql.AppendLine("	i.pesoLiquido * icb.Fator PesoLiquido");
                sql.AppendLine("from PessoasItens pie");
                // Both idCodBarras and idItem must match, so a PessoasItens row whose barcode
                // belongs to another item is left out of the result.
                sql.AppendLine("join ItensCodBarras icb on icb.idCodBarras = pie.idCodBarras and icb.idItem = pie.idItem");
                sql.AppendLine("join Itens i on i.idItem = pie.idItem");
                // The ids are long values written straight into the IN list, e.g. {3, 7} becomes
                // "in (3,7)". A very large list makes a very long statement.
                sql.AppendLine($"where pie.idPessoa in ({ string.Join(",", ids) })");

                // SqlDataAdapter opens and closes its own connection during Fill, so no explicit
                // Open is needed here.
                SqlDataAdapter query = new SqlDataAdapter(sql.ToString(), this.StringDeConexao);
                DataTable dt = new DataTable("PessoasItens");
                query.Fill(dt);
                query.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Saves the withholding settings of one person. The SQL inserts a row when none exists for
        /// idPessoa and otherwise updates every column, in a single round trip.
        /// </summary>
        public void Gravar(PessoasRetemTributos prt)
        {
            SqlConnection Conexao = new SqlConnection(this.StringDeConexao);

            StringBuilder sql = new StringBuilder();
            // The same @idPessoa parameter serves the existence check, the insert and the update's
            // WHERE, so one parameter set covers both branches.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM PessoasRetemTributos WHERE idPessoa = @idPessoa)");
            sql.AppendLine("BEGIN");
            sql.AppendLine("	INSERT INTO PessoasRetemTributos(");
            sql.AppendLine("		idPessoa,");
            sql.AppendLine("		pRetPIS,");
            sql.AppendLine("		pRetCOFINS,");
            sql.AppendLine("		pRetCSLL,");
            sql.AppendLine("		pRetIRRF,");
            sql.AppendLine("		pRetPrev,");
            sql.AppendLine("		pRetPIS_servico,");
            sql.AppendLine("		pRetCOFINS_servico,");
            sql.AppendLine("		pRetCSLL_servico,");
            sql.AppendLine("		pRetIRRF_servico,");
            sql.AppendLine("		pRetPrev_servico,");
            sql.AppendLine("		InfComplementarNFe,");
            sql.AppendLine("		InfComplementarNFSe,");
            sql.AppendLine("		IND_NAT_RET,");
            sql.AppendLine("		IND_NAT_REC,");
            sql.AppendLine("		IND_DEC,");
            sql.AppendLine("		COD_REC)");
            sql.AppendLine("	VALUES(");
            sql.AppendLine("		@idPessoa,");
            sql.AppendLine("		@pRetPIS,");
            sql.AppendLine("		@pRetCOFINS,");
            sql.AppendLine("		@pRetCSLL,");
            sql.AppendLine("		@pRetIRRF,");
            sql.AppendLine("		@pRetPrev,");
            sql.AppendLine("		@pRetPIS_servico,");
            sql.AppendLine("		@pRetCOFINS_servico,");
            sql.AppendLine("		@pRetCSLL_servico,");
            sql.AppendLine("		@pRetIRRF_servico,");
            sql.AppendLine("		@pRetPrev_servico,");
            sql.AppendLine("		@InfComplementarNFe,");
            sql.AppendLine("		@InfComplementarNFSe,");
            sql.AppendLine("		@IND_NAT_RET,");
            sql.AppendLine("		@IND_NAT_REC,");
            sql.AppendLine("		@IND_DEC,");
            sql.AppendLine("		@COD_REC)");
            sql.AppendLine("END ELSE");
            sql.AppendLine("BEGIN");
            sql.AppendLine("	UPDATE PessoasRetemTributos SET");
            sql.AppendLine("		pRetPIS = @pRetPIS,");
            sql.AppendLine("		pRetCOFINS = @pRetCOFINS,");
            sql.AppendLine("		pRetCSLL = @pRetCSLL,");
            sql.AppendLine("		pRetIRRF = @pRetIRRF,");
            sql.AppendLine("		pRetPrev = @pRetPrev,");
            sql.AppendLine("		pRetPIS_servico = @pRetPIS_servico,");
            sql.AppendLine("		pRetCOFINS_servico = @pRetCOFINS_servico,");
            sql.AppendLine("		pRetCSLL_servico = @pRetCSLL_servico,");
            sql.AppendLine("		pRetIRRF_servico = @pRetIRRF_servico,");
            sql.AppendLine("		pRetPrev_servico = @pRetPrev_servico,");
            sql.AppendLine("		InfComplementarNFe = @InfComplementarNFe,");
            sql.AppendLine("		InfComplementarNFSe = @InfComplementarNFSe,");
            sql.AppendLine("		IND_NAT_RET = @IND_NAT_RET,");
            sql.AppendLine("		IND_NAT_REC = @IND_NAT_REC,");
            sql.AppendLine("		IND_DEC = @IND_DEC,");
            sql.AppendLine("		COD_REC = @COD_REC");
            sql.AppendLine("	 WHERE idPessoa = @idPessoa");
            sql.AppendLine("END");

            SqlCommand Comando = new SqlCommand(sql.ToString(), Conexao);
            // AddWithValue infers each SQL type from the .NET value. A property left as C# null is
            // treated as an unsupplied parameter and SQL Server rejects the command.
            Comando.Parameters.AddWithValue("@idPessoa", prt.idPessoa);
            Comando.Parameters.AddWithValue("@pRetPIS", prt.pRetPIS);
            Comando.Parameters.AddWithValue("@pRetCOFINS", prt.pRetCOFINS);
            Comando.Parameters.AddWithValue("@pRetCSLL", prt.pRetCSLL);
            Comando.Parameters.AddWithValue("@pRetIRRF", prt.pRetIRRF);
            Comando.Parameters.AddWithValue("@pRetPrev", prt.pRetPrev);
            Comando.Parameters.AddWithValue("@pRetPIS_servico", prt.pRetPIS_servico);
            Comando.Parameters.AddWithValue("@pRetCOFINS_servico", prt.pRetCOFINS_servico);
            Comando.Parameters.AddWithValue("@pRetCSLL_servico", prt.pRetCSLL_servico);
            Comando.Parameters.AddWithValue("@pRetIRRF_servico", prt.pRetIRRF_servico);
            Comando.Parameters.AddWithValue("@pRetPrev_servico", prt.pRetPrev_servico);
            Comando.Parameters.AddWithValue("@InfComplementarNFe", prt.InfComplementarNFe);
            Comando.Parameters.AddWithValue("@InfComplementarNFSe", prt.InfComplementarNFSe);
            Comando.Parameters.AddWithValue("@IND_NAT_RET", prt.IND_NAT_RET);
            Comando.Parameters.AddWithValue("@IND_NAT_REC", prt.IND_NAT_REC);
            Comando.Parameters.AddWithValue("@IND_DEC", prt.IND_DEC);
            Comando.Parameters.AddWithValue("@COD_REC", prt.COD_REC);

            try
            {
                Conexao.Open();

                Comando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The finally block closes the connection whether ExecuteNonQuery succeeded or
                // threw.
                Conexao.Close();
            }
        }

        /// <summary>
        /// Removes the withholding settings of one person. If no row matches, nothing is deleted
        /// and no error is raised.
        /// </summary>
        public void ExcluirPessoasRetemTributos(long idPessoa)
        {
            SqlConnection Conexao = new SqlConnection(this.StringDeConexao);

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE PessoasRetemTributos");
            sql.AppendLine("WHERE idPessoa = @idPessoa");

            SqlCommand Comando = new SqlCommand(sql.ToString(), Conexao);
            Comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            try
            {
                Conexao.Open();

                Comando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Conexao.Close();
            }
        }

        /// <summary>
        /// Exibe os campos configurados para retenção de tributos da pessoa.
        /// </summary>
        /// <param name="idPessoa">Código da pessoa.</param>
        public PessoasRetemTributos ExibirPessoasRetemTributos(long idPessoa)
        {
            // This method reads the connection string from Dados, not from this instance as Gravar
            // and the delete do.
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // An open failure is wrapped in ApplicationException with the original as inner
                // exception, unlike the later catch, which keeps only the message.
                Conexao.Open();
            }
            catch (Exception ex)
            {
                Conexao.Close();
                Conexao.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT * FROM PessoasRetemTributos");
            sql.AppendLine("WHERE idPessoa = @idPessoa");

            SqlCommand Comando = new SqlCommand(sql.ToString(), Conexao);
            Comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader DataReader;

            try
            {
                // With CommandBehavior.CloseConnection, closing the reader at the end also closes
                // the connection.
                DataReader = Comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                Conexao.Close();
                throw new Exception(ex.Message);
            }

            // A fresh object is returned even when no row exists, so callers get default values
            // rather than null; this differs from ExibirPessoasItens.
            GENOMA.Modelos.PessoasRetemTributos prt = new PessoasRetemTributos();
            if (DataReader.HasRows)
            {
                // Gravar keeps one row per idPessoa. If more were present, the last row read would
                // overwrite the earlier ones.
                while (DataReader.Read())
                {
                    prt.idPessoa = idPessoa;
                    // Decimal columns go through Convert.ToDecimal, which throws on NULL. The text
                    // columns below use ToString, which turns DBNull into an empty string.
                    prt.pRetPIS = Convert.ToDecimal(DataReader["pRetPIS"]);
                    prt.pRetCOFINS = Convert.ToDecimal(DataReader["pRetCOFINS"]);
                    prt.pRetCSLL = Convert.ToDecimal(DataReader["pRetCSLL"]);
                    prt.pRetIRRF = Convert.ToDecimal(DataReader["pRetIRRF"]);
                    prt.pRetPrev = Convert.ToDecimal(DataReader["pRetPrev"]);
                    prt.pRetPIS_servico = Convert.ToDecimal(DataReader["pRetPIS_servico"]);
                    prt.pRetCOFINS_servico = Convert.ToDecimal(DataReader["pRetCOFINS_servico"]);
                    prt.pRetCSLL_servico = Convert.ToDecimal(DataReader["pRetCSLL_servico"]);
                    prt.pRetIRRF_servico = Convert.ToDecimal(DataReader["pRetIRRF_servico"]);
                    prt.pRetPrev_servico = Convert.ToDecimal(DataReader["pRetPrev_servico"]);
                    prt.InfComplementarNFe = DataReader["InfComplementarNFe"].ToString();
                    prt.InfComplementarNFSe = DataReader["InfComplementarNFSe"].ToString();
                    prt.IND_NAT_RET = DataReader["IND_NAT_RET"].ToString();
                    prt.IND_NAT_REC = DataReader["IND_NAT_REC"].ToString();
                    prt.IND_DEC = DataReader["IND_DEC"].ToString();
                    prt.COD_REC = DataReader["COD_REC"].ToString();
                }
            }

            // Closing the reader releases the connection as well (see CloseConnection above).
            DataReader.Close();
            return prt;
        }

        #region IncluindoFrota
        /// <summary>
        /// Lists people with an address in the given region. The join is per address, so a person
        /// with two addresses in the region appears twice.
        /// </summary>
        public DataTable PessoasRegiao(int idRegiao)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select");
            sql.AppendLine("	p.idPessoa,");
            sql.AppendLine("	e.idEndereco,");
            sql.AppendLine("	p.idAuxiliar,");
            sql.AppendLine("	e.NomeCF Nome,");
            sql.AppendLine("	p.Fantasia,");
            sql.AppendLine("	p.Contato,");
            sql.AppendLine("	p.TelefoneCom,");
            sql.AppendLine("	p.TelefoneRes,");
            sql.AppendLine("	p.Celular,");
            // Urban addresses ('U') are formatted as "street, number - district - city/state";
            // every other tipo, including NULL, uses the rural format. With SQL Server's default
            // null handling, any NULL part makes the whole Endereco NULL.
            sql.AppendLine("	case e.tipo when 'U' then e.Logradouro + ', ' + e.Numero + ' - ' + e.Bairro + ' - ' + c.Descricao + '/' + c.idEstado");
            sql.AppendLine("	else e.TipoRural + ' ' + e.NomeRural + ' (' + e.Logradouro + ') ' end Endereco");
            sql.AppendLine("from Pessoas p");
            sql.AppendLine("join Enderecos e on e.idPessoa = p.idPessoa");
            sql.AppendLine("join Cidades c on c.idCidade = e.idCidade");
            sql.AppendLine("where e.idRegiao = @idRegiao");
            // Rows are sorted by p.Nome even though the Nome column shown comes from e.NomeCF.
            sql.AppendLine("order by p.Nome, p.Fantasia");

            try
            {
                SqlDataAdapter query = new SqlDataAdapter(sql.ToString(), this.StringDeConexao);
                // Unlike ListarPessoasItens, the filter value is passed as a parameter, and the
                // adapter again manages the connection.
                query.SelectCommand.Parameters.AddWithValue("@idRegiao", idRegiao);
                DataTable dt = new DataTable();
                query.Fill(dt);
                query.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the permission keys (Chave) of the person's access group, one entry per row,
        /// with duplicates kept.
        /// </summary>
        public List<string> ListaPermissoes(Pessoas pessoa)
        {
            // A group id of zero or less returns an empty list without touching the database.
            if (pessoa.idAcessoGrupo <= 0)
                return new List<string>();

            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                Conexao.Open();
            }
            catch (Exception ex)
            {
                Conexao.Close();
                Conexao.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT apg.Chave FROM AcessoPorGrupo apg");
            sql.AppendLine("WHERE apg.idAcessoGrupo = @idAcessoGrupo");

            SqlCommand Comando = new SqlCommand(sql.ToString(), Conexao);
            Comando.Parameters.AddWithValue("@idAcessoGrupo", pessoa.idAcessoGrupo);

            SqlDataReader DataReader;

            try
            {
                // CloseConnection ties the connection's lifetime to the reader, which is closed
                // after the loop.
                DataReader = Comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                Conexao.Close();
                Conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var permissoes = new List<string>();
            if (DataReader.HasRows)
            {
                while (DataReader.Read())
                {
                    permissoes.Add(DataReader["Chave"].ToString());
                }
            }

            // Closing the reader also closes the connection; an empty result still returns an
            // empty list.
            DataReader.Close();
            return permissoes;
        }
        #endregion

        /// <summary>
        /// Exibe o idPessoa de um determinado cnpj/cpf no cadastro de pessoa.
        /// </summary>
        public long IdPessoa(string CPFCNPJ)
        {
            // Finds the id of an active person by CPF/CNPJ; the text must match the stored value
            // exactly, because no formatting is stripped here.
            SqlConnection Conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                Conexao.Open();
            }
            catch (Exception ex)
            {
                Conexao.Close();
                Conexao.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder sql = new StringBuilder();
            // When several active people share the same CPF/CNPJ, TOP 1 with ORDER BY idPessoa
            // picks the lowest id.
            sql.AppendLine("SELECT TOP 1 p.idPessoa");
            sql.AppendLine("FROM Pessoas p");
            sql.AppendLine("WHERE p.CPFCNPJ = @CPFCNPJ");
            sql.AppendLine("AND p.Inativo = 0");
            sql.AppendLine("ORDER BY p.idPessoa");

            SqlCommand Comando = new SqlCommand(sql.ToString(), Conexao);
            Comando.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);

            long idPessoa;

            try
            {
                // ExecuteScalar returns null when no row matches, and Convert.ToInt64(null) gives
                // 0, so 0 means "not found".
                idPessoa = Convert.ToInt64(Comando.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed and disposed on both success and failure.
                Conexao.Close();
                Conexao.Dispose();
            }

            return idPessoa;
        }

        #endregion
    }
}
