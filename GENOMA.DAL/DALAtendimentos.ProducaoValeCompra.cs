/*
 * Runs the SQL behind atendimento checks, item and customer summaries, reports and the creation of
 * a vale compra. Most methods build the SQL text in a StringBuilder and open their own connection
 * from Dados.StringDeConexao. They then either map reader rows into model lists or fill a
 * DataTable through SqlDataAdapter. Id lists are joined straight into IN clauses, while single
 * values go as parameters. Incluir writes the atendimento, its single item and its total in one
 * transaction, then records payment details and a title outside that transaction. If the payments
 * fail, it removes the atendimento through Excluir.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos:DataAccessBaseDB<Atendimentos>
    {
        #region Métodos DAL

        /// <summary>
        /// Verifica se os atendimentos estão todos abertos
        /// </summary>
        public bool AtendimentoNaoAberto(List<long> ids)
        {
            // Returns true as soon as any of the ids is already closed, invoiced or cancelled, so
            // true means "not all open". The ids are written into the text, e.g. {5, 7} becomes
            // "IN (5, 7)". The list must not be empty: "IN ()" is rejected by the server, and the
            // call throws.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF EXISTS(");
            sb.AppendLine("	SELECT idAtendimento FROM Atendimentos");
            sb.AppendLine("	WHERE idAtendimento in (" + string.Join(", ", ids) + ")");
            sb.AppendLine("	AND (Fechamento IS NOT NULL OR DataFatura IS NOT NULL OR DataCancelamento IS NOT NULL)");
            sb.AppendLine(") SELECT 1 ELSE SELECT 0");

            // An open failure is wrapped in an ApplicationException that keeps the original as its
            // inner exception.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            try
            {
                // The batch returns the int 1 or 0, which Convert.ToBoolean turns into true or
                // false.
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception carrying only the message text, with no inner
                // exception attached.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both the success and the failure path, so the connection is released
                // either way.
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Verifica se algum dos atendimentos possui produção em aberto
        /// </summary>
        public bool AtendimentoComProducao(List<long> ids)
        {
            // True when at least one item of the given atendimentos points to a production with
            // neither Fabricacao nor Cancelamento set. The inner join drops items whose idProducao
            // is null, so those items never count. As above, ids must be non-empty.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("IF EXISTS(");
            sb.AppendLine("	SELECT idAtendimento FROM AtendimentosItens ai");
            sb.AppendLine("	JOIN Producoes p ON p.idProducao = ai.idProducao");
            sb.AppendLine("	WHERE ai.idAtendimento IN (" + string.Join(", ", ids) + ")");
            sb.AppendLine("	AND p.Fabricacao IS NULL AND p.Cancelamento IS NULL");
            sb.AppendLine(") SELECT 1 ELSE SELECT 0");

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            try
            {
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns the distinct descriptions of items flagged xIndustrializado that are not yet
        /// linked to a production. The list is empty, not null, when nothing matches.
        /// </summary>
        public List<string> ListarItensIndustrializados(List<long> ids)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" select distinct ai.Descricao");
            sb.AppendLine(" from AtendimentosItens ai join Itens i on i.idItem = ai.idItem");
            sb.AppendLine(" where idAtendimento in (" + string.Join(",", ids) + ") and i.xIndustrializado = 1 and ai.idProducao is null");

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            SqlDataReader reader;
            try
            {
                // With CloseConnection, closing the reader also closes the connection, which is
                // what the reader.Close call at the end relies on.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            List<string> itens = new List<string>();
            // With no rows the loop is skipped and an empty list is returned.
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    itens.Add(reader["Descricao"].ToString());
                }
            }

            reader.Close();
            return itens;
        }

        /// <summary>
        /// Sums quantities per item text across the given atendimentos. Unlike
        /// ListarItensIndustrializados, it returns null, not an empty list, when there are no rows.
        /// </summary>
        public List<DescricaoQtde> ResumoItens(List<long> ids)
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

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            // ' ' + NULL is NULL, so coalesce drops the separator when InfoAdicional is missing.
            // For example, "PAO" with "FATIADO" gives "PAO FATIADO", and "PAO" with NULL gives
            // "PAO".
            sb.AppendLine("	ai.Descricao + coalesce(' ' + ai.InfoAdicional, '') Descricao,");
            sb.AppendLine("	SUM(ai.Quantidade) Quantidade");
            sb.AppendLine("FROM AtendimentosItens ai");
            sb.AppendLine("WHERE ai.idAtendimento IN (" + string.Join(",", ids) + ")");
            // Groups by the same combined expression, so rows that differ only in InfoAdicional
            // are summed separately.
            sb.AppendLine("GROUP BY ai.Descricao + coalesce(' ' + ai.InfoAdicional, '')");
            sb.AppendLine("ORDER BY 1");

            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when the query finds nothing, so callers must test for null before
            // iterating.
            List<DescricaoQtde> itens = null;
            if (dr.HasRows)
            {
                itens = new List<DescricaoQtde>();
                while (dr.Read())
                {
                    itens.Add(new DescricaoQtde
                    {
                        Descricao = dr["Descricao"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"])
                    });
                }
            }
            dr.Close();

            return itens;
        }

        /// <summary>
        /// One row per customer, item, unit price, delivery type and delivery address, with
        /// quantities summed. Rows come ordered by Nome, then TelefoneCom.
        /// </summary>
        public List<ResumoPorCliente> ResumoCliente(List<long> ids)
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

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("	p.Nome,");
            sb.AppendLine("	p.TelefoneCom,");
            sb.AppendLine("	p.Celular,");
            sb.AppendLine("	ai.Descricao,");
            sb.AppendLine("	ai.InfoAdicional,");
            sb.AppendLine("	SUM(ai.Quantidade) Quantidade,");
            sb.AppendLine("	ai.ValorUnitario,");
            sb.AppendLine("	ai.TipoEntrega,");
            sb.AppendLine("	e.Logradouro,");
            sb.AppendLine("	e.Numero,");
            sb.AppendLine("	e.Bairro,");
            sb.AppendLine("	c.Descricao Cidade,");
            sb.AppendLine("	c.idEstado,");
            sb.AppendLine("    a.Observacoes");
            sb.AppendLine("FROM AtendimentosItens ai");
            sb.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("JOIN Pessoas p ON p.idPessoa = a.idPessoa");
            // LEFT JOINs keep items with no delivery address. Their address and city columns come
            // back as DBNull, which ToString maps to "". The address must also belong to the
            // atendimento's person to match.
            sb.AppendLine("LEFT JOIN Enderecos e ON e.idEndereco = ai.idEnderecoEntrega AND e.idPessoa = a.idPessoa");
            sb.AppendLine("LEFT JOIN Cidades c ON c.idCidade = e.idCidade");
            sb.AppendLine("WHERE ai.idAtendimento IN (" + string.Join(",", ids) + ")");
            sb.AppendLine("GROUP BY");
            sb.AppendLine("	p.Nome,");
            sb.AppendLine("	p.TelefoneCom,");
            sb.AppendLine("	p.Celular,");
            sb.AppendLine("	ai.Descricao,");
            sb.AppendLine("	ai.InfoAdicional,");
            sb.AppendLine("	ai.ValorUnitario,");
            sb.AppendLine("	ai.TipoEntrega,");
            sb.AppendLine("	e.Logradouro,");
            sb.AppendLine("	e.Numero,");
            sb.AppendLine("	e.Bairro,");
            sb.AppendLine("	c.Descricao,");
            sb.AppendLine("	c.idEstado,");
            sb.AppendLine("	a.Observacoes");
            sb.AppendLine("ORDER BY 1, 2");

            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // Null when there are no rows, as in ResumoItens.
            List<ResumoPorCliente> itens = null;
            if (dr.HasRows)
            {
                itens = new List<ResumoPorCliente>();
                while (dr.Read())
                {
                    itens.Add(new ResumoPorCliente
                    {
                        Nome = dr["Nome"].ToString(),
                        TelefoneCom = dr["TelefoneCom"].ToString(),
                        Celular = dr["Celular"].ToString(),
                        Descricao = dr["Descricao"].ToString(),
                        InfoAdicional = dr["InfoAdicional"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        ValorUnitario = Convert.ToDecimal(dr["ValorUnitario"]),
                        TipoEntrega = dr["TipoEntrega"].ToString(),
                        Logradouro = dr["Logradouro"].ToString(),
                        Numero = dr["Numero"].ToString(),
                        Bairro = dr["Bairro"].ToString(),
                        Cidade = dr["Cidade"].ToString(),
                        UF = dr["idEstado"].ToString(),
                        Observacoes = dr["Observacoes"].ToString()
                    });
                }
            }
            dr.Close();

            return itens;
        }

        /// <summary>
        /// Links one item, identified by the pair idAtendimento and idAtendimentoItem, to a
        /// production. AddWithValue infers BigInt for the long values and Int for
        /// idAtendimentoItem.
        /// </summary>
        public void AlterarLote(long idAtendimento, int idAtendimentoItem, long idProducao)
        {
            string sql = " update AtendimentosItens set idProducao = @idProducao " +
                         " where idAtendimento = @idAtendimento and idAtendimentoItem = @idAtendimentoItem ";

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql, cn);
            cmd.Parameters.AddWithValue("@idProducao", idProducao);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
            try
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Lists today's atendimentos in a region that are still open, not cancelled and not
        /// invoiced. "Today" follows the server clock through getdate(). Weights multiply the item
        /// weight by the barcode factor and the quantity. For example, pesoBruto 0.5, Fator 12 and
        /// Quantidade 2 give 12. QtdItens counts item rows.
        /// </summary>
        public DataTable ListarAtendRegiao(int idRegiao)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("select");
            sb.AppendLine("	a.idAtendimento,");
            sb.AppendLine("	a.Abertura,");
            sb.AppendLine("	a.idPessoa,");
            sb.AppendLine("	a.idEndereco,");
            sb.AppendLine("	e.NomeCF Nome,");
            sb.AppendLine("	a.TotalP + a.TotalS Total,");
            sb.AppendLine("	SUM(i.pesoBruto * icb.Fator * ai.Quantidade) PesoBruto,");
            sb.AppendLine("	SUM(i.pesoLiquido * icb.Fator * ai.Quantidade) PesoLiquido,");
            sb.AppendLine("	COUNT(ai.idAtendimento) QtdItens");
            sb.AppendLine("from Atendimentos a");
            sb.AppendLine("join AtendimentosItens ai on ai.idAtendimento = a.idAtendimento");
            // Inner join: an item whose idItem and idCodBarras pair has no ItensCodBarras row
            // drops out of the weights, the count and, if it is the only item, the result.
            sb.AppendLine("join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras");
            sb.AppendLine("join Itens i on i.idItem = ai.idItem");
            sb.AppendLine("join Enderecos e on e.idPessoa = a.idPessoa and e.idEndereco = a.idEndereco");
            // Casting both sides to date compares the day only, ignoring the time of Abertura.
            sb.AppendLine("where e.idRegiao = @idRegiao and cast(a.Abertura as date) = CAST(getdate() as date)");
            sb.AppendLine("and a.Fechamento is null and a.DataCancelamento is null and a.DataFatura is null");
            sb.AppendLine("group by a.idAtendimento, a.Abertura, a.idPessoa, a.idEndereco, e.NomeCF, a.TotalP + a.TotalS");
            sb.AppendLine("order by a.idAtendimento");

            try
            {
                // Fill opens and closes the connection itself, so no explicit connection is
                // managed here.
                var da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRegiao", idRegiao);
                var dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Incluir vale compra
        /// </summary>
        public Tuple<bool, Titulos, string> Incluir(Atendimentos valecompra, List<DetalhesPagto> detalhesPagtos, DateTime vencimento, string nominal, long idAtendente)
        {
            // Creates a vale compra in three steps. Steps one and two, the header and item
            // inserts, plus the total update, are committed together. Payment details are then
            // written; on success a payable title is added, and on failure the atendimento is
            // deleted. Expects valecompra.Pessoa to be set, since its Nome is read for the title
            // history.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch(Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DECLARE @idAtendimento BIGINT");
            // The new id is the highest existing id plus 10000. For an empty table it is
            // idEmitente plus 10000. For example, a max of 123450 gives 133450, and an empty table
            // with idEmitente 3 gives 10003.
            sb.AppendLine("SELECT @idAtendimento = COALESCE(MAX(idAtendimento), @idEmitente) + 10000 FROM Atendimentos");
            sb.AppendLine("INSERT INTO Atendimentos(");
            sb.AppendLine("    idAtendimento,");
            sb.AppendLine("	idEmitente,");
            sb.AppendLine("	Tipo,");
            sb.AppendLine("	TotalP,");
            sb.AppendLine("	idPessoa,");
            sb.AppendLine("	idEndereco)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("    @idAtendimento,");
            sb.AppendLine("	@idEmitente,");
            sb.AppendLine("	'VC',");
            sb.AppendLine("	@TotalP,");
            sb.AppendLine("	@idPessoa,");
            sb.AppendLine("	@idEndereco)");
            sb.AppendLine("SELECT @idAtendimento");

            // A command on a connection with an open local transaction must have that transaction
            // assigned before it runs. Each new command below sets it for that reason.
            SqlTransaction tr = cn.BeginTransaction();
            var cmd = cn.CreateCommand();
            cmd.Transaction = tr;

            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@TotalP", valecompra.TotalP);
            cmd.Parameters.AddWithValue("@idPessoa", valecompra.idPessoa);
            cmd.Parameters.AddWithValue("@idEndereco", valecompra.idEndereco);
            try
            {
                // converte num bigint
                valecompra.idAtendimento = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Undoes the header insert and closes the connection before rethrowing.
                tr.Rollback();
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // A fresh command starts with an empty parameter list, so the earlier @idEmitente,
            // @TotalP and similar parameters are not carried over.
            cmd = cn.CreateCommand();
            cmd.Transaction = tr;
            sb.Clear();
            // Writes a single item numbered 1, with quantity 1, the whole TotalP as unit price,
            // and no discount or surcharge.
            sb.AppendLine("INSERT INTO AtendimentosItens(");
            sb.AppendLine("	idAtendimento,");
            sb.AppendLine("	idAtendimentoItem,");
            sb.AppendLine("	idAtendente,");
            sb.AppendLine("	Descricao,");
            sb.AppendLine("	ValorUnitario,");
            sb.AppendLine("	Quantidade,");
            sb.AppendLine("	DescontoTotal,");
            sb.AppendLine("	AcrescimoTotal)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("	@idAtendimento,");
            sb.AppendLine("	1,");
            sb.AppendLine("	@idAtendente,");
            sb.AppendLine("	'VALE COMPRA',");
            sb.AppendLine("	@valor,");
            sb.AppendLine("	1,");
            sb.AppendLine("	0,");
            sb.AppendLine("	0)");

            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", valecompra.idAtendimento);
            cmd.Parameters.AddWithValue("@valor", valecompra.TotalP);
            cmd.Parameters.AddWithValue("@idAtendente", idAtendente);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                tr.Rollback();
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // Writes TotalP again after the item insert, then commits the three statements as one
            // unit.
            cmd = cn.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = "UPDATE Atendimentos SET TotalP = @valor WHERE idAtendimento = @idAtendimento";
            cmd.Parameters.AddWithValue("@idAtendimento", valecompra.idAtendimento);
            cmd.Parameters.AddWithValue("@valor", valecompra.TotalP);
            try
            {
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch(Exception ex)
            {
                // Rolls back if either the update or the commit throws; the finally block then
                // closes the connection.
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }    

            // Runs after the commit. Each payment detail gets the new id and the document
            // "VC.<id>", e.g. "VC.133450".
            foreach(var d in detalhesPagtos)
            {
                d.id = valecompra.idAtendimento;
                d.Documento = string.Format("VC.{0}", valecompra.idAtendimento);
            }

            Titulos titulo = null;
            // Payment details are written outside the committed transaction. If any insert throws,
            // Excluir(idAtendimento, true) removes the atendimento, and a failure tuple with a
            // message is returned instead of an exception.
            if (IncluirDetalhesPagtoValeCompra(detalhesPagtos))
            {
                // A payable ("P") title for the full TotalP, issued at the server's date and time,
                // with history such as "VC.133450 - <customer name>" and the vencimento and
                // nominal passed in.
                titulo = new Titulos()
                {
                    RP = "P",
                    idAtendimento = valecompra.idAtendimento,
                    Emissao = DALGeral.DataHoraServidor,
                    Pessoa = valecompra.Pessoa,
                    idPessoa = valecompra.idPessoa,
                    Documento = string.Format("VC.{0}", valecompra.idAtendimento),
                    Vencimento = vencimento,
                    Nominal = nominal,
                    Historico = string.Format("VC.{0} - {1}", valecompra.idAtendimento, valecompra.Pessoa.Nome),
                    Valor = valecompra.TotalP,
                    Total = valecompra.TotalP,
                    idGFinanceiro = Config.idGFinanceiroDevolvVenda
                };

                var dal = new DALTitulos();
                dal.Incluir(titulo, valecompra.TotalP, 1, 0);
            }
            else
            {
                Excluir(valecompra.idAtendimento, true);
                return new Tuple<bool, Titulos, string>(false, null, "Erro ao gravar os pagamentos do vale compra.");
            }

            // Item1 is success, Item2 the title and Item3 the error message, which is empty on
            // success.
            return new Tuple<bool, Titulos, string>(true, titulo, string.Empty);
        }

        /// <summary>
        /// Inserts the details in list order. The first exception stops the loop and turns into
        /// false instead of propagating. An empty list returns true.
        /// </summary>
        private bool IncluirDetalhesPagtoValeCompra(List<DetalhesPagto> detalhesPagtos)
        {
            try
            {
                foreach (DetalhesPagto d in detalhesPagtos)
                    IncluirDetalhePagto(d);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Listar itens por cliente e data passada
        /// </summary>
        public DataTable ListaItensPorCliente(Int64 _idPessoa, DateTime _dataini, DateTime _datafim)
        {
            // Per invoice day, description and unit of measure, sums quantity and net total for
            // one person. Only invoiced, non-cancelled atendimentos of type OR, OS or PE count,
            // and only their non-cancelled items.
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select");
                sb.AppendLine("	cast(a.DataFatura as date) Data,");
                sb.AppendLine("	ai.Descricao,");
                sb.AppendLine("	SUM(ai.Quantidade) Quantidade,");
                sb.AppendLine("	icb.idMedida,");
                // Net line value is unit price times quantity, minus discount, plus surcharge. For
                // example, 10 × 3 − 2 + 1 = 29.
                sb.AppendLine("	SUM(ai.ValorUnitario * ai.Quantidade - ai.DescontoTotal + ai.AcrescimoTotal) Total");
                sb.AppendLine("from AtendimentosItens ai");
                sb.AppendLine("join Atendimentos a on a.idAtendimento = ai.idAtendimento");
                sb.AppendLine("join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras");
                sb.AppendLine("where a.idPessoa = @idpessoa");
                // Casting DataFatura to date makes BETWEEN inclusive of whole days at both ends,
                // whatever the time part of the arguments. Null DataFatura never matches.
                sb.AppendLine("and cast(a.DataFatura as date) between @dataini and @datafim");
                sb.AppendLine("and a.DataCancelamento is null");
                sb.AppendLine("and ai.Cancelado = 0");
                sb.AppendLine("and a.Tipo in ('OR', 'OS', 'PE')");
                sb.AppendLine("group by");
                sb.AppendLine("	cast(a.DataFatura as date),");
                sb.AppendLine("	ai.Descricao,");
                sb.AppendLine("	icb.idMedida");
                sb.AppendLine("order by 1");

                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idpessoa", _idPessoa);
                da.SelectCommand.Parameters.AddWithValue("@dataini", _dataini);
                da.SelectCommand.Parameters.AddWithValue("@datafim", _datafim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Totals TotalP plus TotalS per person over atendimentos invoiced in the date range.
        /// Unlike ListaItensPorCliente, this query has no filter on cancellation or Tipo. Returns
        /// null when no rows are found.
        /// </summary>
        public List<PessoasConsumo> ListarConsumoCliente(DateTime dataIni, DateTime dataFim)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try { cn.Open(); } catch (Exception ex) { cn.Close(); cn.Dispose(); throw new Exception(ex.Message); }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("	a.idPessoa,");
            sb.AppendLine("	p.Nome,");
            sb.AppendLine("	p.Fantasia,");
            sb.AppendLine("	p.CPFCNPJ,");
            // COALESCE keeps a missing part from nulling the sum: TotalP 100 with TotalS NULL
            // counts as 100.
            sb.AppendLine("	SUM(COALESCE(a.TotalP, 0) + COALESCE(a.TotalS, 0)) Total");
            sb.AppendLine("FROM Atendimentos a");
            sb.AppendLine("JOIN Pessoas p ON p.idPessoa = a.idPessoa");
            sb.AppendLine("WHERE CAST(a.DataFatura AS DATE) BETWEEN @dataini AND @datafim");
            sb.AppendLine("GROUP BY");
            sb.AppendLine("	a.idPessoa,");
            sb.AppendLine("	p.Nome,");
            sb.AppendLine("	p.Fantasia,");
            sb.AppendLine("	p.CPFCNPJ");

            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            cmd.Parameters.AddWithValue("@dataini", dataIni);
            cmd.Parameters.AddWithValue("@datafim", dataFim);
            SqlDataReader dr;
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); } catch (Exception ex) { cn.Close(); cn.Dispose(); throw new Exception(ex.Message); }

            List<PessoasConsumo> itens = null;
            if(dr.HasRows)
            {
                itens = new List<PessoasConsumo>();
                while(dr.Read())
                {
                    itens.Add(new PessoasConsumo
                    {
                        idPessoa = Convert.ToInt64(dr["idPessoa"]),
                        Nome = dr["Nome"].ToString(),
                        Fantasia = dr["Fantasia"].ToString(),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        Total = Convert.ToDecimal(dr["Total"])
                    });
                }
            }
            dr.Close();

            return itens;
        }

        /// <summary>
        /// Sums payments by payment type for the same atendimentos selected in
        /// ListaItensPorCliente. It gives the payment side of that item listing for one person and
        /// date range.
        /// </summary>
        public DataTable ListaItensPorClienteDetalhesPagto(Int64 _idPessoa, DateTime _dataini, DateTime _datafim)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("select");
                // Codes not listed in the CASE produce a NULL Tipo. Those rows still get their own
                // group, since grouping is by tPag.
                sb.AppendLine("	CASE adp.tPag WHEN  1 THEN 'DINHEIRO'");
                sb.AppendLine("                  WHEN  2 THEN 'CHEQUE'");
                sb.AppendLine("                  WHEN  3 THEN 'CARTAO CREDITO'");
                sb.AppendLine("                  WHEN  4 THEN 'CARTAO DEBITO'");
                sb.AppendLine("                  WHEN  5 THEN 'CREDIARIO'");
                sb.AppendLine("				  WHEN 10 THEN 'VALE ALIMENTACAO'");
                sb.AppendLine("				  WHEN 11 THEN 'VALE REFEICAO'");
                sb.AppendLine("				  WHEN 12 THEN 'VALE COMPRA'");
                sb.AppendLine("				  WHEN 13 THEN 'VALE COMBUSTIVEL'");
                sb.AppendLine("				  WHEN 15 THEN 'BOLETO BANCARIO'");
                sb.AppendLine("				  WHEN 16 THEN 'DEPOSITO BANCARIO'");
                sb.AppendLine("				  WHEN 17 THEN 'PIX'");
                sb.AppendLine("				  WHEN 18 THEN 'TRANSFERENCIA'");
                sb.AppendLine("				  WHEN 19 THEN 'CASHBACK'");
                sb.AppendLine("				  WHEN 90 THEN 'SEM PAGAMENTO'");
                sb.AppendLine("				  WHEN 99 THEN 'OUTROS'");
                sb.AppendLine("	END Tipo,");
                // Net amount per payment is vPag minus Troco. For example, 50 paid with 7 change
                // counts as 43.
                sb.AppendLine("	SUM(adp.vPag - adp.Troco) Valor");
                sb.AppendLine("from AtendimentosDetalhesPagto adp");
                // The subquery repeats the item listing's filters, so only atendimentos with at
                // least one qualifying item contribute payments. Each payment row is still counted
                // once.
                sb.AppendLine("where adp.idAtendimento in (select distinct	a.idAtendimento");
                sb.AppendLine("							from AtendimentosItens ai");
                sb.AppendLine("							join Atendimentos a on a.idAtendimento = ai.idAtendimento");
                sb.AppendLine("							join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras");
                sb.AppendLine("							where a.idPessoa = @idpessoa");
                sb.AppendLine("							and cast(a.DataFatura as date) between @dataini and @datafim");
                sb.AppendLine("							and a.DataCancelamento is null");
                sb.AppendLine("							and ai.Cancelado = 0");
                sb.AppendLine("							and a.Tipo in ('OR', 'OS', 'PE'))");
                sb.AppendLine("group by adp.tPag");
                sb.AppendLine("order by 1");

                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idpessoa", _idPessoa);
                da.SelectCommand.Parameters.AddWithValue("@dataini", _dataini);
                da.SelectCommand.Parameters.AddWithValue("@datafim", _datafim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Listagem de itens cancelados em atendimentos cancelados
        /// </summary>
        public DataTable RelatItensAtendCancelados(DateTime dataini, DateTime datafim, string filtro)
        {
            // The rows come from the server function RelatItensAtendCancelados. filtro is inserted
            // verbatim between the function call and ORDER BY, so it must be empty or a complete
            // clause such as a WHERE.
            string sql = "SELECT * FROM RelatItensAtendCancelados(@dataini, @datafim) " + filtro + " ORDER BY Quantidade DESC";
            
            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@dataini", dataini);
            da.SelectCommand.Parameters.AddWithValue("@datafim", datafim);
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                return dt;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message); 
            }
            finally
            {
                // Disposes the adapter whether Fill succeeds or throws.
                da.Dispose();
            }
        }

        /// <summary>
        /// Listagem de itens cancelados em atendimentos cancelados
        /// </summary>
        public DataTable RelatItensAtendCanceladosAnalitico(DateTime dataini, DateTime datafim, string filtro)
        {
            // Same pattern on the analytic function, with filtro placed the same way, ordered by
            // Descricao instead of by quantity.
            string sql = "SELECT * FROM RelatItensAtendCanceladosAnalitico(@dataini, @datafim) " + filtro + " ORDER BY Descricao";

            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@dataini", dataini);
            da.SelectCommand.Parameters.AddWithValue("@datafim", datafim);
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Detalhe de um item cancelados em atendimentos cancelados por item
        /// </summary>
        public List<Modelos.Dados.DadosAtendCanceladoItem> RelatAtendCanceladosPorItem(long iditem, DateTime dataini, DateTime datafim)
        {
            // Maps each row of RelatAtendCanceladosPorItem for one item and date range, ordered by
            // Abertura. Returns null when the function yields no rows.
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

            string sql = "SELECT * FROM RelatAtendCanceladosPorItem(@iditem, @dataini, @datafim) ORDER BY Abertura";
            SqlCommand cmd = new SqlCommand(sql, cn);
            cmd.Parameters.AddWithValue("@iditem", iditem);
            cmd.Parameters.AddWithValue("@dataini", dataini);
            cmd.Parameters.AddWithValue("@datafim", datafim);
            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            List<Modelos.Dados.DadosAtendCanceladoItem> lista = null;
            if (dr.HasRows)
            {
                lista = new List<Modelos.Dados.DadosAtendCanceladoItem>();
                while (dr.Read())
                {
                    // Every column is converted directly, so each of Abertura, DataCancelamento
                    // and the numeric columns must be non-null in every row.
                    lista.Add(new Modelos.Dados.DadosAtendCanceladoItem
                    {
                        idAtendimento = Convert.ToInt64(dr["idAtendimento"]),
                        Abertura = Convert.ToDateTime(dr["Abertura"]),
                        DataCancelamento = Convert.ToDateTime(dr["DataCancelamento"]),
                        Nome = dr["Nome"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        Unitario = Convert.ToDecimal(dr["Unitario"]),
                        Subtotal = Convert.ToDecimal(dr["Subtotal"]),
                        Desconto = Convert.ToDecimal(dr["Desconto"]),
                        Acrescimo = Convert.ToDecimal(dr["Acrescimo"]),
                        Total = Convert.ToDecimal(dr["Total"]),
                        Atendente = dr["Atendente"].ToString()
                    });
                }
            }

            // Closing the reader also closes the connection because of CloseConnection.
            dr.Close();
            return lista;
        }
        #endregion
    }
}
