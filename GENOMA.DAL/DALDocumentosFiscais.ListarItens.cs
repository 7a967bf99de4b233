/*
 * Handles the item rows of fiscal documents: it rewrites their tax fields, adjusts emitter stock
 * for a changed quantity, deletes rows, copies attendant and technician data from an attendance,
 * and reads items as ids, as a DataTable or as ItemNFF objects. Each method builds its own SQL
 * with named parameters and opens a connection from Dados.StringDeConexao, except ExcluirItem when
 * a caller's transaction is passed. Tax rates are stored as percentages (18.00) and come in and go
 * out as fractions (0.18): AlterarTributacao multiplies by 100 when writing and the readers divide
 * by 100.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Collections;
using Sped;
using System.Data;
using Auxiliar;
using GENOMA.DAL.Base.Interfaces;

using System.ComponentModel.DataAnnotations;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<Modelos.DocumentosFiscais>
    {
        /// <summary>
        /// Rewrites CFOP, CST codes, ICMS, PIS and COFINS fields of the chosen items of one
        /// document, recomputing each base and tax amount in SQL from the item's own values.
        /// Codigos is a comma-separated list of item numbers. Each valid number becomes its own
        /// parameter and fills the IN list, so the list text never enters the SQL. Percent
        /// arguments are fractions, e.g. 0.6 for a 60% base and 0.18 for an 18% rate.
        /// </summary>
        public void AlterarTributacao(long idDFiscal, string Codigos, short CFOP, string idTabelaA, string idTabelaB, decimal PercentBCICMS, decimal AliquotaICMS,
          string CSTIPI, short CSTPIS, decimal PercentBCPIS, decimal AliquotaPIS, short CSTCOFINS, decimal PercentBCCOFINS, decimal AliquotaCOFINS)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Parallel lists: nomesCodigos[i] is the parameter name bound to
                // valoresCodigos[i].
                List<string> nomesCodigos = new List<string>();
                List<long> valoresCodigos = new List<long>();

                // A null Codigos splits into one empty piece, which fails to parse, so no item
                // numbers are collected.
                foreach (string codigo in (Codigos ?? string.Empty).Split(','))
                {
                    long valor;

                    // Surrounding spaces and single quotes are trimmed, so "1, '2',x" yields 1 and
                    // 2, and "x" is skipped.
                    if (long.TryParse(codigo.Trim(' ', '\''), out valor))
                    {
                        // Names come from the running count, giving @Codigo0, @Codigo1 and so on
                        // in the same order as the values.
                        nomesCodigos.Add("@Codigo" + valoresCodigos.Count);
                        valoresCodigos.Add(valor);
                    }
                }

                // Worked example: ValorTotal 1000, Frete 50, DescontoTotal 50 and the rest 0 give
                // a base of 1000. PercentBCICMS 0.6 gives BC_ICMS 600 and P_RED_BC_ICMS 100 - 60 =
                // 40. AliquotaICMS 0.18 gives ALIQT_ICMS 18.00 and ICMS 108. With no valid codes
                // the list becomes IN (NULL), which matches no row, so nothing is updated.
                string strSql = string.Format(
                    " UPDATE DocumentosFiscaisItens SET " +
                    "	CFOP = @CFOP, idTabelaA = @idTabelaA, idTabelaB = @idTabelaB, " +
                    "	BC_ICMS = @PercentBCICMS * (ValorTotal + Frete + Seguro + Outros + AcrescimoTotal - DescontoTotal),  " +
                    " P_RED_BC_ICMS = (case when @PercentBCICMS between 0 and 100 then 100 - (@PercentBCICMS * 100) else 0 end), " +
                    "	ALIQT_ICMS = @AliquotaICMS * 100.00, " +
                    "	ICMS = (@PercentBCICMS * (ValorTotal + Frete + Seguro + Outros + AcrescimoTotal - DescontoTotal)) * @AliquotaICMS, " +
                    "	SITTRIBIPI = @CSTIPI, " +
                    "	SITTRIBPIS = @CSTPIS, TipoCalculoPIS = 'Percentual', " +
                    "	BCPIS = @PercentBCPIS * (ValorTotal + Frete + Seguro + Outros + AcrescimoTotal - DescontoTotal), " +
                    "	PISAliquota_P = @AliquotaPIS * 100.00, " +
                    "	PIS = (@PercentBCPIS * (ValorTotal + Frete + Seguro + Outros + AcrescimoTotal - DescontoTotal)) * @AliquotaPIS, " +
                    "	SITTRIBCOFINS = @CSTCOFINS, TipoCalculoCOFINS = 'Percentual', " +
                    "	BCCOFINS = @PercentBCCOFINS * (ValorTotal + Frete + Seguro + Outros + AcrescimoTotal - DescontoTotal), " +
                    "	COFINSAliquota_P = @AliquotaCOFINS * 100.00, " +
                    "	COFINS = (@PercentBCCOFINS * (ValorTotal + Frete + Seguro + Outros + AcrescimoTotal - DescontoTotal)) * @AliquotaCOFINS " +
                    " WHERE idDFiscal = @idDFiscal and idDFiscalItem in ({0}); ",
                    nomesCodigos.Count > 0 ? string.Join(", ", nomesCodigos) : "NULL");

                SqlCommand comando = new SqlCommand(strSql, conexao);

                comando.Parameters.AddWithValue("@CFOP", CFOP);
                comando.Parameters.AddWithValue("@idTabelaA", idTabelaA);
                comando.Parameters.AddWithValue("@idTabelaB", idTabelaB);
                comando.Parameters.AddWithValue("@PercentBCICMS", PercentBCICMS);
                comando.Parameters.AddWithValue("@AliquotaICMS", AliquotaICMS);
                comando.Parameters.AddWithValue("@CSTIPI", CSTIPI);
                comando.Parameters.AddWithValue("@CSTPIS", CSTPIS);
                comando.Parameters.AddWithValue("@PercentBCPIS", PercentBCPIS);
                comando.Parameters.AddWithValue("@AliquotaPIS", AliquotaPIS);
                comando.Parameters.AddWithValue("@CSTCOFINS", CSTCOFINS);
                comando.Parameters.AddWithValue("@PercentBCCOFINS", PercentBCCOFINS);
                comando.Parameters.AddWithValue("@AliquotaCOFINS", AliquotaCOFINS);
                comando.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                // Binds each item number under the name built for it in the parsing loop.
                for (int i = 0; i < valoresCodigos.Count; i++)
                {
                    comando.Parameters.AddWithValue(nomesCodigos[i], valoresCodigos[i]);
                }

                // The connection is opened only after the command is fully built, just before the
                // single execution.
                conexao.Open();

                comando.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Rethrows as a plain Exception that carries only the message text of the
                // original.
                throw new System.Exception(ex.Message);
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Applies the stock effect of changing an item's quantity from its stored QtdeComercial to
        /// qtdAtual, scaled by the barcode's Fator. It returns true without touching stock when the
        /// item does not move stock or its document's status is not "AU". Example: stored 10, new
        /// 12, Fator 6 gives Quantidade - 60 + 72, a net +12. Every path that does not throw
        /// returns true.
        /// </summary>
        public bool AtualizarEstoqueEntrada(DocumentosFiscaisItens DFItem, decimal qtdAtual)
        {
            if (DFItem.xEstoque == false) return true;

            // Loads the parent document only to check its status.
            Modelos.DocumentosFiscais DF = this.Exibir(DFItem.idDFiscal, false, false);

            if (DF.Status != "AU") return true;

            DALItens dalItens = new DALItens();
            // The barcode row supplies Fator, the multiplier from the item's commercial unit to
            // stock units.
            ItensCodBarras itC = dalItens.ExibirItemCodBarra(DFItem.idItem, DFItem.idCodBarras);

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            #region Conexão com o Banco de Dados

            try
            {
                conexao.Open();
            }
            catch (System.Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new System.Exception(ex.Message);
            }

            // The update runs in its own transaction, so it is either committed whole or rolled
            // back on error.
            SqlTransaction sqlTransacao = conexao.BeginTransaction();

            SqlCommand comando = conexao.CreateCommand();

            comando.Transaction = sqlTransacao;

            #endregion

            #region Update Estoque

            // Subtracting the old quantity and adding the new one lets the same statement serve
            // increases, decreases and zero.
            comando.CommandText = "UPDATE ItensEmitente SET Quantidade = Quantidade - @QtdAnterior + @QtdAtual WHERE idItem = @idItem";

            comando.Parameters.AddWithValue("@QtdAnterior", DFItem.QtdeComercial * itC.Fator);
            comando.Parameters.AddWithValue("@QtdAtual", qtdAtual * itC.Fator);
            comando.Parameters.AddWithValue("@idItem", DFItem.idItem);

            #endregion

            try
            {
                comando.ExecuteNonQuery();
                sqlTransacao.Commit();
            }
            catch (System.Exception)
            {
                // Rollback happens before the error is rethrown unchanged, and the finally block
                // still closes and disposes the connection.
                sqlTransacao.Rollback();

                throw;
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

            // Runs only after a successful commit and after the connection is closed, outside the
            // transaction, so an error here leaves the stock change in place.
            dalItens.APIEstoque_AtualizaProduto(DFItem.idItem);

            return true;
        }

        /// <summary>
        /// An idDFiscalItem of 0, the default, deletes every item of the document. Any other value
        /// deletes only that item. With a transaction, the delete runs in it and the caller
        /// commits or rolls back.
        /// </summary>
        public void ExcluirItem(long idDFiscal, int idDFiscalItem = 0, SqlTransaction transacao = null)
        {
            // With a transaction, its connection is reused, already open. Otherwise a new
            // connection is created and this method owns it.
            SqlConnection conexao = transacao?.Connection ?? new SqlConnection(Dados.StringDeConexao);

            #region Abrir Conexão do Banco de Dados

            try
            {
                // Only a connection created here is opened, because the caller's connection is
                // already open.
                if (transacao == null) conexao.Open();
            }
            catch (System.Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new System.Exception(ex.Message);
            }

            #endregion

            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("DELETE DocumentosFiscaisItens");
            strSql.AppendLine("WHERE idDFiscal = @idDFiscal");
            // When @idDFiscalItem is 0 the second test is true for every row, so the item filter
            // drops out and only idDFiscal limits the delete.
            strSql.AppendLine("AND (idDFiscalItem = @idDFiscalItem OR @idDFiscalItem = 0)");

            // Either enlists in the caller's transaction or starts a local one that this method
            // commits or rolls back.
            SqlTransaction sqlTransacao = transacao ?? conexao.BeginTransaction();

            SqlCommand comando = conexao.CreateCommand();

            comando.Transaction = sqlTransacao;

            comando.CommandText = strSql.ToString();

            comando.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            comando.Parameters.AddWithValue("@idDFiscalItem", idDFiscalItem);

            try
            {
                comando.ExecuteNonQuery();

                // Commit, rollback and closing are left to the caller whenever a transaction was
                // passed in.
                if (transacao == null) sqlTransacao.Commit();
            }
            catch (System.Exception ex)
            {
                if (transacao == null) sqlTransacao.Rollback();

                throw new System.Exception(ex.Message);
            }
            finally
            {
                if (transacao == null)
                {
                    conexao.Close();
                    conexao.Dispose();
                }
            }
        }

        /// <summary>
        /// Copies attendance data onto a fiscal document with three statements sent as one batch:
        /// it inserts the attendance's item attendant rows into DocumentosFiscaisItensAtend, then
        /// sets each item's idPessoa and idTecnico. An attendance item is matched to a document
        /// item when idAtendimentoItem equals idDFiscalItem. No transaction wraps the batch, so
        /// statements finished before an error stay applied. With exibirMensagem false, any error
        /// is swallowed and the method returns normally.
        /// </summary>
        public void GravarAtendenteTecnico(Int64 idDFiscal, Int64 idAtendimento, bool exibirMensagem)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The insert lists no columns, so the three selected values fill the target
                // table's columns in their declared order. A document item with no matching
                // attendance item gets NULL from each correlated subquery, and a subquery that
                // finds more than one row makes SQL Server raise an error.
                string strSql =
                    " insert into DocumentosFiscaisItensAtend " +
                    " select @idDFiscal, idAtendimentoItem, idPessoa from AtendimentosItensAtend where idAtendimento = @idAtendimento; " +
                    "" +
                    " update DocumentosFiscaisItens set idPessoa = (select idAtendente from AtendimentosItens where idAtendimento = @idAtendimento and idAtendimentoItem = DocumentosFiscaisItens.idDFiscalItem) where idDFiscal = @idDFiscal; " +
                    "" +
                    " update DocumentosFiscaisItens set idTecnico = (select idTecnico from AtendimentosItens where idAtendimento = @idAtendimento and idAtendimentoItem = DocumentosFiscaisItens.idDFiscalItem) where idDFiscal = @idDFiscal; ";

                SqlCommand comando = new SqlCommand(strSql, conexao);

                comando.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                comando.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                conexao.Open();

                comando.ExecuteNonQuery();
            }
            catch (System.Exception ex)
            {
                if (exibirMensagem) throw new System.Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Returns the distinct catalog item ids used by a document, or an empty list when it has
        /// none. The query has no ORDER BY, so the order is not fixed.
        /// </summary>
        public IEnumerable<long> ListarIdItens(long idDFiscal)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            #region Abrir Conexão do Banco de Dados

            try
            {
                conexao.Open();
            }
            catch (System.Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new System.Exception(ex.Message);
            }

            #endregion

            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("SELECT DISTINCT dfi.idItem");
            strSql.AppendLine("FROM DocumentosFiscaisItens dfi");
            strSql.AppendLine("WHERE dfi.idDFiscal = @idDFiscal");

            SqlCommand comando = new SqlCommand(strSql.ToString(), conexao);

            comando.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            System.Data.SqlClient.SqlDataReader dr;

            try
            {
                // CloseConnection ties the connection to the reader, so dr.Close() below also
                // closes the connection.
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (System.Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new System.Exception(ex.Message);
            }

            List<long> lstRetorno = new List<long>();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Column 0 is the only selected column, dfi.idItem.
                    lstRetorno.Add(Convert.ToInt64(dr[0]));
                }
            }

            dr.Close();

            return lstRetorno;
        }

        /// <summary>
        /// Returns one DataTable row per item of the document, ordered by item number, with derived
        /// columns added: SubTotal, Total, a combined CST code, and ICMS, PIS and COFINS rates as
        /// fractions. The inner join on ItensCodBarras leaves out any item whose idItem and
        /// idCodBarras pair has no barcode row.
        /// </summary>
        public DataTable ListarItens(long idDFiscal)
        {
            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("select");
            strSql.AppendLine("     dfi.idDFiscalItem,");
            strSql.AppendLine("     dfi.Tipo,");
            strSql.AppendLine("     dfi.cProd,");
            strSql.AppendLine("     dfi.idCodBarras,");
            strSql.AppendLine("     icb.Codigo EANComercial,");
            strSql.AppendLine("     dfi.Descricao,");
            strSql.AppendLine("     dfi.NCM,");
            strSql.AppendLine("     dfi.CEST,");
            strSql.AppendLine("     dfi.CFOP,");
            // A two-character idTabelaB is prefixed with idTabelaA, so "0" and "00" give "000".
            // Any other length is used as it stands, e.g. "102".
            strSql.AppendLine("     case when LEN(RTRIM(dfi.idTabelaB)) = 2 then dfi.idTabelaA + RTRIM(dfi.idTabelaB) else dfi.idTabelaB end CST,");
            strSql.AppendLine("     dfi.ALIQT_ICMS / 100 ALIQT_ICMS,");
            strSql.AppendLine("     rtrim(dfi.UnidComercial) UnidComercial,");
            strSql.AppendLine("     dfi.QtdeComercial,");
            strSql.AppendLine("     dfi.VUnitComercial,");
            strSql.AppendLine("     dfi.QtdeComercial * dfi.VUnitComercial SubTotal,");
            strSql.AppendLine("     dfi.AcrescimoTotal,");
            strSql.AppendLine("     dfi.DescontoTotal,");
            strSql.AppendLine("     dfi.Valor_II,");
            // The coalesce calls turn a missing surcharge or discount into 0. Qtde 3 × 10 with a
            // NULL surcharge and discount 5 gives SubTotal 30 and Total 25.
            strSql.AppendLine("     dfi.QtdeComercial * dfi.VUnitComercial + coalesce(dfi.AcrescimoTotal,0) - coalesce(dfi.DescontoTotal,0) Total,");
            strSql.AppendLine("     dfi.vTotTrib,");
            strSql.AppendLine("     dfi.ALIQT_ISS,");
            strSql.AppendLine("     dfi.SITTRIBPIS,");
            strSql.AppendLine("     dfi.PISAliquota_P / 100 PISAliquota_P,");
            strSql.AppendLine("     dfi.SITTRIBCOFINS,");
            strSql.AppendLine("     dfi.COFINSAliquota_P / 100 COFINSAliquota_P,");
            strSql.AppendLine("     dfi.idItem");
            strSql.AppendLine("from DocumentosFiscaisItens dfi");
            strSql.AppendLine("join ItensCodBarras icb on icb.idItem = dfi.idItem and icb.idCodBarras = dfi.idCodBarras");
            strSql.AppendLine("where dfi.idDFiscal = @idDFiscal");
            strSql.AppendLine("order by dfi.idDFiscalItem");

            // The adapter gets the connection string, not a connection, so Fill opens and closes
            // its own connection.
            SqlDataAdapter adpItens = new SqlDataAdapter(strSql.ToString(), Dados.StringDeConexao);

            adpItens.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            DataTable dtbRetorno = new DataTable();

            try
            {
                adpItens.Fill(dtbRetorno);

                return dtbRetorno;
            }
            catch (System.Exception ex)
            {
                throw new System.Exception(ex.Message);
            }
            finally
            {
                adpItens.Dispose();
            }
        }

        /// <summary>
        /// Reads a document's items as ItemNFF objects with cost, average-cost and tax figures
        /// computed in SQL, together with CFOP details when the item's CFOP exists in TabelaCFOP.
        /// The inner join on ItensEmitente leaves out any item that has no emitter stock row.
        /// </summary>
        public List<ItemNFF> ListarItensNFF(long idDFiscal)
        {
            #region SQL...

            StringBuilder strSql = new StringBuilder();

            strSql.AppendLine("SELECT");
            strSql.AppendLine("    dfi.idDFiscalItem,");
            strSql.AppendLine("    dfi.Tipo,");
            strSql.AppendLine("    dfi.idDFiscalItem nItem,");
            strSql.AppendLine("    dfi.codForn,");
            strSql.AppendLine("    dfi.idItem,");
            strSql.AppendLine("    dfi.idCodBarras,");
            strSql.AppendLine("    dfi.Descricao,");
            strSql.AppendLine("    dfi.QtdeComercial,");
            strSql.AppendLine("    dfi.VUnitComercial Custo,");
            strSql.AppendLine("    dfi.QtdeTributavel,");
            strSql.AppendLine("    dfi.VUnitTributavel,");
            strSql.AppendLine("    dfi.ValorTotal CustoTotal,");
            strSql.AppendLine("    dfi.DescontoTotal,");
            // Total adds freight, insurance and other charges and subtracts the discount, but
            // leaves out IPI and ICMS_ST. The CustoReal figures below add those two taxes.
            strSql.AppendLine("    dfi.QtdeComercial * dfi.VUnitComercial - dfi.DescontoTotal + dfi.Outros + dfi.Seguro + dfi.Frete Total,");
            // CustoReal spreads the full landed cost over QtdeTributavel and yields 0 when that
            // quantity is 0, avoiding a division by zero. Example: 20 × 6.00 with IPI 10 gives
            // CustoRealTotal 130 and CustoReal 6.5.
            strSql.AppendLine("    case when dfi.QtdeTributavel != 0 then");
            strSql.AppendLine("    (dfi.QtdeComercial * dfi.VUnitComercial - dfi.DescontoTotal + dfi.Frete + dfi.Seguro + dfi.Outros + coalesce(dfi.IPI, 0.00) + coalesce(dfi.ICMS_ST, 0.00)) / dfi.QtdeTributavel else 0 end CustoReal,");
            strSql.AppendLine("    (dfi.QtdeComercial * dfi.VUnitComercial - dfi.DescontoTotal + dfi.Frete + dfi.Seguro + dfi.Outros + coalesce(dfi.IPI, 0.00) + coalesce(dfi.ICMS_ST, 0.00)) CustoRealTotal,");
            // Weighted average of current stock and this entry. Stock 10 at 5.00 plus the 130
            // above over 20 units gives (50 + 130) / 30 = 6.00. When the combined quantity is not
            // positive, VUnitTributavel is used instead.
            strSql.AppendLine("    case when (ie.Quantidade + dfi.QtdeTributavel) > 0 then");
            strSql.AppendLine("    (ie.CustoMedio * ie.Quantidade + (dfi.QtdeComercial * dfi.VUnitComercial - dfi.DescontoTotal + dfi.Frete + dfi.Seguro + dfi.Outros + coalesce(dfi.IPI, 0.00) + coalesce(dfi.ICMS_ST, 0.00))) / (ie.Quantidade + dfi.QtdeTributavel)");
            strSql.AppendLine("    else dfi.VUnitTributavel end CustoMedio,");
            // Here a three-character idTabelaB stands alone and any other length is joined after
            // idTabelaA without trimming, so the rule is not the same as the CST column in
            // ListarItens.
            strSql.AppendLine("	case when len(rtrim(dfi.idTabelaB)) = 3 then dfi.idTabelaB else dfi.idTabelaA + dfi.idTabelaB end CSTICMS,");
            strSql.AppendLine("	coalesce(dfi.BC_ICMS, 0.00) BC_ICMS,");
            strSql.AppendLine("	coalesce(dfi.ALIQT_ICMS, 0.00) / 100 ALIQT_ICMS,");
            strSql.AppendLine("	coalesce(dfi.ICMS, 0.00) ICMS,");
            strSql.AppendLine("	coalesce(dfi.BC_ICMS_ST, 0.00) BC_ICMS_ST,");
            strSql.AppendLine("	coalesce(dfi.ALIQT_ICMS_ST, 0.00) / 100 ALIQT_ICMS_ST,");
            strSql.AppendLine("	coalesce(dfi.ICMS_ST, 0.00) ICMS_ST,");
            strSql.AppendLine("    dfi.SITTRIBPIS,");
            strSql.AppendLine("	coalesce(dfi.BCPIS, 0.00) BCPIS,");
            strSql.AppendLine("	coalesce(dfi.PISAliquota_P, 0.00) / 100 PISAliquota,");
            strSql.AppendLine("	coalesce(dfi.PIS, 0.00) PIS,");
            strSql.AppendLine("    dfi.SITTRIBCOFINS,");
            strSql.AppendLine("	coalesce(dfi.BCCOFINS, 0.00) BCCOFINS,");
            strSql.AppendLine("	coalesce(dfi.COFINSAliquota_P, 0.00) / 100 COFINSAliquota,");
            strSql.AppendLine("	coalesce(dfi.COFINS, 0.00) COFINS,");
            strSql.AppendLine("    dfi.SITTRIBIPI,");
            strSql.AppendLine("    coalesce(dfi.BCIPI, 0.00) BCIPI,");
            strSql.AppendLine("	coalesce(dfi.AliquotaIPI, 0.00) / 100 AliquotaIPI,");
            strSql.AppendLine("	coalesce(dfi.IPI, 0.00) IPI,");
            strSql.AppendLine("    dfi.Frete,");
            strSql.AppendLine("    dfi.Seguro,");
            strSql.AppendLine("    dfi.Outros,");
            strSql.AppendLine("    dfi.idTabelaA,");
            strSql.AppendLine("    dfi.idTabelaB,");
            strSql.AppendLine("    c.CFOP,");
            strSql.AppendLine("    c.Descricao DescricaoCFOP,");
            strSql.AppendLine("    c.Tipo TipoCFOP,");
            strSql.AppendLine("    c.Destino DestinoCFOP,");
            strSql.AppendLine("    c.xEstoque xEstoqueCFOP,");
            strSql.AppendLine("    c.xFinanceiro xFinanceiroCFOP,");
            strSql.AppendLine("    c.xDevol xDevolCFOP,");
            strSql.AppendLine("    c.xTransf xTransfCFOP,");
            strSql.AppendLine("    c.idPCC idPCCCFOP");
            strSql.AppendLine("FROM DocumentosFiscaisItens dfi");
            strSql.AppendLine("JOIN ItensEmitente ie ON ie.idItem = dfi.idItem");
            // Left join: an item whose CFOP has no TabelaCFOP row keeps its row, but every c
            // column comes back NULL.
            strSql.AppendLine("LEFT JOIN TabelaCFOP c ON c.CFOP = dfi.CFOP");
            strSql.AppendLine("WHERE dfi.idDFiscal = @idDFiscal");
            strSql.AppendLine("ORDER BY dfi.idDFiscalItem");

            #endregion

            #region Abrir Conexão do Banco de Dados

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (System.Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                // Unlike the other methods, this one wraps the open failure in an
                // ApplicationException that keeps the original as the inner exception.
                throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            #endregion

            SqlCommand comando = new SqlCommand(strSql.ToString(), conexao);

            comando.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            System.Data.SqlClient.SqlDataReader dr;

            try
            {
                dr = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (System.Exception ex)
            {
                conexao.Close();
                conexao.Dispose();

                throw new System.Exception(ex.Message);
            }

            List<ItemNFF> lstRetorno = new List<ItemNFF>();

            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // Columns read without coalesce, such as DescontoTotal, Frete or SITTRIBPIS,
                    // must not be NULL, because Convert throws on DBNull.
                    lstRetorno.Add(new ItemNFF
                    {
                        idDFiscalItem = Convert.ToInt32(dr["idDFiscalItem"]),
                        Tipo = Convert.ToInt16(dr["Tipo"]),
                        nItem = Convert.ToInt32(dr["nItem"]),
                        codForn = dr["codForn"].ToString(),
                        idItem = Convert.ToInt64(dr["idItem"]),
                        idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                        Descricao = dr["Descricao"].ToString(),
                        QtdeComercial = Convert.ToDecimal(dr["QtdeComercial"]),
                        Custo = Convert.ToDecimal(dr["Custo"]),
                        QtdeTributavel = Convert.ToDecimal(dr["QtdeTributavel"]),
                        VUnitTributavel = Convert.ToDecimal(dr["VUnitTributavel"]),
                        CustoTotal = Convert.ToDecimal(dr["CustoTotal"]),
                        DescontoTotal = Convert.ToDecimal(dr["DescontoTotal"]),
                        Total = Convert.ToDecimal(dr["Total"]),
                        CustoReal = Convert.ToDecimal(dr["CustoReal"]),
                        CustoRealTotal = Convert.ToDecimal(dr["CustoRealTotal"]),
                        CustoMedio = Convert.ToDecimal(dr["CustoMedio"]),
                        CSTICMS = dr["CSTICMS"].ToString(),
                        BC_ICMS = Convert.ToDecimal(dr["BC_ICMS"]),
                        ALIQT_ICMS = Convert.ToDecimal(dr["ALIQT_ICMS"]),
                        ICMS = Convert.ToDecimal(dr["ICMS"]),
                        BC_ICMS_ST = Convert.ToDecimal(dr["BC_ICMS_ST"]),
                        ALIQT_ICMS_ST = Convert.ToDecimal(dr["ALIQT_ICMS_ST"]),
                        ICMS_ST = Convert.ToDecimal(dr["ICMS_ST"]),
                        SITTRIBPIS = Convert.ToInt16(dr["SITTRIBPIS"]),
                        BCPIS = Convert.ToDecimal(dr["BCPIS"]),
                        PISAliquota = Convert.ToDecimal(dr["PISAliquota"]),
                        PIS = Convert.ToDecimal(dr["PIS"]),
                        SITTRIBCOFINS = Convert.ToInt16(dr["SITTRIBCOFINS"]),
                        BCCOFINS = Convert.ToDecimal(dr["BCCOFINS"]),
                        COFINSAliquota = Convert.ToDecimal(dr["COFINSAliquota"]),
                        COFINS = Convert.ToDecimal(dr["COFINS"]),
                        SITTRIBIPI = dr["SITTRIBIPI"].ToString(),
                        BCIPI = Convert.ToDecimal(dr["BCIPI"]),
                        AliquotaIPI = Convert.ToDecimal(dr["AliquotaIPI"]),
                        IPI = Convert.ToDecimal(dr["IPI"]),
                        Frete = Convert.ToDecimal(dr["Frete"]),
                        Seguro = Convert.ToDecimal(dr["Seguro"]),
                        Outros = Convert.ToDecimal(dr["Outros"]),
                        idTabelaA = dr["idTabelaA"].ToString(),
                        idTabelaB = dr["idTabelaB"].ToString(),
                        DetalhesCFOP = dr["CFOP"] == DBNull.Value ? null : new CFOP
                        {
                            NumCFOP = Convert.ToInt16(dr["CFOP"]),
                            Descricao = dr["DescricaoCFOP"].ToString(),
                            Tipo = dr["TipoCFOP"].ToString(),
                            Destino = dr["DestinoCFOP"].ToString(),
                            xEstoque = Convert.ToBoolean(dr["xEstoqueCFOP"]),
                            xFinanceiro = Convert.ToBoolean(dr["xFinanceiroCFOP"]),
                            xDevol = Convert.ToBoolean(dr["xDevolCFOP"]),
                            xTransf = Convert.ToBoolean(dr["xTransfCFOP"]),
                            ContaContabil = dr["idPCCCFOP"] == DBNull.Value ? null : new PContasContabil
                            {
                                idPCC = Convert.ToInt32(dr["idPCCCFOP"])
                            }
                        }
                    });
                }
            }

            // Closing the reader also closes the connection, because of CloseConnection.
            dr.Close();

            return lstRetorno;
        }

        /// <summary>
        /// Fetches one item through ExibirItens with both ids and returns its first entry, or null
        /// when the list is null or empty.
        /// </summary>
        public DocumentosFiscaisItens ExibirItem(long idDFiscal, int idDFiscalItem)
        {
            List<DocumentosFiscaisItens> lstItens = this.ExibirItens(idDFiscal, idDFiscalItem);

            return (lstItens == null ? null : lstItens.FirstOrDefault());
        }
    }
}
