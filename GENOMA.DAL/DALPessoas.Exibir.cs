/*
 * Loads person records from SQL Server into Pessoas objects, and checks whether a CPF/CNPJ, IE or
 * idAuxiliar value is already used by a different person. Exibir first answers from the cached
 * consumer or current user, or returns null when it has no key or no connection string. Otherwise
 * it and ExibirPorCPFCNPJ run the same SELECT, which joins Pessoas with Funcoes, Departamentos,
 * AcessoGrupos and Estados. Both map the columns the same way and then pull related data: access
 * group, open titles, addresses, profile and retained taxes. The three VerificarExistencia methods
 * run a two-column query that excludes the caller's own idPessoa and return a (Nome, idPessoa)
 * tuple. Every method that reaches the database opens its own connection and runs its reader with
 * CommandBehavior.CloseConnection, so closing the reader also closes the connection.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        /// <summary>
        /// Picks one lookup key in priority order: idPessoa when above zero, then idAuxiliar, then
        /// login. For example, Exibir(0, 15) filters on p.idAuxiliar = 15, and Exibir(0, 0, "x")
        /// filters on p.Login. The result is a clone of a cached person, null, or a Pessoas built
        /// from the database. When no row matches, the method returns the blank Pessoas created
        /// before the read loop, not null.
        /// </summary>
        public Pessoas Exibir(long idPessoa, int idAuxiliar = 0, string login = "")
        {
            // Verifica se está consultando os dados do Consumidor padrão.
            // Caso esteja consultando o consumidor, retorna os dados salvos localmente.
            // Não gera ação de consulta no Banco de dados.
            if (idPessoa == Util.Config?.idConsumidor)
            {
                // Config is accessed with ?. in the comparison, so a null Config makes the
                // comparison false and the lookup falls through. The caller receives what Clone
                // returns, not the cached Consumidor reference held by Util.Config.
                return (Pessoas)Util.Config.Consumidor.Clone();
            }

            // Verifica se está consultando os dados do Usuario para a aplicação.
            // Caso esteja consultando o usuario, retorna os dados salvos localmente.
            // Não gera ação de consulta no Banco de dados.
            else if (idPessoa == Util.UsuarioAtual?.idPessoa)
            {
                // Checked after the consumer, so if the consumer and the current user share an id,
                // the consumer's data is returned. As above, the result comes from Clone rather
                // than the shared UsuarioAtual instance.
                return (Pessoas)Util.UsuarioAtual.Clone();
            }

            else if (idPessoa == 0 && idAuxiliar == 0 && string.IsNullOrWhiteSpace(login))
            {
                // No usable key at all: all three filters are empty, so there is nothing to put in
                // a WHERE clause and no query is sent.
                return null;
            }

            else if (string.IsNullOrWhiteSpace(Dados.StringDeConexao))
            {
                // Without a connection string the method returns null instead of failing in the
                // SqlConnection constructor or in Open.
                return null;
            }
            
            // Consulta os dados da pessoa no Banco de dados.
            else
            {
                #region Consultar dados banco

                // Once the reader is created with CloseConnection, the connection is closed by
                // reader.Close() at the end of this block, not by a separate con.Close().
                SqlConnection con = new SqlConnection(Dados.StringDeConexao);

                // Cria a conexão a ser utilizada pelo comando do Banco de dados. Caso haja alguma falha na abertura do Banco, a conexão e a thread do processo serão liberadas.
                try
                {
                    // Opened before the command is built, so a database that cannot be reached
                    // fails fast with the message below.
                    con.Open();
                }
                catch (Exception exception)
                {
                    // The connection is closed and disposed before the error goes up, and the
                    // original exception is kept as InnerException of the ApplicationException.
                    con.Close();
                    con.Dispose();
                    throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", exception);
                }

                // Construção do comando de consulta.
                StringBuilder queryString = new StringBuilder();

                // The select list is p.* plus columns from the joined tables, aliased so they do
                // not clash with Pessoas columns. Estado, DescricaoFuncao, DescricaoDepartamento
                // and DescricaoGrupoAcesso are the names the mapping loop reads.
                queryString.AppendLine("SELECT");
                queryString.AppendLine("    p.*,");
                queryString.AppendLine("    e.Descricao Estado,");
                // xAtendente and xTecnico come from Funcoes, not from Pessoas. Through the LEFT
                // JOIN they are NULL for a person without a function, which is why the mapping
                // guards them with DBNull checks.
                queryString.AppendLine("    f.xAtendente,");
                queryString.AppendLine("    f.xTecnico,");
                queryString.AppendLine("    f.Descricao DescricaoFuncao,");
                queryString.AppendLine("    d.Descricao DescricaoDepartamento,");
                queryString.AppendLine("    a.Descricao DescricaoGrupoAcesso");
                queryString.AppendLine("FROM Pessoas p");
                // Every join is LEFT, so a person is still returned when the department, function,
                // access group or state is missing; the joined columns are then NULL.
                queryString.AppendLine("LEFT JOIN Funcoes f ON f.idFuncao = p.idFuncao");
                queryString.AppendLine("LEFT JOIN Departamentos d ON d.idDepartamento = p.idDepartamento");
                queryString.AppendLine("LEFT JOIN AcessoGrupos a ON a.idAcessoGrupo = p.idAcessoGrupo");
                // The state description is found by matching Estados.idEstado against the person's
                // IEUF column.
                queryString.AppendLine("LEFT JOIN Estados e ON e.idEstado = p.IEUF");
                // Only one WHERE line is appended, following the same priority as the parameter
                // block below. The parameter names used here (@id, @login) must stay in step with
                // that block, or the command runs with a parameter that was never supplied.
                if (idPessoa > 0)
                    queryString.AppendLine("WHERE p.idPessoa = @id");
                else if (idAuxiliar > 0)
                    queryString.AppendLine("WHERE p.idAuxiliar = @id");
                else if (!string.IsNullOrWhiteSpace(login))
                    queryString.AppendLine("WHERE p.Login = @login");

                // @id carries idPessoa when it is positive and idAuxiliar otherwise, matching
                // which WHERE line was chosen. Example: idPessoa = 0 and idAuxiliar = 15 gives @id
                // = 15 against p.idAuxiliar.
                SqlCommand comm = new SqlCommand(queryString.ToString(), con);

                // Adiciona o Parâmetro do ID da pessoa que será consultada.
                if (idPessoa > 0 || idAuxiliar > 0)
                    comm.Parameters.AddWithValue("@id", idPessoa > 0 ? idPessoa : idAuxiliar);
                else if (!string.IsNullOrWhiteSpace(login))
                    comm.Parameters.AddWithValue("@login", login);

                // Declared outside the try so the reader is still in scope for the reading code
                // after the try/catch.
                SqlDataReader reader;

                // Executa o comando no Banco de dados.
                // Caso haja algum erro na execução do comando, o banco de dados será fechado.
                try
                {
                    // CloseConnection ties the connection's life to the reader, so the later
                    // reader.Close() releases both.
                    reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch (Exception exception)
                {
                    // On an execution failure the reader never existed, so the connection is
                    // closed here directly. The rethrown Exception carries only the message text
                    // of the original.
                    con.Close();
                    throw new Exception(exception.Message);
                }

                // Define o objeto Pessoas a ser retornado.
                Pessoas cPessoas = new Pessoas();

                // With no matching row, none of the mapping or related loads run, and the caller
                // gets the default-constructed Pessoas.
                if (reader.HasRows)
                {
                    // Every row is written into the same cPessoas object, so with more than one
                    // match most properties end up with the last row's values. Properties that are
                    // set only inside a DBNull check keep an earlier row's value when a later row
                    // holds NULL.
                    while (reader.Read())
                    {
                        #region
                        
                        // Columns read with Convert and no DBNull check are expected to be
                        // non-null. Convert.ToInt64 or ToDateTime on DBNull throws
                        // InvalidCastException and aborts the whole read.
                        cPessoas.idPessoa = Convert.ToInt64(reader["idPessoa"]);
                        cPessoas.idAuxiliar = Convert.ToInt32(reader["idAuxiliar"]);
                        cPessoas.idEmitente = Convert.ToInt32(reader["idEmitente"]);
                        // The id and its joined description are set together, because the
                        // description is only meaningful when the foreign key exists. When
                        // idDepartamento is NULL, both keep their default values.
                        if (reader["idDepartamento"] != DBNull.Value)
                        {
                            cPessoas.idDepartamento = Convert.ToInt64(reader["idDepartamento"]);
                            cPessoas.DescricaoDepartamento = reader["DescricaoDepartamento"].ToString();
                        }
                        if (reader["idFuncao"] != DBNull.Value)
                        {
                            cPessoas.idFuncao = Convert.ToInt32(reader["idFuncao"]);
                            cPessoas.DescricaoFuncao = reader["DescricaoFuncao"].ToString();
                        }
                        // A NULL price table leaves idTabelaPreco at its default rather than
                        // throwing.
                        if (reader["idTabelaPreco"] != DBNull.Value)
                            cPessoas.idTabelaPreco = Convert.ToInt32(reader["idTabelaPreco"]);
                        cPessoas.DescAuto = Convert.ToDecimal(reader["DescAuto"]);
                        cPessoas.DescAutoFinanc = Convert.ToBoolean(reader["DescAutoFinanc"]);
                        // Flags stored as integers count as true only for the value 1. For
                        // example, 1 gives true, while 0 or 2 gives false.
                        cPessoas.Estrangeira = Convert.ToInt32(reader["Estrangeira"]) == 1;
                        // Text columns use ToString(), and DBNull.ToString() returns an empty
                        // string, so NULL text arrives as "" rather than null.
                        cPessoas.Pessoa = reader["Pessoa"].ToString();
                        cPessoas.Nome = reader["Nome"].ToString();
                        cPessoas.Contato = reader["Contato"].ToString();
                        cPessoas.Fantasia = reader["Fantasia"].ToString();
                        cPessoas.Email = reader["Email"].ToString();
                        cPessoas.TelefoneRes = reader["TelefoneRes"].ToString();
                        cPessoas.TelefoneCom = reader["TelefoneCom"].ToString();
                        cPessoas.Celular = reader["Celular"].ToString();
                        cPessoas.TipoProprietario = Convert.ToInt16(reader["TipoProprietario"]);
                        cPessoas.RNTRC = Convert.ToInt32(reader["RNTRC"]);
                        cPessoas.CIOT = Convert.ToInt64(reader["CIOT"]);
                        cPessoas.xDeduzISS = Convert.ToBoolean(reader["xDeduzISS"]);
                        cPessoas.xRetemTributos = Convert.ToBoolean(reader["xRetemTributos"]);
                        cPessoas.CPFCNPJ = reader["CPFCNPJ"].ToString();
                        cPessoas.IM = reader["IM"].ToString();
                        cPessoas.CNAE = reader["CNAE"].ToString();
                        cPessoas.IEIsento = Convert.ToBoolean(reader["IEIsento"]);
                        cPessoas.IndIEDest = Convert.ToInt16(reader["IndIEDest"]);
                        cPessoas.IE = reader["IE"].ToString();
                        cPessoas.IEUF = reader["IEUF"].ToString();
                        // Estado is the joined state description. It is NULL when IEUF matches no
                        // Estados row, and it is mapped to string.Empty in that case.
                        if (reader["Estado"] != DBNull.Value)
                            cPessoas.IEEstado = reader["Estado"].ToString();
                        else
                            cPessoas.IEEstado = string.Empty;
                        cPessoas.OE = reader["OE"].ToString();
                        cPessoas.OEUF = reader["OEUF"].ToString();
                        cPessoas.SUFRAMA = reader["SUFRAMA"].ToString();
                        cPessoas.URL = reader["URL"].ToString();
                        cPessoas.xFornecedor = Convert.ToInt32(reader["xFornecedor"]) == 1;
                        cPessoas.xCliente = Convert.ToInt32(reader["xCliente"]) == 1;
                        cPessoas.xContador = Convert.ToInt32(reader["xContador"]) == 1;
                        cPessoas.xColaborador = Convert.ToInt32(reader["xColaborador"]) == 1;
                        // Date columns that allow NULL map to null in the nullable DateTime
                        // properties instead of to DateTime.MinValue.
                        if (reader["ContadorDataIni"] != DBNull.Value)
                            cPessoas.ContadorDataIni = Convert.ToDateTime(reader["ContadorDataIni"]);
                        else
                            cPessoas.ContadorDataIni = null;
                        if (reader["ContadorDataFin"] != DBNull.Value)
                            cPessoas.ContadorDataFin = Convert.ToDateTime(reader["ContadorDataFin"]);
                        else
                            cPessoas.ContadorDataFin = null;
                        cPessoas.ContadorCRC = reader["ContadorCRC"].ToString();
                        cPessoas.ContadorCNPJ = reader["ContadorCNPJ"].ToString();
                        cPessoas.xFuncionario = Convert.ToInt32(reader["xFuncionario"]) == 1;
                        // The && short-circuits, so Convert.ToInt32 is never called on DBNull. A
                        // person without a function is neither atendente nor técnico.
                        cPessoas.xAtendente = reader["xAtendente"] != DBNull.Value && Convert.ToInt32(reader["xAtendente"]) == 1;
                        cPessoas.xTecnico = reader["xTecnico"] != DBNull.Value && Convert.ToInt32(reader["xTecnico"]) == 1;
                        cPessoas.xTransportador = Convert.ToInt32(reader["xTransportador"]) == 1;
                        // This flag goes through Convert.ToBoolean instead of the "== 1"
                        // comparison used for most flags. It accepts a bit/bool value, and with a
                        // numeric value any non-zero number becomes true.
                        cPessoas.xCondutor = Convert.ToBoolean(reader["xCondutor"]);
                        if (reader["Nascimento"] != DBNull.Value)
                            cPessoas.Nascimento = Convert.ToDateTime(reader["Nascimento"]);
                        else cPessoas.Nascimento = null;
                        cPessoas.Sexo = reader["Sexo"].ToString();
                        cPessoas.Filiacao = reader["Filiacao"].ToString();
                        cPessoas.Nacionalidade = reader["Nacionalidade"].ToString();
                        cPessoas.Naturalidade = reader["Naturalidade"].ToString();
                        cPessoas.EstadoCivil = reader["EstadoCivil"].ToString();
                        cPessoas.Conjuge = reader["Conjuge"].ToString();
                        cPessoas.xAcesso = Convert.ToInt32(reader["xAcesso"]) == 1;
                        cPessoas.Login = reader["Login"].ToString();
                        // The password column is read as "senha". When it is NULL, Senha keeps
                        // whatever default Pessoas gives it.
                        if (reader["senha"] != DBNull.Value)
                            cPessoas.Senha = reader["senha"].ToString();
                        // The group id and the group description from AcessoGrupos are read
                        // together. The nonzero idAcessoGrupo set here is what triggers the full
                        // group lookup further down.
                        if (reader["idAcessoGrupo"] != DBNull.Value)
                        {
                            cPessoas.idAcessoGrupo = Convert.ToInt32(reader["idAcessoGrupo"]);
                            cPessoas.DescricaoGrupoAcesso = reader["DescricaoGrupoAcesso"].ToString();
                        }
                        cPessoas.IP = reader["IP"].ToString();
                        cPessoas.Maquina = reader["Maquina"].ToString();
                        if (reader["UltimaConexao"] != DBNull.Value)
                            cPessoas.UltimaConexao = Convert.ToDateTime(reader["UltimaConexao"]);
                        else
                            cPessoas.UltimaConexao = null;
                        cPessoas.Inativo = Convert.ToInt32(reader["Inativo"]) == 1;
                        cPessoas.xCheque = Convert.ToInt32(reader["xCheque"]) == 1;
                        cPessoas.xPrazo = Convert.ToInt32(reader["xPrazo"]) == 1;
                        cPessoas.xCondicional = Convert.ToInt32(reader["xCondicional"]) == 1;
                        cPessoas.xLimitar = Convert.ToInt32(reader["xLimitar"]) == 1;
                        cPessoas.ValorLimite = Convert.ToDecimal(reader["ValorLimite"]);
                        cPessoas.TipoLimite = reader["TipoLimite"].ToString();
                        cPessoas.xExibirMensagem = Convert.ToInt32(reader["xExibirMensagem"]) == 1;
                        cPessoas.Mensagem = reader["Mensagem"].ToString();
                        cPessoas.xExibirMensagemTitulo = Convert.ToInt32(reader["xExibirMensagemTitulo"]) == 1;
                        cPessoas.MensagemTitulo = reader["MensagemTitulo"].ToString();
                        cPessoas.xExibirObs = Convert.ToInt32(reader["xExibirObs"]) == 1;
                        cPessoas.Obs = reader["Obs"].ToString();
                        // Cadastro and Atualizacao have no DBNull guard, so a NULL in either
                        // throws during mapping.
                        cPessoas.Cadastro = Convert.ToDateTime(reader["Cadastro"]);
                        cPessoas.Atualizacao = Convert.ToDateTime(reader["Atualizacao"]);
                        if (reader["UltimoAtendimento"] != DBNull.Value)
                            cPessoas.UltimoAtendimento = Convert.ToDateTime(reader["UltimoAtendimento"]);
                        else
                            cPessoas.UltimoAtendimento = null;
                        // The stored integer is turned into the enum by
                        // EnumExtension.GetEnumByOrder, not by a plain cast. A NULL column
                        // defaults to SimplesNacional.
                        if (reader["RegimeTributario"] != DBNull.Value)
                            cPessoas.RegimeTributario = EnumExtension.GetEnumByOrder<RegimeTributarioPessoaJuridica>(Convert.ToInt32(reader["RegimeTributario"]));
                        else
                            cPessoas.RegimeTributario = RegimeTributarioPessoaJuridica.SimplesNacional;
                        cPessoas.RegimeTributarioEspecial = Convert.ToInt32(reader["RegimeTributarioEspecial"]);
                        cPessoas.IncentivadorCultural = Convert.ToBoolean(reader["IncentivadorCultural"]);
                        cPessoas.IncentivoFiscal = Convert.ToBoolean(reader["IncentivoFiscal"]);
                        cPessoas.OrgaoPublico = Convert.ToBoolean(reader["OrgaoPublico"]);
                        // Photo bytes are turned into an image object by Converter.toImage. A NULL
                        // column leaves Foto null.
                        if (reader["Foto"] == DBNull.Value)
                            cPessoas.Foto = null;
                        else
                            cPessoas.Foto = Converter.toImage((byte[])reader["Foto"]);

                        //Dados complementares
                        if (cPessoas.idAcessoGrupo > 0)
                        {
                            // Runs for every row read, while the reader is still open, and
                            // replaces the id/description pair with the complete group object
                            // returned by DALAcessoGrupos.Exibir.
                            DALAcessoGrupos dalGruposAcesso = new DALAcessoGrupos();
                            cPessoas.GrupoAcesso = dalGruposAcesso.Exibir(cPessoas.idAcessoGrupo);
                        }
                        // Read after the group lookup. Neither column has a DBNull guard.
                        cPessoas.QtdDias1Vencto = Convert.ToInt16(reader["QtdDias1Vencto"]);
                        cPessoas.xItensExclusivos = Convert.ToBoolean(reader["xItensExclusivos"]);
                        #endregion
                    }

                    // Related data is loaded once, after the loop, using the idPessoa of the last
                    // row read. These calls run before reader.Close(), so the reader's connection
                    // is still open while they execute.
                    cPessoas.TitulosAbertos = RelatTitulosAbertos(cPessoas.idPessoa);

                    DALEnderecos dalEnderecos = new DALEnderecos();

                    // The second argument true is passed straight to EnderecosPorPessoa. The
                    // resulting list is the source for choosing the billing address below.
                    cPessoas.Enderecos = dalEnderecos.EnderecosPorPessoa(cPessoas.idPessoa, true);
                    // The billing address is the first address flagged Cobranca, or else the first
                    // address in the list, or null when the list is null or empty. Example: [A
                    // (Cobranca false), B (Cobranca true)] gives B; [A, C, both false] gives A.
                    cPessoas.EnderecoCobranca = cPessoas.Enderecos?.Where(x => x.Cobranca)?.FirstOrDefault();
                    if(cPessoas.EnderecoCobranca == null)
                        cPessoas.EnderecoCobranca = cPessoas.Enderecos?.FirstOrDefault();

                    // A profile is loaded only for people with system access. For everyone else,
                    // Perfil keeps its default.
                    if (cPessoas.xAcesso)
                        cPessoas.Perfil = ExibirPerfil(cPessoas.idPessoa);

                    //Verifica se a pessoa reté tributos na venda
                    if (cPessoas.xRetemTributos)
                    {
                        // Retained taxes are fetched only when the flag is set. Otherwise
                        // RetemTributos stays at its default value.
                        cPessoas.RetemTributos = ExibirPessoasRetemTributos(cPessoas.idPessoa);
                    }
                }

                // Fecha a conexão com o banco.
                reader.Close();

                #endregion

                // Retorna os dados dessa Pessoa do banco de dados.
                return cPessoas;
            }
        }

        /// <summary>
        /// Returns every person whose CPFCNPJ equals the argument exactly, building a separate
        /// Pessoas for each row. Unlike Exibir, it has no cached-person shortcut and no
        /// connection-string check. It returns null, not an empty list, when nothing matches.
        /// </summary>
        public List<Pessoas> ExibirPorCPFCNPJ(string CPFCNPJ, bool ExibirInativos)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            // Cria a conexão a ser utilizada pelo comando do Banco de dados. Caso haja alguma falha na abertura do Banco, a conexão e a thread do processo serão liberadas.
            try
            {
                // Opened before the command is built. On failure the connection is released and
                // the error is wrapped below.
                con.Open();
            }
            catch (Exception exception)
            {
                // The original exception is kept as InnerException, while the message tells the
                // caller the failure happened while opening the connection.
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", exception);
            }

            // Construção do comando de consulta.
            StringBuilder queryString = new StringBuilder();

            // Same select list and joins as in Exibir, so the column-to-property mapping below is
            // identical. A column added to one query must also be added to the other.
            queryString.AppendLine("SELECT");
            queryString.AppendLine("    p.*,");
            queryString.AppendLine("    e.Descricao Estado,");
            queryString.AppendLine("    f.xAtendente,");
            queryString.AppendLine("    f.xTecnico,");
            queryString.AppendLine("    f.Descricao DescricaoFuncao,");
            queryString.AppendLine("    d.Descricao DescricaoDepartamento,");
            queryString.AppendLine("    a.Descricao DescricaoGrupoAcesso");
            queryString.AppendLine("FROM Pessoas p");
            queryString.AppendLine("LEFT JOIN Funcoes f ON f.idFuncao = p.idFuncao");
            queryString.AppendLine("LEFT JOIN Departamentos d ON d.idDepartamento = p.idDepartamento");
            queryString.AppendLine("LEFT JOIN AcessoGrupos a ON a.idAcessoGrupo = p.idAcessoGrupo");
            queryString.AppendLine("LEFT JOIN Estados e ON e.idEstado = p.IEUF");
            // When @ExibirInativos is 1, the OR is always true and inactive rows pass. When it is
            // 0, only rows with Inativo = 0 are returned. Example: ExibirInativos = false drops a
            // person whose Inativo column is 1.
            queryString.AppendLine("WHERE p.CPFCNPJ = @CPFCNPJ and (p.Inativo = 0 or @ExibirInativos = 1)");
            SqlCommand comm = new SqlCommand(queryString.ToString(), con);

            // Adiciona o Parâmetro do FILTRO a ser consultado.
            comm.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
            // The bool is sent as 1 or 0 so it compares cleanly with the literal 1 in the WHERE
            // clause.
            comm.Parameters.AddWithValue("@ExibirInativos", ExibirInativos ? 1 : 0);

            SqlDataReader reader;

            // Executa o comando no Banco de dados.
            // Caso haja algum erro na execução do comando, o banco de dados será fechado.
            try
            {
                // CloseConnection makes the final reader.Close() release the connection.
                reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception exception)
            {
                // The connection is closed here because no reader exists to close it. Only the
                // original message text is passed on.
                con.Close();
                throw new Exception(exception.Message);
            }

            // Define o objeto Pessoa a ser retornado.
            List<Pessoas> lstPessoa = null;

            // The list is created only when at least one row exists, so a search with no match
            // returns null.
            if (reader.HasRows)
            {
                lstPessoa = new List<Pessoas>();
                while (reader.Read())
                {
                    #region

                    // A fresh object per row, so unlike Exibir no values carry over from one row
                    // to the next.
                    Pessoas cPessoas = new Pessoas();

                    cPessoas.idPessoa = Convert.ToInt64(reader["idPessoa"]);
                    cPessoas.idAuxiliar = Convert.ToInt32(reader["idAuxiliar"]);
                    cPessoas.idEmitente = Convert.ToInt32(reader["idEmitente"]);
                    if (reader["idDepartamento"] != DBNull.Value)
                    {
                        cPessoas.idDepartamento = Convert.ToInt64(reader["idDepartamento"]);
                        cPessoas.DescricaoDepartamento = reader["DescricaoDepartamento"].ToString();
                    }
                    if (reader["idFuncao"] != DBNull.Value)
                    {
                        cPessoas.idFuncao = Convert.ToInt32(reader["idFuncao"]);
                        cPessoas.DescricaoFuncao = reader["DescricaoFuncao"].ToString();
                    }
                    if (reader["idTabelaPreco"] != DBNull.Value)
                        cPessoas.idTabelaPreco = Convert.ToInt32(reader["idTabelaPreco"]);
                    cPessoas.DescAuto = Convert.ToDecimal(reader["DescAuto"]);
                    cPessoas.DescAutoFinanc = Convert.ToBoolean(reader["DescAutoFinanc"]);
                    cPessoas.Estrangeira = Convert.ToInt32(reader["Estrangeira"]) == 1;
                    cPessoas.Pessoa = reader["Pessoa"].ToString();
                    cPessoas.Nome = reader["Nome"].ToString();
                    cPessoas.Contato = reader["Contato"].ToString();
                    cPessoas.Fantasia = reader["Fantasia"].ToString();
                    cPessoas.Email = reader["Email"].ToString();
                    cPessoas.TelefoneRes = reader["TelefoneRes"].ToString();
                    cPessoas.TelefoneCom = reader["TelefoneCom"].ToString();
                    cPessoas.Celular = reader["Celular"].ToString();
                    cPessoas.TipoProprietario = Convert.ToInt16(reader["TipoProprietario"]);
                    cPessoas.RNTRC = Convert.ToInt32(reader["RNTRC"]);
                    cPessoas.CIOT = Convert.ToInt64(reader["CIOT"]);
                    cPessoas.xDeduzISS = Convert.ToBoolean(reader["xDeduzISS"]);
                    cPessoas.xRetemTributos = Convert.ToBoolean(reader["xRetemTributos"]);
                    cPessoas.CPFCNPJ = reader["CPFCNPJ"].ToString();
                    cPessoas.IM = reader["IM"].ToString();
                    cPessoas.CNAE = reader["CNAE"].ToString();
                    cPessoas.IEIsento = Convert.ToBoolean(reader["IEIsento"]);
                    cPessoas.IndIEDest = Convert.ToInt16(reader["IndIEDest"]);
                    cPessoas.IE = reader["IE"].ToString();
                    cPessoas.IEUF = reader["IEUF"].ToString();
                    if (reader["Estado"] != DBNull.Value)
                        cPessoas.IEEstado = reader["Estado"].ToString();
                    else
                        cPessoas.IEEstado = string.Empty;
                    cPessoas.OE = reader["OE"].ToString();
                    cPessoas.OEUF = reader["OEUF"].ToString();
                    cPessoas.SUFRAMA = reader["SUFRAMA"].ToString();
                    cPessoas.URL = reader["URL"].ToString();
                    cPessoas.xFornecedor = Convert.ToInt32(reader["xFornecedor"]) == 1;
                    cPessoas.xCliente = Convert.ToInt32(reader["xCliente"]) == 1;
                    cPessoas.xContador = Convert.ToInt32(reader["xContador"]) == 1;
                    cPessoas.xColaborador = Convert.ToInt32(reader["xColaborador"]) == 1;
                    if (reader["ContadorDataIni"] != DBNull.Value)
                        cPessoas.ContadorDataIni = Convert.ToDateTime(reader["ContadorDataIni"]);
                    else
                        cPessoas.ContadorDataIni = null;
                    if (reader["ContadorDataFin"] != DBNull.Value)
                        cPessoas.ContadorDataFin = Convert.ToDateTime(reader["ContadorDataFin"]);
                    else
                        cPessoas.ContadorDataFin = null;
                    cPessoas.ContadorCRC = reader["ContadorCRC"].ToString();
                    cPessoas.ContadorCNPJ = reader["ContadorCNPJ"].ToString();
                    cPessoas.xFuncionario = Convert.ToInt32(reader["xFuncionario"]) == 1;
                    // The joined Funcoes flags are NULL when the person has no function, and they
                    // are guarded the same way as in Exibir.
                    cPessoas.xAtendente = reader["xAtendente"] != DBNull.Value && Convert.ToInt32(reader["xAtendente"]) == 1;
                    cPessoas.xTecnico = reader["xTecnico"] != DBNull.Value && Convert.ToInt32(reader["xTecnico"]) == 1;
                    cPessoas.xTransportador = Convert.ToInt32(reader["xTransportador"]) == 1;
                    cPessoas.xCondutor = Convert.ToBoolean(reader["xCondutor"]);
                    if (reader["Nascimento"] != DBNull.Value)
                        cPessoas.Nascimento = Convert.ToDateTime(reader["Nascimento"]);
                    else
                        cPessoas.Nascimento = null;
                    cPessoas.Sexo = reader["Sexo"].ToString();
                    cPessoas.Filiacao = reader["Filiacao"].ToString();
                    cPessoas.Nacionalidade = reader["Nacionalidade"].ToString();
                    cPessoas.Naturalidade = reader["Naturalidade"].ToString();
                    cPessoas.EstadoCivil = reader["EstadoCivil"].ToString();
                    cPessoas.Conjuge = reader["Conjuge"].ToString();
                    cPessoas.xAcesso = Convert.ToInt32(reader["xAcesso"]) == 1;
                    cPessoas.Login = reader["Login"].ToString();
                    if (reader["senha"] != DBNull.Value)
                        cPessoas.Senha = reader["senha"].ToString();
                    if (reader["idAcessoGrupo"] != DBNull.Value)
                    {
                        cPessoas.idAcessoGrupo = Convert.ToInt32(reader["idAcessoGrupo"]);
                        cPessoas.DescricaoGrupoAcesso = reader["DescricaoGrupoAcesso"].ToString();
                    }
                    cPessoas.IP = reader["IP"].ToString();
                    cPessoas.Maquina = reader["Maquina"].ToString();
                    if (reader["UltimaConexao"] != DBNull.Value)
                        cPessoas.UltimaConexao = Convert.ToDateTime(reader["UltimaConexao"]);
                    else
                        cPessoas.UltimaConexao = null;
                    cPessoas.Inativo = Convert.ToInt32(reader["Inativo"]) == 1;
                    cPessoas.xCheque = Convert.ToInt32(reader["xCheque"]) == 1;
                    cPessoas.xPrazo = Convert.ToInt32(reader["xPrazo"]) == 1;
                    cPessoas.xCondicional = Convert.ToInt32(reader["xCondicional"]) == 1;
                    cPessoas.xLimitar = Convert.ToInt32(reader["xLimitar"]) == 1;
                    cPessoas.ValorLimite = Convert.ToDecimal(reader["ValorLimite"]);
                    cPessoas.TipoLimite = reader["TipoLimite"].ToString();
                    cPessoas.xExibirMensagem = Convert.ToInt32(reader["xExibirMensagem"]) == 1;
                    cPessoas.Mensagem = reader["Mensagem"].ToString();
                    cPessoas.xExibirMensagemTitulo = Convert.ToInt32(reader["xExibirMensagemTitulo"]) == 1;
                    cPessoas.MensagemTitulo = reader["MensagemTitulo"].ToString();
                    cPessoas.xExibirObs = Convert.ToInt32(reader["xExibirObs"]) == 1;
                    cPessoas.Obs = reader["Obs"].ToString();
                    cPessoas.Cadastro = Convert.ToDateTime(reader["Cadastro"]);
                    cPessoas.Atualizacao = Convert.ToDateTime(reader["Atualizacao"]);
                    if (reader["UltimoAtendimento"] != DBNull.Value)
                        cPessoas.UltimoAtendimento = Convert.ToDateTime(reader["UltimoAtendimento"]);
                    else
                        cPessoas.UltimoAtendimento = null;
                    // Same enum conversion as in Exibir: GetEnumByOrder for a stored value,
                    // SimplesNacional for NULL.
                    if (reader["RegimeTributario"] != DBNull.Value)
                        cPessoas.RegimeTributario = EnumExtension.GetEnumByOrder<RegimeTributarioPessoaJuridica>(Convert.ToInt32(reader["RegimeTributario"]));
                    else
                        cPessoas.RegimeTributario = RegimeTributarioPessoaJuridica.SimplesNacional;
                    cPessoas.RegimeTributarioEspecial = Convert.ToInt32(reader["RegimeTributarioEspecial"]);
                    cPessoas.IncentivadorCultural = Convert.ToBoolean(reader["IncentivadorCultural"]);
                    cPessoas.IncentivoFiscal = Convert.ToBoolean(reader["IncentivoFiscal"]);
                    cPessoas.OrgaoPublico = Convert.ToBoolean(reader["OrgaoPublico"]);
                    if (reader["Foto"] == DBNull.Value)
                        cPessoas.Foto = null;
                    else
                        cPessoas.Foto = Converter.toImage((byte[])reader["Foto"]);

                    //Dados complementares
                    if (cPessoas.idAcessoGrupo > 0)
                    {
                        // Here the group lookup runs once for each matching person.
                        DALAcessoGrupos dalGruposAcesso = new DALAcessoGrupos();
                        cPessoas.GrupoAcesso = dalGruposAcesso.Exibir(cPessoas.idAcessoGrupo);
                    }
                    cPessoas.QtdDias1Vencto = Convert.ToInt16(reader["QtdDias1Vencto"]);
                    cPessoas.xItensExclusivos = Convert.ToBoolean(reader["xItensExclusivos"]);
                    #endregion

                    // All related loads run inside the loop, while the reader is still open. A
                    // search returning N people makes N rounds of these extra calls before the
                    // connection is released.
                    cPessoas.TitulosAbertos = RelatTitulosAbertos(cPessoas.idPessoa);

                    DALEnderecos dalEnderecos = new DALEnderecos();

                    cPessoas.Enderecos = dalEnderecos.EnderecosPorPessoa(cPessoas.idPessoa, true);
                    // The billing address here comes from DALEnderecos.Exibir called with 0 as its
                    // second argument, not from filtering Enderecos by Cobranca as Exibir does.
                    // The two methods therefore choose the billing address in different ways.
                    cPessoas.EnderecoCobranca = dalEnderecos.Exibir(cPessoas.idPessoa, 0);

                    if (cPessoas.xAcesso)
                        cPessoas.Perfil = ExibirPerfil(cPessoas.idPessoa);

                    //Verifica se a pessoa reté tributos na venda
                    if (cPessoas.xRetemTributos)
                    {
                        cPessoas.RetemTributos = ExibirPessoasRetemTributos(cPessoas.idPessoa);
                    }

                    // Added only after its related data has been loaded, so every list entry is
                    // fully populated.
                    lstPessoa.Add(cPessoas);
                }
            }

            // Fecha a conexão com o banco.
            reader.Close();

            // Null when nothing matched. Callers have to test for null before reading Count or
            // iterating.
            return lstPessoa;
        }

        /// <summary>
        /// Verifica se existe na base de dados outro pessoa com o mesmo CPF/CNPJ
        /// </summary>
        /// <param name="CPFCNPJ"></param>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public Tuple<string, long> VerificarExistenciaCPFCNPJ(string CPFCNPJ, long idPessoa)
        {
            // The p.idPessoa != @idPessoa filter keeps the record being edited from counting as
            // its own duplicate. For a new record, the caller's idPessoa is compared the same way.
            // Example: if CPFCNPJ is stored only on person 7, passing idPessoa 7 returns ("", 0),
            // and passing 9 returns (that person's Nome, 7).
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            // Cria a conexão a ser utilizada pelo comando do Banco de dados. Caso haja alguma falha na abertura do Banco, a conexão e a thread do processo serão liberadas.
            try
            {
                con.Open();
            }
            catch (Exception exception)
            {
                // Releases the connection and rethrows a plain Exception that carries only the
                // original message.
                con.Close();
                con.Dispose();
                throw new Exception(exception.Message);
            }

            // Construção do comando de consulta.
            StringBuilder queryString = new StringBuilder();

            // Only id and name are selected, because the caller needs just enough to identify the
            // other record.
            queryString.AppendLine("SELECT p.idPessoa, p.Nome");
            queryString.AppendLine("FROM Pessoas p");
            queryString.AppendLine("WHERE p.CPFCNPJ = @CPFCNPJ");
            queryString.AppendLine("AND p.idPessoa != @idPessoa");

            SqlCommand comm = new SqlCommand(queryString.ToString(), con);

            // Adiciona o Parâmetro do CPFCNPJ a ser consultado.
            comm.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);

            // Adiciona o Parâmetro do IdPessoa a ser consultado.
            comm.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader reader;

            // Executa o comando no Banco de dados.
            // Caso haja algum erro na execução do comando, o banco de dados será fechado.
            try
            {
                // CloseConnection lets reader.Close() below release the connection.
                reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception exception)
            {
                // The connection is closed and disposed because no reader was created to own it.
                con.Close();
                con.Dispose();
                throw new Exception(exception.Message);
            }

            // These defaults are what the caller receives when no other record matches: an empty
            // name and an id of 0.
            string strNome = string.Empty;
            long lIdPessoa = 0;
            if (reader.HasRows)
            {
                // Each row overwrites the previous one, so with several duplicates the last row
                // read is returned. The query has no ORDER BY, so which duplicate that is depends
                // on the order SQL Server returns the rows.
                while (reader.Read())
                {
                    lIdPessoa = Convert.ToInt64(reader["idPessoa"]);
                    strNome = reader["Nome"].ToString();
                }
            }

            // Fecha a conexão com o banco.
            reader.Close();

            // The tuple order is (Nome, idPessoa), the reverse of the SELECT column order. Item2
            // == 0 means no other record has this CPF/CNPJ.
            return new Tuple<string, long>(strNome, lIdPessoa);
        }

        /// <summary>
        /// Verifica se existe outro cadastro na base de dados com a mesma Inscrição Estadual
        /// </summary>
        /// <param name="IE"></param>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public Tuple<string, long> VerificarExistenciaIE(string IE, long idPessoa)
        {
            // Same check as VerificarExistenciaCPFCNPJ, but on the IE column: it finds another
            // person with the same state registration while skipping the given idPessoa.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            // Cria a conexão a ser utilizada pelo comando do Banco de dados. Caso haja alguma falha na abertura do Banco, a conexão e a thread do processo serão liberadas.
            try
            {
                con.Open();
            }
            catch (Exception exception)
            {
                // On open failure the connection is released and only the message text is
                // rethrown.
                con.Close();
                con.Dispose();
                throw new Exception(exception.Message);
            }

            // Construção do comando de consulta.
            StringBuilder queryString = new StringBuilder();

            queryString.AppendLine("SELECT p.idPessoa, p.Nome");
            queryString.AppendLine("FROM Pessoas p");
            // An exact equality comparison on the IE column. Any formatting difference between the
            // argument and the stored value makes the two values not match.
            queryString.AppendLine("WHERE p.IE = @IE");
            queryString.AppendLine("AND p.idPessoa != @idPessoa");

            SqlCommand comm = new SqlCommand(queryString.ToString(), con);

            // Adiciona o Parâmetro da IE a ser consultada.
            comm.Parameters.AddWithValue("@IE", IE);

            // Adiciona o Parâmetro do IdPessoa a ser consultado.
            comm.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader reader;

            // Executa o comando no Banco de dados.
            // Caso haja algum erro na execução do comando, o banco de dados será fechado.
            try
            {
                // The reader owns the connection from here on, through CloseConnection.
                reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception exception)
            {
                // Without a reader there is nothing to close the connection automatically, so it
                // is closed and disposed before rethrowing.
                con.Close();
                con.Dispose();
                throw new Exception(exception.Message);
            }

            // ("", 0) is returned when no other person shares the IE.
            string strNome = string.Empty;
            long lIdPessoa = 0;
            if (reader.HasRows)
            {
                // With several matches, the last row read wins. No ordering is applied.
                while (reader.Read())
                {
                    lIdPessoa = Convert.ToInt64(reader["idPessoa"]);
                    strNome = reader["Nome"].ToString();
                }
            }

            // Fecha a conexão com o banco.
            reader.Close();

            // Returns (Nome, idPessoa) of the other record, with Item2 == 0 meaning no conflict.
            return new Tuple<string, long>(strNome, lIdPessoa);
        }

        /// <summary>
        /// Verifica se existe outro cadastro na base de dados com a mesma Identificação
        /// </summary>
        /// <param name="Identificacao"></param>
        /// <param name="idPessoa"></param>
        /// <returns></returns>
        public Tuple<string, long> VerificarExistenciaIdentificacao(int Identificacao, long idPessoa)
        {
            // Checks whether the integer Identificacao is already used as idAuxiliar by a person
            // other than idPessoa. This is the same column Exibir searches when called with only
            // idAuxiliar.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            // Cria a conexão a ser utilizada pelo comando do Banco de dados. Caso haja alguma falha na abertura do Banco, a conexão e a thread do processo serão liberadas.
            try
            {
                con.Open();
            }
            catch (Exception exception)
            {
                // Open failure: the connection is closed and disposed, and a plain Exception with
                // the original message is thrown.
                con.Close();
                con.Dispose();
                throw new Exception(exception.Message);
            }

            // Construção do comando de consulta.
            StringBuilder queryString = new StringBuilder();

            queryString.AppendLine("SELECT p.idPessoa, p.Nome");
            queryString.AppendLine("FROM Pessoas p");
            // Identificacao is compared with the idAuxiliar column, and the person's own row is
            // excluded by the next line.
            queryString.AppendLine("WHERE p.idAuxiliar = @idAuxiliar");
            queryString.AppendLine("AND p.idPessoa != @idPessoa");

            SqlCommand comm = new SqlCommand(queryString.ToString(), con);

            // Adiciona o Parâmetro do IdAuxliar a ser consultado.
            comm.Parameters.AddWithValue("@idAuxiliar", Identificacao);

            // Adiciona o Parâmetro do IdPessoa a ser consultado.
            comm.Parameters.AddWithValue("@idPessoa", idPessoa);

            SqlDataReader reader;

            // Executa o comando no Banco de dados.
            // Caso haja algum erro na execução do comando, o banco de dados será fechado.
            try
            {
                // CloseConnection makes reader.Close() release the connection once the rows are
                // read.
                reader = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception exception)
            {
                // Execution failed before a reader existed, so the connection is released here.
                con.Close();
                con.Dispose();
                throw new Exception(exception.Message);
            }

            // Defaults returned when the identifier is free: an empty name and 0.
            string strNome = string.Empty;
            long lIdPessoa = 0;
            if (reader.HasRows)
            {
                // Keeps the last matching row when more than one person already uses this
                // idAuxiliar.
                while (reader.Read())
                {
                    lIdPessoa = Convert.ToInt64(reader["idPessoa"]);
                    strNome = reader["Nome"].ToString();
                }
            }

            // Fecha a conexão com o banco.
            reader.Close();

            // (Nome, idPessoa) of the conflicting person. A zero id means the identifier is
            // available.
            return new Tuple<string, long>(strNome, lIdPessoa);
        }
    }
}
