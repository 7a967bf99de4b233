/*
 * Saves, deletes and lists rows of Pessoas, with each method opening its own connection from
 * StringDeConexao and closing it before it returns. Alterar writes every column in one batch,
 * which also renames the person's address when there is exactly one and reads back the new
 * Atualizacao. Excluir removes the person and their vehicles in one transaction, and Logar records
 * the machine and connection time before loading permissions. The listing methods fill DataTables,
 * and ListarPessoas turns a WHERE clause plus named parameters into Pessoas objects. Errors are
 * rethrown as a plain Exception holding only the original message.
 */
using System;
using Auxiliar;
using GENOMA.DAL.Base;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DataAccessBaseDB<Pessoas>
    {
        public void Alterar(Pessoas pessoa)
        {
            // Only employees keep department, function, attendant, technician and access settings.
            // For anyone else these are cleared here, so the zero ids become NULL below and Login
            // and idAcessoGrupo are written as NULL.
            if (!pessoa.xFuncionario)
            {
                pessoa.idDepartamento = 0;
                pessoa.idFuncao = 0;
                pessoa.xAtendente = false;
                pessoa.xTecnico = false;
                pessoa.xAcesso = false;
            }

            var conn = new SqlConnection(StringDeConexao);

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Pessoas SET");
            sql.AppendLine("\tEstrangeira = @Estrangeira,");
            sql.AppendLine("\tidDepartamento = @idDepartamento,");
            sql.AppendLine("\tidFuncao = @idFuncao,");
            // A negative idAuxiliar asks the database for a new number: one more than the highest
            // idAuxiliar among the other people, or 1 when there is none. For example, if the
            // others reach 41 this row gets 42. Any other value is kept as sent.
            sql.AppendLine("\tidAuxiliar = case when @idAuxiliar < 0 then (select coalesce(max(idAuxiliar),0) + 1 from Pessoas where idPessoa != @idPessoa) else @idAuxiliar end,");
            sql.AppendLine("\tidTabelaPreco = @idTabelaPreco,");
            sql.AppendLine("\tDescAuto = @DescAuto,");
            sql.AppendLine("\tDescAutoFinanc = @DescAutoFinanc,");
            sql.AppendLine("\tPessoa = @Pessoa,");
            sql.AppendLine("\tNome = @Nome,");
            sql.AppendLine("\tFantasia = @Fantasia,");
            sql.AppendLine("\tContato = @Contato,");
            sql.AppendLine("\tCPFCNPJ = @CPFCNPJ,");
            sql.AppendLine("\tIM = @IM,");
            sql.AppendLine("\tCNAE = @CNAE,");
            sql.AppendLine("\tIEIsento = @IEIsento,");
            sql.AppendLine("\tIndIEDest = @IndIEDest,");
            sql.AppendLine("\tIE = @IE,");
            sql.AppendLine("\tIEUF = @IEUF,");
            sql.AppendLine("\tOE = @OE,");
            sql.AppendLine("\tOEUF = @OEUF,");
            sql.AppendLine("\tSUFRAMA = @SUFRAMA,");
            sql.AppendLine("\tURL = @URL,");
            sql.AppendLine("\txFornecedor = @xFornecedor,");
            sql.AppendLine("\txCliente = @xCliente,");
            sql.AppendLine("\txContador = @xContador,");
            sql.AppendLine("\tContadorDataIni = @ContadorDataIni,");
            sql.AppendLine("\tContadorDataFin = @ContadorDataFin,");
            sql.AppendLine("\tContadorCRC = @ContadorCRC,");
            sql.AppendLine("\tContadorCNPJ = @ContadorCNPJ,");
            sql.AppendLine("\txColaborador = @xColaborador,");
            sql.AppendLine("\txFuncionario = @xFuncionario,");
            sql.AppendLine("\txTransportador = @xTransportador,");
            sql.AppendLine("\txCondutor = @xCondutor,");
            sql.AppendLine("\tNascimento = @Nascimento,");
            sql.AppendLine("\tSexo = @Sexo,");
            sql.AppendLine("\tFiliacao = @Filiacao,");
            sql.AppendLine("\tNacionalidade = @Nacionalidade,");
            sql.AppendLine("\tNaturalidade = @Naturalidade,");
            sql.AppendLine("\tEstadoCivil = @EstadoCivil,");
            sql.AppendLine("\tConjuge = @Conjuge,");
            sql.AppendLine("\txAcesso = @xAcesso,");
            sql.AppendLine("\tLogin = @Login,");
            sql.AppendLine("\tidAcessoGrupo = @idAcessoGrupo,");
            sql.AppendLine("\tInativo = @Inativo,");
            sql.AppendLine("\txCheque = @xCheque,");
            sql.AppendLine("\txPrazo = @xPrazo,");
            sql.AppendLine("\txCondicional = @xCondicional,");
            sql.AppendLine("\txLimitar = @xLimitar,");
            sql.AppendLine("\tValorLimite = @ValorLimite,");
            sql.AppendLine("\tTipoLimite = @TipoLimite,");
            sql.AppendLine("\txExibirMensagem = @xExibirMensagem,");
            sql.AppendLine("\tMensagem = @Mensagem,");
            sql.AppendLine("\txExibirMensagemTitulo = @xExibirMensagemTitulo,");
            sql.AppendLine("\tMensagemTitulo = @MensagemTitulo,");
            sql.AppendLine("\txExibirObs = @xExibirObs,");
            sql.AppendLine("\tObs = @Obs,");
            sql.AppendLine("\tEmail = @Email,");
            sql.AppendLine("\tTelefoneRes = @TelefoneRes,");
            sql.AppendLine("\tTelefoneCom = @TelefoneCom,");
            sql.AppendLine("\tCelular = @Celular,");
            sql.AppendLine("\tTipoProprietario = @TipoProprietario,");
            sql.AppendLine("\tRNTRC = @RNTRC,");
            sql.AppendLine("\tCIOT = @CIOT,");
            sql.AppendLine("\txDeduzISS = @xDeduzISS,");
            sql.AppendLine("    xRetemTributos = @xRetemTributos,");
            sql.AppendLine("\tQtdDias1Vencto = @QtdDias1Vencto,");
            sql.AppendLine("\txItensExclusivos = @xItensExclusivos,");
            sql.AppendLine("\tIntegrar = 1,");
            // The idPessoaUpd column is written only when a current user is known. The matching
            // parameter is added under the same test further down, so both checks must change
            // together, or the SQL would name a parameter that was never added.
            if (UsuarioAtual.idPessoa > 0)
                sql.AppendLine("\tidPessoaUpd = @idPessoaUpd,");
            sql.AppendLine("\tRegimeTributario = @RegimeTributario,");
            sql.AppendLine("\tRegimeTributarioEspecial = @RegimeTributarioEspecial,");
            sql.AppendLine("\tIncentivadorCultural = @IncentivadorCultural,");
            sql.AppendLine("\tIncentivoFiscal = @IncentivoFiscal,");
            sql.AppendLine("\tOrgaoPublico = @OrgaoPublico,");
            sql.AppendLine("\tFoto = @Foto,");
            sql.AppendLine("\tAtualizacao = getdate()");
            sql.AppendLine("where idPessoa = @idPessoa");
            // The address's NomeCF follows the new name only when the person has exactly one
            // address. With no address or several addresses, the addresses are left untouched.
            sql.AppendLine("IF ((SELECT COUNT(1) FROM Enderecos WHERE idPessoa = @idPessoa) = 1)");
            sql.AppendLine("\tUPDATE Enderecos SET NomeCF = @Nome WHERE idPessoa = @idPessoa");
            // This select is the only result set in the batch, so ExecuteScalar below returns the
            // Atualizacao value just set by getdate().
            sql.AppendLine("SELECT Atualizacao FROM Pessoas WHERE idPessoa = @idPessoa");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);

            // The object's idPessoaUpd is set to the same user that is written to the row.
            if (UsuarioAtual.idPessoa > 0)
                pessoa.idPessoaUpd = UsuarioAtual.idPessoa;

            cmd.Parameters.AddWithValue("@idPessoa", pessoa.idPessoa);
            // Department, function and price table ids of zero or less are written as NULL.
            if (pessoa.idDepartamento > 0) cmd.Parameters.AddWithValue("@idDepartamento", pessoa.idDepartamento); else cmd.Parameters.AddWithValue("@idDepartamento", DBNull.Value);
            if (pessoa.idFuncao > 0) cmd.Parameters.AddWithValue("@idFuncao", pessoa.idFuncao); else cmd.Parameters.AddWithValue("@idFuncao", DBNull.Value);
            // Any negative idAuxiliar is sent as -1, which triggers the numbering in the SQL.
            if (pessoa.idAuxiliar >= 0) cmd.Parameters.AddWithValue("@idAuxiliar", pessoa.idAuxiliar); else cmd.Parameters.AddWithValue("@idAuxiliar", -1);
            if (pessoa.idTabelaPreco > 0) cmd.Parameters.AddWithValue("@idTabelaPreco", pessoa.idTabelaPreco); else cmd.Parameters.AddWithValue("@idTabelaPreco", DBNull.Value);
            cmd.Parameters.AddWithValue("@DescAuto", pessoa.DescAuto);
            cmd.Parameters.AddWithValue("@DescAutoFinanc", pessoa.DescAutoFinanc);
            cmd.Parameters.AddWithValue("@Estrangeira", pessoa.Estrangeira);
            cmd.Parameters.AddWithValue("@Pessoa", pessoa.Pessoa);
            // Nome, Fantasia, Contato and Email are trimmed, so none of these four may be null.
            cmd.Parameters.AddWithValue("@Nome", pessoa.Nome.Trim());
            cmd.Parameters.AddWithValue("@Fantasia", pessoa.Fantasia.Trim());
            cmd.Parameters.AddWithValue("@Contato", pessoa.Contato.Trim());
            cmd.Parameters.AddWithValue("@Email", pessoa.Email.Trim());
            cmd.Parameters.AddWithValue("@TelefoneRes", pessoa.TelefoneRes);
            cmd.Parameters.AddWithValue("@TelefoneCom", pessoa.TelefoneCom);
            cmd.Parameters.AddWithValue("@Celular", pessoa.Celular);
            cmd.Parameters.AddWithValue("@TipoProprietario", pessoa.TipoProprietario);
            cmd.Parameters.AddWithValue("@RNTRC", pessoa.RNTRC);
            cmd.Parameters.AddWithValue("@CIOT", pessoa.CIOT);
            cmd.Parameters.AddWithValue("@xDeduzISS", pessoa.xDeduzISS ? 1 : 0);
            cmd.Parameters.AddWithValue("@xRetemTributos", pessoa.xRetemTributos ? 1 : 0);
            cmd.Parameters.AddWithValue("@CPFCNPJ", pessoa.CPFCNPJ);
            cmd.Parameters.AddWithValue("@IM", pessoa.IM);
            cmd.Parameters.AddWithValue("@CNAE", pessoa.CNAE);
            // Anyone whose Pessoa is not "J" is saved as IE exempt. For "J", the object's IEIsento
            // flag decides.
            cmd.Parameters.AddWithValue("@IEIsento", pessoa.Pessoa != "J" || pessoa.IEIsento);
            cmd.Parameters.AddWithValue("@IndIEDest", pessoa.IndIEDest);
            cmd.Parameters.AddWithValue("@IE", pessoa.IE);
            cmd.Parameters.AddWithValue("@IEUF", pessoa.IEUF);
            // Empty OE and OEUF values are stored as NULL rather than as empty text.
            if (!string.IsNullOrEmpty(pessoa.OE)) cmd.Parameters.AddWithValue("@OE", pessoa.OE); else cmd.Parameters.AddWithValue("@OE", DBNull.Value);
            if (!string.IsNullOrEmpty(pessoa.OEUF)) cmd.Parameters.AddWithValue("@OEUF", pessoa.OEUF); else cmd.Parameters.AddWithValue("@OEUF", DBNull.Value);
            cmd.Parameters.AddWithValue("@SUFRAMA", pessoa.SUFRAMA);
            cmd.Parameters.AddWithValue("@URL", pessoa.URL);
            cmd.Parameters.AddWithValue("@xFornecedor", pessoa.xFornecedor);
            cmd.Parameters.AddWithValue("@xCliente", pessoa.xCliente);
            cmd.Parameters.AddWithValue("@xContador", pessoa.xContador);
            // Accountant dates and the birth date are written as NULL when they have no value.
            if (pessoa.ContadorDataIni.HasValue) cmd.Parameters.AddWithValue("@ContadorDataIni", pessoa.ContadorDataIni); else cmd.Parameters.AddWithValue("@ContadorDataIni", DBNull.Value);
            if (pessoa.ContadorDataFin.HasValue) cmd.Parameters.AddWithValue("@ContadorDataFin", pessoa.ContadorDataFin); else cmd.Parameters.AddWithValue("@ContadorDataFin", DBNull.Value);
            if (pessoa.Nascimento.HasValue) cmd.Parameters.AddWithValue("@Nascimento", pessoa.Nascimento); else cmd.Parameters.AddWithValue("@Nascimento", DBNull.Value);
            cmd.Parameters.AddWithValue("@ContadorCRC", pessoa.ContadorCRC);
            cmd.Parameters.AddWithValue("@ContadorCNPJ", pessoa.ContadorCNPJ);
            cmd.Parameters.AddWithValue("@xColaborador", pessoa.xColaborador);
            cmd.Parameters.AddWithValue("@xFuncionario", pessoa.xFuncionario);
            cmd.Parameters.AddWithValue("@xTransportador", pessoa.xTransportador);
            cmd.Parameters.AddWithValue("@xCondutor", pessoa.xCondutor);
            cmd.Parameters.AddWithValue("@Sexo", pessoa.Sexo);
            cmd.Parameters.AddWithValue("@Filiacao", pessoa.Filiacao);
            cmd.Parameters.AddWithValue("@Nacionalidade", pessoa.Nacionalidade);
            cmd.Parameters.AddWithValue("@Naturalidade", pessoa.Naturalidade);
            cmd.Parameters.AddWithValue("@EstadoCivil", pessoa.EstadoCivil);
            cmd.Parameters.AddWithValue("@Conjuge", pessoa.Conjuge);
            cmd.Parameters.AddWithValue("@xAcesso", pessoa.xAcesso);
            // Login and access group are kept only for people with access; otherwise both are
            // written as NULL.
            if (pessoa.xAcesso)
            {
                cmd.Parameters.AddWithValue("@Login", pessoa.Login);
                cmd.Parameters.AddWithValue("@idAcessoGrupo", pessoa.idAcessoGrupo);
            }
            else
            {
                cmd.Parameters.AddWithValue("@Login", DBNull.Value);
                cmd.Parameters.AddWithValue("@idAcessoGrupo", DBNull.Value);
            }
            cmd.Parameters.AddWithValue("@Inativo", pessoa.Inativo);
            cmd.Parameters.AddWithValue("@xCheque", pessoa.xCheque);
            cmd.Parameters.AddWithValue("@xPrazo", pessoa.xPrazo);
            cmd.Parameters.AddWithValue("@xCondicional", pessoa.xCondicional);
            cmd.Parameters.AddWithValue("@xLimitar", pessoa.xLimitar);
            cmd.Parameters.AddWithValue("@ValorLimite", pessoa.ValorLimite);
            cmd.Parameters.AddWithValue("@TipoLimite", pessoa.TipoLimite);
            cmd.Parameters.AddWithValue("@xExibirMensagem", pessoa.xExibirMensagem);
            cmd.Parameters.AddWithValue("@Mensagem", pessoa.Mensagem);
            cmd.Parameters.AddWithValue("@xExibirMensagemTitulo", pessoa.xExibirMensagemTitulo);
            cmd.Parameters.AddWithValue("@MensagemTitulo", pessoa.MensagemTitulo);
            cmd.Parameters.AddWithValue("@xExibirObs", pessoa.xExibirObs);
            cmd.Parameters.AddWithValue("@Obs", pessoa.Obs);
            cmd.Parameters.AddWithValue("@QtdDias1Vencto", pessoa.QtdDias1Vencto);
            cmd.Parameters.AddWithValue("@xItensExclusivos", pessoa.xItensExclusivos);
            if (UsuarioAtual.idPessoa > 0)
                cmd.Parameters.AddWithValue("@idPessoaUpd", UsuarioAtual.idPessoa);
            cmd.Parameters.AddWithValue("@RegimeTributario", pessoa.RegimeTributario);
            cmd.Parameters.AddWithValue("@RegimeTributarioEspecial", pessoa.RegimeTributarioEspecial);
            cmd.Parameters.AddWithValue("@IncentivadorCultural", pessoa.IncentivadorCultural);
            cmd.Parameters.AddWithValue("@IncentivoFiscal", pessoa.IncentivoFiscal);
            cmd.Parameters.AddWithValue("@OrgaoPublico", pessoa.OrgaoPublico);
            // A photo is passed through Converter.toBytes and sent as an Image parameter, or as
            // NULL when there is none.
            if (pessoa.Foto != null) cmd.Parameters.Add("@Foto", SqlDbType.Image).Value = Converter.toBytes(pessoa.Foto); else cmd.Parameters.Add("@Foto", SqlDbType.Image).Value = DBNull.Value;
            try
            {
                conn.Open();
                // Atualizacao on the object is replaced with the database time returned by the
                // batch. ExibirPerfil is then called only if Perfil is still null.
                pessoa.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
                if (pessoa.Perfil == null) pessoa.Perfil = ExibirPerfil(pessoa.idPessoa);
            }
            catch (Exception erro)
            {
                // Only the message is kept, so the caller gets a plain Exception without the
                // original type or stack trace.
                throw new Exception(erro.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        public void Excluir(long idPessoa)
        {
            var conn = new SqlConnection(StringDeConexao);
            SqlTransaction transaction = null;

            try
            {
                SqlCommand cmd = new SqlCommand("delete from Pessoas where idPessoa = @idPessoa", conn);
                cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
                conn.Open();
                // The person row is deleted before the Veiculos rows, both inside one transaction,
                // so a failure in either leaves both tables as they were.
                cmd.Transaction = transaction = conn.BeginTransaction();
                cmd.ExecuteNonQuery();
                cmd.CommandText = "delete from Veiculos where idPessoa = @idPessoa";
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception erro)
            {
                // The transaction is still null when the failure came before BeginTransaction, for
                // example while opening the connection, so the rollback is null-conditional.
                transaction?.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        public Pessoas Logar(Pessoas p)
        {
            // A null login gives null without touching the database.
            if (p == null)
                return null;

            SqlConnection conn = new SqlConnection(StringDeConexao);

            // The connection is opened on its own so that a failure here disposes it and rethrows
            // before any transaction begins.
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e.Message);
            }

            var maq = Environment.MachineName;
            // The machine name is cut to 30 characters before it is written, so a 35-character
            // name keeps only its first 30.
            if (maq.Length > 30) maq = maq.Substring(0, 30);

            //Registra a máquina e a data da última conexão do usuário
            string sqlMaq = "update Pessoas set Maquina = @Maquina, UltimaConexao = getdate() where idPessoa = @idPessoa";

            var transaction = conn.BeginTransaction();
            var coMaq = conn.CreateCommand();
            coMaq.Transaction = transaction;
            coMaq.CommandText = sqlMaq;

            coMaq.Parameters.AddWithValue("@Maquina", maq);
            coMaq.Parameters.AddWithValue("@idPessoa", p.idPessoa);

            // The connection is closed and disposed whether the update commits or rolls back.
            try
            {
                coMaq.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception e)
            {
                transaction.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            // Permissions are loaded only after the update has been committed. The same object is
            // returned with Permissoes and Maquina filled in.
            p.Permissoes = ListaPermissoes(p);
            p.Maquina = maq;
            return p;
        }

        /// <summary>
        /// Sets UltimoAtendimento to the database time. The method returns true on success and
        /// never returns false, because every failure is rethrown.
        /// </summary>
        public bool GravarDataUltAtend(long idPessoa)
        {
            var conn = new SqlConnection(StringDeConexao);

            try
            {
                string sql = "update Pessoas set UltimoAtendimento = getdate() where idPessoa = @idPessoa;";

                var cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
                conn.Open();
                cmd.ExecuteNonQuery();
                return true;
            }
            catch (SqlException erro)
            {
                throw new Exception(erro.Message);
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        public DataTable Relatorio(string sqlFiltro)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("select");
                sql.AppendLine("    idPessoa,");
                sql.AppendLine("    idAuxiliar,");
                sql.AppendLine("    Pessoa,");
                sql.AppendLine("    Nome,");
                sql.AppendLine("    Fantasia,");
                sql.AppendLine("    Contato,");
                sql.AppendLine("    Email,");
                sql.AppendLine("    TelefoneCom,");
                sql.AppendLine("    TelefoneRes,");
                sql.AppendLine("    Celular,");
                sql.AppendLine("    CPFCNPJ,");
                sql.AppendLine("    IE,");
                sql.AppendLine("    Nascimento,");
                sql.AppendLine("    Inativo,");
                sql.AppendLine("    Cadastro,");
                sql.AppendLine("    Atualizacao,");
                sql.AppendLine("    UltimoAtendimento,");
                // Meses counts the month boundaries crossed since the last attendance, so the last
                // day of one month gives 1 on the first day of the next. It is NULL when there has
                // been no attendance.
                sql.AppendLine("    DateDiff(Month, UltimoAtendimento, getdate()) Meses,");
                sql.AppendLine("    Obs,");
                // Busca joins the searchable fields with '|' and writes dates as dd/mm/yyyy (style
                // 103). Text and dates are coalesced to empty, but idPessoa and idAuxiliar are
                // not, so a NULL idAuxiliar makes Busca NULL under SQL Server's default null
                // concatenation.
                sql.AppendLine("    CAST(idPessoa as varchar) + '|' +");
                sql.AppendLine("    CAST(idAuxiliar as varchar) + '|' +");
                sql.AppendLine("    coalesce(Nome, '') + '|' +");
                sql.AppendLine("    coalesce(Fantasia, '') + '|' +");
                sql.AppendLine("    coalesce(Contato, '') + '|' +");
                sql.AppendLine("    coalesce(Email, '') + '|' +");
                sql.AppendLine("    coalesce(TelefoneCom, '') + '|' +");
                sql.AppendLine("    coalesce(TelefoneRes, '') + '|' +");
                sql.AppendLine("    coalesce(Celular, '') + '|' +");
                sql.AppendLine("    coalesce(CPFCNPJ, '') + '|' +");
                sql.AppendLine("    coalesce(IE, '') + '|' +");
                sql.AppendLine("    coalesce(convert(varchar, Nascimento, 103), '') + '|' +");
                sql.AppendLine("    coalesce(convert(varchar, Cadastro, 103), '') + '|' +");
                sql.AppendLine("    coalesce(convert(varchar, Atualizacao, 103), '') + '|' +");
                sql.AppendLine("    coalesce(convert(varchar, UltimoAtendimento, 103), '') + '|' +");
                sql.AppendLine("    coalesce(Obs, '') Busca");
                // sqlFiltro is placed as is between FROM Pessoas and ORDER BY, so it must be empty
                // or a complete clause such as a WHERE. An empty string lists every person.
                sql.AppendLine("from Pessoas " + sqlFiltro);
                sql.AppendLine("order by Nome");

                //executa o comando sql
                var da = new SqlDataAdapter(sql.ToString(), StringDeConexao);
                var dt = new DataTable();
                // The adapter builds its own connection from the string, and Fill opens and closes
                // it.
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public DataTable PessoaAnalises(long idPessoa)
        {
            try
            {
                // Rows come from the PessoaAnalises table-valued function for the given person.
                string sql = "select * from PessoaAnalises(@idPessoa)";

                //executa o comando sql
                var da = new SqlDataAdapter(sql, StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

                var dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public DataTable PessoasEnvelope()
        {
            try
            {
                // The filter on e.xCobranca drops people whose left join found no address, so only
                // clients with a billing address appear, once per such address. Endereco or Cidade
                // is NULL when any of its parts is NULL.
                string sql = @" select 
	  p.idPessoa, p.idAuxiliar, p.nome, e.idEndereco, 
   e.Logradouro + ', ' + e.Numero Endereco, c.Descricao + ' - ' + c.idEstado Cidade,
   CAST(p.idAuxiliar AS VARCHAR(15)) + '|' + p.Nome Busca
  from pessoas p
  left join enderecos e on e.idPessoa = p.idPessoa
  left join Cidades c on c.idCidade = e.idCidade
  where e.xCobranca = 1 and p.xCliente = 1 ";

                //executa o comando sql
                var da = new SqlDataAdapter(sql, StringDeConexao);

                var dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }

        public DataTable ListarContabilistas(long idPessoa)
        {
            try
            {
                // The first row is a placeholder with a NULL id labelled (Selecione). UNION also
                // removes duplicate rows, and ORDER BY sorts the combined result.
                string sql = @" select NULL idPessoa, '(Selecione)' Nome union 
                                select 
 
 
      p.idPessoa, 
 
 
      p.Nome 
 
 
 
 
      from pessoas p 
 
 
where p.xContador = 1  
and p.ContadorDataFin is null 
and p.Inativo = 0 
or p.idPessoa = @idPessoa order by Nome";

                //executa o comando sql
                var da = new SqlDataAdapter( sql, StringDeConexao );
                // @idPessoa feeds the OR branch. Because AND binds tighter than OR, the list holds
                // the active accountants with no end date, plus the person with this id whatever
                // their flags.
                da.SelectCommand.Parameters.AddWithValue( "@idPessoa" , idPessoa );

                var dt = new DataTable();
                da.Fill( dt );
                da.Dispose();
                return dt;
            }
            catch ( Exception erro )
            {
                throw new Exception( erro.Message );
            }
        }

        /// <summary>
        /// Base filter shared by the accountant queries: flagged as an accountant and not inactive.
        /// </summary>
        private string defaultWhereParaContadorAtivo => $"WHERE xContador = 1 AND Inativo = 0";

        public IEnumerable<Pessoas> ListarContabilistasAtivos(DateTime fimAtividade)
        {
            // An accountant counts as active when there is no end date or the end date falls after
            // fimAtividade. An end date equal to fimAtividade excludes the accountant.
            string where = defaultWhereParaContadorAtivo + " AND (ContadorDataFin IS NULL OR ContadorDataFin > @ContadorDataFin)";
            Dictionary<string, object> parameters = new Dictionary<string, object>
            {
                {"@ContadorDataFin", fimAtividade}
            };

            return ListarPessoas(where, parameters);
        }

        /// <summary>
        /// The where text is inserted verbatim after FROM Pessoas, and each dictionary entry
        /// becomes a named parameter. With no dictionary the query runs without parameters.
        /// </summary>
        private IEnumerable<Pessoas> ListarPessoas(string where, Dictionary<string, object> parameters = null)
        {
            string sql = $"SELECT * FROM Pessoas {where}";
            var dt = new DataTable();

            using (var da = new SqlDataAdapter(sql, StringDeConexao))
            {
                parameters?.ToList().ForEach(x => da.SelectCommand.Parameters.AddWithValue(x.Key, x.Value));

                try
                {
                    da.Fill(dt);
                }
                catch (Exception erro)
                {
                    throw new Exception(erro.Message);
                }
            }

            var model = MontarLista(dt?.Rows);
            return model;
        }

        /// <summary>
        /// A null result from MontarEnumerable becomes an empty list, so this never returns null.
        /// </summary>
        private IList<Pessoas> MontarLista(DataRowCollection rows) => MontarEnumerable(rows)?.ToList() ?? Enumerable.Empty<Pessoas>().ToList();
    }
}
