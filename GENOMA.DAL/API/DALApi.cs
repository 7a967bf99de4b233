/*
 * Reads and writes the integration data through ComandosSql, one statement per call. The exception
 * is GravarAtendimentos, which runs on its own connection and transaction. Each List method is
 * meant to be followed by its AtualizarRowVersion counterpart once the data has been sent. That
 * call stores the highest version seen, and the next "somente alterados" call then brings only
 * rows dated after it. Records that come from the API get new ids built from the default emitter.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.API;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL.API
{
    /// <summary>
    /// Dados trocados com a API de integração (pessoas, itens, tabelas de preço e atendimentos) de
    /// uma base. A versão de cada linha (RowVer) é a data de atualização em ticks; o que já foi
    /// sincronizado fica em APIControle (a maior versão enviada por tabela), e "somente alterados"
    /// traz só o que mudou depois dela. Os atendimentos vindos da API ficam ligados ao id da API em
    /// AtendimentosAPI.
    /// </summary>
    public static class DALApi
    {
        /// <summary>
        /// The four helpers bind ComandosSql to the connection string of the given base, so every
        /// query here targets that base.
        /// </summary>
        private static DataTable Consultar(Conexoes c, string sql, params SqlParameter[] p) => ComandosSql.Consultar(c.StringDeConexao, sql, p);
        private static int Executar(Conexoes c, string sql, params SqlParameter[] p) => ComandosSql.Executar(c.StringDeConexao, sql, p);
        private static object Escalar(Conexoes c, string sql, params SqlParameter[] p) => ComandosSql.Escalar(c.StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>
        /// A null date gives version 0. Otherwise the version is the date's ticks, so any later
        /// update gives a larger number.
        /// </summary>
        private static long Versao(object data) => data == null || data == DBNull.Value ? 0 : Convert.ToDateTime(data).Ticks;

        /// <summary>
        /// Returns the date stored as the latest sent version for the table, or DateTime.MinValue
        /// when the scalar is null.
        /// </summary>
        private static DateTime UltimaSincronizacao(Conexoes conexao, string tabela)
        {
            object versao = Escalar(conexao, "SELECT MAX(RowVer) FROM APIControle WHERE Tabela = @Tabela", P("@Tabela", tabela));
            // RowVer holds ticks, so new DateTime rebuilds the exact update date, to be compared
            // with Atualizacao in the queries.
            return versao == null ? DateTime.MinValue : new DateTime(Convert.ToInt64(versao));
        }

        /// <summary>
        /// Stores the version only when it grows. With 100 stored, 90 leaves it unchanged and 120
        /// replaces it; the first call for a table inserts the row.
        /// </summary>
        private static void GravarVersao(Conexoes conexao, string tabela, long rowVer)
        {
            // A version of 0 comes from an empty or null list, or from rows with no date, and is
            // not recorded.
            if (rowVer <= 0) return;
            Executar(conexao,
                "IF EXISTS (SELECT 1 FROM APIControle WHERE Tabela = @Tabela) UPDATE APIControle SET RowVer = @RowVer WHERE Tabela = @Tabela AND RowVer < @RowVer " +
                "ELSE INSERT INTO APIControle (Tabela, RowVer) VALUES (@Tabela, @RowVer)",
                P("@Tabela", tabela), P("@RowVer", rowVer));
        }

        /// <summary>
        /// Takes the CNPJ of the emitter with the highest id in EmitentePadrao; this is sent as the
        /// company of every record.
        /// </summary>
        private static string CnpjEmpresa(Conexoes conexao)
            => Escalar(conexao, "SELECT e.CNPJ FROM Emitentes e WHERE e.idEmitente = (SELECT MAX(idEmitente) FROM EmitentePadrao)")?.ToString();

        /// <summary>
        /// Gives 0 when EmitentePadrao has no rows; that id then also enters the new ids built in
        /// the Gravar methods.
        /// </summary>
        private static int idEmitente(Conexoes conexao)
            => Convert.ToInt32(Escalar(conexao, "SELECT MAX(idEmitente) FROM EmitentePadrao") ?? 0);

        #region Itens

        /// <summary>
        /// Lists the active items with their stock and price for the default emitter. An item
        /// without an ItensEmitente row for that emitter is left out by the inner join.
        /// </summary>
        public static List<ItensAPI> ListaItensAPI(Conexoes conexao, bool somente_alterados = false)
        {
            // DateTime.MinValue means a full listing.
            DateTime desde = somente_alterados ? UltimaSincronizacao(conexao, "Itens") : DateTime.MinValue;
            int emitente = idEmitente(conexao);
            string cnpj = CnpjEmpresa(conexao);
            // A row passes when either date is later than desde. Null dates count as 1900-01-01,
            // and desde is raised to at least 1900-01-02. So an item whose two dates are both null
            // is not listed, not even in a full listing.
            DataTable dt = Consultar(conexao,
                "SELECT i.idItem, i.Descricao, i.Tipo, i.Referencia, i.Observacoes, i.SKU, ie.Quantidade, ie.Custo, ie.CustoMedio, ie.Preco, ie.DescontoMaximo, i.Atualizacao AS AtualizacaoI, ie.Atualizacao AS AtualizacaoIE " +
                "FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                "WHERE COALESCE(i.Inativo, 0) = 0 AND (COALESCE(i.Atualizacao, '1900-01-01') > @desde OR COALESCE(ie.Atualizacao, '1900-01-01') > @desde) ORDER BY i.idItem",
                P("@idEmitente", emitente), P("@desde", desde < new DateTime(1900, 1, 2) ? new DateTime(1900, 1, 2) : desde));
            // All active barcodes of all items are read once and then filtered per item in memory,
            // instead of one query per item.
            DataTable medidas = Consultar(conexao, "SELECT idItem, idCodBarras, Codigo, idMedida, Fator, Desconto FROM ItensCodBarras WHERE COALESCE(Inativo, 0) = 0");

            return dt.Rows.Cast<DataRow>().Select(dr =>
            {
                long idItem = Convert.ToInt64(dr["idItem"]);
                // The two versions are kept apart so AtualizarRowVersionItens can take the later
                // of the two dates.
                long rowI = Versao(dr["AtualizacaoI"]), rowIE = Versao(dr["AtualizacaoIE"]);
                // UpdateDate is the later of the two dates, or tick 0 when both are null. Tipo is
                // Servico only when the stored value equals it exactly; null or any other value
                // gives Produto. A barcode with no Fator counts as 1.
                return new ItensAPI
                {
                    IdGenoma = idItem,
                    Descricao = dr["Descricao"].ToString(),
                    Tipo = dr["Tipo"] != DBNull.Value && Convert.ToInt32(dr["Tipo"]) == (int)TipoItemAPI.Servico ? TipoItemAPI.Servico : TipoItemAPI.Produto,
                    Referencia = dr["Referencia"] as string,
                    Observacao = dr["Observacoes"] as string,
                    Sku = dr["SKU"] as string,
                    Quantidade = dr["Quantidade"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Quantidade"]),
                    Custo = dr["Custo"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Custo"]),
                    CustoMedio = dr["CustoMedio"] == DBNull.Value ? 0 : Convert.ToDouble(dr["CustoMedio"]),
                    Preco = dr["Preco"] == DBNull.Value ? 0 : Convert.ToDouble(dr["Preco"]),
                    DescontoMaximo = dr["DescontoMaximo"] == DBNull.Value ? 0 : Convert.ToDouble(dr["DescontoMaximo"]),
                    UpdateDate = new DateTime(Math.Max(Math.Max(rowI, rowIE), DateTime.MinValue.Ticks)),
                    EmpresaCnpj = cnpj,
                    RowVerI = rowI,
                    RowVerIE = rowIE,
                    unidadeMedidas = medidas.Select($"idItem = {idItem}").Select(m => new UnidadeMedida
                    {
                        IdItem = idItem,
                        IdGenoma = Convert.ToInt32(m["idCodBarras"]),
                        CodigoBarras = m["Codigo"] as string,
                        Medida = m["idMedida"] as string,
                        Fator = m["Fator"] == DBNull.Value ? 1 : Convert.ToDouble(m["Fator"]),
                        Desconto = m["Desconto"] == DBNull.Value ? 0 : Convert.ToDouble(m["Desconto"])
                    }).ToList()
                };
            }).ToList();
        }

        /// <summary>
        /// Stores the highest of both versions over every sent item. Because the query uses a
        /// strict "&gt;", the item holding that date is not sent again until it changes.
        /// </summary>
        public static void AtualizarRowVersionItens(Conexoes conexao, List<ItensAPI> dados)
            => GravarVersao(conexao, "Itens", dados?.Select(x => Math.Max(x.RowVerI, x.RowVerIE)).DefaultIfEmpty(0).Max() ?? 0);

        /// <summary>Marca os itens do atendimento como alterados, para irem na próxima sincronização.</summary>
        public static void IntegrarItensAPI(Conexoes conexao, long idAtendimento)
            => Executar(conexao, "UPDATE ItensEmitente SET Atualizacao = GETDATE() WHERE idItem IN (SELECT idItem FROM AtendimentosItens WHERE idAtendimento = @idAtendimento)",
                P("@idAtendimento", idAtendimento));

        #endregion

        #region Tabelas de preço

        /// <summary>
        /// Lists every price table with all its items on each call, whatever the flag.
        /// </summary>
        public static List<TabelaPrecosAPI> ListaTabelaPrecosAPI(Conexoes conexao, bool somentealterados)
        {
            string cnpj = CnpjEmpresa(conexao);
            DataTable tabelas = Consultar(conexao, "SELECT idTabelaPreco, Descricao, UsaCustoMedio FROM TabelaPreco ORDER BY idTabelaPreco");
            // Prices of all tables are read once and then split per table with DataTable.Select.
            DataTable itens = Consultar(conexao, "SELECT idTabelaPreco, idItem, Preco FROM TabelaPrecoItens");
            // Each table and item in one call gets the same version, the current time. Storing it
            // therefore only records when the last full send happened.
            long versao = DateTime.Now.Ticks;
            // Each price item's IdGenoma is its table's id, not an id of its own.
            return tabelas.Rows.Cast<DataRow>().Select(t => new TabelaPrecosAPI
            {
                IdGenoma = Convert.ToInt32(t["idTabelaPreco"]),
                Descricao = t["Descricao"].ToString(),
                UsaCustoMedio = t["UsaCustoMedio"] != DBNull.Value && Convert.ToBoolean(t["UsaCustoMedio"]),
                Cnpj = cnpj,
                RowVer = versao,
                Items = itens.Select($"idTabelaPreco = {t["idTabelaPreco"]}").Select(i => new TabelaPrecoItem
                {
                    IdGenoma = Convert.ToInt32(i["idTabelaPreco"]),
                    ProdutoIdGenoma = Convert.ToInt64(i["idItem"]),
                    Preco = i["Preco"] == DBNull.Value ? 0 : Convert.ToDecimal(i["Preco"]),
                    RowVer = versao
                }).ToList()
            }).ToList();
        }

        /// <summary>
        /// The largest RowVer in the list is the shared DateTime.Now of its listing call.
        /// </summary>
        public static void AtualizarRowVersionTabelaPrecos(Conexoes conexao, List<TabelaPrecosAPI> dados)
            => GravarVersao(conexao, "TabelaPreco", dados?.Select(x => x.RowVer).DefaultIfEmpty(0).Max() ?? 0);

        #endregion

        #region Pessoas

        /// <summary>
        /// Lists the active persons with their active addresses, all under the default emitter's
        /// CNPJ.
        /// </summary>
        public static List<PessoasAPI> ListaPessoasAPI(Conexoes conexao, bool somente_alterados = false)
        {
            DateTime desde = somente_alterados ? UltimaSincronizacao(conexao, "Pessoas") : DateTime.MinValue;
            string cnpj = CnpjEmpresa(conexao);
            // A null Atualizacao counts as 1900-01-02 while desde is raised to at least
            // 1900-01-01. So persons without a date pass on a full listing or before the first
            // sync, and fail once any version has been stored.
            DataTable dt = Consultar(conexao,
                "SELECT idPessoa, Pessoa, Nome, Fantasia, Contato, Email, TelefoneRes, TelefoneCom, Celular, CPFCNPJ, Nascimento, Obs, xFuncionario, Atualizacao FROM Pessoas " +
                "WHERE COALESCE(Inativo, 0) = 0 AND COALESCE(Atualizacao, '1900-01-02') > @desde ORDER BY idPessoa",
                P("@desde", desde < new DateTime(1900, 1, 1) ? new DateTime(1900, 1, 1) : desde));
            // The LEFT JOIN keeps addresses without a city; Cidade and Estado then come as null
            // and IBGE as 0.
            DataTable enderecos = Consultar(conexao,
                "SELECT e.idPessoa, e.idEndereco, e.Logradouro, e.Numero, e.Bairro, c.Descricao AS Cidade, c.idEstado AS Estado, e.CEP, e.Complemento, c.codCidade " +
                "FROM Enderecos e LEFT JOIN Cidades c ON c.idCidade = e.idCidade WHERE COALESCE(e.Inativo, 0) = 0");

            return dt.Rows.Cast<DataRow>().Select(dr =>
            {
                long id = Convert.ToInt64(dr["idPessoa"]);
                // Only the digits of the document are kept: "123.456.789-01" gives 11 digits.
                string doc = Auxiliar.Converter.toNumeros(dr["CPFCNPJ"]?.ToString() ?? string.Empty);
                // More than 11 digits counts as a company: a 14-digit CNPJ does, an 11-digit CPF
                // does not. An empty document gives a natural person.
                bool juridica = doc.Length > 11;
                long versao = Versao(dr["Atualizacao"]);
                // RazaoSocial repeats Nome only for companies. Each address carries the person's
                // version, since addresses have no date of their own.
                return new PessoasAPI
                {
                    IdPessoaGenoma = id,
                    Nome = dr["Nome"].ToString(),
                    RazaoSocial = juridica ? dr["Nome"].ToString() : null,
                    NomeFantasia = dr["Fantasia"] as string,
                    Contato = dr["Contato"] as string,
                    Email = dr["Email"] as string,
                    Telefone = dr["TelefoneRes"] as string,
                    TelefoneComercial = dr["TelefoneCom"] as string,
                    Celular = dr["Celular"] as string,
                    Nascimento = dr["Nascimento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["Nascimento"]),
                    Tipo = juridica ? PessoaTipoEnum.Juridica : PessoaTipoEnum.Fisica,
                    Cpf = juridica ? null : doc,
                    Cnpj = juridica ? doc : null,
                    Observacao = dr["Obs"] as string,
                    Funcionario = dr["xFuncionario"] != DBNull.Value && Convert.ToBoolean(dr["xFuncionario"]),
                    EmpresaCnpj = cnpj,
                    RowVer = versao,
                    Enderecos = enderecos.Select($"idPessoa = {id}").Select(e => new EnderecosAPI
                    {
                        IdPessoaGenoma = id,
                        IdEnderecoGenoma = Convert.ToInt32(e["idEndereco"]),
                        Logradouro = e["Logradouro"] as string,
                        Numero = e["Numero"] as string,
                        Bairro = e["Bairro"] as string,
                        Cidade = e["Cidade"] as string,
                        Estado = e["Estado"] as string,
                        CEP = e["CEP"] as string,
                        Complemento = e["Complemento"] as string,
                        IBGE = e["codCidade"] == DBNull.Value ? 0 : Convert.ToInt32(e["codCidade"]),
                        RowVer = versao
                    }).ToList()
                };
            }).ToList();
        }

        /// <summary>
        /// An empty list stores nothing.
        /// </summary>
        public static void AtualizarRowVersionPessoas(Conexoes conexao, List<PessoasAPI> dados)
            => GravarVersao(conexao, "Pessoas", dados?.Select(x => x.RowVer).DefaultIfEmpty(0).Max() ?? 0);

        /// <summary>
        /// Grava as pessoas vindas da API: sem IdPessoaGenoma (ou com um que não existe) inclui, senão
        /// altera; os endereços vão junto (pela cidade do código IBGE). A resposta traz a última pessoa gravada.
        /// </summary>
        public static RespostaPessoaApi GravarPessoas(Conexoes conexao, List<PessoasAPI> dados)
        {
            // The answer starts as a success and turns to failure only when an exception leaves
            // the loop.
            var resposta = new RespostaPessoaApi { Sucesso = true };
            int emitente = idEmitente(conexao);
            try
            {
                // A null list writes nothing and reports 0 persons.
                foreach (PessoasAPI p in dados ?? new List<PessoasAPI>())
                {
                    // CPFCNPJ wins when filled. Otherwise the document comes from Cnpj or Cpf,
                    // according to Tipo.
                    string doc = !string.IsNullOrEmpty(p.CPFCNPJ) ? p.CPFCNPJ : p.Tipo == PessoaTipoEnum.Juridica ? p.Cnpj : p.Cpf;
                    var parametros = new[]
                    {
                        P("@idPessoa", p.IdPessoaGenoma), P("@idEmitente", emitente), P("@Pessoa", p.Tipo == PessoaTipoEnum.Juridica ? "J" : "F"),
                        P("@Nome", p.Nome ?? p.RazaoSocial), P("@Fantasia", p.NomeFantasia), P("@Contato", p.Contato), P("@Email", p.Email),
                        P("@TelefoneRes", p.Telefone), P("@TelefoneCom", p.TelefoneComercial), P("@Celular", p.Celular), P("@CPFCNPJ", doc),
                        P("@Nascimento", p.Nascimento), P("@Obs", p.Observacao), P("@xFuncionario", p.Funcionario)
                    };
                    // The returned id is written back into p so its addresses and the answer use
                    // it. A new id puts a sequence in the upper digits and the emitter in the
                    // lower four. With a highest idPessoa of 250003 and emitter 3: 250003/10000 =
                    // 25, +1 = 26, giving 260003. New persons enter active and as clients
                    // (xCliente 1).
                    p.IdPessoaGenoma = Convert.ToInt64(Escalar(conexao,
                        "IF @idPessoa > 0 AND EXISTS (SELECT 1 FROM Pessoas WHERE idPessoa = @idPessoa) " +
                        "BEGIN " +
                        "  UPDATE Pessoas SET Pessoa = @Pessoa, Nome = @Nome, Fantasia = @Fantasia, Contato = @Contato, Email = @Email, TelefoneRes = @TelefoneRes, TelefoneCom = @TelefoneCom, " +
                        "    Celular = @Celular, CPFCNPJ = @CPFCNPJ, Nascimento = @Nascimento, Obs = @Obs, xFuncionario = @xFuncionario, Atualizacao = GETDATE() WHERE idPessoa = @idPessoa " +
                        "  SELECT @idPessoa " +
                        "END ELSE BEGIN " +
                        "  DECLARE @novo BIGINT " +
                        "  SELECT @novo = (COALESCE(MAX(idPessoa / 10000), 0) + 1) * 10000 + @idEmitente FROM Pessoas " +
                        "  INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, Fantasia, Contato, Email, TelefoneRes, TelefoneCom, Celular, CPFCNPJ, Nascimento, Obs, xFuncionario, xCliente, Inativo, Cadastro, Atualizacao) " +
                        "  VALUES (@idEmitente, @novo, @Pessoa, @Nome, @Fantasia, @Contato, @Email, @TelefoneRes, @TelefoneCom, @Celular, @CPFCNPJ, @Nascimento, @Obs, @xFuncionario, 1, 0, GETDATE(), GETDATE()) " +
                        "  SELECT @novo " +
                        "END", parametros));

                    // A null address list writes no address.
                    foreach (EnderecosAPI e in p.Enderecos ?? new List<EnderecosAPI>())
                    {
                        // Copies the person id, which may be newly created, onto each address
                        // before it is written.
                        e.IdPessoaGenoma = p.IdPessoaGenoma;
                        // The city is looked up by IBGE code. An update keeps the current city and
                        // UF where the lookup or the state is null. A new address gets the
                        // person's highest idEndereco plus one, type 'U', and xCobranca 1 only
                        // when it is the person's first address. The returned id is written back
                        // into e.
                        e.IdEnderecoGenoma = Convert.ToInt32(Escalar(conexao,
                            "DECLARE @idCidade INT SELECT TOP 1 @idCidade = idCidade FROM Cidades WHERE codCidade = @IBGE " +
                            "IF @idEndereco > 0 AND EXISTS (SELECT 1 FROM Enderecos WHERE idPessoa = @idPessoa AND idEndereco = @idEndereco) " +
                            "BEGIN " +
                            "  UPDATE Enderecos SET Logradouro = @Logradouro, Numero = @Numero, Bairro = @Bairro, CEP = @CEP, Complemento = @Complemento, idCidade = COALESCE(@idCidade, idCidade), idUF = COALESCE(@Estado, idUF) " +
                            "  WHERE idPessoa = @idPessoa AND idEndereco = @idEndereco " +
                            "  SELECT @idEndereco " +
                            "END ELSE BEGIN " +
                            "  DECLARE @novo INT SELECT @novo = COALESCE(MAX(idEndereco), 0) + 1 FROM Enderecos WHERE idPessoa = @idPessoa " +
                            "  INSERT INTO Enderecos (idEndereco, idPessoa, Tipo, xCobranca, Logradouro, Numero, CEP, Complemento, idCidade, Bairro, idUF, Inativo) " +
                            "  VALUES (@novo, @idPessoa, 'U', (CASE WHEN @novo = 1 THEN 1 ELSE 0 END), @Logradouro, @Numero, @CEP, @Complemento, @idCidade, @Bairro, @Estado, 0) " +
                            "  SELECT @novo " +
                            "END",
                            P("@IBGE", e.IBGE), P("@idPessoa", p.IdPessoaGenoma), P("@idEndereco", e.IdEnderecoGenoma), P("@Logradouro", e.Logradouro), P("@Numero", e.Numero),
                            P("@Bairro", e.Bairro), P("@CEP", e.CEP), P("@Complemento", e.Complemento), P("@Estado", e.Estado)));
                    }
                    // After the loop this holds the last person written.
                    resposta.Pessoa = p;
                }
                // The count is the size of the list received.
                resposta.Mensagem = $"{dados?.Count ?? 0} pessoa(s) gravada(s).";
            }
            catch (Exception ex)
            {
                // An exception ends the loop: the persons after the failing one are not written,
                // and the answer carries only its message.
                resposta.Sucesso = false;
                resposta.Mensagem = ex.Message;
            }
            return resposta;
        }

        #endregion

        #region Atendimentos

        /// <summary>
        /// Cancellation wins over closing: a cancelled service that was also invoiced reports
        /// Cancelado. An open one reports Sincronizado.
        /// </summary>
        private static AtendimentoStatus StatusAtendimento(DataRow dr)
        {
            if (dr["DataCancelamento"] != DBNull.Value) return AtendimentoStatus.Cancelado;
            if (dr["DataFatura"] != DBNull.Value || dr["Fechamento"] != DBNull.Value) return AtendimentoStatus.Finalizado;
            return AtendimentoStatus.Sincronizado;
        }

        /// <summary>Situação atual dos atendimentos vindos da API cuja situação mudou desde o último envio.</summary>
        public static UpdateAtendimentoAPI ListaAtendimentosUpdate(Conexoes conexao)
        {
            // Only services linked to an API Id are read; services created locally are never
            // listed.
            DataTable dt = Consultar(conexao,
                "SELECT aa.Id, aa.idAtendimento, aa.Status, a.DataCancelamento, a.DataFatura, a.Fechamento, a.Atualizacao FROM AtendimentosAPI aa JOIN Atendimentos a ON a.idAtendimento = aa.idAtendimento");
            // A service is listed when its stored Status is null or differs from the one computed
            // now. Status is compared as its int value.
            return new UpdateAtendimentoAPI
            {
                EmpresaId = CnpjEmpresa(conexao),
                AtendimentosStatus = dt.Rows.Cast<DataRow>()
                    .Select(dr => new { dr, status = StatusAtendimento(dr) })
                    .Where(x => x.dr["Status"] == DBNull.Value || Convert.ToInt32(x.dr["Status"]) != (int)x.status)
                    .Select(x => new AtendimentosStatusAPI
                    {
                        Id = x.dr["Id"].ToString(),
                        GenomaId = Convert.ToInt64(x.dr["idAtendimento"]),
                        Status = x.status,
                        RowVer = Versao(x.dr["Atualizacao"])
                    }).ToList()
            };
        }

        /// <summary>Registra a situação enviada de cada atendimento.</summary>
        public static void AtualizarRowVersionAtendimentos(Conexoes conexao, List<AtendimentosStatusAPI> dados)
        {
            // Stores the sent status so the next ListaAtendimentosUpdate leaves these services out
            // until their state changes again. A null list does nothing.
            foreach (AtendimentosStatusAPI a in dados ?? new List<AtendimentosStatusAPI>())
                Executar(conexao, "UPDATE AtendimentosAPI SET Status = @Status, Atualizacao = GETDATE() WHERE idAtendimento = @idAtendimento",
                    P("@Status", (int)a.Status), P("@idAtendimento", a.GenomaId));
        }

        /// <summary>
        /// Inclui como atendimento aberto cada atendimento vindo da API que ainda não está na base
        /// (pelo Id da API), com seus itens e totais. A resposta traz o último gravado.
        /// </summary>
        public static RespostaAtendimentoAPI GravarAtendimentos(Conexoes conexao, List<AtendimentosAPI> dados)
        {
            // Every insert of the batch shares one connection and one transaction, so the batch is
            // written whole or not at all.
            var resposta = new RespostaAtendimentoAPI { Sucesso = true };
            int emitente = idEmitente(conexao);
            SqlConnection cn = new SqlConnection(conexao.StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                foreach (AtendimentosAPI a in dados ?? new List<AtendimentosAPI>())
                {
                    // An Id already linked is not inserted again. Its existing id is returned, and
                    // it still counts in the message.
                    SqlCommand existe = new SqlCommand("SELECT idAtendimento FROM AtendimentosAPI WHERE Id = @Id", cn, t);
                    // A null Id is looked up as an empty string.
                    existe.Parameters.AddWithValue("@Id", a.Id ?? string.Empty);
                    object id = existe.ExecuteScalar();
                    if (id != null && id != DBNull.Value) { a.IdGenoma = Convert.ToInt64(id); resposta.Atendimento = a; continue; }

                    // The new id follows the person id scheme: sequence × 10000 + emitter. The
                    // join on a one-row table inserts the service even when no person matches,
                    // copying the person's CPFCNPJ only when one does. Subtotal is TotalP +
                    // TotalS, and the row in AtendimentosAPI links the API Id to the new service.
                    SqlCommand cab = new SqlCommand(
                        "DECLARE @novo BIGINT " +
                        "SELECT @novo = (COALESCE(MAX(idAtendimento / 10000), 0) + 1) * 10000 + @idEmitente FROM Atendimentos " +
                        "INSERT INTO Atendimentos (idEmitente, idAtendimento, Tipo, Abertura, idPessoa, CPFCNPJ, idEndereco, Observacoes, InfoInterna, idResponsavel, TotalP, TotalS, Subtotal, Descontos, Acrescimos, Atualizacao) " +
                        "SELECT @idEmitente, @novo, 'VD', @Abertura, @idPessoa, p.CPFCNPJ, @idEndereco, @Observacao, @InfoInterna, @idResponsavel, @TotalP, @TotalS, @TotalP + @TotalS, @Descontos, @Acrescimos, GETDATE() " +
                        "FROM (SELECT 1 x) u LEFT JOIN Pessoas p ON p.idPessoa = @idPessoa " +
                        "INSERT INTO AtendimentosAPI (Id, idAtendimento, Status, Atualizacao) VALUES (@Id, @novo, @Status, GETDATE()) " +
                        "SELECT @novo", cn, t);
                    cab.Parameters.AddWithValue("@idEmitente", emitente);
                    // A service without an opening date is opened now.
                    cab.Parameters.AddWithValue("@Abertura", a.Abertura == DateTime.MinValue ? DateTime.Now : a.Abertura);
                    // Zero ids for the person, address and responsible user are stored as NULL.
                    cab.Parameters.AddWithValue("@idPessoa", a.IdPessoaGenoma > 0 ? (object)a.IdPessoaGenoma : DBNull.Value);
                    cab.Parameters.AddWithValue("@idEndereco", a.IdEnderecoGenoma > 0 ? (object)a.IdEnderecoGenoma : DBNull.Value);
                    cab.Parameters.AddWithValue("@Observacao", (object)a.Observacao ?? DBNull.Value);
                    cab.Parameters.AddWithValue("@InfoInterna", (object)a.InformacaoInterna ?? DBNull.Value);
                    cab.Parameters.AddWithValue("@idResponsavel", a.UsuarioGenomaId > 0 ? (object)a.UsuarioGenomaId : DBNull.Value);
                    cab.Parameters.AddWithValue("@TotalP", a.TotalProdutos);
                    cab.Parameters.AddWithValue("@TotalS", a.TotalServicos);
                    // Discounts and surcharges of the header are the sums over the items, or 0
                    // when there are no items.
                    cab.Parameters.AddWithValue("@Descontos", a.Itens?.Sum(i => i.Desconto) ?? 0m);
                    cab.Parameters.AddWithValue("@Acrescimos", a.Itens?.Sum(i => i.Acrescimo) ?? 0m);
                    // With no API Id a new GUID is stored, so a later send without Id is never
                    // matched to this service.
                    cab.Parameters.AddWithValue("@Id", a.Id ?? Guid.NewGuid().ToString());
                    // Sincronizado is also what StatusAtendimento gives an open service, so
                    // ListaAtendimentosUpdate skips it until it is cancelled or closed.
                    cab.Parameters.AddWithValue("@Status", (int)AtendimentoStatus.Sincronizado);
                    a.IdGenoma = Convert.ToInt64(cab.ExecuteScalar());

                    // Item numbers start at 1 within each service.
                    int n = 0;
                    foreach (AtendimentosItensAPI item in a.Itens ?? new List<AtendimentosItensAPI>())
                    {
                        n++;
                        // Descriptive and fiscal data are copied from the item registry. Costs are
                        // scaled by the barcode's Fator: a cost of 2.00 with Fator 12 stores
                        // 24.00. When the item or barcode does not exist the SELECT returns no row
                        // and nothing is inserted, with no error.
                        SqlCommand cmd = new SqlCommand(
                            "INSERT INTO AtendimentosItens (idAtendimento, idAtendimentoItem, idItem, idCodBarras, CodBarras, idMedida, Descricao, Quantidade, ValorUnitario, idAtendente, Tipo, Cancelado, " +
                            "  DescontoTotal, AcrescimoTotal, Custo, CustoMedio, Referencia, SKU, NCM, Atualizacao) " +
                            "SELECT @idAtendimento, @n, i.idItem, cb.idCodBarras, cb.Codigo, cb.idMedida, i.Descricao, @Quantidade, @ValorUnitario, @idAtendente, i.Tipo, 0, " +
                            "  @Desconto, @Acrescimo, ie.Custo * cb.Fator, ie.CustoMedio * cb.Fator, i.Referencia, i.SKU, i.NCM, GETDATE() " +
                            "FROM Itens i JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND cb.idCodBarras = @idCodBarras " +
                            "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente WHERE i.idItem = @idItem", cn, t);
                        cmd.Parameters.AddWithValue("@idAtendimento", a.IdGenoma);
                        cmd.Parameters.AddWithValue("@n", n);
                        // Without UnidadeMedida the item id is 0 and the barcode id 1.
                        cmd.Parameters.AddWithValue("@idItem", item.UnidadeMedida?.IdItem ?? 0);
                        cmd.Parameters.AddWithValue("@idCodBarras", item.UnidadeMedida?.IdGenoma ?? 1);
                        cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                        cmd.Parameters.AddWithValue("@ValorUnitario", item.ValorUnitario);
                        cmd.Parameters.AddWithValue("@idAtendente", item.AtendenteId > 0 ? (object)item.AtendenteId : DBNull.Value);
                        cmd.Parameters.AddWithValue("@Desconto", item.Desconto);
                        cmd.Parameters.AddWithValue("@Acrescimo", item.Acrescimo);
                        cmd.Parameters.AddWithValue("@idEmitente", emitente);
                        cmd.ExecuteNonQuery();
                    }
                    // After the loop this holds the last service, new or already linked.
                    resposta.Atendimento = a;
                }
                // Committing happens only after every service and item has been written.
                t.Commit();
                resposta.Mensagem = $"{dados?.Count ?? 0} atendimento(s) gravado(s).";
            }
            catch (Exception ex)
            {
                // The rollback undoes the whole batch, including services written before the
                // failing one.
                t.Rollback();
                resposta.Sucesso = false;
                resposta.Mensagem = ex.Message;
            }
            finally { cn.Close(); }
            // The connection is closed in every case before the answer is returned.
            return resposta;
        }

        #endregion
    }
}
