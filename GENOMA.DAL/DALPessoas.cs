/*
 * Inserts and reads person records in the Pessoas table using ADO.NET. Incluir opens its own
 * connection and builds one parameterized SQL batch that computes a new idPessoa and idAuxiliar
 * from the current column maxima, inserts the row and selects the new id, all inside a
 * transaction. When a billing address is attached, Incluir passes the same connection and
 * transaction to DALEnderecos.Incluir; otherwise it commits and closes them itself. The Exibir
 * overloads turn a list of ids into an IN filter for the Exibir(WhereCollection) overload.
 * ExibirComEndereco then attaches each person's billing address, which it fetches through
 * DALEnderecos.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Auxiliar;

namespace GENOMA.DAL
{
    public partial class DALPessoas : DAL.Base.Classes.DataAccessBaseDB<Pessoas>
    {
        public DALPessoas() : base() { }

        /// <summary>
        /// Método genérico para incluir uma Pessoa
        /// </summary>
        /// <param name="pessoa">Objeto pessoa que deverá ser gravado </param>
        /// <returns>Retorna a pessoa</returns>
        public Pessoas Incluir(Pessoas pessoa)
        {
            // Incluir owns this connection. It commits, closes and disposes it here only when no
            // billing address is attached; otherwise the connection and transaction go to
            // DALEnderecos.Incluir.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // If Open fails, the connection is closed and disposed, and the error is rethrown as a
            // plain Exception that carries only the original message.
            try { conn.Open(); }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();

            // The new idPessoa is the current maximum plus 10000, or idEmitente plus 10000 when
            // the table is empty. For example, a maximum of 20005 gives 30005, and an empty table
            // with idEmitente 5 gives 10005. The value is computed in the same batch and
            // transaction as the INSERT.
            sql.AppendLine("DECLARE @NovoId BIGINT");
            sql.AppendLine("SELECT @NovoId = COALESCE(MAX(idPessoa), @idEmitente) + 10000 FROM Pessoas");
            sql.AppendLine("DECLARE @NovoIdAux INT");
            // The fallback idAuxiliar is the current maximum plus one, so an empty table yields 1.
            // It is used only when the caller supplies no positive idAuxiliar.
            sql.AppendLine("SELECT @NovoIdAux = COALESCE(MAX(idAuxiliar), 0) + 1 FROM Pessoas");

            // The column list and the VALUES list must stay in the same order, one entry for each
            // column. Adding a column means adding it to both lists and also binding its parameter
            // below.
            sql.AppendLine("INSERT INTO Pessoas(");
            sql.AppendLine("	idPessoa,");
            sql.AppendLine("    idAuxiliar,");
            sql.AppendLine("    idTabelaPreco,");
            sql.AppendLine("    DescAuto,");
            sql.AppendLine("    DescAutoFinanc,");
            sql.AppendLine("    Estrangeira,");
            sql.AppendLine("	idEmitente,");
            sql.AppendLine("	idDepartamento,");
            sql.AppendLine("	idFuncao,");
            sql.AppendLine("	Pessoa,");
            sql.AppendLine("	Nome,");
            sql.AppendLine("	Fantasia,");
            sql.AppendLine("	Contato,");
            sql.AppendLine("	CPFCNPJ,");
            sql.AppendLine("	IM,");
            sql.AppendLine("	CNAE,");
            sql.AppendLine("	IEIsento,");
            sql.AppendLine("	IndIEDest,");
            sql.AppendLine("	IE,");
            sql.AppendLine("	IEUF,");
            sql.AppendLine("    OE,");
            sql.AppendLine("    OEUF,");
            sql.AppendLine("	SUFRAMA,");
            sql.AppendLine("	URL,");
            sql.AppendLine("	xFornecedor,");
            sql.AppendLine("	xCliente,");
            sql.AppendLine("	xContador,");
            sql.AppendLine("	ContadorDataIni,");
            sql.AppendLine("	ContadorDataFin,");
            sql.AppendLine("	ContadorCRC,");
            sql.AppendLine("	ContadorCNPJ,");
            sql.AppendLine("	xColaborador,");
            sql.AppendLine("	xFuncionario,");
            sql.AppendLine("	xTransportador,");
            sql.AppendLine("    xCondutor,");
            sql.AppendLine("	Nascimento,");
            sql.AppendLine("	Sexo,");
            sql.AppendLine("	Filiacao,");
            sql.AppendLine("	Nacionalidade,");
            sql.AppendLine("	Naturalidade,");
            sql.AppendLine("	EstadoCivil,");
            sql.AppendLine("	Conjuge,");
            sql.AppendLine("	xAcesso,");
            sql.AppendLine("	Login,");
            sql.AppendLine("	idAcessoGrupo,");
            sql.AppendLine("	Inativo,");
            sql.AppendLine("	xCheque,");
            sql.AppendLine("	xPrazo,");
            sql.AppendLine("	xCondicional,");
            sql.AppendLine("	xLimitar,");
            sql.AppendLine("	ValorLimite,");
            sql.AppendLine("	TipoLimite,");
            sql.AppendLine("	xExibirMensagem,");
            sql.AppendLine("	Mensagem,");
            sql.AppendLine("	xExibirMensagemTitulo,");
            sql.AppendLine("	MensagemTitulo,");
            sql.AppendLine("	xExibirObs,");
            sql.AppendLine("	Obs,");
            sql.AppendLine("	Email,");
            sql.AppendLine("	TelefoneRes,");
            sql.AppendLine("	TelefoneCom,");
            sql.AppendLine("	Celular,");
            sql.AppendLine("    TipoProprietario,");
            sql.AppendLine("    RNTRC,");
            sql.AppendLine("    CIOT,");
            sql.AppendLine("    xDeduzISS,");
            sql.AppendLine("    xRetemTributos,");
            sql.AppendLine("    QtdDias1Vencto,");
            sql.AppendLine("    xItensExclusivos,");
            sql.AppendLine("    Integrar,");
            sql.AppendLine("    idPessoaIns,");
            sql.AppendLine("    RegimeTributario,");
            sql.AppendLine("    RegimeTributarioEspecial,");
            sql.AppendLine("    IncentivadorCultural,");
            sql.AppendLine("    IncentivoFiscal,");
            sql.AppendLine("    OrgaoPublico,");
            sql.AppendLine("    Foto)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @NovoId,");
            // When pessoa.idAuxiliar is zero or negative, the SQL uses the generated @NovoIdAux.
            // Otherwise it uses @idAuxiliar, which is bound below only in the positive case, so
            // this test and that one must stay in step.
            sql.AppendLine("   " + (pessoa.idAuxiliar <= 0 ? "@NovoIdAux" : "@idAuxiliar") + ",");
            sql.AppendLine("    @idTabelaPreco,");
            sql.AppendLine("    @DescAuto,");
            sql.AppendLine("    @DescAutoFinanc,");
            sql.AppendLine("    @Estrangeira,");
            sql.AppendLine("	@idEmitente,");
            sql.AppendLine("	@idDepartamento,");
            sql.AppendLine("	@idFuncao,");
            sql.AppendLine("	@Pessoa,");
            sql.AppendLine("	@Nome,");
            sql.AppendLine("	@Fantasia,");
            sql.AppendLine("	@Contato,");
            sql.AppendLine("	@CPFCNPJ,");
            sql.AppendLine("	@IM,");
            sql.AppendLine("	@CNAE,");
            sql.AppendLine("	@IEIsento,");
            sql.AppendLine("	@IndIEDest,");
            sql.AppendLine("	@IE,");
            sql.AppendLine("	@IEUF,");
            sql.AppendLine("    @OE,");
            sql.AppendLine("    @OEUF,");
            sql.AppendLine("	@SUFRAMA,");
            sql.AppendLine("	@URL,");
            sql.AppendLine("	@xFornecedor,");
            sql.AppendLine("	@xCliente,");
            sql.AppendLine("	@xContador,");
            sql.AppendLine("	@ContadorDataIni,");
            sql.AppendLine("	@ContadorDataFin,");
            sql.AppendLine("	@ContadorCRC,");
            sql.AppendLine("	@ContadorCNPJ,");
            sql.AppendLine("	@xColaborador,");
            sql.AppendLine("	@xFuncionario,");
            sql.AppendLine("	@xTransportador,");
            sql.AppendLine("    @xCondutor,");
            sql.AppendLine("	@Nascimento,");
            sql.AppendLine("	@Sexo,");
            sql.AppendLine("	@Filiacao,");
            sql.AppendLine("	@Nacionalidade,");
            sql.AppendLine("	@Naturalidade,");
            sql.AppendLine("	@EstadoCivil,");
            sql.AppendLine("	@Conjuge,");
            sql.AppendLine("	@xAcesso,");
            sql.AppendLine("	@Login,");
            sql.AppendLine("	@idAcessoGrupo,");
            sql.AppendLine("	@Inativo,");
            sql.AppendLine("	@xCheque,");
            sql.AppendLine("	@xPrazo,");
            sql.AppendLine("	@xCondicional,");
            sql.AppendLine("	@xLimitar,");
            sql.AppendLine("	@ValorLimite,");
            sql.AppendLine("	@TipoLimite,");
            sql.AppendLine("	@xExibirMensagem,");
            sql.AppendLine("	@Mensagem,");
            sql.AppendLine("	@xExibirMensagemTitulo,");
            sql.AppendLine("	@MensagemTitulo,");
            sql.AppendLine("	@xExibirObs,");
            sql.AppendLine("	@Obs,");
            sql.AppendLine("	@Email,");
            sql.AppendLine("	@TelefoneRes,");
            sql.AppendLine("	@TelefoneCom,");
            sql.AppendLine("	@Celular,");
            sql.AppendLine("    @TipoProprietario,");
            sql.AppendLine("    @RNTRC,");
            sql.AppendLine("    @CIOT,");
            sql.AppendLine("    @xDeduzISS,");
            sql.AppendLine("    @xRetemTributos,");
            sql.AppendLine("    @QtdDias1Vencto,");
            sql.AppendLine("    @xItensExclusivos,");
            // The Integrar column is always inserted as the literal 1 and never comes from the
            // model.
            sql.AppendLine("    1,");
            sql.AppendLine("    @idPessoaIns,");
            sql.AppendLine("    @RegimeTributario,");
            sql.AppendLine("    @RegimeTributarioEspecial,");
            sql.AppendLine("    @IncentivadorCultural,");
            sql.AppendLine("    @IncentivoFiscal,");
            sql.AppendLine("    @OrgaoPublico,");
            sql.AppendLine("    @Foto)");
            // This final SELECT makes ExecuteScalar return the generated idPessoa, which is then
            // written back into the model.
            sql.AppendLine("SELECT @NovoId");

            // Whatever the caller set for idEmitente and idPessoaIns is overwritten. idEmitente is
            // taken from the default emitter. idPessoaIns is taken from the current user, or set
            // to null when that user's id is not positive.
            pessoa.idEmitente = Modelos.Util.EmitentePadrao.idEmitente;
            pessoa.idPessoaIns = Modelos.Util.UsuarioAtual.idPessoa > 0 ? Modelos.Util.UsuarioAtual.idPessoa : (long?)null;

            // The transaction starts only after the SQL text is built, and the command is enlisted
            // in it so that the insert can be rolled back.
            SqlTransaction sqltransaction = conn.BeginTransaction();
            SqlCommand sqlcommand = conn.CreateCommand();
            sqlcommand.Transaction = sqltransaction;
            sqlcommand.CommandText = sql.ToString();

            // @idEmitente is used twice: as the column value and as the COALESCE seed for the
            // first generated idPessoa.
            sqlcommand.Parameters.AddWithValue("@idEmitente", pessoa.idEmitente);
            // Reference ids that are zero or negative are stored as NULL rather than as 0. The
            // same rule applies to idFuncao and idTabelaPreco.
            if (pessoa.idDepartamento > 0)
                sqlcommand.Parameters.AddWithValue("@idDepartamento", pessoa.idDepartamento);
            else
                sqlcommand.Parameters.AddWithValue("@idDepartamento", DBNull.Value);

            if (pessoa.idFuncao > 0)
                sqlcommand.Parameters.AddWithValue("@idFuncao", pessoa.idFuncao);
            else
                sqlcommand.Parameters.AddWithValue("@idFuncao", DBNull.Value);

            // There is no else branch here, because the SQL text refers to @idAuxiliar only when
            // the value is positive.
            if (pessoa.idAuxiliar > 0)
                sqlcommand.Parameters.AddWithValue("@idAuxiliar", pessoa.idAuxiliar);

            if (pessoa.idTabelaPreco > 0)
                sqlcommand.Parameters.AddWithValue("@idTabelaPreco", pessoa.idTabelaPreco);
            else
                sqlcommand.Parameters.AddWithValue("@idTabelaPreco", DBNull.Value);

            sqlcommand.Parameters.AddWithValue("@DescAuto", pessoa.DescAuto);
            // DescAutoFinanc, xDeduzISS and xRetemTributos are sent as 1 or 0, while the other
            // flags are passed as bool values.
            sqlcommand.Parameters.AddWithValue("@DescAutoFinanc", pessoa.DescAutoFinanc ? 1 : 0);
            sqlcommand.Parameters.AddWithValue("@Estrangeira", pessoa.Estrangeira);
            sqlcommand.Parameters.AddWithValue("@Pessoa", pessoa.Pessoa);
            // Nome must not be null. Unlike Fantasia, Contato and Email, it is trimmed without a
            // null check, so a null value throws here, after the transaction has begun.
            sqlcommand.Parameters.AddWithValue("@Nome", pessoa.Nome.Trim());
            // Fantasia, Contato and Email are trimmed, and a null value becomes NULL. The phone
            // numbers below are stored untrimmed, with null also becoming NULL.
            sqlcommand.Parameters.AddWithValue("@Fantasia", pessoa.Fantasia?.Trim() ?? (object)DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@Contato", pessoa.Contato?.Trim() ?? (object)DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@Email", pessoa.Email?.Trim() ?? (object)DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@TelefoneRes", pessoa.TelefoneRes ?? (object)DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@TelefoneCom", pessoa.TelefoneCom ?? (object)DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@Celular", pessoa.Celular ?? (object)DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@TipoProprietario", pessoa.TipoProprietario);
            sqlcommand.Parameters.AddWithValue("@RNTRC", pessoa.RNTRC);
            sqlcommand.Parameters.AddWithValue("@CIOT", pessoa.CIOT);
            sqlcommand.Parameters.AddWithValue("@xDeduzISS", pessoa.xDeduzISS ? 1 : 0);
            sqlcommand.Parameters.AddWithValue("@xRetemTributos", pessoa.xRetemTributos ? 1 : 0);
            sqlcommand.Parameters.AddWithValue("@CPFCNPJ", pessoa.CPFCNPJ);
            // IM and CNAE store NULL when they are null or empty. Most other text fields, such as
            // IE and URL, turn null into an empty string instead.
            if (string.IsNullOrEmpty(pessoa.IM))
                sqlcommand.Parameters.AddWithValue("@IM", DBNull.Value);
            else
                sqlcommand.Parameters.AddWithValue("@IM", pessoa.IM);
            if (string.IsNullOrEmpty(pessoa.CNAE))
                sqlcommand.Parameters.AddWithValue("@CNAE", DBNull.Value);
            else
                sqlcommand.Parameters.AddWithValue("@CNAE", pessoa.CNAE);
            // IEIsento is forced to true for any Pessoa value other than "J", and only "J" keeps
            // the model's flag. For example, Pessoa "F" with IEIsento false stores true.
            sqlcommand.Parameters.AddWithValue("@IEIsento", pessoa.Pessoa != "J" || pessoa.IEIsento);
            sqlcommand.Parameters.AddWithValue("@IndIEDest", pessoa.IndIEDest);
            // These text columns receive an empty string instead of NULL when the model value is
            // null.
            sqlcommand.Parameters.AddWithValue("@IE", pessoa.IE ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@OE", pessoa.OE ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@OEUF", pessoa.OEUF ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@IEUF", pessoa.IEUF ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@SUFRAMA", pessoa.SUFRAMA ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@URL", pessoa.URL ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@xFornecedor", pessoa.xFornecedor);
            sqlcommand.Parameters.AddWithValue("@xCliente", pessoa.xCliente);
            sqlcommand.Parameters.AddWithValue("@xContador", pessoa.xContador);
            // Nullable dates without a value are stored as NULL; this applies to the contador
            // dates and to Nascimento.
            if (pessoa.ContadorDataIni.HasValue)
                sqlcommand.Parameters.AddWithValue("@ContadorDataIni", pessoa.ContadorDataIni);
            else
                sqlcommand.Parameters.AddWithValue("@ContadorDataIni", DBNull.Value);
            if (pessoa.ContadorDataFin.HasValue)
                sqlcommand.Parameters.AddWithValue("@ContadorDataFin", pessoa.ContadorDataFin);
            else
                sqlcommand.Parameters.AddWithValue("@ContadorDataFin", DBNull.Value);
            if (pessoa.Nascimento.HasValue)
                sqlcommand.Parameters.AddWithValue("@Nascimento", pessoa.Nascimento);
            else
                sqlcommand.Parameters.AddWithValue("@Nascimento", DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@ContadorCRC", pessoa.ContadorCRC ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@ContadorCNPJ", pessoa.ContadorCNPJ ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@xColaborador", pessoa.xColaborador);
            sqlcommand.Parameters.AddWithValue("@xFuncionario", pessoa.xFuncionario);
            sqlcommand.Parameters.AddWithValue("@xTransportador", pessoa.xTransportador);
            sqlcommand.Parameters.AddWithValue("@xCondutor", pessoa.xCondutor);
            sqlcommand.Parameters.AddWithValue("@Sexo", pessoa.Sexo ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@Filiacao", pessoa.Filiacao ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@Nacionalidade", pessoa.Nacionalidade ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@Naturalidade", pessoa.Naturalidade ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@EstadoCivil", pessoa.EstadoCivil ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@Conjuge", pessoa.Conjuge ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@xAcesso", pessoa.xAcesso);
            // Login and idAcessoGrupo are stored only when xAcesso is true. Otherwise both are
            // written as NULL, whatever the model holds.
            if (pessoa.xAcesso)
            {
                sqlcommand.Parameters.AddWithValue("@Login", pessoa.Login);
                sqlcommand.Parameters.AddWithValue("@idAcessoGrupo", pessoa.idAcessoGrupo);
            }
            else
            {
                sqlcommand.Parameters.AddWithValue("@Login", DBNull.Value);
                sqlcommand.Parameters.AddWithValue("@idAcessoGrupo", DBNull.Value);
            }
            sqlcommand.Parameters.AddWithValue("@Inativo", pessoa.Inativo);
            sqlcommand.Parameters.AddWithValue("@xCheque", pessoa.xCheque);
            sqlcommand.Parameters.AddWithValue("@xPrazo", pessoa.xPrazo);
            sqlcommand.Parameters.AddWithValue("@xCondicional", pessoa.xCondicional);
            sqlcommand.Parameters.AddWithValue("@xLimitar", pessoa.xLimitar);
            sqlcommand.Parameters.AddWithValue("@ValorLimite", pessoa.ValorLimite);
            sqlcommand.Parameters.AddWithValue("@TipoLimite", pessoa.TipoLimite ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@xExibirMensagem", pessoa.xExibirMensagem);
            sqlcommand.Parameters.AddWithValue("@Mensagem", pessoa.Mensagem ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@xExibirMensagemTitulo", pessoa.xExibirMensagemTitulo);
            // An empty or null MensagemTitulo becomes NULL, whereas Mensagem and Obs become an
            // empty string.
            if (!string.IsNullOrEmpty(pessoa.MensagemTitulo))
                sqlcommand.Parameters.AddWithValue("@MensagemTitulo", pessoa.MensagemTitulo);
            else
                sqlcommand.Parameters.AddWithValue("@MensagemTitulo", DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@xExibirObs", pessoa.xExibirObs);
            sqlcommand.Parameters.AddWithValue("@Obs", pessoa.Obs ?? string.Empty);
            sqlcommand.Parameters.AddWithValue("@QtdDias1Vencto", pessoa.QtdDias1Vencto);
            sqlcommand.Parameters.AddWithValue("@xItensExclusivos", pessoa.xItensExclusivos);
            // The cast to object lets the nullable idPessoaIns fall back to DBNull.Value when it
            // is null.
            sqlcommand.Parameters.AddWithValue("@idPessoaIns", (object)pessoa.idPessoaIns ?? DBNull.Value);
            sqlcommand.Parameters.AddWithValue("@RegimeTributario", pessoa.RegimeTributario);
            sqlcommand.Parameters.AddWithValue("@RegimeTributarioEspecial", pessoa.RegimeTributarioEspecial);
            sqlcommand.Parameters.AddWithValue("@IncentivadorCultural", pessoa.IncentivadorCultural);
            sqlcommand.Parameters.AddWithValue("@IncentivoFiscal", pessoa.IncentivoFiscal);
            sqlcommand.Parameters.AddWithValue("@OrgaoPublico", pessoa.OrgaoPublico);

            {
                // The photo goes through Converter.toBytes. The parameter is typed explicitly as
                // Image in both branches, including when the value sent is NULL.
                if (pessoa.Foto != null)
                    sqlcommand.Parameters.Add("@Foto", SqlDbType.Image).Value = Converter.toBytes(pessoa.Foto);
                else
                    sqlcommand.Parameters.Add("@Foto", SqlDbType.Image).Value = DBNull.Value;
            }

            // ExecuteScalar runs the whole batch and returns @NovoId. If it fails, the transaction
            // is rolled back and the error is rethrown with only its message.
            try { pessoa.idPessoa = Convert.ToInt64(sqlcommand.ExecuteScalar()); }
            catch (Exception ex) { sqltransaction.Rollback(); throw new Exception(ex.Message); }
            // The billing address receives the new idPessoa and is inserted on the same connection
            // and transaction. In this branch, Incluir itself neither commits nor closes them.
            if (pessoa.EnderecoCobranca != null)
            {
                pessoa.EnderecoCobranca.idPessoa = pessoa.idPessoa;
                var dalEnderecos = new DALEnderecos();
                dalEnderecos.Incluir(pessoa.EnderecoCobranca, conn, sqltransaction);
            }

            else
            {
                // The commit runs only when there is no billing address. If it fails, the
                // transaction is rolled back, and the finally block closes and disposes the
                // connection in either case.
                try { sqltransaction.Commit(); }
                catch (Exception ex) { sqltransaction.Rollback(); throw new Exception(ex.Message); }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            
            // For a person with access, Perfil is loaded with the new idPessoa after the insert
            // path has finished.
            if (pessoa.xAcesso)
                pessoa.Perfil = ExibirPerfil(pessoa.idPessoa);
            // The same instance is returned with idPessoa, idEmitente and idPessoaIns filled in. A
            // generated idAuxiliar is not read back into the model.
            return pessoa;
        }

        /// <summary>
        /// The ids are joined with commas into the IN list, and null ids become "IN (0)". A second
        /// condition keeps only people with at least one Enderecos row where inativo = 0. For
        /// example, ids {10005, 20005} give "idPessoa in (10005,20005) and idPessoa in (select
        /// ...)".
        /// </summary>
        public IEnumerable<Pessoas> ExibirComEnderecoAtivo(IEnumerable<long> ids)
        {
            return Exibir(
                WhereCollection<Pessoas>.CreateWhere($@"idPessoa in ({String.Join(",", ids ?? new long[] { 0 })}) and idPessoa in (select distinct idPessoa from Enderecos where inativo = 0)")
            );
        }

        /// <summary>
        /// This builds the same comma-joined IN filter without the address condition, and null ids
        /// again become "IN (0)".
        /// </summary>
        public IEnumerable<Pessoas> Exibir(IEnumerable<long> ids)
        {
            return Exibir(
                WhereCollection<Pessoas>.CreateWhere($@"idPessoa in ({String.Join(",", ids ?? new long[] { 0 })})")
            );
        }

        /// <summary>
        /// This loads the people first, then their billing addresses through
        /// DALEnderecos.ExibirEnderecoCobranca, and matches the two on idPessoa.
        /// </summary>
        public IEnumerable<Pessoas> ExibirComEndereco(IEnumerable<long> ids)
        {
            var pessoas = Exibir(ids);
            
            var enderecos = new DALEnderecos().ExibirEnderecoCobranca(pessoas);

            // GroupJoin keeps every person, even one without an address. ToArray runs the selector
            // right away, so each person's EnderecoCobranca is set before the result is returned.
            return pessoas.GroupJoin(enderecos,
                                        pessoa => pessoa.idPessoa,
                                        endereco => endereco.idPessoa,
                                        (pessoa, endereco) =>
                                        {
                                            // The person gets the first matching address, or null
                                            // when GroupJoin found no address for them. The
                                            // Pessoas objects are modified in place.
                                            pessoa.EnderecoCobranca = endereco?.FirstOrDefault() ?? null;
                                            return pessoa;
                                        }
                                    )
                            .ToArray();

        }

    }
}
