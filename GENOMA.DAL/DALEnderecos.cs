/*
 * Reads and writes a person's addresses in Enderecos, keyed by idPessoa plus an idEndereco
 * numbered per person. When an incoming address carries the billing flag, inserts and updates
 * first clear the flag on the person's other rows, so writes made here leave one billing address
 * per person. Every read goes through SqlEndereco for the joined region, city, state and country,
 * and through Montar to build the model. The insert overload that takes a connection and
 * transaction also commits or rolls back and closes them, so the caller cannot use either
 * afterwards.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    /// <summary>
    /// Endereços das pessoas (chave idPessoa + idEndereco); o endereço de cobrança é o marcado em
    /// xCobranca. As leituras trazem cidade, UF, país e códigos IBGE/SIAFI.
    /// </summary>
    public class DALEnderecos : DataAccessBaseDB<Enderecos>
    {
        public DALEnderecos() : base() { }

        public DALEnderecos(Conexoes conexao) : base(conexao) { }

        /// <summary>
        /// These helpers run each statement on its own through ComandosSql with this instance's
        /// connection string; Incluir and Alterar build their own SqlCommand instead.
        /// </summary>
        private DataTable Consultar(string sql, params SqlParameter[] p) => ComandosSql.Consultar(StringDeConexao, sql, p);
        private int Executar(string sql, params SqlParameter[] p) => ComandosSql.Executar(StringDeConexao, sql, p);
        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        /// <summary>
        /// Shared SELECT for every read; it ends in a space so callers append WHERE and ORDER BY
        /// directly. The LEFT JOINs keep addresses without region, city or country, and the state
        /// comes from the city when one is set, otherwise from the address's own idUF.
        /// </summary>
        private const string SqlEndereco =
            "SELECT e.*, c.Descricao AS NomeCidade, c.idEstado AS UFCidade, c.codCidade AS codCidadeIBGE, c.SIAFI, uf.codEstado, pa.Descricao AS NomePais, pa.codPais AS codPaisBacen, r.Descricao AS DescricaoRegiao " +
            "FROM Enderecos e " +
            "LEFT JOIN Regioes r ON r.idRegiao = e.idRegiao " +
            "LEFT JOIN Cidades c ON c.idCidade = e.idCidade " +
            "LEFT JOIN Estados uf ON uf.idEstado = COALESCE(c.idEstado, e.idUF) " +
            "LEFT JOIN Paises pa ON pa.idPais = e.idPais ";

        /// <summary>
        /// Builds one Enderecos from a SqlEndereco row: Preencher fills the table's own columns,
        /// then the joined columns fill names and codes, each only when the join found a value.
        /// </summary>
        private static Enderecos Montar(DataRow dr)
        {
            Enderecos e = ComandosSql.Preencher<Enderecos>(dr);
            // A NULL flag reads as false.
            e.Cobranca = dr["xCobranca"] != DBNull.Value && Convert.ToBoolean(dr["xCobranca"]);
            // Regiao is always set, even without a region row; its Descricao is then the empty
            // string that DBNull gives from ToString.
            e.Regiao = new Regioes { idRegiao = e.idRegiao, Descricao = dr["DescricaoRegiao"].ToString() };
            if (dr["NomeCidade"] != DBNull.Value) e.Cidade = dr["NomeCidade"].ToString();
            // With a city, the city's state replaces the stored idUF and also fills Estado, so it
            // wins over the UF typed on the address.
            if (dr["UFCidade"] != DBNull.Value) e.idUF = e.Estado = dr["UFCidade"].ToString();
            if (dr["codEstado"] != DBNull.Value) e.CodUF = Convert.ToInt32(dr["codEstado"]);
            if (dr["NomePais"] != DBNull.Value) e.Pais = dr["NomePais"].ToString();
            if (dr["codPaisBacen"] != DBNull.Value) e.CodPais = Convert.ToInt32(dr["codPaisBacen"]);
            if (dr["codCidadeIBGE"] != DBNull.Value)
            {
                // SIAFI may be NULL or non-numeric; TryParse then leaves 0, so the pair becomes
                // the city code and 0.
                int.TryParse(dr["SIAFI"]?.ToString(), out int siafi);
                // The city code and SIAFI go in as a two-element array through
                // TypeCodigoMunicipio's explicit conversion.
                e.CodCidade = (Modelos.Base.Infraestructure.Types.TypeCodigoMunicipio)new int[] { Convert.ToInt32(dr["codCidadeIBGE"]), siafi };
            }
            return e;
        }

        /// <summary>
        /// Opens its own connection and transaction and hands both to the overload below, which
        /// commits or rolls back and closes them.
        /// </summary>
        public Enderecos Incluir(Enderecos endereco)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            cn.Open();
            return Incluir(endereco, cn, cn.BeginTransaction());
        }

        /// <summary>
        /// Inclui na transação de quem chamou (cadastro da pessoa com o endereço de cobrança) e a
        /// conclui: confirma e fecha a conexão, ou desfaz em caso de erro.
        /// </summary>
        public Enderecos Incluir(Enderecos endereco, SqlConnection cn, SqlTransaction t)
        {
            try
            {
                // One batch: the next idEndereco is the person's highest plus one (existing 1 and
                // 2 give 3, a first address gets 1); with the flag set, the other addresses lose
                // theirs before the insert; a NULL NomeCF takes the person's Nome; the last SELECT
                // returns the new id.
                SqlCommand cmd = new SqlCommand(
                    "DECLARE @idEndereco INT " +
                    "SELECT @idEndereco = COALESCE(MAX(idEndereco), 0) + 1 FROM Enderecos WHERE idPessoa = @idPessoa " +
                    "IF @xCobranca = 1 UPDATE Enderecos SET xCobranca = 0 WHERE idPessoa = @idPessoa " +
                    "INSERT INTO Enderecos (idEndereco, idPessoa, Tipo, xCobranca, Logradouro, Numero, CEP, Complemento, idCidade, Bairro, idUF, idPais, idRegiao, TipoRural, NomeRural, IE, NomeCF, Inativo) " +
                    "VALUES (@idEndereco, @idPessoa, @Tipo, @xCobranca, @Logradouro, @Numero, @CEP, @Complemento, @idCidade, @Bairro, @idUF, @idPais, @idRegiao, @TipoRural, @NomeRural, @IE, COALESCE(@NomeCF, (SELECT Nome FROM Pessoas WHERE idPessoa = @idPessoa)), @Inativo) " +
                    "SELECT @idEndereco", cn, t);
                Parametros(cmd, endereco);
                // ExecuteScalar reads the final SELECT @idEndereco, which becomes the model's key.
                endereco.idEndereco = Convert.ToInt32(cmd.ExecuteScalar());
                // The commit ends the caller's transaction too, and the finally closes its
                // connection, so nothing more can run on either after this call.
                t.Commit();
                return endereco;
            }
            catch (Exception ex)
            {
                t.Rollback();
                // Callers receive a plain Exception carrying only the message, not the original
                // exception type.
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        private static void Parametros(SqlCommand cmd, Enderecos e)
        {
            cmd.Parameters.AddWithValue("@idPessoa", e.idPessoa);
            cmd.Parameters.AddWithValue("@Tipo", (object)e.Tipo ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@xCobranca", e.Cobranca);
            cmd.Parameters.AddWithValue("@Logradouro", (object)e.Logradouro ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Numero", (object)e.Numero ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@CEP", (object)e.CEP ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Complemento", (object)e.Complemento ?? DBNull.Value);
            // Ids of 0 or less go as NULL, so idCidade 0 finds no city in the joins; country and
            // region below follow the same rule.
            cmd.Parameters.AddWithValue("@idCidade", e.idCidade > 0 ? (object)e.idCidade : DBNull.Value);
            cmd.Parameters.AddWithValue("@Bairro", (object)e.Bairro ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@idUF", (object)e.idUF ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@idPais", e.idPais > 0 ? (object)e.idPais : DBNull.Value);
            cmd.Parameters.AddWithValue("@idRegiao", e.idRegiao > 0 ? (object)e.idRegiao : DBNull.Value);
            cmd.Parameters.AddWithValue("@TipoRural", (object)e.TipoRural ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@NomeRural", (object)e.NomeRural ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@IE", (object)e.IE ?? DBNull.Value);
            // A blank name is stored as the person's own name (the documents read NomeCF as their name).
            cmd.Parameters.AddWithValue("@NomeCF", string.IsNullOrWhiteSpace(e.NomeCF) ? DBNull.Value : (object)e.NomeCF);
            cmd.Parameters.AddWithValue("@Inativo", e.Inativo);
        }

        /// <summary>
        /// Both statements run in one batch on a new connection, without a transaction; the flag is
        /// cleared on every other address of the person, never on this one.
        /// </summary>
        public void Alterar(Enderecos endereco)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                SqlCommand cmd = new SqlCommand(
                    "IF @xCobranca = 1 UPDATE Enderecos SET xCobranca = 0 WHERE idPessoa = @idPessoa AND idEndereco <> @idEndereco " +
                    "UPDATE Enderecos SET Tipo = @Tipo, xCobranca = @xCobranca, Logradouro = @Logradouro, Numero = @Numero, CEP = @CEP, Complemento = @Complemento, idCidade = @idCidade, " +
                    "  Bairro = @Bairro, idUF = @idUF, idPais = @idPais, idRegiao = @idRegiao, TipoRural = @TipoRural, NomeRural = @NomeRural, IE = @IE, NomeCF = COALESCE(@NomeCF, (SELECT Nome FROM Pessoas WHERE idPessoa = @idPessoa)), Inativo = @Inativo " +
                    "WHERE idPessoa = @idPessoa AND idEndereco = @idEndereco", cn);
                Parametros(cmd, endereco);
                // Added here because Parametros leaves it out; it picks the row to update and
                // keeps it out of the flag reset.
                cmd.Parameters.AddWithValue("@idEndereco", endereco.idEndereco);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        public void Excluir(long idPessoa, int idEndereco)
            => Executar("DELETE FROM Enderecos WHERE idPessoa = @idPessoa AND idEndereco = @idEndereco", P("@idPessoa", idPessoa), P("@idEndereco", idEndereco));

        /// <summary>
        /// DataInativo gets the server time when inactivating and goes back to NULL when
        /// reactivating.
        /// </summary>
        public void Inativar(long idPessoa, int idEndereco, bool inativo)
            => Executar("UPDATE Enderecos SET Inativo = @Inativo, DataInativo = (CASE WHEN @Inativo = 1 THEN GETDATE() ELSE NULL END) WHERE idPessoa = @idPessoa AND idEndereco = @idEndereco",
                P("@Inativo", inativo), P("@idPessoa", idPessoa), P("@idEndereco", idEndereco));

        /// <summary>
        /// Every address of the person, active or not, in idEndereco order.
        /// </summary>
        public List<Enderecos> ListaEnderecos(long idPessoa)
            => Consultar(SqlEndereco + "WHERE e.idPessoa = @idPessoa ORDER BY e.idEndereco", P("@idPessoa", idPessoa)).Rows.Cast<DataRow>().Select(Montar).ToList();

        /// <summary>somenteAtivos deixa de fora os endereços inativos.</summary>
        public List<Enderecos> EnderecosPorPessoa(long idPessoa, bool somenteAtivos)
            => Consultar(SqlEndereco + "WHERE e.idPessoa = @idPessoa" + (somenteAtivos ? " AND COALESCE(e.Inativo, 0) = 0" : string.Empty) + " ORDER BY e.xCobranca DESC, e.idEndereco",
                P("@idPessoa", idPessoa)).Rows.Cast<DataRow>().Select(Montar).ToList();

        /// <summary>Com idEndereco 0, o endereço de cobrança da pessoa (ou o primeiro, se nenhum estiver marcado).</summary>
        public Enderecos Exibir(long idPessoa, int idEndereco = 0)
        {
            // Without an idEndereco, ordering by xCobranca DESC puts the flagged address first,
            // then the lowest idEndereco, so the first row is the billing address or the oldest
            // one.
            DataTable dt = idEndereco > 0
                ? Consultar(SqlEndereco + "WHERE e.idPessoa = @idPessoa AND e.idEndereco = @idEndereco", P("@idPessoa", idPessoa), P("@idEndereco", idEndereco))
                : Consultar(SqlEndereco + "WHERE e.idPessoa = @idPessoa ORDER BY e.xCobranca DESC, e.idEndereco", P("@idPessoa", idPessoa));
            // null when the person has no matching address.
            return dt.Rows.Count > 0 ? Montar(dt.Rows[0]) : null;
        }

        /// <summary>Pessoas com endereço que atende ao filtro da tela (" and ..." sobre as colunas de Enderecos).</summary>
        public List<long> RetorneIdPessoaPorEndereco(string filtro)
            => Consultar($"SELECT DISTINCT e.idPessoa FROM Enderecos e LEFT JOIN Cidades c ON c.idCidade = e.idCidade WHERE 1 = 1 {filtro}")
                .Rows.Cast<DataRow>().Select(dr => Convert.ToInt64(dr["idPessoa"])).ToList();

        /// <summary>Endereços (com cidade, UF e país) que atendem às condições.</summary>
        public IEnumerable<Enderecos> ExibirEnderecosCompleto(params IWhereCollection<Enderecos>[] where)
        {
            // The Exibir overload taking the where collections picks the keys; those rows are then
            // read again through SqlEndereco so the joined names and codes get filled.
            var chaves = Exibir(where).Select(x => new { x.idPessoa, x.idEndereco }).ToList();
            // No keys returns at once instead of building an empty WHERE.
            if (!chaves.Any()) return Enumerable.Empty<Enderecos>();
            // Keys go inline as numbers; two keys give "(e.idPessoa = 5 AND e.idEndereco = 1) OR
            // (e.idPessoa = 7 AND e.idEndereco = 2)".
            string condicao = string.Join(" OR ", chaves.Select(k => $"(e.idPessoa = {k.idPessoa} AND e.idEndereco = {k.idEndereco})"));
            return Consultar(SqlEndereco + $"WHERE {condicao} ORDER BY e.idPessoa, e.idEndereco").Rows.Cast<DataRow>().Select(Montar).ToList();
        }

        /// <summary>Endereços de cobrança ativos das pessoas.</summary>
        public IEnumerable<Enderecos> ExibirEnderecoCobranca(IEnumerable<Pessoas> pessoas)
        {
            // A null list gives an empty one and duplicate people collapse; no ids means no query.
            var ids = pessoas?.Select(p => p.idPessoa).Distinct().ToList() ?? new List<long>();
            if (!ids.Any()) return Enumerable.Empty<Enderecos>();
            // Only flagged and active addresses; a person with no flagged address gets no row
            // here, unlike Exibir's fallback to the first address.
            return Consultar(SqlEndereco + $"WHERE e.idPessoa IN ({string.Join(", ", ids)}) AND e.xCobranca = 1 AND COALESCE(e.Inativo, 0) = 0 ORDER BY e.idPessoa, e.idEndereco")
                .Rows.Cast<DataRow>().Select(Montar).ToList();
        }
    }
}
