/*
 * Builds printable title lists from the Titulos table and from a grid of selected titles. The two
 * ListarDuplicatasDFiscais overloads read the titles linked to one fiscal document into a
 * DataTable. ListaCobranca walks the grid's rows, already grouped by person, and writes one HTML
 * table per person with per-person totals, optional page breaks, header, observations and
 * signature lines, plus an optional grand-total table. It then saves the HTML as cobra.html in the
 * application's startup folder and opens that file with the shell's associated program.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System.Windows.Forms;
using GENOMA.DAL.Base.Classes;
using System.IO;

namespace GENOMA.DAL
{
    public partial class DALTitulos : DataAccessBaseDB<Titulos>
    {

        /// <summary>
        /// Returns the titles whose idDFiscal matches and whose xDespAcess flag equals the given
        /// value, so titles with each flag value for the same document can be read separately. Both
        /// values are passed as SQL parameters rather than concatenated into the text. An empty
        /// result gives an empty DataTable that still has the selected columns.
        /// </summary>
        public DataTable ListarDuplicatasDFiscais(long idDFiscal, bool xDespAcess)
        {
            // Any failure from the adapter, such as connection or SQL errors, reaches the caller
            // as a new plain Exception that carries only the original message.
            try
            {
                string Sql = "select idTitulo, Vencimento, Documento, Valor, Portador, Emissao, NumControle, idGFinanceiro, idContaPrevista, idCentro from Titulos where idDFiscal = @idDFiscal and xDespAcess = @xDespAcess";
                SqlDataAdapter Adp = new SqlDataAdapter(Sql, Dados.StringDeConexao);
                Adp.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                Adp.SelectCommand.Parameters.AddWithValue("@xDespAcess", xDespAcess);
                DataTable Dt = new DataTable();
                Adp.Fill(Dt);
                Adp.Dispose();
                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Same lookup with a narrower column list, where the tipo argument picks which foreign-key
        /// column of Titulos is matched against the id.
        /// </summary>
        public DataTable ListarDuplicatasDFiscais(long idDFiscal, string tipo)
        {
            try
            {
                // The column name comes only from the fixed ternary chain, never from tipo's text,
                // so only four columns can appear in the SQL: "" gives idDFiscal, "FRETE" gives
                // idDFiscalTransp, "ENERGIA" gives idDFiscalEnergia, and any other value, null
                // included, falls through to idDFiscalTele.
                string Sql = String.Format("select idTitulo, Vencimento, Documento, Valor, Portador, NumControle, idGFinanceiro from Titulos where {0} = @idDFiscal", tipo == string.Empty ? "idDFiscal" : tipo == "FRETE" ? "idDFiscalTransp" : tipo == "ENERGIA" ? "idDFiscalEnergia" : "idDFiscalTele");
                SqlDataAdapter Adp = new SqlDataAdapter(Sql, Dados.StringDeConexao);
                Adp.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                DataTable Dt = new DataTable();
                Adp.Fill(Dt);
                Adp.Dispose();
                return Dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Renders the grid's rows as an HTML collection or payment list, grouped by colIDPessoa,
        /// and opens it. The flags switch optional parts on: observation rows, one page per person,
        /// the company header, signature lines, the nosso-numero boleto id, cheque mode, the two
        /// tax columns and the three settlement columns. The grid must hold the cell columns read
        /// below, and its Tag must be set whenever ImpSeparado and ImpCabecalho are both true.
        /// </summary>
        public void ListaCobranca(DataGridView dgv, bool ImpObs, bool ImpSeparado, bool ImpCabecalho, bool ImpAssinatura, bool ImpNossoNumero, bool cheque, bool ImpTaxas, bool ImpBaixa)
        {
            // With no rows the method returns before the file is created, so no previous
            // cobra.html is rewritten and nothing is opened.
            if (!(dgv.Rows.Count > 0))
                return;

            // Spanning cells must cover every column of a person's table: 8 base columns (Emissão,
            // Documento, Boleto/cheque, Vencimento, Valor, Juros, Multa, Total), plus 2 for the
            // taxes and 3 for the settlement columns. With ImpTaxas and ImpBaixa both set this
            // gives 8 + 2 + 3 = 13.
            var colspanCount = (8 + (ImpTaxas ? 2 : 0) + (ImpBaixa ? 3 : 0));

            // The false argument overwrites any earlier report, and StreamWriter's default UTF-8
            // encoding matches the charset declared in the meta tag written below. logotipo.png is
            // referenced relative to this file, so it is looked up in the same startup folder.
            StreamWriter SW = new StreamWriter(Application.StartupPath + @"\cobra.html", false);
            // -1 marks that no person block has been opened yet. It is compared with the first
            // row's id so that row opens a block without closing a previous one.
            long idAtual = -1;
            string Cliente = string.Empty;

            // Per-person accumulators. They are printed in the person's totals row and reset to
            // zero each time the person changes.
            decimal vlrtotal, jurostotal, multatotal, txCartoriototal, outrasTaxastotal, totaltotal, totalpago, abertototal;
            vlrtotal = jurostotal = multatotal = txCartoriototal = outrasTaxastotal = totaltotal = totalpago = abertototal = 0;

            // Grand accumulators over every row. They are never reset and are printed only in the
            // summary table written when ImpSeparado is false.
            decimal vlrgeral, jurosgeral, multageral, txCartoriogeral, outrasTaxasgeral, totalgeral, pagogeral, abertogeral;
            vlrgeral = jurosgeral = multageral = txCartoriogeral = outrasTaxasgeral = totalgeral = pagogeral = abertogeral = 0;

            // The row count and the running counter detect the last row. That row must close its
            // own block, because no further change of person will trigger the closing code.
            var rowCount = dgv.Rows.Count;
            var rowCountControl = 0;

            // Each person block is wrapped in a div of class folha when ImpSeparado is set, so
            // this rule starts a new printed page after every person.
            string QuebraPagina = "<style type='text/css'>.folha { page-break-after: always; }</style>";

            SW.WriteLine("<html>" + (ImpSeparado ? QuebraPagina : string.Empty) + "<head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: Cobrança ::.</title></head><center><body>");
            // Grouping relies on all rows of one person being adjacent after this sort by
            // xcolOrdemCobranca. If a person's rows are split by another person, that person gets
            // a second block with its own totals. The sort also changes the order shown in the
            // grid itself.
            dgv.Sort(dgv.Columns[dgv.Columns["xcolOrdemCobranca"].Index], System.ComponentModel.ListSortDirection.Ascending);
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // The cell must hold a boxed long for this cast to succeed. A new id marks the
                // start of a new person block. Trace for sorted rows A, A, B: row 1 opens A; row 2
                // only adds a title line; row 3 closes A with its totals and opens B; row 3 is
                // also the last row, so B is closed further down.
                if (idAtual != (long)dr.Cells["colIDPessoa"].Value)
                {
                    //Depois que o primeiro registro foi impresso, faz aqui o fechamento da planilha
                    if (idAtual != -1)
                    {
                        // This closing markup for the previous person is repeated for the final
                        // person after the last row, so any change to the totals row has to be
                        // made in both places.
                        SW.WriteLine("<!-- *********************** -->");
                        // The label spans the first 4 columns (Emissão, Documento, boleto/cheque,
                        // Vencimento), so the sums below line up under Valor, Juros and Multa.
                        SW.WriteLine("<td style='width:240px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right' colspan='4'>" + Cliente + " Total →&nbsp;</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + vlrtotal.ToString("N2") + "&nbsp;</td>");
                        SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + jurostotal.ToString("N2") + "&nbsp;</td>");
                        SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + multatotal.ToString("N2") + "&nbsp;</td>");
                        if (ImpTaxas)
                        {
                            SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + txCartoriototal.ToString("N2") + "&nbsp;</td>");
                            SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + outrasTaxastotal.ToString("N2") + "&nbsp;</td>");
                        }
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + totaltotal.ToString("N2") + "&nbsp;</td>");
                        if (ImpBaixa)
                        {
                            // The Data Pag. column has no total and stays blank. Zero sums for
                            // paid and open amounts are printed as blank cells rather than 0,00.
                            SW.WriteLine("<td style='width:70px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>&nbsp;</td>");
                            SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + (totalpago == 0 ? string.Empty : totalpago.ToString("N2")) + "&nbsp;</td>");
                            SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + (abertototal == 0 ? string.Empty : abertototal.ToString("N2")) + "&nbsp;</td>");
                        }
                        // Every title line ends by opening a new "<tr>", so the totals cells above
                        // fill that open row and this line closes both it and the table.
                        SW.WriteLine("</tr></table><font style='font-family:Calibri; font-size:10px'>&nbsp;</font>");
                        if (ImpAssinatura)
                        {
                            SW.WriteLine("<br><br>");
                            SW.WriteLine("<font face = 'Calibri' style = 'font-size:14px; font-weight:bold'>________________________________________</font><br>");
                            SW.WriteLine("<font face = 'Calibri' style = 'font-size:14px; font-weight:bold'>" + Cliente + "</font><br>");
                        }
                        // The totals are cleared only after they are printed. Each new person
                        // therefore starts from zero, while the *geral sums keep accumulating.
                        vlrtotal = 0; jurostotal = 0; multatotal = 0; txCartoriototal = 0; outrasTaxastotal = 0; totaltotal = 0; totalpago = 0; abertototal = 0;
                    }

                    // The previous person's div is closed only if one was opened, since idAtual is
                    // still -1 for the first person. The last div is closed after the final row.
                    if (ImpSeparado)
                    {
                        if (idAtual != -1) SW.WriteLine("</div>");
                        SW.WriteLine("<div class='folha'>");
                        // The company header is written inside this branch only, so with
                        // ImpSeparado off no header is printed even if ImpCabecalho is set. With
                        // ImpSeparado on, the header is repeated on every person's page.
                        if (ImpCabecalho)
                        {
                            SW.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:770px'>");
                            SW.WriteLine("                <tr>");
                            SW.WriteLine("                <td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
                            SW.WriteLine("                    <img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px'/>");
                            SW.WriteLine("                </td>");
                            SW.WriteLine("                <td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='570'>");
                            SW.WriteLine("                    <font face='Calibri' style='font-size:14px; font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</font><br>");
                            SW.WriteLine("                    <font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + "</font><br>");
                            SW.WriteLine("                    <font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Cidade + "/" + EmitentePadrao.Estado + " - CEP: " + EmitentePadrao.CEP + "</font><br>");
                            SW.WriteLine("                    <font face='Calibri' style='font-size:12px'>CNPJ: " + EmitentePadrao.CNPJ + " - INSC.EST: " + EmitentePadrao.IE + "</font><br>");
                            SW.WriteLine("                    <font face='Calibri' style='font-size:12px'>FONE: " + EmitentePadrao.Fone + " / FAX: " + EmitentePadrao.Fax + " / CELULAR: " + EmitentePadrao.Celular + "</font>");
                            SW.WriteLine("                </td>");
                            SW.WriteLine("            </tr>");
                            SW.WriteLine("        </table>");
                            SW.WriteLine("        <hr>");
                            // A grid Tag of "P" titles the report as a payment list, and any other
                            // value as a collection list. A null Tag throws here, because ToString
                            // is called on it.
                            SW.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>Lista para " + (dgv.Tag.ToString() == "P" ? "Pagamento" : "Cobrança") + "</font><br>");
                            // The date uses the current culture's short date format, and the
                            // current user's name is printed after it.
                            SW.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DateTime.Today.ToShortDateString() + " por " + UsuarioAtual.Nome + "</font><br><br>");
                        }
                    }

                    // The new id is stored only after the previous block is closed, so the closing
                    // code above printed the previous person's data.
                    idAtual = (long)dr.Cells["colIDPessoa"].Value;

                    #region Endereco
                    // Addresses are loaded once per person block, not once per title line. All of
                    // that person's addresses are shown together in one cell.
                    DALEnderecos endeco = new DALEnderecos();
                    List<Enderecos> ListaEnderecos = endeco.EnderecosPorPessoa(idAtual, false);
                    string conteudoEnderecos = string.Empty;
                    foreach (Enderecos en in ListaEnderecos)
                    {
                        // Default format used for addresses whose Tipo is "U".
                        string StrEnder =
                            en.Logradouro + ", " +
                            en.Numero + "  CEP: " +
                            en.CEP + " - " +
                            en.Bairro + " - " +
                            en.Cidade + "/" +
                            en.idUF;

                        // Any Tipo other than "U", empty or null included, uses the longer format.
                        // It starts with TipoRural and NomeRural and ends with the address's IE.
                        if (en.Tipo != "U")
                        {
                            StrEnder =
                                en.TipoRural + " " +
                                en.NomeRural + " - " +
                                en.Logradouro + ", " +
                                en.Numero + "  CEP: " +
                                en.CEP + " - " +
                                en.Bairro + " - " +
                                en.Cidade + "/" +
                                en.idUF + " - IE: " + en.IE;
                        }

                        // The complement is appended in parentheses only when it has visible
                        // characters.
                        if (!string.IsNullOrWhiteSpace(en.Complemento))
                            StrEnder += " (" + en.Complemento + ")";

                        // Addresses are joined with HTML line breaks. For two addresses this gives
                        // "first<br />second", and with none the cell is left empty.
                        if (string.IsNullOrEmpty(conteudoEnderecos))
                            conteudoEnderecos = StrEnder;
                        else
                            conteudoEnderecos += @"<br />" + StrEnder;

                    }
                    #endregion

                    // The name is kept so that the totals row and the signature line, written only
                    // when this block closes, can show it.
                    Cliente = dr.Cells["colNome"].Value.ToString();

                    //Começa a impressão da planilha
                    SW.WriteLine("<table style='width:900px; border-collapse:collapse; border:2px solid black; background:WhiteSmoke'>");
                    // The identification rows span all columns so they stretch across the whole
                    // table, whatever optional columns are present.
                    SW.WriteLine("<tr><td style='width:900px; font-family:Calibri; font-size:14px; font-weight:bold' colspan='" + colspanCount.ToString() + "'>" + dr.Cells["colNome"].Value.ToString() + "</td></tr>");
                    SW.WriteLine("<tr><td style='font-family:Calibri; font-size:12px' colspan='" + colspanCount.ToString() + "'>CÓDIGO: " + dr.Cells["colIDPessoa"].Value.ToString() + " - IDENTIFICAÇÃO: " + dr.Cells["colidAuxiliar"].Value.ToString() + " - CPF/CNPJ: " + dr.Cells["colCPFCNPJ"].Value.ToString() + " - RG/IE: " + dr.Cells["colRGIE"].Value.ToString() + "</td></tr>");
                    SW.WriteLine("<tr><td style='font-family:Calibri; font-size:12px' colspan='" + colspanCount.ToString() + "'>" + conteudoEnderecos + "</td></tr>");
                    // The trailing "<tr>" opens the column-title row that the following cells
                    // fill.
                    SW.WriteLine("<tr><td style='width:900px; font-family:Calibri; font-size:12px' colspan='" + colspanCount.ToString() + "'>" + dr.Cells["colTelefone"].Value.ToString() + " - Email: " + dr.Cells["colEmail"].Value.ToString() + "</td></tr><tr>");
                    SW.WriteLine("<td style='width:70px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Emissão</td>");
                    SW.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Documento</td>");
                    // The third column title follows the cheque flag and matches the identifier
                    // chosen for each title line below.
                    SW.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>" + (cheque ? "Nº Cheque" : "Boleto") + "</td>");
                    SW.WriteLine("<td style='width:70px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Vencimento</td>");
                    SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Valor</td>");
                    SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Juros</td>");
                    SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Multa</td>");
                    if (ImpTaxas)
                    {
                        SW.WriteLine("<td style='width:70px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Tx.Cartório</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Outras desp.</td>");
                    }
                    SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Total</td>");
                    if (ImpBaixa)
                    {
                        SW.WriteLine("<td style='width:70px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Data Pag.</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Valor Pag.</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Aberto</td>");
                    }
                    // Closes the column-title row and opens the row that the first title line of
                    // this person fills.
                    SW.WriteLine("</tr>" + "<tr>");
                }

                //Continua aqui imprimindo as linhas dos titulos até chegar em outro cliente ou no fim da tabela
                SW.WriteLine("<!-- *********************** -->");
                // The "d" format prints the current culture's short date.
                SW.WriteLine("<td style='width:70px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + Convert.ToDateTime(dr.Cells["colEmissao"].Value).ToString("d") + "</td>");
                SW.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + dr.Cells["colDocumento"].Value.ToString() + "</td>");
                // In cheque mode the cheque number is shown. Otherwise ImpNossoNumero chooses
                // between the boleto's nosso-numero and its document number.
                string BoletoIDLinha = string.Empty;
                if (!cheque)
                {
                    if (ImpNossoNumero)
                        BoletoIDLinha = dr.Cells["colBoletoNossoNumero"].Value.ToString();
                    else
                        BoletoIDLinha = dr.Cells["colBoletoNumeroDocumento"].Value.ToString();
                }
                else
                    BoletoIDLinha = dr.Cells["colckNumero"].Value.ToString();

                SW.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + BoletoIDLinha + "</td>");
                SW.WriteLine("<td style='width:70px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + Convert.ToDateTime(dr.Cells["colVencimento"].Value).ToString("d") + "</td>");
                // "N2" gives two decimals with the current culture's group and decimal separators.
                SW.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(dr.Cells["colValor"].Value).ToString("N2") + "&nbsp;</td>");
                // Cheques show a fixed "0,00" for Juros and Multa, and their juros and multa cells
                // are not read for the totals below either.
                SW.WriteLine("<td style='width:65px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + (!cheque ? Convert.ToDecimal(dr.Cells["colJuros"].Value).ToString("N2") : "0,00") + "&nbsp;</td>");
                SW.WriteLine("<td style='width:65px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + (!cheque ? Convert.ToDecimal(dr.Cells["colMulta"].Value).ToString("N2") : "0,00") + "&nbsp;</td>");
                if (ImpTaxas)
                {
                    SW.WriteLine("<td style='width:65px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(dr.Cells["colTxCartorio"].Value).ToString("N2") + "&nbsp;</td>");
                    SW.WriteLine("<td style='width:65px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(dr.Cells["colTxOutras"].Value).ToString("N2") + "&nbsp;</td>");
                }
                // The Total column uses colValor for cheques and colTotal for other titles. The
                // same choice is made for the open amount and for the Total sums.
                SW.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(dr.Cells[cheque ? "colValor" : "colTotal"].Value).ToString("N2") + "&nbsp;</td>");

                if (ImpBaixa)
                {
                    // A DBNull settlement date marks the title as open. Its whole total is shown
                    // as open and added to both the per-person and grand open sums. For example,
                    // an open boleto whose colTotal is 150,00 adds 150,00 to each.
                    if (dr.Cells["colDataBaixa"].Value == DBNull.Value)
                    {
                        SW.WriteLine("<td style='width:70px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>&nbsp;</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>&nbsp;</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(dr.Cells[cheque ? "colValor" : "colTotal"].Value).ToString("N2") + "&nbsp;</td>" + "</tr>" + "<tr>");
                        abertototal += Convert.ToDecimal(dr.Cells[cheque ? "colValor" : "colTotal"].Value);  //Aberto
                        abertogeral += Convert.ToDecimal(dr.Cells[cheque ? "colValor" : "colTotal"].Value);  //Aberto geral
                    }
                    else
                    {
                        // A settled title shows its date and colTotalPago and leaves Aberto blank,
                        // so it adds nothing to the open sums.
                        SW.WriteLine("<td style='width:70px; border:1px solid black; font-family:Calibri; font-size:12px' align='center'>" + Convert.ToDateTime(dr.Cells["colDataBaixa"].Value).ToString("d") + "</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + Convert.ToDecimal(dr.Cells["colTotalPago"].Value).ToString("N2") + "&nbsp;</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; font-family:Calibri; font-size:12px' align='right'>" + "" + "</td>");
                    }
                }
                SW.WriteLine("</tr>" + "<tr>");

                // The observation row is written only when ImpObs is set and the cell is neither
                // DBNull nor blank after trimming. It spans the full width directly under its
                // title.
                if (ImpObs)
                    if (dr.Cells["colObs"].Value != DBNull.Value && !string.IsNullOrEmpty(dr.Cells["colObs"].Value.ToString().Trim()))
                        SW.WriteLine("<td style='width:900px; border:1px solid black; background:#FFFF99; font-family:Calibri; font-size:12px' align='left' colspan='" + colspanCount.ToString() + "'><b>&nbsp;↑&nbsp;Observações:&nbsp;</b>" + dr.Cells["colObs"].Value.ToString() + "</td>" + "</tr>" + "<tr>");

                // Every row is summed whether or not ImpBaixa is set. colTotalPago must therefore
                // hold a decimal-convertible value on every row, including open ones.
                vlrtotal += Convert.ToDecimal(dr.Cells["colValor"].Value);
                totaltotal += Convert.ToDecimal(dr.Cells[cheque ? "colValor" : "colTotal"].Value);
                totalpago += Convert.ToDecimal(dr.Cells["colTotalPago"].Value);
                vlrgeral += Convert.ToDecimal(dr.Cells["colValor"].Value);
                totalgeral += Convert.ToDecimal(dr.Cells[cheque ? "colValor" : "colTotal"].Value);
                pagogeral += Convert.ToDecimal(dr.Cells["colTotalPago"].Value);
                // Only non-cheque rows feed the juros, multa and tax sums. The tax sums grow even
                // when ImpTaxas is off, but they are printed only when it is on. Example: a cheque
                // with colValor 100,00 adds 100,00 to both vlrtotal and totaltotal and leaves
                // jurostotal unchanged.
                if (!cheque)
                {
                    jurostotal += Convert.ToDecimal(dr.Cells["colJuros"].Value);
                    multatotal += Convert.ToDecimal(dr.Cells["colMulta"].Value);
                    txCartoriototal += Convert.ToDecimal(dr.Cells["colTxCartorio"].Value);
                    outrasTaxastotal += Convert.ToDecimal(dr.Cells["colTxOutras"].Value);
                    jurosgeral += Convert.ToDecimal(dr.Cells["colJuros"].Value);
                    multageral += Convert.ToDecimal(dr.Cells["colMulta"].Value);
                    txCartoriogeral += Convert.ToDecimal(dr.Cells["colTxCartorio"].Value);
                    outrasTaxasgeral += Convert.ToDecimal(dr.Cells["colTxOutras"].Value);
                }
                // Counts processed rows. It reaches rowCount only on the last row of the grid.
                rowCountControl++;

                //Fecha o bloco aberto lá em cima na primeira condição do laço
                if (rowCount == rowCountControl)
                {
                    // Closing markup for the final person, written after its last title line
                    // because the loop ends without reaching another change of person.
                    SW.WriteLine("<!-- *********************** -->");
                    SW.WriteLine("<td style='width:240px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right' colspan='4'>" + Cliente + " Total →&nbsp;</td>");
                    SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + vlrtotal.ToString("N2") + "&nbsp;</td>");
                    SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + jurostotal.ToString("N2") + "&nbsp;</td>");
                    SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + multatotal.ToString("N2") + "&nbsp;</td>");
                    if (ImpTaxas)
                    {
                        SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + txCartoriototal.ToString("N2") + "&nbsp;</td>");
                        SW.WriteLine("<td style='width:65px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + outrasTaxastotal.ToString("N2") + "&nbsp;</td>");
                    }
                    SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + totaltotal.ToString("N2") + "&nbsp;</td>");
                    if (ImpBaixa)
                    {
                        SW.WriteLine("<td style='width:70px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>&nbsp;</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + (totalpago == 0 ? string.Empty : totalpago.ToString("N2")) + "&nbsp;</td>");
                        SW.WriteLine("<td style='width:90px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + (abertototal == 0 ? string.Empty : abertototal.ToString("N2")) + "&nbsp;</td>");
                    }
                    // Unlike the earlier closing, no spacer font follows the table. The grand
                    // summary below writes its own spacer.
                    SW.WriteLine("</tr></table>");
                    if (ImpAssinatura)
                    {
                        SW.WriteLine("<br><br>");
                        SW.WriteLine("<font face = 'Calibri' style = 'font-size:14px; font-weight:bold'>________________________________________</font><br>");
                        SW.WriteLine("<font face = 'Calibri' style = 'font-size:14px; font-weight:bold'>" + Cliente + "</font><br>");
                    }
                    // Closes the last person's page div that was opened at the start of its block.
                    if (ImpSeparado) SW.WriteLine("</div>");
                }
            }

            // The grand summary appears only when all persons share one document. With ImpSeparado
            // each person sits on its own page and no overall total is printed.
            if (!ImpSeparado)
            {
                SW.WriteLine("<!-- *********************** -->");
                SW.WriteLine("<font style='font-family:Calibri; font-size:20px'>&nbsp;</font>"); //Só no final!! 
                SW.WriteLine("<table style='width:900px; border-collapse:collapse; border:2px solid black'><tr>");
                // The label spans both rows of the summary, the titles row and the values row.
                SW.WriteLine("<td style='width:240px; border:1px solid black; font-family:Calibri; font-size:14px; font-weight:bold' align='center' rowspan='2'>" + "SOMA TOTAL DOS TÍTULOS<br />RELACIONADOS ACIMA →" + "</td>");
                SW.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Valor</td>");
                SW.WriteLine("<td style='width:80px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Juros</td>");
                SW.WriteLine("<td style='width:80px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Multa</td>");
                if (ImpTaxas)
                {
                    SW.WriteLine("<td style='width:80px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Tx.Cartório</td>");
                    SW.WriteLine("<td style='width:80px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Outras desp.</td>");
                }
                SW.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Total</td>");
                // The summary has no Data Pag. column, so with ImpBaixa it adds only two columns,
                // Valor Pag. and Aberto.
                if (ImpBaixa)
                {
                    SW.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Valor Pag.</td>");
                    SW.WriteLine("<td style='width:100px; border:1px solid black; background:Gainsboro; font-family:Calibri; font-size:12px; font-weight:bold' align='center'>Aberto</td>");
                }
                SW.WriteLine("</tr><tr>");
                SW.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + vlrgeral.ToString("N2") + "&nbsp;</td>");
                SW.WriteLine("<td style='width:80px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + jurosgeral.ToString("N2") + "&nbsp;</td>");
                SW.WriteLine("<td style='width:80px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + multageral.ToString("N2") + "&nbsp;</td>");
                if (ImpTaxas)
                {
                    SW.WriteLine("<td style='width:80px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + txCartoriogeral.ToString("N2") + "&nbsp;</td>");
                    SW.WriteLine("<td style='width:80px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + outrasTaxasgeral.ToString("N2") + "&nbsp;</td>");
                }
                SW.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + totalgeral.ToString("N2") + "&nbsp;</td>");
                if (ImpBaixa)
                {
                    // Unlike the per-person totals, the grand paid and open amounts are printed
                    // even when they are zero.
                    SW.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + pagogeral.ToString("N2") + "&nbsp;</td>");
                    SW.WriteLine("<td style='width:100px; border:1px solid black; font-family:Calibri; font-size:12px; font-weight:bold' align='right'>" + abertogeral.ToString("N2") + "&nbsp;</td>");
                }
                SW.WriteLine("</tr></table>");
            }
            SW.WriteLine("</body></center></html>");
            // Closing flushes the writer, so the file is complete on disk before it is handed to
            // the shell.
            SW.Close();

            // With UseShellExecute the HTML file is opened by the program associated with .html
            // files, usually the default browser, and the method returns without waiting for it.
            Process MeuProcesso = new Process();
            MeuProcesso.StartInfo = new ProcessStartInfo(Application.StartupPath + @"\cobra.html");
            MeuProcesso.StartInfo.UseShellExecute = true;
            MeuProcesso.Start();
        }
    }
}
