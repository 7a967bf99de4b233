/*
 * Wraps the production-order data layer and renders a printable HTML production order. Almost
 * every public method builds a fresh DALProducoes and passes its arguments through unchanged, so
 * the class holds no state between calls. AtendToProducao adds one check first: it refuses the
 * request and shows a message when any item lacks a technical sheet. Imprimir loads the order, its
 * item, unit of measure and the three responsible people, then builds a fixed-layout HTML page in
 * Application.StartupPath. It lists the order's materials with summed costs and opens the page
 * through the shell.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using LeitorTintometrico;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    /// <summary>
    /// Business layer for production orders. It keeps no fields, so instances are interchangeable
    /// and each call stands alone.
    /// </summary>
    public class BLLProducoes
    {
        /// <summary>
        /// Passes the order to a new DALProducoes for insertion, with no validation at this level.
        /// </summary>
        public void Incluir(Producoes producao)
        {
            DALProducoes objDAL = new DALProducoes();
            objDAL.Incluir(producao);
        }
        /// <summary>
        /// Deletes by id through a fresh DALProducoes. Whatever the data layer does for an unknown
        /// id is what the caller gets.
        /// </summary>
        public void Excluir(long idProducao)
        {
            DALProducoes objDAL = new DALProducoes();
            objDAL.Excluir(idProducao);
        }
        /// <summary>
        /// Sends the whole order object to the data layer for update. No fields are checked or
        /// filled in here.
        /// </summary>
        public void Alterar(Producoes producao)
        {
            DALProducoes objDAL = new DALProducoes();
            objDAL.Alterar(producao);
        }
        /// <summary>
        /// Returns the order the data layer builds for the id. Imprimir relies on this call and
        /// dereferences its result and its Item without a null check.
        /// </summary>
        public Producoes Exibir(long idProducao)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.Exibir(idProducao);
        }
        /// <summary>
        /// Hands the lot text and the order id together to the data layer and returns its Producoes
        /// result as is.
        /// </summary>
        public Producoes VerificarExistenciaLote(string lote, long idProducao)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.VerificarExistenciaLote(lote, idProducao);
        }
        /// <summary>
        /// Closes or reopens an order through the data layer. The optional manufacture and expiry
        /// dates default to null and are forwarded unchanged, so leaving them out passes nulls
        /// down. The returned DateTime comes straight from the DAL.
        /// </summary>
        public DateTime FecharOuReabrir(long idProducao, long idResponsavel, decimal qtdProduzida, decimal qtdPerdida, string motivoPerda, DateTime? fabricacao = null, DateTime? validade = null)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.FecharOuReabrir(idProducao, idResponsavel, qtdProduzida, qtdPerdida, motivoPerda, fabricacao, validade);
        }
        /// <summary>
        /// Cancels the order for the given responsible person id and returns the DateTime produced
        /// by the data layer.
        /// </summary>
        public DateTime Cancelar(long idProducao, long idResponsavel)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.Cancelar(idProducao, idResponsavel);
        }
        /// <summary>
        /// Same pass-through shape as Cancelar, but calls the data layer's Descartar. The DateTime
        /// result comes from there.
        /// </summary>
        public DateTime Descartar(long idProducao, long idResponsavel)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.Descartar(idProducao, idResponsavel);
        }
        /// <summary>
        /// Returns the material rows for one order. Imprimir reads the idItem, Referencia,
        /// Descricao, Quantidade, idMedida, CustoTotal and CustoMedioTotal columns from this table.
        /// </summary>
        public DataTable ListaProducaoItens(long idProducao)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.ListaProducaoItens(idProducao);
        }
        /// <summary>
        /// Overload keyed by a main item id and a quantity instead of an order id. Both values go
        /// straight to the data layer.
        /// </summary>
        public DataTable ListaProducaoItens(long idPrincipal, decimal quantidade)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.ListaProducaoItens(idPrincipal, quantidade);
        }
        /// <summary>
        /// Report query driven by a single filter string, forwarded as given.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.Relatorio(filtro);
        }
        /// <summary>
        /// Report restricted to a date range on the named date field. sqlFiltro defaults to an
        /// empty string, and all four arguments go unchanged to the matching DAL overload.
        /// </summary>
        public DataTable Relatorio(string campoFiltroData, DateTime dataIni, DateTime dataFim, string sqlFiltro = "")
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.Relatorio(campoFiltroData, dataIni, dataFim, sqlFiltro);
        }
        /// <summary>
        /// Returns a text describing items without a technical sheet. AtendToProducao treats any
        /// non-empty value as a failure and shows it verbatim in a dialog.
        /// </summary>
        public string ItemSemFichaTecnica(List<long> ids)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.ItemSemFichaTecnica(ids);
        }
        /// <summary>
        /// Gatekeeper for creating production from the given ids: the sheet check runs first, and
        /// the data layer is reached only when it passes.
        /// </summary>
        public bool AtendToProducao(List<long> ids)
        {
            // The sheet check goes through this class's own method, so it opens its own
            // DALProducoes, separate from the one used below.
            string itens = ItemSemFichaTecnica(ids);
            // A null or empty result means every id has a sheet. Anything else lists the offending
            // items, which is shown to the user before false is returned without touching the data
            // layer.
            if (string.IsNullOrEmpty(itens) == false)
            {
                // Shows a modal Windows Forms dialog from the business layer. Callers on a non-UI
                // context still get this dialog before the false result.
                MessageBox.Show("Os itens abaixo não possuem ficha técnica cadastrada:\n\n" + itens + "\nVerifique e tente novamente.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            else
            {
                // Reached only when no item lacks a sheet. The boolean comes entirely from the
                // data layer.
                DALProducoes objDAL = new DALProducoes();
                return objDAL.AtendToProducao(ids);
            }
        }
        /// <summary>
        /// Lists records linked to the given order, as a DataTable straight from the DAL.
        /// </summary>
        public DataTable ListaAtendVinculado(long idProducao)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.ListaAtendVinculado(idProducao);
        }
        /// <summary>
        /// Returns per-lot stock for one item id, with no shaping at this level.
        /// </summary>
        public DataTable EstoqueLotes(long idItem)
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.EstoqueLotes(idItem);
        }
        /// <summary>
        /// Takes no arguments; the selection of items is decided entirely inside the data layer.
        /// </summary>
        public DataTable ListarItensOP()
        {
            DALProducoes objDAL = new DALProducoes();
            return objDAL.ListarItensOP();
        }
        /// <summary>
        /// Builds the production order as HTML in a fixed file and opens it. Each call overwrites
        /// the previous page. Any failure along the way is rethrown as a plain Exception carrying
        /// only the original message.
        /// </summary>
        public void Imprimir(long idProducao)
        {
            try
            {
                // Runs before the page is written. The img tag below uses the relative path
                // logotipo.png, which the browser resolves against the folder of the HTML file,
                // Application.StartupPath.
                BLLGeral.AtualizarLogoTipo();

                BLLPessoas objbllpessoas = new BLLPessoas();
                // The order is loaded once and reused for every section. A null result makes the
                // next line throw, and the catch reports it.
                Producoes ordemp = Exibir(idProducao);
               
                BLLItens objbllitens = new BLLItens();
                // The unit of measure shown for the produced item comes from this barcode record,
                // not from the order itself. If it is null, the U.M. cell throws while writing.
                ItensCodBarras codbar1 = objbllitens.ExibirItemCodBarraFator1(ordemp.Item.idItem);

                // The three people are looked up by the ids stored on the order. Only the closing
                // and cancelling lookups are tested for null when written, so an order still open
                // or never cancelled prints blank cells there.
                Pessoas responsavelAbertura = objbllpessoas.Exibir(ordemp.idRespAbertura);
                Pessoas responsavelFechamento = objbllpessoas.Exibir(ordemp.idRespFechamento);
                Pessoas responsavelCancelamento = objbllpessoas.Exibir(ordemp.idRespCancelamento);
                

                // The second argument false truncates any existing ordemp.html, so the file always
                // holds only the latest printed order.
                StreamWriter arquivo = new StreamWriter(Application.StartupPath + "\\ordemp.html", false);
                arquivo.WriteLine("<html>");
                arquivo.WriteLine("\t<head>");
                arquivo.WriteLine("\t\t<meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                arquivo.WriteLine("\t\t<title>.:: Ordem de Produção ::.</title>");
                arquivo.WriteLine("\t</head>");
                arquivo.WriteLine("\t<body>");
                arquivo.WriteLine("\t\t<table style='border-collapse: collapse; border:1px; width:800px'>");
                arquivo.WriteLine("\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='200'>");
                arquivo.WriteLine("\t\t\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='286px' height='90px' />");
                arquivo.WriteLine("\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t<td style='padding: 2px 2px 2px 2px; color:#000000; background:#FFFFFF; font-size:013px; border-collapse: collapse' align='Left' width='600'>");
                // Company header from the EmitentePadrao values, written into the HTML as plain
                // concatenated text.
                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:14px; font-weight:bold'>" + EmitentePadrao.RazaoSocial + "</font><br>");
                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - " + EmitentePadrao.Bairro + "</font><br>");
                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.Cidade + "/" + EmitentePadrao.Estado + " - CEP: " + EmitentePadrao.CEP + "</font><br>");
                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>CNPJ: " + EmitentePadrao.CNPJ + " - INSC.EST: " + EmitentePadrao.IE + "</font><br>");
                arquivo.WriteLine("\t\t\t\t\t<font face='Calibri' style='font-size:12px'>FONE: " + EmitentePadrao.Fone + " / FAX: " + EmitentePadrao.Fax + " / CELULAR: " + EmitentePadrao.Celular + "</font>");
                arquivo.WriteLine("\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t</tr>");
                arquivo.WriteLine("\t\t</table>");
                arquivo.WriteLine("\t\t<hr>");
                arquivo.WriteLine("\t\t<font face='Calibri' style='font-size:26px; font-weight:bold'>Ordem de Produção</font><br>");
                arquivo.WriteLine("\t\t<font face='Calibri' style='font-size:20px'>Nº " + ordemp.idProducao.ToString() + "</font><br>");
                // The generation time comes from BLLGeral.DataHoraServidor in short "g" format,
                // and the user name passes through Auxiliar.Converter.toPrimeiraMaiuscula. The
                // footer instead uses the local clock, so the two timestamps can differ.
                arquivo.WriteLine("\t\t<font face='Calibri' style='font-size:12px'>Relatório gerado dia " + BLLGeral.DataHoraServidor.ToString("g") + " por " + Auxiliar.Converter.toPrimeiraMaiuscula(UsuarioAtual.Nome) + "</font><br><br>");
                
                arquivo.WriteLine("\t\t<div style='position:static'>");
                // Event table with one row per stage: opening, closing and cancelling. Each row
                // shows the date and the responsible person's name.
                arquivo.WriteLine("\t\t\t<table style='border:1px solid black; width:990px; border-collapse:collapse; font-family:Calibri'>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='150'>OPERAÇÃO</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='center' width='150'>DATA E HORA</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:16px; border-top:1px solid black; background:#DCDCDC; border-right:1px solid black;' align='left' width='690'>USUÁRIO RESPONSÁVEL</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='150'>ABERTURA</td>");
                // The opening date and responsible person are written without a null test. "G"
                // gives the current culture's general date with long time.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='center' width='150'>" + ordemp.Abertura.ToString("G") + "</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='690'>" + responsavelAbertura.Nome + "</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='150'>FECHAMENTO</td>");
                // Fechamento is nullable. When it has no value, both the date cell and the name
                // cell are left empty instead of printing a default date.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='center' width='150'>" + (ordemp.Fechamento.HasValue ? ordemp.Fechamento.Value.ToString("G") : string.Empty) + "</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='690'>" + (responsavelFechamento != null ? responsavelFechamento.Nome : string.Empty) + "</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 20px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='150'>CANCELAMENTO</td>");
                // Same pattern as the closing row: a missing cancellation date or person produces
                // empty cells.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='center' width='150'>" + (ordemp.Cancelamento.HasValue ? ordemp.Cancelamento.Value.ToString("G") : string.Empty) + "</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; border-top:1px solid black; font-size:15px; border-right:1px solid black;' align='left' width='690'>" + (responsavelCancelamento != null ? responsavelCancelamento.Nome : string.Empty) + "</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t</table>");
                arquivo.WriteLine("\t\t\t<br/>");
                arquivo.WriteLine("\t\t\t<!-- TABELA COM DADOS DO PRODUTO INDUSTRIALIZADO -->");
                // Produced-item table, seven columns wide as declared by colspan 7 on the title
                // row.
                arquivo.WriteLine("\t\t\t<table style='border-collapse: collapse; border:1px solid #000000; width:990px'>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:16px; background:#A9A9A9;' colspan='7' align='Left' width='990'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>PRODUTO INDUSTRIALIZADO</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                // The first four header cells span two rows, and Quantidades spans three columns.
                // The next header row therefore supplies only the three quantity sub-headings,
                // which keeps the grid at seven columns.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' rowspan='2' align='Center' width='100'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Código</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' rowspan='2' align='Center' width='70'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Referência</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' rowspan='2' align='Left' width='550'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Descrição&nbsp;do&nbsp;Produto</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' rowspan='2' align='Center' width='30'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>U.M.</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' colspan='3' align='Center' width='240'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Quantidades</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Produzir</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Produzida</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Perdida</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                // The Código column shows the item's numeric id, not a separate code field.
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ordemp.Item.idItem.ToString() + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ordemp.Item.Referencia + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='550'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ordemp.Item.Descricao + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + codbar1.idMedida + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                // Quantities use N3, three decimals with culture group separators. For example,
                // 1234.5 prints as 1,234.500 under en-US or 1.234,500 under pt-BR.
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ordemp.Quantidade.ToString("N3") + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ordemp.QtdProduzida.ToString("N3") + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + ordemp.QtdPerdida.ToString("N3") + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t</table>");
                arquivo.WriteLine("\t\t\t<br/>");
                arquivo.WriteLine("\t\t\t<!-- TABELA COM DADOS DOS MATERIAIS QUE COMPÕEM A PRODUÇÃO -->");
                // Materials table with eight columns, matching colspan 8 on its title row. The
                // totals row further down also adds up to eight columns: a six-column label plus
                // two value cells.
                arquivo.WriteLine("\t\t\t<table style='border-collapse: collapse; border:1px solid #000000; width:990px'>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:16px; background:#A9A9A9;' colspan='8' align='Left' width='990'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>RELAÇÃO DE MATERIAIS QUE COMPÕEM A PRODUÇÃO</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Código</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Referência</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='500'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Descrição&nbsp;do&nbsp;Produto</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='60'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Check&nbsp;list</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Quant.</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>U.M.</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Custo</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; color:#000000; background:#E1E1E1; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>Custo&nbsp;Médio</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                // Materials come from the single-argument ListaProducaoItens overload, keyed by
                // the loaded order's id, not the raw parameter. The two ids are expected to be the
                // same value.
                DataTable dt = this.ListaProducaoItens(ordemp.idProducao);
                // Running sums for the two cost columns start at zero, so an order with no
                // material rows prints 0.0000 in both totals.
                decimal totalCusto;
                totalCusto = 0;
                decimal totalCustoMedio;
                totalCustoMedio = 0;
                // One HTML row per material. The loop also accumulates both totals, so the printed
                // totals are exactly the sums of the printed rows.
                foreach (DataRow dr in dt.Rows)
                {
                    arquivo.WriteLine("\t\t\t\t<tr>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='100'>");
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dr["idItem"].ToString() + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='70'>");
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dr["Referencia"].ToString() + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='500'>");
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dr["Descricao"].ToString() + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Left' width='60'>");
                    // The Check list cell is always written empty, leaving space for a mark on
                    // paper.
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'></font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='70'>");
                    // Convert.ToDecimal on a DBNull value throws, so each Quantidade, CustoTotal
                    // and CustoMedioTotal value must be present for the page to be produced.
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["Quantidade"]).ToString("N3") + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Center' width='30'>");
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + dr["idMedida"].ToString() + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                    // Costs are printed with four decimals (N4), one more than quantities, so
                    // small unit costs stay visible.
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["CustoTotal"]).ToString("N4") + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' align='Right' width='80'>");
                    arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + Convert.ToDecimal(dr["CustoMedioTotal"]).ToString("N4") + "</font>");
                    arquivo.WriteLine("\t\t\t\t\t</td>");
                    arquivo.WriteLine("\t\t\t\t</tr>");
                    // Each row's cost is converted again from the row, not reused from the printed
                    // text. For example, rows of 2.5 and 1.25 give totalCusto 3.75, printed as
                    // 3.7500.
                    totalCusto += Convert.ToDecimal(dr["CustoTotal"]);
                    totalCustoMedio += Convert.ToDecimal(dr["CustoMedioTotal"]);
                }
                arquivo.WriteLine("\t\t\t\t<tr>");
                // The label cell spans the first six columns, so the two totals line up under
                // Custo and Custo Médio.
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:15px; border-top:1px solid black; border:1px solid black; background:#A9A9A9;' colspan='6' align='right' width='830'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>CUSTO TOTAL&nbsp;→</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:15px; border-top:1px solid black; border:1px solid black; background:#EBEBEB;' align='Right' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalCusto.ToString("N4") + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>\t\t\t\t\t");
                arquivo.WriteLine("\t\t\t\t\t<td style='padding: 2px 4px 2px 4px; font-weight:bold; font-size:15px; border-top:1px solid black; border:1px solid black; background:#EBEBEB;' align='Right' width='80'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri'>" + totalCustoMedio.ToString("N4") + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t</table>");
                arquivo.WriteLine("\t\t\t<br/>");

                arquivo.WriteLine("\t\t\t<!-- TABELA COM OBSERVAÇÕES -->");
               // The observations table opens with its title row in every case. The content row
               // below is added only when there is text.
               arquivo.WriteLine("           <table style='border-collapse: collapse; border:1px solid #000000; width:990px'>");
                arquivo.WriteLine("\t            <tr>");
                arquivo.WriteLine("\t\t            <td style='padding: 2px 4px 2px 10px; font-weight:bold; font-size:16px; background:#A9A9A9;' colspan = '5' align='Left' width='990'>");
                arquivo.WriteLine("\t\t\t            <font face='Calibri'>OBSERVAÇÕES</font>");
                arquivo.WriteLine("\t\t            </td>");
                arquivo.WriteLine("\t            </tr>");

                // A null or empty Observacoes leaves the table with just the title row, so the
                // heading still prints with nothing under it.
                if (string.IsNullOrEmpty(ordemp.Observacoes) == false)
                {
                    arquivo.WriteLine("\t<tr>");
                    arquivo.WriteLine("\t\t<td style='padding: 2px 4px 2px 4px; color:#000000; font-size:15px; border-collapse: collapse; border:1px solid #000000;' colspan = '5' align='Left' width='990'>");
                    // A multiline TextBox is used only to split the text into lines through its
                    // Lines property. Its Text is never shown.
                    System.Windows.Forms.TextBox oTB1 = new System.Windows.Forms.TextBox();
                    string StrSL;
                    StrSL = string.Empty;

                    oTB1.Multiline = true;
                    oTB1.Text = ordemp.Observacoes;

                    // Joins the lines with br tags, each wrapped in its own font tag. For example,
                    // "A" and "B" on two lines become one font-wrapped A, a br, then one
                    // font-wrapped B. The first line starts the string and every later line is
                    // appended.
                    for (int i = 0; i < oTB1.Lines.Length; i++)
                        if (string.IsNullOrEmpty(StrSL))
                            StrSL = "<font face='Calibri'>" + oTB1.Lines[i] + "</font>";
                        else
                            StrSL = StrSL + "<br><font face='Calibri'>" + oTB1.Lines[i] + "</font>";

                    // The joined lines go inside one more font tag and are written as the single
                    // cell of the observations row.
                    arquivo.WriteLine("\t\t\t<font face='Calibri'>" + StrSL + "</font>");
                    arquivo.WriteLine("\t\t</td>");
                    arquivo.WriteLine("\t</tr>");
                }

                // Closes the observations table in both branches, whether or not the content row
                // was written.
                arquivo.WriteLine("\t\t\t</table>");
                arquivo.WriteLine("\t\t\t<br/>");

                // The extra line breaks leave vertical room above the signature lines.
                arquivo.WriteLine("\t\t\t<br/><br/><br/>");
                arquivo.WriteLine("\t\t\t<!-- TABELA COM ASSINATURAS -->");
                // Two 400-pixel signature cells with a top border serve as the signing lines,
                // separated by an empty 190-pixel cell.
                arquivo.WriteLine("\t\t\t<table style='border-collapse: collapse; border:1px; width:990px'>");
                arquivo.WriteLine("\t\t\t\t<tr>");
                arquivo.WriteLine("\t\t\t\t\t<td style='border-collapse: collapse; border-top:1px solid #000000; padding: 2px 4px 2px 4px;' align='center' width='400'>");
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px'>SUPERVISOR</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='border-collapse:collapse;' width='190'></td>");
                arquivo.WriteLine("\t\t\t\t\t<td style='border-collapse: collapse; border-top:1px solid #000000; padding: 2px 4px 2px 4px;' align='center' width='400'>");
                // The second signature label includes the order number, so the signed sheet
                // identifies its order.
                arquivo.WriteLine("\t\t\t\t\t\t<font face='Calibri' style='font-size:14px'>REPONSÁVEL&nbsp;PELA&nbsp;ORDEM&nbsp;Nº&nbsp;" + ordemp.idProducao.ToString() + "</font>");
                arquivo.WriteLine("\t\t\t\t\t</td>");
                arquivo.WriteLine("\t\t\t\t</tr>");
                arquivo.WriteLine("\t\t\t</table>");
                arquivo.WriteLine("\t\t</div>");
                arquivo.WriteLine("\t\t<br>");
                arquivo.WriteLine("\t\t<hr>");
                // Footer with the company's short name and the local machine's long date and time,
                // taken from two separate DateTime.Now reads.
                arquivo.WriteLine("       <font face='Calibri' style='font-size:10px'>" + EmitentePadrao.Apelido + " - " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + "</font>");
                arquivo.WriteLine("\t</body>");
                arquivo.WriteLine("</html>");
                // The writer is closed before the browser starts, so all buffered HTML is flushed
                // to disk before another process opens the file.
                arquivo.Close();
                arquivo.Dispose();

                // Starts the page with shell execution, so Windows opens ordemp.html with whatever
                // program is associated with .html files.
                Process navegador = new Process();
                navegador.StartInfo = new ProcessStartInfo(Application.StartupPath + "\\ordemp.html");
                navegador.StartInfo.UseShellExecute = true;
                navegador.Start();
            }
            catch (Exception es)
            {
                // Every failure in the method, from lookups, file writing or process start,
                // reaches the caller as a new Exception holding only the original message.
                throw new Exception(es.Message);
            }
        }

    }
}
