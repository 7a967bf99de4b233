/*
 * Passes quotation data to and from the data layer for the rest of the program, and renders a
 * single quotation as a printable HTML page. Most methods forward their arguments to the static
 * DALCotacoes and return its result unchanged. This covers quotations, their items and agenda
 * entries, the status list and the print configuration kept per emitter. Imprimir loads a
 * quotation and the default emitter's configuration, then writes company, client, item, note and
 * signature sections into cotacao.html in the application's startup folder and returns that path.
 * GravarConfiguracao is the one method that changes its input before saving it: a blank title gets
 * a default.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.BLL
{
    /// <summary>
    /// Static class with no state of its own, so every call stands alone. Quotation data comes from
    /// static DALCotacoes methods, while people and addresses come from BLLPessoas and BLLEnderecos
    /// instances created inside Imprimir.
    /// </summary>
    public static class BLLCotacoes
    {
        /// <summary>
        /// Incluir, Alterar and Excluir hand their argument straight to the data layer; this layer
        /// runs no validation on the quotation first.
        /// </summary>
        public static void Incluir(GENOMA.Modelos.Cotacoes cotacao)
        {
            GENOMA.DAL.DALCotacoes.Incluir(cotacao);
        }

        public static void Alterar(GENOMA.Modelos.Cotacoes cotacao)
        {
            GENOMA.DAL.DALCotacoes.Alterar(cotacao);
        }

        public static void Excluir(long idCotacao)
        {
            GENOMA.DAL.DALCotacoes.Excluir(idCotacao);
        }

        /// <summary>
        /// Returns whatever the data layer gives for the id. Imprimir treats a null result as a
        /// quotation that does not exist.
        /// </summary>
        public static GENOMA.Modelos.Cotacoes Exibir(long idCotacao)
        {
            return GENOMA.DAL.DALCotacoes.Exibir(idCotacao);
        }

        public static System.Data.DataTable RelatCotacoes(string filtro)
        {
            return GENOMA.DAL.DALCotacoes.RelatCotacoes(filtro);
        }

        /// <summary>
        /// Takes an attendant id, not a quotation id, and returns the RetornoAgendado list that the
        /// data layer builds for that attendant.
        /// </summary>
        public static List<GENOMA.Modelos.RetornoAgendado> RelatAnotacoesAgendadas(long idAtendente)
        {
            return GENOMA.DAL.DALCotacoes.RelatAnotacoesAgendadas(idAtendente);
        }

        /// <summary>
        /// Always passes false as the second argument of DALCotacoes.RelatAtendimentos.
        /// </summary>
        public static List<GENOMA.Modelos.Atendimentos> RelatAtendimentos(long idCotacao)
        {
            return GENOMA.DAL.DALCotacoes.RelatAtendimentos(idCotacao, false);
        }

        /// <summary>
        /// Forwards every conversion parameter unchanged, including the separation flag and the id
        /// arrays; the resulting Atendimentos list comes from the data layer.
        /// </summary>
        public static List<GENOMA.Modelos.Atendimentos> ConvertAtendimento(GENOMA.Modelos.Cotacoes Cotacao, long idPessoa, int idEndereco, bool SepararProdServ, long[] idsTec, long idTecProd)
        {
            return GENOMA.DAL.DALCotacoes.ConvertAtendimento(Cotacao, idPessoa, idEndereco, SepararProdServ, idsTec, idTecProd);
        }

        /// <summary>
        /// Builds the printout as one HTML file and returns its full path, or string.Empty when no
        /// quotation has that id. Every call writes to the same file, so a second print replaces
        /// the first.
        /// </summary>
        public static string Imprimir(long idCotacao)
        {
            BLLPessoas blp = new BLLPessoas();
            GENOMA.Modelos.Cotacoes cotacao = Exibir(idCotacao);
            // The configuration is read for the default emitter. Its Titulo heads both the first
            // table and the box that shows the quotation number.
            GENOMA.Modelos.CotacoesConfiguracao config = ExibirConfiguracao(GENOMA.Modelos.Util.EmitentePadrao.idEmitente);
            // Returns before the file is opened, so when the quotation is not found any earlier
            // cotacao.html is left as it was.
            if (cotacao == null) return string.Empty;

            // Runs before any HTML is written. The page refers to the logo only by the relative
            // name logotipo.png, so the browser looks for it in the folder the HTML is saved in.
            GENOMA.BLL.BLLGeral.AtualizarLogoTipo();

            // Width in pixels of the description column, used in both the header row and each item
            // row. With the other fixed widths (100 + 80 + 70 + 70 + 80), the six columns add up
            // to 920 of the 950-pixel table.
            int xQuant = 520;
            // Used as the colspan of the "RELAÇÃO DE ITENS" title row.
            int xColunas = 7;

            // The path is the WinForms startup folder plus cotacao.html. Passing false for append
            // truncates anything already in the file.
            System.IO.StreamWriter w = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + @"\cotacao.html", false);

            // AtendFontSize selects one of three pixel sizes: "P" the smallest, "M" the middle
            // one, and any other value the largest. The numbers in the variable names are not the
            // sizes; for example, with "M" FontSizeText12 is 16 px and FontSizeText30 is "09" px.
            string FontSizeText09 = GENOMA.Modelos.Util.Config.AtendFontSize == "P" ? "09" : GENOMA.Modelos.Util.Config.AtendFontSize == "M" ? "11" : "13";
            string FontSizeText12 = GENOMA.Modelos.Util.Config.AtendFontSize == "P" ? "14" : GENOMA.Modelos.Util.Config.AtendFontSize == "M" ? "16" : "18";
            string FontSizeText14 = GENOMA.Modelos.Util.Config.AtendFontSize == "P" ? "12" : GENOMA.Modelos.Util.Config.AtendFontSize == "M" ? "14" : "16";
            string FontSizeText15 = GENOMA.Modelos.Util.Config.AtendFontSize == "P" ? "13" : GENOMA.Modelos.Util.Config.AtendFontSize == "M" ? "15" : "17";
            string FontSizeText22 = GENOMA.Modelos.Util.Config.AtendFontSize == "P" ? "20" : GENOMA.Modelos.Util.Config.AtendFontSize == "M" ? "22" : "24";
            string FontSizeText30 = GENOMA.Modelos.Util.Config.AtendFontSize == "P" ? "07" : GENOMA.Modelos.Util.Config.AtendFontSize == "M" ? "09" : "11";

            w.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
            w.WriteLine("<title>.:: COTAÇÃO " + cotacao.idCotacao.ToString() + "::.</title></head><body><center>");

            // Running totals filled by the item loop: Quant adds each item's Quantidade and
            // ValorTotal adds each item's ValTotal.
            decimal Quant = 0;
            decimal ValorTotal = 0;

            w.WriteLine("<!-- PRIMEIRA TABELA COM DADOS DA EMPRESA -->");
            w.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
            w.WriteLine("\t<tr>");
            // The title cell spans three rows. It is 750 px wide when ISO data exists, so that two
            // 100 px ISO cells fit beside it within 950 px; otherwise it takes the full 950.
            w.WriteLine("\t\t<td style='padding: 0px 0px 0px 0px; color:#000000; border-collapse: collapse; border:1px solid #000000;' rowspan='3' align='Center' width='" +
                (GENOMA.Modelos.Util.EmitentePadrao.ISO != null ? "750" : "950") + "'>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:30px; font-weight:bold'>" + config.Titulo + "</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t</tr>");
            // The ISO block fills the rows beside the title: code and revision in one row, then
            // the start date and a fixed page label of 1-1.
            if (GENOMA.Modelos.Util.EmitentePadrao.ISO != null)
            {
                w.WriteLine(" \t<tr>");
                w.WriteLine("\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px; font-weight:bold'>CÓDIGO</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>" + GENOMA.Modelos.Util.EmitentePadrao.ISO.Codigo + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px; font-weight:bold'>REVISÃO</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>" + GENOMA.Modelos.Util.EmitentePadrao.ISO.Revisao + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t</tr>");
                w.WriteLine("\t<tr>");
                w.WriteLine("\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px; font-weight:bold'>DATA</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>" + GENOMA.Modelos.Util.EmitentePadrao.ISO.DataInicio.ToShortDateString() + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px; font-weight:bold'>PÁGINA</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>1-1</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t</tr>");
                w.WriteLine("</table>");
            }

            w.WriteLine("<!-- SEGUNDA TABELA COM DADOS DA EMPRESA -->");
            w.WriteLine("<table style='width:950px'>");
            w.WriteLine("\t<tr>");
            w.WriteLine("\t\t<td style='padding: 0px 4px 0px 4px; color:#000000; font-size:15px; border-collapse: collapse' rowspan='2' align='Left' width='190'>");
            // The alt text is shown in place of the image when logotipo.png is not found next to
            // the HTML file.
            w.WriteLine("\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='191px' height='60px' />");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t\t<td style='padding: 4px 4px 0px 4px; color:#000000; font-size:" + FontSizeText12 + "px; border-collapse: collapse' colspan='2' align='Left' width='760'>");
            w.WriteLine("\t\t\t<strong><font face='Calibri'>" + GENOMA.Modelos.Util.EmitentePadrao.RazaoSocial + "</font></strong><br>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t</tr>");
            w.WriteLine("\t<tr>");
            w.WriteLine("\t\t<td style='padding: 0px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' colspan='2' width='760'>");
            // The address line is built by joining the emitter's fields, in the form street,
            // number - district - CEP zip - city/state id.
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>" + GENOMA.Modelos.Util.EmitentePadrao.Logradouro + ", " + GENOMA.Modelos.Util.EmitentePadrao.Numero + " - " + GENOMA.Modelos.Util.EmitentePadrao.Bairro +
                " - CEP " + GENOMA.Modelos.Util.EmitentePadrao.CEP + " - " + GENOMA.Modelos.Util.EmitentePadrao.Cidade + "/" + GENOMA.Modelos.Util.EmitentePadrao.idEstado + "</font><br>");
            // When IEIsento is set, the word ISENTO is printed instead of the state registration
            // number.
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>CNPJ: " + GENOMA.Modelos.Util.EmitentePadrao.CNPJ + " INSCRIÇÃO ESTADUAL: " + (GENOMA.Modelos.Util.EmitentePadrao.IEIsento ? "ISENTO" : GENOMA.Modelos.Util.EmitentePadrao.IE) + "</font><br>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>FONE: " + GENOMA.Modelos.Util.EmitentePadrao.Fone + "  CELULAR: " + GENOMA.Modelos.Util.EmitentePadrao.Celular + " - Email:&nbsp;" + GENOMA.Modelos.Util.EmitentePadrao.Email + "</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t</tr>");
            w.WriteLine("</table>");

            w.WriteLine("<!-- TERCEIRA TABELA COM DADOS DO CLIENTE -->");
            w.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:950px'>");
            w.WriteLine("\t<tr>");
            w.WriteLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse' width='750'>");
            // A registered client (idPessoa above zero) is printed from the person record and its
            // first address. Otherwise the free-text client fields stored on the quotation itself
            // are printed.
            if (cotacao.idPessoa > 0)
            {
                GENOMA.BLL.BLLEnderecos blle = new GENOMA.BLL.BLLEnderecos();
                List<GENOMA.Modelos.Enderecos> lenp = blle.ListaEnderecos(cotacao.idPessoa);
                GENOMA.Modelos.Pessoas pessoa = blp.Exibir(cotacao.idPessoa);
                // Only the first address in the list is used. When the list is null or empty,
                // endCobr is null and the person's own name and IE are used.
                GENOMA.Modelos.Enderecos endCobr = lenp != null ? lenp.FirstOrDefault() : null;
                // The CLIENTE name is the address's NomeCF when an address exists, and the
                // person's Nome otherwise.
                string nomeCobr = endCobr != null ? endCobr.NomeCF : pessoa.Nome;

                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText12 + "px; font-weight:bold'>CLIENTE:&nbsp;" + nomeCobr + "</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>IDENTIFICADOR:&nbsp;" + pessoa.idAuxiliar.ToString() + "&nbsp;-&nbsp;CÓDIGO:&nbsp;" + pessoa.idPessoa.ToString() + "&nbsp;-&nbsp;EMAIL:&nbsp;" + pessoa.Email + "</font><br>");
                if (endCobr != null) w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>ENDEREÇO:&nbsp;" + endCobr.Extenso + "</font><br>");
                string cpfCobr = pessoa.CPFCNPJ;
                // Choice of IE: with no address, pessoa.IE is used. An address whose Tipo is not
                // "U" and has its own IE gives endCobr.IE. An address of Tipo "U", or one with an
                // empty IE, falls back to pessoa.IE.
                string ieCobr = endCobr == null ? pessoa.IE : endCobr.Tipo != "U" && !string.IsNullOrEmpty(endCobr.IE) ? endCobr.IE : pessoa.IE;
                // All three phone numbers come from the person record, never from the address.
                string foneResCobr = pessoa.TelefoneRes;
                string foneComCobr = pessoa.TelefoneCom;
                string foneCelCobr = pessoa.Celular;
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>CPF/CNPJ:&nbsp;" + cpfCobr + "&nbsp;-&nbsp;RG/IE:&nbsp;" + ieCobr + "&nbsp;-&nbsp;FONE:&nbsp;" +
                    foneResCobr + "&nbsp;&nbsp;" + foneComCobr + "&nbsp;&nbsp;" + foneCelCobr + "</font>");
            }
            else
            {
                // Unregistered client: the CÓDIGO printed below is the quotation's idPessoa, which
                // is zero or below in this branch.
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText12 + "px; font-weight:bold'>CLIENTE:&nbsp;" + cotacao.Nome + "</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText12 + "px; font-weight:bold'>CONTATO:&nbsp;" + cotacao.Contato + "</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>CÓDIGO:&nbsp;" + cotacao.idPessoa.ToString() + "&nbsp;-&nbsp;EMAIL:&nbsp;" + cotacao.Email + "</font><br>");
                w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>FONE:&nbsp;" + cotacao.FoneRes + "&nbsp;&nbsp;" + cotacao.FoneCom + "&nbsp;&nbsp;" + cotacao.Celular + "</font>");
            }
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t\t<td style='padding: 4px 4px 4px 4px; color:#000000; font-size:15px; border-collapse: collapse;' width='200'>");
            // Side box holding the configured title, the quotation number, the issue date and the
            // time of printing.
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText12 + "px; font-weight:bold'>" + config.Titulo + "</font><br>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px; font-weight:bold'>Número:&nbsp;" + cotacao.idCotacao.ToString() + "</font><br>");
            // The "g" format gives the current culture's short date plus short time, for both
            // Emissão and Impressão.
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px;'>Emissão:&nbsp;" + cotacao.Cadastro.ToString("g") + "</font><br>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px;'>Impressão:&nbsp;" + DateTime.Now.ToString("g") + "</font><br>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t</tr>");
            w.WriteLine("</table>");

            w.WriteLine("\t\t\t<!-- TABELA COM DADOS DOS PRODUTOS -->");
            w.WriteLine("\t\t\t<table style='border-collapse: collapse; border-top:1px solid #000000; border-left:1px solid #000000; border-right:1px solid #000000; width:950px'>");
            w.WriteLine("\t\t\t\t<tr>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:" + FontSizeText15 + "px; background:#A9A9A9;' colspan='" + xColunas.ToString() + "' align='Left' width='950'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RELAÇÃO DE ITENS DA COTAÇÃO</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t</tr>");
            w.WriteLine("\t\t\t\t<tr>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Código</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='80'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>NCM</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='" + xQuant.ToString() + "'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Descrição&nbsp;do&nbsp;Produto</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Quant.</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Val.&nbsp;Unit.</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
            w.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Total</font>");
            w.WriteLine("\t\t\t\t\t</td>");
            w.WriteLine("\t\t\t\t</tr>");

            // Writes one row per entry in cotacao.Itens, in list order. Each item is added to the
            // totals after its row is written.
            foreach (GENOMA.Modelos.CotacoesItens item in cotacao.Itens)
            {
                w.WriteLine("\t<tr>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                // D13 pads the item id with leading zeros to 13 digits; for example, 42 becomes
                // 0000000000042.
                w.WriteLine("\t\t\t<font face='Calibri'>" + item.idItem.ToString("D13") + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='80'>");
                w.WriteLine("\t\t\t<font face='Calibri'>" + item.NCM.ToString() + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='" + xQuant.ToString() + "'>");
                w.WriteLine("\t\t\t<font face='Calibri'>" + item.Descricao + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                // N3 and N2 use the current culture's group and decimal separators; for example,
                // 1234.5 prints as 1,234.500 under en-US and 1.234,500 under pt-BR.
                w.WriteLine("\t\t\t<font face='Calibri'>" + item.Quantidade.ToString("N3") + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                w.WriteLine("\t\t\t<font face='Calibri'>" + item.ValUnitario.ToString("N2") + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                w.WriteLine("\t\t\t<font face='Calibri'>" + item.ValTotal.ToString("N2") + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t</tr>");

                Quant += item.Quantidade;
                ValorTotal += item.ValTotal;
            }
            w.WriteLine("\t<tr>");
            w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + FontSizeText15 + "px; border-top:1px solid #000000;' colspan='5' align='Right' width='660'>");
            // Quant is the sum of the quantities, not the number of rows: items of 2 and 3 units
            // give 5 here although only two lines are listed. Calling decimal.ToString with no
            // format keeps the scale of the summed values.
            w.WriteLine("\t\t\t<font face='Calibri'>Total de " + Quant.ToString() + " Produtos&nbsp;→</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:" + FontSizeText15 + "px; border-top:1px solid #000000; border-left:1px solid #000000; border-right:1px solid #000000;' align='Right' width='80'>");
            // ValorTotal is the sum of the item totals printed above. The footer further down
            // shows cotacao.Total, the value stored on the quotation, instead.
            w.WriteLine("\t\t\t<font face='Calibri'>" + ValorTotal.ToString("N2") + "</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t</tr>");
            w.WriteLine("</table>");

            // The notes table is written only when Obs has text.
            if (!string.IsNullOrEmpty(cotacao.Obs))
            {
                w.WriteLine("<table style='border-collapse: collapse; border:1px; width:950px'>");
                w.WriteLine("\t<tr>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '5' align='Left' width='950'>");
                w.WriteLine("\t\t\t<font face='Calibri'>Observações</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t</tr>");
                w.WriteLine("\t<tr>");
                w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:" + FontSizeText15 + "px; border-collapse: collapse; border:1px solid #000000;' colspan = '5' align='Left' width='950'>");
                // A multiline TextBox splits Obs into its Lines. Each line is wrapped in its own
                // font tag and the lines are joined with <br>, so two lines "a" and "b" become
                // font-wrapped "a", then <br>, then font-wrapped "b".
                System.Windows.Forms.TextBox txtObs = new System.Windows.Forms.TextBox();
                string obs = string.Empty;
                txtObs.Multiline = true;
                txtObs.Text = cotacao.Obs;
                foreach (string obs1 in txtObs.Lines)
                    if (string.IsNullOrEmpty(obs)) obs = "<font face='Calibri'>" + obs1 + "</font>";
                    else obs += "<br><font face='Calibri'>" + obs1 + "</font>";
                w.WriteLine("\t\t\t<font face='Calibri'>" + obs + "</font>");
                w.WriteLine("\t\t</td>");
                w.WriteLine("\t</tr>");
                w.WriteLine("</table>");
            }

            // An empty one-row table whose top border closes off the section above.
            w.WriteLine("<table style='border-collapse: collapse; border-top:1px solid #000000; width:950px'><tr><td></br></td></tr></table>");

            w.WriteLine("<!-- SEXTA TABELA COM ATENDENTE E TOTAL -->");
            // xLinhaAssin adds vertical space here and a top border on the middle cell, which
            // gives a line to sign over. Without it, only the ASSINATURA label is printed.
            if (GENOMA.Modelos.Util.Config.xLinhaAssin) w.WriteLine("</br></br>");
            w.WriteLine("<table style='border-collapse: collapse; border:1px; width:950px'>");
            w.WriteLine("\t<tr>");
            w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px;' width='315'>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText12 + "px; font-weight:bold'>ATENDENTE:</font>");

            // The attendant is loaded through BLLPessoas by the quotation's idAtendente, and its
            // Nome is printed beside ATENDENTE.
            GENOMA.Modelos.Pessoas atendente = blp.Exibir(cotacao.idAtendente);
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>" + atendente.Nome.ToString() + "</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t\t<td style='" + (GENOMA.Modelos.Util.Config.xLinhaAssin ? "border-collapse: collapse; border-top:1px solid #000000; " : string.Empty) +
                "padding: 2px 4px 2px 4px;' align='center' width='320'>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText14 + "px'>ASSINATURA&nbsp;DO&nbsp;CLIENTE</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px;' align='right' width='315'>");
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText12 + "px; font-weight:bold'>VALOR TOTAL:</font>");
            // "C2" formats the amount as currency in the current culture, with two decimals.
            w.WriteLine("\t\t\t<font face='Calibri' style='font-size:" + FontSizeText22 + "px; font-weight:bold'>" + cotacao.Total.ToString("C2") + "</font>");
            w.WriteLine("\t\t</td>");
            w.WriteLine("\t</tr>");
            w.WriteLine("</table>");

            w.WriteLine("<!-- RODAPÉ -->");
            w.WriteLine("<hr style='width:950px'>");
            // The footer shows the emitter's Apelido and the long date and long time at the moment
            // of printing.
            w.WriteLine("<font face='Calibri' style='font-size:10px'>" + GENOMA.Modelos.Util.EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
            w.WriteLine("</body></html>");
            // Close flushes the buffered text to disk, so the returned path points to a complete
            // file.
            w.Close();
            w.Dispose();

            // The same path the writer used, returned for the caller to open or print.
            return System.Windows.Forms.Application.StartupPath + @"\cotacao.html";
        }

        public static void GravarConfiguracao(GENOMA.Modelos.CotacoesConfiguracao config)
        {
            // A null or empty Titulo is replaced with "COTAÇÃO" before saving, so configurations
            // saved through this method keep a non-empty title.
            if (string.IsNullOrEmpty(config.Titulo)) config.Titulo = "COTAÇÃO";
            GENOMA.DAL.DALCotacoes.GravarConfiguracao(config);
        }

        /// <summary>
        /// Imprimir calls this with the default emitter's idEmitente.
        /// </summary>
        public static GENOMA.Modelos.CotacoesConfiguracao ExibirConfiguracao(int idEmitente)
        {
            return GENOMA.DAL.DALCotacoes.ExibirConfiguracao(idEmitente);
        }

        public static List<GENOMA.Modelos.CotacoesStatus> ListaStatus()
        {
            return GENOMA.DAL.DALCotacoes.ListaStatus();
        }

        /// <summary>
        /// The agenda and item methods below forward directly to the data layer, with no checks in
        /// this layer.
        /// </summary>
        public static void IncluirAgenda(GENOMA.Modelos.CotacoesAgenda agenda)
        {
            GENOMA.DAL.DALCotacoes.IncluirAgenda(agenda);
        }

        public static void AlterarAgenda(GENOMA.Modelos.CotacoesAgenda agenda)
        {
            GENOMA.DAL.DALCotacoes.AlterarAgenda(agenda);
        }

        public static List<GENOMA.Modelos.CotacoesAgenda> AgendaList(long idCotacao)
        {
            return GENOMA.DAL.DALCotacoes.AgendaList(idCotacao);
        }

        public static void IncluirItem(GENOMA.Modelos.CotacoesItens item)
        {
            GENOMA.DAL.DALCotacoes.IncluirItem(item);
        }

        public static void AlterarItem(GENOMA.Modelos.CotacoesItens item)
        {
            GENOMA.DAL.DALCotacoes.AlterarItem(item);
        }

        /// <summary>
        /// An item is addressed by the quotation id together with the item's own number within that
        /// quotation.
        /// </summary>
        public static void ExcluirItem(long idCotacao, int idCotacaoItem)
        {
            GENOMA.DAL.DALCotacoes.ExcluirItem(idCotacao, idCotacaoItem);
        }

        public static GENOMA.Modelos.CotacoesItens ExibirItem(long idCotacao, int idCotacaoItem)
        {
            return GENOMA.DAL.DALCotacoes.ExibirItem(idCotacao, idCotacaoItem);
        }

        public static List<GENOMA.Modelos.CotacoesItens> ItensList(long idCotacao)
        {
            return GENOMA.DAL.DALCotacoes.ItensList(idCotacao);
        }
    }
}
