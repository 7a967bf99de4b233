/*
 * Business-layer operations for financial entries: field validation before each insert or update,
 * pass-throughs to DALLancamentos for queries and reports, HTML balance sheets and receipts, and
 * cash withdrawal/top-up vouchers for small receipt printers. Incluir, IncluirTransferencia,
 * Alterar and AlterarTransferencia each call Validar first. Validar fills the public Mensagem
 * field and returns true when something is wrong, and the caller then throws an Exception carrying
 * that text. Every method creates its own DALLancamentos, so no database object outlives a call.
 * The two BalancetePorGrupoFinanceiro overloads and Recibo overwrite an HTML file in the
 * application's startup folder and then pass its path to Abrir.HTML.
 * ImprimirMiniImpressora_SangriaSuprimento picks one of five printer routines from a numeric model
 * code, and errors raised while sending to the printer are shown in a message box rather than
 * thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;

namespace GENOMA.BLL
{
    /// <summary>
    /// Holds no state except Mensagem, so one instance can serve many calls. Mensagem must be read
    /// right after the Validar call that set it, because the next validation overwrites it.
    /// </summary>
    public class BLLLancamentos
    {
        /// <summary>
        /// Text left by the last Validar call. It is empty when the entry passed. Otherwise it
        /// lists the problems and ends with "Verifique e tente novamente.", and the insert and
        /// update methods throw it unchanged as the exception message.
        /// </summary>
        public string Mensagem;
        /// <summary>
        /// Returns true when the entry is invalid, not when it is valid, so callers write "if
        /// (Validar(x)) throw". The required-field checks come first and are collected as
        /// '#'-terminated labels, which are then joined into one sentence. After that, the
        /// financial group must exist and be analytic.
        /// </summary>
        public bool Validar(Lancamentos lancamento)
        {
            // Cleared first so that text from an earlier call on the same instance cannot leak
            // into this result.
            Mensagem = string.Empty;
            // Each failed check appends its label followed by a '#' terminator. The number of
            // terminators later decides between the singular and the plural closing sentence.
            if (lancamento.idConta.Equals(0)) Mensagem += "Identificação da Conta#";
            if (string.IsNullOrEmpty(lancamento.Documento)) Mensagem += "Documento#";
            // Only -1 is flagged here as "no group chosen". Other non-positive ids get past this
            // line and are refused by the idGFinanceiro > 0 test in Incluir and Alterar.
            if (lancamento.idGFinanceiro.Equals(-1)) Mensagem += "Identificação do Grupo Financeiro#";
            // Source and transfer accounts must differ. If idConta and idContaTransferencia are
            // both 0, both this message and the account message above are listed.
            if (lancamento.idConta == lancamento.idContaTransferencia) Mensagem += "Escolha uma conta diferente para Transferência#";
            // Trim makes a history of only spaces count as blank. Historico itself must be
            // non-null, because Trim is called on it directly.
            if (lancamento.Historico.Trim() == string.Empty) Mensagem += "Histórico#";
            // Only exactly zero is rejected; the sign of Valor is not checked here.
            if (lancamento.Valor.Equals(0)) Mensagem += "Valor#";

            // Because every label ends with '#', Split yields one more element than the number of
            // failed checks, and the last element is empty. Example: "Documento#Valor#" becomes
            // ["Documento", "Valor", ""], so vetor.Length - 1 is 2.
            string[] vetor = Mensagem.Split('#');
            Mensagem = string.Empty;
            // The first token is kept as is, each later non-empty token is added with ", ", and
            // the trailing empty token becomes a closing period. The example above becomes
            // "Documento, Valor.".
            foreach (var v in vetor)
                if (Mensagem != string.Empty)
                {
                    if (v != string.Empty)
                        Mensagem += ", " + v;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = v;

            // vetor.Length - 1 is the number of failed checks: two or more gets the plural
            // sentence and exactly one the singular. With no failures, Split on an empty string
            // returns a single empty element, the count is 0, and Mensagem is cleared.
            if (vetor.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (vetor.Length - 1 == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // The group lookup runs even when required fields already failed, so the group message
            // can appear together with the field list in one exception.
            BLLGFinanceiros gf = new BLLGFinanceiros();
            GFinanceiros g = gf.Exibir(lancamento.idGFinanceiro);
            // A group that is not found (null) or whose Analitico flag is false is refused. With
            // only this failure, Mensagem becomes the single analytic-group sentence plus the
            // closing instruction.
            if (g == null || !g.Analitico)
            {
                // The newline separates the group message from the field list only when a field
                // list was produced.
                if (Mensagem != string.Empty)
                    Mensagem += "\n";
                Mensagem += "Grupo Financeiro selecionado não é analítico.";
            }
            // The closing instruction is added once, after all problems, and only when at least
            // one problem was found.
            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";
            // true means invalid. Callers do not read Mensagem when false is returned, and in that
            // case it is empty.
            return Mensagem != string.Empty;
        }

        /// <summary>
        /// The order of checks matters. Validar runs first so that all field problems are reported
        /// together, and only then is a positive group id demanded, since Validar flags only -1.
        /// IdsUnificados defaults to null and is passed to DALLancamentos.Incluir untouched.
        /// </summary>
        public void Incluir(Lancamentos lancamento, List<long> IdsUnificados = null)
        {
            if (Validar(lancamento))
                throw new Exception(Mensagem);
            // Any group id of 0 or below is refused here, including values that Validar let
            // through.
            if (!(lancamento.idGFinanceiro > 0))
                throw new Exception("É necessário selecionar um grupo financeiro de Despesa ou de Receita.\n\nVerifique e tente novamente.");

            DALLancamentos dalL = new DALLancamentos();
            dalL.Incluir(lancamento, IdsUnificados);
        }

        /// <summary>
        /// Only the entry passed in is validated before the DAL creates the transfer. The tuple
        /// returned is whatever pair of Lancamentos the DAL builds. Unlike Incluir, there is no
        /// separate idGFinanceiro &gt; 0 test.
        /// </summary>
        public Tuple<Lancamentos,Lancamentos> IncluirTransferencia(Lancamentos lancamento)
        {
            if (Validar(lancamento))
                throw new Exception(Mensagem);

            DALLancamentos dalL = new DALLancamentos();
            return dalL.IncluirTransferencia(lancamento);
        }

        /// <summary>
        /// The checks run in a fixed order and the first one that fails decides the message: field
        /// validation, then a positive group, then the origin locks. An entry produced from a title
        /// or from any of the three fiscal-document links cannot be edited through this method.
        /// </summary>
        public void Alterar(Lancamentos lancamento)
        {
            if (Validar(lancamento))
                throw new Exception(Mensagem);
            if (!(lancamento.idGFinanceiro > 0))
                throw new Exception("É necessário selecionar um grupo financeiro de Despesa ou de Receita.\n\nVerifique e tente novamente.");
            // A positive idTitulo means the entry was created when a title was paid or received,
            // so edits are refused.
            if (lancamento.idTitulo > 0)
                throw new Exception("Este lançamento foi registrado automaticamente\nao receber ou pagar um Título. Portanto,\nnão poderá ser alterado.");
            // Any one of the three fiscal-document ids being positive is enough to lock the entry.
            if (lancamento.idDFiscal > 0 || lancamento.idDFiscalTransp > 0 || lancamento.idDFiscalEnergia > 0)
                throw new Exception("Este lançamento foi registrado automaticamente\nao concluir um Documento Fiscal. Portanto,\nnão poderá ser alterado.");

            DALLancamentos dalL = new DALLancamentos();
            dalL.Alterar(lancamento);
        }

        /// <summary>
        /// Only the first entry goes through Validar; lancamentoTransferencia reaches the DAL
        /// without checks. The title and fiscal-document locks used by Alterar are not applied, and
        /// the DAL's boolean result is returned as is.
        /// </summary>
        public bool AlterarTransferencia(Lancamentos lancamento, Lancamentos lancamentoTransferencia)
        {
            if (Validar(lancamento))
                throw new Exception(Mensagem);

            DALLancamentos dalL = new DALLancamentos();
            return dalL.AlterarTransferencia(lancamento, lancamentoTransferencia);
        }

        /// <summary>
        /// Deletes without any check at this layer. The second DAL argument is always 0 from this
        /// class.
        /// </summary>
        public void Excluir(long idLancamento)
        {
            DALLancamentos dalL = new DALLancamentos();
            dalL.Excluir(idLancamento, 0);
        }

        /// <summary>
        /// Pass-through to the DAL's transfer deletion, with no check at this layer.
        /// </summary>
        public void ExcluirTransferencia(long idLancamento)
        {
            DALLancamentos dalL = new DALLancamentos();
            dalL.ExcluirTransferencia(idLancamento);
        }

        /// <summary>
        /// Removes the entries tied to a fiscal document through the DAL, without checks here.
        /// </summary>
        public void ExcluirDFiscal(long idDFiscal)
        {
            DALLancamentos dalL = new DALLancamentos();
            dalL.ExcluirDFiscal(idDFiscal);
        }

        /// <summary>
        /// This and the following report methods forward their arguments unchanged to the DAL
        /// method of the same name and return its result. filtro and campoFiltroData are not
        /// inspected or escaped at this layer.
        /// </summary>
        public DataTable Relatorio(long idConta, DateTime DataInicial, DateTime DataFinal, string filtro, string campoFiltroData)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.Relatorio(idConta, DataInicial, DataFinal, filtro, campoFiltroData);
        }

        /// <summary>
        /// Returns the DAL's typed list for the account and period unchanged.
        /// </summary>
        public List<SangriasSuprimentos> RelatSangriasSuprimentos(long idConta, DateTime DataInicial, DateTime DataFinal)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.RelatSangriasSuprimentos(idConta, DataInicial, DataFinal);
        }

        /// <summary>
        /// Period data for one account, returned from the DAL unchanged.
        /// </summary>
        public DataTable RelatorioOfx(long idConta, DateTime DataInicial, DateTime DataFinal)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.RelatorioOfx(idConta, DataInicial, DataFinal);
        }

        /// <summary>
        /// The filter string goes to the DAL as given.
        /// </summary>
        public DataTable RelatLancExcluidos(string filtro)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.RelatLancExcluidos(filtro);
        }

        /// <summary>
        /// idContas and idCentros are forwarded as arrays. They are not checked for null or empty
        /// at this layer.
        /// </summary>
        public DataTable RelatBalancete(DateTime dataInicial, DateTime dataFinal, long[] idContas, long[] idCentros, string filtro, string campoFiltroData)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.RelatBalancete(dataInicial, dataFinal, idContas, idCentros, filtro, campoFiltroData);
        }

        /// <summary>
        /// Single-column balance sheet. It fetches rows from the DAL, writes the header, then an
        /// ENTRADAS section for rows whose Movimentacao is "R", a SAÍDAS section for "D", and a
        /// result line, and finally opens the file. Rows with any other Movimentacao are ignored.
        /// The outline numbers depend on the order in which the rows arrive, so each child row must
        /// come after its parent.
        /// </summary>
        public void BalancetePorGrupoFinanceiro(string subtitulo, DateTime dataInicial, DateTime dataFinal, long[] idContas, long[] idCentros, string filtro, string campoFiltroData)
        {
            DALLancamentos dalL = new DALLancamentos();
            List<DadosBalancetePorGrupo> lstBal = dalL.BalancetePorGrupoFinanceiro(dataInicial, dataFinal, idContas, idCentros, filtro, campoFiltroData);
            // maxNivel sizes the per-depth counters. Max needs at least one row, so an empty list
            // from the DAL throws InvalidOperationException here, before any file is written.
            int maxNivel = lstBal.Max(x => x.Nivel);
            // niveis[k] counts the rows printed so far at depth k+1 under the current parent. The
            // array is recreated between the two sections.
            int[] niveis = new int[maxNivel];
            decimal valorTotL; valorTotL = 0;
            decimal valorTotD; valorTotD = 0;
            // tmnho and sPadding are overwritten before use in every printed row with Nivel of 2
            // or more, so these initial values never reach the page.
            int tmnho = 16;
            string sPadding = string.Empty;
            // Passing false means overwrite, so each run replaces balancete.html in the startup
            // folder. StreamWriter's default UTF-8 encoding matches the charset declared in the
            // meta tag.
            StreamWriter streamWriter = new StreamWriter(Application.StartupPath + "\\balancete.html", false);
            streamWriter.WriteLine("<html>");
            streamWriter.WriteLine("\t<head>");
            streamWriter.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            streamWriter.WriteLine("\t\t<title>GENOMA " + DateTime.Today.Year.ToString() + " - Balancete</title>");
            streamWriter.WriteLine("\t</head>");
            streamWriter.WriteLine("\t<body>");
            // Util.CabecalhoHTML writes into the same stream, so its output lands between <body>
            // and the report title.
            Util.CabecalhoHTML(streamWriter);
            streamWriter.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>BALANCETE</font><br>");
            streamWriter.WriteLine("          <font face='Calibri' style='font-size:20px'>Período entre " + dataInicial.ToShortDateString() + " e " + dataFinal.ToShortDateString() + "</font><br>");
            if (!string.IsNullOrEmpty(subtitulo))
                streamWriter.WriteLine("          <font face='Calibri' style='font-size:16px'>Centro de Custo: " + subtitulo + "</font><br>");
            // The generation stamp comes from DALGeral.DataHoraServidor, while the footer further
            // down uses the local DateTime.Now. The user name goes through
            // Converter.toPrimeiraMaiuscula.
            streamWriter.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");
            streamWriter.WriteLine("\t\t<div style='position:static'>");
            // The 769px table width equals the two column widths, 669 + 100.
            streamWriter.WriteLine("\t\t\t<table style='border:2px solid black; width:769px; border-collapse:collapse'>");
            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:18px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='669'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>GRUPOS FINANCEIROS</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:18px; border-bottom:2px solid black; background:#A9A9A9;' align='Center' width='100'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TOTAL&nbsp;R$</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t</tr>");

            // The ENTRADAS total sums Valor over level-1 "R" rows only, so deeper rows do not
            // contribute. Level-1 rows that are not printed, those with zero or negative values,
            // are still included. Example: level-1 values 500 and -20 plus a level-2 value of 300
            // give 480.
            valorTotL = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Valor);
            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:17px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='669'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.&nbsp;ENTRADAS</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:17px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + valorTotL.ToString("N2") + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t</tr>");

            // Every row is visited once, but only receipts with a positive Valor are printed.
            // Skipped rows leave the counters untouched, so the printed numbering has no gaps.
            foreach (DadosBalancetePorGrupo r in lstBal)
            {
                if (r.Movimentacao == "R" && r.Valor > 0)
                {
                    // A level-1 row takes the next top-level number and clears all deeper
                    // counters, so the first child under it restarts at 1.
                    if (r.Nivel == 1)
                    {
                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:16px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='669'>");
                        // The pre-increment runs inside the string build, so niveis[0] is advanced
                        // before it is printed: the first level-1 row reads "1.1.".
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1." + ++niveis[0] + ".&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:16px; background:#EBEBEB;' align='Right' width='100'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + r.Valor.ToString("N2") + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t</tr>");

                        // The loop starts at 1 to keep niveis[0]; every deeper counter goes back
                        // to 0.
                        for (int i = 1; i < maxNivel; i++)
                            niveis[i] = 0;
                    }
                    else
                    {
                        // The outline number is the section prefix plus one counter per depth.
                        // Only the row's own depth is bumped and deeper depths are zeroed. Trace
                        // with rows A(1), B(2), C(2), D(3): A prints "1.1.", B "1.1.1.", C
                        // "1.1.2." and D "1.1.2.1.".
                        string sNivel = "1.";

                        for (int i = 0; i < r.Nivel; i++)
                        {
                            if (i == r.Nivel - 1)
                            {
                                // Only the last depth is incremented. Ancestor counters keep the
                                // values set when their own rows were printed, which is what makes
                                // the prefix match the parent.
                                niveis[i]++;
                                // Zeroing deeper counters makes the children of a later sibling
                                // restart at 1 instead of continuing an earlier branch's count.
                                for (int j = i + 1; j < maxNivel; j++)
                                    niveis[j] = 0;
                            }

                            sNivel += niveis[i].ToString() + ".";
                        }

                        // sPadding holds a background style, not a padding: a pale grey for levels
                        // 2 and 3 and no background from level 4 down.
                        if (r.Nivel == 2) sPadding = " background:#F5F5F5;";
                        if (r.Nivel == 3) sPadding = " background:#FAFAFA;";
                        if (r.Nivel > 3) sPadding = string.Empty;

                        // The font shrinks one pixel per level and stops at 13: level 2 gets 15px,
                        // level 3 14px, and level 4 and deeper 13px.
                        tmnho = 17 - r.Nivel;
                        if (tmnho < 13) tmnho = 13;

                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        // Left padding grows 30px per level from a 50px base, so level 2 is
                        // indented 80px and level 3 110px.
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + ((r.Nivel - 1) * 30)).ToString() + "px; font-size:" + tmnho.ToString() + "px; border-right:1px solid black;" + sPadding + " border-top:1px dashed black;' align='Left' width='669'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + sNivel + "&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho.ToString() + "px; border-top:1px dashed black;" + sPadding + " ' align='Right' width='100'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + r.Valor.ToString("N2") + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t</tr>");
                    }
                }
            }

            // Same rule as ENTRADAS: only level-1 "D" rows are summed, whether or not they are
            // printed.
            valorTotD = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Valor);
            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:17px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='669'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2.&nbsp;SAÍDAS</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:17px; border-top:2px solid black; background:#DCDCDC;' align='Right' width='100'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + valorTotD.ToString("N2") + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t</tr>");

            // A new zeroed array restarts the numbering, so the first expense group reads "2.1."
            // however many receipt groups came before.
            niveis = new int[maxNivel];

            // This loop mirrors the ENTRADAS loop with "D" rows and the "2." prefix. A layout or
            // numbering change has to be made in both loops to keep the sections alike.
            foreach (DadosBalancetePorGrupo r in lstBal)
            {
                if (r.Movimentacao == "D" && r.Valor > 0)
                {
                    if (r.Nivel == 1)
                    {
                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:16px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='669'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2." + ++niveis[0] + ".&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-weight:bold; font-size:16px; background:#EBEBEB;' align='Right' width='100'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + r.Valor.ToString("N2") + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t</tr>");

                        for (int i = 1; i < maxNivel; i++)
                            niveis[i] = 0;
                    }
                    else
                    {
                        string sNivel = "2.";
                        for (int i = 0; i < r.Nivel; i++)
                        {
                            if (i == r.Nivel - 1)
                            {
                                niveis[i]++;
                                for (int j = i + 1; j < maxNivel; j++)
                                    niveis[j] = 0;
                            }
                            sNivel += niveis[i].ToString() + ".";
                        }

                        if (r.Nivel == 2) sPadding = " background:#F5F5F5;";
                        if (r.Nivel == 3) sPadding = " background:#FAFAFA;";
                        if (r.Nivel > 3) sPadding = string.Empty;

                        tmnho = 17 - r.Nivel;
                        if (tmnho < 13) tmnho = 13;


                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + ((r.Nivel - 1) * 30)).ToString() + "px; font-size:" + tmnho.ToString() + "px; border-right:1px solid black;" + sPadding + " border-top:1px dashed black;' align='Left' width='669'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + sNivel + "&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho.ToString() + "px; border-top:1px dashed black;" + sPadding + " ' align='Right' width='100'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + r.Valor.ToString("N2") + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        streamWriter.WriteLine("\t\t\t\t</tr>");
                    }
                }
            }

            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:18px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='669'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RESULTADO (ENTRADAS - SAÍDAS)</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:18px; border-top:2px solid black;' align='Right' width='100'>");
            // The result is the ENTRADAS header total minus the SAÍDAS header total, for example
            // 480 - 300 = 180,00. A negative result is printed with its minus sign and no colour
            // change in this overload.
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotL - valorTotD).ToString("N2") + "</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            streamWriter.WriteLine("\t\t\t\t</tr>");

            streamWriter.WriteLine("\t\t\t</table>");
            streamWriter.WriteLine("\t\t</div>");
            streamWriter.WriteLine("\t\t<br>");
            streamWriter.WriteLine("\t\t<hr>");
            // The footer uses Util.EmitentePadrao.Apelido and the local clock.
            streamWriter.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>"
                + Util.EmitentePadrao.Apelido + " - "
                + DateTime.Now.ToLongDateString() + " "
                + DateTime.Now.ToLongTimeString() + "</font>");
            streamWriter.WriteLine("\t</body>");
            streamWriter.WriteLine("</html>");
            // Close flushes the buffered HTML. The file has to be complete before Abrir.HTML
            // receives its path.
            streamWriter.Close();

            // Opens the same path that was written above.
            Abrir.HTML(Application.StartupPath + "\\balancete.html");
        }

        /// <summary>
        /// Monthly balance sheet: one column per month from mesIni to mesFim, plus a TOTAL column
        /// when more than one month is shown. With previsao, every month and the total become three
        /// columns: realised, planned and difference. Unlike the single-period overload, rows are
        /// printed whatever their value, and zero amounts appear as empty cells. Receipts use blue
        /// shades and expenses red shades.
        /// </summary>
        public void BalancetePorGrupoFinanceiro(string subtitulo, int ano, int mesIni, int mesFim, string CodigoGF, string TipoGF, long[] idContas, long[] idCentros, string campoFiltro, bool previsao)
        {
            DALLancamentos dalL = new DALLancamentos();
            // CodigoGF, TipoGF, campoFiltro and previsao are passed straight to the DAL. previsao
            // also switches on the extra columns below.
            List<DadosBalancetePorGrupoAnual> lstBal = dalL.BalancetePorGrupoFinanceiro(ano, mesIni, mesFim, CodigoGF, TipoGF, idContas, idCentros, campoFiltro, previsao);
            DALGeral.AtualizarLogoTipo();
            // As in the other overload, an empty list makes Max throw before the HTML file is
            // opened.
            int maxNivel = lstBal.Max(x => x.Nivel);
            int[] niveis = new int[maxNivel];
            // Month labels are indexed 0 to 11. "MARCO" is swapped for "MARÇO" when the header is
            // written.
            string[] mes = new string[] { "JANEIRO", "FEVEREIRO", "MARCO", "ABRIL", "MAIO", "JUNHO", "JULHO", "AGOSTO", "SETEMBRO", "OUTUBRO", "NOVEMBRO", "DEZEMBRO" };
            string[] mPrev = new string[] { "PF01", "PF02", "PF03", "PF04", "PF05", "PF06", "PF07", "PF08", "PF09", "PF10", "PF11", "PF12" };
            // Per-month section totals, with index 0 for January and 11 for December. valorTot*
            // hold realised values, pValorTot* planned values and dValorTot* differences; the L
            // arrays are for receipts and the D arrays for expenses.
            decimal[] valorTotL = new decimal[12];
            decimal[] pValorTotL = new decimal[12];
            decimal[] dValorTotL = new decimal[12];
            decimal[] valorTotD = new decimal[12];
            decimal[] pValorTotD = new decimal[12];
            decimal[] dValorTotD = new decimal[12];
            // The table width is 400px for the group column plus 85px per data column. The number
            // of months is mesFim - mesIni + 1, and mC adds one more column for TOTAL when several
            // months are shown. January to December with previsao gives (12 - 1 + 2) * 3 * 85 +
            // 400 = 3715px; a single month without previsao gives 485px.
            int tmnho = 400;
            int nCol = previsao ? 3 : 1;
            int mC = mesIni != mesFim ? 2 : 1;
            tmnho += ((mesFim - mesIni + mC) * nCol) * 85;
            string gTamnho = tmnho.ToString();
            int tmnho2 = 15;
            string sPadding = string.Empty;
            StreamWriter streamWriter = new StreamWriter(Application.StartupPath + "\\balancete.html", false);
            streamWriter.WriteLine("<html>");
            streamWriter.WriteLine("\t<head>");
            streamWriter.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            streamWriter.WriteLine("\t\t<title>GENOMA " + DateTime.Today.Year.ToString() + " - Balancete</title>");
            streamWriter.WriteLine("\t</head>");
            streamWriter.WriteLine("\t<body>");
            Util.CabecalhoHTML(streamWriter);
            streamWriter.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>BALANCETE ANUAL</font><br>");
            streamWriter.WriteLine("          <font face='Calibri' style='font-size:20px'>Referente ao ano de " + ano.ToString() + "</font><br>");
            if (!string.IsNullOrEmpty(subtitulo))
                streamWriter.WriteLine("          <font face='Calibri' style='font-size:16px'>Centro de Custo: " + subtitulo + "</font><br>");
            streamWriter.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome) + "</font><br><br>");
            streamWriter.WriteLine("\t\t<div style='position:static'>");
            streamWriter.WriteLine("\t\t\t<table style='border:2px solid black; width:" + gTamnho + "px; border-collapse:collapse'>");
            streamWriter.WriteLine("\t\t\t\t<tr>");
            // With previsao, the group-name cell spans both header rows, so the second row only
            // holds the Realizado/Previsto/Diferença labels.
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; border-right:1px solid black; background:#A9A9A9;' " + (previsao ? "rowspan='2'" : "") + " align='Left' width='400'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>GRUPOS FINANCEIROS</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            // Header and section-total loops use zero-based indexes mesIni - 1 to mesFim - 1 into
            // mes and the total arrays. The per-row loops further down pass month numbers mesIni
            // to mesFim to ValorMes and PrevisaoMes instead.
            for (int i = mesIni - 1; i < mesFim; i++)
            {
                // colspan 3 places each month label over its three sub-columns when previsao is
                // on.
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' " + (previsao ? "colspan='3'" : "") + " align='Center' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (mes[i] == "MARCO" ? "MARÇO" : mes[i]) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
            }
            // TOTAL appears only when the range covers more than one month; for a single month it
            // would repeat that month's column.
            if (mesIni != mesFim)
            {
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' " + (previsao ? "colspan='3'" : "") + " align='Center' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>TOTAL</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
            }
            streamWriter.WriteLine("\t\t\t\t</tr>");

            // Second header row, only with previsao: three labels per month, plus three under
            // TOTAL when it exists. This gives the same column count as the width formula above.
            if (previsao)
            {
                streamWriter.WriteLine("\t\t\t\t<tr>");
                for (int i = mesIni - 1; i < mesFim; i++)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Realizado</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Previsto</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Diferença</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                }
                if (mesIni != mesFim)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Realizado</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Previsto</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-bottom:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Center' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Diferença</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");

                }
                streamWriter.WriteLine("\t\t\t\t</tr>");
            }

            // valorTotD2 and valorTotD2prev are scratch accumulators for the TOTAL column. They
            // serve the ENTRADAS header, then each row, then the SAÍDAS header, then the result
            // line, and every reuse starts from a reset.
            decimal valorTotD2 = 0;
            decimal valorTotD2prev = 0;
            // Monthly ENTRADAS totals sum level-1 "R" rows only. All twelve months are computed,
            // even though only the selected range is printed.
            valorTotL[0] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Janeiro);
            valorTotL[1] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Fevereiro);
            valorTotL[2] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Marco);
            valorTotL[3] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Abril);
            valorTotL[4] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Maio);
            valorTotL[5] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Junho);
            valorTotL[6] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Julho);
            valorTotL[7] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Agosto);
            valorTotL[8] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Setembro);
            valorTotL[9] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Outubro);
            valorTotL[10] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Novembro);
            valorTotL[11] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.Dezembro);

            // Planned totals stay 0 when previsao is off, so the later sums that include them add
            // nothing.
            pValorTotL[0] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf01) : 0;
            pValorTotL[1] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf02) : 0;
            pValorTotL[2] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf03) : 0;
            pValorTotL[3] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf04) : 0;
            pValorTotL[4] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf05) : 0;
            pValorTotL[5] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf06) : 0;
            pValorTotL[6] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf07) : 0;
            pValorTotL[7] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf08) : 0;
            pValorTotL[8] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf09) : 0;
            pValorTotL[9] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf10) : 0;
            pValorTotL[10] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf11) : 0;
            pValorTotL[11] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "R").Sum(y => y.pf12) : 0;
            if (previsao)
                for (int i = 0; i <= 11; i++)
                {
                    // For receipts the difference is realised minus planned: 1.000 received
                    // against 800 planned shows 200,00.
                    dValorTotL[i] = valorTotL[i] - pValorTotL[i];
                }

            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:15px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='400'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1.&nbsp;ENTRADAS</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            // Each printed month also feeds the accumulators, so the header's TOTAL covers only
            // the selected months and not the whole year.
            for (int i = mesIni - 1; i < mesFim; i++)
            {
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='Blue'>" + (valorTotL[i] != 0 ? valorTotL[i].ToString("N2") : string.Empty) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                if (previsao)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (pValorTotL[i] != 0 ? pValorTotL[i].ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (dValorTotL[i] != 0 ? dValorTotL[i].ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                }
                valorTotD2 += valorTotL[i];
                valorTotD2prev += pValorTotL[i];
            }
            if (mesIni != mesFim)
            {
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                // The receipts TOTAL cell is the sum of the printed monthly totals. Its planned
                // and difference cells apply the same rules over that range.
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='DarkBlue'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                if (previsao)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2 - valorTotD2prev) != 0 ? (valorTotD2 - valorTotD2prev).ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                }
            }
            streamWriter.WriteLine("\t\t\t\t</tr>");

            // The accumulators restart at 0 for every receipt row, so each row's TOTAL covers only
            // that row's months.
            foreach (DadosBalancetePorGrupoAnual r in lstBal)
                if (r.Movimentacao == "R")
                {
                    valorTotD2 = 0;
                    valorTotD2prev = 0;

                    // Level-1 rows take their monthly difference from r.Diferenca(i). Sub-level
                    // rows compute ValorMes(i) - PrevisaoMes(i) inline instead.
                    if (r.Nivel == 1)
                    {
                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:14px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='400'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>1." + ++niveis[0] + ".&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");

                        // Here i is a month number from mesIni to mesFim, passed to the row's
                        // ValorMes, PrevisaoMes and Diferenca.
                        for (int i = mesIni; i <= mesFim; i++)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='Blue'>" + (r.ValorMes(i) != 0 ? r.ValorMes(i).ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            valorTotD2 += r.ValorMes(i);

                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.PrevisaoMes(i) != 0 ? r.PrevisaoMes(i).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.Diferenca(i) != 0 ? r.Diferenca(i).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                valorTotD2prev += r.PrevisaoMes(i);
                            }
                        }
                        // The row TOTAL difference for receipts is realised minus planned over the
                        // range, the same sign as the monthly cells.
                        if (mesIni != mesFim)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='DarkBlue'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2 - valorTotD2prev) != 0 ? (valorTotD2 - valorTotD2prev).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                            }
                        }
                        streamWriter.WriteLine("\t\t\t\t</tr>");

                        // Deeper counters go back to 0 so that children of this group restart at
                        // 1.
                        for (int i = 1; i < maxNivel; i++)
                            niveis[i] = 0;
                    }
                    else
                    {
                        // Same numbering as in the single-period overload: the row's own depth is
                        // bumped and deeper depths are cleared.
                        string sNivel = "1.";
                        for (int i = 0; i < r.Nivel; i++)
                        {
                            if (i == r.Nivel - 1)
                            {
                                niveis[i]++;
                                for (int j = i + 1; j < maxNivel; j++)
                                    niveis[j] = 0;
                            }
                            sNivel += niveis[i].ToString() + ".";
                        }

                        if (r.Nivel == 2) sPadding = " background:#F5F5F5;";
                        if (r.Nivel == 3) sPadding = " background:#FAFAFA;";
                        if (r.Nivel > 3) sPadding = string.Empty;

                        // Smaller scale than the other overload: 15px minus the level, with a
                        // floor of 11. Level 2 gets 13px, level 3 12px, and level 4 and deeper
                        // 11px.
                        tmnho2 = 15 - r.Nivel;
                        if (tmnho2 < 11) tmnho2 = 11;

                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + ((r.Nivel - 1) * 30)).ToString() + "px; font-size:" + tmnho2.ToString() + "px; border-right:1px solid black;" + sPadding + " border-top:1px dashed black;' align='Left' width='400'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + sNivel + "&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        for (int i = mesIni; i <= mesFim; i++)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='Blue'>" + (r.ValorMes(i) != 0 ? r.ValorMes(i).ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            valorTotD2 += r.ValorMes(i);
                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.PrevisaoMes(i) != 0 ? r.PrevisaoMes(i).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                // Receipt sub-rows show realised minus planned; 300 realised
                                // against 250 planned shows 50,00.
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.ValorMes(i) - r.PrevisaoMes(i) != 0 ? (r.ValorMes(i) - r.PrevisaoMes(i)).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                valorTotD2prev += r.PrevisaoMes(i);
                            }
                        }
                        if (mesIni != mesFim)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='DarkBlue'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2 - valorTotD2prev) != 0 ? (valorTotD2 - valorTotD2prev).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                            }
                        }
                        streamWriter.WriteLine("\t\t\t\t</tr>");
                    }
                }

            // Expense totals mirror the receipt totals and again use level-1 rows only.
            valorTotD[0] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Janeiro);
            valorTotD[1] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Fevereiro);
            valorTotD[2] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Marco);
            valorTotD[3] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Abril);
            valorTotD[4] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Maio);
            valorTotD[5] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Junho);
            valorTotD[6] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Julho);
            valorTotD[7] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Agosto);
            valorTotD[8] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Setembro);
            valorTotD[9] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Outubro);
            valorTotD[10] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Novembro);
            valorTotD[11] = lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.Dezembro);

            pValorTotD[0] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf01) : 0;
            pValorTotD[1] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf02) : 0;
            pValorTotD[2] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf03) : 0;
            pValorTotD[3] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf04) : 0;
            pValorTotD[4] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf05) : 0;
            pValorTotD[5] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf06) : 0;
            pValorTotD[6] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf07) : 0;
            pValorTotD[7] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf08) : 0;
            pValorTotD[8] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf09) : 0;
            pValorTotD[9] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf10) : 0;
            pValorTotD[10] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf11) : 0;
            pValorTotD[11] = previsao ? lstBal.Where(x => x.Nivel == 1 && x.Movimentacao == "D").Sum(y => y.pf12) : 0;
            if (previsao)
                for (int i = 0; i <= 11; i++)
                {
                    // For expenses the subtraction is reversed to planned minus realised, so
                    // spending under the plan gives a positive figure: 700 planned and 650 spent
                    // shows 50,00.
                    dValorTotD[i] = pValorTotD[i] - valorTotD[i];
                }

            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:15px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='400'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2.&nbsp;SAÍDAS</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            // Reset before the SAÍDAS header row reuses the accumulators that the last receipt row
            // left filled.
            valorTotD2 = 0; valorTotD2prev = 0;
            for (int i = mesIni - 1; i < mesFim; i++)
            {
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='Red'>" + (valorTotD[i] != 0 ? valorTotD[i].ToString("N2") : string.Empty) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                if (previsao)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (pValorTotD[i] != 0 ? pValorTotD[i].ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (dValorTotD[i] != 0 ? dValorTotD[i].ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                }
                valorTotD2 += valorTotD[i];
                valorTotD2prev += pValorTotD[i];
            }
            if (mesIni != mesFim)
            {
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='DarkRed'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                if (previsao)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:15px; border-top:2px solid black; border-right:1px solid black; background:#DCDCDC;' align='Right' width='85'>");
                    // The section TOTAL difference follows the expense rule, planned minus
                    // realised.
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2prev - valorTotD2) != 0 ? (valorTotD2prev - valorTotD2).ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                }
            }
            streamWriter.WriteLine("\t\t\t\t</tr>");

            // New counters, so expense numbering restarts at "2.1.".
            niveis = new int[maxNivel];

            foreach (DadosBalancetePorGrupoAnual r in lstBal)
                if (r.Movimentacao == "D")
                {
                    // Per-row reset, as in the receipts loop.
                    valorTotD2 = 0;
                    valorTotD2prev = 0;

                    if (r.Nivel == 1)
                    {
                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:14px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='400'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>2." + ++niveis[0] + ".&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");

                        for (int i = mesIni; i <= mesFim; i++)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='Red'>" + (r.ValorMes(i) != 0 ? r.ValorMes(i).ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            valorTotD2 += r.ValorMes(i);

                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.PrevisaoMes(i) != 0 ? r.PrevisaoMes(i).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.Diferenca(i) != 0 ? r.Diferenca(i).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                valorTotD2prev += r.PrevisaoMes(i);
                            }
                        }
                        if (mesIni != mesFim)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='DarkRed'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; border-right:1px solid black; font-weight:bold; font-size:14px; background:#EBEBEB;' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2prev - valorTotD2) != 0 ? (valorTotD2prev - valorTotD2).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                            }
                        }
                        streamWriter.WriteLine("\t\t\t\t</tr>");

                        for (int i = 1; i < maxNivel; i++)
                            niveis[i] = 0;
                    }
                    else
                    {
                        string sNivel = "2.";
                        for (int i = 0; i < r.Nivel; i++)
                        {
                            if (i == r.Nivel - 1)
                            {
                                niveis[i]++;
                                for (int j = i + 1; j < maxNivel; j++)
                                    niveis[j] = 0;
                            }
                            sNivel += niveis[i].ToString() + ".";
                        }

                        if (r.Nivel == 2) sPadding = " background:#F5F5F5;";
                        if (r.Nivel == 3) sPadding = " background:#FAFAFA;";
                        if (r.Nivel > 3) sPadding = string.Empty;

                        tmnho2 = 15 - r.Nivel;
                        if (tmnho2 < 11) tmnho2 = 11;


                        streamWriter.WriteLine("\t\t\t\t<tr>");
                        streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px " + (50 + ((r.Nivel - 1) * 30)).ToString() + "px; font-size:" + tmnho2.ToString() + "px; border-right:1px solid black;" + sPadding + " border-top:1px dashed black;' align='Left' width='400'>");
                        streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + sNivel + "&nbsp;" + r.Descricao + "</font>");
                        streamWriter.WriteLine("\t\t\t\t\t</td>");
                        for (int i = mesIni; i <= mesFim; i++)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='Red'>" + (r.ValorMes(i) != 0 ? r.ValorMes(i).ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            valorTotD2 += r.ValorMes(i);
                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.PrevisaoMes(i) != 0 ? r.PrevisaoMes(i).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                // Expense sub-rows compute planned minus realised inline, matching
                                // the sign of the expense totals.
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (r.PrevisaoMes(i) - r.ValorMes(i) != 0 ? (r.PrevisaoMes(i) - r.ValorMes(i)).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                valorTotD2prev += r.PrevisaoMes(i);
                            }
                        }
                        if (mesIni != mesFim)
                        {
                            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='DarkRed'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                            streamWriter.WriteLine("\t\t\t\t\t</td>");
                            if (previsao)
                            {
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-size:" + tmnho2.ToString() + "px; border-top:1px dashed black; border-right:1px solid black;" + sPadding + " ' align='Right' width='85'>");
                                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2prev - valorTotD2) != 0 ? (valorTotD2prev - valorTotD2).ToString("N2") : string.Empty) + "</font>");
                                streamWriter.WriteLine("\t\t\t\t\t</td>");
                            }
                        }
                        streamWriter.WriteLine("\t\t\t\t</tr>");
                    }
                }

            streamWriter.WriteLine("\t\t\t\t<tr>");
            streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black; background:#A9A9A9;' align='Left' width='400'>");
            streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RESULTADO (ENTRADAS - SAÍDAS)</font>");
            streamWriter.WriteLine("\t\t\t\t\t</td>");
            valorTotD2 = 0; valorTotD2prev = 0;
            // The monthly result is the receipts total minus the expenses total for that month. It
            // is shown in red when negative and in blue otherwise.
            for (int i = mesIni - 1; i < mesFim; i++)
            {
                decimal v = valorTotL[i] - valorTotD[i];
                string cor = v < 0 ? "Red" : "Blue";

                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='" + cor + "'>" + (v != 0 ? v.ToString("N2") : string.Empty) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                valorTotD2 += v;
                if (previsao)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                    // The planned result is planned receipts minus planned expenses.
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((pValorTotL[i] - pValorTotD[i]) != 0 ? (pValorTotL[i] - pValorTotD[i]).ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                    // The result difference adds both section differences, which equals the
                    // realised result minus the planned result. Example: receipts 100 against 80
                    // planned give +20, and expenses 50 against 70 planned give +20, so the
                    // difference is 40. Realised 50 minus planned 10 is also 40.
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((dValorTotL[i] + dValorTotD[i]) != 0 ? (dValorTotL[i] + dValorTotD[i]).ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    valorTotD2prev += (pValorTotL[i] - pValorTotD[i]);
                }
            }
            // The result TOTAL uses the darker colour shades. Its difference is the realised total
            // minus the planned total, consistent with the monthly cells.
            if (mesIni != mesFim)
            {
                string cor = valorTotD2 < 0 ? "DarkRed" : "DarkBlue";
                streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'; color='" + cor + "'>" + (valorTotD2 != 0 ? valorTotD2.ToString("N2") : string.Empty) + "</font>");
                streamWriter.WriteLine("\t\t\t\t\t</td>");
                if (previsao)
                {
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + (valorTotD2prev != 0 ? valorTotD2prev.ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                    streamWriter.WriteLine("\t\t\t\t\t<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:16px; border-top:2px solid black; border-right:1px solid black;' align='Right' width='85'>");
                    streamWriter.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ((valorTotD2 - valorTotD2prev) != 0 ? (valorTotD2 - valorTotD2prev).ToString("N2") : string.Empty) + "</font>");
                    streamWriter.WriteLine("\t\t\t\t\t</td>");
                }
            }
            streamWriter.WriteLine("\t\t\t\t</tr>");

            streamWriter.WriteLine("\t\t\t</table>");
            streamWriter.WriteLine("\t\t</div>");
            streamWriter.WriteLine("\t\t<br>");
            streamWriter.WriteLine("\t\t<hr>");
            streamWriter.WriteLine("\t\t<font face='Calibri' style='font-size:10px'>"
                + Util.EmitentePadrao.Apelido + " - "
                + DateTime.Now.ToLongDateString() + " "
                + DateTime.Now.ToLongTimeString() + "</font>");
            streamWriter.WriteLine("\t</body>");
            streamWriter.WriteLine("</html>");
            // Close flushes the file before Abrir.HTML opens it.
            streamWriter.Close();

            Abrir.HTML(Application.StartupPath + "\\balancete.html");
        }

        /// <summary>
        /// Returns the entries the DAL links to idLancamento.
        /// </summary>
        public List<Lancamentos> ListarVinculados(long idLancamento)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.ListarVinculados(idLancamento);
        }

        /// <summary>
        /// Fiscal-document lookups return either a typed list or a DataTable, depending on the DAL
        /// method used.
        /// </summary>
        public List<Lancamentos> ListarLancamentosDFiscais(long idDFiscal)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.ListarLancamentosDFiscais(idDFiscal);
        }

        public DataTable ListarLancamentosDFiscaisTransp(long idDFiscalTransp)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.ListarLancamentosDFiscaisTransp(idDFiscalTransp);
        }

        public DataTable ListarLancamentosDFiscaisEnergia(long idDFiscalEnergia)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.ListarLancamentosDFiscaisEnergia(idDFiscalEnergia);
        }

        public DataTable ListarLancamentosDFiscaisTele(long idDFiscalTele)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.ListarLancamentosDFiscaisTele(idDFiscalTele);
        }

        /// <summary>
        /// Converts an entry into a title after four checks, in order: the entry must have a
        /// financial group (entries without one are treated as transfers), a person, no U flag, and
        /// no existing title link. Any exception, whether from these checks or from the DAL, is
        /// rethrown as a new Exception carrying only the original message.
        /// </summary>
        public long LancamentoToTitulo(long idLancamento)
        {
            try
            {
                Lancamentos l = Exibir(idLancamento);

                // A group id of 0 or below is read as a transfer, and the conversion is refused.
                if (!(l.idGFinanceiro > 0))
                    throw new Exception("Este lançamento é proveniente de uma transferência e portanto,\nnão pode ser convertido em título.");

                // A person is required; the message asks the user to edit the entry first.
                if (!(l.idPessoa > 0))
                    throw new Exception("É necessário alterar o lançamento e selecionar uma pessoa para o mesmo.");

                if (l.U)
                    throw new Exception("Este lançamento faz parte de uma unificação e portanto,\nnão pode ser convertido em título.");

                if (l.idTitulo > 0)
                    throw new Exception("Este lançamento já está vinculado a um título.");

                DALLancamentos dalL = new DALLancamentos();
                return dalL.LancamentoToTitulo(idLancamento);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// A current user whose idPessoa is not positive is refused before the DAL is touched. Both
        /// this method and MoverLancamento use the same rule and message.
        /// </summary>
        public void ConverterEmTransferencia(List<long> idsLancamentos, long idConta, Enums.TipoTransacao tipo)
        {
            if (!(Util.UsuarioAtual.idPessoa > 0))
            {
                throw new Exception("Usuário Suporte não tem permissão para mover lançamentos.");
            }

            DALLancamentos dalL = new DALLancamentos();
            dalL.ConverterEmTransferencia(idsLancamentos, idConta, tipo);
        }

        /// <summary>
        /// Same permission rule as ConverterEmTransferencia, then the listed ids are moved to
        /// idConta by the DAL.
        /// </summary>
        public void MoverLancamento(List<long> idsLancamentos, long idConta)
        {
            if (!(Util.UsuarioAtual.idPessoa > 0))
            {
                throw new Exception("Usuário Suporte não tem permissão para mover lançamentos.");
            }

            DALLancamentos dalL = new DALLancamentos();
            dalL.MoverLancamento(idsLancamentos, idConta);
        }

        /// <summary>
        /// Passes the fiscal document to the DAL; no checks here.
        /// </summary>
        public void FaturaToDFiscal(DocumentosFiscais documentoFiscal)
        {
            DALLancamentos dalL = new DALLancamentos();
            dalL.FaturaToDFiscal(documentoFiscal);
        }

        public Lancamentos ExibirPorTitulo(long idTitulo)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.ExibirPorTitulo(idTitulo);
        }

        /// <summary>
        /// vinculado defaults to false and is forwarded to the DAL. LancamentoToTitulo and Recibo
        /// call this with the default.
        /// </summary>
        public Lancamentos Exibir(long idLancamento, bool vinculado = false)
        {
            DALLancamentos dalL = new DALLancamentos();
            return dalL.Exibir(idLancamento, vinculado);
        }

        /// <summary>
        /// Chooses the routine from the model code: 90, 91 and 92 each have their own routine, any
        /// other value of 0 or more uses the Bematech-named routine, and a negative value uses the
        /// generic MatrixReporter one. Model 5 goes to the Bematech-named routine, and -1 goes to
        /// the generic routine.
        /// </summary>
        public void ImprimirMiniImpressora_SangriaSuprimento(Lancamentos L, int ModeloMiniImpressora)
        {
            if (ModeloMiniImpressora == 90) ImprimirMiniImpressora_SangriaSuprimento_EpsonTMT20(L);
            else if (ModeloMiniImpressora == 91) ImprimirMiniImpressora_SangriaSuprimento_Elgin(L);
            else if (ModeloMiniImpressora == 92) ImprimirMiniImpressora_SangriaSuprimento_JetWayJP800(L);
            else if (ModeloMiniImpressora > -1) ImprimirMiniImpressora_SangriaSuprimento_Bematech(L);
            else ImprimirMiniImpressora_SangriaSuprimento_Outras(L);
        }

        /// <summary>
        /// Builds the voucher as tag-delimited text and sends it through InterfaceEpson over USB.
        /// The title depends on the group: for Movimentacao "N" it follows L.EntradaTransf (true
        /// gives SUPRIMENTO), otherwise "R" gives SUPRIMENTO and any other value gives SANGRIA.
        /// </summary>
        private void ImprimirMiniImpressora_SangriaSuprimento_EpsonTMT20(Lancamentos L)
        {
            BLLGFinanceiros gf = new BLLGFinanceiros();
            GFinanceiros GF = gf.Exibir(L.idGFinanceiro);
            int CaractSobrando;
            System.Text.StringBuilder strB = new System.Text.StringBuilder();
            string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
            // Accents are removed and the operator name is cut to 45 characters.
            if (Operador.Length > 45) Operador = Operador.Substring(0, 45);

            //Cabeçalho
            strB.Append("<ce><b>" + Util.EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
            strB.Append("<ce><c>" + Util.EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
            strB.Append("<ce><c>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro + "</c></ce>\n");
            strB.Append("<ce><c>" + Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone + "</c></ce>\n");
            // Separators are 64 characters wide, and the EMISSAO line below is padded to the same
            // width.
            strB.Append("<c>" + new string('=', 64) + "</c>\n");

            //Comprovante de Sangria/Suprimento
            if (GF.Movimentacao == "N")
                strB.Append("<ce><e><b>" + (L.EntradaTransf ? "S U P R I M E N T O" : "S A N G R I A") + "</b></e></ce>\n");
            else
                strB.Append("<ce><e><b>" + (GF.Movimentacao == "R" ? "S U P R I M E N T O" : "S A N G R I A") + "</b></e></ce>\n");
            strB.Append("<c>" + new string('=', 64) + "</c>\n");

            //Dados
            CaractSobrando = 19 - L.idCaixa.ToString().Length;
            // The width adds up to 64: 12 characters of "   EMISSAO: ", 19 assumed for the date
            // text, 19 minus the number of idCaixa digits in spaces, 14 for "CAIXA NUMERO: ", then
            // the digits. idCaixa 7 gets 18 spaces.
            strB.Append("<c>   EMISSAO: " + L.DataLancamento.ToString("G") + new string(' ', CaractSobrando) + "CAIXA NUMERO: <b>" + L.idCaixa.ToString() + "</b></c>\n");
            strB.Append("<c>     GRUPO: " + GF.Descricao + "</c>\n");
            strB.Append("<c>     VALOR: " + L.Valor.ToString("C2") + "</c>\n");
            strB.Append("<c>" + new string('-', 64) + "</c>\n");
            strB.Append("<c>" + L.Historico + "</c>\n");
            strB.Append("<c>" + new string('-', 64) + "</c>\n");

            //Rodapé
            strB.Append("<c>" + new string('=', 64) + "</c>\n");
            strB.Append("<c>OPERADOR: " + Operador + "</c>\n");
            strB.Append("<c>DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
            strB.Append("<c>" + new string('=', 64) + "</c>\n");

            try
            {
                // Three blank lines feed the paper before the cut tag.
                strB.Append("\n\n\n<gui></gui>");//gui é o corte

                //Executa o ESCPOS
                int iRetorno = InterfaceEpson.IniciaPorta("USB");
                // Text is sent only when IniciaPorta returned 1. FechaPorta runs in either case.
                if (iRetorno == 1) InterfaceEpson.ImprimeTextoTag(strB.ToString());
                InterfaceEpson.FechaPorta();
            }
            catch (Exception ex)
            {
                // The error is shown, not rethrown, so the caller cannot tell whether the voucher
                // printed. The group lookup and text building run before the try, so failures
                // there still propagate.
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens a USB connection trying three model names in turn, then prints line by line with
        /// ImpressaoTexto and AvancaPapel and ends with Corte. Everything, including the group
        /// lookup, is inside the try, and the finally block closes the connection even after an
        /// error.
        /// </summary>
        private void ImprimirMiniImpressora_SangriaSuprimento_Elgin(Lancamentos L)
        {
            try
            {
                BLLGFinanceiros gf = new BLLGFinanceiros();
                GFinanceiros GF = gf.Exibir(L.idGFinanceiro);
                int CaractSobrando;



                //Conecta
                int aConectar = FuncoesElgin.AbreConexaoImpressora(1, "i9", "USB", 0);
                // A non-zero return counts as failure, and the next model name is tried. The last
                // attempt's result is then overwritten by InicializaImpressora's return value and
                // not checked.
                if (aConectar != 0) aConectar = FuncoesElgin.AbreConexaoImpressora(1, "i7", "USB", 0);
                if (aConectar != 0) aConectar = FuncoesElgin.AbreConexaoImpressora(1, "i8", "USB", 0);
                aConectar = FuncoesElgin.InicializaImpressora();

                string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
                // The operator name is cut to 45 characters, as in the tag-based routine.
                if (Operador.Length > 45) Operador = Operador.Substring(0, 45);


                //Cabeçalho
                aConectar = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia).ToUpper(), 0, 8, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial).ToUpper(), 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro), 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone), 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                // 64-character separators, matching the column width assumed by the EMISSAO line.
                aConectar = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);

                //Comprovante de Sangria/Suprimento
                if (GF.Movimentacao == "N")
                    aConectar = FuncoesElgin.ImpressaoTexto(L.EntradaTransf ? "S U P R I M E N T O" : "S A N G R I A", 1, 8, 0);
                else
                    aConectar = FuncoesElgin.ImpressaoTexto(GF.Movimentacao == "R" ? "S U P R I M E N T O" : "S A N G R I A", 1, 8, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);

                //Dados
                CaractSobrando = 19 - L.idCaixa.ToString().Length;
                // Same 64-column arithmetic as the tag-based routine, without the bold markup
                // around the caixa number.
                aConectar = FuncoesElgin.ImpressaoTexto("   EMISSAO: " + L.DataLancamento.ToString("G") + new string(' ', CaractSobrando) + "CAIXA NUMERO: " + L.idCaixa.ToString(), 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto("     GRUPO: " + GF.Descricao, 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto("     VALOR: " + L.Valor.ToString("C2"), 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(new string('-', 64), 1, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(L.Historico, 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);

                //Recibo
                aConectar = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto("OPERADOR: " + Operador, 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"), 0, 1, 0);
                aConectar = FuncoesElgin.AvancaPapel(1);
                aConectar = FuncoesElgin.ImpressaoTexto(new string('=', 64), 1, 1, 0);
                // Three line feeds before Corte leave room above the cut.
                aConectar = FuncoesElgin.AvancaPapel(3);
                aConectar = FuncoesElgin.Corte(1);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after success or failure, so the connection is never left open by this
                // routine.
                FuncoesElgin.FechaConexaoImpressora();
            }
        }

        /// <summary>
        /// Builds a MatrixReporter job, placing each line at an increasing row index in column 1
        /// and wrapping text with TermicaNaoFiscalCodigos helpers. The job goes to
        /// Util.Config.CaminhoImpressoraAtendimento. This routine uses fixed widths: 47 characters
        /// for bold text and 56 for condensed lines.
        /// </summary>
        private void ImprimirMiniImpressora_SangriaSuprimento_Outras(Lancamentos L)
        {
            BLLGFinanceiros gf = new BLLGFinanceiros();
            GFinanceiros GF = gf.Exibir(L.idGFinanceiro);
            // Starts at -1 so the first ++selLinha prints at row 0.
            int selLinha = -1;
            int CaractSobrando;
            MatrixReporter.Reporter p = new MatrixReporter.Reporter();

            Auxiliar.TermicaNaoFiscalCodigos comandoTermica = new TermicaNaoFiscalCodigos();
            p.Output = Util.Config.CaminhoImpressoraAtendimento;
            p.StartJob();

            string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
            // The name is cut to 37 characters here, shorter than the 45 used by the 64-column
            // routines.
            if (Operador.Length > 37) Operador = Operador.Substring(0, 37);

            //Cabeçalho
            string str = Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia);
            // Names longer than the bold width are cut to 47 characters instead of wrapping.
            if (str.Length > 47)
                p.PrintText(++selLinha, 1, comandoTermica.Negrito(str.Substring(0, 47)));
            else
                p.PrintText(++selLinha, 1, comandoTermica.Negrito(str));
            str = Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial);
            // The company name, address and phone are each cut to the 56-character condensed
            // width.
            if (str.Length > 56)
                p.PrintText(++selLinha, 1, comandoTermica.Condensado(str.Substring(0, 56)));
            else
                p.PrintText(++selLinha, 1, comandoTermica.Condensado(str));
            str = Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro);
            if (str.Length > 56)
                p.PrintText(++selLinha, 1, comandoTermica.Condensado(str.Substring(0, 56)));
            else
                p.PrintText(++selLinha, 1, comandoTermica.Condensado(str));
            str = Converter.toSemAcento(Util.EmitentePadrao.Fone);
            if (str.Length > 56)
                p.PrintText(++selLinha, 1, comandoTermica.Condensado(str.Substring(0, 56)));
            else
                p.PrintText(++selLinha, 1, comandoTermica.Condensado(str));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(new string('=', 56)));

            //Comprovante de Sangria/Suprimento
            if (GF.Movimentacao == "N")
                p.PrintText(++selLinha, 1, comandoTermica.Negrito(comandoTermica.Centralizar(L.EntradaTransf ? "S U P R I M E N T O" : "S A N G R I A", Auxiliar.tFonte.Expandido, Util.Config.ModeloMiniImpressora)));
            else
                p.PrintText(++selLinha, 1, comandoTermica.Negrito(comandoTermica.Centralizar(GF.Movimentacao == "R" ? "S U P R I M E N T O" : "S A N G R I A", Auxiliar.tFonte.Expandido, Util.Config.ModeloMiniImpressora)));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(new string('=', 56)));

            //Dados
            CaractSobrando = 11 - L.idCaixa.ToString().Length;
            // The width adds up to 56: 12 + 19 + (11 - digits) + 14 + digits, matching the
            // 56-character separators. idCaixa 42 gets 9 spaces.
            p.PrintText(++selLinha, 1, comandoTermica.Condensado("   EMISSAO: " + L.DataLancamento.ToString("G") + new string(' ', CaractSobrando) + "CAIXA NUMERO: " + comandoTermica.Negrito(L.idCaixa.ToString())));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado("     GRUPO: " + GF.Descricao));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado("     VALOR: " + L.Valor.ToString("C2")));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(new string('-', 56)));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(L.Historico));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(new string('-', 56)));

            //Recibo
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(new string('=', 56)));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado("OPERADOR: " + Operador));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
            p.PrintText(++selLinha, 1, comandoTermica.Condensado(new string('=', 56)));
            // The cut command is queued as the last line of the job.
            p.PrintText(++selLinha, 1, comandoTermica.Guilhotina());

            // EndJob closes the job before PrintJob sends it. Only the sending step is inside the
            // try.
            p.EndJob();
            try
            {
                p.PrintJob();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sizes every line from widths reported by TermicaNaoFiscalCodigos, which is built from
        /// the model code and a port: condensed, expanded and normal character counts plus a left
        /// margin. The text goes out through comandoTermica.Imprimir. If that returns false, the
        /// same text is sent again through the BematechNaoFiscal functions on the
        /// CaminhoImpressoraAtendimento path.
        /// </summary>
        private void ImprimirMiniImpressora_SangriaSuprimento_Bematech(Lancamentos L)
        {
            try
            {
                BLLGFinanceiros gf = new BLLGFinanceiros();
                GFinanceiros GF = gf.Exibir(L.idGFinanceiro);
                int CaractSobrando;
                System.Text.StringBuilder strB = new System.Text.StringBuilder();
                // ImpressoraTermicaPorta is used when it has content; a blank or null value falls
                // back to CaminhoImpressoraAtendimento.
                Auxiliar.TermicaNaoFiscalCodigos comandoTermica = new TermicaNaoFiscalCodigos(Util.Config.ModeloMiniImpressora, string.IsNullOrWhiteSpace(Util.Config.ImpressoraTermicaPorta) ? Util.Config.CaminhoImpressoraAtendimento : Util.Config.ImpressoraTermicaPorta);

                int max_cond = comandoTermica.TamanhoCaracteresPagina_Condensado;
                int max_exp = comandoTermica.TamanhoCaracteresPagina_Expandido;
                int max_norm = comandoTermica.TamanhoCaracteresPagina_Normal;
                string margem = comandoTermica.MargemInicial;
                // Separator lines are built once, already margined and condensed, and reused
                // throughout the voucher.
                string iguais = margem + comandoTermica.Condensado(new string('=', max_cond));
                string traco = margem + comandoTermica.Condensado(new string('-', max_cond));

                string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
                string oper = "OPERADOR: ";
                // The name is cut so that "OPERADOR: " plus the name fits one condensed line. With
                // max_cond 64, the name keeps at most 54 characters.
                int iL = max_cond - oper.Length;
                if (Operador.Length > iL) Operador = Operador.Substring(0, iL);

                //Cabeçalho
                string str = Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia);
                // The fantasy name is limited to the normal width because it prints bold at normal
                // size. The lines below use the condensed width.
                if (str.Length > max_norm)
                    strB.AppendLine(margem + comandoTermica.Negrito(str.Substring(0, max_norm)));
                else
                    strB.AppendLine(margem + comandoTermica.Negrito(str));
                str = Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial);
                if (str.Length > max_cond)
                    strB.AppendLine(margem + comandoTermica.Condensado(str.Substring(0, max_cond)));
                else
                    strB.AppendLine(margem + comandoTermica.Condensado(str));
                str = Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro);
                if (str.Length > max_cond)
                    strB.AppendLine(margem + comandoTermica.Condensado(str.Substring(0, max_cond)));
                else
                    strB.AppendLine(margem + comandoTermica.Condensado(str));
                str = Converter.toSemAcento(Util.EmitentePadrao.Fone);
                if (str.Length > max_cond)
                    strB.AppendLine(margem + comandoTermica.Condensado(str.Substring(0, max_cond)));
                else
                    strB.AppendLine(margem + comandoTermica.Condensado(str));
                strB.AppendLine(iguais);

                //Comprovante de Sangria/Suprimento
                if (GF.Movimentacao == "N")
                    strB.AppendLine(margem + comandoTermica.Negrito(comandoTermica.Centralizar(L.EntradaTransf ? "S U P R I M E N T O" : "S A N G R I A", Auxiliar.tFonte.Expandido, Util.Config.ModeloMiniImpressora)));
                else
                    strB.AppendLine(margem + comandoTermica.Negrito(comandoTermica.Centralizar(GF.Movimentacao == "R" ? "S U P R I M E N T O" : "S A N G R I A", Auxiliar.tFonte.Expandido, Util.Config.ModeloMiniImpressora)));
                strB.AppendLine(iguais);

                //Dados
                CaractSobrando = max_cond - 12 - 19 - 14 - L.idCaixa.ToString().Length;
                // The spaces fill the condensed width left after "   EMISSAO: " (12), the date
                // text assumed at 19, and "CAIXA NUMERO: " (14), leaving room for the caixa
                // digits. With max_cond 64 and idCaixa 12 this gives 64 - 12 - 19 - 14 - 2 = 17
                // spaces. The number itself is appended separately in bold.
                strB.AppendLine(margem + comandoTermica.Condensado("   EMISSAO: " + L.DataLancamento.ToString("G") + new string(' ', CaractSobrando) + "CAIXA NUMERO: ") + comandoTermica.Negrito(comandoTermica.Condensado(L.idCaixa.ToString())));
                strB.AppendLine(margem + comandoTermica.Condensado("     GRUPO: " + GF.Descricao));
                strB.AppendLine(margem + comandoTermica.Condensado("     VALOR: " + L.Valor.ToString("C2")));
                strB.AppendLine(traco);
                strB.AppendLine(margem + comandoTermica.Condensado(L.Historico));
                strB.AppendLine(traco);

                //Rodapé
                strB.AppendLine(iguais);
                strB.AppendLine(margem + comandoTermica.Condensado(oper + Operador));
                strB.AppendLine(margem + comandoTermica.Condensado("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g")));
                strB.AppendLine(iguais);
                // The cut command closes the text, so both the main path and the fallback path end
                // with it.
                strB.AppendLine(margem + comandoTermica.Guilhotina());

                // The fallback runs only when Imprimir reports false. An exception skips it and
                // goes to the message box instead.
                if (!comandoTermica.Imprimir(strB.ToString()))
                {
                    Auxiliar.BematechNaoFiscal.ConfiguraModeloImpressora(Util.Config.ModeloMiniImpressora);
                    Auxiliar.BematechNaoFiscal.IniciaPorta(Util.Config.CaminhoImpressoraAtendimento);
                    Auxiliar.BematechNaoFiscal.FormataTX(strB.ToString(), 3, 0, 0, 0, 0);
                    Auxiliar.BematechNaoFiscal.FechaPorta();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds the voucher with Vip.Printer.Printer on CaminhoImpressoraAtendimento, switching
        /// alignment and condensed or expanded mode before each block. Nothing is sent until
        /// PartialPaperCut and PrintDocument(1) at the end, and only that final step is guarded.
        /// </summary>
        private void ImprimirMiniImpressora_SangriaSuprimento_JetWayJP800(Lancamentos L)
        {

            BLLGFinanceiros gf = new BLLGFinanceiros();
            GFinanceiros GF = gf.Exibir(L.idGFinanceiro);
            Vip.Printer.Printer prt = new Vip.Printer.Printer(Util.Config.CaminhoImpressoraAtendimento, Vip.Printer.Enums.PrinterType.Epson);
            string Operador = Converter.toSemAcento(Util.UsuarioAtual.Nome);
            if (Operador.Length > 45) Operador = Operador.Substring(0, 45);

            //Cabeçalho
            prt.AlignLeft();
            prt.BoldMode(Util.EmitentePadrao.NomeFantasia.ToUpper());
            // Condensed mode stays on for the header block and is switched off before the expanded
            // title.
            prt.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            prt.WriteLine(Util.EmitentePadrao.RazaoSocial.ToUpper());
            prt.WriteLine(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro);
            prt.WriteLine(Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone);
            prt.WriteLine(new string('=', 64));

            //Comprovante de Sangria/Suprimento
            prt.CondensedMode(Vip.Printer.Enums.PrinterModeState.Off);
            // The title starts from EntradaTransf and is overridden whenever the group's movement
            // is not "N": "R" gives SUPRIMENTO, anything else SANGRIA. The result matches the
            // other routines.
            string Operacao = L.EntradaTransf ? "S U P R I M E N T O" : "S A N G R I A";
            if (GF.Movimentacao != "N")
                Operacao = GF.Movimentacao == "R" ? "S U P R I M E N T O" : "S A N G R I A";
            prt.AlignCenter();
            prt.ExpandedMode(Vip.Printer.Enums.PrinterModeState.On);
            prt.BoldMode(Operacao);
            prt.ExpandedMode(Vip.Printer.Enums.PrinterModeState.Off);
            prt.AlignLeft();
            prt.CondensedMode(Vip.Printer.Enums.PrinterModeState.On);
            prt.WriteLine(new string('=', 64));

            //Dados
            int CaractSobrando = 19 - L.idCaixa.ToString().Length;
            // Same 64-column padding as the tag-based routine.
            prt.WriteLine("   EMISSAO: " + L.DataLancamento.ToString("G") + new string(' ', CaractSobrando) + "CAIXA NUMERO: " + L.idCaixa.ToString());
            prt.WriteLine("     GRUPO: " + GF.Descricao);
            prt.WriteLine("     VALOR: " + L.Valor.ToString("C2"));
            prt.WriteLine(new string('-', 64));
            prt.AlignCenter();
            // The history line is centred, and alignment returns to the left for the footer.
            prt.WriteLine(L.Historico);
            prt.AlignLeft();
            prt.WriteLine(new string('=', 64));

            //Recibo
            prt.WriteLine("OPERADOR: " + Operador);
            prt.WriteLine("DATA E HORA DA IMPRESSAO: " + BLLGeral.DataHoraServidor.ToString("g"));
            prt.WriteLine(new string('=', 64));

            try
            {
                // The cut is queued before PrintDocument, which sends one copy.
                prt.PartialPaperCut();
                prt.PrintDocument(1);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocorreu um erro ao tentar imprimir o comprovante de fechamento de caixa.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.",
                    "Falha na Impressão...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes recibo.html in one of two layouts and opens it. It returns silently when the
        /// entry is not found or has no positive group, so transfers produce no receipt.
        /// </summary>
        public void Recibo(long idLancamento)
        {
            // Runs before the HTML is written, because the page references logotipo.png.
            BLLGeral.AtualizarLogoTipo();
            Lancamentos L = Exibir(idLancamento);

            if (L == null || !(L.idGFinanceiro > 0))
                return;

            BLLPessoas blP = new BLLPessoas();
            // The person is looked up from the entry. When none is found, Util.Config.Consumidor
            // stands in, so P is never null below.
            Pessoas P = blP.Exibir(L.idPessoa);
            if (P == null)
                P = Util.Config.Consumidor;

            // The receipt number is idLancamento divided by 10000 using integer division and
            // printed with an "L" suffix: idLancamento 1234567 gives "123L".
            long iNumerorecibo = idLancamento / 10000;
            // Passing false overwrites any earlier recibo.html in the startup folder.
            StreamWriter streamWriter = new StreamWriter(Application.StartupPath + "\\recibo.html", false);

            // Any group movement other than "D" uses the layout with the company header, where the
            // person is the payer. "D" switches to the layout with the person's header, where the
            // company is the payer.
            if (L.gFinanceiro.Movimentacao != "D")
            {
                streamWriter.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: RECIBO ::.</title>");
                streamWriter.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; }</style></head><center><body>");
                streamWriter.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");
                streamWriter.WriteLine("\t<tr>");
                // The image uses a relative path, so it resolves to logotipo.png next to
                // recibo.html.
                streamWriter.WriteLine("\t\t<td style='width:150px; height:45px' rowspan='4'><img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='143px' height='45px' /></td>");
                streamWriter.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + Util.EmitentePadrao.RazaoSocial + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FFFFFF; background-color: #333333; border:1px solid black' align='center'>Nº do recibo:</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FF0000; border:1px solid black' align='center'>" + iNumerorecibo.ToString() + "L</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + Util.EmitentePadrao.CEP + " - " + Util.EmitentePadrao.Cidade + " - FONE: " + Util.EmitentePadrao.Fone + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:90px;'></td>\t");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");
                streamWriter.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:400px; height:26px; border:1px solid black; background-color: #333333; font-family:Calibri; font-size:30px; font-weight:bold; color: #FFFFFF;' rowspan='2' align='center'>R&nbsp;E&nbsp;C&nbsp;I&nbsp;B&nbsp;O</td>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Data do recebimento</td>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Valor recebido</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                // L.DataLancamento passes through Convert.ToDateTime before formatting as a short
                // date.
                streamWriter.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + Convert.ToDateTime(L.DataLancamento).ToShortDateString() + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + L.Valor.ToString("C2") + "</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<table style='width:800px; height:50px'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t<td style='width:800px; height:45px; font-family:Calibri; font-size:14px; text-align: justify;'>");
                // The person's name and idAuxiliar are written into the HTML as they are, without
                // encoding.
                streamWriter.WriteLine("\t\tRecebemos de <font style='font-weight:bold; font-style: italic;'>" + P.Nome + "</font>, identificação <font style='font-weight:bold; font-style: italic;'>" + P.idAuxiliar.ToString() + "</font>, a importancia de");
                // The amount is written out in words with Converter.toExtenso using real/reais and
                // centavo/centavos, then upper-cased.
                streamWriter.WriteLine("\t\t<font style='font-weight:bold; font-style: italic;'>" + Converter.toExtenso(L.Valor, "real", "reais", "centavo", "centavos", true).ToUpper() + "</font>, referente ao documento <font style='font-weight:bold; font-style: italic;'>" + L.Documento + "</font>.</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='4'>Dados do pagador</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:70px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Identificação</td>");
                // P.Pessoa "F" selects CPF/RG labels; any other value selects CNPJ and Inscrição
                // Estadual.
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + (P.Pessoa == "F" ? "CPF" : "CNPJ") + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + (P.Pessoa == "F" ? "RG" : "Inscrição Estadual") + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:470px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='5'>&nbsp;&nbsp;Endereço de Cobrança</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:70px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + P.idAuxiliar.ToString() + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + P.CPFCNPJ + "</td>");
                // For P.Pessoa "F", OE and OEUF are appended after IE, separated by "/".
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + P.IE + " " + (P.Pessoa == "F" ? P.OE + "/" + P.OEUF : "") + "</td>");
                // When the billing address is null, an empty cell keeps the table columns aligned.
                if (P.EnderecoCobranca != null) streamWriter.WriteLine("\t\t<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'>&nbsp;&nbsp;" + P.EnderecoCobranca.Logradouro + ", " + P.EnderecoCobranca.Numero + " - CEP: " + P.EnderecoCobranca.CEP + "</br>&nbsp;&nbsp;" + P.EnderecoCobranca.Bairro + " - " + P.EnderecoCobranca.Cidade + "/" + P.EnderecoCobranca.idUF + "</td>"); else streamWriter.WriteLine("\t\t<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'></td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='2'>Detalhamento do documento</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Nº interno</td>");
                streamWriter.WriteLine("\t\t<td style='width:700px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Histórico</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + L.idLancamento.ToString() + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:700px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'>&nbsp;&nbsp;" + L.Historico + "</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
                // The place and date line uses the server time in long date format.
                streamWriter.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + Util.EmitentePadrao.Cidade + ", " + BLLGeral.DataHoraServidor.ToLongDateString() + "</td></tr><tr>");
                streamWriter.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");
                streamWriter.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'></td></tr><tr>");
                streamWriter.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>Assinatura do funcionário responsável</td><td style='width:100px'></td></tr><tr>");
                streamWriter.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px; font-style: italic; font-weight: bold;' align='center' valign='top'>" + Util.EmitentePadrao.RazaoSocial + "</td>");
                streamWriter.WriteLine("<td style='width:100px'></td></tr></table><table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");
            }
            else
            {
                // Expense layout: the header shows the person's name and address, and the body
                // names the company and its CNPJ as the payer.
                streamWriter.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' /><title>.:: RECIBO ::.</title>");
                streamWriter.WriteLine("<style type='text/css'>.style1 { font-size: 10px; } .style2 { font-size: 14px; }</style></head><center><body>");
                streamWriter.WriteLine("<table style='width:800px; height:45px; border-collapse: collapse'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold'>" + P.Nome + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FFFFFF; background-color: #333333; border:1px solid black' align='center'>Nº do recibo:</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                // The null-conditional operators let a missing billing address print empty parts
                // instead of throwing.
                streamWriter.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>" + P.EnderecoCobranca?.Logradouro + ", " + P.EnderecoCobranca?.Numero + " - " + P.EnderecoCobranca?.Bairro + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:90px; height:15px; font-family:Calibri; font-size:12px; font-weight:bold; color: #FF0000; border:1px solid black' align='center'>" + iNumerorecibo.ToString() + "L</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:560px; height:15px; font-family:Calibri; font-size:12px'>CEP: " + P.EnderecoCobranca?.CEP + " - " + P.EnderecoCobranca?.Cidade + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:90px;'></td>\t");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<font face='Calibri' style='font-size:8px'>&nbsp;</font><br />");
                streamWriter.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:400px; height:26px; border:1px solid black; background-color: #333333; font-family:Calibri; font-size:30px; font-weight:bold; color: #FFFFFF;' rowspan='2' align='center'>R&nbsp;E&nbsp;C&nbsp;I&nbsp;B&nbsp;O</td>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Data do recebimento</td>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:10px; border-top:1px solid black; border-right:1px solid black; font-family:Calibri; font-weight:bold; background-color:gainsboro' align='center' class='style1'>Valor recebido</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + Convert.ToDateTime(L.DataLancamento).ToShortDateString() + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:200px; height:16px; border-bottom:1px solid black; border-right:1px solid black; font-family:Calibri; font-size:20px; font-weight:bold; background-color:gainsboro' align='center'>" + L.Valor.ToString("C2") + "</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<table style='width:800px; height:50px'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t<td style='width:800px; height:45px; font-family:Calibri; font-size:14px; text-align: justify;'>");
                // The company's name and CNPJ from Util.EmitentePadrao appear as the payer in this
                // layout.
                streamWriter.WriteLine("\t\tRecebemos de <font style='font-weight:bold; font-style: italic;'>" + Util.EmitentePadrao.RazaoSocial + "</font>, CNPJ número <font style='font-weight:bold; font-style: italic;'>" + Util.EmitentePadrao.CNPJ + "</font>, a importancia de");
                streamWriter.WriteLine("\t\t<font style='font-weight:bold; font-style: italic;'>" + Converter.toExtenso(L.Valor, "real", "reais", "centavo", "centavos", true).ToUpper() + "</font>, referente ao documento <font style='font-weight:bold; font-style: italic;'>" + L.Documento + "</font>.</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                streamWriter.WriteLine("\t<tr>");
                // The person block is labelled as the beneficiary here, while the other layout
                // labels it as the payer.
                streamWriter.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='4'>Dados do beneficiado</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:70px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Identificação</td>");
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + (P.Pessoa == "F" ? "CPF" : "CNPJ") + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;" + (P.Pessoa == "F" ? "RG" : "Inscrição Estadual") + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:470px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1' colspan='5'>&nbsp;&nbsp;Endereço de Cobrança</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:70px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + P.idAuxiliar.ToString() + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + P.CPFCNPJ + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:130px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + P.IE + " " + (P.Pessoa == "F" ? P.OE + "/" + P.OEUF : "") + "</td>");
                if (P.EnderecoCobranca != null) streamWriter.WriteLine("\t\t<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'>&nbsp;&nbsp;" + P.EnderecoCobranca.Logradouro + ", " + P.EnderecoCobranca.Numero + " - CEP: " + P.EnderecoCobranca.CEP + "</br>&nbsp;&nbsp;" + P.EnderecoCobranca.Bairro + " - " + P.EnderecoCobranca.Cidade + "/" + P.EnderecoCobranca.idUF + "</td>"); else streamWriter.WriteLine("\t\t<td style='width:470px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'></td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<table style='width:800px; border-collapse:collapse'>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:800px; border:1px solid black; color: #FFFFFF; background-color: #333333; font-family:Calibri; font-size:12px; font-style: italic; font-weight: bold;' colspan='2'>Detalhamento do documento</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:100px; font-family:Calibri; font-weight:bold; border-left:1px solid black; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Nº interno</td>");
                streamWriter.WriteLine("\t\t<td style='width:700px; font-family:Calibri; font-weight:bold; border-right:1px solid black' class='style1'>&nbsp;&nbsp;Histórico</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("\t<tr>");
                streamWriter.WriteLine("\t\t<td style='width:100px; font-family:Calibri; border-left:1px solid black; border-right:1px solid black; border-bottom:1px solid black' align='center' class='style2'>" + L.idLancamento.ToString() + "</td>");
                streamWriter.WriteLine("\t\t<td style='width:700px; font-family:Calibri; border-right:1px solid black; border-bottom:1px solid black' class='style2'>&nbsp;&nbsp;" + L.Historico + "</td>");
                streamWriter.WriteLine("\t</tr>");
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("<font face='Calibri' style='font-size:15px'>&nbsp;</font><br /><table style='width:800px; border-collapse:collapse'><tr>");
                streamWriter.WriteLine("<td style='width:800px; font-family:Calibri; font-size:14px' colspan='3' align='right'>" + Util.EmitentePadrao.Cidade + ", " + BLLGeral.DataHoraServidor.ToLongDateString() + "</td></tr><tr>");
                streamWriter.WriteLine("<td style='width:350px; border-bottom:1px solid black'></td><td style='width:100px'></td>");
                streamWriter.WriteLine("<td style='width:350px; font-family:Calibri; font-size:45px; font-weight:bold; color: #999999;' align='center' rowspan='3'></td></tr><tr>");
                // The person signs this layout, so the person's name and CPF/CNPJ sit under the
                // signature line.
                streamWriter.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px; font-style: italic; font-weight: bold;' align='center' valign='top'>" + P.Nome + "</td><td style='width:100px'></td></tr><tr>");
                streamWriter.WriteLine("<td style='width:350px; font-family:Calibri; font-size:14px' align='center'>CPF ou CNPJ: " + P.CPFCNPJ + "</td>");
                streamWriter.WriteLine("<td style='width:100px'></td></tr></table><table style='width: 800px; border-collapse: collapse'><tr><td style='width:800px; height:35px; border-bottom:1px dashed black'>&nbsp;</td></tr></table></body></center></html>");
            }
            // Close flushes the file before Abrir.HTML opens it.
            streamWriter.Close();

            Abrir.HTML(Application.StartupPath + "\\recibo.html");
        }
    }
}
