/*
 * Reads and repairs order (Atendimentos) data for delivery work. It looks up who checked an order
 * item, builds two delivery reports for a set of order ids, and rewrites the per-method payment
 * totals of orders from their payment detail rows. Each method opens its own connection from
 * Dados.StringDeConexao, so the methods share no state and need no call order. Database errors are
 * rethrown as a plain Exception that carries only the original message.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// Returns the name of the person recorded in AtendConfItens as checking the item, matched
        /// to the order item through idItem and idCodBarras. ExecuteScalar reads the first column
        /// of the first row, so several matches still yield one name. With no row the result is
        /// null. A row whose idPessoaConfere has no person (left join) yields DBNull, whose
        /// ToString is an empty string.
        /// </summary>
        public string VerificarConferencia(Int64 idAtendimento, Int32 idAtendimentoItem)
        {
            StringBuilder sqlText = new StringBuilder();

            sqlText.AppendLine("declare @idAI int = @idAtendimentoItem");
            // Passing 0 picks the order's highest item id, e.g. items 1, 2 and 5 make @idAI 5. An
            // order with no items leaves @idAI NULL, so the query matches nothing.
            sqlText.AppendLine("if (@idAI = 0) select @idAI = MAX(idAtendimentoItem) from AtendimentosItens where idAtendimento = @idAtendimento");
            sqlText.AppendLine("select p.Nome");
            sqlText.AppendLine("from AtendConfItens aci");
            sqlText.AppendLine("join AtendimentosItens ai on ai.idAtendimento = aci.idAtendimento and ai.idItem = aci.idItem and ai.idCodBarras = aci.idCodBarras");
            sqlText.AppendLine("left join Pessoas p on p.idPessoa = aci.idPessoaConfere");
            sqlText.AppendLine("where ai.idAtendimento = @idAtendimento and ai.idAtendimentoItem  = @idAI");

            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            SqlCommand sqlCmd = new SqlCommand(sqlText.ToString(), sqlCon);

            sqlCmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            sqlCmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);

            String conferente = String.Empty;

            try
            {
                sqlCon.Open();
                // The null-conditional turns a missing row into a null return, replacing the
                // empty-string default.
                conferente = sqlCmd.ExecuteScalar()?.ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
                sqlCon.Dispose();
            }

            return conferente;
        }

        /// <summary>
        /// Builds one row per pending delivery item (TipoEntrega 'E', no Executado) of the given
        /// orders, with customer data, phones, city/state, delivery address, weights and net value.
        /// The ids are joined with commas into an IN list, so an empty list produces "in ()", which
        /// SQL Server fails to parse and which surfaces as an exception.
        /// </summary>
        public DataTable RelatEntrega(List<Int64> ids)
        {
            try
            {
                StringBuilder str = new StringBuilder();

                str.AppendLine("SELECT");
                str.AppendLine("	a.idAtendimento,");
                str.AppendLine("	a.Abertura,");
                str.AppendLine("	ai.idAtendimentoItem,");
                str.AppendLine("	p.idPessoa,");
                str.AppendLine("	p.idAuxiliar,");
                str.AppendLine("	p.CPFCNPJ,");
                str.AppendLine("	p.IE,");
                str.AppendLine("	e.NomeCF Nome,");
                // A phone gets its "; " only when present, because NULL + '; ' stays NULL and
                // COALESCE then drops it. For example, a customer with only a cell phone gets just
                // that number.
                str.AppendLine("    COALESCE(p.TelefoneRes + '; ', '') + COALESCE(p.TelefoneCom + '; ', '') + COALESCE(p.Celular, '') Telefones,");
                str.AppendLine("	coalesce(c.Descricao, '') + '/' + coalesce(c.idEstado, '') Cidade,");
                str.AppendLine("	coalesce(e.Logradouro, '') +");
                str.AppendLine("	', ' + coalesce(e.Numero, '') +");
                // NULLIF turns an empty complement into NULL, so the " - " separator disappears
                // along with it.
                str.AppendLine("	coalesce(' - ' + nullif(e.Complemento, ''), '') +");
                str.AppendLine("	', ' + coalesce(e.Bairro, '') +");
                str.AppendLine("	', CEP: ' + coalesce(e.CEP, '') Endereco,");
                str.AppendLine("	icb.Codigo,");
                str.AppendLine("	ai.Descricao,");
                // Weights scale the item's unit weight by quantity and by the barcode's Fator,
                // e.g. quantity 2, Fator 12 and pesoBruto 0.5 give 12.
                str.AppendLine("    ai.Quantidade * icb.Fator * i.pesoBruto PesoBruto,");
                str.AppendLine("    ai.Quantidade * icb.Fator * i.pesoLiquido pesoLiquido,");
                str.AppendLine("	ai.Quantidade,");
                str.AppendLine("	m.Descricao medida,");
                // Net line value, e.g. 3 × 10 − 2 discount + 1 surcharge = 29.
                str.AppendLine("    ai.Quantidade * ai.ValorUnitario - ai.DescontoTotal + ai.AcrescimoTotal Valor");
                str.AppendLine("FROM AtendimentosItens ai");
                str.AppendLine("join ItensCodBarras icb on icb.idCodBarras = ai.idCodBarras and icb.idItem = ai.idItem");
                str.AppendLine("join Itens i on i.idItem = ai.idItem");
                str.AppendLine("join Medidas m on m.idMedida = icb.idMedida");
                str.AppendLine("join Atendimentos a on a.idAtendimento = ai.idAtendimento");
                str.AppendLine("join Pessoas p on p.idPessoa = a.idPessoa");
                // The address must belong to the order's customer and be the item's delivery
                // address. Because this is an inner join, items without such an address are left
                // out of the report.
                str.AppendLine("join Enderecos e on e.idPessoa = a.idPessoa and e.idEndereco = ai.idEnderecoEntrega");
                str.AppendLine("join Cidades c on c.idCidade = e.idCidade");
                str.AppendLine("where a.idAtendimento in (" + String.Join(",", ids) + ")");
                str.AppendLine("and ai.TipoEntrega = 'E'");
                str.AppendLine("and ai.Executado is null");
                // Sorts by column position: order id, then column 9 (Telefones), column 10
                // (Cidade), then item id. Reordering the select list changes the sort.
                str.AppendLine("order by 1, 9, 10, 3");

                SqlDataAdapter str2 = new SqlDataAdapter(str.ToString(), Dados.StringDeConexao);
                DataTable table = new DataTable();
                str2.Fill(table);
                str2.Dispose();

                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Summarises the load across all given orders, with one row per barcode code, reference,
        /// description and measure, holding summed quantity and weights. It applies the same
        /// pending-delivery filters and the same comma-joined IN list as RelatEntrega, and sorts by
        /// description.
        /// </summary>
        public DataTable RelatConfCargaEntrega(List<Int64> ids)
        {
            try
            {
                StringBuilder str = new StringBuilder();

                str.AppendLine("SELECT");
                str.AppendLine("	icb.Codigo,");
                str.AppendLine("    coalesce(i.Referencia, '') Referencia,");
                str.AppendLine("	ai.Descricao,");
                str.AppendLine("	sum(ai.Quantidade * icb.Fator * i.pesoBruto) PesoBruto,");
                str.AppendLine("	sum(ai.Quantidade * icb.Fator * i.pesoLiquido) PesoLiquido,");
                str.AppendLine("	m.Descricao medida,");
                str.AppendLine("	sum(ai.Quantidade) Quantidade");
                str.AppendLine("FROM AtendimentosItens ai");
                str.AppendLine("join Itens i on i.idItem = ai.idItem");
                str.AppendLine("join ItensCodBarras icb on icb.idCodBarras = ai.idCodBarras and icb.idItem = ai.idItem");
                str.AppendLine("join Medidas m on m.idMedida = icb.idMedida");
                str.AppendLine("where ai.idAtendimento in (" + String.Join(",", ids) + ")");
                str.AppendLine("and ai.TipoEntrega = 'E'");
                str.AppendLine("and ai.Executado is null");
                str.AppendLine("group by icb.Codigo, i.Referencia, ai.Descricao, m.Descricao");
                str.AppendLine("order by 3");

                SqlDataAdapter dataAdapter = new SqlDataAdapter(str.ToString(), Dados.StringDeConexao);
                DataTable table = new DataTable();
                dataAdapter.Fill(table);
                dataAdapter.Dispose();

                return table;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Recomputes the per-method payment totals of orders from AtendimentosDetalhesPagto in a
        /// single transaction. PIVOT turns each listed tPag code into a column holding summed vPag.
        /// Troco is subtracted from each method present, and the codes aliased CartaoC and CartaoD
        /// are added together into Cartao.
        /// </summary>
        public void CorrigirAtendDetalhesPagto()
        {
            StringBuilder sqlText = new StringBuilder();

            sqlText.AppendLine("DECLARE @aux TABLE(");
            sqlText.AppendLine("	idAtendimento bigint,");
            sqlText.AppendLine("	Dinheiro decimal(18, 2),");
            sqlText.AppendLine("	Cheque decimal(18, 2),");
            sqlText.AppendLine("	CartaoC decimal(18, 2),");
            sqlText.AppendLine("	CartaoD decimal(18, 2),");
            sqlText.AppendLine("	Carteira decimal(18, 2),");
            sqlText.AppendLine("	ValeCompra decimal(18, 2),");
            sqlText.AppendLine("	PIX decimal(18, 2))");
            sqlText.AppendLine("INSERT INTO @aux");
            sqlText.AppendLine("	SELECT");
            sqlText.AppendLine("		idAtendimento,");
            // Example: a pivoted row with code 1 worth 50 and Troco 5 adds 45 to Dinheiro. A code
            // absent from that row is NULL, and COALESCE makes it 0 so it doesn't null the sum.
            sqlText.AppendLine("		SUM(COALESCE([1] - Troco, 0)) AS DINHEIRO,");
            sqlText.AppendLine("		SUM(COALESCE([2] - Troco, 0)) AS CHEQUE,");
            sqlText.AppendLine("		SUM(COALESCE([3] - Troco, 0)) AS CARTAOC,");
            sqlText.AppendLine("		SUM(COALESCE([4] - Troco, 0)) AS CARTAOD,");
            sqlText.AppendLine("		SUM(COALESCE([5] - Troco, 0)) AS CARTEIRA,");
            sqlText.AppendLine("		SUM(COALESCE([12] - Troco, 0)) AS VALECOMPRA,");
            sqlText.AppendLine("		SUM(COALESCE([17] - Troco, 0)) AS PIX");
            sqlText.AppendLine("	FROM AtendimentosDetalhesPagto PIVOT (SUM(vPag)");
            // Codes outside this list are ignored. PIVOT groups by every other column of the
            // table, so Troco is subtracted once per resulting row and per method present in it.
            sqlText.AppendLine("	FOR tPag IN ([1],[2],[3],[4],[5],[12],[17]))P");
            sqlText.AppendLine("	GROUP BY idAtendimento");
            sqlText.AppendLine("	ORDER BY idAtendimento");

            sqlText.AppendLine("UPDATE Atendimentos SET");
            sqlText.AppendLine("	Dinheiro = x.Dinheiro,");
            sqlText.AppendLine("	Cheque = x.Cheque,");
            sqlText.AppendLine("	Cartao = x.CartaoC + x.CartaoD,");
            sqlText.AppendLine("	Carteira = x.Carteira,");
            sqlText.AppendLine("	ValeCompra = x.ValeCompra,");
            sqlText.AppendLine("	PIX = x.PIX");
            sqlText.AppendLine("FROM Atendimentos a");
            sqlText.AppendLine("JOIN @aux x on x.idAtendimento = a.idAtendimento");
            // Only orders whose stored grand total differs from the recomputed one are updated. An
            // order with the same total split differently across methods is left unchanged.
            sqlText.AppendLine("WHERE (a.Dinheiro + a.Cheque + a.Cartao + a.Carteira + a.PIX + a.ValeCompra) !=");
            sqlText.AppendLine("	(x.Dinheiro + x.Cheque + x.CartaoC + x.CartaoD + x.Carteira + x.PIX + x.ValeCompra)");

            SqlConnection dataAdapter = new SqlConnection(Dados.StringDeConexao);

            try
            {
                dataAdapter.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            // The command must be bound to this transaction, because SqlClient refuses to run a
            // command on a connection with a pending local transaction unless the command is
            // enlisted in it.
            SqlTransaction transaction = dataAdapter.BeginTransaction();
            SqlCommand sqlCommand = dataAdapter.CreateCommand();
            sqlCommand.Transaction = transaction;

            sqlCommand.CommandText = sqlText.ToString();

            try
            {
                sqlCommand.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes a partly applied UPDATE before the error is rethrown.
                transaction.Rollback();
                throw new Exception(ex.Message);
            }

            finally
            {
                // Runs after either commit or rollback, so the connection is released on both
                // paths.
                dataAdapter.Close();
            }
        }
    }
}
