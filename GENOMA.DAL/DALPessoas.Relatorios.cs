/*
 * Adds report queries to the partial DALPessoas class, reading people and their open titles from
 * SQL Server. RelatorioPessoa and RelatTitulosAbertos each open their own connection from
 * Dados.StringDeConexao and build the SQL text with a StringBuilder. They run it through a reader
 * opened with CommandBehavior.CloseConnection and map each row into a model by hand. Both return
 * null rather than an empty list when no row comes back. Aniversariantes instead fills a DataTable
 * through a SqlDataAdapter, and MontarEnumerable maps full Pessoas rows from a DataRowCollection
 * but is not called by the methods shown here.
 */
using Auxiliar;
using static Auxiliar.Infraestructure.ExtensionClass;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        /// <summary>
        /// Iterator that yields one fully populated Pessoas per DataRow. Because it uses yield
        /// return, no row is converted until the result is enumerated, so a failing column
        /// conversion surfaces in the caller's loop rather than here. The password comes from the
        /// lowercase column "senha", and the Foto bytes pass through Converter.toImage.
        /// </summary>
        private IEnumerable<Pessoas> MontarEnumerable(DataRowCollection rows)
        {
            foreach (DataRow row in rows)
            {
                yield return new Pessoas
                {
                    idPessoa = row.ConvertDataType<long>("idPessoa"),
                    DescAuto = row.ConvertDataType<decimal>("DescAuto"),
                    DescAutoFinanc = row.ConvertDataType<bool>("DescAutoFinanc"),
                    Estrangeira = row.ConvertDataType<bool>("Estrangeira"),
                    Pessoa = row.ConvertDataType<string>("Pessoa"),
                    Nome = row.ConvertDataType<string>("Nome"),
                    Contato = row.ConvertDataType<string>("Contato"),
                    Fantasia = row.ConvertDataType<string>("Fantasia"),
                    Email = row.ConvertDataType<string>("Email"),
                    TelefoneRes = row.ConvertDataType<string>("TelefoneRes"),
                    TelefoneCom = row.ConvertDataType<string>("TelefoneCom"),
                    Celular = row.ConvertDataType<string>("Celular"),
                    TipoProprietario = row.ConvertDataType<short>("TipoProprietario"),
                    RNTRC = row.ConvertDataType<int>("RNTRC"),
                    CIOT = row.ConvertDataType<long>("CIOT"),
                    xDeduzISS = row.ConvertDataType<bool>("xDeduzISS"),
                    xRetemTributos = row.ConvertDataType<bool>("xRetemTributos"),
                    CPFCNPJ = row.ConvertDataType<string>("CPFCNPJ"),
                    IM = row.ConvertDataType<string>("IM"),
                    CNAE = row.ConvertDataType<string>("CNAE"),
                    IEIsento = row.ConvertDataType<bool>("IEIsento"),
                    IndIEDest = row.ConvertDataType<short>("IndIEDest"),
                    IE = row.ConvertDataType<string>("IE"),
                    IEUF = row.ConvertDataType<string>("IEUF"),
                    OE = row.ConvertDataType<string>("OE"),
                    OEUF = row.ConvertDataType<string>("OEUF"),
                    SUFRAMA = row.ConvertDataType<string>("SUFRAMA"),
                    URL = row.ConvertDataType<string>("URL"),
                    xFornecedor = row.ConvertDataType<bool>("xFornecedor"),
                    xCliente = row.ConvertDataType<bool>("xCliente"),
                    xContador = row.ConvertDataType<bool>("xContador"),
                    xColaborador = row.ConvertDataType<bool>("xColaborador"),
                    ContadorDataIni = row.ConvertDataType<DateTime?>("ContadorDataIni"),
                    ContadorDataFin = row.ConvertDataType<DateTime?>("ContadorDataFin"),
                    ContadorCRC = row.ConvertDataType<string>("ContadorCRC"),
                    ContadorCNPJ = row.ConvertDataType<string>("ContadorCNPJ"),
                    xFuncionario = row.ConvertDataType<bool>("xFuncionario"),
                    xTransportador = row.ConvertDataType<bool>("xTransportador"),
                    xCondutor = row.ConvertDataType<bool>("xCondutor"),
                    Nascimento = row.ConvertDataType<DateTime?>("Nascimento"),
                    Sexo = row.ConvertDataType<string>("Sexo"),
                    Filiacao = row.ConvertDataType<string>("Filiacao"),
                    Nacionalidade = row.ConvertDataType<string>("Nacionalidade"),
                    Naturalidade = row.ConvertDataType<string>("Naturalidade"),
                    EstadoCivil = row.ConvertDataType<string>("EstadoCivil"),
                    Conjuge = row.ConvertDataType<string>("Conjuge"),
                    xAcesso = row.ConvertDataType<bool>("xAcesso"),
                    Login = row.ConvertDataType<string>("Login"),
                    Senha = row.ConvertDataType<string>("senha"),
                    idAcessoGrupo = row.ConvertDataType<int>("idAcessoGrupo"),
                    IP = row.ConvertDataType<string>("IP"),
                    Maquina = row.ConvertDataType<string>("Maquina"),
                    UltimaConexao = row.ConvertDataType<DateTime?>("UltimaConexao"),
                    Inativo = row.ConvertDataType<bool>("Inativo"),
                    xCheque = row.ConvertDataType<bool>("xCheque"),
                    xPrazo = row.ConvertDataType<bool>("xPrazo"),
                    xCondicional = row.ConvertDataType<bool>("xCondicional"),
                    xLimitar = row.ConvertDataType<bool>("xLimitar"),
                    ValorLimite = row.ConvertDataType<decimal>("ValorLimite"),
                    TipoLimite = row.ConvertDataType<string>("TipoLimite"),
                    xExibirMensagem = row.ConvertDataType<bool>("xExibirMensagem"),
                    Mensagem = row.ConvertDataType<string>("Mensagem"),
                    xExibirMensagemTitulo = row.ConvertDataType<bool>("xExibirMensagemTitulo"),
                    MensagemTitulo = row.ConvertDataType<string>("MensagemTitulo"),
                    xExibirObs = row.ConvertDataType<bool>("xExibirObs"),
                    Obs = row.ConvertDataType<string>("Obs"),
                    Cadastro = row.ConvertDataType<DateTime>("Cadastro"),
                    Atualizacao = row.ConvertDataType<DateTime>("Atualizacao"),
                    UltimoAtendimento = row.ConvertDataType<DateTime?>("UltimoAtendimento"),
                    Foto = Converter.toImage(row.ConvertDataType<byte[]>("Foto")),
                    QtdDias1Vencto = row.ConvertDataType<short>("QtdDias1Vencto"),
                    xItensExclusivos = row.ConvertDataType<bool>("xItensExclusivos"),
                };
            }
        }

        /// <summary>
        /// Lists employees with access enabled and an access group, each joined to its department,
        /// function and group descriptions, ordered by name. The joins are inner, so a person whose
        /// department, function or group row is missing is left out of the report.
        /// </summary>
        public List<Pessoas> RelatorioPessoa()
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            // If the open fails, the connection is disposed and a new Exception carrying only the
            // message is thrown, so the original exception type and stack trace are lost to the
            // caller.
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sqlQuery = new StringBuilder();

            sqlQuery.AppendLine("SELECT");
            sqlQuery.AppendLine("\tp.idPessoa,");
            sqlQuery.AppendLine("\tp.Nome,");
            sqlQuery.AppendLine("\tp.Login,");
            sqlQuery.AppendLine("    p.Foto,");
            sqlQuery.AppendLine("\tp.idAcessoGrupo,");
            // The aliases Grupo, Departamento and Funcao must match the names the reader loop
            // below indexes; renaming one here requires the same change there.
            sqlQuery.AppendLine("    ag.Descricao Grupo,");
            sqlQuery.AppendLine("\tp.Inativo,");
            sqlQuery.AppendLine("\tp.UltimaConexao,");
            sqlQuery.AppendLine("\td.Descricao Departamento,");
            sqlQuery.AppendLine("\tf.Descricao Funcao");
            sqlQuery.AppendLine("FROM Pessoas p");
            sqlQuery.AppendLine("JOIN Departamentos d ON d.idDepartamento = p.idDepartamento");
            sqlQuery.AppendLine("JOIN Funcoes f ON f.idFuncao = p.idFuncao");
            sqlQuery.AppendLine("JOIN AcessoGrupos ag ON ag.idAcessoGrupo = p.idAcessoGrupo");
            // Only rows flagged as both employee and access-enabled qualify.
            sqlQuery.AppendLine("WHERE p.xFuncionario = 1 AND p.xAcesso = 1");
            sqlQuery.AppendLine("AND p.idAcessoGrupo IS NOT NULL");
            sqlQuery.AppendLine("ORDER BY p.Nome");

            SqlCommand sqlCommand = new SqlCommand(sqlQuery.ToString(), cn);
            SqlDataReader reader;
            try
            {
                // With CloseConnection, closing the reader also closes cn, which is why the
                // success path never closes the connection itself.
                reader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when the query returns no rows, so callers must check for null instead of
            // an empty list.
            List<Pessoas> Pessoas = null;
            if (reader.HasRows)
            {
                Pessoas = new List<Pessoas>();
                while (reader.Read())
                {
                    // Only the selected columns are filled; every other Pessoas property keeps its
                    // default. A NULL Foto becomes null instead of going through toImage, and
                    // Inativo is true only when the bit converts to 1.
                    Pessoas.Add(new Pessoas
                    {
                        idPessoa = Convert.ToInt64(reader["idPessoa"]),
                        Nome = reader["Nome"].ToString(),
                        Login = reader["Login"].ToString(),
                        Foto = (reader["Foto"] != DBNull.Value) ? Converter.toImage((byte[])reader["Foto"]) : null, /*pegando a foto*/
                        idAcessoGrupo = Convert.ToInt32(reader["idAcessoGrupo"]),
                        GrupoAcesso = new AcessoGrupos { idAcessoGrupo = Convert.ToInt32(reader["idAcessoGrupo"]), Descricao = reader["Grupo"].ToString() },
                        Inativo = Convert.ToInt16(reader["Inativo"]) == 1 ? true : false,
                        UltimaConexao = reader["UltimaConexao"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader["UltimaConexao"]),

                        DescricaoDepartamento = reader["Departamento"].ToString(),
                        DescricaoFuncao = reader["Funcao"].ToString()
                    });
                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            reader.Close();
            return Pessoas;
        }

        /// <summary>
        /// Returns every Pessoas column for people whose birthday (month and day) falls between the
        /// two dates, whatever the birth year.
        /// </summary>
        public DataTable Aniversariantes(DateTime dataIni, DateTime dataFim)
        {
            try
            {
                // Swaps the arguments when they arrive reversed, so 20/03 to 10/03 is searched as
                // 10/03 to 20/03.
                if (dataIni > dataFim) { DateTime dataAux = dataIni; dataIni = dataFim; dataFim = dataAux; }
                // Style 112 formats a date as yyyymmdd, and substring from position 5 for 4
                // characters keeps mmdd, so 15/07/1990 becomes '19900715' and then '0715'. The
                // first test compares mmdd inside the range. When the years differ, the second
                // test also accepts mmdd from the start date to '1231' or from '0101' to the end
                // date. For 20/12/2023 to 05/01/2024, the first test is '1220' to '0105' and
                // matches nothing, while the second accepts '1220'-'1231' or '0101'-'0105'. A NULL
                // Nascimento fails every comparison.
                string strsql =
                    " select * from Pessoas " +
                    " where (substring(convert(varchar(8), Nascimento, 112), 5, 4) between " +
                    "substring(convert(varchar(8), @dataIni, 112), 5, 4) and " +
                    "substring(convert(varchar(8), @dataFim, 112), 5, 4)) " +
                    " or ((year(@dataIni) != year(@dataFim)) and " +
                    "(substring(convert(varchar(8), Nascimento, 112), 5, 4) between " +
                    "substring(convert(varchar(8), @dataIni, 112), 5, 4) and '1231' " +
                    " or substring(convert(varchar(8), Nascimento, 112), 5, 4) between " +
                    "'0101' and substring(convert(varchar(8), @dataFim, 112), 5, 4))) ";

                // The adapter is built from the connection string, so Fill opens and closes its
                // own connection.
                SqlDataAdapter da = new SqlDataAdapter(strsql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                DataTable data = new DataTable();
                da.Fill(data);
                da.Dispose();
                return data;
            }
            catch (Exception ex)
            {
                // Rethrows with only the message, dropping the original type and stack trace.
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Lists the unpaid titles of one person with their due date, grace date, RP and value.
        /// When the configuration enables it, the list also covers other people whose document
        /// shares the same first ten characters.
        /// </summary>
        public List<PessoasTitulosAbertos> RelatTitulosAbertos(long idPessoa)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sqlQuery = new StringBuilder();
            //Usa um TABLE VARIABLE que existe apenas para esta operação
            sqlQuery.AppendLine("DECLARE @CNPJBase VARCHAR(10)");
            // NULLIF turns an empty document into NULL, so the match below finds no one. Assigning
            // to VARCHAR(10) keeps only the first ten characters of a longer document.
            sqlQuery.AppendLine("SELECT @CNPJBase = NULLIF(CPFCNPJ, '') FROM Pessoas WHERE idPessoa = @idPessoa");
            sqlQuery.AppendLine("DECLARE @tableAux TABLE(Id BIGINT)");
            sqlQuery.AppendLine("DECLARE @xValidarCNPJBase BIT");
            // Both settings are read from Configuracoes. If that table has no row, they stay NULL
            // and the IF below is not true, so the document matches are kept.
            sqlQuery.AppendLine("DECLARE @QtdDiasVencido SMALLINT");
            sqlQuery.AppendLine("SELECT ");
            sqlQuery.AppendLine("\t@QtdDiasVencido = QtdDiasVencido, ");
            sqlQuery.AppendLine("\t@xValidarCNPJBase = xValidarCNPJBase ");
            sqlQuery.AppendLine("FROM Configuracoes");
            sqlQuery.AppendLine("INSERT INTO @tableAux");
            // Collects every person whose document starts with the same ten characters, which can
            // include the requested person.
            sqlQuery.AppendLine("\tSELECT idPessoa FROM Pessoas WHERE  CAST(CPFCNPJ AS VARCHAR(10)) = @CNPJBase");
            // When base validation is off, the matches are discarded so only the requested
            // person's own titles are returned.
            sqlQuery.AppendLine("IF (@xValidarCNPJBase = 0) DELETE @tableAux");
            // Always adds the requested person; a duplicate id from the match above is harmless
            // because the list is used only in an IN test.
            sqlQuery.AppendLine("INSERT INTO @tableAux VALUES(@idPessoa)");
            sqlQuery.AppendLine("SELECT");
            sqlQuery.AppendLine("\tt.Vencimento,");
            // The grace date is the due date plus the configured number of days. For example a due
            // date of 10/05 with QtdDiasVencido 5 gives 15/05. A NULL day count yields a NULL
            // DataTolerancia, which the read below takes as the due date itself (no grace days).
            sqlQuery.AppendLine("\tDATEADD(day, @QtdDiasVencido, t.Vencimento) DataTolerancia,");
            sqlQuery.AppendLine("\tt.RP,");
            sqlQuery.AppendLine("\tt.Valor");
            sqlQuery.AppendLine("FROM Titulos t");
            // Keeps active titles that are not card or cheque, have no settlement date and are not
            // joined to another title.
            sqlQuery.AppendLine("WHERE t.idPessoa IN (SELECT Id FROM @tableAux)");
            sqlQuery.AppendLine("AND t.Inativo = 0");
            sqlQuery.AppendLine("AND t.Cartao = 0");
            sqlQuery.AppendLine("AND t.Cheque = 0");
            sqlQuery.AppendLine("AND t.DataBaixa IS NULL");
            sqlQuery.AppendLine("AND t.idTituloUniao IS NULL");
            // Excludes titles whose idTituloRepar is zero or negative, while NULL or positive
            // values pass.
            sqlQuery.AppendLine("AND (t.idTituloRepar IS NULL OR t.idTituloRepar > 0)");

            SqlCommand sqlCommand = new SqlCommand(sqlQuery.ToString(), cn);
            // The same @idPessoa value feeds both the document lookup and the final insert into
            // the id table.
            sqlCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
            SqlDataReader reader;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader closed at the end.
                reader = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // Null rather than empty when the person has no open titles.
            List<PessoasTitulosAbertos> Titulos = null;
            if (reader.HasRows)
            {
                Titulos = new List<PessoasTitulosAbertos>();
                while (reader.Read())
                {
                    Titulos.Add(new PessoasTitulosAbertos
                    {
                        Vencimento = Convert.ToDateTime(reader["Vencimento"]),
                        DataTolerancia = reader["DataTolerancia"] == DBNull.Value ? Convert.ToDateTime(reader["Vencimento"]) : Convert.ToDateTime(reader["DataTolerancia"]),
                        RP = reader["RP"].ToString(),
                        Valor = Convert.ToDecimal(reader["Valor"])
                    });
                }
            }
            // Closing the reader also closes the connection opened above.
            reader.Close();
            return Titulos;
        }
    }
}
