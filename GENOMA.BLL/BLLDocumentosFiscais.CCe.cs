/*
 * Business rules for fiscal documents: items, lookups, correction letters (CCe), DI records,
 * observations, and turning sales (atendimentos) or NFC-e into other fiscal documents. Most
 * methods pass their arguments straight to the shared ObjDFiscal or to a new DALDocumentosFiscais
 * built from DF, and return whatever it returns. Some add a guard first: empty input returns
 * false, a status check, a count of items that are not ISSQN, or a match between the state of the
 * IE and the state of the address. ImprimirCCe reads the letters and the document, writes an HTML
 * page to CCe.html in the startup folder, then may open it with the shell and may convert it to
 * PDF. Several methods catch any exception and throw a new plain Exception that carries only the
 * original message.
 */
using Auxiliar;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BusinessBase<DocumentosFiscais, DALDocumentosFiscais>
    {
        /// <summary>
        /// Returns false for a null, empty or whitespace key without reaching the database;
        /// otherwise a new DALDocumentosFiscais built from DF gives the answer.
        /// </summary>
        public bool VerificarExistenciaMDFe(string chaveNFe)
        {
            if (string.IsNullOrWhiteSpace(chaveNFe)) return false;
            return new DALDocumentosFiscais(DF).VerificarExistenciaMDFe(chaveNFe);
        }

        #region Itens

        /// <summary>
        /// Saves an item by one of two paths. With validarDados true, the item is checked and then
        /// written through a new DALDocumentosFiscais. With false, it goes straight to ObjDFiscal
        /// with no check. The two paths use different data-access objects.
        /// </summary>
        public void AlterarItem(DocumentosFiscaisItens DFItem, bool validarDados)
        {
            if (validarDados)
            {
                // A true result from ValidarItem counts as a failure here, and the exception text
                // is read from Mensagem; so ValidarItem must set Mensagem before it returns true.
                if (ValidarItem(DFItem))
                    throw new Exception(Mensagem);

                new DALDocumentosFiscais(DF).AlterarItem(DFItem);
                // Stops here so the item is not saved a second time through ObjDFiscal after the
                // validated save.
                return;
            }

            ObjDFiscal.AlterarItem(DFItem);
        }

        /// <summary>
        /// Passes every tax argument through unchanged; this method applies no rules of its own to
        /// the codes, CFOP or percentages.
        /// </summary>
        public void AlterarTributacao(long idDFiscal, string Codigos, short CFOP, string idTabelaA, string idTabelaB,
            decimal PercentBCICMS, decimal AliquotaICMS, string CSTIPI, short CSTPIS, decimal PercentBCPIS,
            decimal AliquotaPIS, short CSTCOFINS, decimal PercentBCCOFINS, decimal AliquotaCOFINS)
        {
            ObjDFiscal.AlterarTributacao(idDFiscal, Codigos, CFOP, idTabelaA, idTabelaB, PercentBCICMS, AliquotaICMS,
                CSTIPI, CSTPIS, PercentBCPIS, AliquotaPIS, CSTCOFINS, PercentBCCOFINS, AliquotaCOFINS);
        }

        /// <summary>
        /// The returned flag is whatever ObjDFiscal reports for this item and the given current
        /// quantity.
        /// </summary>
        public bool AtualizarEstoqueEntrada(DocumentosFiscaisItens DFItem, decimal qtdAtual)
        {
            return ObjDFiscal.AtualizarEstoqueEntrada(DFItem, qtdAtual);
        }

        /// <summary>
        /// Deletes the items, then the payment details, using one DALDocumentosFiscais instance for
        /// both calls. The default idDFiscalItem of 0 is passed to ExcluirItem unchanged.
        /// </summary>
        public void ExcluirItens(long idDFiscal, int idDFiscalItem = 0)
        {
            var obj = new DALDocumentosFiscais(DF);
            obj.ExcluirItem(idDFiscal, idDFiscalItem);
            // Payment details are removed by idDFiscal alone, so this step runs for the whole
            // document even when the call was meant to remove one item.
            obj.ExcluirDetalhePagto(idDFiscal);
        }

        /// <summary>
        /// Uses a new DALDocumentosFiscais built from DF on each call, not the shared ObjDFiscal.
        /// </summary>
        public DataTable ListarItens(long idDFiscal)
        {
            return new DALDocumentosFiscais(DF).ListarItens(idDFiscal);
        }

        /// <summary>
        /// Same pattern as ListarItens, but the rows come back as a typed List&lt;ItemNFF&gt;
        /// instead of a DataTable.
        /// </summary>
        public List<ItemNFF> ListarItensNFF(long idDFiscal)
        {
            return new DALDocumentosFiscais(DF).ListarItensNFF(idDFiscal);
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Finds a document by its access key.
        /// </summary>
        public DocumentosFiscais Exibir(string ChaveNFe)
        {
            return ObjDFiscal.Exibir(ChaveNFe);
        }

        /// <summary>
        /// Finds a document by the combination of number, series and model.
        /// </summary>
        public DocumentosFiscais Exibir(int numero, string serie, string modelo)
        {
            return ObjDFiscal.Exibir(numero, serie, modelo);
        }

        /// <summary>
        /// Both flags default to false, so a plain call by id returns the document without its
        /// items or payment details; the sale-to-NFC-e path below asks for both.
        /// </summary>
        public DocumentosFiscais Exibir(long idDFiscal, bool carregarItens = false, bool carregarDetalhesPagtos = false)
        {
            return ObjDFiscal.Exibir(idDFiscal, carregarItens, carregarDetalhesPagtos);
        }

        /// <summary>
        /// Lookup of an NFC-e by number and series, passed to ObjDFiscal as given.
        /// </summary>
        public DocumentosFiscais ExibirNFCe(int NumNF, int Serie)
        {
            return ObjDFiscal.ExibirNFCe(NumNF, Serie);
        }

        /// <summary>
        /// Passes the sequence of sale ids to ObjDFiscal as given and returns its result.
        /// </summary>
        public IEnumerable<DocumentosFiscais> ListarDocumentosFiscaisDosAtendimentos(IEnumerable<long> listaIdAtendimento)
        {
            return ObjDFiscal.ListarDocumentosFiscaisDosAtendimentos(listaIdAtendimento);
        }
        #endregion

        /// <summary>
        /// An item is identified by the document id together with its item id.
        /// </summary>
        public DocumentosFiscaisItens ExibirItem(long idDFiscal, int idDFiscalItem)
        {
            return ObjDFiscal.ExibirItem(idDFiscal, idDFiscalItem);
        }

        /// <summary>
        /// Exibe todos os itens de um Documento fiscal.
        /// </summary>
        /// <param name="idDFiscal">ID do documento fiscal.</param>
        /// <returns>Lista de itens do Documento fiscal informado</returns>
        public List<DocumentosFiscaisItens> ExibirItens(long idDFiscal)
        {
            // Passes null as the second argument, so the caller cannot set that option.
            return ObjDFiscal.ExibirItens(idDFiscal, null);
        }

        /// <summary>
        /// Altera as disponibilidades (Entrada/Saída) das NFe.
        /// </summary>
        /// <param name="idDFiscal">ID do documento fiscal.</param>
        /// <param name="Disponibilizar">Status da operação (entrada ou saída).</param>
        public void StatusDisponibilidade(long idDFiscal, bool Disponibilizar)
        {
            ObjDFiscal.StatusDisponibilidade(idDFiscal, Disponibilizar);
        }

        /// <summary>
        /// Altera o sequencial dos itens de um documento fiscal.
        /// </summary>
        /// <param name="idDFiscal">ID do documento fiscal.</param>
        /// <param name="lista">Lista de itens com a nova sequência.</param>
        public bool AlterarSequenciaItens(long idDFiscal, List<DocumentosFiscaisItens> lista)
        {
            // The status is read again from the database here, not taken from any object in
            // memory, so a change made elsewhere is seen before items are reordered.
            var status = BuscarStatusNFe(idDFiscal);

            // Only StatusNotasFiscais.NF allows reordering. Any other status shows a modal warning
            // and returns false, so nothing is written.
            if (status != StatusNotasFiscais.NF)
            {
                MessageBox.Show(@"O status atual do documento, não permite alteração.", @"Alteração não permitida...",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return ObjDFiscal.AlterarSequenciaItens(idDFiscal, lista);
        }

        #region CCe

        /// <summary>
        /// Inclui nova Carta de Correção (CCe) para a NFe informada.
        /// </summary>
        /// <param name="cce">CCe com os dados para inserção no banco.</param>
        public void IncluirCCe(CCe cce)
        {
            // Inserts the letter as given; no sequence or text check is made here.
            ObjDFiscal.IncluirCCe(cce);
        }

        /// <summary>
        /// Exibe todas as CCe de um Documento Fiscal.
        /// </summary>
        /// <param name="idDFiscal">ID do Documento Fiscal.</param>
        /// <returns>Lista de CCe do Documento Fiscal solicitado.</returns>
        public List<CCe> ListarCCe(long idDFiscal)
        {
            // ImprimirCCe uses this list, and an empty or null result makes printing fail.
            return ObjDFiscal.ListarCCe(idDFiscal);
        }

        /// <summary>
        /// Exibe os dados de determinada CCe.
        /// </summary>
        /// <param name="idDFiscal">ID do Documento fiscal que gerou a CCe.</param>
        /// <param name="Sequencia">Sequência da CCe (se omitido será considerado o último sequencial da NFe).</param>
        /// <returns>Retorna os dados da CCe.</returns>
        public CCe ExibirCCe(long idDFiscal, short? Sequencia = null)
        {
            // A null Sequencia is passed through, and the choice of letter is left to ObjDFiscal.
            return ObjDFiscal.ExibirCCe(idDFiscal, Sequencia);
        }

        /// <summary>
        /// Verifica a última sequência adicionada no banco para uma determinada NFe.
        /// </summary>
        /// <param name="idDFiscal">ID do Documento Fiscal.</param>
        /// <returns>A última sequência da NFe informada.</returns>
        public short UltimaSequencia(long idDFiscal)
        {
            // The result is whatever ObjDFiscal returns for this document.
            return ObjDFiscal.UltimaSequencia(idDFiscal);
        }

        /// <summary>
        /// Builds an HTML page with four tables: issuer and key, recipient, a fixed legal text, and
        /// one block per letter. Every value is joined into the markup as it is, with no escaping.
        /// The file has a fixed name in Application.StartupPath and is overwritten on each call.
        /// After it is closed, the page can be opened in the shell, turned into a PDF, both, or
        /// neither.
        /// </summary>
        public void ImprimirCCe(long idDFiscal, bool exibirParaImpressao, string pathCCePDF)
        {
            try
            {
                // Called before the page is written. The img tag below points to logotipo.png by a
                // relative path, so the image is found next to CCe.html in the startup folder.
                BLLGeral.AtualizarLogoTipo();
                var listaCCe = ListarCCe(idDFiscal);
                // With no letters the method throws before any file is opened, so an older
                // CCe.html from an earlier call stays as it was.
                if (listaCCe == null || !listaCCe.Any())
                    throw new Exception("Não há carta de correção para o documento selecionado.");

                // Loaded without items or payments; only header fields such as key, model, series,
                // number, issue date and recipient data are used.
                var docFiscal = Exibir(idDFiscal);
                // Append is false, so the file is truncated. Every call writes to the same path,
                // so two prints running at the same time would overwrite each other.
                var writer = new StreamWriter(Path.Combine(Application.StartupPath, "CCe.html"), false);

                writer.WriteLine("<html><head><meta http-equiv='Content-Type' content='text/html; charset=utf-8' />");
                writer.WriteLine("<title>.::CC-e::.</title>");
                writer.WriteLine("<style type= 'text/css'> style4 {font-size: 16px;font-weight: bold;}" +
                             ".style6 {font-size: 16} " +
                             ".style7 {font-size: 16px} " +
                             ".style{color: #DCDCDC} </style> </head>" +
                             "<body><center>");

                writer.WriteLine("<!-- PRIMEIRA TABELA COM DADOS DA EMPRESA -->");
                // The first table's issuer block is filled from EmitentePadrao, not from the
                // document, so it always shows the current default issuer.
                writer.WriteLine("<table style='border-collapse: collapse; border:1px solid #000000; width:800px'>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse' rowspan='3' colspan='2' align='Center' width='400'>");
                writer.WriteLine("\t\t\t<img alt='arquivo: logotipo.png não foi encontrado.' src='logotipo.png' width='191px' height='60px' /><br>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:14px'>" + EmitentePadrao.RazaoSocial + "</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:11px'>" + EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + "</font><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:11px'>" + EmitentePadrao.Bairro + " - CEP " + EmitentePadrao.CEP + " - " + EmitentePadrao.Cidade + "/" + EmitentePadrao.idEstado + "</font><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:11px'>FONE: " + EmitentePadrao.Fone + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:22px'>CC-e</font><br>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:16px'>CARTA DE CORREÇÃO ELETRÔNICA</font><br>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:13px'>CHAVE DA NF-e:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:14px'>" + docFiscal.ChaveNFe + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Center' width='400'>");
                // The access key goes through Converter.toCodBarrasHTML, and the result is written
                // as markup inside the cell, not as text.
                writer.WriteLine("\t\t\t<strong><font face='Calibri'>" + Converter.toCodBarrasHTML(docFiscal.ChaveNFe) + "</font></strong><br>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='200'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.IE + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='200'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>CNPJ:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + EmitentePadrao.CNPJ + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>MODELO:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Modelo + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>SÉRIE:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Serie + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>Nº DA NF-e:</font></strong><br>");
                // The format "000000000" pads the number to nine digits, for example 1234 becomes
                // 000001234; a number longer than nine digits is printed in full.
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Numero.ToString("000000000") + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='100'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>EMISSÃO NF-e:</font></strong><br>");
                // ToShortDateString follows the current culture, so the date layout depends on the
                // machine's regional settings.
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Emissao.ToShortDateString() + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("</table>");

                writer.WriteLine("<!-- SEGUNDA TABELA COM DADOS DO CLIENTE -->");
                // The second table holds recipient data taken from the document, not from the
                // current person record.
                writer.WriteLine("<table style='border-collapse: collapse; width:800px'>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left' width='100'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>DESTINATÁRIO:</font></strong>");
                writer.WriteLine("\t\t</td>");
                // The first row has one labelled cell and seven empty cells of 100 px, which makes
                // an 8-column, 800 px grid. Each later row fills exactly 8 columns: 6+2, then
                // 5+2+1, then 4+2+2.
                writer.WriteLine("\t\t<td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td><td width='100'></td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='6' align='Left' width='600'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>NOME/RAZÃO SOCIAL:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Nome + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>CPF/CNPJ:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.CPFCNPJ + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='5' align='Left' width='500'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>ENDEREÇO:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Logradouro + ", " + docFiscal.NumEndereco + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>BAIRRO:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Bairro + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left' width='100'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>CEP:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Cep + "</font>");
                writer.WriteLine("\t\t</td>\t\t");
                writer.WriteLine("\t</tr>\t");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='4' align='Left' width='400'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>MUNICÍPIO/UF:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Cidade + "/" + docFiscal.UF + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>TELEFONE:</font></strong><br>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + docFiscal.Telefone + "</font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Left' width='200'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>INSCRIÇÃO ESTADUAL:</font></strong><br>");
                // A null or empty IE is printed as "ISENTO" instead of an empty cell.
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + (string.IsNullOrEmpty(docFiscal.IE) ? "ISENTO" : docFiscal.IE) + "</font>");
                writer.WriteLine("\t\t</td>\t\t");
                writer.WriteLine("\t</tr>\t");
                writer.WriteLine("</table>");

                writer.WriteLine("<!-- TERCEIRA TABELA COM CONDIÇÃO DE USO -->");
                // The third table is a fixed legal notice with no data from the document.
                writer.WriteLine("<table style='border-collapse: collapse; width:800px'>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' align='Left'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>CONDIÇÃO DE USO:</font></strong>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Left'>");
                writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>A Carta de Correção é disciplinada pelo § 1º-A do art. 7º do Convênio S/N, de 15 de " +
                             "dezembro de 1970. E pode ser utilizada para regularização de erro ocorrido na emissão de " +
                             "documento fiscal, desde que o erro não esteja relacionado com: <strong>I - as variáveis que " +
                             "determinam o valor do imposto tais como: </strong>base de cálculo, alíquota, diferença de preço, " +
                             "quantidade, valor da operação ou da prestação; <strong>II - a correção de dados cadastrais que " +
                             "implique mudança do remetente ou do destinatário; III - a data de emissão ou de saída.</strong></font>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");
                writer.WriteLine("</table>");

                writer.WriteLine("<!-- QUARTA TABELA COM ASSUNTO DA CCe -->");
                // For each letter the fourth table adds two rows. The first row holds SEQ (40 px),
                // the record date (110 px) and the correction text (650 px, rowspan 2). The second
                // row holds the protocol number across the first two columns (150 px).
                writer.WriteLine("<table style='border-collapse: collapse; width:800px'>");
                writer.WriteLine("\t<tr>");
                writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border-collapse: collapse;' colspan='3' align='Left' width='800'>");
                writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>EVENTOS:</font></strong>");
                writer.WriteLine("\t\t</td>");
                writer.WriteLine("\t</tr>");

                // Letters are printed in the order ListarCCe returns them; no sorting is done
                // here.
                foreach (var obj in listaCCe)
                {
                    writer.WriteLine("\t<tr>");
                    writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='40'>");
                    writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>SEQ:</font></strong><br>");
                    // The format "00" pads the sequence to two digits, for example 3 becomes 03;
                    // values above 99 print all their digits.
                    writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + obj.Sequencia.ToString("00") + "</font>");
                    writer.WriteLine("\t\t</td>");
                    writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' align='Center' width='110'>");
                    writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>DATA DO REGISTRO:</font></strong><br>");
                    // dhRegEvento goes through Convert.ToDateTime and is printed with the default
                    // DateTime format of the current culture. A value that cannot be converted
                    // throws, and that ends in the catch below.
                    writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + Convert.ToDateTime(obj.dhRegEvento) + "</font>");
                    writer.WriteLine("\t\t</td>");
                    writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' rowspan='2' valign='Top' align='Left' width='650'>");
                    writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>CORREÇÃO:</font></strong><br>");
                    writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + obj.Correcao + "</font>");
                    writer.WriteLine("\t\t</td>");
                    writer.WriteLine("\t</tr>");
                    writer.WriteLine("\t<tr>");
                    writer.WriteLine("\t\t<td style='padding: 3px 3px 3px 3px; color:#000000; border:1px solid #000000;' colspan='2' align='Center' width='150'>");
                    writer.WriteLine("\t\t\t<strong><font face='Calibri' style='font-size:11px'>NÚMERO DO PROTOCOLO:</font></strong><br>");
                    writer.WriteLine("\t\t\t<font face='Calibri' style='font-size:12px'>" + obj.Protocolo.ToString() + "</font>");
                    writer.WriteLine("\t\t</td>");
                    writer.WriteLine("\t</tr>");
                }

                writer.WriteLine("</table>");
                writer.WriteLine("</body></html>");
                // The writer is closed before the file is opened or converted, so all written text
                // is on disk when the shell or the PDF converter reads it.
                writer.Close();
                writer.Dispose();

                // UseShellExecute is true, so the page opens in whatever program the shell links
                // to .html files; the method does not wait for it.
                if (exibirParaImpressao)
                {
                    var prc = new Process
                    {
                        StartInfo = new ProcessStartInfo(Application.StartupPath + "\\CCe.html")
                        { UseShellExecute = true }
                    };
                    prc.Start();
                }

                // PDF conversion reads the same CCe.html. It is independent of
                // exibirParaImpressao, so both, one or neither can happen.
                if (!string.IsNullOrEmpty(pathCCePDF))
                    Converter.HtmlToPDF(Application.StartupPath + "\\CCe.html", pathCCePDF);


            }
            catch (Exception exc)
            {
                // Any failure, including the no-letters case, reaches the caller as a plain
                // Exception that carries only the original message.
                throw new Exception(exc.Message);
            }
        }

        #endregion

        /// <summary>
        /// A null or empty list returns false without querying; otherwise ObjDFiscal decides.
        /// </summary>
        public bool CFOPsEntrada(List<int> CFOPs)
        {
            if (CFOPs == null || !CFOPs.Any()) return false;
            return ObjDFiscal.CFOPsEntrada(CFOPs);
        }

        #region DI

        /// <summary>
        /// Passes the record to ObjDFiscal and returns its success flag.
        /// </summary>
        public bool IncluirDI(DocumentosFiscaisItensDI di)
        {
            return ObjDFiscal.IncluirDI(di);
        }

        /// <summary>
        /// Same forwarding as IncluirDI, for an existing record.
        /// </summary>
        public bool AlterarDI(DocumentosFiscaisItensDI di)
        {
            return ObjDFiscal.AlterarDI(di);
        }

        /// <summary>
        /// The record is identified by document id and item id together.
        /// </summary>
        public bool ExcluirDI(long idDFiscal, int idDFiscalItem)
        {
            return ObjDFiscal.ExcluirDI(idDFiscal, idDFiscalItem);
        }

        /// <summary>
        /// Looks up by the same document and item pair used by ExcluirDI.
        /// </summary>
        public DocumentosFiscaisItensDI ExibirDI(long idDFiscal, int idDFiscalItem)
        {
            return ObjDFiscal.ExibirDI(idDFiscal, idDFiscalItem);
        }

        /// <summary>
        /// Passes the record to ObjDFiscal and returns its success flag.
        /// </summary>
        public bool IncluirDIAdic(DocumentosFiscaisItensDIAdic adic)
        {
            return ObjDFiscal.IncluirDIAdic(adic);
        }

        /// <summary>
        /// Same forwarding as IncluirDIAdic, for an existing record.
        /// </summary>
        public bool AlterarDIAdic(DocumentosFiscaisItensDIAdic adic)
        {
            return ObjDFiscal.AlterarDIAdic(adic);
        }

        /// <summary>
        /// nAdicao picks one record inside the item given by idDFiscal and idDFiscalItem.
        /// </summary>
        public bool ExcluirDIAdic(long idDFiscal, int idDFiscalItem, int nAdicao)
        {
            return ObjDFiscal.ExcluirDIAdic(idDFiscal, idDFiscalItem, nAdicao);
        }

        /// <summary>
        /// Same three-part key as ExcluirDIAdic.
        /// </summary>
        public DocumentosFiscaisItensDIAdic ExibirDIAdic(long idDFiscal, int idDFiscalItem, int nAdicao)
        {
            return ObjDFiscal.ExibirDIAdic(idDFiscal, idDFiscalItem, nAdicao);
        }

        /// <summary>
        /// Returns every record under one document item.
        /// </summary>
        public List<DocumentosFiscaisItensDIAdic> ExibirTodasDIAdic(long idDFiscal, int idDFiscalItem)
        {
            return ObjDFiscal.ExibirTodasDIAdic(idDFiscal, idDFiscalItem);
        }
        #endregion

        /// <summary>
        /// Converte um Atendimento para NFC-e.
        /// </summary>
        public DocumentosFiscais ConverterAtendimentoEmNFCe(Atendimentos atend)
        {
            //Se a venda ainda esta na tabela de pedidos, enviar para vendas.
            if (atend.DAV.Equals(0))
            {
                // The local reference is replaced, so the calls below use the CPFCNPJ and
                // DetalhesPagtos of the object returned by AtendimentoToDAV.
                atend = new BLLAtendimentos().AtendimentoToDAV(atend);
            }

            // Always asks for all items, an internal operation, the sale's own CPF/CNPJ and a null
            // key.
            var retorno = AtendimentoToNFCe(atend, TipoFechamentoItens.Todos, DestinoDaOperacao.Interna, atend.CPFCNPJ, null);
            // The payment details on the result are replaced by the sale's, even when
            // AtendimentoToNFCe returned an existing document already loaded with its own
            // payments.
            retorno.DetalhesPagto = atend.DetalhesPagtos;
            return retorno;
        }

        /// <summary>
        /// Converte um ou mais atendimentos em NFC-e.
        /// </summary>
        /// <param name="tipoItens">Todos, Produtos ou Serviços</param>
        /// <param name="idDest">Oper. Interna, Oper.Interestadual ou Oper.Internacional</param>
        /// <param name="cpfcnpj">CPF ou CNPJ do cliente.</param>
        public DocumentosFiscais AtendimentoToNFCe(Atendimentos atend, TipoFechamentoItens tipoItens,
            DestinoDaOperacao idDest, string cpfcnpj, string chave)
        {
            // Looks for documents already linked to the sale. If one exists, the first is loaded
            // with items and payments and returned when it matches; otherwise the call throws.
            // With no linked document, ObjDFiscal builds a new NFC-e from the sale and cpfcnpj.
            try
            {
                var listaDfisAtend = DocFiscaisAtend(atend.idAtendimento, true);
                if (listaDfisAtend != null && listaDfisAtend.Any())
                {
                    var docFiscalAtend = Exibir(listaDfisAtend.First().idDFiscal, true, true);
                    // The match needs the same idPessoa and an exactly equal total. For example, a
                    // total of 150.00 against 150.00 reuses the document, while 150.00 against
                    // 149.90 throws.
                    if (docFiscalAtend.idPessoa == atend.idPessoa &&
                        docFiscalAtend.TotalNota == atend.Total)
                    {
                        return docFiscalAtend;
                    }

                    // Thrown inside the try, so the caller gets this message in a plain Exception,
                    // not an ApplicationException.
                    throw new ApplicationException("Existe uma NFC-e pendente de conclusão, vinculada a este atendimento.");
                }
                return ObjDFiscal.AtendimentoToNFCe(atend, cpfcnpj);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the long value that ObjDFiscal gives back for this document.
        /// </summary>
        public long AtualizarDadosNFCe(long idDFiscal)
        {
            return ObjDFiscal.AtualizarDadosNFCe(idDFiscal);
        }

        /// <summary>NFC-e do período que não movimentaram estoque e financeiro (verificação de integridade do PDV).</summary>
        public List<DocumentosFiscais> DFiscalSemFinanceiroEstoque(DateTime dataini, DateTime datafim) => ObjDFiscal.DFiscalSemFinanceiroEstoque(dataini, datafim);

        /// <summary>
        /// Sales of type Condicional are rejected before the try. Next, the customer's IE state
        /// must equal the state of the chosen address unless the customer is IE-exempt. Only then
        /// is the document built. If it has items, the CFOP and NCM of the first item are attached
        /// for display.
        /// </summary>
        public DocumentosFiscais AtendimentoToDFiscal(Atendimentos atend, bool NFe, string ModeloNF, TipoFechamentoItens tipoItens, DestinoDaOperacao idDest)
        {
            if (atend.TipoAtendimento == TipoAtendimento.Condicional)
                throw new Exception("Atendimento do tipo Vale Compras não pode ser convertido em Documento Fiscal.");
            try
            {
                var pessoa = ObjPessoa.Exibir(atend.idPessoa);
                var endereco = ObjPessoa.ExibirEndereco(atend.idPessoa, atend.idEndereco);
                // Example: a non-exempt customer whose IE belongs to one state but whose address
                // is in another is refused. An exempt customer skips this check entirely.
                if (!pessoa.IEIsento && pessoa.IEUF != endereco.idUF)
                {
                    throw new Exception($"A Inscrição Estadual cadastrada para o cliente, pertence ao estado:\n" +
                                        $"\"{Converter.toPrimeiraMaiuscula(pessoa.IEEstado)}\".\n\n" +
                                        $"Porém, o endereço informado está no estado:\n" +
                                        $"\"{Converter.toPrimeiraMaiuscula(endereco.Estado)}\".\n\n\n" +
                                        $"Para emitir documentos fiscais, é necessário que o estado da\ninscrição estadual seja igual ao estado do endereço do cliente.");
                }

                // Errors from loading the person or address, or from this build, are rethrown
                // below as plain Exceptions with only their message.
                var retorno = ObjDFiscal.AtendimentoToDFiscal(atend, NFe, ModeloNF, tipoItens, idDest);
                // Only the first item sets Cfop and NCMNBS, so items with other codes are not
                // reflected here. With no items, both are left as the builder set them.
                if (retorno.Itens.Any())
                {
                    retorno.Cfop = ExibirCFOP(retorno.Itens[0].CFOP);
                    retorno.NCMNBS = BLLTabelaNCM.Exibir(retorno.Itens[0].NCM);
                }

                return retorno;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Passes the consumption items to ObjDFiscal and returns the long value it gives back; any
        /// error reaches the caller as a plain Exception with only its message.
        /// </summary>
        public long ItensConsumoToDFiscal(List<AtendimentosItensConsumo> itens)
        {
            try
            {
                return ObjDFiscal.ItensConsumoToDFiscal(itens);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// The list overload goes straight to ObjDFiscal, without the Condicional check or the IE
        /// state check that the single-sale overload makes.
        /// </summary>
        public DocumentosFiscais AtendimentoToDFiscal(List<Atendimentos> atends, bool NFe, string ModeloNF, TipoFechamentoItens tipoItens, long? IdResponsavel = null) => ObjDFiscal.AtendimentoToDFiscal(atends, NFe, ModeloNF, tipoItens, IdResponsavel);

        /// <summary>
        /// The answer for the given ids comes from ObjDFiscal; no check is made here.
        /// </summary>
        public bool VerificarRefECF(long[] ids)
        {
            return ObjDFiscal.VerificarRefECF(ids);
        }

        /// <summary>
        /// Verifica se as NFC-es entre as selecionadas para referenciar não são de meses diferentes.
        /// </summary>
        /// <returns>
        /// True: Há NFC-e de meses diferentes* 
        /// false: Todas as NFC-e são do mesmo mês;
        /// 
        /// * Nesse caso a nota não poderá ser referenciada.
        /// </returns>
        public bool VerificarRefECFDiferenteMesAno(long[] idsCupons)
        {
            // Only passes the ids through; the month and year comparison happens in ObjDFiscal.
            return ObjDFiscal.VerificarRefECFDiferenteMesAno(idsCupons);
        }

        /// <summary>
        /// Carrega um array de NFC-e existentes no banco de dados e converte para NF-e ou NFS-e.
        /// </summary>
        /// <param name="NFe">Se true, serão adicionadas NFe.</param>
        /// <returns>Retorna o ID da NF-e.</returns>
        public long NFCeToDFiscal(long[] idsNFCes, long idPessoa, int idEndereco, bool NFe)
        {
            // When Config.NFRefServicos is false and the selected NFC-e have no items outside
            // ISSQN, the call throws. The message is plural for more than one id, for example two
            // service-only NFC-e. When the setting is true, the check is skipped.
            if (!Config.NFRefServicos && qtdItensNaoISSQN(idsNFCes) <= 0)
                throw new Exception($"{(idsNFCes.Length > 1 ? "As NFCe's selecionadas possuem apenas serviços." : "A NFCe selecionada possui apenas serviços.")}"
                    + "\nO sistema está configurado para não referenciar serviços em Notas Fiscais."
                    + "\n"
                    + "\nVerifique e tente novamente.");

            // Reached only after the service check passes or is skipped; returns the id ObjDFiscal
            // reports for the new document.
            return ObjDFiscal.NFCeToDFiscal(idsNFCes, idPessoa, idEndereco, NFe);
        }

        public long DFiscalToDevolucao(long idDFiscalOrigem, long idPessoa, int idEndereco)
        {
            // The same non-ISSQN count is applied to the single source document, with no
            // configuration switch, so a return of services only is always refused.
            if (qtdItensNaoISSQN(new long[] { idDFiscalOrigem }) <= 0)
                throw new Exception("O documento fiscal selecionado não possui itens válidos para devolução.\n" +
                                    "Não será possível fazer devolução de serviços.\n\n" +
                                    "Verifique e tente novamente.");
            return ObjDFiscal.DFiscalToDevolucao(idDFiscalOrigem, idPessoa, idEndereco);
        }

        #region "Observações"

        /// <summary>
        /// Valida o objeto DocumentosFiscaisObs.
        /// </summary>
        private bool Validar(DocumentosFiscaisObs obs)
        {
            // Throws when xCampo or xTexto is null or empty; otherwise returns true.
            if (string.IsNullOrEmpty(obs.xCampo) || obs.xCampo.Length < 1 ||
               string.IsNullOrEmpty(obs.xTexto) || obs.xTexto.Length < 1)
            {
                throw new Exception("É necessário preencher \"Campo\" e \"Texto\".");
            }
            return true;
        }

        /// <summary>
        /// Inclui uma Observação na NF-e.
        /// </summary>
        public void IncluirObs(DocumentosFiscaisObs obs)
        {
            if (!Validar(obs))
                return;

            // Reached only after Validar has accepted both fields.
            ObjDFiscal.IncluirObs(obs);
        }

        #endregion
    }
}
