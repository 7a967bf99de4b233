/*
 * Reads and writes items (Itens), their per-emitter rows (ItensEmitente), barcode units
 * (ItensCodBarras), similar-item pairs, stock movements, price and cost history, inventory exports
 * and reports. Reads and per-emitter writes mostly use the default emitter from idEmitentePadrao,
 * and ItensEmitente quantities are kept in the unit of factor 1, so barcode-level reads multiply
 * or divide by Fator. Price and cost changes follow one pattern: PrecosCustos snapshots the old
 * values, the UPDATE runs, then RegistrarAlteracoes logs the differences. Writes touching stock or
 * price end with APIEstoque_AtualizaProduto. Batch changes take the screen's filter through
 * Filtro.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Itens (produtos e serviços): cadastro, códigos de barras, estoque por emitente (ItensEmitente),
    /// alterações em lote pelo filtro da tela (fragmento " and ..."), inventário e relatórios.
    /// </summary>
    public partial class DALItens : DataAccessBaseDB<Itens>
    {
        public DALItens() : base() { }

        public DALItens(Conexoes conexao) : base(conexao) { }

        #region Auxiliares

        /// <summary>
        /// 0 when no default emitter is set; the per-emitter queries then find no rows for it.
        /// </summary>
        private static int idEmitentePadrao => Util.EmitentePadrao?.idEmitente ?? 0;

        /// <summary>
        /// These wrappers run each statement on its own through ComandosSql with this instance's
        /// connection string; anything needing a transaction builds its own SqlCommand.
        /// </summary>
        private DataTable Consultar(string sql, params SqlParameter[] parametros) => ComandosSql.Consultar(StringDeConexao, sql, parametros);

        private int Executar(string sql, params SqlParameter[] parametros) => ComandosSql.Executar(StringDeConexao, sql, parametros);

        private object Escalar(string sql, params SqlParameter[] parametros) => ComandosSql.Escalar(StringDeConexao, sql, parametros);

        private static SqlParameter P(string nome, object valor) => ComandosSql.P(nome, valor);

        private static T Preencher<T>(DataRow dr) where T : new() => ComandosSql.Preencher<T>(dr);

        /// <summary>Filtro da tela como continuação de "WHERE 1 = 1": " and ..." segue como está; "WHERE ..." vira " AND (...)".</summary>
        private static string Filtro(string filtro)
        {
            // A null or blank filter adds nothing.
            if (string.IsNullOrWhiteSpace(filtro)) return string.Empty;
            string f = filtro.Trim();
            // "WHERE Tipo = 9" becomes " AND (Tipo = 9)", with Substring(6) dropping the keyword;
            // "and Tipo = 9" becomes " and Tipo = 9", the leading space restored after Trim.
            return f.StartsWith("WHERE ", StringComparison.OrdinalIgnoreCase) ? " AND (" + f.Substring(6) + ")" : " " + f;
        }

        /// <summary>Colunas de Itens gravadas por Incluir/Alterar (a chave e as datas ficam de fora).</summary>
        private static readonly string[] CamposItens =
        {
            "idEmitente", "idGrupo", "idGenero", "idCarcaca", "Descricao", "InformacaoAdicional", "Observacoes", "Sugerir", "LocalItem",
            "ControlaQtdMinima", "qtdMinima", "qtdMaxima", "InformacoesTinta", "Custo", "CustoMedio", "PrecoMinimo", "Preco", "Inativo",
            "IAT", "IPPT", "Tipo", "NCM", "CEST", "Referencia", "SKU", "pesoLiquido", "pesoBruto", "usaSerie", "usaKit", "xIndustrializado",
            "ProdutoManipulado", "QtdProduzir", "usaGrade", "aliquotaInterna", "ALIQT_ISS", "SITTRIBISS", "listaServico", "cnaeServico",
            "DescontoMaximo", "Perecivel", "Validade", "ValidadeDias", "idMarca", "MargemLucro", "MargemLucroRef", "MargemLucroManter",
            "idTabelaA", "idTabelaB", "MOD_BC_ICMS", "ALIQT_ICMS", "P_RED_BC_ICMS", "P_BC_OPE_PRO", "MOD_BC_ICMS_ST", "P_RED_BC_ICMS_ST",
            "P_MARG_VAL_ADIC_ICMS_ST", "ALIQT_ICMS_ST", "MOTIVO_DESON_ICMS", "UF_ICMS_ST_DEVID_OPER", "COM_PART_ICMS_INTER_UF",
            "ICMSST_DEVID_UF", "ALIQT_APLIC_CALC_CREDITO", "SITTRIBPIS", "TipoCalculoPIS", "PAliquotaPIS", "VAliquotaPIS", "TipoCalculoPISST",
            "PAliquotaPISST", "VAliquotaPISST", "SITTRIBCOFINS", "TipoCalculoCOFINS", "PAliquotaCOFINS", "VAliquotaCOFINS",
            "TipoCalculoCOFINSST", "PAliquotaCOFINSST", "VAliquotaCOFINSST", "Comissao_a", "Comissao_t", "CFOP_DE", "CFOP_FE", "CFOP_EX",
            "CFOP_DE_Entrada", "CFOP_FE_Entrada", "CFOP_EX_Entrada", "idTabelaACompra", "idTabelaBCompra", "AliquotaICMSCompra",
            "CSTIPICompra", "CSTPISCompra", "AliquotaPISCompra", "CSTCOFINSCompra", "AliquotaCOFINSCompra", "UsaPauta", "ValPauta",
            "codServico", "pFCP", "xCombustivel", "cProdANP", "DescANP", "pGLP", "pGNn", "pGNi", "vPart", "unidTrib", "qtdTrib", "CODIF",
            "indImport", "cUFOrig", "xSolInfAdic", "xCodNFe", "cProd", "xRetorno", "xDestacar", "SITTRIBIPI", "ClasseEnquadIPI",
            "CodEnquadIPI", "AliquotaIPI", "xImpTicket", "xVeiculo"
        };

        /// <summary>
        /// A tributação do cadastro que a NFC-e (DALDocumentosFiscais.MontarSQLInserirDocumentoFiscalItens) e o
        /// Sintegra leem por emitente, em ItensEmitente: gravada junto com o item, em todos os emitentes.
        /// </summary>
        private static readonly string SqlTributacaoEmitente = "UPDATE ItensEmitente SET " + string.Join(", ", new[]
        {
            "CFOP_DE", "idTabelaA", "idTabelaB", "MOD_BC_ICMS", "ALIQT_ICMS", "P_RED_BC_ICMS", "P_BC_OPE_PRO", "MOTIVO_DESON_ICMS", "MOD_BC_ICMS_ST",
            "P_RED_BC_ICMS_ST", "P_MARG_VAL_ADIC_ICMS_ST", "ALIQT_ICMS_ST", "COM_PART_ICMS_INTER_UF", "ICMSST_DEVID_UF", "UsaPauta", "ValPauta",
            "SITTRIBPIS", "TipoCalculoPIS", "PAliquotaPIS", "VAliquotaPIS", "TipoCalculoPISST", "PAliquotaPISST", "VAliquotaPISST", "SITTRIBCOFINS",
            "TipoCalculoCOFINS", "PAliquotaCOFINS", "TipoCalculoCOFINSST", "PAliquotaCOFINSST", "VAliquotaCOFINSST", "ALIQT_ISS", "SITTRIBIPI",
            "ClasseEnquadIPI", "CodEnquadIPI", "AliquotaIPI"
        }.Select(c => c + " = @" + c)) + " WHERE idItem = @idItem";

        /// <summary>
        /// Looks up each CamposItens name as an Itens property by reflection, so each name must
        /// match a property exactly; a name without a property yields a null value. These
        /// parameters also feed SqlTributacaoEmitente, whose column names are all in CamposItens.
        /// </summary>
        private static List<SqlParameter> ParametrosItem(Itens item)
        {
            var lista = new List<SqlParameter>();
            foreach (string campo in CamposItens)
            {
                object valor = typeof(Itens).GetProperty(campo)?.GetValue(item);
                lista.Add(P("@" + campo, valor));
            }
            return lista;
        }

        private static void ParametroFoto(SqlCommand cmd, Itens item)
        {
            // Size -1 makes the parameter varbinary(max); no image stores NULL.
            if (item.Foto == null)
                cmd.Parameters.Add("@Foto", SqlDbType.VarBinary, -1).Value = DBNull.Value;
            else
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // The image is always written as PNG, whatever format it was loaded in.
                    item.Foto.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    cmd.Parameters.Add("@Foto", SqlDbType.VarBinary, -1).Value = ms.ToArray();
                }
            }
        }

        /// <summary>Preço, custo e custo médio dos itens (idItem IN itens) no emitente padrão antes de uma alteração, para RegistrarAlteracoes.</summary>
        private DataTable PrecosCustos(string itens, params SqlParameter[] parametros)
            => Consultar($"SELECT idItem, Preco, Custo, CustoMedio FROM ItensEmitente WHERE idEmitente = @idEmitenteAlteracao AND idItem IN ({itens})",
                parametros.Concat(new[] { P("@idEmitenteAlteracao", idEmitentePadrao) }).ToArray());

        /// <summary>Grava em ItensAlteracoes, com os valores de antes e de depois, cada item cujo preço, custo ou custo médio mudou desde PrecosCustos.</summary>
        private void RegistrarAlteracoes(DataTable antes)
        {
            // For each snapshot row, one INSERT…SELECT reads the current default-emitter row and
            // compares it with the old values passed as @Preco, @Custo and @CustoMedio; NULLs
            // count as 0.
            string[] colunas = { "Preco", "Custo", "CustoMedio" };
            // Each flag is 1 when the column differs from its old value; the WHERE sums the three,
            // so an item with no change writes no row. Example: old Preco 10, now 12, costs
            // unchanged: flags 1, 0, 0, sum 1, logged with PrecoOld 10 and PrecoNew 12.
            Func<string, string> alterou = c => $"(CASE WHEN COALESCE({c}, 0) <> COALESCE(@{c}, 0) THEN 1 ELSE 0 END)";
            foreach (DataRow dr in antes.Rows)
                Executar("INSERT INTO ItensAlteracoes (Data, idItem, idEmitente, " + string.Join(", ", colunas.Select(c => $"{c}Old, {c}New, {c}Alteracao")) + ") " +
                         "SELECT GETDATE(), idItem, idEmitente, " + string.Join(", ", colunas.Select(c => $"@{c}, {c}, {alterou(c)}")) + " FROM ItensEmitente " +
                         "WHERE idItem = @idItem AND idEmitente = @idEmitente AND " + string.Join(" + ", colunas.Select(alterou)) + " > 0",
                    P("@idItem", dr["idItem"]), P("@idEmitente", idEmitentePadrao), P("@Preco", dr["Preco"]), P("@Custo", dr["Custo"]), P("@CustoMedio", dr["CustoMedio"]));
        }

        #endregion

        #region Cadastro

        /// <summary>
        /// The item, its emitter rows and its barcodes go in one transaction; related codes,
        /// composition, tax settings and the API call run after the commit, so an error there
        /// leaves the item saved.
        /// </summary>
        public Itens Incluir(Itens item)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // An item without an emitter is recorded as created by the default one, and that
                // id also shapes the new idItem.
                if (item.idEmitente <= 0) item.idEmitente = idEmitentePadrao;

                StringBuilder sql = new StringBuilder();
                sql.AppendLine("DECLARE @idItem BIGINT");
                // New ids step by 10000 plus the creating emitter's id, with integer division on
                // BIGINT: a highest idItem of 30002 gives 30002 / 10000 = 3, so for @idEmitente 1
                // the new id is (3 + 1) * 10000 + 1 = 40001.
                sql.AppendLine("SELECT @idItem = (COALESCE(MAX(idItem / 10000), 0) + 1) * 10000 + @idEmitente FROM Itens");
                sql.AppendLine("INSERT INTO Itens (idItem, Foto, Cadastro, Atualizacao, Quantidade, " + string.Join(", ", CamposItens) + ")");
                sql.AppendLine("VALUES (@idItem, @Foto, GETDATE(), GETDATE(), @Quantidade, " + string.Join(", ", CamposItens.Select(c => "@" + c)) + ")");
                // One ItensEmitente row per emitter, all with the same prices, costs and settings;
                // only the creating emitter gets @Quantidade as stock and as EstoqueInicial, the
                // others start at 0.
                sql.AppendLine("INSERT INTO ItensEmitente (idItem, idEmitente, Preco, Custo, CustoMedio, Quantidade, EstoqueInicial, Inativo, Comissao_a, Comissao_t, LocalItem, MargemLucro, MargemLucroRef, MargemLucroManter, DescontoMaximo, Atualizacao)");
                sql.AppendLine("SELECT @idItem, e.idEmitente, @Preco, @Custo, @CustoMedio, (CASE WHEN e.idEmitente = @idEmitente THEN @Quantidade ELSE 0 END), (CASE WHEN e.idEmitente = @idEmitente THEN @Quantidade ELSE 0 END), @Inativo, @Comissao_a, @Comissao_t, @LocalItem, @MargemLucro, @MargemLucroRef, @MargemLucroManter, @DescontoMaximo, GETDATE() FROM Emitentes e");
                // Copies the tax columns into the emitter rows the statement above has just
                // created.
                sql.AppendLine(SqlTributacaoEmitente);
                sql.AppendLine("SELECT @idItem");

                SqlCommand cmd = new SqlCommand(sql.ToString(), cn, t);
                cmd.Parameters.AddRange(ParametrosItem(item).ToArray());
                // Added apart because Quantidade is not one of CamposItens, which is also why
                // Alterar never changes stock.
                cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                ParametroFoto(cmd, item);
                // ExecuteScalar reads the final SELECT @idItem.
                item.idItem = Convert.ToInt64(cmd.ExecuteScalar());

                // Inside the same transaction and after the insert, since each barcode row needs
                // the new idItem.
                GravarCodBarras(item, cn, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }

            // Runs after GravarCodBarras has put IdItem and IdCodBarras on every related code,
            // which this call writes.
            new DALItensCodBarrasRelacionados().Alterar(item);
            GravarComposicao(item);
            // Needs idItem already known, since every setting is stamped with it.
            GravarReformaTributaria(item);
            APIEstoque_AtualizaProduto(item.idItem);
            return item;
        }

        public void Alterar(Itens item)
        {
            // The snapshot is taken before the transaction so RegistrarAlteracoes can compare with
            // it after the commit.
            DataTable antes = PrecosCustos("@idItem", P("@idItem", item.idItem));
            SqlConnection cn = new SqlConnection(StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                StringBuilder sql = new StringBuilder();
                // Every CamposItens column is overwritten from the model, so fields the caller
                // left unset are written as they stand.
                sql.AppendLine("UPDATE Itens SET Foto = @Foto, Atualizacao = GETDATE(), " + string.Join(", ", CamposItens.Select(c => c + " = @" + c)));
                sql.AppendLine("WHERE idItem = @idItem");
                sql.AppendLine("UPDATE ItensEmitente SET Preco = @Preco, Custo = @Custo, CustoMedio = @CustoMedio, Inativo = @Inativo, Comissao_a = @Comissao_a, Comissao_t = @Comissao_t,");
                sql.AppendLine("    LocalItem = @LocalItem, MargemLucro = @MargemLucro, MargemLucroRef = @MargemLucroRef, MargemLucroManter = @MargemLucroManter, DescontoMaximo = @DescontoMaximo, Atualizacao = GETDATE()");
                // Prices, costs and the other per-emitter values change for the default emitter
                // only; the tax copy below goes to every emitter of the item.
                sql.AppendLine("WHERE idItem = @idItem AND idEmitente = @idEmitentePadrao");
                sql.AppendLine(SqlTributacaoEmitente);

                SqlCommand cmd = new SqlCommand(sql.ToString(), cn, t);
                cmd.Parameters.AddRange(ParametrosItem(item).ToArray());
                cmd.Parameters.AddWithValue("@idItem", item.idItem);
                cmd.Parameters.AddWithValue("@idEmitentePadrao", idEmitentePadrao);
                ParametroFoto(cmd, item);
                cmd.ExecuteNonQuery();

                GravarCodBarras(item, cn, t);
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }

            // Runs after the commit, so the comparison sees the saved values.
            RegistrarAlteracoes(antes);
            new DALItensCodBarrasRelacionados().Alterar(item);
            GravarComposicao(item);
            GravarReformaTributaria(item);
            APIEstoque_AtualizaProduto(item.idItem);
        }

        /// <summary>Regrava as unidades de medida (códigos de barras) do item: as que saíram da lista são apagadas.</summary>
        private void GravarCodBarras(Itens item, SqlConnection cn, SqlTransaction t)
        {
            // A null list leaves the barcodes untouched, while an empty list deletes them all.
            if (item.ListaItensCodBarras == null) return;

            // Deletes the item's rows whose idCodBarras is not in the list: with 1 and 3 kept, row
            // 2 goes. Entries with idCodBarras 0 are new and are inserted in the loop.
            SqlCommand del = new SqlCommand("DELETE FROM ItensCodBarras WHERE idItem = @idItem" +
                (item.ListaItensCodBarras.Any(x => x.idCodBarras > 0) ? " AND idCodBarras NOT IN (" + string.Join(", ", item.ListaItensCodBarras.Where(x => x.idCodBarras > 0).Select(x => x.idCodBarras)) + ")" : string.Empty), cn, t);
            del.Parameters.AddWithValue("@idItem", item.idItem);
            del.ExecuteNonQuery();

            foreach (ItensCodBarras cb in item.ListaItensCodBarras)
            {
                cb.idItem = item.idItem;
                // The returned id replaces the model's, so new entries learn the id the database
                // gave them.
                cb.idCodBarras = GravarCodBarras(cb, cn, t);
                // Related codes get the final ids here, before DALItensCodBarrasRelacionados
                // writes them.
                cb.ItensCodBarrasRelacionados?.ToList().ForEach(r => { r.IdItem = cb.idItem; r.IdCodBarras = cb.idCodBarras; });
            }
        }

        /// <summary>
        /// Grava a unidade de medida: altera a que já existe (idCodBarras do item) ou inclui com o
        /// próximo idCodBarras do item e o próximo idAuxiliar geral. Devolve o idCodBarras.
        /// </summary>
        private static int GravarCodBarras(ItensCodBarras cb, SqlConnection cn, SqlTransaction t)
        {
            SqlCommand existe = new SqlCommand("SELECT COUNT(1) FROM ItensCodBarras WHERE idItem = @idItem AND idCodBarras = @idCodBarras", cn, t);
            existe.Parameters.AddWithValue("@idItem", cb.idItem);
            existe.Parameters.AddWithValue("@idCodBarras", cb.idCodBarras);
            // Updates only when the id is positive and its row still exists; the && skips the
            // count query for id 0. A positive id whose row is gone is inserted under a new id.
            if (cb.idCodBarras > 0 && Convert.ToInt32(existe.ExecuteScalar()) > 0)
            {
                SqlCommand upd = new SqlCommand("UPDATE ItensCodBarras SET Codigo = @Codigo, idMedida = @idMedida, Desconto = @Desconto, Fator = @Fator, Inativo = @Inativo, Fracao = @Fracao, " +
                                                "Venda = @Venda, CRI = @CRI, VendaMultipla = @VendaMultipla WHERE idItem = @idItem AND idCodBarras = @idCodBarras", cn, t);
                ParametrosCodBarras(upd, cb);
                upd.ExecuteNonQuery();
                return cb.idCodBarras;
            }
            // idCodBarras is the item's highest plus one (codes 1 and 2 give 3) and idAuxiliar the
            // highest in the whole table plus one; inserts also stamp Itens.DtCodBarras, and the
            // final SELECT returns the new id as the item's maximum.
            SqlCommand ins = new SqlCommand(
                "INSERT INTO ItensCodBarras (Codigo, idCodBarras, idItem, idMedida, Desconto, Fator, Inativo, Fracao, Venda, CRI, idAuxiliar, VendaMultipla) " +
                "SELECT @Codigo, (SELECT COALESCE(MAX(idCodBarras), 0) + 1 FROM ItensCodBarras WHERE idItem = @idItem), @idItem, @idMedida, @Desconto, @Fator, @Inativo, @Fracao, @Venda, @CRI, " +
                "(SELECT COALESCE(MAX(idAuxiliar), 0) + 1 FROM ItensCodBarras), @VendaMultipla; " +
                "UPDATE Itens SET DtCodBarras = GETDATE() WHERE idItem = @idItem; " +
                "SELECT MAX(idCodBarras) FROM ItensCodBarras WHERE idItem = @idItem", cn, t);
            ParametrosCodBarras(ins, cb);
            return Convert.ToInt32(ins.ExecuteScalar());
        }

        private static void ParametrosCodBarras(SqlCommand cmd, ItensCodBarras cb)
        {
            cmd.Parameters.AddWithValue("@idItem", cb.idItem);
            cmd.Parameters.AddWithValue("@idCodBarras", cb.idCodBarras);
            // Blank codes are stored as NULL.
            cmd.Parameters.AddWithValue("@Codigo", string.IsNullOrWhiteSpace(cb.Codigo) ? DBNull.Value : (object)cb.Codigo);
            cmd.Parameters.AddWithValue("@idMedida", (object)cb.idMedida ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Desconto", cb.Desconto);
            cmd.Parameters.AddWithValue("@Fator", cb.Fator);
            cmd.Parameters.AddWithValue("@Inativo", cb.Inativo);
            cmd.Parameters.AddWithValue("@Fracao", cb.Fracao);
            cmd.Parameters.AddWithValue("@Venda", cb.Venda);
            cmd.Parameters.AddWithValue("@CRI", cb.CRI);
            cmd.Parameters.AddWithValue("@VendaMultipla", cb.VendaMultipla);
        }

        private void GravarComposicao(Itens item)
        {
            // A null table means there is no composition to write, so nothing is saved.
            if (item.DtComposicao == null) return;
            DALItensComposicao dalComposicao = new DALItensComposicao();
            dalComposicao.GravarComposicao(item.DtComposicao, item.idItem, item.xIndustrializado);
        }

        /// <summary>As configurações de IBS/CBS por modelo de DF-e que a tela anotou para o item.</summary>
        private static void GravarReformaTributaria(Itens item)
        {
            if (item.ReformaTributaria == null) return;
            // Every setting gets the item's id and emitter before the save.
            item.ReformaTributaria.ForEach(rt => { rt.idItem = item.idItem; rt.idEmitente = item.idEmitente; });
            ReformaTributaria.DALItensEmitenteRT.Gravar(item.ReformaTributaria);
        }

        public void Excluir(long idItem)
        {
            // One transaction: an item the database refuses to delete (in use) keeps its units, prices and stock.
            SqlConnection cn = new SqlConnection(StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // Children go first: compositions where the item is the main one, related codes,
                // barcodes, per-emitter rows, and the item last.
                new SqlCommand("DELETE FROM ItensComposicao WHERE idPrincipal = @idItem; " +
                               "DELETE FROM ItensCodBarrasRelacionados WHERE idItem = @idItem; " +
                               "DELETE FROM ItensCodBarras WHERE idItem = @idItem; " +
                               "DELETE FROM ItensEmitente WHERE idItem = @idItem; " +
                               "DELETE FROM Itens WHERE idItem = @idItem;", cn, t) { Parameters = { P("@idItem", idItem) } }.ExecuteNonQuery();
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        public void AlterarReferencia(long idItem, string Referencia)
            => Executar("UPDATE Itens SET Referencia = @Referencia, Atualizacao = GETDATE() WHERE idItem = @idItem", P("@Referencia", Referencia), P("@idItem", idItem));

        /// <summary>
        /// Acerta o estoque do item no emitente para a quantidade informada e registra o acerto
        /// (ItensQtdManual) com a diferença.
        /// </summary>
        public void AlterarQuantidade(long idItem, decimal Quantidade, int idEmitente, long idPessoa, string Obs, int idAjust)
        {
            // Reads the current stock before it is overwritten; no ItensEmitente row counts as 0.
            decimal atual = Convert.ToDecimal(Escalar("SELECT COALESCE(Quantidade, 0) FROM ItensEmitente WHERE idItem = @idItem AND idEmitente = @idEmitente",
                P("@idItem", idItem), P("@idEmitente", idEmitente)) ?? 0m);

            // Sets the stock to the given value rather than adding to it.
            Executar("UPDATE ItensEmitente SET Quantidade = @Quantidade, Atualizacao = GETDATE() WHERE idItem = @idItem AND idEmitente = @idEmitente",
                P("@Quantidade", Quantidade), P("@idItem", idItem), P("@idEmitente", idEmitente));

            // The log holds the difference: 10 in stock set to 7 logs -3. An idAjust of 5 appends
            // " (ajuste 5)" to Obs and marks the entry as not manual.
            new DALItensQtdManual().Incluir(new ItensQtdManual
            {
                idEmitente = idEmitente,
                idItem = idItem,
                idPessoa = idPessoa,
                Quantidade = Quantidade - atual,
                Obs = idAjust > 0 ? $"{Obs} (ajuste {idAjust})".Trim() : Obs,
                xManual = idAjust <= 0
            });

            // Posts the item's new stock to the API when it is in use.
            APIEstoque_AtualizaProduto(idItem);
        }

        #endregion

        #region Alterações em lote (filtro da tela: " and ...")

        /// <summary>
        /// Returns true for any non-negative count, including zero rows matched; the filter applies
        /// to Itens columns after WHERE 1 = 1.
        /// </summary>
        private bool AlterarLote(string atribuicoes, string filtro, params SqlParameter[] parametros)
            => Executar($"UPDATE Itens SET {atribuicoes}, Atualizacao = GETDATE() WHERE 1 = 1{Filtro(filtro)}", parametros) >= 0;

        private bool AlterarLoteEmitente(string atribuicoes, string filtro, params SqlParameter[] parametros)
        {
            var lista = parametros.ToList();
            lista.Add(P("@idEmitentePadrao", idEmitentePadrao));
            return Executar($"UPDATE ItensEmitente SET {atribuicoes}, Atualizacao = GETDATE() WHERE idEmitente = @idEmitentePadrao AND idItem IN (SELECT idItem FROM Itens WHERE 1 = 1{Filtro(filtro)})", lista.ToArray()) >= 0;
        }

        /// <summary>
        /// Writes the ICMS columns of Itens only, for every item the filter matches.
        /// </summary>
        public bool AlterarICMS(Itens Item, string filtro)
            => AlterarLote("idTabelaA = @idTabelaA, idTabelaB = @idTabelaB, MOD_BC_ICMS = @MOD_BC_ICMS, ALIQT_ICMS = @ALIQT_ICMS, P_RED_BC_ICMS = @P_RED_BC_ICMS, " +
                           "P_BC_OPE_PRO = @P_BC_OPE_PRO, MOD_BC_ICMS_ST = @MOD_BC_ICMS_ST, P_RED_BC_ICMS_ST = @P_RED_BC_ICMS_ST, P_MARG_VAL_ADIC_ICMS_ST = @P_MARG_VAL_ADIC_ICMS_ST, " +
                           "ALIQT_ICMS_ST = @ALIQT_ICMS_ST, MOTIVO_DESON_ICMS = @MOTIVO_DESON_ICMS, UF_ICMS_ST_DEVID_OPER = @UF_ICMS_ST_DEVID_OPER, " +
                           "COM_PART_ICMS_INTER_UF = @COM_PART_ICMS_INTER_UF, ICMSST_DEVID_UF = @ICMSST_DEVID_UF, ALIQT_APLIC_CALC_CREDITO = @ALIQT_APLIC_CALC_CREDITO, UsaPauta = @UsaPauta, ValPauta = @ValPauta",
                filtro, P("@idTabelaA", Item.idTabelaA), P("@idTabelaB", Item.idTabelaB), P("@MOD_BC_ICMS", Item.MOD_BC_ICMS), P("@ALIQT_ICMS", Item.ALIQT_ICMS),
                P("@P_RED_BC_ICMS", Item.P_RED_BC_ICMS), P("@P_BC_OPE_PRO", Item.P_BC_OPE_PRO), P("@MOD_BC_ICMS_ST", Item.MOD_BC_ICMS_ST), P("@P_RED_BC_ICMS_ST", Item.P_RED_BC_ICMS_ST),
                P("@P_MARG_VAL_ADIC_ICMS_ST", Item.P_MARG_VAL_ADIC_ICMS_ST), P("@ALIQT_ICMS_ST", Item.ALIQT_ICMS_ST), P("@MOTIVO_DESON_ICMS", Item.MOTIVO_DESON_ICMS),
                P("@UF_ICMS_ST_DEVID_OPER", Item.UF_ICMS_ST_DEVID_OPER), P("@COM_PART_ICMS_INTER_UF", Item.COM_PART_ICMS_INTER_UF), P("@ICMSST_DEVID_UF", Item.ICMSST_DEVID_UF),
                P("@ALIQT_APLIC_CALC_CREDITO", Item.ALIQT_APLIC_CALC_CREDITO), P("@UsaPauta", Item.UsaPauta), P("@ValPauta", Item.ValPauta));

        /// <summary>
        /// IPI columns of Itens for the filtered items, taken from the model as they are.
        /// </summary>
        public bool AlterarIPI(Itens Item, string filtro)
            => AlterarLote("SITTRIBIPI = @SITTRIBIPI, ClasseEnquadIPI = @ClasseEnquadIPI, CodEnquadIPI = @CodEnquadIPI, AliquotaIPI = @AliquotaIPI", filtro,
                P("@SITTRIBIPI", Item.SITTRIBIPI), P("@ClasseEnquadIPI", Item.ClasseEnquadIPI), P("@CodEnquadIPI", Item.CodEnquadIPI), P("@AliquotaIPI", Item.AliquotaIPI));

        public bool AlterarISSQN_SitTrib(string sitTrib, string filtro) => AlterarLote("SITTRIBISS = @v", filtro, P("@v", sitTrib));

        public bool AlterarISSQN_Aliquota(decimal aliquota, string filtro) => AlterarLote("ALIQT_ISS = @v", filtro, P("@v", aliquota));

        public bool AlterarISSQN_CNAE(string cnae, string filtro) => AlterarLote("cnaeServico = @v", filtro, P("@v", cnae));

        public bool AlterarISSQN_ListaServico(int listaServ, string filtro) => AlterarLote("listaServico = @v", filtro, P("@v", listaServ));

        /// <summary>
        /// PIS and COFINS output columns only; the ST variants are left as they are.
        /// </summary>
        public bool AlterarPISCOFINS(Itens Item, string filtro)
            => AlterarLote("SITTRIBPIS = @SITTRIBPIS, TipoCalculoPIS = @TipoCalculoPIS, PAliquotaPIS = @PAliquotaPIS, VAliquotaPIS = @VAliquotaPIS, " +
                           "SITTRIBCOFINS = @SITTRIBCOFINS, TipoCalculoCOFINS = @TipoCalculoCOFINS, PAliquotaCOFINS = @PAliquotaCOFINS, VAliquotaCOFINS = @VAliquotaCOFINS", filtro,
                P("@SITTRIBPIS", Item.SITTRIBPIS), P("@TipoCalculoPIS", Item.TipoCalculoPIS), P("@PAliquotaPIS", Item.PAliquotaPIS), P("@VAliquotaPIS", Item.VAliquotaPIS),
                P("@SITTRIBCOFINS", Item.SITTRIBCOFINS), P("@TipoCalculoCOFINS", Item.TipoCalculoCOFINS), P("@PAliquotaCOFINS", Item.PAliquotaCOFINS), P("@VAliquotaCOFINS", Item.VAliquotaCOFINS));

        /// <summary>
        /// The three output CFOP columns of Itens, from the model.
        /// </summary>
        public bool AlterarCFOP(Itens Item, string filtro)
            => AlterarLote("CFOP_DE = @CFOP_DE, CFOP_FE = @CFOP_FE, CFOP_EX = @CFOP_EX", filtro,
                P("@CFOP_DE", Item.CFOP_DE), P("@CFOP_FE", Item.CFOP_FE), P("@CFOP_EX", Item.CFOP_EX));

        /// <summary>tipo: "ICMS", "IPI", "PIS", "COFINS" ou "CFOP" (tributação de entrada); outro valor grava todos.</summary>
        public bool AlterarTributacaoCompra(Itens Item, string filtro, string tipo)
        {
            // ToUpper makes the choice case-insensitive, and null falls to the default branch.
            switch ((tipo ?? string.Empty).ToUpper())
            {
                case "ICMS":
                    return AlterarLote("idTabelaACompra = @a, idTabelaBCompra = @b, AliquotaICMSCompra = @c", filtro,
                        P("@a", Item.idTabelaACompra), P("@b", Item.idTabelaBCompra), P("@c", Item.AliquotaICMSCompra));
                case "IPI":
                    return AlterarLote("CSTIPICompra = @a", filtro, P("@a", Item.CSTIPICompra));
                case "PIS":
                    return AlterarLote("CSTPISCompra = @a, AliquotaPISCompra = @b", filtro, P("@a", Item.CSTPISCompra), P("@b", Item.AliquotaPISCompra));
                case "COFINS":
                    return AlterarLote("CSTCOFINSCompra = @a, AliquotaCOFINSCompra = @b", filtro, P("@a", Item.CSTCOFINSCompra), P("@b", Item.AliquotaCOFINSCompra));
                case "CFOP":
                    return AlterarLote("CFOP_DE_Entrada = @a, CFOP_FE_Entrada = @b, CFOP_EX_Entrada = @c", filtro,
                        P("@a", Item.CFOP_DE_Entrada), P("@b", Item.CFOP_FE_Entrada), P("@c", Item.CFOP_EX_Entrada));
                default:
                    // The default writes the eight ICMS, IPI, PIS and COFINS purchase columns; the
                    // entry CFOP columns change only with "CFOP".
                    return AlterarLote("idTabelaACompra = @a, idTabelaBCompra = @b, AliquotaICMSCompra = @c, CSTIPICompra = @d, CSTPISCompra = @e, AliquotaPISCompra = @f, CSTCOFINSCompra = @g, AliquotaCOFINSCompra = @h", filtro,
                        P("@a", Item.idTabelaACompra), P("@b", Item.idTabelaBCompra), P("@c", Item.AliquotaICMSCompra), P("@d", Item.CSTIPICompra),
                        P("@e", Item.CSTPISCompra), P("@f", Item.AliquotaPISCompra), P("@g", Item.CSTCOFINSCompra), P("@h", Item.AliquotaCOFINSCompra));
            }
        }

        /// <summary>
        /// The &amp;&amp; means ItensEmitente is updated only when the Itens update reports true.
        /// </summary>
        public bool AlterarComissao(decimal comissao_a, decimal comissao_t, string filtro)
            => AlterarLote("Comissao_a = @a, Comissao_t = @t", filtro, P("@a", comissao_a), P("@t", comissao_t))
            && AlterarLoteEmitente("Comissao_a = @a, Comissao_t = @t", filtro, P("@a", comissao_a), P("@t", comissao_t));

        /// <summary>
        /// Grava a margem e, com aplicarTodos, recalcula o preço pela referência (Custo ou CustoMedio);
        /// com aplicarSeMaior o preço só muda quando o novo for maior.
        /// </summary>
        public bool AlterarMargem(bool manter, decimal margem, string referencia, string filtro, bool aplicarTodos, bool aplicarSeMaior)
        {
            // "M", "CM" or "CustoMedio", in any case, price from the average cost; any other
            // value, null included, from Custo. referencia itself is stored as given.
            string refCol = string.Equals(referencia, "M", StringComparison.OrdinalIgnoreCase) || string.Equals(referencia, "CustoMedio", StringComparison.OrdinalIgnoreCase) || string.Equals(referencia, "CM", StringComparison.OrdinalIgnoreCase) ? "CustoMedio" : "Custo";
            AlterarLote("MargemLucro = @m, MargemLucroRef = @r, MargemLucroManter = @k", filtro, P("@m", margem), P("@r", referencia), P("@k", manter));
            AlterarLoteEmitente("MargemLucro = @m, MargemLucroRef = @r, MargemLucroManter = @k", filtro, P("@m", margem), P("@r", referencia), P("@k", manter));
            // Without aplicarTodos only the margin is saved and prices stay.
            if (!aplicarTodos) return true;

            // The snapshot covers every item the filter matches, taken before the price updates.
            DataTable antes = PrecosCustos($"SELECT idItem FROM Itens WHERE 1 = 1{Filtro(filtro)}");
            // Cost 50 with margin 30 gives ROUND(50 * 1.30, 2) = 65.00; each table uses its own
            // cost column.
            string novoPreco = $"ROUND({refCol} * (1 + @m / 100), 2)";
            // With aplicarSeMaior a price of 70 stays when the new one is 65; a NULL price counts
            // as 0.
            string condicao = aplicarSeMaior ? $" AND {novoPreco} > COALESCE(Preco, 0)" : string.Empty;
            Executar($"UPDATE Itens SET Preco = {novoPreco}, Atualizacao = GETDATE() WHERE 1 = 1{Filtro(filtro)}{condicao}", P("@m", margem));
            Executar($"UPDATE ItensEmitente SET Preco = {novoPreco}, Atualizacao = GETDATE() WHERE idEmitente = @e AND idItem IN (SELECT idItem FROM Itens WHERE 1 = 1{Filtro(filtro)}){condicao}",
                P("@m", margem), P("@e", idEmitentePadrao));
            // Logs only items whose default-emitter price actually changed.
            RegistrarAlteracoes(antes);
            return true;
        }

        public bool AlterarControlaQtdMinima(bool ControlaQtdMinima, string filtro) => AlterarLote("ControlaQtdMinima = @v", filtro, P("@v", ControlaQtdMinima));

        public bool AlterarDestacar(bool destacar, string filtro) => AlterarLote("xDestacar = @v", filtro, P("@v", destacar));

        public bool AlterarTicket(bool impTicket, string filtro) => AlterarLote("xImpTicket = @v", filtro, P("@v", impTicket));

        /// <summary>
        /// Written to Itens and to the default emitter's rows, since ItensEmitente keeps its own
        /// LocalItem; DescontoMaximo and Inativo below work the same way.
        /// </summary>
        public bool AlterarLocalItem(string localitem, string filtro)
            => AlterarLote("LocalItem = @v", filtro, P("@v", localitem)) && AlterarLoteEmitente("LocalItem = @v", filtro, P("@v", localitem));

        /// <summary>
        /// Fuel fields in one update; cUFOrig may be null.
        /// </summary>
        public bool AlterarCombustivel(bool combustivel, int cProdANP, string DescANP, string CODIF, string filtro, bool indImport, short? cUFOrig)
            => AlterarLote("xCombustivel = @x, cProdANP = @c, DescANP = @d, CODIF = @f, indImport = @i, cUFOrig = @u", filtro,
                P("@x", combustivel), P("@c", cProdANP), P("@d", DescANP), P("@f", CODIF), P("@i", indImport), P("@u", cUFOrig));

        public bool AlterarGenero(long idGenero, string filtro) => AlterarLote("idGenero = @v", filtro, P("@v", idGenero));

        public bool AlterarGrupoSubgrupo(long idGrupo, string filtro) => AlterarLote("idGrupo = @v", filtro, P("@v", idGrupo));

        public bool AlterarDescontoMaximo(decimal desconto, string filtro)
            => AlterarLote("DescontoMaximo = @v", filtro, P("@v", desconto)) && AlterarLoteEmitente("DescontoMaximo = @v", filtro, P("@v", desconto));

        public bool AlterarStatus(bool Inativo, string filtro)
            => AlterarLote("Inativo = @v", filtro, P("@v", Inativo)) && AlterarLoteEmitente("Inativo = @v", filtro, P("@v", Inativo));

        public bool AlterarNCM(string NCM, string CEST, string filtro)
        {
            // Keeps whatever Auxiliar.Converter.toNumeros returns; when that does not parse as
            // int, 0 is written.
            int.TryParse(Auxiliar.Converter.toNumeros(NCM ?? string.Empty), out int ncm);
            int.TryParse(Auxiliar.Converter.toNumeros(CEST ?? string.Empty), out int cest);
            return AlterarLote("NCM = @n, CEST = @c", filtro, P("@n", ncm), P("@c", cest));
        }

        public bool AlterarMarca(int idMarca, string filtro) => AlterarLote("idMarca = @v", filtro, P("@v", idMarca));

        public bool AlterarFCP(decimal pFCP, string filtro) => AlterarLote("pFCP = @v", filtro, P("@v", pFCP));

        /// <summary>
        /// alterar (na ordem da tela de alteração em lote): 0 custo médio, 1 custo, 2 ambos; tipo: 0 percentual, 1 valor; acao: "+", "-" ou "=".
        /// Com alteraPreco, o preço é refeito pela margem de lucro de cada item sobre o custo novo.
        /// </summary>
        public bool AlterarCustos(int alterar, int tipo, decimal valor, string acao, bool alteraPreco, string filtro)
        {
            // Builds the new value of a cost column. tipo 0 makes the delta a percentage of the
            // current value, tipo 1 makes it @valor. With Custo 20 and valor 10: tipo 0 gives 22
            // for "+", 18 for "-" and 2 for "="; tipo 1 gives 30, 10 and 10.
            Func<string, string> expr = col =>
            {
                string delta = tipo == 0 ? $"COALESCE({col}, 0) * @valor / 100" : "@valor";
                switch (acao)
                {
                    case "-": return $"COALESCE({col}, 0) - {delta}";
                    case "=": return tipo == 0 ? delta : "@valor";
                    // Any acao other than "-" or "=" adds.
                    default: return $"COALESCE({col}, 0) + {delta}";
                }
            };
            var cols = new List<string>();
            // alterar 1 or 2 picks Custo and 0 or 2 picks CustoMedio; each result is rounded to 4
            // places.
            if (alterar == 1 || alterar == 2) cols.Add("Custo");
            if (alterar == 0 || alterar == 2) cols.Add("CustoMedio");
            string atrib = string.Join(", ", cols.Select(c => $"{c} = ROUND({expr(c)}, 4)"));

            // Old prices and costs are read before both updates so the log catches the change.
            DataTable antes = PrecosCustos($"SELECT idItem FROM Itens WHERE 1 = 1{Filtro(filtro)}");
            AlterarLote(atrib, filtro, P("@valor", valor));
            AlterarLoteEmitente(atrib, filtro, P("@valor", valor));

            if (alteraPreco)
            {
                // With alterar 2 the new price follows Custo, not the average cost.
                string baseCol = alterar == 0 ? "CustoMedio" : "Custo";
                // Only items with a positive margin are repriced, each by its own margin: cost 40
                // and margin 25 give 50.00.
                Executar($"UPDATE Itens SET Preco = ROUND({baseCol} * (1 + COALESCE(MargemLucro, 0) / 100), 2) WHERE COALESCE(MargemLucro, 0) > 0{Filtro(filtro)}");
                Executar($"UPDATE ItensEmitente SET Preco = ROUND({baseCol} * (1 + COALESCE(MargemLucro, 0) / 100), 2) WHERE idEmitente = @e AND COALESCE(MargemLucro, 0) > 0 AND idItem IN (SELECT idItem FROM Itens WHERE 1 = 1{Filtro(filtro)})",
                    P("@e", idEmitentePadrao));
            }
            RegistrarAlteracoes(antes);
            return true;
        }

        /// <summary>
        /// Sets the price on Itens and on the default emitter's row, logs the change, then posts
        /// the item; the two methods below do the same with margin or cost.
        /// </summary>
        public void AlterarPreco(long idItem, decimal Preco)
        {
            DataTable antes = PrecosCustos("@idItem", P("@idItem", idItem));
            Executar("UPDATE Itens SET Preco = @Preco, Atualizacao = GETDATE() WHERE idItem = @idItem; " +
                     "UPDATE ItensEmitente SET Preco = @Preco, Atualizacao = GETDATE() WHERE idItem = @idItem AND idEmitente = @idEmitente",
                P("@Preco", Preco), P("@idItem", idItem), P("@idEmitente", idEmitentePadrao));
            RegistrarAlteracoes(antes);
            APIEstoque_AtualizaProduto(idItem);
        }

        public void AlterarPrecoMargem(long idItem, decimal Preco, decimal Margem)
        {
            DataTable antes = PrecosCustos("@idItem", P("@idItem", idItem));
            Executar("UPDATE Itens SET Preco = @Preco, MargemLucro = @Margem, Atualizacao = GETDATE() WHERE idItem = @idItem; " +
                     "UPDATE ItensEmitente SET Preco = @Preco, MargemLucro = @Margem, Atualizacao = GETDATE() WHERE idItem = @idItem AND idEmitente = @idEmitente",
                P("@Preco", Preco), P("@Margem", Margem), P("@idItem", idItem), P("@idEmitente", idEmitentePadrao));
            RegistrarAlteracoes(antes);
            APIEstoque_AtualizaProduto(idItem);
        }

        public void AlterarPrecoCusto(long idItem, decimal Preco, decimal Custo)
        {
            DataTable antes = PrecosCustos("@idItem", P("@idItem", idItem));
            Executar("UPDATE Itens SET Preco = @Preco, Custo = @Custo, Atualizacao = GETDATE() WHERE idItem = @idItem; " +
                     "UPDATE ItensEmitente SET Preco = @Preco, Custo = @Custo, Atualizacao = GETDATE() WHERE idItem = @idItem AND idEmitente = @idEmitente",
                P("@Preco", Preco), P("@Custo", Custo), P("@idItem", idItem), P("@idEmitente", idEmitentePadrao));
            RegistrarAlteracoes(antes);
            APIEstoque_AtualizaProduto(idItem);
        }

        /// <summary>
        /// Cria as linhas de ItensEmitente que faltam (cada item em cada emitente) e iguala a
        /// situação delas à do cadastro do item.
        /// </summary>
        public void AtivarInativar()
        {
            // Inserts the missing pairs of the item-by-emitter cross join with the item's own
            // values and zero stock, then copies Itens.Inativo to every row that differs, NULL
            // counting as 0.
            Executar("INSERT INTO ItensEmitente (idItem, idEmitente, Preco, Custo, CustoMedio, Quantidade, EstoqueInicial, Inativo, Comissao_a, Comissao_t, LocalItem, MargemLucro, MargemLucroRef, MargemLucroManter, DescontoMaximo, Atualizacao) " +
                     "SELECT i.idItem, e.idEmitente, i.Preco, i.Custo, i.CustoMedio, 0, 0, i.Inativo, i.Comissao_a, i.Comissao_t, i.LocalItem, i.MargemLucro, i.MargemLucroRef, i.MargemLucroManter, i.DescontoMaximo, GETDATE() " +
                     "FROM Itens i CROSS JOIN Emitentes e " +
                     "WHERE NOT EXISTS (SELECT 1 FROM ItensEmitente ie WHERE ie.idItem = i.idItem AND ie.idEmitente = e.idEmitente); " +
                     "UPDATE ItensEmitente SET Inativo = i.Inativo FROM ItensEmitente JOIN Itens i ON i.idItem = ItensEmitente.idItem WHERE COALESCE(ItensEmitente.Inativo, 0) <> COALESCE(i.Inativo, 0);");
        }

        #endregion

        #region Códigos de barras

        public void CodBarrasAdd(ItensCodBarras itenCodBarra)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                // Zeroing the id sends GravarCodBarras down the insert path, whatever id the
                // caller set.
                itenCodBarra.idCodBarras = 0;
                cn.Open();
                // A null transaction is allowed: the commands run on their own on the open
                // connection.
                itenCodBarra.idCodBarras = GravarCodBarras(itenCodBarra, cn, null);
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        public void CodBarrasUpdate(ItensCodBarras itenCodBarra)
        {
            SqlConnection cn = new SqlConnection(StringDeConexao);
            try
            {
                cn.Open();
                // If the code's row is gone, GravarCodBarras inserts it under a new id, which this
                // method does not pass back.
                GravarCodBarras(itenCodBarra, cn, null);
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { cn.Close(); }
        }

        /// <summary>
        /// Related codes are deleted before the barcode they belong to.
        /// </summary>
        public void CodBarrasRemove(int idCodBarras, long idItem)
            => Executar("DELETE FROM ItensCodBarrasRelacionados WHERE idItem = @idItem AND idCodBarras = @idCodBarras; " +
                        "DELETE FROM ItensCodBarras WHERE idItem = @idItem AND idCodBarras = @idCodBarras",
                P("@idItem", idItem), P("@idCodBarras", idCodBarras));

        /// <summary>
        /// Ends in a space for the WHERE; the LEFT JOIN keeps codes without a unit.
        /// </summary>
        private const string SqlCodBarras =
            "SELECT cb.*, m.Descricao AS DescMedida, m.Fracao AS FracaoMedida FROM ItensCodBarras cb LEFT JOIN Medidas m ON m.idMedida = cb.idMedida ";

        /// <summary>Um código de barras em branco fica gravado sem código (NULL), que nenhuma busca por código encontra, e volta em branco.</summary>
        private static ItensCodBarras MontarCodBarras(DataRow dr)
        {
            ItensCodBarras cb = Preencher<ItensCodBarras>(dr);
            cb.Codigo = cb.Codigo ?? string.Empty;
            // The unit comes from the joined columns, with a NULL description kept as null and a
            // NULL fraction flag read as false.
            cb.Medida = new Medidas
            {
                idMedida = cb.idMedida,
                Descricao = dr["DescMedida"] == DBNull.Value ? null : dr["DescMedida"].ToString(),
                Fracao = dr["FracaoMedida"] != DBNull.Value && Convert.ToBoolean(dr["FracaoMedida"])
            };
            return cb;
        }

        /// <summary>
        /// Smaller factors first, then by idCodBarras.
        /// </summary>
        public List<ItensCodBarras> ItensListarCodBarras(long idItem)
            => Consultar(SqlCodBarras + "WHERE cb.idItem = @idItem ORDER BY cb.Fator, cb.idCodBarras", P("@idItem", idItem))
                .Rows.Cast<DataRow>().Select(MontarCodBarras).ToList();

        /// <summary>
        /// Label like "CX COM 12 - 123": unit, the factor cast to INT (fraction dropped), then the
        /// code when present; inactive codes are left out.
        /// </summary>
        public DataTable ItensListarCodBarrasCombo(long idItem)
            => Consultar("SELECT cb.idCodBarras, cb.idMedida + ' COM ' + CAST(CAST(cb.Fator AS INT) AS VARCHAR(20)) + (CASE WHEN COALESCE(cb.Codigo, '') <> '' THEN ' - ' + cb.Codigo ELSE '' END) AS Descricao, cb.Fator " +
                         "FROM ItensCodBarras cb WHERE cb.idItem = @idItem AND COALESCE(cb.Inativo, 0) = 0 ORDER BY cb.Fator", P("@idItem", idItem));

        public ItensCodBarras ExibirItemCodBarra(long idItem, int idCodBarras, SqlTransaction transacao = null)
        {
            DataTable dt;
            if (transacao == null)
                dt = Consultar(SqlCodBarras + "WHERE cb.idItem = @idItem AND cb.idCodBarras = @idCodBarras", P("@idItem", idItem), P("@idCodBarras", idCodBarras));
            else
            {
                // With a transaction, the read runs on its connection and inside it, so it sees
                // rows that transaction has written but not committed; SqlClient requires that
                // transaction on any command of that connection.
                SqlCommand cmd = new SqlCommand(SqlCodBarras + "WHERE cb.idItem = @idItem AND cb.idCodBarras = @idCodBarras", transacao.Connection, transacao);
                cmd.Parameters.AddWithValue("@idItem", idItem);
                cmd.Parameters.AddWithValue("@idCodBarras", idCodBarras);
                dt = new DataTable();
                new SqlDataAdapter(cmd).Fill(dt);
            }
            return dt.Rows.Count > 0 ? MontarCodBarras(dt.Rows[0]) : null;
        }

        public ItensCodBarras ExibirItemCodBarra(string CodBarras)
        {
            // Matches the code itself or any related code of the same unit; ordering by Inativo
            // returns an active match before an inactive one.
            DataTable dt = Consultar(SqlCodBarras + "WHERE cb.Codigo = @Codigo OR EXISTS (SELECT 1 FROM ItensCodBarrasRelacionados r WHERE r.idItem = cb.idItem AND r.idCodBarras = cb.idCodBarras AND r.Codigo = @Codigo) ORDER BY COALESCE(cb.Inativo, 0)",
                P("@Codigo", CodBarras));
            return dt.Rows.Count > 0 ? MontarCodBarras(dt.Rows[0]) : null;
        }

        public ItensCodBarras ExibirItemCodBarraFator1(long idItem)
        {
            // The lowest idCodBarras with factor 1.
            DataTable dt = Consultar(SqlCodBarras + "WHERE cb.idItem = @idItem AND cb.Fator = 1 ORDER BY cb.idCodBarras", P("@idItem", idItem));
            return dt.Rows.Count > 0 ? MontarCodBarras(dt.Rows[0]) : null;
        }

        public ItensCodBarras ExibirItemCodBarraAuxiliar(int idAuxiliar)
        {
            DataTable dt = Consultar(SqlCodBarras + "WHERE cb.idAuxiliar = @idAuxiliar", P("@idAuxiliar", idAuxiliar));
            return dt.Rows.Count > 0 ? MontarCodBarras(dt.Rows[0]) : null;
        }

        /// <summary>
        /// 0 when no code has that idAuxiliar; the method below works the same way.
        /// </summary>
        public long idItemFromAuxiliar(long idAuxiliar)
            => Convert.ToInt64(Escalar("SELECT idItem FROM ItensCodBarras WHERE idAuxiliar = @idAuxiliar", P("@idAuxiliar", idAuxiliar)) ?? 0L);

        public int idCodBarrasFromAuxiliar(long idAuxiliar)
            => Convert.ToInt32(Escalar("SELECT idCodBarras FROM ItensCodBarras WHERE idAuxiliar = @idAuxiliar", P("@idAuxiliar", idAuxiliar)) ?? 0);

        /// <summary>
        /// Active codes of the item, smallest factor first.
        /// </summary>
        public DataTable ListarFatores(long idItem)
            => Consultar("SELECT idCodBarras, idMedida, Fator, Codigo, Desconto, Venda FROM ItensCodBarras WHERE idItem = @idItem AND COALESCE(Inativo, 0) = 0 ORDER BY Fator", P("@idItem", idItem));

        public List<Itens> ExibirFator(long idItem, int fator = 1)
        {
            var lista = new List<Itens>();
            // One Exibir per code with that factor, without composition or similar items, each as
            // its own Itens object.
            foreach (DataRow dr in Consultar("SELECT idCodBarras FROM ItensCodBarras WHERE idItem = @idItem AND Fator = @Fator", P("@idItem", idItem), P("@Fator", fator)).Rows)
                lista.Add(Exibir(idItem, Convert.ToInt32(dr["idCodBarras"]), 0, 0, true, false, false));
            return lista;
        }

        public DataSet ListarItensFatores()
        {
            DataSet ds = new DataSet();
            // Active items and their codes as two tables, the codes ordered by item and then by
            // factor.
            DataTable itens = Consultar("SELECT i.idItem, i.Descricao, i.Referencia, i.SKU FROM Itens i WHERE COALESCE(i.Inativo, 0) = 0 ORDER BY i.Descricao");
            itens.TableName = "Itens";
            DataTable fatores = Consultar("SELECT cb.idItem, cb.idCodBarras, cb.idMedida, cb.Fator, cb.Codigo, cb.Desconto FROM ItensCodBarras cb JOIN Itens i ON i.idItem = cb.idItem WHERE COALESCE(i.Inativo, 0) = 0 ORDER BY cb.idItem, cb.Fator");
            fatores.TableName = "Fatores";
            ds.Tables.Add(itens);
            ds.Tables.Add(fatores);
            // A relation on idItem without constraints, so each item row can reach its factor
            // rows.
            ds.Relations.Add("ItensFatores", itens.Columns["idItem"], fatores.Columns["idItem"], false);
            return ds;
        }

        #endregion

        #region Consulta

        private const string SqlItemEmitente =
            "SELECT i.*, ie.Preco AS PrecoEmitente, ie.Custo AS CustoEmitente, ie.CustoMedio AS CustoMedioEmitente, ie.Quantidade AS QtdEmitente, " +
            "  (SELECT COALESCE(SUM(ai.Quantidade * cb.Fator), 0) FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento " +
            "     JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras " +
            "   WHERE ai.idItem = i.idItem AND a.idEmitente = @idEmitente AND a.DataFatura IS NULL AND a.DataCancelamento IS NULL AND a.Tipo NOT IN ('DV', 'VC')) AS QtdAtendimentoCalc " +
            "FROM Itens i LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente ";

        /// <summary>
        /// The default emitter's values replace those of Itens when present; without an
        /// ItensEmitente row the Itens values stay.
        /// </summary>
        private Itens MontarItem(DataRow dr)
        {
            Itens item = Preencher<Itens>(dr);
            if (dr["PrecoEmitente"] != DBNull.Value) item.Preco = Convert.ToDecimal(dr["PrecoEmitente"]);
            if (dr["CustoEmitente"] != DBNull.Value) item.Custo = Convert.ToDecimal(dr["CustoEmitente"]);
            if (dr["CustoMedioEmitente"] != DBNull.Value) item.CustoMedio = Convert.ToDecimal(dr["CustoMedioEmitente"]);
            if (dr["QtdEmitente"] != DBNull.Value) item.Quantidade = Convert.ToDecimal(dr["QtdEmitente"]);
            // Always set, since the subquery's COALESCE never yields NULL.
            item.QtdAtendimento = Convert.ToDecimal(dr["QtdAtendimentoCalc"]);
            return item;
        }

        /// <summary>
        /// Lê o item com os valores do emitente padrão; idAtendimento tira da quantidade em
        /// atendimento o que o próprio atendimento já separou.
        /// </summary>
        public Itens Exibir(long idItem, int idCodBarras = 1, long idAtendimento = 0, long idPessoa = 0, bool carregarCodBarras = true, bool carregarComposicao = true, bool carregarSimilares = true)
        {
            // @idEmitente is the parameter SqlItemEmitente uses in both of its places.
            DataTable dt = Consultar(SqlItemEmitente + "WHERE i.idItem = @idItem", P("@idItem", idItem), P("@idEmitente", idEmitentePadrao));
            if (dt.Rows.Count == 0) return null;

            Itens item = MontarItem(dt.Rows[0]);
            // The requested code is recorded even when the item has no such code.
            item.idCodBarras = idCodBarras;
            // Alíquotas do IBPT do NCM (vTotTrib das notas); vazias quando o NCM não está na tabela.
            item.NCMCodigo = Consultar("SELECT * FROM TabelaNCM WHERE NCM = @NCM", P("@NCM", item.NCM)).Rows.Cast<DataRow>()
                .Select(Preencher<NCMCodigo>).FirstOrDefault() ?? new NCMCodigo();

            if (idAtendimento > 0)
            {
                // Subtracts what this atendimento itself holds, floored at 0: 10 held in open
                // atendimentos, 4 of them in this one, leaves 6.
                decimal noAtendimento = Convert.ToDecimal(Escalar(
                    "SELECT COALESCE(SUM(ai.Quantidade * cb.Fator), 0) FROM AtendimentosItens ai JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras WHERE ai.idAtendimento = @idAtendimento AND ai.idItem = @idItem",
                    P("@idAtendimento", idAtendimento), P("@idItem", idItem)));
                item.QtdAtendimento = Math.Max(0, item.QtdAtendimento - noAtendimento);
            }

            if (carregarCodBarras)
            {
                // Loads all codes once and picks the chosen one from them; otherwise only that
                // code is read.
                item.ListaItensCodBarras = ItensListarCodBarras(idItem);
                // ItemCodBarra is null when idCodBarras is not among the item's codes.
                item.ItemCodBarra = item.ListaItensCodBarras.FirstOrDefault(x => x.idCodBarras == idCodBarras);
            }
            else
                item.ItemCodBarra = ExibirItemCodBarra(idItem, idCodBarras);

            if (carregarComposicao)
                item.DtComposicao = new DALItensComposicao().ItensListarComposicao(idItem);

            // Similar items come in the unit with the same factor as the chosen code, or factor 1
            // without one.
            if (carregarSimilares)
                item.ItensSimilares = ListarSimilares(idItem, item.ItemCodBarra?.Fator ?? 1, false);

            return item;
        }

        public IEnumerable<Itens> ExibirPorDescricao(IEnumerable<string> descricoes)
        {
            // Null descriptions are dropped; an empty list returns without a query.
            var lista = descricoes?.Where(d => d != null).ToList() ?? new List<string>();
            if (!lista.Any()) return Enumerable.Empty<Itens>();
            // One parameter per description, @d0, @d1 and so on, for the IN list.
            var parametros = lista.Select((d, i) => P("@d" + i, d)).ToList();
            parametros.Add(P("@idEmitente", idEmitentePadrao));
            return Consultar(SqlItemEmitente + "WHERE i.Descricao IN (" + string.Join(", ", lista.Select((d, i) => "@d" + i)) + ")", parametros.ToArray())
                .Rows.Cast<DataRow>().Select(MontarItem).ToList();
        }

        public Tuple<bool, string> VerificarExistenciaDescricao(string Descricao, long idItem, int idEmitente)
        {
            // Compares trimmed, upper-cased descriptions, skips the row with the given idItem, and
            // counts items of the same emitter or with none.
            DataTable dt = Consultar("SELECT TOP 1 idItem, Descricao FROM Itens WHERE UPPER(LTRIM(RTRIM(Descricao))) = UPPER(LTRIM(RTRIM(@Descricao))) AND idItem <> @idItem AND (idEmitente = @idEmitente OR idEmitente IS NULL)",
                P("@Descricao", Descricao ?? string.Empty), P("@idItem", idItem), P("@idEmitente", idEmitente));
            if (dt.Rows.Count == 0) return new Tuple<bool, string>(false, string.Empty);
            // The message names the first match found.
            return new Tuple<bool, string>(true, $"Já existe o item {dt.Rows[0]["idItem"]} cadastrado com a descrição \"{dt.Rows[0]["Descricao"]}\".");
        }

        /// <summary>
        /// Exact description match; the lowest idItem that has it.
        /// </summary>
        public long RetornarPrimeiroId(string Descricao)
            => Convert.ToInt64(Escalar("SELECT MIN(idItem) FROM Itens WHERE Descricao = @Descricao", P("@Descricao", Descricao)) ?? 0L);

        public decimal QtdDisponivel(long idItem, int idCodBarras)
        {
            // Reads only the item row and the one code, without lists.
            Itens item = Exibir(idItem, idCodBarras, 0, 0, false, false, false);
            if (item == null) return 0;
            // A missing code, or one with factor 0 or less, divides by 1; 24 available with factor
            // 12 gives 2.
            decimal fator = item.ItemCodBarra?.Fator > 0 ? item.ItemCodBarra.Fator : 1;
            return item.QtdDisponivel / fator;
        }

        /// <summary>
        /// One row per emitter that has the item, across all emitters.
        /// </summary>
        public DataTable QtdPorEmitente(long idItem)
            => Consultar("SELECT e.idEmitente, e.NomeFantasia, ie.Quantidade, ie.Preco, ie.Custo, ie.CustoMedio FROM ItensEmitente ie JOIN Emitentes e ON e.idEmitente = ie.idEmitente WHERE ie.idItem = @idItem ORDER BY e.idEmitente",
                P("@idItem", idItem));

        #endregion

        #region Similares

        /// <summary>
        /// Pairs are undirected: the insert is skipped when the pair exists in either order.
        /// </summary>
        public void IncluirSimilar(long idItem1, long idItem2)
            => Executar("IF NOT EXISTS (SELECT 1 FROM ItensSimilares WHERE (idItem1 = @a AND idItem2 = @b) OR (idItem1 = @b AND idItem2 = @a)) " +
                        "INSERT INTO ItensSimilares (idItem1, idItem2) VALUES (@a, @b)", P("@a", idItem1), P("@b", idItem2));

        /// <summary>
        /// Removes the pair whichever order it was stored in.
        /// </summary>
        public void ExcluirSimilar(long idItem1, long idItem2)
            => Executar("DELETE FROM ItensSimilares WHERE (idItem1 = @a AND idItem2 = @b) OR (idItem1 = @b AND idItem2 = @a)", P("@a", idItem1), P("@b", idItem2));

        public List<ItensSimilares> ListarSimilares(long idItem, decimal Fator, bool exibirItemPrincipal)
        {
            // Both directions of ItensSimilares come in through the UNION, and exibirItemPrincipal
            // adds the item itself. The inner JOIN keeps only items with a code of the requested
            // factor (0 or less means 1), one row per such code; prices and costs are multiplied
            // and quantities divided by that factor.
            string sql =
                "SELECT i.idItem, cb.idCodBarras, cb.idAuxiliar, cb.Codigo AS CodBarras, cb.Fator, cb.Venda, cb.idMedida, i.Tipo, i.idGenero, g.Descricao AS DescGenero, i.Descricao, i.NCM, " +
                "  i.Observacoes AS obs, i.Perecivel, i.usaKit, i.qtdMaxima, i.qtdMinima, ie.Preco AS PrecoUnitario, ie.Preco * cb.Fator AS Preco, i.PrecoMinimo, i.ValPauta AS Pauta, " +
                "  ie.Custo AS CustoUnitario, ie.CustoMedio AS CustoMedioUnitario, ie.Custo * cb.Fator AS Custo, ie.CustoMedio * cb.Fator AS CustoMedio, cb.Desconto AS DescontoAutomatico, " +
                "  i.MargemLucro, i.DescontoMaximo, ie.Quantidade / cb.Fator AS Quantidade, ie.Quantidade / cb.Fator AS QtdDisponivel, i.LocalItem, i.Referencia, m.Descricao AS Marca, " +
                "  gr.Descricao AS Grupo, CAST(i.idItem AS VARCHAR(20)) AS Codigo, i.CFOP_DE, i.CFOP_FE, i.CFOP_EX, i.SITTRIBPIS, i.PAliquotaPIS, i.SITTRIBCOFINS, i.PAliquotaCOFINS, " +
                "  i.idTabelaA + i.idTabelaB AS csticms, i.ALIQT_ICMS AS aliqt_icms, i.ALIQT_ISS AS aliqt_iss, i.Inativo, i.Cadastro, i.Atualizacao " +
                "FROM Itens i " +
                "JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND cb.Fator = (CASE WHEN @Fator > 0 THEN @Fator ELSE 1 END) " +
                "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                "LEFT JOIN Generos g ON g.idGenero = i.idGenero " +
                "LEFT JOIN Grupos gr ON gr.idGrupo = i.idGrupo " +
                "LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca " +
                "WHERE i.idItem IN (SELECT idItem2 FROM ItensSimilares WHERE idItem1 = @idItem UNION SELECT idItem1 FROM ItensSimilares WHERE idItem2 = @idItem" +
                (exibirItemPrincipal ? " UNION SELECT @idItem" : string.Empty) + ") " +
                "ORDER BY i.Descricao";
            return Consultar(sql, P("@idItem", idItem), P("@Fator", Fator), P("@idEmitente", idEmitentePadrao))
                .Rows.Cast<DataRow>().Select(Preencher<ItensSimilares>).ToList();
        }

        /// <summary>
        /// Per-unit values of the default emitter; items without an ItensEmitente row get NULL
        /// price and quantity.
        /// </summary>
        public DataTable RelacaoItensSimilaridade(long idItem)
            => Consultar("SELECT i.idItem, i.Descricao, i.Referencia, ie.Preco, ie.Quantidade FROM Itens i LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                         "WHERE i.idItem IN (SELECT idItem2 FROM ItensSimilares WHERE idItem1 = @idItem UNION SELECT idItem1 FROM ItensSimilares WHERE idItem2 = @idItem) ORDER BY i.Descricao",
                P("@idItem", idItem), P("@idEmitente", idEmitentePadrao));

        #endregion

        #region Estoque

        /// <summary>Soma ao estoque do emitente padrão a quantidade na unidade do código de barras (convertida pelo fator).</summary>
        public bool EstoqueAdd(long idItem, int idCodBarras, decimal Quantidade)
        {
            // Adds quantity times the code's factor: 2 boxes of factor 12 add 24; an unknown code
            // counts as factor 1. With no ItensEmitente row nothing changes, yet the method still
            // returns true.
            Executar("UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) + @Quantidade * COALESCE(cb.Fator, 1), Atualizacao = GETDATE() " +
                     "FROM ItensEmitente LEFT JOIN ItensCodBarras cb ON cb.idItem = ItensEmitente.idItem AND cb.idCodBarras = @idCodBarras " +
                     "WHERE ItensEmitente.idItem = @idItem AND ItensEmitente.idEmitente = @idEmitente",
                P("@Quantidade", Quantidade), P("@idItem", idItem), P("@idCodBarras", idCodBarras), P("@idEmitente", idEmitentePadrao));
            APIEstoque_AtualizaProduto(idItem);
            return true;
        }

        /// <summary>Entrada com custo: além da quantidade, refaz o custo médio ponderado e grava o último custo (por unidade do fator 1).</summary>
        public bool EstoqueAdd(long idItem, int idCodBarras, decimal Quantidade, decimal Custo)
        {
            // The snapshot lets RegistrarAlteracoes log the new cost and average cost.
            DataTable antes = PrecosCustos("@idItem", P("@idItem", idItem));
            // In one UPDATE every SET reads the old row, so the average uses the stock before the
            // entry. Example: 10 in stock at average 5, entry of 2 boxes of factor 12 at 60 each:
            // stock 34, average (10 * 5 + 2 * 60) / 34 = 5, Custo 60 / 12 = 5. With stock 0 or
            // less before, or total 0 or less after, the average is the unit cost.
            Executar("UPDATE ItensEmitente SET " +
                     "  CustoMedio = (CASE WHEN COALESCE(ItensEmitente.Quantidade, 0) + @Quantidade * COALESCE(cb.Fator, 1) > 0 AND COALESCE(ItensEmitente.Quantidade, 0) > 0 " +
                     "    THEN (COALESCE(ItensEmitente.Quantidade, 0) * COALESCE(ItensEmitente.CustoMedio, 0) + @Quantidade * @Custo) / (COALESCE(ItensEmitente.Quantidade, 0) + @Quantidade * COALESCE(cb.Fator, 1)) " +
                     "    ELSE @Custo / COALESCE(NULLIF(cb.Fator, 0), 1) END), " +
                     "  Custo = @Custo / COALESCE(NULLIF(cb.Fator, 0), 1), " +
                     "  Quantidade = COALESCE(ItensEmitente.Quantidade, 0) + @Quantidade * COALESCE(cb.Fator, 1), Atualizacao = GETDATE() " +
                     "FROM ItensEmitente LEFT JOIN ItensCodBarras cb ON cb.idItem = ItensEmitente.idItem AND cb.idCodBarras = @idCodBarras " +
                     "WHERE ItensEmitente.idItem = @idItem AND ItensEmitente.idEmitente = @idEmitente",
                P("@Quantidade", Quantidade), P("@Custo", Custo), P("@idItem", idItem), P("@idCodBarras", idCodBarras), P("@idEmitente", idEmitentePadrao));
            RegistrarAlteracoes(antes);
            APIEstoque_AtualizaProduto(idItem);
            return true;
        }

        /// <summary>
        /// Subtracts quantity times factor from the default emitter's stock, with nothing stopping
        /// it below zero, then posts the item.
        /// </summary>
        private bool EstoqueSubtrair(long idItem, int idCodBarras, decimal Quantidade)
        {
            Executar("UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) - @Quantidade * COALESCE(cb.Fator, 1), Atualizacao = GETDATE() " +
                     "FROM ItensEmitente LEFT JOIN ItensCodBarras cb ON cb.idItem = ItensEmitente.idItem AND cb.idCodBarras = @idCodBarras " +
                     "WHERE ItensEmitente.idItem = @idItem AND ItensEmitente.idEmitente = @idEmitente",
                P("@Quantidade", Quantidade), P("@idItem", idItem), P("@idCodBarras", idCodBarras), P("@idEmitente", idEmitentePadrao));
            APIEstoque_AtualizaProduto(idItem);
            return true;
        }

        /// <summary>
        /// The EstoqueRemove overloads pick the quantity field of each source: Quantidade for
        /// atendimento rows, QtdeComercial for fiscal document items.
        /// </summary>
        public bool EstoqueRemove(AtendimentosItensConsumo atendimentoItemConsumo)
            => EstoqueSubtrair(atendimentoItemConsumo.idItem, atendimentoItemConsumo.idCodBarras, atendimentoItemConsumo.Quantidade);

        public bool EstoqueRemove(DocumentosFiscaisItens documentosFiscaisItens)
            => EstoqueSubtrair(documentosFiscaisItens.idItem, documentosFiscaisItens.idCodBarras, documentosFiscaisItens.QtdeComercial);

        public bool EstoqueRemove(AtendimentosItens atendimentoItem)
            => EstoqueSubtrair(atendimentoItem.idItem, atendimentoItem.idCodBarras, atendimentoItem.Quantidade);

        /// <summary>Baixa do item do atendimento na transação de quem chamou (sem conexão, numa própria).</summary>
        public bool EstoqueRemove(AtendimentosItens atendimentoItem, SqlConnection cn, SqlTransaction t)
        {
            // With no connection it falls back to the overload above; with one, the update joins
            // the caller's transaction and, unlike the other overloads, does not post to the stock
            // API.
            if (cn == null) return EstoqueRemove(atendimentoItem);
            SqlCommand cmd = new SqlCommand("UPDATE ItensEmitente SET Quantidade = COALESCE(ItensEmitente.Quantidade, 0) - @Quantidade * COALESCE(cb.Fator, 1), Atualizacao = GETDATE() " +
                "FROM ItensEmitente LEFT JOIN ItensCodBarras cb ON cb.idItem = ItensEmitente.idItem AND cb.idCodBarras = @idCodBarras " +
                "WHERE ItensEmitente.idItem = @idItem AND ItensEmitente.idEmitente = @idEmitente", cn, t);
            cmd.Parameters.AddWithValue("@Quantidade", atendimentoItem.Quantidade);
            cmd.Parameters.AddWithValue("@idItem", atendimentoItem.idItem);
            cmd.Parameters.AddWithValue("@idCodBarras", atendimentoItem.idCodBarras);
            cmd.Parameters.AddWithValue("@idEmitente", idEmitentePadrao);
            cmd.ExecuteNonQuery();
            return true;
        }

        /// <summary>A carcaça volta ao estoque na quantidade vendida, sem fator (como no atendimento).</summary>
        public bool CarcacaEstoqueRemove(DocumentosFiscaisItens documentosFiscaisItens)
        {
            // Returns false and changes nothing when there is no carcaça; otherwise QtdeComercial
            // is added to that item's stock.
            if (documentosFiscaisItens.idCarcaca <= 0) return false;
            Executar("UPDATE ItensEmitente SET Quantidade = COALESCE(Quantidade, 0) + @Quantidade, Atualizacao = GETDATE() WHERE idItem = @idCarcaca AND idEmitente = @idEmitente",
                P("@Quantidade", documentosFiscaisItens.QtdeComercial), P("@idCarcaca", documentosFiscaisItens.idCarcaca), P("@idEmitente", idEmitentePadrao));
            return true;
        }

        /// <summary>
        /// Active items with ControlaQtdMinima whose default-emitter stock is at or below
        /// qtdMinima, NULLs read as 0.
        /// </summary>
        public DataTable ItensQtdMinima()
            => Consultar("SELECT i.idItem, i.Descricao, i.Referencia, i.LocalItem, i.qtdMinima, i.qtdMaxima, ie.Quantidade FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                         "WHERE COALESCE(i.ControlaQtdMinima, 0) = 1 AND COALESCE(i.Inativo, 0) = 0 AND COALESCE(ie.Quantidade, 0) <= COALESCE(i.qtdMinima, 0) ORDER BY i.Descricao",
                P("@idEmitente", idEmitentePadrao));

        /// <summary>
        /// Cada movimento de estoque como o programa o faz (idItem, idEmitente, Data, Tipo, Entrada,
        /// Saida, Origem, Numero, Modelo, Serie, Chave), na unidade do fator 1: o atendimento faturado
        /// sai (a carcaça entra) e a devolução fechada entra; o item de consumo sai na baixa; a nota de
        /// fornecedor concluída entra ou sai pela operação; a nota emitida (frmNF, NF-e, NFC-e) entra ou sai pela operação
        /// quando movimenta estoque e não é de atendimento já faturado (que já baixou), no dia da entrada/emissão e
        /// na hora da conclusão (autorização; sem ela, a do cadastro); as quantidades
        /// manuais entram ou saem pelo sinal; a produção fechada entra e baixa os insumos, o descarte sai.
        /// </summary>
        private const string SqlMovimentos =
            "SELECT ai.idItem, a.idEmitente, (CASE a.Tipo WHEN 'DV' THEN a.Fechamento ELSE a.DataFatura END) AS Data, (CASE a.Tipo WHEN 'DV' THEN 'DEVOLUÇÃO' ELSE 'VENDA' END) AS Tipo, " +
            "  (CASE a.Tipo WHEN 'DV' THEN ai.Quantidade * COALESCE(cb.Fator, 1) ELSE 0 END) AS Entrada, (CASE a.Tipo WHEN 'DV' THEN 0 ELSE ai.Quantidade * COALESCE(cb.Fator, 1) END) AS Saida, " +
            "  p.Nome AS Origem, a.idAtendimento AS Numero, '' AS Modelo, '' AS Serie, '' AS Chave " +
            "FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras " +
            "WHERE (CASE a.Tipo WHEN 'DV' THEN a.Fechamento ELSE a.DataFatura END) IS NOT NULL AND a.DataCancelamento IS NULL AND COALESCE(ai.Cancelado, 0) = 0 " +
            "UNION ALL SELECT ai.idCarcaca, a.idEmitente, a.DataFatura, 'CARCAÇA', ai.Quantidade, 0, p.Nome, a.idAtendimento, '', '', '' " +
            "FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa " +
            "WHERE ai.idCarcaca > 0 AND a.DataFatura IS NOT NULL AND a.DataCancelamento IS NULL AND COALESCE(ai.Cancelado, 0) = 0 " +
            "UNION ALL SELECT aic.idItem, a.idEmitente, aic.DataBaixa, 'CONSUMO', 0, aic.Quantidade * COALESCE(cb.Fator, 1), p.Nome, a.idAtendimento, '', '', '' " +
            "FROM AtendimentosItensConsumo aic JOIN Atendimentos a ON a.idAtendimento = aic.idAtendimento LEFT JOIN Pessoas p ON p.idPessoa = a.idPessoa LEFT JOIN ItensCodBarras cb ON cb.idItem = aic.idItem AND cb.idCodBarras = aic.idCodBarras " +
            "WHERE aic.DataBaixa IS NOT NULL AND a.DataCancelamento IS NULL " +
            "UNION ALL SELECT dfi.idItem, df.idEmitente, DATEADD(day, DATEDIFF(day, COALESCE(df.DataAutorizacao, df.Cadastro), (CASE df.Tipo WHEN 'F' THEN COALESCE(df.DataEntrada, df.Emissao) ELSE df.Emissao END)), COALESCE(df.DataAutorizacao, df.Cadastro)), (CASE WHEN df.TipoOperacao = 0 THEN 'ENTRADA' ELSE 'SAÍDA' END), " +
            "  (CASE WHEN df.TipoOperacao = 0 THEN dfi.QtdeComercial * COALESCE(cb.Fator, 1) ELSE 0 END), (CASE WHEN df.TipoOperacao = 0 THEN 0 ELSE dfi.QtdeComercial * COALESCE(cb.Fator, 1) END), " +
            "  df.Nome, df.Numero, df.Modelo, df.Serie, df.ChaveNfe " +
            "FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN ItensCodBarras cb ON cb.idItem = dfi.idItem AND cb.idCodBarras = dfi.idCodBarras " +
            "WHERE df.Status = 'AU' AND dfi.xEstoque = 1 AND COALESCE(dfi.Cancelado, 0) = 0 AND (df.Tipo = 'F' OR (df.Tipo = 'N' AND COALESCE(df.NaoMovEstoque, 0) = 0 AND dfi.CFOP NOT IN (5929, 6929) " +
            "  AND NOT EXISTS (SELECT 1 FROM AtendDocFiscal ad JOIN Atendimentos a ON a.idAtendimento = ad.idAtendimento WHERE ad.idDFiscal = df.idDFiscal AND a.DataFatura IS NOT NULL))) " +
            "UNION ALL SELECT q.idItem, q.idEmitente, q.Cadastro, 'AJUSTE', (CASE WHEN q.Quantidade > 0 THEN q.Quantidade ELSE 0 END), (CASE WHEN q.Quantidade < 0 THEN -q.Quantidade ELSE 0 END), q.Nome, q.idQtdManual, '', '', q.Obs FROM ItensQtdManual q " +
            "UNION ALL SELECT pr.idItem, pr.idEmitente, pr.Fechamento, 'PRODUÇÃO', COALESCE(pr.QtdProduzida, 0) - COALESCE(pr.QtdPerdida, 0), 0, '', pr.idProducao, '', '', '' FROM Producoes pr WHERE pr.Fechamento IS NOT NULL " +
            "UNION ALL SELECT pi.idItem, pr.idEmitente, pr.Fechamento, 'PRODUÇÃO', 0, pi.Quantidade, '', pr.idProducao, '', '', '' FROM ProducoesItens pi JOIN Producoes pr ON pr.idProducao = pi.idProducao WHERE pr.Fechamento IS NOT NULL " +
            "UNION ALL SELECT pr.idItem, pr.idEmitente, pr.Descarte, 'DESCARTE', 0, COALESCE(pr.QtdProduzida, 0) - COALESCE(pr.QtdPerdida, 0), '', pr.idProducao, '', '', '' FROM Producoes pr WHERE pr.Descarte IS NOT NULL AND pr.Fechamento IS NOT NULL";

        /// <summary>
        /// Quantidades do item i no emitente @idEmitente, na unidade do fator 1, que a conferência do estoque
        /// desconta da atual: a dos atendimentos em aberto e a pendente (notas de entrada de fornecedor
        /// concluídas com itens não disponibilizados).
        /// </summary>
        private const string SqlQtdAtend =
            "(SELECT COALESCE(SUM(ai.Quantidade * COALESCE(cb.Fator, 1)), 0) FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras " +
            "  WHERE ai.idItem = i.idItem AND a.idEmitente = @idEmitente AND a.DataFatura IS NULL AND a.Fechamento IS NULL AND a.DataCancelamento IS NULL AND COALESCE(ai.Cancelado, 0) = 0 AND a.Tipo NOT IN ('DV', 'VC'))";
        private const string SqlQtdPendente =
            "(SELECT COALESCE(SUM(dfi.QtdeComercial * COALESCE(cb.Fator, 1)), 0) FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal LEFT JOIN ItensCodBarras cb ON cb.idItem = dfi.idItem AND cb.idCodBarras = dfi.idCodBarras " +
            "  WHERE dfi.idItem = i.idItem AND df.idEmitente = @idEmitente AND df.Tipo = 'F' AND df.TipoOperacao = 0 AND df.Status = 'AU' AND dfi.DataDisponivel IS NULL)";

        /// <summary>
        /// Conferência do estoque no período, nas colunas de ctrRelatConfEstoque: a quantidade inicial
        /// (estoque inicial do item e os movimentos antes do período), as inseridas e retiradas no
        /// período, a prevista ao fim dele, a atual, a dos atendimentos em aberto, a pendente (notas de
        /// entrada de fornecedor concluídas com itens não disponibilizados), a disponível e a diferença entre a
        /// atual e a prevista. filtro: cláusula WHERE da tela sobre essas colunas, ou vazio.
        /// </summary>
        public DataTable RelatConfereEstoque(DateTime dataInicial, DateTime dataFinal, string filtro)
            => Consultar("SELECT * FROM (SELECT s.*, s.qtdinicial + s.qtdinseridos - s.qtdretirados AS qtdsaldo, s.qtdatual - s.qtdatend - s.QtdPendente AS QtdDisponivel, " +
                         "  s.qtdatual - (s.qtdinicial + s.qtdinseridos - s.qtdretirados) AS qtddiferenca " +
                         "FROM (SELECT i.idItem AS iditem, i.Descricao AS descricao, i.InformacaoAdicional AS InfAdic, i.LocalItem, i.Tipo AS tipo, gr.Codigo AS codgrupo, gr.DescFull AS descfull, i.idGenero, " +
                         "  COALESCE(ie.EstoqueInicial, 0) + COALESCE(SUM(CASE WHEN m.Data < @ini THEN m.Entrada - m.Saida ELSE 0 END), 0) AS qtdinicial, " +
                         "  COALESCE(SUM(CASE WHEN m.Data >= @ini THEN m.Entrada ELSE 0 END), 0) AS qtdinseridos, COALESCE(SUM(CASE WHEN m.Data >= @ini THEN m.Saida ELSE 0 END), 0) AS qtdretirados, " +
                         $"  COALESCE(ie.Quantidade, 0) AS qtdatual, {SqlQtdAtend} AS qtdatend, {SqlQtdPendente} AS QtdPendente " +
                         "FROM Itens i LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente LEFT JOIN GruposH gr ON gr.idGrupo = i.idGrupo " +
                         $"LEFT JOIN ({SqlMovimentos}) m ON m.idItem = i.idItem AND m.idEmitente = @idEmitente AND m.Data <= @fim " +
                         "WHERE i.Tipo <> 9 GROUP BY i.idItem, i.Descricao, i.InformacaoAdicional, i.LocalItem, i.Tipo, gr.Codigo, gr.DescFull, i.idGenero, ie.EstoqueInicial, ie.Quantidade) s) r " +
                         $"WHERE 1 = 1{Filtro(filtro)} ORDER BY r.descricao",
                P("@ini", dataInicial.Date), P("@fim", dataFinal.Date.AddDays(1).AddSeconds(-1)), P("@idEmitente", idEmitentePadrao));

        /// <summary>
        /// Movimentação do item no período como as telas a leem (Data, Tipo, Entrada, Saida, Saldo,
        /// Origem, Numero, Modelo, Serie, Chave): a primeira linha é o saldo anterior, o estoque atual
        /// menos o que se moveu do início do período até hoje; os movimentos são os de SqlMovimentos.
        /// </summary>
        public DataTable RelatMovimentacao(long idItem, DateTime dataInicial, DateTime dataFinal)
        {
            // Reads every movement from the start of the period with no upper bound, because the
            // opening balance is worked back from today's stock.
            DataTable mov = Consultar(
                $"SELECT m.Data, m.Tipo, m.Entrada, m.Saida, m.Origem, m.Numero, m.Modelo, m.Serie, m.Chave FROM ({SqlMovimentos}) m " +
                "WHERE m.idItem = @idItem AND m.idEmitente = @idEmitente AND m.Data >= @ini ORDER BY m.Data",
                P("@idItem", idItem), P("@idEmitente", idEmitentePadrao), P("@ini", dataInicial.Date));

            decimal saldo = Convert.ToDecimal(Escalar("SELECT COALESCE(Quantidade, 0) FROM ItensEmitente WHERE idItem = @idItem AND idEmitente = @idEmitente",
                P("@idItem", idItem), P("@idEmitente", idEmitentePadrao)) ?? 0m);
            // Today's stock minus the net of all movements since the start gives the stock before
            // the period: 20 now and a net +5 since then give 15.
            foreach (DataRow r in mov.Rows) saldo -= Convert.ToDecimal(r["Entrada"]) - Convert.ToDecimal(r["Saida"]);

            var dt = new DataTable();
            dt.Columns.Add("Data", typeof(DateTime));
            dt.Columns.Add("Tipo");
            foreach (string c in new[] { "Entrada", "Saida", "Saldo" }) dt.Columns.Add(c, typeof(decimal));
            dt.Columns.Add("Origem");
            dt.Columns.Add("Numero", typeof(long));
            foreach (string c in new[] { "Modelo", "Serie", "Chave" }) dt.Columns.Add(c);
            dt.Rows.Add(dataInicial.Date, "SALDO ANTERIOR", 0m, 0m, saldo, string.Empty, 0, string.Empty, string.Empty, string.Empty);
            // The loop stops at the first movement on or after the day after dataFinal; rows are
            // sorted by date, so the rest are later.
            DateTime fim = dataFinal.Date.AddDays(1);
            foreach (DataRow r in mov.Rows)
            {
                if (Convert.ToDateTime(r["Data"]) >= fim) break;
                // The running balance moves forward from the opening figure one movement at a
                // time.
                saldo += Convert.ToDecimal(r["Entrada"]) - Convert.ToDecimal(r["Saida"]);
                dt.Rows.Add(r["Data"], r["Tipo"], r["Entrada"], r["Saida"], saldo, r["Origem"], r["Numero"], r["Modelo"], r["Serie"], r["Chave"]);
            }
            return dt;
        }

        #endregion

        #region Relatórios e listas

        /// <summary>
        /// Uma linha por unidade de medida (código de barras) do item, com os valores do emitente e
        /// da tabela de preço, nas colunas da tela de itens (os filtros da tela usam esses nomes).
        /// </summary>
        private const string SqlRelatorio =
            "SELECT * FROM (SELECT s.*, s.Quantidade - s.QtdAtend - s.QtdPendente AS QtdDisponivel FROM (SELECT i.idItem, i.SKU, cb.Codigo AS CodBarras, cb.idCodBarras, cb.Fator, cb.Venda, cb.idMedida, i.Tipo, i.idGenero, g.Descricao AS DescGenero, " +
            "  i.Descricao, i.InformacaoAdicional AS infAdic, i.NCM, (CASE WHEN i.Tipo <> 9 AND NOT EXISTS (SELECT 1 FROM TabelaNCM n WHERE n.NCM = i.NCM) THEN 1 ELSE 0 END) AS NCMErro, " +
            "  i.Observacoes AS obs, i.Perecivel, i.Validade, i.ValidadeDias, i.qtdMaxima, i.qtdMinima, i.ControlaQtdMinima, i.xDestacar, COALESCE(tpi.Preco, ie.Preco) AS PrecoUnitario, COALESCE(tpi.Preco, ie.Preco) * cb.Fator AS Preco, " +
            "  i.PrecoMinimo, i.ValPauta AS Pauta, ie.Custo AS CustoUnitario, ie.CustoMedio AS CustoMedioUnitario, ie.Custo * cb.Fator AS Custo, ie.CustoMedio * cb.Fator AS CustoMedio, " +
            "  cb.Desconto AS DescontoAutomatico, i.DescontoMaximo, i.MargemLucro, ie.Quantidade / cb.Fator AS Quantidade, " +
            $"  {SqlQtdAtend} / cb.Fator AS QtdAtend, {SqlQtdPendente} / cb.Fator AS QtdPendente, " +
            "  i.LocalItem, i.Referencia, m.Descricao AS Marca, " +
            "  (SELECT MAX(df.Nome) FROM DocumentosFiscais df WHERE df.idDFiscal = (SELECT MAX(dfi.idDFiscal) FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais d2 ON d2.idDFiscal = dfi.idDFiscal WHERE dfi.idItem = i.idItem AND d2.Tipo = 'F' AND d2.TipoOperacao = 0)) AS UltimoFornec, " +
            "  gr.DescFull AS Grupo, gr.Codigo, ie.Quantidade * ie.Custo AS CustoTotal, ie.Quantidade * ie.CustoMedio AS CustoMedioTotal, i.CFOP_DE, i.CFOP_FE, i.CFOP_EX, " +
            "  i.SITTRIBPIS, i.PAliquotaPIS, i.SITTRIBCOFINS, i.PAliquotaCOFINS, i.idTabelaA + i.idTabelaB AS csticms, i.ALIQT_ICMS AS aliqt_icms, i.ALIQT_ISS AS aliqt_iss, " +
            "  i.Inativo, i.usaKit, i.CFOP_DE_Entrada, i.CFOP_FE_Entrada, i.CFOP_EX_Entrada, i.idTabelaACompra + i.idTabelaBCompra AS CSTICMSCompra, i.AliquotaICMSCompra, i.CSTIPICompra, " +
            "  i.CSTPISCompra, i.AliquotaPISCompra, i.CSTCOFINSCompra, i.AliquotaCOFINSCompra, i.idGrupo, i.Cadastro, i.Atualizacao " +
            "FROM Itens i " +
            "JOIN ItensCodBarras cb ON cb.idItem = i.idItem " +
            "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
            "LEFT JOIN TabelaPrecoItens tpi ON tpi.idItem = i.idItem AND tpi.idTabelaPreco = @idTabelaPreco " +
            "LEFT JOIN GruposH gr ON gr.idGrupo = i.idGrupo " +
            "LEFT JOIN Generos g ON g.idGenero = i.idGenero " +
            "LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca) s) r ";

        /// <summary>filtro: cláusula WHERE da tela (sobre as colunas do relatório), ou vazio.</summary>
        public DataTable Relatorio(string filtro, int idTabelaPreco)
            => Consultar(SqlRelatorio + (filtro ?? string.Empty) + " ORDER BY r.Descricao, r.Fator", P("@idEmitente", idEmitentePadrao), P("@idTabelaPreco", idTabelaPreco));

        /// <summary>tipo: 0 todos, 1 produtos, 2 serviços (Tipo 9), 3 inativos.</summary>
        public DataTable Relatorio(int tipo, int idTabelaPreco)
        {
            // tipo values other than 1, 2 or 3 list everything.
            string where = tipo == 1 ? "r.Tipo <> 9" : tipo == 2 ? "r.Tipo = 9" : tipo == 3 ? "COALESCE(r.Inativo, 0) = 1" : "1 = 1";
            return Consultar(SqlRelatorio + $"WHERE {where} ORDER BY r.Descricao, r.Fator", P("@idEmitente", idEmitentePadrao), P("@idTabelaPreco", idTabelaPreco));
        }

        /// <summary>
        /// Builds the item search list from SqlRelatorio with the screen's preferences; with null
        /// preferences there is no filter and the price table is 0.
        /// </summary>
        public DataTable ListarItens(PreferenciasLocalizarItem preferencias)
        {
            var where = new List<string>();
            var parametros = new List<SqlParameter> { P("@idEmitente", idEmitentePadrao), P("@idTabelaPreco", preferencias?.IdTabelaPreco ?? 0) };
            if (preferencias != null)
            {
                if (!preferencias.Exibir_Itens_Inativos) where.Add("COALESCE(r.Inativo, 0) = 0");
                // Turning off both products and services adds two opposite conditions, so nothing
                // is listed.
                if (!preferencias.Exibir_Produtos) where.Add("r.Tipo = 9");
                if (!preferencias.Exibir_Servicos) where.Add("r.Tipo <> 9");
                if (!preferencias.Exibir_Itens_Compostos) where.Add("COALESCE(r.usaKit, 0) = 0");
                if (preferencias.Somente_Itens_Para_Revenda) where.Add("r.Tipo IN (0, 9)");   // "para revenda" restringe só os produtos
                // A NULL Venda flag counts as sellable.
                if (preferencias.Somente_Venda) where.Add("COALESCE(r.Venda, 1) = 1");
                if (!string.IsNullOrWhiteSpace(preferencias.Campo) && !string.IsNullOrWhiteSpace(preferencias.Valor))
                {
                    // The field must be one of these names, case-insensitive, otherwise Descricao;
                    // the value travels as a parameter wrapped in % for a contains search.
                    string campo = new[] { "Descricao", "Referencia", "SKU", "LocalItem", "CodBarras", "idItem" }.FirstOrDefault(c => c.Equals(preferencias.Campo, StringComparison.OrdinalIgnoreCase)) ?? "Descricao";
                    // idItem is cast to text so LIKE can match part of the number.
                    string coluna = campo == "idItem" ? "CAST(r.idItem AS VARCHAR(20))" : "r." + campo;
                    where.Add($"{coluna} LIKE @valor");
                    parametros.Add(P("@valor", "%" + preferencias.Valor + "%"));
                }
            }
            // Conditions join with AND; with none the query has no WHERE.
            DataTable dt = Consultar(SqlRelatorio + (where.Any() ? "WHERE " + string.Join(" AND ", where) : string.Empty) + " ORDER BY r.Descricao, r.Fator", parametros.ToArray());
            // As telas de busca de itens leem o código de barras na coluna "codigo" (no relatório de itens ela é o código do grupo).
            dt.Columns["Codigo"].ColumnName = "CodigoGrupo";
            // Codigo was renamed first, so the barcode column can take the name codigo.
            dt.Columns["CodBarras"].ColumnName = "codigo";
            // As telas de venda e compra filtram a lista pela coluna "Busca": código, código de barras e descrição do item.
            dt.Columns.Add("Busca", typeof(string));
            // Busca holds id, barcode and description, e.g. "40001 123 SCREW".
            foreach (DataRow dr in dt.Rows)
                dr["Busca"] = $"{dr["idItem"]} {dr["codigo"]} {dr["Descricao"]}";
            return (preferencias?.Exibir_Linha_Selecione ?? false) ? UnirSelecione(dt) : dt;
        }

        /// <summary>
        /// Adds a placeholder row at the top with idItem -1; the other columns stay DBNull.
        /// </summary>
        private static DataTable UnirSelecione(DataTable dt)
        {
            DataRow dr = dt.NewRow();
            dr["idItem"] = -1;
            dr["Descricao"] = "(Selecione)";
            dt.Rows.InsertAt(dr, 0);
            return dt;
        }

        /// <summary>
        /// One row per active, sellable code of active items; services only when servicos is true;
        /// price and quantity in the code's unit.
        /// </summary>
        public DataTable ListarItensNFCeVR(bool servicos)
            => Consultar("SELECT i.idItem, cb.idCodBarras, cb.Codigo, i.Descricao, i.Referencia, ie.Preco * cb.Fator AS Preco, cb.idMedida, cb.Fator, ie.Quantidade / cb.Fator AS Quantidade " +
                         "FROM Itens i JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND COALESCE(cb.Inativo, 0) = 0 AND COALESCE(cb.Venda, 1) = 1 " +
                         "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                         "WHERE COALESCE(i.Inativo, 0) = 0 AND (@servicos = 1 OR i.Tipo <> 9) ORDER BY i.Descricao",
                P("@idEmitente", idEmitentePadrao), P("@servicos", servicos));

        /// <summary>
        /// Builds the sale screens' item list from three queries joined in memory rather than one
        /// query per item.
        /// </summary>
        public List<ItensPDV> ListarItensPDV(bool servicos)
        {
            // CodigosRelacionados: each related code between dots (".789.456."), as the sale screens look up ".code."
            DataTable dt = Consultar(
                "SELECT i.idItem, cb.idCodBarras, i.NCM, cb.Codigo, " +
                "  '.' + COALESCE((SELECT r.Codigo + '.' FROM ItensCodBarrasRelacionados r WHERE r.idItem = cb.idItem AND r.idCodBarras = cb.idCodBarras FOR XML PATH('')), '') AS CodigosRelacionados, " +
                "  i.SKU, i.Referencia, i.Descricao, i.InformacaoAdicional AS infAdic, ie.Preco * cb.Fator AS Preco, i.PrecoMinimo, ie.Custo * cb.Fator AS Custo, ie.CustoMedio * cb.Fator AS CustoMedio, " +
                "  cb.Desconto AS DescontoAutomatico, i.DescontoMaximo, ie.Quantidade / cb.Fator AS Quantidade, ie.Quantidade / cb.Fator AS QtdDisponivel, i.Observacoes AS Obs, i.LocalItem, i.usaKit, i.Tipo, " +
                "  cb.idMedida, cb.Fracao, i.xSolInfAdic, i.Sugerir, i.idCarcaca " +
                "FROM Itens i JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND COALESCE(cb.Inativo, 0) = 0 AND COALESCE(cb.Venda, 1) = 1 " +
                "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                "WHERE COALESCE(i.Inativo, 0) = 0 AND (@servicos = 1 OR i.Tipo <> 9) ORDER BY i.Descricao",
                P("@idEmitente", idEmitentePadrao), P("@servicos", servicos));
            // A kit's parts at each part's price (the sale screens split the kit's price in their share) and each code's prices in the price tables.
            ILookup<long, ComposicaoPDV> composicoes = Consultar("SELECT c.idPrincipal, c.idItem, c.Quantidade, ie.Preco, c.Ordem FROM ItensComposicao c LEFT JOIN ItensEmitente ie ON ie.idItem = c.idItem AND ie.idEmitente = @idEmitente ORDER BY c.Ordem",
                P("@idEmitente", idEmitentePadrao)).Rows.Cast<DataRow>().Select(Preencher<ComposicaoPDV>).ToLookup(c => c.idPrincipal);
            // Price-table prices per unit of each code, keyed as "idItem idCodBarras", e.g. "40001
            // 2"; the key built in the loop must keep the same format.
            ILookup<string, TabelaPrecoPDV> tabelas = Consultar("SELECT tpi.idItem, cb.idCodBarras, tp.Descricao, tpi.Preco * cb.Fator AS Preco FROM TabelaPrecoItens tpi JOIN TabelaPreco tp ON tp.idTabelaPreco = tpi.idTabelaPreco " +
                "JOIN ItensCodBarras cb ON cb.idItem = tpi.idItem ORDER BY tp.Descricao").Rows.Cast<DataRow>().ToLookup(r => $"{r["idItem"]} {r["idCodBarras"]}", Preencher<TabelaPrecoPDV>);
            var lista = new List<ItensPDV>();
            foreach (DataRow dr in dt.Rows)
            {
                ItensPDV item = Preencher<ItensPDV>(dr);
                // Upper-cased search text made of code, related codes, SKU, reference and
                // description.
                item.Busca = $"{item.Codigo} {item.CodigosRelacionados} {item.SKU} {item.Referencia} {item.Descricao}".ToUpper();
                item.TabelaPrecos = tabelas[$"{item.idItem} {item.idCodBarras}"].ToList();
                // A lookup returns an empty sequence for a missing key, so items without a
                // composition get an empty list.
                item.Composicao = composicoes[item.idItem].ToList();
                lista.Add(item);
            }
            return lista;
        }

        public DataTable ListaItensEtiquetas(string codigos, string filtro, string ordem, short qtdDigDescricao, int idTabelaPreco)
        {
            // Os relatórios mandam cada código como o idItem seguido do idCodBarras, entre aspas: '121','131'.
            var ids = (codigos ?? string.Empty).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(c => c.Trim('\'')).Where(c => c.Length > 0).ToList();
            // Each code becomes its own parameter, @cod0, @cod1 and so on.
            var ps = new List<SqlParameter> { P("@idEmitente", idEmitentePadrao), P("@idTabelaPreco", idTabelaPreco) };
            ps.AddRange(ids.Select((c, n) => P("@cod" + n, c)));
            // Each code is matched against the idItem text followed by the idCodBarras text: item
            // 12 with code 1 is "121". With no codes every code of every item is listed, and then
            // the screen's filter applies.
            string where = ids.Any() ? $"CAST(i.idItem AS varchar(20)) + CAST(cb.idCodBarras AS varchar(10)) IN ({string.Join(", ", ids.Select((c, n) => "@cod" + n))})" : "1 = 1";
            return Consultar(SqlEtiquetas(qtdDigDescricao) + $"WHERE {where}{Filtro(filtro)} ORDER BY {OrdemEtiquetas(ordem)}", ps.ToArray());
        }

        /// <summary>
        /// Replace adds the label count before the first column, and SqlEtiquetas has a single
        /// "SELECT ". The document join follows its LEFT JOINs, giving one row per document line.
        /// </summary>
        public DataTable ListaItensEtiquetas(long idDFiscal, string ordem, short qtdDigDescricao, int idTabelaPreco)
            => Consultar(SqlEtiquetas(qtdDigDescricao).Replace("SELECT ", "SELECT dfi.QtdeComercial AS QtdEtiquetas, ") +
                         $"JOIN DocumentosFiscaisItens dfi ON dfi.idItem = i.idItem AND dfi.idCodBarras = cb.idCodBarras WHERE dfi.idDFiscal = @idDFiscal ORDER BY {OrdemEtiquetas(ordem)}",
                P("@idEmitente", idEmitentePadrao), P("@idTabelaPreco", idTabelaPreco), P("@idDFiscal", idDFiscal));

        /// <summary>
        /// Cuts the description to qtdDigDescricao characters, or 255 when that is 0 or less; the
        /// price comes from the price table when the item is in it, else from the default emitter,
        /// times the code's factor.
        /// </summary>
        private static string SqlEtiquetas(short qtdDigDescricao)
            => "SELECT i.idItem, cb.idCodBarras, cb.idAuxiliar, cb.Codigo AS CodBarras, cb.idMedida, " +
               $"LEFT(i.Descricao, {(qtdDigDescricao > 0 ? qtdDigDescricao : (short)255)}) AS Descricao, i.Referencia, i.Observacoes AS Obs, " +
               "COALESCE(tpi.Preco, ie.Preco) * cb.Fator AS Preco " +
               "FROM Itens i JOIN ItensCodBarras cb ON cb.idItem = i.idItem " +
               "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
               "LEFT JOIN TabelaPrecoItens tpi ON tpi.idItem = i.idItem AND tpi.idTabelaPreco = @idTabelaPreco ";

        /// <summary>
        /// Only known names map to an ORDER BY column; anything else, null included, sorts by
        /// description.
        /// </summary>
        private static string OrdemEtiquetas(string ordem)
            => new[] { "Descricao", "Referencia", "idItem", "CodBarras" }.FirstOrDefault(o => o.Equals(ordem, StringComparison.OrdinalIgnoreCase)) switch
            {
                "Referencia" => "i.Referencia",
                "idItem" => "i.idItem",
                "CodBarras" => "cb.Codigo",
                _ => "i.Descricao"
            };

        /// <summary>
        /// Active items only, by description.
        /// </summary>
        public DataTable ListarParaCombos()
            => Consultar("SELECT idItem, Descricao FROM Itens WHERE COALESCE(Inativo, 0) = 0 ORDER BY Descricao");

        /// <summary>
        /// Only codes beginning with ItensCodBarras.PRIMEIRO_DIGITO_BALANCA, matched by LIKE with a
        /// trailing %.
        /// </summary>
        public DataTable RelatItensBalanca()
            => Consultar("SELECT i.idItem, cb.Codigo, i.Descricao, ie.Preco * cb.Fator AS Preco, cb.idMedida, i.ValidadeDias FROM Itens i " +
                         "JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND cb.Codigo LIKE @balanca " +
                         "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente WHERE COALESCE(i.Inativo, 0) = 0 ORDER BY i.Descricao",
                P("@balanca", ItensCodBarras.PRIMEIRO_DIGITO_BALANCA + "%"), P("@idEmitente", idEmitentePadrao));

        /// <summary>
        /// Items with a non-empty SKU, with the default emitter's stock, price and average cost.
        /// </summary>
        public DataTable ItensSKU()
            => Consultar("SELECT i.idItem, i.SKU, i.Descricao, i.Referencia, ie.Quantidade, ie.Preco, ie.CustoMedio FROM Itens i " +
                         "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente WHERE COALESCE(i.SKU, '') <> '' ORDER BY i.SKU",
                P("@idEmitente", idEmitentePadrao));

        /// <summary>As alterações de preço, custo e custo médio gravadas em ItensAlteracoes no período (Cadastro é a data da alteração).</summary>
        public DataTable ListaAlteracoes(DateTime dataini, DateTime datafim, string filtro)
            => Consultar("SELECT * FROM (SELECT a.Data AS Cadastro, i.idItem, i.Descricao, i.Referencia, i.Tipo, i.idGenero, i.Inativo, g.Codigo, m.Descricao AS Marca, " +
                         "  a.PrecoOld, a.PrecoNew, a.PrecoAlteracao, a.CustoOld, a.CustoNew, a.CustoAlteracao, a.CustoMedioOld, a.CustoMedioNew, a.CustoMedioAlteracao " +
                         "FROM ItensAlteracoes a JOIN Itens i ON i.idItem = a.idItem LEFT JOIN GruposH g ON g.idGrupo = i.idGrupo LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca " +
                         "WHERE a.idEmitente = @idEmitente) x " +
                         $"WHERE Cadastro BETWEEN @ini AND @fim{Filtro(filtro)} ORDER BY Cadastro DESC",
                P("@idEmitente", idEmitentePadrao), P("@ini", dataini.Date), P("@fim", datafim.Date.AddDays(1).AddSeconds(-1)));

        /// <summary>
        /// Sugestão de compra: a venda média diária dos últimos 90 dias projetada até a data, menos o
        /// estoque; codGrupo restringe aos grupos que começam pelo código.
        /// </summary>
        public List<ItemSugestaoCompra> ListaItensSugestaoCompra(long idFornecedor, DateTime dataProjecao, string codGrupo)
        {
            // At least one day, so a projection date of today or earlier still projects one day.
            int dias = Math.Max(1, (dataProjecao.Date - DateTime.Today).Days);
            // 90 sold in 90 days is 1 a day; 30 days ahead with 12 in stock suggests 30 - 12 = 18,
            // fractions round up and negatives give 0. idFornecedor 0 takes every item, and
            // codGrupo matches group codes by prefix.
            DataTable dt = Consultar(
                "SELECT i.idItem AS IdItem, i.Descricao, i.Descricao + COALESCE(' - ' + i.Referencia, '') AS DescFull, i.LocalItem, m.Descricao AS Marca, ie.Custo, ie.CustoMedio, " +
                "  COALESCE(v.Vendido, 0) AS Vendido, COALESCE(ie.Quantidade, 0) AS Estoque, " +
                "  (CASE WHEN COALESCE(v.Vendido, 0) / 90.0 * @dias - COALESCE(ie.Quantidade, 0) > 0 THEN CEILING(COALESCE(v.Vendido, 0) / 90.0 * @dias - COALESCE(ie.Quantidade, 0)) ELSE 0 END) AS Sugestao " +
                "FROM Itens i " +
                "LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                "LEFT JOIN ItensMarca m ON m.idMarca = i.idMarca " +
                "LEFT JOIN Grupos g ON g.idGrupo = i.idGrupo " +
                "LEFT JOIN (SELECT ai.idItem, SUM(ai.Quantidade * COALESCE(cb.Fator, 1)) AS Vendido FROM AtendimentosItens ai JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento " +
                "    LEFT JOIN ItensCodBarras cb ON cb.idItem = ai.idItem AND cb.idCodBarras = ai.idCodBarras " +
                "    WHERE a.DataFatura >= DATEADD(day, -90, GETDATE()) AND a.DataCancelamento IS NULL GROUP BY ai.idItem) v ON v.idItem = i.idItem " +
                "WHERE COALESCE(i.Inativo, 0) = 0 AND i.Tipo <> 9 " +
                "AND (@idFornecedor = 0 OR EXISTS (SELECT 1 FROM DocumentosFiscaisItens dfi JOIN DocumentosFiscais df ON df.idDFiscal = dfi.idDFiscal WHERE dfi.idItem = i.idItem AND df.Tipo = 'F' AND df.TipoOperacao = 0 AND df.idPessoa = @idFornecedor)) " +
                "AND (COALESCE(@codGrupo, '') = '' OR g.Codigo LIKE @codGrupo + '%') " +
                "ORDER BY i.Descricao",
                P("@idEmitente", idEmitentePadrao), P("@dias", dias), P("@idFornecedor", idFornecedor), P("@codGrupo", codGrupo ?? string.Empty));
            return dt.Rows.Cast<DataRow>().Select(Preencher<ItemSugestaoCompra>).ToList();
        }

        #endregion

        #region Custo médio

        public List<CustoMedioUpdateItem> ListaItensParaAlteracaoCustoMedio(List<long> ids)
        {
            // Null or empty ids return an empty list without a query.
            if (ids == null || !ids.Any()) return new List<CustoMedioUpdateItem>();
            // Ids go into the IN list as numbers; CustoMedioInicial and CustoMedioFinal both start
            // from the current average cost.
            DataTable dt = Consultar($"SELECT ie.idItem AS IdItem, ie.Quantidade, ie.CustoMedio, ie.CustoMedio AS CustoMedioInicial, ie.CustoMedio AS CustoMedioFinal FROM ItensEmitente ie WHERE ie.idEmitente = @idEmitente AND ie.idItem IN ({string.Join(", ", ids)})",
                P("@idEmitente", idEmitentePadrao));
            return dt.Rows.Cast<DataRow>().Select(Preencher<CustoMedioUpdateItem>).ToList();
        }

        /// <summary>Grava o custo médio final de cada item e registra a alteração na auditoria de custo médio.</summary>
        public void RegistrarAlteracaoCustoMedio(CustoMedioUpdate cmu)
        {
            // Header, detail rows and average-cost updates share one transaction, so they are
            // saved together or not at all.
            SqlConnection cn = new SqlConnection(StringDeConexao);
            cn.Open();
            SqlTransaction t = cn.BeginTransaction();
            try
            {
                // SCOPE_IDENTITY returns the id of this header insert, which each detail row
                // references.
                SqlCommand cab = new SqlCommand("INSERT INTO CustoMedioUpdate (DataHora, IdPessoa, ComputerName, UserName) VALUES (@DataHora, @IdPessoa, @ComputerName, @UserName); SELECT CAST(SCOPE_IDENTITY() AS INT)", cn, t);
                cab.Parameters.AddWithValue("@DataHora", cmu.DataHora);
                cab.Parameters.AddWithValue("@IdPessoa", cmu.IdPessoa);
                cab.Parameters.AddWithValue("@ComputerName", (object)cmu.ComputerName ?? DBNull.Value);
                cab.Parameters.AddWithValue("@UserName", (object)cmu.UserName ?? DBNull.Value);
                cmu.Id = Convert.ToInt32(cab.ExecuteScalar());

                // A null item list saves the header alone.
                foreach (CustoMedioUpdateItem item in cmu.Itens ?? new List<CustoMedioUpdateItem>())
                {
                    SqlCommand cmd = new SqlCommand(
                        "INSERT INTO CustoMedioUpdateItens (IdCustoMedioUpdate, IdItem, Quantidade, CustoMedioInicial, CustoMedioFinal) VALUES (@Id, @IdItem, @Quantidade, @Inicial, @Final); " +
                        "UPDATE ItensEmitente SET CustoMedio = @Final, Atualizacao = GETDATE() WHERE idItem = @IdItem AND idEmitente = @idEmitente", cn, t);
                    cmd.Parameters.AddWithValue("@Id", cmu.Id);
                    cmd.Parameters.AddWithValue("@IdItem", item.IdItem);
                    cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                    cmd.Parameters.AddWithValue("@Inicial", item.CustoMedioInicial);
                    cmd.Parameters.AddWithValue("@Final", item.CustoMedioFinal);
                    cmd.Parameters.AddWithValue("@idEmitente", idEmitentePadrao);
                    cmd.ExecuteNonQuery();
                }
                t.Commit();
            }
            catch (Exception ex)
            {
                t.Rollback();
                throw new Exception(ex.Message);
            }
            finally { cn.Close(); }
        }

        #endregion

        #region Inventário

        /// <summary>Os meses inventariados; o mês corrente sempre, pois o splash registra o seu inventário a cada início (SP_Inventario), ainda que sem itens.</summary>
        public List<MesAno> InventarioReferencias()
            => Consultar("SELECT RefMes AS Mes, RefAno AS Ano FROM ItensInventario UNION SELECT MONTH(GETDATE()), YEAR(GETDATE()) ORDER BY Ano DESC, Mes DESC")
                .Rows.Cast<DataRow>().Select(Preencher<MesAno>).ToList();

        /// <summary>
        /// One item's month-by-month history, newest first; Total is quantity times average cost.
        /// </summary>
        public DataTable RelatInventario(long idItem)
            => Consultar("SELECT inv.RefMes, inv.RefAno, inv.Data, inv.Quantidade, inv.Custo, inv.CustoMedio, inv.Quantidade * inv.CustoMedio AS Total FROM ItensInventario inv WHERE inv.idItem = @idItem ORDER BY inv.RefAno DESC, inv.RefMes DESC",
                P("@idItem", idItem));

        /// <summary>Inventário do mês com as colunas da tela de inventário; o filtro da tela (tipo, grupo pelo código, gênero, ativos) vale sobre elas.</summary>
        public DataTable RelatInventario(short RefMes, short RefAno, string filtro)
            => Consultar("SELECT * FROM (SELECT i.idItem, cb.Codigo AS CodBarras, i.Descricao, i.Referencia, i.NCM, cb.idMedida, inv.Data, inv.Quantidade, inv.Custo, inv.CustoMedio, i.Preco, " +
                         "  inv.Quantidade * inv.Custo AS CustoTotal, inv.Quantidade * inv.CustoMedio AS CustoMedioTotal, inv.Quantidade * i.Preco AS PrecoTotal, " +
                         "  i.Tipo, i.idGenero, gr.Codigo, gr.DescFull, gr.Descricao AS DescGrupo, COALESCE(i.Inativo, 0) AS Inativo, inv.RefMes, inv.RefAno " +
                         "FROM ItensInventario inv JOIN Itens i ON i.idItem = inv.idItem " +
                         "LEFT JOIN ItensCodBarras cb ON cb.idItem = i.idItem AND cb.Fator = 1 AND cb.idCodBarras = (SELECT MIN(x.idCodBarras) FROM ItensCodBarras x WHERE x.idItem = i.idItem AND x.Fator = 1) " +
                         "LEFT JOIN GruposH gr ON gr.idGrupo = i.idGrupo) r " +
                         $"WHERE r.RefMes = @RefMes AND r.RefAno = @RefAno AND COALESCE(r.Quantidade, 0) > 0{Filtro(filtro)} ORDER BY r.Descricao",
                P("@RefMes", RefMes), P("@RefAno", RefAno));

        /// <summary>
        /// Any origin other than Custo or CustoMedio takes the sale price.
        /// </summary>
        private static string ColunaValor(OrigemValorInventarioExportacao origem)
            => origem == OrigemValorInventarioExportacao.Custo ? "Custo" : origem == OrigemValorInventarioExportacao.CustoMedio ? "CustoMedio" : "Preco";

        /// <summary>Arquivo de inventário para o Prosoft: uma linha por item, campos separados por ';'.</summary>
        public bool InventarioProsoft(string caminho, short RefMes, short RefAno, string filtro, OrigemValorInventarioExportacao origem)
        {
            // Takes the month's inventory rows with the screen's filter, so only quantities above
            // 0.
            DataTable dt = RelatInventario(RefMes, RefAno, filtro);
            string col = ColunaValor(origem);
            var sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                decimal qtd = Convert.ToDecimal(dr["Quantidade"]);
                decimal unit = dr[col] == DBNull.Value ? 0 : Convert.ToDecimal(dr[col]);
                // Fields: id, description, NCM, unit, quantity with 3 decimals, unit value and
                // total with 2, using the current culture's decimal separator; quantity 2.5 at
                // 4.00 gives a total of 10.00.
                sb.AppendLine(string.Join(";", dr["idItem"], dr["Descricao"], dr["NCM"], dr["idMedida"],
                    qtd.ToString("0.000"), unit.ToString("0.00"), Math.Round(qtd * unit, 2).ToString("0.00")));
            }
            // Replaces any existing file and writes it in ISO-8859-1.
            File.WriteAllText(caminho, sb.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            return true;
        }

        /// <summary>Arquivo de inventário para o Domínio (registro de inventário, campos separados por '|').</summary>
        public bool InventarioDominio(string caminho, short RefMes, short RefAno, long codEmp, OrigemValorInventarioExportacao origem)
        {
            // No filter here: every item of the month with quantity above 0.
            DataTable dt = RelatInventario(RefMes, RefAno, string.Empty);
            string col = ColunaValor(origem);
            // The last day of the reference month; a two-digit year such as 24 becomes 2024, and
            // month 4 gives day 30.
            DateTime data = new DateTime(RefAno < 100 ? RefAno + 2000 : RefAno, RefMes, 1).AddMonths(1).AddDays(-1);
            var sb = new StringBuilder();
            foreach (DataRow dr in dt.Rows)
            {
                decimal qtd = Convert.ToDecimal(dr["Quantidade"]);
                decimal unit = dr[col] == DBNull.Value ? 0 : Convert.ToDecimal(dr[col]);
                // codEmp and that day open each line, followed by the same fields as the export
                // above.
                sb.AppendLine(string.Join("|", codEmp, data.ToString("dd/MM/yyyy"), dr["idItem"], dr["Descricao"], dr["NCM"], dr["idMedida"],
                    qtd.ToString("0.000"), unit.ToString("0.00"), Math.Round(qtd * unit, 2).ToString("0.00")));
            }
            File.WriteAllText(caminho, sb.ToString(), Encoding.GetEncoding("ISO-8859-1"));
            return true;
        }

        #endregion

        #region Data sharing (estoque de outras lojas)

        public List<DadosItensDataSharing> ItensDataSharing(CampoBuscaDataSharing campo, string texto, List<string> bases)
        {
            var lista = new List<DadosItensDataSharing>();
            // SKU searches match exactly; description searches find the text anywhere.
            string coluna = campo == CampoBuscaDataSharing.SKU ? "i.SKU" : "i.Descricao";
            foreach (string nomeBase in bases ?? new List<string>())
            {
                // The database name is bracket-quoted with any ] doubled, since a name cannot be
                // passed as a parameter.
                string banco = "[" + nomeBase.Replace("]", "]]") + "]";
                // Returns every emitter's row of each matching active item in that database; the
                // available quantity equals the stock.
                DataTable dt = Consultar(
                    $"SELECT i.idItem, i.Descricao, i.SKU, ie.Preco, ie.Quantidade, COALESCE(ie.Quantidade, 0) AS QtdDisponivel, e.NomeFantasia AS Apelido " +
                    $"FROM {banco}.dbo.Itens i JOIN {banco}.dbo.ItensEmitente ie ON ie.idItem = i.idItem JOIN {banco}.dbo.Emitentes e ON e.idEmitente = ie.idEmitente " +
                    $"WHERE {coluna} " + (campo == CampoBuscaDataSharing.SKU ? "= @texto" : "LIKE '%' + @texto + '%'") + " AND COALESCE(i.Inativo, 0) = 0",
                    P("@texto", texto ?? string.Empty));
                lista.AddRange(dt.Rows.Cast<DataRow>().Select(Preencher<DadosItensDataSharing>));
            }
            return lista;
        }

        #endregion
    }
}
