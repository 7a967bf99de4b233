/*
 * Prints a per-client consumption report (items bought between two dates, their grand total and
 * the payment forms) on a receipt printer, and passes several other queries and updates for
 * service records straight to ObjAtend. ListaItensPorCliente picks one of four printer-specific
 * routines from the model code. Each routine runs the same two queries, looks up the client and
 * lays the report out in 64 columns, then sends it through a different printer library. The
 * remaining public methods only forward their arguments to ObjAtend, with one empty-list guard on
 * the import method.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using Auxiliar;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : GENOMA.BLL.Base.Classes.BusinessBase<Atendimentos,DALAtendimentos>
    {
        /// <summary>
        /// Changes the production lot of one item within a service record by passing the three ids
        /// straight to ObjAtend, with no checks here.
        /// </summary>
        public void AlterarLote(long idAtendimento, int idAtendimentoItem, long idProducao)
        {
            ObjAtend.AlterarLote(idAtendimento, idAtendimentoItem, idProducao);
        }
        /// <summary>
        /// Returns the records for a region exactly as ObjAtend gives them; no filtering or
        /// conversion is done here.
        /// </summary>
        public DataTable ListarAtendRegiao(int idRegiao){
            return ObjAtend.ListarAtendRegiao(idRegiao);
        }
        
        /// <summary>
        /// Chooses the printer routine from the model code: 90 prints with the Epson tag interface,
        /// 91 with the Elgin functions and 92 with the Vip.Printer library. Any other value from 0
        /// upward goes to the Bematech routine, and a negative value prints nothing. For example, 0
        /// or 5 reaches Bematech, and -1 returns without printing.
        /// </summary>
        public void ListaItensPorCliente(long _idPessoa, DateTime _dataini, DateTime _datafim, int ModeloMiniImpressora) {
            if (ModeloMiniImpressora == 90)
                ListaItensPorCliente_EpsonTMT20(_idPessoa, _dataini, _datafim);
            else if (ModeloMiniImpressora == 91)
                ListaItensPorCliente_Elgin(_idPessoa, _dataini, _datafim);
            else if (ModeloMiniImpressora == 92)
                ListaItensPorCliente_JetWayJP800(_idPessoa, _dataini, _datafim);
            else if (ModeloMiniImpressora > -1)
                ListaItensPorCliente_Bematech(_idPessoa, _dataini, _datafim);
        }
        /// <summary>
        /// Builds the whole report as one string of markup tags and sends it over USB in a single
        /// call. Only the print step at the end is inside the try, so an exception from the
        /// queries, the client lookup or the formatting reaches the caller instead of the message
        /// box.
        /// </summary>
        private void ListaItensPorCliente_EpsonTMT20(long _idPessoa, DateTime _dataini, DateTime _datafim) {
            DataTable dt = ObjAtend.ListaItensPorCliente(_idPessoa, _dataini, _datafim);
            // With no items in the period the method returns before reading the payments or the
            // client, so nothing is printed.
            if (dt == null || dt.Rows.Count <= 0) return;
            // Payment forms are optional: the section further down is printed only when this query
            // returns at least one row.
            DataTable dtPagto = ObjAtend.ListaItensPorClienteDetalhesPagto(_idPessoa, _dataini, _datafim);
            bool TemPagamentoNaoFiscal = dtPagto != null && dtPagto.Rows.Count > 0;
            DALPessoas DALPessoas = new DALPessoas();
            Pessoas p = DALPessoas.Exibir(_idPessoa, 0, "");
            StringBuilder sb = new StringBuilder();
            // Header lines are wrapped in the tags that ImprimeTextoTag receives later with the
            // rest of the text. Each line ends with an explicit newline because the whole report
            // is sent as one string.
            sb.Append("<ce><b>" + EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
            sb.Append("<ce><c>" + EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
            sb.Append("<ce><c>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro + "</c></ce>\n");
            sb.Append("<ce><c>" + EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone + "</c></ce>\n");
            sb.Append("<c>" + new string('=', 64) + "</c>\n");
            sb.Append("<ce><b><e>RELATORIO DE CONSUMO</e></b></ce>\n");
            sb.Append("<ce><b><e>DE " + _dataini.ToShortDateString() + " A " + _datafim.ToShortDateString() + "</e></b></ce>\n");
            sb.Append("<c>" + new string('=', 64) + "</c>\n");
            string sNomeCli = p.Nome;
            // Client names longer than 64 characters are cut so they stay on one receipt line.
            if (sNomeCli.Length > 64) sNomeCli = sNomeCli.Substring(0, 64);
            sb.Append("<c>" + sNomeCli + "</c>\n");
            sb.Append("<c>CODIGO/IDENTIFICACAO: " + p.idPessoa.ToString() + "/" + p.idAuxiliar.ToString() + "</c>\n");
            sb.Append("<c>CPF/CNPJ: " + p.CPFCNPJ + "</c>\n");
            sb.Append("<c>" + new string('-', 64) + "</c>\n");
            sb.Append("<c><b>DATA       DESCRICAO DO ITEM           QUANTIDADE UM       TOTAL</b></c>\n");
            sb.Append("<c>" + new string('-', 64) + "</c>\n");
            // Running grand total, taken from the same Total column that is printed on each row,
            // so the final figure matches the listed lines.
            decimal vtotal = 0;
            foreach (DataRow dr in dt.Rows) {
                // Each item line adds up to 64 columns: a 10-character short date, then spaces
                // around a 30-column description, a 7-column quantity, a 4-column unit and a
                // 9-column total. That gives 10+1+30+1+7+1+4+1+9 = 64, matching the separator
                // width.
                string sData = Convert.ToDateTime(dr["Data"]).ToShortDateString();
                // Accents are removed before padding so each character takes one column. The
                // padded text is then cut to its first 30 characters, so a long description is
                // truncated rather than pushing the other columns right.
                string sDesc = Converter.Rpad(Converter.toSemAcento(dr["Descricao"].ToString()), ' ', 30).Substring(0, 30);
                // Quantity is formatted with three decimals (N3) and right-aligned in 7 columns; a
                // longer number is not cut and widens the line.
                string sQtde = Converter.Lpad(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"), ' ', 7);
                string sMedida = Converter.Rpad(dr["idMedida"].ToString(), ' ', 4).Substring(0, 4);
                string sTotal = Converter.Lpad(Convert.ToDecimal(dr["Total"]).ToString("N2"), ' ', 9);
                sb.Append("<c>" + sData + " " + sDesc + " " + sQtde + " " + sMedida + " " + sTotal + "</c>\n");
                vtotal += Convert.ToDecimal(dr["Total"]);
            }
            sb.Append("<c>" + new string('-', 64) + "</c>\n");
            // The grand total is right-aligned in 36 columns after the 12-character label, a
            // 48-character line inside the bold tags.
            string SovalTotal = Converter.Lpad(vtotal.ToString("N2"), ' ', 36);
            sb.Append("<b><c>TOTAL FINAL:" + SovalTotal + "</b></c>\n");
            sb.Append("<c>" + new string('=', 64) + "</c>\n");
            if (TemPagamentoNaoFiscal) {
                sb.Append("<ce><b><e>FORMAS DE PAGAMENTO</e></b></ce>\n");
                sb.Append("<c>" + new string('-', 64) + "</c>\n");
                foreach (DataRow dr in dtPagto.Rows) {
                    // Each payment line is a dot-filled 50-column type followed by a 14-column
                    // value left-padded with dots, 50 + 14 = 64 columns.
                    string stipo = Converter.Rpad(dr["Tipo"].ToString(), '.', 50).Substring(0, 50);
                    string svalor = Converter.Lpad(Convert.ToDecimal(dr["Valor"]).ToString("N2"), '.', 14);
                    sb.Append("<c>" + stipo + svalor + "</c>\n");
                }
                sb.Append("<c>" + new string('=', 64) + "</c>\n");
            }
            // The footer names the logged-in user and the server's date and time, not the local
            // clock, in the short "g" format.
            sb.Append("<c>ATENDENTE: " + UsuarioAtual.Nome + "</c>\n");
            sb.Append("<c>DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
            sb.Append("<c>" + new string('=', 64) + "</c>\n");
            try {
                // Trailing blank lines and the gui tag end the text before it is sent.
                sb.Append("\n\n\n<gui></gui>");
                // The port is opened only here; text is printed and the port closed only when
                // IniciaPorta returns 1. Any other return value prints nothing and shows no
                // message.
                int retorno = InterfaceEpson.IniciaPorta("USB");
                if (retorno == 1) {
                    InterfaceEpson.ImprimeTextoTag(sb.ToString());
                    InterfaceEpson.FechaPorta();
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir a lista de itens.\n" +
                  "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                  "Verifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Sends each line through a separate Elgin call, with AvancaPapel(1) after every line,
        /// instead of building one string. All the work, including the queries, is inside the try,
        /// so any failure ends in the message box.
        /// </summary>
        private void ListaItensPorCliente_Elgin(long _idPessoa, DateTime _dataini, DateTime _datafim) {
            try {
                DataTable dt = ObjAtend.ListaItensPorCliente(_idPessoa, _dataini, _datafim);
                if (dt == null || dt.Rows.Count <= 0) return;
                DataTable dtPagto = ObjAtend.ListaItensPorClienteDetalhesPagto(_idPessoa, _dataini, _datafim);
                bool TemPagamentoNaoFiscal = dtPagto != null && dtPagto.Rows.Count > 0;
                // The client is read through ObjPessoa here, whereas the Epson and JetWay routines
                // create their own DALPessoas.
                Pessoas p = ObjPessoa.Exibir(_idPessoa);
                int retorno;
                // Opens a USB connection by trying the models i9, i7 and i8 in that order. A later
                // attempt is made only while the previous one returned a non-zero code.
                retorno = FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                if (retorno != 0)
                    retorno = FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (retorno != 0)
                    retorno = FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);
                // From here each call's return code is stored in retorno and replaced by the next
                // call, so a failing step does not stop the sequence.
                retorno = FuncoesElgin.InicializaImpressora();
                retorno = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro), 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone), 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto("RELATORIO DE CONSUMO", 1, 8, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto("DE " + _dataini.ToShortDateString() + " A " + _datafim.ToShortDateString(), 1, 8, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                string sNomeCli = p.Nome;
                if (sNomeCli.Length > 64) sNomeCli = sNomeCli.Substring(0, 64);
                retorno = FuncoesElgin.ImpressaoTexto(sNomeCli, 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto("CODIGO/IDENTIFICACAO: " + p.idPessoa.ToString() + "/" + p.idAuxiliar.ToString(), 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto("CPF/CNPJ: " + p.CPFCNPJ, 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto("DATA       DESCRICAO DO ITEM           QUANTIDADE UM       TOTAL", 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                decimal vtotal = 0;
                // Same 64-column item layout as the Epson routine, built from the same widths, but
                // printed as a plain line without tags.
                foreach (DataRow dr in dt.Rows) {
                    string sData = Convert.ToDateTime(dr["Data"]).ToShortDateString();
                    string sDesc = Converter.Rpad(Converter.toSemAcento(dr["Descricao"].ToString()), ' ', 30).Substring(0, 30);
                    string sQtde = Converter.Lpad(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"), ' ', 7);
                    string sMedida = Converter.Rpad(dr["idMedida"].ToString(), ' ', 4).Substring(0, 4);
                    string sTotal = Converter.Lpad(Convert.ToDecimal(dr["Total"]).ToString("N2"), ' ', 9);
                    retorno = FuncoesElgin.ImpressaoTexto(sData + " " + sDesc + " " + sQtde + " " + sMedida + " " + sTotal, 0, 1, 0);
                    retorno = FuncoesElgin.AvancaPapel(1);
                    vtotal += Convert.ToDecimal(dr["Total"]);
                }
                retorno = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                // Same 36-column total field as the Epson layout, so the total line is 48
                // characters wide.
                string SovalTotal = Converter.Lpad(vtotal.ToString("N2"), ' ', 36);
                retorno = FuncoesElgin.ImpressaoTexto("TOTAL FINAL:" + SovalTotal, 0, 8, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                if (TemPagamentoNaoFiscal) {
                    retorno = FuncoesElgin.ImpressaoTexto("FORMAS DE PAGAMENTO", 1, 8, 0);
                    retorno = FuncoesElgin.AvancaPapel(1);
                    retorno = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                    retorno = FuncoesElgin.AvancaPapel(1);
                    foreach (DataRow dr in dtPagto.Rows) {
                        string stipo = Converter.Rpad(dr["Tipo"].ToString(), '.', 50).Substring(0, 50);
                        string svalor = Converter.Lpad(Convert.ToDecimal(dr["Valor"]).ToString("N2"), '.', 14);
                        retorno = FuncoesElgin.ImpressaoTexto(stipo + svalor, 0, 1, 0);
                        retorno = FuncoesElgin.AvancaPapel(1);
                    }
                    retorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                    retorno = FuncoesElgin.AvancaPapel(1);
                }
                retorno = FuncoesElgin.ImpressaoTexto("ATENDENTE: " + UsuarioAtual.Nome, 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                retorno = FuncoesElgin.AvancaPapel(1);
                retorno = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Three paper advances before the cut push the last printed line past the cutter.
                retorno = FuncoesElgin.AvancaPapel(3);
                retorno = FuncoesElgin.Corte(1);
            }
            catch (Exception ex) {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir a lista de itens.\n" +
                  "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                  "Verifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally {
                // The finally block closes the connection on every exit. That includes the early
                // return on an empty item list, which happens before any connection is opened.
                FuncoesElgin.FechaConexaoImpressora();
            }
        }
        /// <summary>
        /// Builds the report as one string of control codes from TermicaNaoFiscalCodigos, whose
        /// widths for normal, condensed and expanded text come from the configured model. If the
        /// first print attempt reports failure, it tries again with BematechNaoFiscal.
        /// </summary>
        private void ListaItensPorCliente_Bematech(long _idPessoa, DateTime _dataini, DateTime _datafim) {
            try {
                DataTable dt = ObjAtend.ListaItensPorCliente(_idPessoa, _dataini, _datafim);
                if (dt == null || dt.Rows.Count <= 0) return;
                DataTable dtPagto = ObjAtend.ListaItensPorClienteDetalhesPagto(_idPessoa, _dataini, _datafim);
                bool TemPagamentoNaoFiscal = dtPagto != null && dtPagto.Rows.Count > 0;
                Pessoas p = ObjPessoa.Exibir(_idPessoa);
                StringBuilder sb = new StringBuilder();
                // The port is ImpressoraTermicaPorta when that setting has text, otherwise
                // CaminhoImpressoraAtendimento. For example, a blank or whitespace-only port
                // setting falls back to the service printer path.
                var tp = new Auxiliar.TermicaNaoFiscalCodigos(Config.ModeloMiniImpressora, string.IsNullOrWhiteSpace(Config.ImpressoraTermicaPorta) ? Config.CaminhoImpressoraAtendimento : Config.ImpressoraTermicaPorta);
                // Every line starts with the model's left margin (ml). ca, cc and cx are the
                // characters per line in normal, condensed and expanded text, and they set the
                // truncation limits below.
                string ml = tp.MargemInicial;
                int ca = tp.TamanhoCaracteresPagina_Normal;
                int cc = tp.TamanhoCaracteresPagina_Condensado;
                int cx = tp.TamanhoCaracteresPagina_Expandido;
                // The separator lines are built once at condensed width cc and reused between
                // sections.
                string lineCondensed = ml + tp.Condensado(new string('-', cc));
                string dclineCondensed = ml + tp.Condensado(new string('=', cc));
                // The trade name is printed in normal bold, so it is cut at ca characters. The
                // lines after it are condensed and cut at cc.
                string sLinha = Converter.toSemAcento(EmitentePadrao.NomeFantasia);
                if (sLinha.Length > ca) sb.AppendLine(ml + tp.Negrito(sLinha.Substring(0, ca)));
                else sb.AppendLine(ml + tp.Negrito(sLinha));
                sLinha = Converter.toSemAcento(EmitentePadrao.RazaoSocial);
                if (sLinha.Length > cc) sb.AppendLine(ml + tp.Condensado(sLinha.Substring(0, cc)));
                else sb.AppendLine(ml + tp.Condensado(sLinha));
                // This address line joins number and district with " - " and, unlike the other
                // layouts, leaves out city and state; the next line holds only the phone.
                sLinha = Converter.toSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro);
                if (sLinha.Length > cc) sb.AppendLine(ml + tp.Condensado(sLinha.Substring(0, cc)));
                else sb.AppendLine(ml + tp.Condensado(sLinha));
                sLinha = Converter.toSemAcento(EmitentePadrao.Fone);
                if (sLinha.Length > cc) sb.AppendLine(ml + tp.Condensado(sLinha.Substring(0, cc)));
                else sb.AppendLine(ml + tp.Condensado(sLinha));
                sb.AppendLine(dclineCondensed);
                // The title and period are centred by the helper for the configured model. The
                // period uses the expanded font width for centring and says "ENTRE ... E ..."
                // rather than "DE ... A ...".
                sb.AppendLine(ml + tp.Negrito(tp.Centralizar("RELATORIO DE CONSUMO", tFonte.Normal, Config.ModeloMiniImpressora)));
                sb.AppendLine(ml + tp.Negrito(tp.Centralizar("ENTRE " + _dataini.ToShortDateString() + " E " + _datafim.ToShortDateString(), tFonte.Expandido, Config.ModeloMiniImpressora)));
                sb.AppendLine(dclineCondensed);
                string sNomeCli = p.Nome;
                // The client name is cut at a fixed 64 characters, not at the model's condensed
                // width cc.
                if (sNomeCli.Length > 64) sNomeCli = sNomeCli.Substring(0, 64);
                sb.AppendLine(ml + tp.Condensado(sNomeCli));
                sb.AppendLine(ml + tp.Condensado("CODIGO/IDENTIFICACAO: " + p.idPessoa.ToString() + "/" + p.idAuxiliar.ToString()));
                sb.AppendLine(ml + tp.Condensado("CPF/CNPJ: " + p.CPFCNPJ));
                sb.AppendLine(lineCondensed);
                sb.AppendLine(ml + tp.Condensado("DATA       DESCRICAO DO ITEM           QUANTIDADE UM       TOTAL"));
                sb.AppendLine(lineCondensed);
                decimal vtotal = 0;
                foreach (DataRow dr in dt.Rows) {
                    string sData = Convert.ToDateTime(dr["Data"]).ToShortDateString();
                    // Same 64-character item row as the other layouts, wrapped in condensed mode
                    // and preceded by the margin.
                    string sDesc = Converter.Rpad(Converter.toSemAcento(dr["Descricao"].ToString()), ' ', 30).Substring(0, 30);
                    string sQtde = Converter.Lpad(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"), ' ', 7);
                    string sMedida = Converter.Rpad(dr["idMedida"].ToString(), ' ', 4).Substring(0, 4);
                    string sTotal = Converter.Lpad(Convert.ToDecimal(dr["Total"]).ToString("N2"), ' ', 9);
                    sb.AppendLine(ml + tp.Condensado(sData + " " + sDesc + " " + sQtde + " " + sMedida + " " + sTotal));
                    vtotal += Convert.ToDecimal(dr["Total"]);
                }
                sb.AppendLine(lineCondensed);
                // Here the total is padded to 52 columns, so "TOTAL FINAL:" plus the value spans
                // the full 64 characters (12 + 52), unlike the 36-column field of the Epson and
                // Elgin layouts.
                string SovalTotal = Converter.Lpad(vtotal.ToString("N2"), ' ', 52);
                sb.AppendLine(ml + tp.Condensado("TOTAL FINAL:" + SovalTotal));
                sb.AppendLine(dclineCondensed);
                if (TemPagamentoNaoFiscal) {
                    sb.AppendLine(ml + tp.Negrito(tp.Centralizar("FORMA DE PAGAMENTO", tFonte.Normal, Config.ModeloMiniImpressora)));
                    sb.AppendLine(lineCondensed);
                    foreach (DataRow dr in dtPagto.Rows) {
                        string stipo = Converter.Rpad(dr["Tipo"].ToString(), '.', 50).Substring(0, 50);
                        string svalor = Converter.Lpad(Convert.ToDecimal(dr["Valor"]).ToString("N2"), '.', 14);
                        sb.AppendLine(ml + tp.Condensado(stipo + svalor));
                    }
                }
                // This double line is added whether or not payments were listed, so it either
                // closes the payment block or follows the total's separator.
                sb.AppendLine(dclineCondensed);
                sb.AppendLine(ml + tp.Condensado("ATENDENTE: " + UsuarioAtual.Nome));
                sb.AppendLine(ml + tp.Condensado("DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g")));
                sb.AppendLine(dclineCondensed);
                // The cut command is the last item appended, so the paper is cut after the footer.
                sb.AppendLine(ml + tp.Guilhotina());
                // If the Imprimir call returns false, the same text, control codes included, is
                // sent through BematechNaoFiscal on CaminhoImpressoraAtendimento. This path always
                // uses that setting and ignores ImpressoraTermicaPorta.
                if (!tp.Imprimir(sb.ToString())) {
                    Auxiliar.BematechNaoFiscal.ConfiguraModeloImpressora(Config.ModeloMiniImpressora);
                    Auxiliar.BematechNaoFiscal.IniciaPorta(Config.CaminhoImpressoraAtendimento);
                    Auxiliar.BematechNaoFiscal.FormataTX(sb.ToString(), 3, 0, 0, 0, 0);
                    Auxiliar.BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception ex) {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir a lista de itens.\n" +
                  "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                  "Verifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Writes the report through a Vip.Printer.Printer object in Epson mode, switching
        /// condensed, expanded and alignment modes around each block. Unlike the other layouts it
        /// prints no period line, client block or column header. As in the Epson routine, only the
        /// final cut and print are inside the try.
        /// </summary>
        private void ListaItensPorCliente_JetWayJP800(long _idPessoa, DateTime _dataini, DateTime _datafim) {
            DataTable dt = ObjAtend.ListaItensPorCliente(_idPessoa, _dataini, _datafim);
            if (dt == null || dt.Rows.Count <= 0) return;
            DataTable dtPagto = ObjAtend.ListaItensPorClienteDetalhesPagto(_idPessoa, _dataini, _datafim);
            bool TemPagamentoNaoFiscal = dtPagto != null && dtPagto.Rows.Count > 0;
            DALPessoas DALPessoas = new DALPessoas();
            Pessoas p = DALPessoas.Exibir(_idPessoa, 0, "");
            // The printer object only collects text and commands until PrintDocument runs at the
            // end, so nothing reaches the device if an earlier line throws.
            Vip.Printer.Printer printer = new Vip.Printer.Printer(Config.CaminhoImpressoraAtendimento, Vip.Printer.Enums.PrinterType.Epson);
            printer.AlignLeft();
            printer.BoldMode(EmitentePadrao.NomeFantasia.ToUpper());
            // Condensed mode is switched on for the company details and the separators, then off
            // for the expanded title; each block turns on the mode it needs.
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            printer.WriteLine(EmitentePadrao.RazaoSocial.ToUpper());
            printer.WriteLine(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + ", " + EmitentePadrao.Bairro);
            printer.WriteLine(EmitentePadrao.Cidade + "-" + EmitentePadrao.idEstado + " Fone: " + EmitentePadrao.Fone);
            printer.WriteLine(new string('=', 64));
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
            printer.AlignCenter();
            printer.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
            printer.BoldMode("RELATORIO DE CONSUMO");
            printer.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
            printer.AlignLeft();
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            printer.WriteLine(new string('=', 64));
            decimal vtotal = 0;
            foreach (DataRow dr in dt.Rows) {
                string sData = Convert.ToDateTime(dr["Data"]).ToShortDateString();
                string sDesc = Converter.Rpad(Converter.toSemAcento(dr["Descricao"].ToString()), ' ', 30).Substring(0, 30);
                string sQtde = Converter.Lpad(Convert.ToDecimal(dr["Quantidade"]).ToString("N3"), ' ', 7);
                string sMedida = Converter.Rpad(dr["idMedida"].ToString(), ' ', 4).Substring(0, 4);
                string sTotal = Converter.Lpad(Convert.ToDecimal(dr["Total"]).ToString("N2"), ' ', 9);
                printer.WriteLine(sData + " " + sDesc + " " + sQtde + " " + sMedida + " " + sTotal);
                vtotal += Convert.ToDecimal(dr["Total"]);
            }
            printer.WriteLine(new string('-', 64));
            // The total line is written with condensed mode off, then condensed mode is switched
            // back on for the separators and payment lines.
            string SovalTotal = Converter.Lpad(vtotal.ToString("N2"), ' ', 36);
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
            printer.WriteLine("TOTAL FINAL:" + SovalTotal);
            printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            printer.WriteLine(new string('=', 64));
            if (TemPagamentoNaoFiscal) {
                // The payment title is centred and expanded; alignment and condensed mode are then
                // restored for the 64-column payment lines.
                printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
                printer.AlignCenter();
                printer.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
                printer.WriteLine("FORMAS DE PAGAMENTO");
                printer.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
                printer.AlignLeft();
                printer.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
                printer.WriteLine(new string('-', 64));
                foreach (DataRow dr in dtPagto.Rows) {
                    string stipo = Converter.Rpad(dr["Tipo"].ToString(), '.', 50).Substring(0, 50);
                    string svalor = Converter.Lpad(Convert.ToDecimal(dr["Valor"]).ToString("N2"), '.', 14);
                    printer.WriteLine(stipo + svalor);
                }
                printer.WriteLine(new string('=', 64));
            }
            printer.WriteLine("ATENDENTE: " + UsuarioAtual.Nome);
            printer.WriteLine("DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g"));
            printer.WriteLine(new string('=', 64));
            try {
                // A partial cut is queued before PrintDocument(1), so the cut comes after the
                // footer.
                printer.PartialPaperCut();
                printer.PrintDocument(1);
            }
            catch (Exception ex) {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir a lista de itens.\n" +
                  "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                  "Verifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns the per-client consumption list for the period exactly as ObjAtend builds it.
        /// </summary>
        public List<PessoasConsumo> ListarConsumoCliente(DateTime dataIni, DateTime dataFim) {
            return ObjAtend.ListarConsumoCliente(dataIni, dataFim);
        }
        /// <summary>
        /// Report of cancelled items, filtered by the date range and the filter text, returned
        /// unchanged from ObjAtend.
        /// </summary>
        public DataTable RelatItensAtendCancelados(DateTime dataini, DateTime datafim, string filtro) {
            return ObjAtend.RelatItensAtendCancelados(dataini, datafim, filtro);
        }
        /// <summary>
        /// Detailed form of the cancelled-items report, with the same three arguments passed
        /// straight through.
        /// </summary>
        public DataTable RelatItensAtendCanceladosAnalitico(DateTime dataini, DateTime datafim, string filtro) {
            return ObjAtend.RelatItensAtendCanceladosAnalitico(dataini, datafim, filtro);
        }
        /// <summary>
        /// Cancelled records for one item id within the period, as ObjAtend returns them.
        /// </summary>
        public List<DadosAtendCanceladoItem> RelatAtendCanceladosPorItem(long iditem, DateTime dataini, DateTime datafim) {
            return ObjAtend.RelatAtendCanceladosPorItem(iditem, dataini, datafim);
        }
        /// <summary>
        /// Imports items from fiscal documents into a service record. A null or empty id list
        /// returns false without calling ObjAtend; otherwise the result comes straight from
        /// ObjAtend.ImportarItensDFiscalToAtend.
        /// </summary>
        public bool ImportarItensDFiscalToAtend(List<long> idsDFiscal, long idAtendimento, long idAtendente) {
            if ((idsDFiscal?.Count ?? 0) > 0) {
                return ObjAtend.ImportarItensDFiscalToAtend(idsDFiscal, idAtendimento, idAtendente);
            }
            else
                return false;
        }
        /// <summary>
        /// Passes the ids and the invoice number straight to ObjAtend, with no validation at this
        /// level.
        /// </summary>
        public void AlterarDocumentoLancamentosTitulos(List<long> ids, int NumNF) {
            ObjAtend.AlterarDocumentoLancamentosTitulos(ids, NumNF);
        }
        /// <summary>
        /// The answer comes entirely from ObjAtend.IsDAV for the given record.
        /// </summary>
        public bool IsDAV(long idAtendimento) {
            return ObjAtend.IsDAV(idAtendimento);
        }
        /// <summary>
        /// Passes the record id straight to ObjAtend.RegistrarQtdAnterior, with no checks here.
        /// </summary>
        public void RegistrarQtdAnterior(long idAtendimento) {
            ObjAtend.RegistrarQtdAnterior(idAtendimento);
        }
    }
}
