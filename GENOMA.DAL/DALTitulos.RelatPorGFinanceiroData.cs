/*
 * Title (Titulos) data access in a partial DALTitulos. It builds and opens an HTML payables report
 * grouped by financial group, edits observations, and reads open titles with totals computed in
 * SQL. It also applies deductions in bulk, re-points payment details to another title, and imports
 * a fixed-width remittance file that stamps boleto numbers onto titles. Each public method opens
 * its own connection from Dados.StringDeConexao. The deduction batch and the file import each run
 * their writes in a single transaction, so one failure rolls back the whole call. Readers use
 * CommandBehavior.CloseConnection, so closing the reader also releases its connection.
 */
using Auxiliar;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public partial class DALTitulos : Base.Classes.DataAccessBaseDB<Modelos.Titulos>
    {
        /// <summary>
        /// Rows come from the RelatTitulosPorGFinanceiroData SQL function and are written as HTML
        /// to titulosGF.html in the application folder, which is then opened through the shell.
        /// When the query returns no rows, it throws before any file is written.
        /// </summary>
        public void RelatTitulosPorGFinanceiroData(DateTime dataIni, DateTime dataFim, long[] idContas, long[] idCentros, bool baixado, string tipo, bool semContaPrevista, bool exibirListaCentros)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("\tCodigo,");
            sql.AppendLine("\tDescFull,");
            sql.AppendLine("\tDescricao,");
            sql.AppendLine("\tNivel,");
            sql.AppendLine("\tMovimentacao,");
            sql.AppendLine("\tValor");
            sql.AppendLine("FROM RelatTitulosPorGFinanceiroData(@dataIni, @dataFim, @idContas, @idCentros, @baixado, @tipo, @semContaPrevista)");
            // Rows with zero or negative Valor are dropped here, so the numbering loop below only
            // sees positive amounts.
            sql.AppendLine("WHERE Valor > 0");
            sql.AppendLine("ORDER BY DescFull");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@dataIni", dataIni);
            cmd.Parameters.AddWithValue("@dataFim", dataFim);
            // Each id array travels as one comma-separated string parameter, e.g. {3, 7} becomes
            // "3,7".
            cmd.Parameters.AddWithValue("@idContas", string.Join(",", idContas));
            cmd.Parameters.AddWithValue("@idCentros", string.Join(",", idCentros));
            // Booleans are sent as the integers 1 and 0.
            cmd.Parameters.AddWithValue("@baixado", baixado ? 1 : 0);
            cmd.Parameters.AddWithValue("@tipo", tipo);
            cmd.Parameters.AddWithValue("@semContaPrevista", semContaPrevista ? 1 : 0);

            SqlDataReader dr;
            try
            {
                // CloseConnection ties conn to the reader, so dr.Close() below also closes the
                // connection.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // relats stays null when no rows come back. The check below treats null and empty the
            // same way.
            List<DadosRelatTirulosGFinanceiro> relats = null;
            if (dr.HasRows)
            {
                relats = new List<DadosRelatTirulosGFinanceiro>();
                while (dr.Read())
                {
                    relats.Add(new DadosRelatTirulosGFinanceiro
                    {
                        Codigo = dr["Codigo"].ToString(),
                        DescFull = dr["DescFull"].ToString(),
                        Descricao = dr["Descricao"].ToString(),
                        Nivel = Convert.ToInt32(dr["Nivel"]),
                        Movimentacao = dr["Movimentacao"].ToString(),
                        Valor = Convert.ToDecimal(dr["Valor"])
                    });
                }
            }

            dr.Close();

            if (!(relats != null && relats.Any()))
            {
                throw new Exception("Não há registros para impressão.");
            }

            DALGeral.AtualizarLogoTipo();

            int[] Nr;
            string Larg;
            int TamFonte;
            string BGColor;

            // Max cannot meet an empty list here because of the check above. Nr holds one running
            // counter per level: Nr[0] numbers level-1 groups, Nr[1] numbers level-2 rows under
            // the current group, and so on.
            int MaxNivel = relats.Max(x => x.Nivel);
            Nr = new int[MaxNivel];
            Larg = "570";

            TamFonte = 15;
            BGColor = string.Empty;

            StreamWriter sw;
            // false overwrites any earlier report file instead of appending to it.
            sw = new StreamWriter(Application.StartupPath + "\\titulosGF.html", false);
            sw.WriteLine("<html>");
            sw.WriteLine("\t<head>");
            sw.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            sw.WriteLine("\t\t<title>GENOMA " + DateTime.Today.Year + " - Titulos a Pagar</title>");
            sw.WriteLine("\t</head>");
            sw.WriteLine("\t<body>");

            Util.CabecalhoHTML(sw);

            sw.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>TITULOS A PAGAR POR GRUPO FINANCEIRO</font><br>");
            // A tipo of "E" labels the period by issue date; any other value labels it by due
            // date.
            sw.WriteLine("          <font face='Calibri' style='font-size:20px'>Referente ao período entre " + "<b>" + dataIni.ToShortDateString() + "</b>" + " e " + "<b>" + dataFim.ToShortDateString() + "</b>" + " por " + "<b>" + "data de " + (tipo == "E" ? "Emissão" : "Vencimento") + "</b>" + "</font><br>");

            if (exibirListaCentros)
            {
                // Fetches the selected centres so their descriptions can be listed. The heading
                // turns plural when more than one centre is returned.
                var centros = new DALCentros().Relatorio("AND idCentro IN (" + string.Join(",", idCentros) + ")", true, false);

                sw.WriteLine("<font face='Calibri' style='font-size:16px'><b>" + ((centros?.Count ?? 0) > 1 ? "Centros de Custos:" : "Centro de Custo:") + "</b></font>");
                foreach (var c in centros)
                {
                    sw.WriteLine("<font face='Calibri' style='font-size:16px'><li>" + c.Descricao + "</li></font>");
                }
                sw.WriteLine("<br>");

            }

            sw.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");

            sw.WriteLine("\t\t<div style='position:static'>");
            sw.WriteLine("\t\t\t<table style='border:2px solid black; width:" + Larg + "px; border-collapse:collapse'>");
            sw.WriteLine("\t\t\t\t<tr>");
            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='400'>");
            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>GRUPOS FINANCEIROS</font>");
            sw.WriteLine("\t\t\t\t\t</td>");
            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TOTAL</font>");
            sw.WriteLine("\t\t\t\t\t</td>");
            sw.WriteLine("\t\t\t\t</tr>");

            // Sums only level-1 rows with Movimentacao "D". The same figure fills both the TOTAL
            // row and the closing RESULTADO row.
            decimal DespesasOutras = relats.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Valor); // CAPTA O VALOR DA DECIMAL DO GRUPO FINANCEIRO                          

            sw.WriteLine("\t\t\t\t<tr>");
            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:17px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='669'>");
            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2.&nbsp;TOTAL</font>");
            sw.WriteLine("\t\t\t\t\t</td>");
            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:17px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + DespesasOutras.ToString("N2") + "</font>");
            sw.WriteLine("\t\t\t\t\t</td>");
            sw.WriteLine("\t\t\t\t</tr>");

            // Counters restart at zero. Rows are numbered in the order the query returned them, so
            // each child must come after its parent, and the only ordering applied is ORDER BY
            // DescFull.
            Nr = new int[MaxNivel];
            foreach (var linha in relats)
            {
                // Only "D" rows are printed. Any other rows returned by the function are read but
                // skipped.
                if (linha.Movimentacao == "D" && linha.Valor > 0)
                {
                    if (linha.Nivel == 1)
                    {
                        sw.WriteLine("\t\t\t\t<tr>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:16px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='669'>");
                        // ++Nr[0] gives the next top-level number: the first group prints "2.1.",
                        // the second "2.2.".
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2." + (++Nr[0]) + ".&nbsp;" + linha.Descricao + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:16px; background:#EBEBEB;' align='Right' width='100'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + linha.Valor.ToString("N2") + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t</tr>");

                        // A new level-1 group restarts the numbering of every deeper level.
                        for (int t = 1; t < MaxNivel; t++)
                            Nr[t] = 0;
                    }
                    else
                    {
                        // Builds "2." followed by one counter per level down to this row's level.
                        // Only the counter at the row's own level is incremented, and deeper
                        // counters are zeroed. Trace with rows A(1), B(2), C(2), D(3): A prints
                        // 2.1., B 2.1.1., C 2.1.2. and D 2.1.2.1. A later level-2 row E zeroes
                        // Nr[2] and prints 2.1.3.
                        string Numeracao = "2.";
                        for (int i = 0; i < linha.Nivel; i++)
                        {
                            if (i == linha.Nivel - 1)
                            {
                                Nr[i]++;
                                for (int j = i + 1; j < MaxNivel; j++)
                                    Nr[j] = 0;
                            }

                            Numeracao = Numeracao + Nr[i] + ".";
                        }

                        // Shading lightens with depth and is dropped after level 3.
                        if (linha.Nivel == 2)
                            BGColor = " background:#F5F5F5;";
                        if (linha.Nivel == 3)
                            BGColor = " background:#FAFAFA;";
                        if (linha.Nivel > 3)
                            BGColor = string.Empty;

                        // The font shrinks one pixel per level with a floor of 13: level 2 gets
                        // 15px, level 3 gets 14px, and level 4 and deeper get 13px.
                        TamFonte = 17 - linha.Nivel;
                        if (TamFonte < 13)
                            TamFonte = 13;

                        sw.WriteLine("\t\t\t\t<tr>");
                        // The left indent grows by 30px per level from a base of 50px: level 2 is
                        // 80px and level 3 is 110px.
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + (linha.Nivel - 1) * 30) + "px; font-size:" + TamFonte.ToString() + "px; border-right:1px solid black;" + BGColor + " border-top:1px dashed black;' align='Left' width='669'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Numeracao + "&nbsp;" + linha.Descricao + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + TamFonte.ToString() + "px; border-top:1px dashed black;" + BGColor + " ' align='Right' width='100'>");
                        sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + linha.Valor.ToString("N2") + "</font>");
                        sw.WriteLine("\t\t\t\t\t</td>");
                        sw.WriteLine("\t\t\t\t</tr>");
                    }
                }
            }


            sw.WriteLine("\t\t\t\t<tr>");
            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:18px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='669'>");
            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RESULTADO (ENTRADAS - SAÍDAS)</font>");
            sw.WriteLine("\t\t\t\t\t</td>");
            sw.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:18px; border-top:2px solid black;' align='Right' width='100'>");
            // Shows DespesasOutras again, the same figure as in the TOTAL row.
            sw.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + DespesasOutras.ToString("N2") + "</font>");
            sw.WriteLine("\t\t\t\t\t</td>");
            sw.WriteLine("\t\t\t\t</tr>");

            sw.WriteLine("\t\t\t</table>");
            sw.WriteLine("\t\t</div>");

            sw.WriteLine("\t\t<br>");
            sw.WriteLine("\t\t<hr>");
            sw.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>" + Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            sw.WriteLine("\t</body>");
            sw.WriteLine("</html>");
            // The file is closed before launch so the viewer reads it complete.
            sw.Close();
            Process pr = new Process();
            // UseShellExecute opens the .html file with the system's default program. The method
            // returns without waiting for it.
            pr.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\titulosGF.html"){UseShellExecute = true};
            pr.Start();
        }

        /// <summary>
        /// Replaces Obs on one title, then calls RegistrarHistorico for it. The history call runs
        /// only after the update succeeds, and a failure in it also surfaces as this method's
        /// exception.
        /// </summary>
        public void AlterarObservacoes(long idTitulo, string obs)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = "update Titulos set Obs = @Obs where idTitulo = @idTitulo";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Obs", obs);
                cmd.Parameters.AddWithValue("@idTitulo", idTitulo);

                conn.Open();
                cmd.ExecuteNonQuery();
                RegistrarHistorico(idTitulo, false);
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
        /// Loads the titles in ids that are open (DataBaixa is null) and active (Inativo = 0), with
        /// settlement amounts computed in SQL. Returns null, not an empty list, when none match.
        /// </summary>
        public List<Modelos.Titulos> RelatTitulosBaixaMultipla(List<long> ids)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    r.idTitulo,");
            sql.AppendLine("    r.Cartao,");
            sql.AppendLine("    r.Documento,");
            sql.AppendLine("    r.Nome,");
            sql.AppendLine("    r.Historico,");
            sql.AppendLine("    r.Portador,");
            sql.AppendLine("    r.DescFull,");
            sql.AppendLine("    r.Vencimento,");
            sql.AppendLine("    r.Valor,");
            // Card titles (Cartao = 1) zero every charge and discount and keep only TarifaCartao.
            // Non-card titles zero TarifaCartao instead.
            sql.AppendLine("    case when r.Cartao = 1 then 0 else r.Juros end Juros,");
            sql.AppendLine("    case when r.Cartao = 1 then 0 else r.Multa end Multa,");
            sql.AppendLine("    case when r.Cartao = 1 then 0 else r.Deducao end Deducao,");
            sql.AppendLine("    case when r.Cartao = 1 then 0 else r.Desconto end Desconto,");
            sql.AppendLine("    case when r.Cartao = 1 then 0 else r.TxCartorio end TxCartorio,");
            sql.AppendLine("    case when r.Cartao = 1 then 0 else r.TxOutras end TxOutras,");
            sql.AppendLine("    case when r.Cartao = 0 then 0 else r.TarifaCartao end TarifaCartao,");
            // For a card title, Total = Valor - TarifaCartao, e.g. 100 - 3 = 97. For any other
            // title, Total = Valor + Juros + Multa + TxCartorio + TxOutras - Desconto - Deducao,
            // e.g. 100 + 2 + 1 - 5 = 98.
            sql.AppendLine("    case when r.Cartao = 1 then (r.Valor - r.TarifaCartao)");
            sql.AppendLine("    else (r.Valor + r.Juros + r.Multa + r.TxCartorio + r.TxOutras - r.Desconto - r.Deducao) end Total");
            sql.AppendLine("FROM RelatTitulos r");
            // The ids are joined straight into the IN list. An empty list gives IN (), which the
            // server rejects, so callers must pass at least one id.
            sql.AppendLine("WHERE r.idTitulo IN (" + string.Join(",", ids) + ")");
            sql.AppendLine("AND r.DataBaixa IS NULL AND r.Inativo = 0");

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);

            SqlDataReader dr;
            try
            {
                // The reader owns the connection from here on. Closing it further down also closes
                // conn.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<Modelos.Titulos> titulos = null;
            if (dr.HasRows)
            {
                titulos = new List<Modelos.Titulos>();
                while (dr.Read())
                {
                    titulos.Add(new Modelos.Titulos()
                    {
                        idTitulo = Convert.ToInt64(dr["idTitulo"]),
                        Cartao = Convert.ToBoolean(dr["Cartao"]),
                        Documento = dr["Documento"].ToString(),
                        Nome = dr["Nome"].ToString(),
                        Historico = dr["Historico"].ToString(),
                        Portador = dr["Portador"].ToString(),
                        DescFull = dr["DescFull"].ToString(),
                        Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                        Valor = Convert.ToDecimal(dr["Valor"]),
                        Juros = Convert.ToDecimal(dr["Juros"]),
                        Multa = Convert.ToDecimal(dr["Multa"]),
                        Deducao = Convert.ToDecimal(dr["Deducao"]),
                        Desconto = Convert.ToDecimal(dr["Desconto"]),
                        TxCartorio = Convert.ToDecimal(dr["TxCartorio"]),
                        TxOutras = Convert.ToDecimal(dr["TxOutras"]),
                        TarifaCartao = Convert.ToDecimal(dr["TarifaCartao"]),
                        Total = Convert.ToDecimal(dr["Total"])
                    });
                }
            }

            dr.Close();
            return titulos;
        }

        /// <summary>
        /// Writes each title's Deducao and subtracts it from the stored Total, all inside one
        /// transaction. Any failed row rolls back every earlier row of the batch.
        /// </summary>
        public void RegistrarDeducoes(List<Modelos.Titulos> titulos)
        {
            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    // Total is reduced from its current stored value, so running this twice on the
                    // same title subtracts twice: Total 100 with Deducao 10 becomes 90, then 80,
                    // while Deducao stays 10.
                    using (var cmd = new SqlCommand("UPDATE Titulos SET Deducao = @Deducao, Total = Total - @Deducao WHERE idTitulo = @idTitulo", conn, trans))
                    {
                        // One command is prepared and reused for every title, with only the
                        // parameter values changing. The decimal parameter is typed (18,2) for
                        // two-decimal money.
                        var param1 = cmd.Parameters.Add("@idTitulo", SqlDbType.BigInt);
                        var param2 = cmd.Parameters.Add("@Deducao", SqlDbType.Decimal);
                        param2.Precision = 18;
                        param2.Scale = 2;

                        try
                        {
                            foreach (var titulo in titulos)
                            {
                                param1.Value = titulo.idTitulo;
                                param2.Value = titulo.Deducao;
                                
                                cmd.ExecuteNonQuery();
                            }

                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves every payment-detail row from oldId to newId on its own connection, outside any
        /// caller's transaction. Exceptions are not wrapped here and reach the caller unchanged.
        /// </summary>
        private void AlterarIdDetalhesPagto(long oldId, long newId)
        {
            string sql = "UPDATE TitulosDetalhesPagto SET idTitulo = @newId WHERE idTitulo = @oldId";

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@oldId", oldId);
            cmd.Parameters.AddWithValue("@newId", newId);

            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// For each detail line of a fixed-width file, stamps boleto numbers onto the matching
        /// person's titles that fall due on the line's date. All updates share one transaction,
        /// which is committed only after the whole file has been read. A message box then reports
        /// completion.
        /// </summary>
        public void ImportarArqRemessaBrivilia(string file)
        {
            var sr = new StreamReader(file);
            string linha, SeuNumero, NossoNumero, _cpfCnpj;
            DateTime Vencimento;
            var sb = new StringBuilder();
            var pessoasDAL = new DALPessoas();

            SqlConnection conn;
            SqlTransaction trans;

            conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            trans = conn.BeginTransaction();

            try
            {
            while (!sr.EndOfStream)
            {
                linha = sr.ReadLine();
                // Only lines starting with '1' are processed. An empty line throws on linha[0],
                // and the outer catch turns that into a full rollback.
                if (linha[0] == '1')
                {
                    // Offsets are zero-based Substring positions. A processed line shorter than
                    // 234 characters throws and aborts the whole import.
                    NossoNumero = linha.Substring(47, 9);
                    SeuNumero = linha.Substring(110, 5);
                    // The date is read as day at 120–121, month at 122–123, and a two-digit year
                    // at 124–125 plus 2000. An impossible date throws from the DateTime
                    // constructor.
                    Vencimento = new DateTime(Convert.ToInt32(linha.Substring(124, 2)) + 2000, Convert.ToInt32(linha.Substring(122, 2)), Convert.ToInt32(linha.Substring(120, 2)));

                    // A "2" at position 218 selects 14 digits from position 220; any other value
                    // takes 11 digits from position 223.
                    if (linha.Substring(218, 1) == "2")
                        _cpfCnpj = Converter.toCPFCNPJ(linha.Substring(220, 14));
                    else
                        _cpfCnpj = Converter.toCPFCNPJ(linha.Substring(223, 11));

                    // Lines whose document matches no person (idP not positive) are skipped
                    // without notice.
                    long idP = pessoasDAL.IdPessoa(_cpfCnpj);
                    if (idP > 0)
                    {

                        sb.Clear();
                        sb.AppendLine("UPDATE Titulos SET");
                        sb.AppendLine("    BoletoNossoNumero = @nossonumero,");
                        sb.AppendLine("    BoletoNumeroDocumento = @seunumero,");
                        sb.AppendLine("    BoletoIdConta = 2020001");
                        // Every title of that person with exactly that Vencimento receives the
                        // same numbers. Matching no title is not an error.
                        sb.AppendLine("WHERE Vencimento = @Vencimento");
                        sb.AppendLine("AND idPessoa = @idPessoa");

                        var cmd = conn.CreateCommand();
                        // Each command must be enlisted in trans, because a command on a
                        // connection with an open transaction fails without it.
                        cmd.Transaction = trans;
                        cmd.CommandText = sb.ToString();
                        cmd.Parameters.AddWithValue("@nossonumero", NossoNumero);
                        cmd.Parameters.AddWithValue("@seunumero", SeuNumero);
                        cmd.Parameters.AddWithValue("@Vencimento", Vencimento);
                        cmd.Parameters.AddWithValue("@idPessoa", idP);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            // After this rollback trans.Connection becomes null, which stops the
                            // outer catch from rolling back a second time.
                            trans.Rollback();
                            sr.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // Also catches read and parse errors from the loop, so any failure in the file
                // undoes all updates made so far.
                if (trans.Connection != null)
                    trans.Rollback();
                conn.Close();
                conn.Dispose();
                sr.Dispose();
                throw new Exception(ex.Message);
            }

            try
            {
                // Reached only when the loop finished without error.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();

                sr.Dispose();
            }
            // Shown only after a successful commit, since every failure leaves the method by
            // throwing.
            MessageBox.Show("Finalizada a leitura do arquivo.", "Tarefa concluída...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
