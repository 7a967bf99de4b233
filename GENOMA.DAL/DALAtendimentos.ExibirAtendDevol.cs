/*
 * Loads and lists order data straight from SQL Server. ExibirAtendDevol reads the order whose
 * idAtendimentoOrigem matches the given id into an Atendimentos object, adding item totals
 * computed in SQL, the linked person and address, payment forms and payment details.
 * ListaAtendAbertosPorItem reads a table-valued function for one item. RegistrarContrato writes
 * contract data to an order inside a local transaction. ListaDFAtendimento lists the fiscal
 * documents linked to a set of orders. Each method builds its own connection or adapter from
 * Dados.StringDeConexao. Each rethrows failures as a plain Exception that carries only the
 * original message.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System.Data;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        //*****************************************
        public Atendimentos ExibirAtendDevol(long idAtendimento)
        {
            var dt = new DataTable();
            var oDados = new Atendimentos();

            // The query takes every column of the order row and adds computed columns.
            // DataEntregaDif passes dbo.difDatas the planned and actual delivery moments, each
            // made by adding the date and the time columns. A missing time counts as '00:00', so a
            // date with no hour is compared at midnight.
            var sb = new StringBuilder();
            sb.AppendLine("select *, dbo.difDatas(a.DataEntregaPrev + coalesce(a.HoraEntregaPrev, '00:00'), a.DataEntrega + coalesce(a.HoraEntrega, '00:00')) DataEntregaDif,");
            // idResponsavel is the lowest idAtendente among the order's items. NomeResponsavel
            // repeats that same subquery to find the person's name. Both come back NULL when the
            // order has no items.
            sb.AppendLine(" (select min(ai.idAtendente)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento) idResponsavel,");
            sb.AppendLine(" (select p.Nome");
            sb.AppendLine("     from Pessoas p");
            sb.AppendLine("     where p.idPessoa = (select min(ai.idAtendente) from AtendimentosItens ai where ai.idAtendimento = a.idAtendimento)) NomeResponsavel,");
            // Only items with Cancelado = 0 are summed, and Tipo 9 splits services from products.
            // Example: items 2 x 10.00 of Tipo 1, 1 x 15.00 of Tipo 9, and one cancelled item give
            // TotalProdutos 20, TotalServicos 15 and Subtotal 35. coalesce turns an empty sum into
            // 0.
            sb.AppendLine(" (select coalesce(SUM(ai.ValorUnitario * ai.Quantidade), 0)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento and ai.Cancelado = 0 and ai.Tipo != 9) TotalProdutos,");
            sb.AppendLine(" (select coalesce(SUM(ai.ValorUnitario * ai.Quantidade), 0)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento and ai.Cancelado = 0 and ai.Tipo = 9) TotalServicos,");
            sb.AppendLine(" (select coalesce(SUM(ai.ValorUnitario * ai.Quantidade), 0)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento and ai.Cancelado = 0) Subtotal,");
            sb.AppendLine(" (select coalesce(SUM(ai.DescontoTotal), 0)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento and ai.Cancelado = 0) Descontos,");
            sb.AppendLine(" (select coalesce(SUM(ai.AcrescimoTotal), 0)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento and ai.Cancelado = 0) Acrescimos,");
            // Total is worked out per item as value times quantity, minus discount, plus
            // surcharge. It therefore equals Subtotal - Descontos + Acrescimos over the same
            // non-cancelled items.
            sb.AppendLine(" (select coalesce(SUM(ai.ValorUnitario * ai.Quantidade - ai.DescontoTotal + ai.AcrescimoTotal), 0)");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     where ai.idAtendimento = a.idAtendimento and ai.Cancelado = 0) Total,");
            sb.AppendLine(" a.PIX,");
            sb.AppendLine(" a.ValeCompra,");
            sb.AppendLine(" a.Dinheiro,");
            sb.AppendLine(" a.Cheque,");
            sb.AppendLine(" a.Cartao,");
            sb.AppendLine(" a.Carteira,");
            sb.AppendLine(" a.idCotacao");
            sb.AppendLine("from Atendimentos a");
            // The filter is on idAtendimentoOrigem, not idAtendimento. It returns orders that
            // point back to the given id, and when several match, only the first row in the table
            // is read below.
            sb.AppendLine("where a.idAtendimentoOrigem = @idAtendimento");

            // The adapter opens and closes the connection itself during Fill, so no explicit Open
            // is needed here.
            var dataAdapter = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                // Fill runs inside the try, so a connection or SQL error reaches the catch below
                // and is rethrown as a plain Exception.
                dataAdapter.Fill(dt);
                dataAdapter.Dispose();

                // When no order references the given id, the method returns null and skips the
                // person, address and payment lookups.
                if (dt.Rows.Count < 1)
                    return null;

                // Columns converted without a DBNull check must never be NULL. Convert.ToInt32 and
                // similar calls throw on DBNull, and the catch below turns that into a plain
                // Exception.
                oDados.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                oDados.idAtendimento = Convert.ToInt64(dt.Rows[0]["idAtendimento"]);

                if (dt.Rows[0]["idEndereco"] != DBNull.Value)
                    oDados.idEndereco = Convert.ToInt32(dt.Rows[0]["idEndereco"]);

                if (dt.Rows[0]["CPFCNPJ"] != DBNull.Value)
                    oDados.CPFCNPJ = dt.Rows[0]["CPFCNPJ"].ToString();

                oDados.Abertura = Convert.ToDateTime(dt.Rows[0]["Abertura"]);
                oDados.Ocorrencia = Convert.ToDateTime(dt.Rows[0]["Ocorrencia"]);

                if (dt.Rows[0]["Atualizacao"] != DBNull.Value)
                    oDados.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);

                if (dt.Rows[0]["CCF"] != DBNull.Value)
                    oDados.CCF = Convert.ToInt32(dt.Rows[0]["CCF"]);

                if (dt.Rows[0]["CodPreVenda"] != DBNull.Value)
                    oDados.CodPreVenda = Convert.ToInt32(dt.Rows[0]["CodPreVenda"]);

                if (dt.Rows[0]["COO"] != DBNull.Value)
                    oDados.COO = Convert.ToInt32(dt.Rows[0]["COO"]);

                if (dt.Rows[0]["COOImpresso"] != DBNull.Value)
                    oDados.COOImpresso = Convert.ToInt32(dt.Rows[0]["COOImpresso"]);

                if (dt.Rows[0]["DataCancelamento"] != DBNull.Value)
                    oDados.DataCancelamento = Convert.ToDateTime(dt.Rows[0]["DataCancelamento"]);

                if (dt.Rows[0]["DataFatura"] != DBNull.Value)
                    oDados.DataFatura = Convert.ToDateTime(dt.Rows[0]["DataFatura"]);

                if (dt.Rows[0]["DataEntregaPrev"] != DBNull.Value)
                    oDados.DataEntregaPrev = Convert.ToDateTime(dt.Rows[0]["DataEntregaPrev"]);

                // The direct cast needs the column to arrive as TimeSpan, which is how SqlClient
                // maps the SQL time type. Any other type throws InvalidCastException.
                if (dt.Rows[0]["HoraEntregaPrev"] != DBNull.Value)
                    oDados.HoraEntregaPrev = (TimeSpan)dt.Rows[0]["HoraEntregaPrev"];

                if (dt.Rows[0]["DataEntrega"] != DBNull.Value)
                    oDados.DataEntrega = Convert.ToDateTime(dt.Rows[0]["DataEntrega"]);

                if (dt.Rows[0]["HoraEntrega"] != DBNull.Value)
                    oDados.HoraEntrega = (TimeSpan)dt.Rows[0]["HoraEntrega"];

                if (dt.Rows[0]["DAV"] != DBNull.Value)
                    oDados.DAV = Convert.ToInt64(dt.Rows[0]["DAV"]);

                if (dt.Rows[0]["DAVVinculado"] != DBNull.Value)
                    oDados.DAVVinculado = Convert.ToInt64(dt.Rows[0]["DAVVinculado"]);

                oDados.DAVImpresso = Convert.ToBoolean(dt.Rows[0]["DAVImpresso"]);

                if (dt.Rows[0]["Fechamento"] != DBNull.Value)
                    oDados.Fechamento = Convert.ToDateTime(dt.Rows[0]["Fechamento"]);

                // DBNull.ToString() yields an empty string, so these text fields become "" rather
                // than null when the column is NULL.
                oDados.Identificador1 = dt.Rows[0]["Identificador1"].ToString();
                oDados.Identificador2 = dt.Rows[0]["Identificador2"].ToString();
                oDados.Identificador3 = dt.Rows[0]["Identificador3"].ToString();
                oDados.Identificador4 = dt.Rows[0]["Identificador4"].ToString();
                oDados.Identificador5 = dt.Rows[0]["Identificador5"].ToString();

                if (dt.Rows[0]["idPessoa"] != DBNull.Value)
                    oDados.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);

                if (dt.Rows[0]["NumSerie"] != DBNull.Value)
                    oDados.NumSerie = dt.Rows[0]["NumSerie"].ToString();

                if (dt.Rows[0]["NumSerieImpresso"] != DBNull.Value)
                    oDados.NumSerieImpresso = dt.Rows[0]["NumSerieImpresso"].ToString();

                oDados.Observacoes = dt.Rows[0]["Observacoes"].ToString();
                oDados.InfoInterna = dt.Rows[0]["InfoInterna"].ToString();
                oDados.Prisma = dt.Rows[0]["Prisma"].ToString();
                oDados.ProblemaReclamado = dt.Rows[0]["ProblemaReclamado"].ToString();
                oDados.Frota = dt.Rows[0]["Frota"].ToString();
                oDados.Cor = dt.Rows[0]["Cor"].ToString();
                oDados.Renavam = dt.Rows[0]["Renavam"].ToString();
                oDados.Chassi = dt.Rows[0]["Chassi"].ToString();
                oDados.Autorizacao = dt.Rows[0]["Autorizacao"].ToString();
                oDados.Tipo = dt.Rows[0]["Tipo"].ToString();

                // idResponsavel and NomeResponsavel are NULL for an order with no items, so these
                // checks leave the defaults in place.
                if (dt.Rows[0]["idResponsavel"] != DBNull.Value)
                    oDados.idResponsavel = Convert.ToInt64(dt.Rows[0]["idResponsavel"]);

                if (dt.Rows[0]["NomeResponsavel"] != DBNull.Value)
                    oDados.NomeResponsavel = dt.Rows[0]["NomeResponsavel"].ToString();

                // The coalesce in the query makes these totals 0 instead of NULL when no items
                // match, so in practice these branches always assign.
                if (dt.Rows[0]["TotalProdutos"] != DBNull.Value)
                    oDados.TotalP = Convert.ToDecimal(dt.Rows[0]["TotalProdutos"]);

                if (dt.Rows[0]["TotalServicos"] != DBNull.Value)
                    oDados.TotalS = Convert.ToDecimal(dt.Rows[0]["TotalServicos"]);

                if (dt.Rows[0]["Subtotal"] != DBNull.Value)
                    oDados.Subtotal = Convert.ToDecimal(dt.Rows[0]["Subtotal"]);

                if (dt.Rows[0]["Descontos"] != DBNull.Value)
                    oDados.Descontos = Convert.ToDecimal(dt.Rows[0]["Descontos"]);

                if (dt.Rows[0]["Acrescimos"] != DBNull.Value)
                    oDados.Acrescimos = Convert.ToDecimal(dt.Rows[0]["Acrescimos"]);

                if (dt.Rows[0]["Total"] != DBNull.Value)
                    oDados.Total = Convert.ToDecimal(dt.Rows[0]["Total"]);

                if (dt.Rows[0]["CondicData"] != DBNull.Value)
                    oDados.CondicData = Convert.ToDateTime(dt.Rows[0]["CondicData"]);

                if (dt.Rows[0]["CondicObs"] != DBNull.Value)
                    oDados.CondicObs = dt.Rows[0]["CondicObs"].ToString();

                if (dt.Rows[0]["Anotacoes"] != DBNull.Value)
                    oDados.Anotacoes = dt.Rows[0]["Anotacoes"].ToString();

                // NC, Finalizado and the payment amounts are read without a null check. A NULL in
                // any of them makes the whole load fail.
                oDados.NC = Convert.ToInt32(dt.Rows[0]["NC"]);
                oDados.Finalizado = Convert.ToBoolean(dt.Rows[0]["Finalizado"]);

                oDados.PIX = Convert.ToDecimal(dt.Rows[0]["PIX"]);
                oDados.ValeCompra = Convert.ToDecimal(dt.Rows[0]["ValeCompra"]);
                oDados.Dinheiro = Convert.ToDecimal(dt.Rows[0]["Dinheiro"]);
                oDados.Cheque = Convert.ToDecimal(dt.Rows[0]["Cheque"]);
                oDados.Cartao = Convert.ToDecimal(dt.Rows[0]["Cartao"]);
                oDados.Carteira = Convert.ToDecimal(dt.Rows[0]["Carteira"]);

                if (dt.Rows[0]["idAtendimentoOrigem"] != DBNull.Value)
                    oDados.idAtendimentoOrigem = Convert.ToInt64(dt.Rows[0]["idAtendimentoOrigem"]);

                oDados.idClasse = Convert.ToInt32(dt.Rows[0]["idClasse"]);

                if (dt.Rows[0]["idContrato"] != DBNull.Value)
                    oDados.idContrato = Convert.ToInt64(dt.Rows[0]["idContrato"]);

                if (dt.Rows[0]["idObjeto"] != DBNull.Value)
                    oDados.idObjeto = Convert.ToInt32(dt.Rows[0]["idObjeto"]);

                if (dt.Rows[0]["idCotacao"] != DBNull.Value)
                    oDados.idCotacao = Convert.ToInt32(dt.Rows[0]["idCotacao"]);

                // The person is loaded only for a positive idPessoa. The address is fetched only
                // when a person exists, by the pair of person id and idEndereco, so an address id
                // with no person is ignored.
                if (oDados.idPessoa > 0)
                {
                    var oDALPessoas = new DALPessoas();
                    oDados.Pessoa = oDALPessoas.Exibir(oDados.idPessoa, 0, "");

                    if (oDados.idEndereco > 0)
                    {
                        var oDALEnderecos = new DALEnderecos();
                        oDados.Endereco = oDALEnderecos.Exibir(oDados.idPessoa, oDados.idEndereco);
                    }
                }

                // Payment forms and payment details are looked up by oDados.idAtendimento of the
                // order just loaded, not by the origin id that was passed in.
                oDados.FormaPagto = dalAtendimentosFormaPagto.ExibirFormasPagto(oDados.idAtendimento);
                // The second argument is passed as null. The details come from
                // RelatAtendDetalhesPagtos on this same partial class, keyed by the loaded order's
                // id.
                oDados.DetalhesPagtos = RelatAtendDetalhesPagtos(oDados.idAtendimento, null);

                return oDados;
            }
            catch (Exception Ex)
            {
                // Only the message survives. Callers cannot tell a SQL error from a conversion
                // error by type, and the original stack trace is not kept.
                throw new Exception(Ex.Message);
            }
        }
        //*****************************************
        public List<DadosAtendAbertosPorItem> ListaAtendAbertosPorItem(long idItem)
        {
            // Reads the rows of the table-valued function ListaAtendAbertosPorItem for one item
            // id. Each row becomes a DadosAtendAbertosPorItem, and the method returns null instead
            // of an empty list when the function gives no rows.
            var oConn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // If Open fails, the connection is closed and disposed before the message is
                // rethrown, so nothing stays allocated.
                oConn.Open();
            }
            catch (Exception Ex)
            {
                oConn.Close();
                oConn.Dispose();

                throw new Exception(Ex.Message);
            }

            var oCmd = oConn.CreateCommand();
            // The function is selected from like a table, and the id is passed as a bigint
            // parameter inferred from the long argument.
            oCmd.CommandText = "SELECT * FROM ListaAtendAbertosPorItem(@idItem)";
            oCmd.Parameters.AddWithValue("@idItem", idItem);

            SqlDataReader oSdr;

            try
            {
                // With CommandBehavior.CloseConnection, closing the reader also closes the
                // connection. The later oSdr.Close() depends on this.
                oSdr = oCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception Ex)
            {
                oConn.Close();
                oConn.Dispose();

                throw new Exception(Ex.Message);
            }

            // Null, not an empty list, is what the caller gets when HasRows is false, so callers
            // must check for null before iterating.
            List<DadosAtendAbertosPorItem> oDados = null;

            if (oSdr.HasRows)
            {
                oDados = new List<DadosAtendAbertosPorItem>();

                while (oSdr.Read())
                {
                    // A NULL DAV is read as 0. The other columns are converted directly and must
                    // not be NULL.
                    oDados.Add(new DadosAtendAbertosPorItem
                    {
                        idAtendimentoItem = Convert.ToInt32(oSdr["idAtendimentoItem"]),
                        idAtendimento = Convert.ToInt64(oSdr["idAtendimento"]),
                        DAV = oSdr["DAV"] != DBNull.Value ? Convert.ToInt32(oSdr["DAV"]) : 0,
                        Abertura = Convert.ToDateTime(oSdr["Abertura"]),
                        Tipo = oSdr["Tipo"].ToString(),
                        Quantidade = Convert.ToDecimal(oSdr["Quantidade"]),
                        Nome = oSdr["Nome"].ToString(),
                        Atendente = oSdr["Atendente"].ToString(),
                    });
                }
            }

            // Closing the reader closes the connection through CloseConnection, and the Dispose
            // then releases it.
            oSdr.Close();
            oConn.Dispose();

            return oDados;
        }
        //*****************************************
        public void RegistrarContrato(long idAtendimento, long idContrato, int idObjeto)
        {
            // Marks one order as finalized under a contract. It sets idContrato and idObjeto,
            // stamps DataFatura and sets Finalizado to 1 in a single UPDATE inside a local
            // transaction.
            var oConn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                oConn.Open();
            }
            catch (Exception Ex)
            {
                oConn.Close();
                oConn.Dispose();

                throw new Exception(Ex.Message);
            }

            var sb = new StringBuilder();
            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("    idContrato = @idContrato,");
            sb.AppendLine("    idObjeto = @idObjeto,");
            // GETDATE() takes the database server's clock, not the client's, as the invoicing
            // date.
            sb.AppendLine("    DataFatura = GETDATE(),");
            sb.AppendLine("    Finalizado = 1");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");
            // A local transaction is started on the open connection. Every command run on this
            // connection must now carry it.
            var oTransc = oConn.BeginTransaction();

            var oCmd = oConn.CreateCommand();
            // SqlClient rejects a command on a connection with a pending local transaction unless
            // the command's Transaction is set to that transaction.
            oCmd.Transaction = oTransc;
            oCmd.CommandText = sb.ToString();
            oCmd.Parameters.AddWithValue("@idContrato", idContrato);
            oCmd.Parameters.AddWithValue("@idObjeto", idObjeto);
            oCmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                // An id that matches no row updates nothing and still commits without error, so a
                // missing order goes unnoticed here.
                oCmd.ExecuteNonQuery();
                oTransc.Commit();
            }
            catch (Exception Ex)
            {
                // Rollback undoes the UPDATE before the message is rethrown, and the finally block
                // still closes the connection.
                oTransc.Rollback();

                throw new Exception(Ex.Message);
            }
            finally
            {
                oConn.Close();
                oConn.Dispose();
            }
        }
        //*****************************************
        public List<DFiscaisPorAtendimento> ListaDFAtendimento(List<long> IDs)
        {
            // Lists the fiscal documents linked through AtendDocFiscal to any of the given order
            // ids, ordered by issue date. It returns null when none are found.
            var oConn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                oConn.Open();
            }
            catch (Exception Ex)
            {
                oConn.Close();
                oConn.Dispose();

                throw new Exception(Ex.Message);
            }

            var sb = new StringBuilder();
            // DISTINCT keeps a document linked to several of the given orders from appearing once
            // per link.
            sb.AppendLine("SELECT DISTINCT");
            sb.AppendLine("	df.idDFiscal,");
            // Model codes are turned into labels: '55' becomes NF-e, '65' NFC-e, '2D' Cupom, 'SV'
            // NFS and 'SE' NFS-e. Any other code becomes 'NF'.
            sb.AppendLine("	CASE df.Modelo");
            sb.AppendLine("		WHEN '55' THEN 'NF-e'");
            sb.AppendLine("		WHEN '65' THEN 'NFC-e'");
            sb.AppendLine("		WHEN '2D' THEN 'Cupom'");
            sb.AppendLine("		WHEN 'SV' THEN 'NFS'");
            sb.AppendLine("		WHEN 'SE' THEN 'NFS-e'");
            sb.AppendLine("	ELSE 'NF' END Tipo,");
            sb.AppendLine("	df.Numero,");
            sb.AppendLine("	df.Modelo,");
            sb.AppendLine("	df.Serie,");
            sb.AppendLine("	df.Emissao,");
            sb.AppendLine("	df.Nome,");
            sb.AppendLine("	df.CPFCNPJ,");
            sb.AppendLine("	df.TotalNota,");
            sb.AppendLine("	df.ChaveNfe,");
            sb.AppendLine("	df.Status");
            sb.AppendLine("FROM DocumentosFiscais df");
            sb.AppendLine("JOIN AtendDocFiscal adf ON adf.idDFiscal = df.idDFiscal");
            // The ids are inserted as literal text. Example: [12, 15] gives "IN (12,15)". Because
            // they are longs, only digits and a minus sign can appear. An empty list gives "IN
            // ()", which SQL Server rejects as a syntax error, and that error is rethrown as a
            // plain Exception.
            sb.AppendLine("WHERE adf.idAtendimento IN (" + string.Join(",", IDs) + ")");
            sb.AppendLine("ORDER BY df.Emissao");

            var oCmd = new SqlCommand(sb.ToString(), oConn);

            SqlDataReader oSdr;

            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader at the end also closes the connection.
                oSdr = oCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception Ex)
            {
                oConn.Close();
                oConn.Dispose();

                throw new Exception(Ex.Message);
            }

            List<DFiscaisPorAtendimento> oDados = null;

            if (oSdr.HasRows)
            {
                oDados = new List<DFiscaisPorAtendimento>();

                while (oSdr.Read())
                {
                    // Modelo, Serie and Nome are trimmed, which drops the padding that fixed-width
                    // char columns return. CPFCNPJ, ChaveNfe and Status are kept as read.
                    oDados.Add(new DFiscaisPorAtendimento
                    {
                        idDFiscal = Convert.ToInt64(oSdr["idDFiscal"]),
                        Tipo = oSdr["Tipo"].ToString(),
                        Numero = Convert.ToInt32(oSdr["Numero"]),
                        Modelo = oSdr["Modelo"].ToString().Trim(),
                        Serie = oSdr["Serie"].ToString().Trim(),
                        Emissao = Convert.ToDateTime(oSdr["Emissao"]),
                        Nome = oSdr["Nome"].ToString().Trim(),
                        CPFCNPJ = oSdr["CPFCNPJ"].ToString(),
                        TotalNota = Convert.ToDecimal(oSdr["TotalNota"]),
                        ChaveNfe = oSdr["ChaveNfe"].ToString(),
                        Status = oSdr["Status"].ToString(),
                    });
                }
            }

            // Closing the reader also closes the connection because of CloseConnection. When
            // nothing matched, oDados is still null here.
            oSdr.Close();
            return oDados;
        }
    }
}
