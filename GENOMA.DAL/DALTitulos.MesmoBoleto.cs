/*
 * Loads title records from SQL Server with ADO.NET and returns them as Titulos objects, or as raw
 * DataTables for a few lookups. ListaTitulosComMesmoBoletoNossoNumero finds every title that
 * shares a boleto key with the requested ids. It then attaches installments, payment data, boleto
 * messages, person and boleto account to each one, using Parcelas, ExibirDadosPagamento,
 * ExibirBoletoMensagens, DALPessoas and DALContas. CreditosPendentes and Parcelas first collect
 * matching ids and then pass them to Exibir to build the full records. The remaining methods run
 * single parameterized queries and rethrow any failure as a plain Exception that carries only the
 * message.
 */
namespace GENOMA.DAL
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.SqlClient;
  using System.Linq;
  using System.Text;
  using GENOMA.DAL.Base.Classes;
  using GENOMA.Modelos;

  public partial class DALTitulos : DataAccessBaseDB<Titulos>
  {
    #region Public Methods

    /// <summary>
    /// Returns every title whose boleto key matches the key of one of the given ids, so titles
    /// outside ids come back too when they share the same boleto, and each result is enriched with
    /// related data. Returns null when the query yields no rows.
    /// </summary>
    public List<Titulos> ListaTitulosComMesmoBoletoNossoNumero(List<long> ids)
    {
      // One batch with two statements. The first stores one key per requested title in @LISTA; the
      // second selects every title whose key is in that table. A key concatenates the due date
      // cast to an integer day number, BoletoIdConta, BoletoNossoNumero and BoletoNumeroDocumento.
      // For example, day 45000, account 7, nosso numero "123" and document "9" give "4500071239".
      // Under SQL Server's default null handling, a NULL in any part makes the key NULL, so that
      // title never matches.
      var sqlQuery = new StringBuilder()
        .AppendLine("DECLARE @LISTA TABLE (CODIGO VARCHAR(100))")
        .AppendLine("INSERT INTO @LISTA")
        .AppendLine("SELECT")
        .AppendLine("	CAST(CAST(Vencimento AS INT) AS VARCHAR)")
        .AppendLine("	+ CAST(BoletoIdConta AS VARCHAR)")
        .AppendLine("	+ BoletoNossoNumero")
        .AppendLine("	+ BoletoNumeroDocumento")
        .AppendLine("FROM Titulos")
        .AppendLine("WHERE idTitulo IN (" + string.Join(",", ids) + ")")

        .AppendLine("SELECT")
        .AppendLine("	t.idEmitente,")
        .AppendLine("	t.idTitulo,")
        .AppendLine("	t.idDFiscal,")
        .AppendLine("	t.idDFiscalTransp,")
        .AppendLine("	t.idDFiscalEnergia,")
        .AppendLine("	t.idDFiscalTele,")
        .AppendLine("	t.idAtendimento,")
        .AppendLine("	t.idPessoa,")
        .AppendLine("	t.idPessoaAut,")
        .AppendLine("	t.idCentro,")
        .AppendLine("	p.Nome,")
        .AppendLine("	t.idContaPrevista,")
        .AppendLine("	t.RP,")
        .AppendLine("	t.Emissao,")
        .AppendLine("	t.Documento,")
        .AppendLine("	t.Vencimento,")
        .AppendLine("	t.VencimentoOriginal,")
        .AppendLine("	t.idGFinanceiro,")
        .AppendLine("	t.DataBaixa,")
        .AppendLine("	t.DataProtesto,")
        .AppendLine("	t.NumRec,")
        .AppendLine("	t.Historico,")
        .AppendLine("	t.Valor,")
        .AppendLine("	case when (t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then")
        .AppendLine("	cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2))")
        .AppendLine("	else t.Juros end Juros,")
        .AppendLine("	case when (t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then")
        .AppendLine("	cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2))")
        .AppendLine("	else t.Multa end Multa,")
        .AppendLine("	t.TxCartorio,")
        .AppendLine("	t.TxOutras,")
        .AppendLine("	t.Desconto,")
        .AppendLine("	t.Deducao,")
        .AppendLine("	case when (t.DataBaixa is null and t.RP = 'R' and cast(t.Vencimento as date) < cast(GETDATE() - (select tolerancia from Configuracoes where idEmitente = t.idEmitente) as date)) then")
        .AppendLine("	cast(t.Valor * (select Multa from Configuracoes where idEmitente = t.idEmitente) / 100.00 as decimal(18, 2))")
        .AppendLine("	+ cast(t.Valor * (select Juros from Configuracoes where idEmitente = t.idEmitente) / 100.00 / 30.00 * cast((cast(GETDATE() as date) - t.Vencimento) as integer) as decimal(18, 2))")
        .AppendLine("	+ t.Valor + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao")
        .AppendLine("	else t.Valor + t.Juros + t.Multa + t.TxCartorio + t.TxOutras - t.Desconto - t.Deducao end Total,")
        .AppendLine("	t.TotalPago,")
        .AppendLine("	t.Nominal,")
        .AppendLine("	t.NumControle,")
        .AppendLine("	t.Portador,")
        .AppendLine("	t.Obs,")
        .AppendLine("	t.idVinculado,")
        .AppendLine("	t.idTituloUniao,")
        .AppendLine("	t.idTituloRepar,")
        .AppendLine("	t.idLancamento,")
        .AppendLine("	t.U,")
        .AppendLine("	t.R,")
        .AppendLine("	t.Cartao,")
        .AppendLine("	t.Cheque,")
        .AppendLine("	t.Inativo,")
        .AppendLine("	t.ckNumero,")
        .AppendLine("	t.ckTitular,")
        .AppendLine("	t.ckCPFCNPJ,")
        .AppendLine("	t.ckidBanco,")
        .AppendLine("	t.ckTroco,")
        .AppendLine("	t.ckCMC7,")
        .AppendLine("	t.BoletoNossoNumero,")
        .AppendLine("	t.BoletoNumeroDocumento,")
        .AppendLine("	t.LinhaDigitavel,")
        .AppendLine("	t.CodigoBarras,")
        .AppendLine("	t.QRCodePIX,")
        .AppendLine("	t.Api,")
        .AppendLine("	t.BoletoAuxCode,")
        .AppendLine("	t.BoletoProtestar,")
        .AppendLine("	t.BoletoChave,")
        .AppendLine("	t.ckAgencia,")
        .AppendLine("	t.ckNumConta,")
        .AppendLine("	t.Cadastro,")
        .AppendLine("	t.Atualizacao,")
        .AppendLine("	t.xDespAcess,")
        .AppendLine("	t.idContrato,")
        .AppendLine("	t.idObjeto,")
        .AppendLine("	t.idConta,")
        .AppendLine("	t.idArquivo,")
        .AppendLine("	t.idCartao,")
        .AppendLine("	t.BoletoDiasProtesto,")
        .AppendLine("	t.BoletoIdConta,")
        .AppendLine("	t.BoletoInfoHistorico,")
        .AppendLine("	t.BoletoInfoObservacao")
        .AppendLine("FROM Titulos t")
        .AppendLine("JOIN Pessoas p on p.idPessoa = t.idPessoa")
        .AppendLine("WHERE CAST(CAST(Vencimento AS INT) AS VARCHAR)")
        .AppendLine("	+ CAST(BoletoIdConta AS VARCHAR)")
        .AppendLine("	+ BoletoNossoNumero")
        .AppendLine("	+ BoletoNumeroDocumento IN (SELECT CODIGO FROM @LISTA)")
        .ToString();

      #region Sql da lista de titulos, parcelas, mensagens boleto e pessoa
      // Stays null when the reader has no rows, which is why the method can return null instead of
      // an empty list.
      List<Titulos> Lista = null;

      using (var conn = new SqlConnection(Dados.StringDeConexao))
      {
        conn.Open();

        using (var command = conn.CreateCommand())
        {
          command.CommandText = sqlQuery;

          // CloseConnection closes the connection as soon as the reader is disposed; the outer
          // using also disposes it.
          using (var reader = command.ExecuteReader(CommandBehavior.CloseConnection))
          {
            if (reader.HasRows)
            {
              Lista = new List<Titulos>();

              while (reader.Read())
              {
                // Nullable id columns map to 0, text to an empty string, and the Api and
                // BoletoProtestar flags to false when NULL. Emissao, Vencimento, the money columns
                // and several other flags are converted without a DBNull check, so a NULL there
                // throws. Juros, Multa and Total take the values computed in the SQL. For an open
                // 'R' title past due plus tolerance, Juros is Valor × rate / 100 / 30 × days since
                // Vencimento. For example, 1000 at 2% and 15 days gives 10.00, and a 2% Multa adds
                // 20.00.
                Lista.Add(new Titulos
                {
                  idEmitente = Convert.ToInt32(reader["idEmitente"]),
                  idTitulo = reader["idTitulo"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idTitulo"]),
                  idDFiscal = reader["idDFiscal"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idDFiscal"]),
                  idDFiscalTransp = reader["idDFiscalTransp"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idDFiscalTransp"]),
                  idDFiscalEnergia = reader["idDFiscalEnergia"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idDFiscalEnergia"]),
                  idDFiscalTele = reader["idDFiscalTele"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idDFiscalTele"]),
                  idAtendimento = reader["idAtendimento"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idAtendimento"]),
                  idPessoa = reader["idPessoa"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idPessoa"]),
                  idPessoaAut = reader["idPessoaAut"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idPessoaAut"]),
                  idCentro = reader["idCentro"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idCentro"]),
                  Nome = reader["Nome"] == DBNull.Value ? string.Empty : reader["Nome"].ToString(),
                  idContaPrevista = reader["idContaPrevista"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idContaPrevista"]),
                  RP = reader["RP"] == DBNull.Value ? string.Empty : reader["RP"].ToString(),
                  Emissao = Convert.ToDateTime(reader["Emissao"]),
                  Documento = reader["Documento"] == DBNull.Value ? string.Empty : reader["Documento"].ToString(),
                  Vencimento = Convert.ToDateTime(reader["Vencimento"]),
                  VencimentoOriginal = Convert.ToDateTime(reader["VencimentoOriginal"]),
                  idGFinanceiro = reader["idGFinanceiro"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idGFinanceiro"]),
                  DataBaixa = reader["DataBaixa"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["DataBaixa"]),
                  DataProtesto = reader["DataProtesto"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["DataProtesto"]),
                  NumRec = reader["NumRec"] == DBNull.Value ? 0 : Convert.ToInt32(reader["NumRec"]),
                  Historico = reader["Historico"] == DBNull.Value ? string.Empty : reader["Historico"].ToString(),
                  Valor = Convert.ToDecimal(reader["Valor"]),
                  Juros = Convert.ToDecimal(reader["Juros"]),
                  Multa = Convert.ToDecimal(reader["Multa"]),
                  TxCartorio = Convert.ToDecimal(reader["TxCartorio"]),
                  TxOutras = Convert.ToDecimal(reader["TxOutras"]),
                  Desconto = Convert.ToDecimal(reader["Desconto"]),
                  Deducao = Convert.ToDecimal(reader["Deducao"]),
                  Total = Convert.ToDecimal(reader["Total"]),
                  TotalPago = Convert.ToDecimal(reader["TotalPago"]),
                  Nominal = reader["Nominal"] == DBNull.Value ? string.Empty : reader["Nominal"].ToString(),
                  NumControle = reader["NumControle"] == DBNull.Value ? string.Empty : reader["NumControle"].ToString(),
                  Portador = reader["Portador"] == DBNull.Value ? string.Empty : reader["Portador"].ToString(),
                  Obs = reader["Obs"] == DBNull.Value ? string.Empty : reader["Obs"].ToString(),
                  idVinculado = reader["idVinculado"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idVinculado"]),
                  idTituloUniao = reader["idTituloUniao"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idTituloUniao"]),
                  idTituloRepar = reader["idTituloRepar"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idTituloRepar"]),
                  idLancamento = reader["idLancamento"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idLancamento"]),
                  U = Convert.ToBoolean(reader["U"]),
                  R = Convert.ToBoolean(reader["R"]),
                  Cartao = Convert.ToBoolean(reader["Cartao"]),
                  Cheque = Convert.ToBoolean(reader["Cheque"]),
                  Inativo = Convert.ToBoolean(reader["Inativo"]),
                  CkNumero = reader["CkNumero"] == DBNull.Value ? string.Empty : reader["CkNumero"].ToString(),
                  CkTitular = reader["CkTitular"] == DBNull.Value ? string.Empty : reader["CkTitular"].ToString(),
                  CkCPFCNPJ = reader["CkCPFCNPJ"] == DBNull.Value ? string.Empty : reader["CkCPFCNPJ"].ToString(),
                  CkidBanco = reader["CkidBanco"] == DBNull.Value ? 0 : Convert.ToInt32(reader["CkidBanco"]),
                  CkTroco = reader["CkTroco"] == DBNull.Value ? 0M : Convert.ToDecimal(reader["CkTroco"]),
                  CkCMC7 = reader["CkCMC7"] == DBNull.Value ? string.Empty : reader["CkCMC7"].ToString(),
                  BoletoNossoNumero = reader["BoletoNossoNumero"] == DBNull.Value ? string.Empty : reader["BoletoNossoNumero"].ToString(),
                  BoletoNumeroDocumento = reader["BoletoNumeroDocumento"] == DBNull.Value ? string.Empty : reader["BoletoNumeroDocumento"].ToString(),
                  LinhaDigitavel = reader["LinhaDigitavel"] == DBNull.Value ? string.Empty : reader["LinhaDigitavel"].ToString(),
                  CodigoBarras = reader["CodigoBarras"] == DBNull.Value ? string.Empty : reader["CodigoBarras"].ToString(),
                  QRCodePIX = reader["QRCodePIX"] == DBNull.Value ? string.Empty : reader["QRCodePIX"].ToString(),
                  Api = reader["Api"] != DBNull.Value && Convert.ToBoolean(reader["Api"]),
                  BoletoAuxCode = reader["BoletoAuxCode"] == DBNull.Value ? string.Empty : reader["BoletoAuxCode"].ToString(),
                  BoletoProtestar = reader["BoletoProtestar"] != DBNull.Value && Convert.ToBoolean(reader["BoletoProtestar"]),
                  BoletoChave = reader["BoletoChave"] == DBNull.Value ? string.Empty : reader["BoletoChave"].ToString(),
                  ckAgencia = reader["ckAgencia"] == DBNull.Value ? string.Empty : reader["ckAgencia"].ToString(),
                  ckNumConta = reader["ckNumConta"] == DBNull.Value ? string.Empty : reader["ckNumConta"].ToString(),
                  Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                  Atualizacao = Convert.ToDateTime(reader["Atualizacao"]),
                  xDespAcess = Convert.ToBoolean(reader["xDespAcess"]),
                  idContrato = reader["idContrato"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idContrato"]),
                  idObjeto = reader["idObjeto"] == DBNull.Value ? 0 : Convert.ToInt32(reader["idObjeto"]),
                  idConta = reader["idConta"] == DBNull.Value ? 0 : Convert.ToInt64(reader["idConta"]),
                  idArquivo = reader["idArquivo"] == DBNull.Value ? 0 : Convert.ToInt32(reader["idArquivo"]),
                  idCartao = reader["idCartao"] == DBNull.Value ? 0 : Convert.ToInt32(reader["idCartao"]),
                  BoletoDiasProtesto = reader["BoletoDiasProtesto"] == DBNull.Value ? (Int16)0 : Convert.ToInt16(reader["BoletoDiasProtesto"]),
                  BoletoIdConta = reader["BoletoIdConta"] == DBNull.Value ? 0 : Convert.ToInt64(reader["BoletoIdConta"]),
                  BoletoInfoHistorico = reader["BoletoInfoHistorico"] != DBNull.Value && Convert.ToBoolean(reader["BoletoInfoHistorico"]),
                  BoletoInfoObservacao = reader["BoletoInfoObservacao"] != DBNull.Value && Convert.ToBoolean(reader["BoletoInfoObservacao"])
                });
              }
            }
          }
        }
      }

      // The ids come from the loaded rows, not from the ids argument, so related data is also
      // fetched for titles that joined through a shared boleto key.
      var ListaidsTitulo = Lista?.Select(x => x.idTitulo).ToArray();

      // Only a null Lista reaches this return, because HasRows guarantees that a non-null list has
      // at least one item.
      if (!(Lista?.Any() ?? false)) return Lista;

      var Parcelas = Enumerable.Empty<Titulos>();
      var DadosPagamento = Enumerable.Empty<BaixaTitulo>();
      var BoletoMensagens = new List<TitulosBoletoMensagens>();
      // Distinct ids so that each person is requested once, even when several titles belong to the
      // same person.
      var idPessoa = Lista.Select(titulo => titulo.idPessoa).Distinct().ToArray();

      //parcelas
      Parcelas = this.Parcelas(ListaidsTitulo);

      // Installments are titles whose idTituloRepar equals this title's idTitulo. GroupJoin always
      // yields a sequence, so a title without installments gets an empty list. The titles are
      // mutated in place and the list is rebuilt with the same objects.
      Lista = Lista.GroupJoin(Parcelas, titulo => titulo.idTitulo, parcela => parcela.idTituloRepar,
               (titulo, parcela) => { titulo.Parcelas = parcela != null ? parcela.ToList() : null; return titulo; })
               .ToList();

      //montar os dados de pagamentos de titulos baixados
      DadosPagamento = this.ExibirDadosPagamento(ListaidsTitulo);

      // Only the first payment record per title is kept. Titles with no payment get null from
      // FirstOrDefault.
      Lista = Lista.GroupJoin(DadosPagamento, titulo => titulo.idTitulo, pagamento => pagamento.idTitulo,
               (titulo, pagamento) => { titulo.DadosPagamento = pagamento != null ? pagamento.FirstOrDefault() : null; return titulo; })
               .ToList();

      //mensagens boleto
      BoletoMensagens = this.ExibirBoletoMensagens(ListaidsTitulo) ?? new List<TitulosBoletoMensagens>();

      // A null result from ExibirBoletoMensagens was replaced with an empty list above, so this
      // join always runs and a title without messages gets an empty list.
      Lista = Lista.GroupJoin(BoletoMensagens, titulo => titulo.idTitulo, mensagem => mensagem.idTitulo,
               (titulo, mensagem) => { titulo.MensagensBoleto = mensagem != null ? mensagem.ToList() : null; return titulo; })
               .ToList();

      // People are loaded with their addresses in a single call for all distinct person ids.
      var dalPessoa = new DALPessoas();
      var pessoas = dalPessoa.ExibirComEndereco(idPessoa);

      // Pessoa is null when no person with that id came back.
      Lista = Lista.GroupJoin(pessoas, titulo => titulo.idPessoa, pessoa => pessoa.idPessoa,
               (titulo, pessoa) => { titulo.Pessoa = pessoa.FirstOrDefault(); return titulo; })
               .ToList();

      //monta os dados da conta de boleto
      var dalConta = new DALContas();
      // Fetches the full boleto account list unfiltered and matches it in memory on BoletoIdConta
      // rather than on idConta.
      var lstConta = dalConta.ListaContasBoleto();

      // When there are no boleto accounts, Conta is left at whatever the Titulos object holds by
      // default.
      if (lstConta?.Any() ?? false)
      {

        Lista = Lista.GroupJoin(lstConta, titulo => titulo.BoletoIdConta, conta => conta.idConta,
                 (titulo, conta) => { titulo.Conta = conta != null ? conta.FirstOrDefault() : null; return titulo; })
                 .ToList();
      }
      #endregion

      return Lista;
    }

    /// <summary>
    /// Returns full records of open titles for the given people and type: no DataBaixa, not
    /// inactive, positive Total, and RP equal to the argument. RelatTitulos is queried only for the
    /// ids; the records are then loaded through Exibir with false as the second argument.
    /// </summary>
    public IEnumerable<Titulos> CreditosPendentes(IEnumerable<long> idsPessoa, string RP)
    {
      var sSql = " SELECT idTitulo FROM RelatTitulos "
      + $" WHERE idPessoa IN ({ string.Join(", ", idsPessoa) })"
      + " AND DataBaixa IS NULL AND Inativo = 0 AND Total > 0 AND RP = @RP ";
      // SqlDataAdapter opens and closes its own connection during Fill, so no explicit open is
      // needed here.
      var adapter = new SqlDataAdapter(sSql, Dados.StringDeConexao);

      adapter.SelectCommand.Parameters.AddWithValue("@RP", RP);

      var table = new DataTable();

      adapter.Fill(table);

      adapter.Dispose();

      // No matching rows gives an empty sequence instead of a call to Exibir with no ids.
      if (!(table.Rows.Count > 0)) return Enumerable.Empty<Titulos>();

      var ids = table.Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["idTitulo"])).ToArray();

      return Exibir(ids, false);
    }

    /// <summary>
    /// Returns full records of the titles whose idTituloRepar is one of the given ids, that is, the
    /// installments linked to those titles.
    /// </summary>
    public IEnumerable<Titulos> Parcelas(IEnumerable<long> idsTitulo)
    {
      string sSql;

      sSql = $@"SELECT idTitulo FROM Titulos WHERE idTituloRepar IN ({ string.Join(", ", idsTitulo) })";

      using (var conn = new SqlConnection(Dados.StringDeConexao))
      {
        try
        {
          conn.Open();
        }
        catch (Exception e)
        {
          // The failure is wrapped with a Portuguese message, and the original exception is kept
          // as InnerException.
          conn.Close();
          throw new ApplicationException("Erro ao abrir conexão com banco de dados.", e);
        }

        // SqlCommand requires its Transaction property to be set once the connection has a pending
        // local transaction, otherwise ExecuteReader throws.
        var tran = conn.BeginTransaction();
        var command = conn.CreateCommand();
        command.Transaction = tran;
        command.CommandText = sSql;

        var reader = command.ExecuteReader();
        var ids = new List<Int64>();

        while (reader.Read())
        {
          ids.Add(Convert.ToInt64(reader["idTitulo"]));
        }

        // With no linked titles, an empty sequence is returned and Exibir is skipped.
        if (!(ids?.Any() ?? false)) return Enumerable.Empty<Titulos>();

        // The result of Exibir is returned from inside the using block, so the connection is
        // disposed on exit.
        return Exibir(ids, false);
      }
    }

    /// <summary>
    /// Returns a DataTable with the idPessoa and Nome columns for one person. The table has no rows
    /// when the id does not exist.
    /// </summary>
    public System.Data.DataTable ExibirCliente(long idPessoa)
    {
      try
      {
        System.Data.DataTable dt;
        var sSql = "select idPessoa, Nome from pessoas where idPessoa = @idPessoa; ";

        dt = new System.Data.DataTable();

        var da = new SqlDataAdapter(sSql, Dados.StringDeConexao);

        da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
        da.Fill(dt);

        return dt;
      }
      catch (Exception ex)
      {
        // Rethrowing as a plain Exception keeps the message but drops the original type, stack
        // trace and inner exception.
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Builds a Titulos carrying only the fields used for editing a title; every other property
    /// keeps its default value. When no row exists, Rows[0] throws and the error is rethrown as a
    /// plain Exception. Emissao, Vencimento, idContrato and idObjeto are assigned only when not
    /// NULL. Text columns such as Documento become an empty string when NULL, because
    /// DBNull.ToString returns an empty string.
    /// </summary>
    public Titulos ExibirDadosAlteracao(long idTitulo)
    {
      try
      {
        System.Data.DataTable dt;
        Titulos Titulo = new Titulos();
        string sSql = "select * from Titulos where idTitulo = @idTitulo";

        dt = new System.Data.DataTable();

        var da = new SqlDataAdapter(sSql, Dados.StringDeConexao);

        da.SelectCommand.Parameters.AddWithValue("@idTitulo", idTitulo);
        da.Fill(dt);
        da.Dispose();

        Titulo.idTitulo = idTitulo;
        Titulo.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
        if (dt.Rows[0]["Emissao"] != DBNull.Value) Titulo.Emissao = Convert.ToDateTime(dt.Rows[0]["Emissao"]);
        Titulo.Documento = dt.Rows[0]["Documento"].ToString();
        if (dt.Rows[0]["Vencimento"] != DBNull.Value) Titulo.Vencimento = Convert.ToDateTime(dt.Rows[0]["Vencimento"]);
        Titulo.idGFinanceiro = Convert.ToInt64(dt.Rows[0]["idGFinanceiro"]);
        Titulo.Historico = dt.Rows[0]["Historico"].ToString();
        Titulo.Valor = Convert.ToDecimal(dt.Rows[0]["Valor"]);
        Titulo.Total = Convert.ToDecimal(dt.Rows[0]["Total"]);
        Titulo.NumControle = dt.Rows[0]["NumControle"].ToString();
        Titulo.Portador = dt.Rows[0]["Portador"].ToString();
        Titulo.Obs = dt.Rows[0]["Obs"].ToString();
        Titulo.RP = dt.Rows[0]["RP"].ToString();
        if (dt.Rows[0]["idContrato"] != DBNull.Value) Titulo.idContrato = Convert.ToInt64(dt.Rows[0]["idContrato"]);
        if (dt.Rows[0]["idObjeto"] != DBNull.Value) Titulo.idObjeto = Convert.ToInt32(dt.Rows[0]["idObjeto"]);

        return Titulo;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    /// <summary>
    /// Runs the database function AnaliseCredito with the person id and purchase value and returns
    /// its rows unchanged. The column layout depends entirely on that function.
    /// </summary>
    public System.Data.DataTable AnaliseCredito(long idPessoa, decimal ValorCompra)
    {
      try
      {
        var dt = new System.Data.DataTable();
        string sSql = "select * from AnaliseCredito(@idPessoa, @ValorCompra)";

        var da = new SqlDataAdapter(sSql, Dados.StringDeConexao);

        da.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);

        da.SelectCommand.Parameters.AddWithValue("@ValorCompra", ValorCompra);
        da.Fill(dt);

        return dt;
      }
      catch (Exception ex)
      {
        throw new Exception(ex.Message);
      }
    }

    #endregion Public Methods
  }
}
