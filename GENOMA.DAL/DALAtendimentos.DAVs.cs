/*
 * Reads and writes order data in SQL Server: the Atendimentos table and its item, payment,
 * technician and classification tables. Each method opens its own connection from
 * Dados.StringDeConexao. Reader-based methods use CommandBehavior.CloseConnection, so closing the
 * reader also closes the connection, while DataAdapter-based methods let Fill open and close it.
 * Some writes run inside a SqlTransaction that is committed after the statement and rolled back on
 * error. Most failures are rethrown as a new Exception carrying only the original message; some
 * connection-open failures are wrapped in an ApplicationException that keeps the original as the
 * inner exception. Methods keep no state between calls and only read the static EmitentePadrao and
 * UsuarioAtual.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// classe de acesso a base de dados, tipo atendimentos
    /// </summary>
    public partial class DALAtendimentos : GENOMA.DAL.Base.Classes.DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// busca os tipos e valores de pagamento do atendimento especificado
        /// </summary>
        /// <param name="idAtendimento">atendimento do qual se fará a busca</param>
        /// <returns>lista com os tipos e valores do pagamento</returns>
        public TipoDetalhesPagto TipoPagtos(long idAtendimento)
        {
            // The connection is opened before the SQL is built, so a failure to connect surfaces
            // before any query work. On failure the connection is closed and disposed, and only
            // the message is rethrown.
            SqlConnection conn1 = new SqlConnection(Dados.StringDeConexao);
            try { conn1.Open(); }
            catch (Exception e) { conn1.Close(); conn1.Dispose(); throw new System.Exception(e.Message); }

            StringBuilder sb1 = new StringBuilder();

            sb1.AppendLine("SELECT");
            sb1.AppendLine("     tPag,");
            // Change is subtracted per detail row before grouping, so each payment type reports
            // what was actually kept. For example, a cash row of 100 with 20 change plus a cash
            // row of 50 with no change gives a cash Valor of 130.
            sb1.AppendLine("     SUM(vPag - Troco) Valor");
            sb1.AppendLine("FROM AtendimentosDetalhesPagto adp");
            sb1.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb1.AppendLine("GROUP BY tPag");

            SqlCommand cmd1 = new SqlCommand(sb1.ToString(), conn1);
            cmd1.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader dr1;
            // With CloseConnection, the dr1.Close call below also closes conn1, so no separate
            // close of the connection is needed on the success path.
            try { dr1 = cmd1.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e) { conn1.Close(); conn1.Dispose(); throw new System.Exception(e.Message); }
            // The list stays null when the query returns no rows, so the returned
            // TipoDetalhesPagto carries a null TiposValores rather than an empty list. Callers
            // must check for null before iterating.
            List<TiposValores> lst1 = null;
            if (dr1.HasRows)
            {
                lst1 = new List<TiposValores>();
                // GROUP BY tPag gives one row per payment type, so each TiposValores entry has a
                // distinct TPag.
                while (dr1.Read())
                {
                    lst1.Add(
                    new TiposValores()
                    {
                        TPag = Convert.ToInt32(dr1["tPag"]),
                        Valor = Convert.ToDecimal(dr1["Valor"])
                    }
                    ); ;
                }
            }
            // Closing the reader here also releases conn1 because of
            // CommandBehavior.CloseConnection.
            dr1.Close();

            TipoDetalhesPagto tipo1 = new TipoDetalhesPagto()
            {
                TiposValores = lst1
            };

            return tipo1;
        }

        /// <summary>
        /// retorna a lista de informações do pagamento do atendimentos especificado
        /// </summary>
        /// <param name="idAtendimento">atendimento a ser procurado</param>
        /// <returns>lista com os detalhes do pagamento</returns>
        public List<DetalhesPagto> ListaDetalhesPagto(long idAtendimento)
        {
            //Abrindo conexão com base de dados 
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            // As in TipoPagtos, an open failure closes and disposes the connection and rethrows
            // only the message.
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.Exception(e.Message); }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT");
            sb.AppendLine("	adp.idAtendimentoDetalhePagto,");
            sb.AppendLine("	adp.Documento,");
            sb.AppendLine("	adp.Vencimento,");
            sb.AppendLine("	adp.ckNumero,");
            sb.AppendLine("	adp.ckTitular,");
            sb.AppendLine("	adp.ckCPFCNPJ,");
            sb.AppendLine("	adp.ckidBanco,");
            sb.AppendLine("	adp.ckCMC7,");
            sb.AppendLine("	adp.ckNumConta,");
            sb.AppendLine("	adp.ckAgencia,");
            sb.AppendLine("	adp.tPag,");
            sb.AppendLine("	adp.vPag,");
            sb.AppendLine("	adp.idCartao,");
            sb.AppendLine("	adp.CNPJ_Opc,");
            sb.AppendLine("	adp.tBand_Opc,");
            sb.AppendLine("	adp.cAut_Opc,");
            sb.AppendLine("	adp.Troco,");
            sb.AppendLine("	adp.Portador,");
            sb.AppendLine("	adp.idGFinanceiro,");
            sb.AppendLine("	gh.DescFull,");
            sb.AppendLine("	adp.idContaPrevista,");
            sb.AppendLine("	adp.NSU,");
            sb.AppendLine("	adp.dhTransacao,");
            sb.AppendLine("	adp.rede,");
            sb.AppendLine("	adp.ChavePIX,");
            sb.AppendLine("	adp.TipoChavePIX");
            sb.AppendLine("FROM AtendimentosDetalhesPagto adp");
            // This is an inner join, so a detail row whose idGFinanceiro has no GFinanceiroH row
            // is left out of the result.
            sb.AppendLine("JOIN GFinanceiroH gh ON gh.idGFinanceiro = adp.idGFinanceiro");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            // Sorting by detail id returns the rows in the order they were inserted, assuming the
            // ids increase with each insert.
            sb.AppendLine("ORDER BY adp.idAtendimentoDetalhePagto");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            SqlDataReader dr;

            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.Exception(e.Message); }

            // The result is null, not an empty list, when the order has no payment details that
            // pass the join.
            List<DetalhesPagto> lst = null;
            if (dr.HasRows)
            {
                //se a busca no banco retornou alguma linha
                lst = new List<DetalhesPagto>();
                while (dr.Read())
                {
                   
                    // The id property receives the order id passed in, while idDetalhePagto
                    // receives the row's own key. Vencimento, tPag, vPag and Troco are converted
                    // without a DBNull check, so those columns must be filled. The optional
                    // numeric columns fall back to 0 and dhTransacao falls back to null.
                    lst.Add(new DetalhesPagto()
                    {
                        // preenchimento do objeto de detalhes de pagamento a ser retornado conforme a busca feita na tabela AtendimentosDetalhesPagto
                        id = idAtendimento,
                        idDetalhePagto = Convert.ToInt32(dr["idAtendimentoDetalhePagto"]),
                        Documento = dr["Documento"].ToString(),
                        Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                        ckNumero = dr["ckNumero"].ToString(),
                        ckTitular = dr["ckTitular"].ToString(),
                        ckCPFCNPJ = dr["ckCPFCNPJ"].ToString(),
                        ckidBanco = dr["ckidBanco"] != DBNull.Value ? Convert.ToInt32(dr["ckidBanco"]) : 0,
                        ckCMC7 = dr["ckCMC7"].ToString(),
                        ckNumConta = dr["ckNumConta"].ToString(),
                        ckAgencia = dr["ckAgencia"].ToString(),
                        tPag = Convert.ToInt16(dr["tPag"]),
                        vPag = Convert.ToDecimal(dr["vPag"]),
                        Cartao = dr["idCartao"] == DBNull.Value ? null : new Cartoes()
                        {
                            // Operacao recebe "C" (crédito) quando tPag for igual a 3, caso contrário "D" (débito)
                            idCartao = Convert.ToInt32(dr["idCartao"]),
                            Operacao = Convert.ToInt16(dr["tPag"]) == 3 ? "C" : "D"
                        },
                        CNPJ_Opc = dr["CNPJ_Opc"].ToString(),
                        tBand_Opc = (dr["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(dr["tBand_Opc"]) : (short)0),
                        cAut_Opc = dr["cAut_Opc"].ToString(),
                        Troco = Convert.ToDecimal(dr["Troco"]),
                        Portador = dr["Portador"].ToString(),

                        GFinanceiro = new GFinanceiros()
                        {
                            idGFinanceiro = Convert.ToInt64(dr["idGFinanceiro"]),
                            DescFull = dr["DescFull"].ToString()
                        },
                        idCCP = dr["idContaPrevista"] != DBNull.Value ? Convert.ToInt64(dr["idContaPrevista"]) : 0,
                        NSU = dr["NSU"] != DBNull.Value ? Convert.ToInt32(dr["NSU"]) : 0,
                        dhTransacao = dr["dhTransacao"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["dhTransacao"]),
                        rede = dr["rede"].ToString(),
                        ChavePIX = dr["ChavePIX"].ToString(),
                        TipoChavePIX = dr["TipoChavePIX"].ToString()
                    });



                }
            }
            // Closing the reader also closes conn because of CommandBehavior.CloseConnection.
            dr.Close();
            return lst;
        }

        /// <summary>
        /// retorna dados especificados em uma lista entre duas datas
        /// </summary>
        /// <param name="dataIni">data inicial</param>
        /// <param name="dataFim">data final</param>
        /// <param name="tipo">tipo dos itens a serem selecionados</param>
        /// <param name="filtroStatus">filtro com o status do atendimento</param>
        /// <returns>lista com os dados selecionados</returns>
        public DataTable RelatImportAtendNFe(DateTime dataIni, DateTime dataFim, TipoFechamentoItens tipo, string filtroStatus)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("SELECT");
                sb.AppendLine("	a.idAtendimento,");
                // The CASE maps each order type code to a label. Because the WHERE below admits
                // only these same seven codes, Tipo is never null in the result.
                sb.AppendLine("	case a.Tipo when 'CD' then 'CONDICIONAL'");
                sb.AppendLine("	when 'GA' then 'GARANTIA'");
                sb.AppendLine("	when 'OR' then 'ORÇAMENTO'");
                sb.AppendLine("	when 'OS' then 'ORDEM DE SERVIÇO'");
                sb.AppendLine("	when 'PE' then 'PEDIDO'");
                sb.AppendLine("	when 'LC' then 'LOCAÇÃO'");
                sb.AppendLine("	when 'BO' then 'BONIFICAÇÃO' end Tipo,");
                sb.AppendLine("	a.Abertura,");
                sb.AppendLine("	a.DataFatura,");
                // When the order has no matching Enderecos row, the left join leaves NomeCF null
                // and the customer's name from Pessoas is used instead.
                sb.AppendLine("	coalesce(e.NomeCF, p.Nome) Nome,");
                sb.AppendLine("	p.Fantasia,");
                // Type 'U' builds an urban address and any other value builds a rural one. Pieces
                // are joined with +, so under SQL Server's default null concatenation a single
                // null part makes the whole Endereco null.
                sb.AppendLine("	case e.tipo when 'U' then e.Logradouro + ', ' + e.Numero + ' - ' + e.Bairro + ' - ' + c.Descricao + '/' + c.idEstado");
                sb.AppendLine("	else e.TipoRural + ' ' + e.NomeRural + ' (' + e.Logradouro + ') ' end Endereco,");
                sb.AppendLine("	a.TotalP TotalProdutos,");
                sb.AppendLine("	a.TotalS TotalServicos,");
                // Total is products plus services minus the order discount; for example, TotalP
                // 100 + TotalS 50 - TotalD 10 gives 140.
                sb.AppendLine("	a.TotalP + a.TotalS - a.TotalD Total,");
                sb.AppendLine("	a.Identificador1,");
                sb.AppendLine("	a.Identificador2,");
                sb.AppendLine("	a.Identificador3,");
                sb.AppendLine("	a.Identificador4,");
                sb.AppendLine("	a.Identificador5,");
                sb.AppendLine("	a.Observacoes,");
                sb.AppendLine("	a.Parcial");
                sb.AppendLine("from Atendimentos a");
                sb.AppendLine("join Pessoas p on p.idPessoa = a.idPessoa");
                sb.AppendLine("left join Enderecos e on e.idEndereco = a.idEndereco and e.idPessoa = a.idPessoa");
                sb.AppendLine("left join Cidades c on c.idCidade = e.idCidade");
                sb.AppendLine("where a.Tipo in ('CD', 'GA', 'OR', 'OS', 'PE', 'LC', 'BO')");
                // Abertura is cut to its date, so the time of day at which an order was opened
                // does not affect the range; both ends are inclusive.
                sb.AppendLine("and cast(a.Abertura as date) between @dataIni and @dataFim");
                // Cancelled orders are excluded, and so are orders that already have a DAV. Closed
                // orders are kept only when Parcial is 1.
                sb.AppendLine("and a.DataCancelamento is null and (a.Fechamento is null or a.Parcial = 1) and a.DAV is null");
                // An order with even one line whose idItem is null is left out entirely.
                sb.AppendLine("and a.idAtendimento not in (select distinct ai.idAtendimento from AtendimentosItens ai where ai.idItem is null)");

                // Every branch keeps only orders with at least one line not yet tied to a fiscal
                // document (idDFiscal null). Produtos needs such a line with Tipo other than 9,
                // Servicos needs one with Tipo 9, and any other value accepts any line.
                if (tipo == TipoFechamentoItens.Produtos)
                    sb.AppendLine("and a.idAtendimento in (select distinct ai.idAtendimento from AtendimentosItens ai where ai.Tipo != 9 and ai.idDFiscal is null)");
                else if (tipo == TipoFechamentoItens.Servicos)
                    sb.AppendLine("and a.idAtendimento in (select distinct ai.idAtendimento from AtendimentosItens ai where ai.Tipo = 9 and ai.idDFiscal is null)");
                else
                    sb.AppendLine("and a.idAtendimento in (select distinct ai.idAtendimento from AtendimentosItens ai where ai.idDFiscal is null)");

                // filtroStatus is appended as raw SQL after the WHERE conditions and before ORDER
                // BY, so it must be empty or begin with a connector such as "and".
                sb.AppendLine(filtroStatus);
                sb.AppendLine("order by coalesce(e.NomeCF, p.Nome), a.Abertura");

                SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
                // Only the two dates are sent as parameters; the order type filter and the status
                // text are already part of the command string.
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna a ultima referência de campo identificador para o sistema automotivo
        /// </summary>
        /// <param name="ident1">placa do veículo a ser consultada</param>
        /// <returns>identificadores do atendimento consultado</returns>
        public DadosIdentificadores Identificadores(string ident1)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.Exception(e.Message); }

            StringBuilder sb = new StringBuilder();

            // TOP 1 with ORDER BY Atualizacao DESC takes the most recently updated order that has
            // this Identificador1. The loop below therefore runs at most once.
            sb.AppendLine("SELECT TOP 1");
            sb.AppendLine("    Identificador1,");
            sb.AppendLine("    Identificador2,");
            sb.AppendLine("    Identificador3,");
            sb.AppendLine("    Identificador4,");
            sb.AppendLine("    Identificador5,");
            sb.AppendLine("    Frota,");
            sb.AppendLine("    Cor,");
            sb.AppendLine("    Renavam,");
            sb.AppendLine("    Chassi,");
            sb.AppendLine("    Autorizacao");
            sb.AppendLine("FROM Atendimentos");
            sb.AppendLine("WHERE Identificador1 = @ident1");
            sb.AppendLine("ORDER BY Atualizacao DESC");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conn);
            cmd.Parameters.AddWithValue("@ident1", ident1);

            SqlDataReader dr;
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.Exception(e.Message); }

            // The result stays null when no order has this identifier. Null columns in a found row
            // become empty strings through ToString on DBNull.
            DadosIdentificadores obj = null;
            if (dr.HasRows)
                while (dr.Read())
                {
                    obj = new DadosIdentificadores()
                    {
                        Identificador1 = dr["Identificador1"].ToString(),
                        Identificador2 = dr["Identificador2"].ToString(),
                        Identificador3 = dr["Identificador3"].ToString(),
                        Identificador4 = dr["Identificador4"].ToString(),
                        Identificador5 = dr["Identificador5"].ToString(),
                        Frota = dr["Frota"].ToString(),
                        Cor = dr["Cor"].ToString(),
                        Renavam = dr["Renavam"].ToString(),
                        Chassi = dr["Chassi"].ToString(),
                        Autorizacao = dr["Autorizacao"].ToString()
                    };
                }
            dr.Close();

            return obj;
        }

        /// <summary>
        /// retorna os atendimentos correspondentes ao identificador informado
        /// </summary>
        /// <param name="ident1">identificador a ser procurado</param>
        /// <param name="status">status do atendimento</param>
        /// <returns>lista com os atendimentos correspondentes</returns>
        public List<Atendimentos> BuscaPorIdent1(string ident1, StatusAtend status)
        {
            try
            {
                string strConsulta = " select idAtendimento "
                                + " from Atendimentos "
                                + " where Identificador1 = @ident1 ";
                // Each status adds its own conditions. Aberto means not closed, not cancelled and
                // not invoiced; Cancelado means a cancellation date is set. Fechado and Faturado
                // both exclude cancelled orders, so an order that is closed and also invoiced
                // matches both. Any other status adds no condition and returns every order with
                // the identifier.
                if (status == StatusAtend.Aberto)
                {
                    strConsulta += " and Fechamento IS NULL "
                                + " and DataCancelamento IS NULL "
                                + " and DataFatura IS NULL ";
                }
                else if (status == StatusAtend.Cancelado)
                {
                    strConsulta += " and DataCancelamento IS NOT NULL ";
                }
                else if (status == StatusAtend.Fechado)
                {
                    strConsulta += " and Fechamento IS NOT NULL "
                                + " and DataCancelamento IS NULL ";
                }
                else if (status == StatusAtend.Faturado)
                {
                    strConsulta += " and DataFatura IS NOT NULL "
                                + " and DataCancelamento IS NULL ";
                }



                SqlDataAdapter da = new SqlDataAdapter(strConsulta, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@ident1", ident1);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Unlike the reader-based lookups, this returns an empty list, not null, when
                // nothing matches.
                List<Atendimentos> lst = new List<Atendimentos>();
                foreach (DataRow r in dt.Rows)
                {
                    // Each id found is passed to Exibir with true, so one extra call is made for
                    // every matching order.
                    Atendimentos obj = Exibir(Convert.ToInt64(r["idAtendimento"]), true);
                    lst.Add(obj);
                }

                return lst;
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// retorna os atendimentos abertos
        /// </summary>
        /// <param name="filtro">filtro para os itens selecionados</param>
        /// <returns>datatable com os itens selecionados</returns>
        public DataTable ListaDAVsAbertos(string filtro)
        {
            try
            {
                DataTable dt = new DataTable();
                // filtro is placed directly after the view name, so it must be empty or a complete
                // clause such as a WHERE or ORDER BY.
                string strConsulta = $"select * from ListaDAVsAbertos {filtro}";

                SqlDataAdapter da = new SqlDataAdapter(strConsulta, Dados.StringDeConexao);
                da.Fill(dt);

                return dt;
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// importa o atendimento especificado como DAV
        /// </summary>
        /// <param name="idAtendimento">atendimento a ser importado</param>
        /// <returns>valor retornado pela importação do DAV</returns>
        public long ImportarDAV(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The stored procedure's first result column of the first row becomes the return
                // value. If the procedure returns no rows, ExecuteScalar gives null, and
                // Convert.ToInt64 turns that into 0.
                SqlCommand cmd = new SqlCommand("exec ImportarDAV @idAtendimento", conn);
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                // Open sits inside the try, so an open failure is also rethrown as a message-only
                // Exception and the finally still closes the connection.
                conn.Open();
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// clona o atendimento especificado
        /// </summary>
        /// <param name="idAtendimento">atendimento a ser clonado</param>
        /// <returns>atendimento clonado</returns>
        public long ClonarAtendimento(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e); }

            // The procedure runs inside this transaction, so its work is committed only when
            // ExecuteScalar completes and is rolled back as a whole when it throws.
            SqlTransaction tran = conn.BeginTransaction();

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = "exec ClonarAtendimento @idAtendimento";
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            long ret = 0;
            try
            {
                // As with ImportarDAV, a null scalar becomes 0. The value is read before Commit,
                // so a failing commit also goes to the rollback path.
                ret = Convert.ToInt64(cmd.ExecuteScalar());
                tran.Commit();
                return ret;
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new System.Exception(e.Message);
            }
            finally { conn.Close(); conn.Dispose(); }
        }

        /// <summary>
        /// encontra o id do cadastro na tabela de endereços, do DAV especificado
        /// </summary>
        /// <param name="DAV">DAV a ser procurado o cadastro</param>
        /// <returns>inteiro com a identificação do cadastro caso haja, caso contrário 0</returns>
        public int idEnderecoFromDAV(int DAV)
        {
            try
            {
                // If several orders share the DAV, only the first row Fill returns is used. No
                // ORDER BY is given, so which row comes first is not fixed.
                string consulstrConsulta = "select idEndereco from Atendimentos where DAV = @DAV;";

                SqlDataAdapter da = new SqlDataAdapter(consulstrConsulta, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@DAV", DAV);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // An empty result gives 0. A found row is converted directly, so its idEndereco
                // must not be null.
                return dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["idEndereco"]) : 0;
            }
            catch (SqlException s)
            {
                throw new System.Exception(s.Message);
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
        }

        /// <summary>
        /// encontra o id do atendente com base no atendimento especificado
        /// </summary>
        /// <param name="idAtendimento"> atendimento a ser procurado a identificação do atendente</param>
        /// <returns>identificador do atendente na tabela de pessoas</returns>
        public long idAtendenteFromAtendimento(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            StringBuilder sb;
            SqlCommand cmd;
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e); }

            sb = new StringBuilder();
            sb.AppendLine("select COALESCE(MAX(idAtendente), @idAtendente)");
            sb.AppendLine("from AtendimentosItens");
            sb.AppendLine("where idAtendimento = @idAtendimento");
            sb.AppendLine("and idAtendimentoItem = 1");

            cmd = conn.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendente", UsuarioAtual.idPessoa);

            try
            {
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally { conn.Close(); conn.Dispose(); }
        }

        /// <summary>
        /// encontra o id do cadastro na tabela de endereços, do DAV vinculado informado
        /// </summary>
        /// <param name="DAVVinculado">DAV a ser procurado o id</param>
        /// <returns>identificador do endereço, ou 0 caso não haja</returns>
        public int idEnderecoFromDAVVinculado(int DAVVinculado)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd;
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e); }

            cmd = conn.CreateCommand();
            // When several orders share the linked DAV, MAX picks the highest address id; COALESCE
            // returns 0 when none match.
            cmd.CommandText = "select coalesce(max(idEndereco), 0) from Atendimentos where DAVVinculado = @DAVVinculado";
            cmd.Parameters.AddWithValue("@DAVVinculado", DAVVinculado);

            try
            {
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw new System.Exception(e.Message);
            }
            finally { conn.Close(); conn.Dispose(); }
        }

        /// <summary>
        /// adiciona um técnico de acordo com os valores especificados
        /// </summary>
        /// <param name="idAtendimento">atendimento do qual será usado para associação</param>
        /// <param name="idAtendimentoItem">item do atendimento do qual será usado para associação</param>
        /// <param name="idPessoa">cadstro do técnico a ser vinculado</param>
        /// <returns>true caso o técnico seja incluído</returns>
        private bool IncluirTecnicos(long idAtendimento, int idAtendimentoItem, long idPessoa)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); throw new System.ApplicationException("Erro ao abrir conexão com banco de dados.", e); }

            // The single insert runs in its own transaction and is rolled back on error. The
            // method returns true on success and throws on failure, so it never returns false.
            SqlTransaction tran = conn.BeginTransaction();

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText =
                "insert into AtendimentosItensAtend(idAtendimento, idAtendimentoItem, idPessoa) values(@idAtendimento, @idAtendimentoItem, @idPessoa)";
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
                return true;
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new System.Exception(e.Message);
            }
            finally { conn.Close(); }
        }

        /// <summary>
        /// exlui os técnicos vinculados ao atendimento e item especificados
        /// </summary>
        /// <param name="idAtendimento"> atendimento do item do qual será removido o técnico</param>
        /// <param name="idAtendimentoItem">item do atendimento do qual será removido o técnico</param>
        private void ExcluirTecnicos(long idAtendimento, int idAtendimentoItem)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e); }

            StringBuilder sb = new StringBuilder();
            // Every technician linked to this order line is deleted, not just one, so re-linking
            // means calling IncluirTecnicos again for each technician.
            sb.AppendLine("delete AtendimentosItensAtend");
            sb.AppendLine("where idAtendimento = @idAtendimento");
            sb.AppendLine("and idAtendimentoItem = @idAtendimentoItem");

            SqlTransaction tran = conn.BeginTransaction();

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = tran;
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);

            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new System.Exception(e.Message);
            }
            finally { conn.Close(); }
        }

        /// <summary>
        /// atualiza documento do atendimento
        /// </summary>
        /// <param name="NumSerie">numero da serie do documento</param>
        /// <param name="Numero">numero do documento</param>
        /// <param name="idDFical">id do documento fiscal</param>
        public void AtualizaDocumentoCupom(string NumSerie, int Numero, long idDFical)
        {
            // Orders are matched by fiscal coupon number (CCF) and series. A null series is sent
            // as DBNull, and with default ANSI null handling "= NULL" matches nothing, so a null
            // NumSerie updates no orders.
            string strConsulta = "select idAtendimento from Atendimentos where CCF = @Numero and NumSerie = @NumSerie";

            DataTable table = new DataTable();

            SqlDataAdapter dataAdapter = new SqlDataAdapter(strConsulta, Dados.StringDeConexao);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@Numero", Numero);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@NumSerie", (object)NumSerie ?? DBNull.Value);
            dataAdapter.Fill(table);

            foreach(DataRow r in table.Rows)
            {
                long idAtendimento = Convert.ToInt64(r["idAtendimento"]);

                // Every line of each matched order receives the fiscal document id, whatever its
                // current idDFiscal. The two numeric ids are formatted into the command text.
                strConsulta = "update AtendimentosItens set idDFiscal = {0} where idAtendimento = {1}";
                strConsulta = string.Format(strConsulta, idDFical, idAtendimento);

                // Each order is updated on its own connection, with no transaction, so an error on
                // a later order leaves the earlier ones already updated.
                SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
                SqlCommand cmd = new SqlCommand(strConsulta, conn);

                try
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                finally { conn.Close(); conn.Dispose(); }
            }
        }

        #region Atendimento Classe

        /// <summary>
        /// cadastra a classificação especificada com id autoincremento
        /// </summary>
        /// <param name="classe">classificação a ser cadastrada</param>
        public void IncluirClasse(AtendimentosClasse classe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The new id takes the next block of 10000 above the current maximum and adds the
                // emitter id. For example, a maximum of 20003 gives 20003 / 10000 = 2, then (2 +
                // 1) * 10000 + 3 = 30003 for emitter 3. An empty table gives 10000 plus the
                // emitter id.
                string strComando =
                    " DECLARE @idAux INT;"
                    + " SELECT @idAux = ((COALESCE(MAX(idClasse) / 10000, 0) + 1) * 10000) + @idEmitente FROM AtendimentosClasse;"
                    + " INSERT INTO AtendimentosClasse(idClasse, Descricao) VALUES(@idAux, @Descricao);"
                    + " SELECT @idAux; ";
                SqlCommand cmd = new SqlCommand(strComando, conn);
                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                // Descricao is trimmed before saving, so it must not be null.
                cmd.Parameters.AddWithValue("@Descricao", classe.Descricao.Trim());

                conn.Open();
                // The id computed in SQL is written back onto the object passed in, so the caller
                // sees the new idClasse after the call.
                classe.idClasse = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// altera uma classe de um atendimento especificado
        /// </summary>
        /// <param name="classe">a classe a ser alterada</param>
        public void AlterarClasse(AtendimentosClasse classe)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Class 1 is the reserved unclassified entry. It is rejected here, and the SQL
                // also excludes it, so a direct update could not change it either. The thrown
                // message passes through the catch below unchanged.
                if (classe.idClasse == 1)
                    throw new Exception(@"A classificação ""(ATENDIMENTO NÃO CLASSIFICADO)"" não poderá ser alterada.");

                string strComando =
                    " update AtendimentosClasse set Descricao = @Descricao "
                    + " where idClasse = @idClasse and idClasse != 1";
                SqlCommand cmd = new SqlCommand(strComando, conn);
                cmd.Parameters.AddWithValue("@Descricao", classe.Descricao.Trim());
                cmd.Parameters.AddWithValue("@idClasse", classe.idClasse);

                conn.Open();
                // An idClasse that does not exist updates no rows and raises no error.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// exclui a classe de um atendimento com o id especificado
        /// </summary>
        /// <param name="idClasse">id da classe a ser excluída</param>
        public void ExcluirClasse(int idClasse)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // As in AlterarClasse, class 1 is refused both here and in the SQL.
                if (idClasse == 1)
                    throw new Exception(@"A classificação ""(ATENDIMENTO NÃO CLASSIFICADO)"" não poderá ser excluída.");

                string strComando =
                    " delete from AtendimentosClasse where idClasse = @idClasse and idClasse != 1";
                SqlCommand cmd = new SqlCommand(strComando, conn);
                cmd.Parameters.AddWithValue("@idClasse", idClasse);

                conn.Open();
                // Deleting a missing id affects no rows and does not throw.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// retorna a classificação do atendimento com id especificado
        /// </summary>
        /// <param name="idClasse">id da classe a ser buscada</param>
        /// <returns>classe do atendimento encontrado</returns>
        public AtendimentosClasse ExibirClasse(int idClasse)
        {
            try
            {
                string strConsulta = "select Descricao from AtendimentosClasse where idClasse = @idClasse";

                SqlDataAdapter da = new SqlDataAdapter(strConsulta, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idClasse", idClasse);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // The result is null when the id is not found; otherwise only Descricao is read
                // and idClasse is copied from the argument.
                if (dt.Rows.Count > 0)
                {
                    AtendimentosClasse classe = new AtendimentosClasse();
                    classe.idClasse = idClasse;
                    classe.Descricao = dt.Rows[0]["Descricao"].ToString();

                    return classe;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// retorna a lista com as classificações dos atendimentos
        /// </summary>
        /// <returns>lista com as classes</returns>
        public DataTable ListarClasses()
        {
            try
            {
                // The rows are sorted by description for display, not by id.
                string strConsulta = "select idClasse, Descricao from AtendimentosClasse order by Descricao";

                SqlDataAdapter da = new SqlDataAdapter(strConsulta, Dados.StringDeConexao);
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
        #endregion

        /// <summary>
        /// retorna as primeira e ultimas datas das pendências de entrega
        /// </summary>
        /// <returns>datas das pendências</returns>
        public Tuple<DateTime, DateTime> DatasPendEntregas()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try { conn.Open(); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.ApplicationException("Erro ao abrir conexão com o banco de dados.", e); }

            StringBuilder sb = new StringBuilder();
            // The query returns the first and last opening dates of orders with pending
            // deliveries, cut to the date. A line counts when it is marked for delivery ('E'), not
            // cancelled, not of Tipo 9 and not yet executed, and its order is not cancelled.
            sb.AppendLine("select");
            sb.AppendLine("     CAST(MIN(a.Abertura) as date) DataIni,");
            sb.AppendLine("     CAST(MAX(a.Abertura) as date) DataFim");
            sb.AppendLine("from AtendimentosItens ai");
            sb.AppendLine("join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("where ai.TipoEntrega = 'E' and ai.Cancelado = 0 and ai.Tipo != 9");
            sb.AppendLine("and ai.Executado is null and a.DataCancelamento is null");

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = sb.ToString();

            SqlDataReader dr;
            try { dr = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception e) { conn.Close(); conn.Dispose(); throw new System.Exception(e.Message); }

            // An aggregate without GROUP BY returns one row even when nothing matches, with both
            // columns NULL. That case is caught inside the loop and returns null.
            if (dr.HasRows)
            {
                DateTime DataIni = new DateTime();
                DateTime DataFim = new DateTime();
                while (dr.Read())
                {
                    if (dr["DataIni"] == DBNull.Value || dr["DataFim"] == DBNull.Value)
                    {
                        dr.Close();
                        return null;
                    }
                    DataIni = Convert.ToDateTime(dr["DataIni"]);
                    DataFim = Convert.ToDateTime(dr["DataFim"]);
                }

                dr.Close();

                // Both dates come from the single aggregate row read above.
                return new Tuple<DateTime, DateTime>(DataIni, DataFim);
            }
            else
            {
                // The method returns null when the reader reports no rows, the same as when no
                // pending delivery exists.
                dr.Close();
                return null;
            }
        }
    }
}
