/*
 * Validates financial groups and hands inserts, updates, deletes and lookups to DALGFinanceiros,
 * and writes an HTML report of every group. Validar fills the private Mensagem field, and Incluir
 * and Alterar throw that text when it reports a problem, so the database is reached only with
 * valid input. MudarGFinanceiro and AlterarPrevValor apply their own guards before they reach the
 * data layer. Imprimir reads the full group list once and writes two numbered tree sections, one
 * for rows with Movimentacao "R" and one for "D". It then opens the finished file with the shell's
 * default handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.DAL;
using GENOMA.Modelos;
using System.IO;
using static GENOMA.Modelos.Util;
using Auxiliar;
using GENOMA.DAL;
using System.Diagnostics;

namespace GENOMA.BLL
{
    public class BLLGFinanceiros
    {
        /// <summary>
        /// Holds the text built by the last Validar call; Incluir and Alterar throw it as the
        /// exception message, so it is read only right after Validar runs.
        /// </summary>
        private string Mensagem;

        /// <summary>
        /// Returns true when the group is invalid, leaving a user-facing message in Mensagem. A
        /// field counts as missing only when it equals the empty string.
        /// </summary>
        private bool Validar(GFinanceiros gfinanceiro)
        {
            Mensagem = string.Empty;
            if (gfinanceiro.Descricao == string.Empty) Mensagem += "Descrição do Grupo#";
            if (gfinanceiro.Movimentacao == string.Empty) Mensagem += "Movimentação#";
            // With both fields missing the text is "Descrição do Grupo#Movimentação#", so the
            // trailing '#' gives three parts: the two names and a final empty string.
            string[] Campos = Mensagem.Split('#');
            Mensagem = string.Empty;
            // Joins the parts. The first sets Mensagem, each later non-empty part adds ", name",
            // and the trailing empty part adds ".". Example: both missing gives "Descrição do
            // Grupo, Movimentação.".
            foreach (string campo in Campos)
            {
                if (Mensagem != string.Empty)
                {
                    if (campo != string.Empty)
                        Mensagem += ", " + campo;
                    else
                        Mensagem += "." + campo;
                }
                else
                {
                    Mensagem = campo;
                }
            }
            // Campos.Length - 1 is the number of missing fields, because of the trailing empty
            // part. Two or more use the plural sentence and one uses the singular sentence. With
            // none, Split("") returns one empty part, so the count is 0 and Mensagem is cleared.
            if ((Campos.Length - 1) > 1) Mensagem += "\nSão obrigatórios os seguintes campos."; else
                if ((Campos.Length - 1) == 1) Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco."; else
                    Mensagem = string.Empty;
            // Checked separately so a negative value is reported even when no field is missing. A
            // blank line separates it from any earlier text.
            if (gfinanceiro.PrevValor < 0)
                Mensagem += (string.IsNullOrEmpty(Mensagem) ? string.Empty : "\n\n") + "Valor mensal previsto não deve ser negativo.";
            // The result is true when any message was produced, meaning "invalid", not "valid".
            return (Mensagem != string.Empty);
        }
        public void Incluir(GFinanceiros gfinanceiro)
        {
            // Validation runs first, and a failure stops the call before any database object is
            // created.
            if (Validar(gfinanceiro))
                throw new Exception(Mensagem);
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            oDALGFinanceiros.Incluir(gfinanceiro);
        }
        public void Alterar(GFinanceiros gfinanceiro)
        {
            // Uses the same rules as Incluir, so an update is rejected for exactly the same
            // inputs.
            if (Validar(gfinanceiro))
                throw new Exception(Mensagem);
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            oDALGFinanceiros.Alterar(gfinanceiro);
        }
        public bool AlterarPrevValor(GFinanceirosH item)
        {
            // Only analytic groups may have their planned value changed. For others it returns
            // false without touching the database; otherwise it returns the data layer's result.
            if (!item.Analitico) return false;
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            return oDALGFinanceiros.AlterarPrevValor(item);
        }
        public void Excluir(long idGFinanceiro)
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            oDALGFinanceiros.Excluir(idGFinanceiro);
        }

        /// <summary>
        /// Writes gfinanceiros.html into the given folder and opens it. Levels are numbered
        /// hierarchically, for example 1.2.1., indented by 30px per level, and shrink in font size
        /// with depth.
        /// </summary>
        public void Imprimir(string caminho)
        {
            try
            {
                DALGeral.AtualizarLogoTipo();
                List<GFinanceiros> lista = new DALGFinanceiros().DadosParaImpressao();
                // The deepest level sets the size of the numbering counters. An empty list makes
                // Max throw, which ends in the catch below.
                int niveis = lista.Max(x => x.Nivel);
                // One counter per level: seq[k] is the running number at level k+1 within the
                // current parent.
                int[] seq = new int[niveis];
                int fs = 13;
                string fundoLinha = string.Empty;
                // The false argument overwrites any previous report in the same folder.
                StreamWriter sw = new StreamWriter(caminho + "\\gfinanceiros.html", false);
                sw.WriteLine("<html>");
                sw.WriteLine("	<head>");
                sw.WriteLine("		<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                sw.WriteLine("		<title>.:: Grupos Financeiros ::.</title>");
                sw.WriteLine("	</head>");
                sw.WriteLine("	<body>");
                sw.WriteLine("		<table style='border-collapse: collapse; border:1px; width:850px'>");
                sw.WriteLine("			<tr>");
                sw.WriteLine("				<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
                // The image paths are relative, so logotipo.png and verificado.gif are looked up
                // beside the written HTML file.
                sw.WriteLine("					<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");
                sw.WriteLine("				</td>");
                sw.WriteLine("				<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='650'>");
                sw.WriteLine("					<font face='Calibri' style='font-size:14px; font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</font><br>");
                sw.WriteLine("					<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + "</font><br>");
                sw.WriteLine("					<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Cidade + "/" + EmitentePadrao.Estado + " - CEP: " + EmitentePadrao.CEP + "</font><br>");
                sw.WriteLine("					<font face='Calibri' style='font-size:12px'>CNPJ: " + EmitentePadrao.CNPJ + " - INSC.EST: " + (EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + "</font><br>");
                sw.WriteLine("					<font face='Calibri' style='font-size:12px'>FONE: " + EmitentePadrao.Fone + " / FAX: " + EmitentePadrao.Fax + " / CELULAR: " + EmitentePadrao.Celular + "</font>");
                sw.WriteLine("				</td>");
                sw.WriteLine("			</tr>");
                sw.WriteLine("		</table>");
                sw.WriteLine("		<hr>");
                sw.WriteLine("          <font face='Calibri' style='font-size:26px; font-weight:bold'>GRUPOS FINANCEIROS</font><br>");
                // The generation time comes from DALGeral.DataHoraServidor, while the footer uses
                // the local machine clock.
                sw.WriteLine("          <font face='Calibri' style='font-size:12px'>Relatório gerado dia " + DALGeral.DataHoraServidor.ToString("G") + " por " + Auxiliar.Converter.toPrimeiraMaiuscula(UsuarioAtual.Nome) + "</font><br><br>");
                sw.WriteLine("		<div style='position:static'>");
                sw.WriteLine("			<table style='border:2px solid black; width:850px; border-collapse:collapse'>");
                sw.WriteLine("				<tr>");
                sw.WriteLine("					<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='650'>");
                sw.WriteLine("						<font face='Calibri'>1.&nbsp;ENTRADAS</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='100'>");
                sw.WriteLine("						<font face='Calibri'>TIPO</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='50'>");
                sw.WriteLine("						<font face='Calibri'>ANALÍTICO</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("					<td style='padding: 2px 4px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='50'>");
                sw.WriteLine("						<font face='Calibri'>PREVISÃO</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("				</tr>");
                // First section: only rows with Movimentacao "R", under the 1. ENTRADAS header.
                // Numbering is correct only if rows arrive with each parent before its children.
                foreach (GFinanceiros gfinanceiro in lista.Where(x => x.Movimentacao == "R"))
                {
                    // Top-level rows increment only seq[0] and use the fixed level-1 styling.
                    if (gfinanceiro.Nivel == 1)
                    {
                        sw.WriteLine("				<tr>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='650'>");
                        sw.WriteLine("						<font face='Calibri'>1." + ++seq[0] + ".&nbsp;" + gfinanceiro.Descricao + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='100'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.TipoFV + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Center' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + (gfinanceiro.Analitico ? "<img src='verificado.gif'>" : " ") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 4px 2px 2px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Right' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.PrevValor.ToString("N2") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("				</tr>");
                    }
                    else
                    {
                        // Builds the number from the counters of every level up to this row's own
                        // level. Example: with seq = [1, 0], a level-2 row bumps seq[1] to 1 and
                        // gets "1.1.1.".
                        string seqGrupo = "1.";
                        for (int n = 0; n < gfinanceiro.Nivel; n++)
                        {
                            if (n == (gfinanceiro.Nivel - 1))
                            {
                                seq[n]++;
                                // Zeroes deeper counters so the next child of this row starts
                                // again at 1.
                                for (int p = n + 1; p < niveis; p++) seq[p] = 0;
                            }
                            seqGrupo += seq[n].ToString() + ".";
                        }
                        // Levels 2 and 3 get progressively lighter backgrounds. Every deeper row
                        // clears it, so a stale value from an earlier row never carries over.
                        if (gfinanceiro.Nivel == 2) fundoLinha = " background:#F5F5F5;";
                        if (gfinanceiro.Nivel == 3) fundoLinha = " background:#FAFAFA;";
                        if (gfinanceiro.Nivel > 3) fundoLinha = string.Empty;
                        // The font shrinks by one pixel per level but never below 10: level 2
                        // gives 11px, level 3 and below give 10px.
                        fs = 13 - gfinanceiro.Nivel;
                        if (fs < 10) fs = 10;
                        sw.WriteLine("				<tr>");
                        // Left padding grows 30px per level beyond the first: level 2 is 80px and
                        // level 3 is 110px.
                        sw.WriteLine("					<td style='padding: 2px 2px 2px " + (50 + ((gfinanceiro.Nivel - 1) * 30)) + "px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Left' width='650'>");
                        sw.WriteLine("						<font face='Calibri'>" + seqGrupo + "&nbsp;" + gfinanceiro.Descricao + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Left' width='100'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.TipoFV + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Center' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + (gfinanceiro.Analitico ? "<img src='verificado.gif'>" : " ") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 4px 2px 2px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Right' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.PrevValor.ToString("N2") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("				</tr>");
                    }
                }
                // Second section header. Rows whose Movimentacao is neither "R" nor "D" appear in
                // neither section.
                sw.WriteLine("				<tr>");
                sw.WriteLine("					<td style='padding: 2px 2px 2px 20px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='769'>");
                sw.WriteLine("						<font face='Calibri'>2.&nbsp;SAÍDAS</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='100'>");
                sw.WriteLine("						<font face='Calibri'>TIPO</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Left' width='50'>");
                sw.WriteLine("						<font face='Calibri'>ANALÍTICO</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("					<td style='padding: 2px 4px 2px 2px; font-weight:bold; font-size:13px; border-top:2px solid black; background:#DCDCDC; border-right:1px solid black;' align='Right' width='50'>");
                sw.WriteLine("						<font face='Calibri'>PREVISÃO</font>");
                sw.WriteLine("					</td>");
                sw.WriteLine("				</tr>");
                // Fresh counters make the second section start again at 2.1. and do not continue
                // from the first section's numbers.
                seq = new int[niveis];
                // Same layout and numbering rules as the first section, with the "2." prefix,
                // applied to rows with Movimentacao "D".
                foreach (GFinanceiros gfinanceiro in lista.Where(x => x.Movimentacao == "D"))
                {
                    if (gfinanceiro.Nivel == 1)
                    {
                        sw.WriteLine("				<tr>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 50px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='650'>");
                        sw.WriteLine("						<font face='Calibri'>2." + ++seq[0] + ".&nbsp;" + gfinanceiro.Descricao + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Left' width='100'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.TipoFV + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Center' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + (gfinanceiro.Analitico ? "<img src='verificado.gif'>" : " ") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 4px 2px 2px; border-top:1px solid black; font-size:12px; border-right:1px solid black; background:#EBEBEB;' align='Right' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.PrevValor.ToString("N2") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("				</tr>");
                    }
                    else
                    {
                        string seqGrupo = "2.";
                        for (int n = 0; n < gfinanceiro.Nivel; n++)
                        {
                            if (n == (gfinanceiro.Nivel - 1))
                            {
                                seq[n]++;
                                for (int p = n + 1; p < niveis; p++) seq[p] = 0;
                            }
                            seqGrupo += seq[n].ToString() + ".";
                        }
                        if (gfinanceiro.Nivel == 2) fundoLinha = " background:#F5F5F5;";
                        if (gfinanceiro.Nivel == 3) fundoLinha = " background:#FAFAFA;";
                        if (gfinanceiro.Nivel > 3) fundoLinha = string.Empty;
                        fs = 13 - gfinanceiro.Nivel;
                        if (fs < 10) fs = 10;
                        sw.WriteLine("				<tr>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px " + (50 + ((gfinanceiro.Nivel - 1) * 30)) + "px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Left' width='650'>");
                        sw.WriteLine("						<font face='Calibri'>" + seqGrupo + "&nbsp;" + gfinanceiro.Descricao + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Left' width='100'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.TipoFV + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 2px 2px 2px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Center' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + (gfinanceiro.Analitico ? "<img src='verificado.gif'>" : " ") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("					<td style='padding: 2px 4px 2px 2px; font-size:" + fs.ToString() + "px; border-right:1px solid black;" + fundoLinha + " border-top:1px dashed black;' align='Right' width='50'>");
                        sw.WriteLine("						<font face='Calibri'>" + gfinanceiro.PrevValor.ToString("N2") + "</font>");
                        sw.WriteLine("					</td>");
                        sw.WriteLine("				</tr>");
                    }
                }
                sw.WriteLine("			</table>");
                sw.WriteLine("		</div>");
                sw.WriteLine("		<br>");
                sw.WriteLine("		<hr>");
                // The footer uses DateTime.Now from the local machine, which can differ from the
                // server time in the header.
                sw.WriteLine("		<font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                sw.WriteLine("	</body>");
                sw.WriteLine("</html>");
                // The writer must be closed before the file is opened, so all buffered HTML is on
                // disk.
                sw.Close();
                // UseShellExecute lets the operating system open the .html file with its default
                // associated program.
                Process process = new Process();
                process.StartInfo = new ProcessStartInfo(caminho + "\\gfinanceiros.html");
                process.StartInfo.UseShellExecute = true;
                process.Start();
            }
            catch (Exception ex)
            {
                // Any failure is rethrown as a plain Exception carrying only the original message,
                // so callers see neither the original type nor its stack trace.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes the flag straight through; the data layer decides what the filter means.
        /// </summary>
        public List<GFinanceiros> ListarGFinanceiro(bool exibir_movimento_n)
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            return oDALGFinanceiros.ListarGFinanceiro(exibir_movimento_n);
        }
        public List<GFinanceiros> RelatGruposDispSubgrupos()
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            return oDALGFinanceiros.RelatGruposDispSubgrupos();
        }
        public List<GFinanceirosH> ListaGFinanceiros()
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            return oDALGFinanceiros.ListaGFinanceiros();
        }
        public GFinanceiros Exibir(long idGFinanceiro)
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            return oDALGFinanceiros.Exibir(idGFinanceiro);
        }
        /// <summary>
        /// The identifiers are taken as object and forwarded unchanged; conversion is left to
        /// DALGFinanceiros.TrocaPosicao.
        /// </summary>
        public void TrocaPosicao(object idGFinanceiro, object idSuperior)
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            oDALGFinanceiros.TrocaPosicao(idGFinanceiro, idSuperior);
        }
        public void MudarGFinanceiro(long idGFDe, long idGFPara, bool Excluir)
        {
            var oDALGFinanceiros = new DALGFinanceiros();
            // Both groups are fetched in one call. Either may be absent from the result, which is
            // why the FirstOrDefault results are null-checked below.
            var gfinanceiros = oDALGFinanceiros.Exibir(new List<long> { idGFDe, idGFPara });
            GFinanceiros gfinanceiroDe = gfinanceiros.Where(x => x.idGFinanceiro == idGFDe).FirstOrDefault();
            GFinanceiros gfinanceiroPara = gfinanceiros.Where(x => x.idGFinanceiro == idGFPara).FirstOrDefault();
            // The destination is checked first, so if both groups are missing the caller sees the
            // destination message. It must exist and be analytic.
            if (gfinanceiroPara == null || !gfinanceiroPara.Analitico)
                throw new Exception("Dados inválidos.\n\nO Grupo de Destino deve ser analítico.");
            if (gfinanceiroDe == null)
                throw new Exception("Faltam dados.\n\nÉ necessário selecionar o Grupo de Origem e de Destino para realizar a transferência.");
            // A transfer is refused unless both groups have the same Movimentacao value.
            if (gfinanceiroDe.Movimentacao != gfinanceiroPara.Movimentacao)
                throw new Exception("Dados inválidos.\n\nO Grupo de Destino deve possuir movimentação igual ao grupo de Origem.\n\nReceita para Receita ou Despesa para Despesa.");
            // Reached only after every check passes; the Excluir flag is passed on untouched.
            oDALGFinanceiros.MudarGFinanceiro(idGFDe, idGFPara, Excluir);
        }
        /// <summary>
        /// Forwards the parent and group ids and returns the data layer's answer unchanged.
        /// </summary>
        public bool GrupoParadoxo(long idPai, long idGFinanceiro)
        {
            DALGFinanceiros oDALGFinanceiros = new DALGFinanceiros();
            return oDALGFinanceiros.GrupoParadoxo(idPai, idGFinanceiro);
        }
    }
}
