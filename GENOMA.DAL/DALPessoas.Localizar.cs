/*
 * Reads and writes person data in SQL Server for display preferences, person searches, phone
 * lookup, merging one person into another, the stored machine name, an ABC-curve report and the
 * person's references. Each method builds its own connection from a connection string and passes
 * values as command parameters. It maps reader rows or DataTable rows into model objects. Readers
 * are opened with CommandBehavior.CloseConnection, so closing the reader also releases the
 * connection. Several list methods return null instead of an empty list when nothing matches, so
 * callers must check for null. The list form of ExibirPessoasReferencias reads its rows through
 * ListarPessoasReferencias, and ExibirPerfil calls IncluirPerfil to create a profile row before
 * reading it again.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Data.SqlClient;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using GENOMA.Modelos.Dados;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        /// <summary>
        /// Loads the display and e-mail settings of one person from PerfilUsuario. When no row
        /// exists it inserts one through IncluirPerfil and then calls itself, so the second pass
        /// reads the row just created instead of returning null.
        /// </summary>
        public PerfilUsuario ExibirPerfil(Int64 idPessoa)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // A failure to open is wrapped in ApplicationException with the original as inner
                // exception, so the driver error stays available to the caller.
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand comando;
            comando = new SqlCommand("select * from PerfilUsuario where idPessoa = @idPessoa", con);
            comando.Parameters.AddWithValue("@idPessoa", idPessoa);

            //exibe o registro
            SqlDataReader dr;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader: the later
                // dr.Close() calls are what close con on the normal path.
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception mensagem)
            {
                con.Close();
                // Only the message is carried over; callers receive a plain Exception without the
                // original type or inner exception.
                throw new Exception(mensagem.Message);
            }

            PerfilUsuario item = null;
            if (dr.HasRows)
            {
                item = new PerfilUsuario();
                // The same item is overwritten on each row, so if several rows share the idPessoa
                // the last one read wins.
                while (dr.Read())
                {
                    item.idPessoa = idPessoa;
                    // These columns are converted without a DBNull check, so they must be non-null
                    // in the table or Convert will throw.
                    item.ExibirDadosTopo = Convert.ToBoolean(dr["ExibirDadosTopo"]);
                    item.ExibirDadosRodape = Convert.ToBoolean(dr["ExibirDadosRodape"]);
                    item.ExibirData = Convert.ToBoolean(dr["ExibirData"]);
                    item.ExibirLembretes = Convert.ToBoolean(dr["ExibirLembretes"]);
                    item.ExibirPlanoFundo = Convert.ToBoolean(dr["ExibirPlanoFundo"]);
                    // A null image column gives a null ImagemFundo; otherwise the stored bytes are
                    // turned into a bitmap through Converter.toBitmap.
                    if (dr["ImagemFundo"] == DBNull.Value)
                        item.ImagemFundo = null;
                    else
                        item.ImagemFundo = Converter.toBitmap((byte[])dr["ImagemFundo"]);
                    item.Transparencia = Convert.ToInt16(dr["Transparencia"]);
                    item.Email = dr["Email"].ToString();
                    item.SMTPHost = dr["SMTPHost"].ToString();
                    // Porta is only assigned when present; a null column leaves whatever default
                    // PerfilUsuario gives it.
                    if (dr["Porta"] != DBNull.Value)
                        item.Porta = Convert.ToInt32(dr["Porta"]);
                    item.Usuario = dr["Usuario"].ToString();
                    // The stored password is decrypted only when the column has a value; otherwise
                    // Senha keeps its default.
                    if (dr["Senha"] != DBNull.Value)
                    {
                        Criptografia n = new Criptografia();
                        item.Senha = n.Decrypt(dr["Senha"].ToString());
                    }
                    item.SSL = Convert.ToBoolean(dr["SSL"]);
                    item.EmailTemplate = Convert.ToBoolean(dr["EmailTemplate"]);
                    item.MenuEstilo = Convert.ToInt16(dr["MenuEstilo"]);
                    item.ExibirDetalhesRelatAtend = Convert.ToBoolean(dr["ExibirDetalhesRelatAtend"]);
                }
                dr.Close();
            }
            else
            {
                dr.Close();
                // No profile yet: insert one and read again through the normal mapping path above.
                IncluirPerfil(idPessoa);
                return ExibirPerfil(idPessoa);
            }

            return item;
        }
        /// <summary>
        /// Returns grid rows of people, one row per person and matching address, optionally
        /// restricted to one role and to active records. The caller's filtro is appended as raw SQL
        /// after the WHERE, so it must be a valid continuation such as an AND clause or an ORDER
        /// BY. A null or empty filtro adds only a line break.
        /// </summary>
        public List<PessoasGrid> LocalizarPessoa(string filtro, TipoPessoa tipoPessoa, bool incluir_inativos)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            // A row is marked inactive when either the person or the joined address is inactive;
            // for example, an active person with an inactive address yields Inativo = 1 when
            // inactive rows are included.
            sql.AppendLine("	case when p.Inativo = 1 or e.Inativo = 1 then 1 else 0 end Inativo,");
            sql.AppendLine("	p.idPessoa,");
            sql.AppendLine("	p.idAuxiliar,");
            // The name stored on the address takes priority over the person's own name when the
            // address has one.
            sql.AppendLine("	COALESCE(e.NomeCF, p.Nome) Nome,");
            sql.AppendLine("	p.Fantasia,");
            sql.AppendLine("	p.Contato,");
            sql.AppendLine("	p.CPFCNPJ,");
            sql.AppendLine("	p.IE,");
            sql.AppendLine("	p.TelefoneCom,");
            sql.AppendLine("	p.TelefoneRes,");
            sql.AppendLine("	p.Celular,");
            sql.AppendLine("	e.idEndereco,");
            sql.AppendLine("	e.Logradouro,");
            sql.AppendLine("	e.Numero,");
            sql.AppendLine("	e.Bairro,");
            sql.AppendLine("	c.Descricao Cidade,");
            sql.AppendLine("	c.idEstado,");
            sql.AppendLine("	p.Obs");
            sql.AppendLine("FROM Pessoas p");
            // The inactive test sits in the ON clause, not the WHERE, so a person whose addresses
            // are all inactive still appears once with null address columns instead of being
            // dropped.
            sql.AppendLine("LEFT JOIN Enderecos e ON e.idPessoa = p.idPessoa AND (e.Inativo = 0 OR @incluir_inativos = 1)");
            sql.AppendLine("LEFT JOIN Cidades c ON c.idCidade = e.idCidade");
            // With @incluir_inativos = 1 both this test and the address join test pass, so
            // inactive people and addresses are returned too.
            sql.AppendLine("WHERE (p.Inativo = 0 OR @incluir_inativos = 1)");
            // Each matched role adds one flag condition; a TipoPessoa value not listed here adds
            // none, so people of every role are returned.
            switch (tipoPessoa)
            {
                case TipoPessoa.Cliente:
                    sql.AppendLine("AND p.xCliente = 1");
                    break;
                case TipoPessoa.Fornecedor:
                    sql.AppendLine("AND p.xFornecedor = 1");
                    break;
                case TipoPessoa.Transportador:
                    sql.AppendLine("AND p.xTransportador = 1");
                    break;
                case TipoPessoa.CondutorVeiculo:
                    sql.AppendLine("AND p.xCondutor = 1");
                    break;
                case TipoPessoa.Funcionario:
                    sql.AppendLine("AND p.xFuncionario = 1");
                    break;
                case TipoPessoa.Colaborador:
                    sql.AppendLine("AND p.xColaborador = 1");
                    break;
                case TipoPessoa.Contabilista:
                    sql.AppendLine("AND p.xContador = 1");
                    break;
            }
            sql.AppendLine(filtro);

            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand comando;
            comando = new SqlCommand(sql.ToString(), con);
            // The bool is sent as 1 or 0 so the SQL comparisons with 1 work the same way in both
            // places where the parameter appears.
            comando.Parameters.AddWithValue("@incluir_inativos", incluir_inativos ? 1 : 0);

            //exibe o registro
            SqlDataReader dr;
            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception mensagem)
            {
                con.Close();
                con.Dispose();
                throw new Exception(mensagem.Message);
            }

            // Stays null when the query returns no rows; callers get null rather than an empty
            // list.
            List<PessoasGrid> lista = null;
            if (dr.HasRows)
            {
                lista = new List<PessoasGrid>();
                while (dr.Read())
                {
                    lista.Add(new PessoasGrid
                    {
                        Inativo = Convert.ToBoolean(dr["Inativo"]),
                        idPessoa = Convert.ToInt64(dr["idPessoa"]),
                        idAuxiliar = Convert.ToInt32(dr["idAuxiliar"]),
                        Nome = dr["Nome"].ToString(),
                        Fantasia = dr["Fantasia"].ToString(),
                        Contato = dr["Contato"].ToString(),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        RGIE = dr["IE"].ToString(),
                        TelefoneCom = dr["TelefoneCom"].ToString(),
                        TelefoneRes = dr["TelefoneRes"].ToString(),
                        Celular = dr["Celular"].ToString(),
                        idEndereco = dr["idEndereco"] != DBNull.Value ? Convert.ToInt32(dr["idEndereco"]) : 0,
                        Logradouro = dr["Logradouro"] != DBNull.Value ? dr["Logradouro"].ToString() : null,
                        Numero = dr["Numero"] != DBNull.Value ? dr["Numero"].ToString() : null,
                        Bairro = dr["Bairro"].ToString(),
                        Cidade = dr["Cidade"].ToString(),
                        idUF = dr["idEstado"] != DBNull.Value ? dr["idEstado"].ToString() : null,
                        Obs = dr["Obs"].ToString()
                    });
                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            dr.Close();
            return lista;
        }
        /// <summary>   Pessoas de para.</summary>
        /// <param name="idPessoaOld">      The identifier pessoa old.</param>
        /// <param name="idEnderecoOld">    The identifier endereco old.</param>
        /// <param name="idPessoaNew">      The identifier pessoa new.</param>
        /// <param name="idEnderecoNew">    The identifier endereco new.</param>
        /// <returns>   True if it succeeds, false if it fails.</returns>
        public bool PessoasDePara(long idPessoaOld, int idEnderecoOld, long idPessoaNew, int idEnderecoNew)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // The transaction must be assigned to the command, because ADO.NET refuses to run a
            // command on a connection with a pending local transaction unless the command is
            // enlisted in it.
            SqlTransaction trans = con.BeginTransaction();

            SqlCommand comando = con.CreateCommand();
            comando.Transaction = trans;
            comando.CommandText = "exec PessoasDePara @idPessoaOld, @idEnderecoOld, @idPessoaNew, @idEnderecoNew";
            comando.Parameters.AddWithValue("@idPessoaOld", idPessoaOld);
            comando.Parameters.AddWithValue("@idEnderecoOld", idEnderecoOld);
            comando.Parameters.AddWithValue("@idPessoaNew", idPessoaNew);
            comando.Parameters.AddWithValue("@idEnderecoNew", idEnderecoNew);
            try
            {
                comando.ExecuteNonQuery();
                // The commit runs only if the procedure finished without error, so a partial merge
                // is never committed from here.
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Attempt to roll back the transaction.
                trans.Rollback();
                // The rollback happens before rethrowing, and the finally block then closes and
                // disposes the connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                //encerra a conexão
                con.Close();
                con.Dispose();
            }

            return true;
        }
        /// <summary>   Temos a mesma maquina.</summary>
        /// <param name="idPessoa"> The identifier pessoa.</param>
        /// <returns>   The mesma maquina.</returns>
        public DadosMaquinaUsuario MesmaMaquina(long idPessoa)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // COALESCE turns a null Maquina into an empty string so ToString never sees DBNull.
            string cmSQL = "SELECT COALESCE(Maquina, '') NomeMaquina FROM Pessoas WHERE idPessoa = @idPessoa";
            SqlCommand comando = new SqlCommand(cmSQL, con);
            comando.Parameters.AddWithValue("@idPessoa", idPessoa);
            SqlDataReader dr;
            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception mensagem)
            {
                con.Close();
                con.Dispose();
                throw new Exception(mensagem.Message);
            }

            DadosMaquinaUsuario item = new DadosMaquinaUsuario();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    item.NomeMaquina = dr["NomeMaquina"].ToString();
                }
            }
            dr.Close();

            return item;
        }

        /// <summary>
        /// Returns the ids of people whose home, work or mobile phone contains the given number.
        /// The input is first passed through Converter.toNumeros, and each phone column is passed
        /// through dbo.SoNumeros before the comparison. Returns null when nothing matches.
        /// </summary>
        public List<long> RetorneIdPessoaPorTelefone(string filtro)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            string telefone = Converter.toNumeros(filtro);

            StringBuilder cmSQL = new StringBuilder();
            cmSQL.AppendLine("SELECT idPessoa FROM Pessoas");
            // COALESCE makes a null phone compare as an empty string. A number matches anywhere
            // inside the phone, so "5432" matches a stored "1198765432".
            cmSQL.AppendLine("WHERE COALESCE(dbo.SoNumeros(TelefoneRes), '') LIKE '%' + @telefone + '%'");
            cmSQL.AppendLine("OR COALESCE(dbo.SoNumeros(TelefoneCom), '') LIKE '%' + @telefone + '%'");
            cmSQL.AppendLine("OR COALESCE(dbo.SoNumeros(Celular), '') LIKE '%' + @telefone + '%'");
            SqlCommand comando = new SqlCommand(cmSQL.ToString(), con);
            // A null result is sent as an empty string. The pattern '%' + '' + '%' then matches
            // every row, so an empty search returns every person's id.
            comando.Parameters.AddWithValue("@telefone", telefone ?? string.Empty);
            SqlDataReader dr;
            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception mensagem)
            {
                con.Close();
                con.Dispose();
                throw new Exception(mensagem.Message);
            }

            List<long> lista = null;
            if (dr.HasRows)
            {
                lista = new List<long>();
                while (dr.Read())
                {
                    lista.Add(Convert.ToInt64(dr["idPessoa"]));
                }
            }
            dr.Close();

            return lista;
        }
        /// <summary>   Busca pessoas por nome, documento, código ou telefone, com endereco e dados cadastrais.</summary>
        /// <param name="filtro">   Texto de busca.</param>
        /// <returns>   Lista de pessoas com dados cadastrais e enderecos.</returns>
        public List<Pessoas> RelatorioSimplesPorNome(string filtro)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // Spaces become SQL wildcards so words match with anything between them: "Maria Silva"
            // becomes "Maria%Silva" and matches "Maria da Silva".
            string nomeFiltro = filtro.Replace(' ', '%');
            StringBuilder cmSQL = new StringBuilder();
            // Reads the flag that restricts searches to clients. With no Configuracoes row the
            // variable stays NULL; @SoCliente != 1 is then unknown, so only rows with xCliente = 1
            // pass the test in the last condition.
            cmSQL.AppendLine("DECLARE @SoCliente BIT");
            cmSQL.AppendLine("SELECT @SoCliente = AtendSoClientes FROM Configuracoes");
            cmSQL.AppendLine("SELECT");
            cmSQL.AppendLine("	pe.idPessoa,");
            cmSQL.AppendLine("	COALESCE(e.NomeCF, pe.Nome) NomeCF,");
            cmSQL.AppendLine("    pe.CPFCNPJ,");
            cmSQL.AppendLine("	e.Tipo,");
            // xCobranca is coalesced to 0 so that Convert.ToBoolean never receives DBNull for
            // people without an address.
            cmSQL.AppendLine("	COALESCE(e.xCobranca, 0) xCobranca,");
            cmSQL.AppendLine("	e.Logradouro,");
            cmSQL.AppendLine("	e.Numero,");
            cmSQL.AppendLine("    e.Bairro,");
            cmSQL.AppendLine("	e.CEP,");
            cmSQL.AppendLine("	c.Descricao Cidade,");
            cmSQL.AppendLine("	e.idUF,");
            cmSQL.AppendLine("	e.IE,");
            cmSQL.AppendLine("	e.Complemento,");
            // idEndereco is coalesced to 0 for the same reason: it is read with Convert.ToInt32
            // below.
            cmSQL.AppendLine("	COALESCE(e.idEndereco, 0) idEndereco");
            cmSQL.AppendLine("FROM Pessoas pe");
            cmSQL.AppendLine("LEFT JOIN Enderecos e ON e.idPessoa = pe.idPessoa");
            cmSQL.AppendLine("LEFT JOIN Cidades c ON e.idCidade = c.idCidade");
            cmSQL.AppendLine("LEFT JOIN Estados u ON u.idEstado = c.idEstado");
            // The document matches on digits only and only when the search has digits, so a pure
            // text search never matches every person with an empty document.
            cmSQL.AppendLine("WHERE ((dbo.SoNumeros(pe.CPFCNPJ) = dbo.SoNumeros(@busca) AND dbo.SoNumeros(@busca) != '')");
            // An exact id match: a search of "125" finds person 125 even if nothing else matches.
            cmSQL.AppendLine("OR CAST(pe.idPessoa AS VARCHAR(20)) = @busca");
            cmSQL.AppendLine("OR pe.nome LIKE '%' + @buscaNome + '%'");
            cmSQL.AppendLine("OR e.NomeCF LIKE '%' + @buscaNome + '%'");
            // The phone tests use '%' + @busca, a suffix match against the raw search text: "5432"
            // matches a phone whose digits end in 5432, but a search containing punctuation will
            // only match if those same characters remain at the end of the column value.
            cmSQL.AppendLine("OR dbo.SoNumeros(pe.TelefoneRes) LIKE '%' + @busca");
            cmSQL.AppendLine("OR dbo.SoNumeros(pe.TelefoneCom) LIKE '%' + @busca");
            // The closing parenthesis here ends the OR group, so the three AND conditions below
            // apply to every kind of match.
            cmSQL.AppendLine("OR dbo.SoNumeros(pe.Celular) LIKE '%' + @busca)");
            cmSQL.AppendLine("AND pe.Inativo = 0");
            // An empty search returns no rows at all instead of matching everything through the
            // LIKE patterns.
            cmSQL.AppendLine("AND @busca != ''");
            cmSQL.AppendLine("AND (pe.xCliente = 1 OR @SoCliente != 1)");
            // In SQL Server NULLs sort lowest, so with DESC the rows with higher address ids come
            // first and people with no address come last.
            cmSQL.AppendLine("ORDER BY e.idEndereco DESC");
            SqlCommand comando = new SqlCommand(cmSQL.ToString(), con);
            comando.Parameters.AddWithValue("@busca", filtro);
            comando.Parameters.AddWithValue("@buscaNome", nomeFiltro);
            SqlDataReader dr;
            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception mensagem)
            {
                con.Close();
                con.Dispose();
                throw new Exception(mensagem.Message);
            }

            List<Pessoas> lista = null;
            if (dr.HasRows)
            {
                lista = new List<Pessoas>();
                while (dr.Read())
                {
                    // Each row becomes its own Pessoas, so a person with two addresses appears
                    // twice. The address is always placed in EnderecoCobranca, and its Cobranca
                    // flag shows whether it is really the billing address.
                    lista.Add(new Pessoas
                    {
                        idPessoa = Convert.ToInt64(dr["idPessoa"]),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        EnderecoCobranca = new Enderecos
                        {
                            NomeCF = dr["NomeCF"].ToString(),
                            Tipo = dr["Tipo"].ToString(),
                            Cobranca = Convert.ToBoolean(dr["xCobranca"]),
                            Logradouro = dr["Logradouro"].ToString(),
                            Numero = dr["Numero"].ToString(),
                            Bairro = dr["Bairro"].ToString(),
                            CEP = dr["CEP"].ToString(),
                            Cidade = dr["Cidade"].ToString(),
                            idUF = dr["idUF"].ToString(),
                            IE = dr["IE"].ToString(),
                            Complemento = dr["Complemento"].ToString(),
                            idEndereco = Convert.ToInt32(dr["idEndereco"])
                        }
                    });
                }
            }
            dr.Close();
            return lista;
        }

        /// <summary>
        /// Returns the rows of the RelatPessoasCurvaABC table-valued function for the date range. A
        /// null or empty tipo or pessoa is sent as SQL NULL, leaving it to the function how NULL is
        /// treated. The adapter is built from the connection string, so Fill opens and closes its
        /// own connection.
        /// </summary>
        public DataTable RelatPessoasCurvaABC(DateTime dataIni, DateTime dataFim, string tipo, string pessoa)
        {
            try
            {
                SqlDataAdapter ds = new SqlDataAdapter("SELECT * FROM RelatPessoasCurvaABC(@dataIni, @dataFim, @tipo, @pessoa)", StringDeConexao);
                ds.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                ds.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                ds.SelectCommand.Parameters.AddWithValue("@tipo", (string.IsNullOrEmpty(tipo)) ? (Object)DBNull.Value : tipo);
                ds.SelectCommand.Parameters.AddWithValue("@pessoa", (string.IsNullOrEmpty(pessoa)) ? (Object)DBNull.Value : pessoa);
                DataTable dt = new DataTable();
                ds.Fill(dt);
                ds.Dispose();
                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        //============ PessoasReferencias ===============//

        public void Incluir(PessoasReferencias pr)
        {
            // Inserts a reference and writes the id it received back into pr.idReferencia. Ids are
            // numbered per person in one batch: the next id is the person's current maximum plus
            // one, so existing ids 1 and 2 give 3 and a person with none gets 1.
            SqlConnection con = new SqlConnection(StringDeConexao);

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("DECLARE @idReferencia INT;");
                sql.AppendLine("SELECT @idReferencia = COALESCE(MAX(idReferencia), 0) + 1");
                sql.AppendLine("FROM PessoasReferencias WHERE idPessoa = @idPessoa;");
                sql.AppendLine("INSERT INTO PessoasReferencias(");
                sql.AppendLine("     idPessoa,");
                sql.AppendLine("     idReferencia,");
                sql.AppendLine("     Tipo,");
                sql.AppendLine("     Nome,");
                sql.AppendLine("     Endereco,");
                sql.AppendLine("     Telefones,");
                sql.AppendLine("     Email,");
                sql.AppendLine("     NomeEmpresa,");
                sql.AppendLine("     Profissao,");
                sql.AppendLine("     Obs)");
                sql.AppendLine("VALUES(");
                sql.AppendLine("     @idPessoa,");
                sql.AppendLine("     @idReferencia,");
                sql.AppendLine("     @Tipo,");
                sql.AppendLine("     @Nome,");
                sql.AppendLine("     @Endereco,");
                sql.AppendLine("     @Telefones,");
                sql.AppendLine("     @Email,");
                sql.AppendLine("     @NomeEmpresa,");
                sql.AppendLine("     @Profissao,");
                sql.AppendLine("     @Obs);");
                // The final SELECT returns the computed id as the batch's scalar result for
                // ExecuteScalar.
                sql.AppendLine("SELECT @idReferencia;");

                SqlCommand comando = new SqlCommand(sql.ToString(), con);
                comando.Parameters.AddWithValue("@idPessoa", pr.idPessoa);
                // Comercial is stored as "C" and any other type as "P"; the read methods map "C"
                // back to Comercial and everything else to Pessoal.
                comando.Parameters.AddWithValue("@Tipo", pr.Tipo == PessoaTipoRefencia.Comercial ? "C" : "P");
                // Null or empty strings are stored as NULL. On reading, ToString of DBNull gives
                // an empty string, so a blank field comes back as "" rather than null.
                if (!String.IsNullOrEmpty(pr.Nome))
                    comando.Parameters.AddWithValue("@Nome", pr.Nome);
                else
                    comando.Parameters.AddWithValue("@Nome", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Endereco))
                    comando.Parameters.AddWithValue("@Endereco", pr.Endereco);
                else
                    comando.Parameters.AddWithValue("@Endereco", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Telefones))
                    comando.Parameters.AddWithValue("@Telefones", pr.Telefones);
                else
                    comando.Parameters.AddWithValue("@Telefones", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Email))
                    comando.Parameters.AddWithValue("@Email", pr.Email);
                else
                    comando.Parameters.AddWithValue("@Email", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.NomeEmpresa))
                    comando.Parameters.AddWithValue("@NomeEmpresa", pr.NomeEmpresa);
                else
                    comando.Parameters.AddWithValue("@NomeEmpresa", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Profissao))
                    comando.Parameters.AddWithValue("@Profissao", pr.Profissao);
                else
                    comando.Parameters.AddWithValue("@Profissao", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Obs))
                    comando.Parameters.AddWithValue("@Obs", pr.Obs);
                else
                    comando.Parameters.AddWithValue("@Obs", DBNull.Value);

                // The connection is opened only after the command is fully built; the finally
                // block closes it on success and on failure.
                con.Open();
                pr.idReferencia = Convert.ToInt32(comando.ExecuteScalar());
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                //encerra a conexão
                con.Close();
            }

        }

        /// <summary>
        /// Updates every editable field of one reference, found by idPessoa plus idReferencia. If
        /// no row has that key, nothing changes and no error is raised. Tipo and blank fields are
        /// mapped the same way as in Incluir.
        /// </summary>
        public void Alterar(PessoasReferencias pr)
        {
            SqlConnection con = new SqlConnection(StringDeConexao);

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("UPDATE PessoasReferencias SET");
                sql.AppendLine("     Tipo = @Tipo,");
                sql.AppendLine("     Nome = @Nome,");
                sql.AppendLine("     Endereco = @Endereco,");
                sql.AppendLine("     Telefones = @Telefones,");
                sql.AppendLine("     Email = @Email,");
                sql.AppendLine("     NomeEmpresa = @NomeEmpresa,");
                sql.AppendLine("     Profissao = @Profissao,");
                sql.AppendLine("     Obs = @Obs");
                sql.AppendLine("WHERE idPessoa = @idPessoa");
                sql.AppendLine("AND idReferencia = @idReferencia");

                SqlCommand comando = new SqlCommand(sql.ToString(), con);
                comando.Parameters.AddWithValue("@Tipo", pr.Tipo == PessoaTipoRefencia.Comercial ? "C" : "P");
                if (!String.IsNullOrEmpty(pr.Nome))
                    comando.Parameters.AddWithValue("@Nome", pr.Nome);
                else
                    comando.Parameters.AddWithValue("@Nome", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Endereco))
                    comando.Parameters.AddWithValue("@Endereco", pr.Endereco);
                else
                    comando.Parameters.AddWithValue("@Endereco", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Telefones))
                    comando.Parameters.AddWithValue("@Telefones", pr.Telefones);
                else
                    comando.Parameters.AddWithValue("@Telefones", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Email))
                    comando.Parameters.AddWithValue("@Email", pr.Email);
                else
                    comando.Parameters.AddWithValue("@Email", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.NomeEmpresa))
                    comando.Parameters.AddWithValue("@NomeEmpresa", pr.NomeEmpresa);
                else
                    comando.Parameters.AddWithValue("@NomeEmpresa", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Profissao))
                    comando.Parameters.AddWithValue("@Profissao", pr.Profissao);
                else
                    comando.Parameters.AddWithValue("@Profissao", DBNull.Value);
                if (!String.IsNullOrEmpty(pr.Obs))
                    comando.Parameters.AddWithValue("@Obs", pr.Obs);
                else
                    comando.Parameters.AddWithValue("@Obs", DBNull.Value);
                comando.Parameters.AddWithValue("@idPessoa", pr.idPessoa);
                comando.Parameters.AddWithValue("@idReferencia", pr.idReferencia);

                con.Open();
                comando.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                //encerra a conexão
                con.Close();
            }
        }

        /// <summary>
        /// Deletes one reference by its composite key; a key that does not exist deletes nothing
        /// and raises no error.
        /// </summary>
        public void ExcluirPessoaReferencia(long idPessoa, int idReferencia)
        {
            SqlConnection con = new SqlConnection(StringDeConexao);

            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("DELETE PessoasReferencias");
                sql.AppendLine("WHERE idPessoa = @idPessoa");
                sql.AppendLine("AND idReferencia = @idReferencia");

                SqlCommand comando = new SqlCommand(sql.ToString(), con);
                comando.Parameters.AddWithValue("@idPessoa", idPessoa);
                comando.Parameters.AddWithValue("@idReferencia", idReferencia);

                con.Open();
                comando.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                //encerra a conexão
                con.Close();
            }
        }

        /// <summary>
        /// Reads one reference by its composite key, returning null when it does not exist. The ids
        /// in the result come from the arguments, not from the row.
        /// </summary>
        public PessoasReferencias ExibirPessoasReferencias(long idPessoa, int idReferencia)
        {
            try
            {
                StringBuilder cmSQL = new StringBuilder();
                cmSQL.AppendLine("SELECT * FROM PessoasReferencias");
                cmSQL.AppendLine("WHERE idPessoa = @idPessoa");
                cmSQL.AppendLine("AND idReferencia = @idReferencia");
                SqlDataAdapter cmd = new SqlDataAdapter(cmSQL.ToString(), StringDeConexao);
                cmd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                cmd.SelectCommand.Parameters.AddWithValue("@idReferencia", idReferencia);
                DataTable dt = new DataTable();
                cmd.Fill(dt);
                cmd.Dispose();
                if (dt.Rows.Count > 0)
                {
                    PessoasReferencias pr = new PessoasReferencias();
                    pr.idPessoa = idPessoa;
                    pr.idReferencia = idReferencia;
                    // Any value other than "C", including NULL read as "", maps to Pessoal.
                    pr.Tipo = dt.Rows[0]["Tipo"].ToString() == "C" ? PessoaTipoRefencia.Comercial : PessoaTipoRefencia.Pessoal;
                    pr.Nome = dt.Rows[0]["Nome"].ToString();
                    pr.Endereco = dt.Rows[0]["Endereco"].ToString();
                    pr.Telefones = dt.Rows[0]["Telefones"].ToString();
                    pr.Email = dt.Rows[0]["Email"].ToString();
                    pr.NomeEmpresa = dt.Rows[0]["NomeEmpresa"].ToString();
                    pr.Profissao = dt.Rows[0]["Profissao"].ToString();
                    pr.Obs = dt.Rows[0]["Obs"].ToString();
                    return pr;
                }
                else
                    return null;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Builds typed references from the table returned by ListarPessoasReferencias; returns
        /// null, not an empty list, when the person has none.
        /// </summary>
        public List<PessoasReferencias> ExibirPessoasReferencias(long idPessoa)
        {
            try
            {
                DataTable dt = ListarPessoasReferencias(idPessoa);
                if (dt.Rows.Count == 0)
                    return null;

                List<PessoasReferencias> lista = new List<PessoasReferencias>();
                foreach (DataRow row in dt.Rows)
                {
                    PessoasReferencias pr = new PessoasReferencias();
                    pr.idPessoa = idPessoa;
                    // Here the id comes from each row, since several references of the same person
                    // are returned.
                    pr.idReferencia = Convert.ToInt32(row["idReferencia"]);
                    pr.Tipo = row["Tipo"].ToString() == "C" ? PessoaTipoRefencia.Comercial : PessoaTipoRefencia.Pessoal;
                    pr.Nome = row["Nome"].ToString();
                    pr.Endereco = row["Endereco"].ToString();
                    pr.Telefones = row["Telefones"].ToString();
                    pr.Email = row["Email"].ToString();
                    pr.NomeEmpresa = row["NomeEmpresa"].ToString();
                    pr.Profissao = row["Profissao"].ToString();
                    pr.Obs = row["Obs"].ToString();
                    lista.Add(pr);
                }
                return lista;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        /// <summary>
        /// Returns all references of a person as a DataTable. The table is empty, never null, when
        /// the person has none, which the list form of ExibirPessoasReferencias relies on.
        /// </summary>
        public DataTable ListarPessoasReferencias(long idPessoa)
        {
            try
            {
                StringBuilder cmSQL = new StringBuilder();
                cmSQL.AppendLine("SELECT * FROM PessoasReferencias");
                cmSQL.AppendLine("WHERE idPessoa = @idPessoa");
                SqlDataAdapter cmd = new SqlDataAdapter(cmSQL.ToString(), StringDeConexao);
                cmd.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                DataTable dt = new DataTable();
                cmd.Fill(dt);
                cmd.Dispose();
                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
    }
}
