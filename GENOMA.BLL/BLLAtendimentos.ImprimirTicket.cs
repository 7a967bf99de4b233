/*
 * Prints service records (atendimentos) in two forms: per-item tickets on small receipt printers,
 * and a full 135-column report on a dot-matrix printer. ImprimirTicket and AtendimentoNaoFiscal
 * take a printer model code and route to one model-specific method. Each ticket method loads the
 * record's items through ExibirItens, emits one ticket per unit of quantity, and sends the result
 * through its printer library. AtendimentoMatricial instead receives the record and its items and
 * lays out header, item table, totals, notes, payments and signatures on a Reporter job, advancing
 * a single row cursor. Print failures caught in each method are shown in a message box rather than
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.BLL.Base.Classes;
using LeitorTintometrico;
using Vip.Printer;
using Vip.Printer.Enums;
using MatrixReporter;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : BusinessBase<Atendimentos, DAL.DALAtendimentos>
    {

        #region IMPRESSÃO TICKET

        /// <summary>
        /// Routes by model code: 90 to ImprimirTicket_EpsonTMT20, 91 to ImprimirTicket_Elgin, 92 to
        /// ImprimirTicket_JetWayJP800, any other value of zero or more to ImprimirTicket_Bematech,
        /// and negatives to ImprimirTicket_Generica. Example: 5 goes to the Bematech method and -1
        /// to the generic one.
        /// </summary>
        public void ImprimirTicket(Int64 _idAtendimento, Int32 ModeloMiniImpressora) {
            if (ModeloMiniImpressora == 90)
                ImprimirTicket_EpsonTMT20(_idAtendimento);
            else if (ModeloMiniImpressora == 91)
                ImprimirTicket_Elgin(_idAtendimento);
            else if (ModeloMiniImpressora == 92)
                ImprimirTicket_JetWayJP800(_idAtendimento);
            else if (ModeloMiniImpressora > -1)
                ImprimirTicket_Bematech(_idAtendimento);
            else
                ImprimirTicket_Generica(_idAtendimento);
        }

        /// <summary>
        /// Builds one tagged text string for the InterfaceEpson library and prints it in a single
        /// call. Only items with xImpTicket set are printed, each repeated Quantidade times; a zero
        /// or negative quantity prints no copy of that item.
        /// </summary>
        private void ImprimirTicket_EpsonTMT20(Int64 _idAtendimento) {
            List<AtendimentosItens> PrintTickets = ExibirItens(_idAtendimento, null, true);
            // With no items the USB port is never opened.
            if (PrintTickets.Count > 0) {
                StringBuilder ImpString = new StringBuilder();
                foreach (AtendimentosItens Ticket in PrintTickets) {
                    if (Ticket.xImpTicket) {
                        for (Int32 i = 0; i < Ticket.Quantidade; i++) {
                            // Each copy is framed by 64-character rules wrapped in <c> tags; 64 is
                            // the line width used throughout this method.
                            ImpString.Append("<c>" + new String('=', 64) + "</c>\n");
                            ImpString.Append(Ticket.Descricao + "</c>\n");
                            if (!String.IsNullOrWhiteSpace(Ticket.InfoAdicional))
                                ImpString.Append("<c>" + Ticket.InfoAdicional + "</c>\n");
                            ImpString.Append("<c>" + new String('-', 64) + "</c>\n");
                            // Footer identifies the exact copy: record id, item line id, item id
                            // and a three-digit copy number, so the first copy shows "001".
                            String Sean = Ticket.idAtendimento.ToString() + " | " + Ticket.idAtendimentoItem.ToString() + " | " + Ticket.idItem.ToString() + " | " + (i + 1).ToString("D3");
                            String DataHora = DateTime.Now.ToString("g");
                            // Pads the footer so the timestamp ends at column 64. Example: an
                            // 18-character id string and a 16-character timestamp leave 64 - 18 -
                            // 16 = 30 spaces. The "g" format follows the current culture, so the
                            // timestamp length depends on it.
                            Int32 Spaces = 64 - Sean.Length - DataHora.Length;
                            ImpString.Append("<c>" + Sean + new String(' ', Spaces) + DataHora + "</c>\n");
                            ImpString.Append("<c>" + new String('=', 64) + "</c>\n");
                            ImpString.Append("\n<gui></gui>");
                        }
                    }
                }

                try {
                    // Printing happens only when IniciaPorta("USB") returns 1; any other result
                    // skips printing with no message. After the text is sent, AcionaGaveta is
                    // called between two FechaPorta calls.
                    if (InterfaceEpson.IniciaPorta("USB") == 1) {
                        InterfaceEpson.ImprimeTextoTag(ImpString.ToString());
                        InterfaceEpson.FechaPorta();
                        InterfaceEpson.AcionaGaveta();
                        InterfaceEpson.FechaPorta();
                    }
                }
                catch (Exception Excecao) {
                    // Exceptions from the Epson library end here in a message box and the method
                    // returns normally, so callers get no signal that the ticket failed.
                    System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o ticket.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Excecao.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Drives the Elgin library call by call instead of building a text buffer, so each line,
        /// paper feed and cut is issued as the loop runs. Unlike the Epson path, every returned
        /// item is printed regardless of xImpTicket, and texts are uppercased after
        /// Converter.toSemAcento.
        /// </summary>
        private void ImprimirTicket_Elgin(Int64 _idAtendimento) {
            List<AtendimentosItens> PrintTickets = ExibirItens(_idAtendimento, null, true);
            if (PrintTickets.Count > 0) {
                try {
                    // Tries to open a USB connection as model "i9", then "i7", then "i8", moving
                    // on only while the return code is nonzero. InicializaImpressora then runs
                    // whatever the open attempts returned, and its own code replaces theirs in
                    // ret.
                    Int32 ret = FuncoesElgin.AbreConexaoImpressora(tipo: 1, modelo: "i9", conexao: "USB", parametro: 0);
                    if (ret != 0) ret = FuncoesElgin.AbreConexaoImpressora(tipo: 1, modelo: "i7", conexao: "USB", parametro: 0);
                    if (ret != 0) ret = FuncoesElgin.AbreConexaoImpressora(tipo: 1, modelo: "i8", conexao: "USB", parametro: 0);

                    ret = FuncoesElgin.InicializaImpressora();

                    foreach (AtendimentosItens Ticket in PrintTickets) {
                        for (Int32 i = 0; i < Ticket.Quantidade; i++) {
                            ret = FuncoesElgin.ImpressaoTexto(new String('=', 64), stilo: 1, tamanho: 1, posicao: 0);
                            ret = FuncoesElgin.AvancaPapel(linhas: 1);
                            // The description goes out in style 0 at size 8, while rules, extra
                            // info and footer use style 1 at size 1.
                            ret = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Ticket.Descricao).ToUpper(), stilo: 0, tamanho: 8, posicao: 0);
                            ret = FuncoesElgin.AvancaPapel(linhas: 1);
                            if (!String.IsNullOrWhiteSpace(Ticket.InfoAdicional)) {
                                ret = FuncoesElgin.ImpressaoTexto(Converter.toSemAcento(Ticket.InfoAdicional).ToUpper(), stilo: 1, tamanho: 1, posicao: 0);
                                ret = FuncoesElgin.AvancaPapel(linhas: 1);
                            }
                            ret = FuncoesElgin.ImpressaoTexto(new String('-', 64), stilo: 1, tamanho: 1, posicao: 0);
                            ret = FuncoesElgin.AvancaPapel(linhas: 1);
                            String Sean = Ticket.idAtendimento.ToString() + " | " + Ticket.idAtendimentoItem.ToString() + " | " + Ticket.idItem.ToString() + " | " + (i + 1).ToString("D3");
                            String DataHora = DateTime.Now.ToString("g");
                            // Same footer padding as the Epson path: the id string and timestamp
                            // are spread to fill 64 columns.
                            Int32 Spaces = 64 - Sean.Length - DataHora.Length;
                            ret = FuncoesElgin.ImpressaoTexto(Sean + new String(' ', Spaces) + DataHora, stilo: 1, tamanho: 1, posicao: 0);
                            ret = FuncoesElgin.AvancaPapel(linhas: 1);
                            ret = FuncoesElgin.ImpressaoTexto(new String('=', 64), stilo: 1, tamanho: 1, posicao: 0);
                            // Feeds three lines and then calls Corte, so every copy ends on its
                            // own cut.
                            ret = FuncoesElgin.AvancaPapel(linhas: 3);
                            ret = FuncoesElgin.Corte(avanco: 1);
                        }
                    }
                }
                catch (Exception Excecao) {
                    System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o ticket.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Excecao.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally {
                    // The finally block closes the connection both after a normal run and after an
                    // exception has been shown in the message box.
                    FuncoesElgin.FechaConexaoImpressora();
                }
            }
        }

        /// <summary>
        /// Queues all tickets into one Vip.Printer buffer for Config.CaminhoImpressoraAtendimento
        /// and sends it once at the end; every returned item is printed regardless of xImpTicket.
        /// Building the buffer sits outside the try, so only failures during the send reach the
        /// message box.
        /// </summary>
        private void ImprimirTicket_JetWayJP800(Int64 _idAtendimento) {
            List<AtendimentosItens> PrintTickets = ExibirItens(_idAtendimento, null, true);
            if (PrintTickets.Count > 0) {
                Printer TekPrinter = new Printer(Config.CaminhoImpressoraAtendimento, PrinterType.Epson);

                foreach (AtendimentosItens Ticket in PrintTickets) {
                    for (Int32 i = 0; i < Ticket.Quantidade; i++) {
                        TekPrinter.AlignLeft();

                        // Rules, extra info and footer are printed condensed; condensed mode is
                        // switched off only for the bold description and switched back on right
                        // after it.
                        TekPrinter.CondensedMode(PrinterModeState.On);
                        TekPrinter.WriteLine(new String('=', 64));

                        TekPrinter.CondensedMode(PrinterModeState.Off);
                        TekPrinter.BoldMode(Ticket.Descricao);

                        TekPrinter.CondensedMode(PrinterModeState.On);
                        if (!String.IsNullOrWhiteSpace(Ticket.InfoAdicional)) TekPrinter.WriteLine(Ticket.InfoAdicional);

                        TekPrinter.WriteLine(new String('-', 64));

                        String Sean = Ticket.idAtendimento.ToString() + " | " + Ticket.idAtendimentoItem.ToString() + " | " + Ticket.idItem.ToString() + " | " + (i + 1).ToString("D3");
                        String DataHora = DateTime.Now.ToString("g");
                        Int32 Spaces = 64 - Sean.Length - DataHora.Length;
                        TekPrinter.WriteLine(Sean + new String(' ', Spaces) + DataHora);

                        TekPrinter.WriteLine(new String('=', 64));

                        // A partial cut ends each copy inside the same buffered document.
                        TekPrinter.PartialPaperCut();
                    }
                }

                try {
                    // Sends the whole buffer built above in one call, so all copies of all items
                    // go out as a single document.
                    TekPrinter.PrintDocument(1);
                }
                catch (Exception Excecao) {
                    System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o tikect.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Excecao.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// The whole body is inside the try, so failures while loading items or creating the code
        /// helper also end in the message box. Text is built with control sequences from
        /// TermicaNaoFiscalCodigos, whose margin and page widths come from the configured model.
        /// </summary>
        private void ImprimirTicket_Bematech(Int64 _idAtendimento) {
            try {
                List<AtendimentosItens> PrintTickets = ExibirItens(_idAtendimento, null, true);
                if (PrintTickets.Count > 0) {
                    StringBuilder Impressao = new StringBuilder();
                    // The target is Config.ImpressoraTermicaPorta when it has text, otherwise the
                    // attendance printer path.
                    TermicaNaoFiscalCodigos _Termica = new TermicaNaoFiscalCodigos(Config.ModeloMiniImpressora, String.IsNullOrWhiteSpace(Config.ImpressoraTermicaPorta) ? Config.CaminhoImpressoraAtendimento : Config.ImpressoraTermicaPorta);
                    String MargemInicial = _Termica.MargemInicial;
                    Int32 TamanhoCaracteresPagina_Condensado = _Termica.TamanhoCaracteresPagina_Condensado;
                    Int32 TamanhoCaracteresPagina_Expandido = _Termica.TamanhoCaracteresPagina_Expandido;
                    Int32 TamanhoCaracteresPagina_Normal = _Termica.TamanhoCaracteresPagina_Normal;
                    // Rules are sized to the model's condensed page width rather than a fixed 64,
                    // and prefixed by the model's initial margin.
                    String LinhaTracejada = MargemInicial + _Termica.Condensado(new String('-', TamanhoCaracteresPagina_Condensado));
                    String LinhaPontilhada = MargemInicial + _Termica.Condensado(new String('=', TamanhoCaracteresPagina_Condensado));

                    foreach (AtendimentosItens Ticket in PrintTickets) {
                        for (Int32 i = 0; i < Ticket.Quantidade; i++) {
                            Impressao.AppendLine(LinhaPontilhada);
                            // The description is centered for the normal font and bolded; extra
                            // info, when present, is centered for the condensed font.
                            Impressao.AppendLine(MargemInicial + _Termica.Negrito(_Termica.Centralizar(Ticket.Descricao, tFonte.Normal, Config.ModeloMiniImpressora)));
                            if (!String.IsNullOrWhiteSpace(Ticket.InfoAdicional)) Impressao.AppendLine(MargemInicial + _Termica.Centralizar(Ticket.InfoAdicional, tFonte.Condensado, Config.ModeloMiniImpressora));
                            Impressao.AppendLine(LinhaTracejada);
                            String Sean = Ticket.idAtendimento.ToString() + " | " + Ticket.idAtendimentoItem.ToString() + " | " + Ticket.idItem.ToString() + " | " + (i + 1).ToString("D3");
                            String DataHora = DateTime.Now.ToString("g");
                            // Footer padding uses the condensed width. Example: with a 64-column
                            // width, an 18-character id string and a 16-character timestamp give
                            // 30 spaces. The footer line itself carries neither the margin nor a
                            // condensed code.
                            Int32 Stop = TamanhoCaracteresPagina_Condensado - Sean.Length - DataHora.Length;
                            Impressao.AppendLine(Sean + new String(' ', Stop) + DataHora);
                            Impressao.AppendLine(LinhaPontilhada);
                            // Each copy ends with the model's cut sequence from Guilhotina.
                            Impressao.AppendLine(MargemInicial + _Termica.Guilhotina());
                        }
                    }

                    // When _Termica.Imprimir returns false, the same text is resent through the
                    // BematechNaoFiscal library. That second route always opens
                    // Config.CaminhoImpressoraAtendimento, even when a separate thermal port is
                    // configured.
                    if (!_Termica.Imprimir(Impressao.ToString())) {

                        // tratamento antigo
                        BematechNaoFiscal.ConfiguraModeloImpressora(Config.ModeloMiniImpressora);
                        BematechNaoFiscal.IniciaPorta(Config.CaminhoImpressoraAtendimento);
                        BematechNaoFiscal.FormataTX(Impressao.ToString(), 3, 0, 0, 0, 0);
                        BematechNaoFiscal.FechaPorta();
                    }
                }
            }
            catch (Exception Excecao) {
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o ticket.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Excecao.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lays tickets out on a MatrixReporter job, one PrintText per row at column 1, with a
        /// 56-character width and condensed codes from a TermicaNaoFiscalCodigos built without a
        /// model. StartJob runs before the loop; EndJob and PrintJob are inside the try.
        /// </summary>
        private void ImprimirTicket_Generica(Int64 _idAtendimento) {
            List<AtendimentosItens> PrintTickets = ExibirItens(_idAtendimento, null, true);
            if (PrintTickets.Count > 0) {
                // linhaTicket starts at -1 and is pre-incremented, so the first row written is 0
                // and every line of every copy gets its own row in one continuous job.
                Int32 linhaTicket = -1, Spaces;
                Reporter Impressao = new Reporter();
                TermicaNaoFiscalCodigos cTicket = new TermicaNaoFiscalCodigos();
                Impressao.Output = Config.CaminhoImpressoraAtendimento;
                Impressao.StartJob();

                foreach (AtendimentosItens Ticket in PrintTickets) {
                    for (Int32 i = 0; i < Ticket.Quantidade; i++) {
                        Impressao.PrintText(++linhaTicket, 1, cTicket.Condensado(new String('=', 56)));

                        Impressao.PrintText(++linhaTicket, 1, Ticket.Descricao);
                        if (!String.IsNullOrWhiteSpace(Ticket.InfoAdicional)) Impressao.PrintText(++linhaTicket, 1, cTicket.Condensado(Ticket.InfoAdicional));

                        Impressao.PrintText(++linhaTicket, 1, cTicket.Condensado(new String('-', 56)));
                        String Sean = Ticket.idAtendimento.ToString() + " | " + Ticket.idAtendimentoItem.ToString() + " | " + Ticket.idItem.ToString() + " | " + (i + 1).ToString("D3");
                        String DataHora = DateTime.Now.ToString("g");
                        // Example: an 18-character id string and a 16-character timestamp leave 56
                        // - 18 - 16 = 22 spaces.
                        Spaces = 56 - Sean.Length - DataHora.Length;
                        Impressao.PrintText(++linhaTicket, 1, cTicket.Condensado(Sean + new String(' ', Spaces) + DataHora));
                        Impressao.PrintText(++linhaTicket, 1, cTicket.Condensado(new String('=', 56)));

                        // The cut sequence is written as its own row after each copy.
                        Impressao.PrintText(++linhaTicket, 1, cTicket.Guilhotina());
                    }
                }

                try {
                    Impressao.EndJob();
                    Impressao.PrintJob();
                }
                catch (Exception Excecao) {
                    System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o ticket.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Excecao.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region IMPRESSÃO ATENDIMENTO

        #region MARTRIZ DE PONTOS
        public void AtendimentoMatricial(Int32 qtdLinhas, System.Windows.Forms.TextBox Obs, Atendimentos atendimento, IEnumerable<AtendimentosItens> atendItens) {
            Pessoas Cliente = ObjPessoa.Exibir(atendimento.idPessoa);
            Enderecos EndEntrega = ObjPessoa.ExibirEndereco(atendimento.idPessoa, atendimento.idEndereco);
            // When the record has no delivery address, the configured consumer's billing address
            // stands in, with this client's id set on it; from here on EndEntrega is not null.
            if (EndEntrega == null) {
                EndEntrega = Config.Consumidor.EnderecoCobranca;
                EndEntrega.idPessoa = Cliente.idPessoa;
            }

            // linha is the row cursor shared by every section below: each new row is written with
            // ++linha, while further cells on the same row reuse linha unchanged.
            Int32 linha = 0, Space;
            Reporter Report = new Reporter();
            EpsonCodes Codigo = new EpsonCodes();
            Report.Output = Config.CaminhoImpressoraAtendimento;

            Report.StartJob();

            #region "C A B E Ç A L H O"
            // Company trade name and bracketed legal name share 79 columns with the record type at
            // the right. Example: a 9-character type leaves 70; a 50-character name gets 20 spaces
            // of padding, and a longer one is cut to 70.
            String Empresa = string.Empty;
            Empresa = EmitentePadrao.NomeFantasia + " [" + EmitentePadrao.RazaoSocial + "]";
            Space = 79 - atendimento.TipoExtenso.Length;
            if (Empresa.Length > Space) Empresa = Empresa.Substring(0, Space);
            Space = Space - Empresa.Length;
            Report.PrintText(linha, 0, Codigo.BoldOn + Converter.toSemAcento(Empresa) + new string(' ', Space) + atendimento.TipoExtenso + Codigo.BoldOff);

            // The IE field is 6 characters when exempt ("ISENTO"); the padding shrinks or grows
            // with it so "NUMERO:" stays at the same column.
            Space = 64 - (EmitentePadrao.IEIsento ? 6 : EmitentePadrao.IE.Length);
            Report.PrintText(++linha, 0, Codigo.CondensedOn + String.Format("CNPJ: {0} - INSCRICAO ESTADUAL: {1}", EmitentePadrao.CNPJ, EmitentePadrao.IEIsento ? "ISENTO" : EmitentePadrao.IE) + new string(' ', Space) + "NUMERO: " + Converter.toCodigo(atendimento.idAtendimento.ToString(), 16));

            // Address plus padding fills 109 columns, and "ABERTURA: " (10) plus a 16-character
            // timestamp brings the row to 135. The next row does the same with 108 plus
            // "IMPRESSAO: " (11).
            Space = 109 - (EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - CEP: " + EmitentePadrao.CEP + " - " + EmitentePadrao.Bairro).Length;
            Report.PrintText(++linha, 0, Converter.toSemAcento(EmitentePadrao.Logradouro + ", " + EmitentePadrao.Numero + " - CEP: " + EmitentePadrao.CEP + " - " + EmitentePadrao.Bairro) + new string(' ', Space) + "ABERTURA: " + atendimento.Abertura.ToString("dd/MM/yyyy HH:mm"));

            Space = 108 - (EmitentePadrao.Cidade + " - " + EmitentePadrao.Estado + " - FONE: " + EmitentePadrao.Fone + (!string.IsNullOrWhiteSpace(EmitentePadrao.Fax) ? " - FAX: " + EmitentePadrao.Fax : string.Empty)).Length;
            Report.PrintText(++linha, 0, Converter.toSemAcento(EmitentePadrao.Cidade + " - " + EmitentePadrao.Estado) + " - FONE: " + EmitentePadrao.Fone + (!string.IsNullOrWhiteSpace(EmitentePadrao.Fax) ? " - FAX: " + EmitentePadrao.Fax : string.Empty) + new string(' ', Space) + "IMPRESSAO: " + DateTime.Now.ToString("dd/MM/yyyy HH:mm"));
            Report.PrintText(++linha, 0, new string('-', 135));

            // EndEntrega is never null at this point, so the printed name always comes from the
            // address's NomeCF rather than Cliente.Nome.
            String NomeCliente = EndEntrega != null ? EndEntrega.NomeCF : Cliente.Nome;
            Report.PrintText(++linha, 0, Codigo.BoldOn + Converter.toSemAcento(NomeCliente) + Codigo.BoldOff + String.Format(" - CPF/CNPJ: {0} - RG/IE: {1}", Cliente.CPFCNPJ, Cliente.IE));

            // Address type "R" prints the rural form with its own IE; any other type prints
            // street, number, CEP and district.
            if (EndEntrega.Tipo != "R")
                Report.PrintText(++linha, 0, Converter.toSemAcento(EndEntrega.Logradouro + ", " + EndEntrega.Numero + " - CEP: " + EndEntrega.CEP + " - " + EndEntrega.Bairro));
            else
                Report.PrintText(++linha, 0, Converter.toSemAcento(EndEntrega.TipoRural + " " + EndEntrega.NomeRural + " - INSCRICAO ESTADUAL: " + EndEntrega.IE));

            Report.PrintText(++linha, 0, Converter.toSemAcento(EndEntrega.Cidade + " - " + EndEntrega.idUF + " - TELEFONES: " + Cliente.TelefoneCom + " / " + Cliente.TelefoneRes + " / " + Cliente.Celular));

            // The identifier row appears only when at least one identifier, Renavam or Chassi has
            // text; null fields add nothing to the concatenation. RENAVAM and chassis labels are
            // added only when Config.autoCentro is on.
            if ((atendimento.Identificador1 + atendimento.Identificador2 + atendimento.Identificador3 + atendimento.Identificador4 + atendimento.Identificador5 + atendimento.Renavam + atendimento.Chassi).Length > 0) {
                Report.PrintText(++linha, 0, new string('-', 135));
                Report.PrintText(++linha, 0,
                                        Config.TituloIdent1 + " " + atendimento.Identificador1 + "  " +
                                        Config.TituloIdent2 + " " + atendimento.Identificador2 + "  " +
                                        Config.TituloIdent3 + " " + atendimento.Identificador3 + "  " +
                                        Config.TituloIdent4 + " " + atendimento.Identificador4 + "  " +
                                        Config.TituloIdent5 + " " + atendimento.Identificador5 +
                                        (Config.autoCentro ? " RENAVAM: " + atendimento.Renavam : string.Empty) +
                                        (Config.autoCentro ? " Nº CHASSI: " + atendimento.Chassi : string.Empty));
            }

            Report.PrintText(++linha, 0, new string('-', 135));
            // The column offsets used for items and totals below (1, 18, 64, 75, 92, 106, 120)
            // place cell text under these headings, so changing a heading width means changing
            // those offsets too.
            Report.PrintText(++linha, 0, "     CODIGO     | DESCRICAO DOS ITENS                         |   QUANT. | VALOR UNITARIO |   ACRESCIMO |    DESCONTO |          TOTAL ");
            Report.PrintText(++linha, 0, "----------------+---------------------------------------------+----------+----------------+-------------+-------------+----------------");
            #endregion

            #region "I T E N S  D O  A T E N D I M E N T O"
            // Running sums over non-cancelled items: quantity, subtotal, additions and discounts,
            // plus subtotals and totals split into services and products by Item.Tipo.
            Decimal TotalProduto = 0, TotalServico = 0, TotalGeralQtd = 0, TotalGeralTotal = 0, TotalGeralProdServ = 0, TotalGeralAcrescimo = 0, TotalGeralDesconto = 0, TotalGeralValorProduto = 0, TotalGeralValorServico = 0;
            foreach (AtendimentosItens Item in atendItens) {
                // Cancelled items are neither printed nor added to any total.
                if (!Item.Cancelado) {
                    Decimal Quantidade = Item.Quantidade, ValorUnitario = Item.ValorUnitario, SubTotal = Item.Subtotal, Desconto = Item.DescontoTotal, Acrescimo = Item.AcrescimoTotal, Total = Item.Total;
                    // Config flags fold additions and/or discounts into the unit price. Example
                    // with quantity 2, subtotal 100, addition 10, discount 5, total 105: both
                    // flags give subtotal 105, unit 52.50 and zero in both columns; only
                    // ZerarAcrescimo gives 110 and 55, keeping discount 5; only ZerarDesconto
                    // gives 95 and 47.50, keeping addition 10. The printed Total is the same in
                    // every case. Under any of these flags a zero quantity raises
                    // DivideByZeroException.
                    if ((Config.ZerarAcrescimo) && (Config.ZerarDesconto)) {
                        SubTotal = Total;
                        ValorUnitario = SubTotal / Quantidade;
                        Desconto = Acrescimo = 0;
                    }
                    else if ((Config.ZerarAcrescimo) && (!Config.ZerarDesconto)) {
                        SubTotal = (SubTotal + Acrescimo);
                        ValorUnitario = SubTotal / Quantidade;
                        Acrescimo = 0;
                    }
                    else if ((!Config.ZerarAcrescimo) && (Config.ZerarDesconto)) {
                        SubTotal = (SubTotal - Desconto);
                        ValorUnitario = SubTotal / Quantidade;
                        Desconto = 0;
                    }

                    // The code column shows idItem by default; AtendPrimColItens 0 shows
                    // idAuxiliar and 1 shows the barcode cut to 14 characters.
                    String Cod_Item = Item.idItem.ToString("D14");
                    if (Config.AtendPrimColItens == 0) Cod_Item = Item.idAuxiliar.ToString("D14");
                    else if (Config.AtendPrimColItens == 1) {
                        Cod_Item = Item.CodBarras.ToString();
                        if (Cod_Item.Length > 14) Cod_Item = Cod_Item.Substring(0, 14);
                    }

                    Report.PrintText(++linha, 1, Converter.Lpad(Cod_Item, ' ', 14) + " |");
                    // Rpad followed by Substring(0, 43) both pads short descriptions and cuts long
                    // ones, so the cell is always exactly 43 columns.
                    Report.PrintText(linha, 18, Converter.Rpad(Item.Descricao, ' ', 43).Substring(0, 43) + " |");
                    Report.PrintText(linha, 64, Converter.Lpad(Quantidade.ToString("N2"), ' ', 8) + " |");
                    Report.PrintText(linha, 75, Converter.Lpad(ValorUnitario.ToString("N2"), ' ', 14) + " |");
                    Report.PrintText(linha, 92, Converter.Lpad(Acrescimo.ToString("N2"), ' ', 11) + " |");
                    Report.PrintText(linha, 106, Converter.Lpad(Desconto.ToString("N2"), ' ', 11) + " |");
                    Report.PrintText(linha, 120, Converter.Lpad(Total.ToString("N2"), ' ', 14));
                    // Tipo 9 counts as a service; every other type counts as a product.
                    if (Item.Tipo == 9) { TotalServico += SubTotal; TotalGeralValorServico += Total; } else { TotalProduto += SubTotal; TotalGeralValorProduto += Total; }
                    TotalGeralQtd += Quantidade;
                    TotalGeralProdServ += SubTotal;
                    TotalGeralAcrescimo += Acrescimo;
                    TotalGeralDesconto += Desconto;
                }
            }
            Report.PrintText(++linha, 0, new string('-', 135));
            Report.PrintText(++linha, 0, "OBSERVACOES:");
            // The totals row sits under the item columns: the unit-price column shows the summed
            // subtotals and the last column the sum of product and service totals.
            Report.PrintText(linha, 49, "TOTAL GERAL:");
            Report.PrintText(linha, 64, Converter.Lpad(Converter.FormatNumber(TotalGeralQtd.ToString(), 2), ' ', 8));
            Report.PrintText(linha, 75, Converter.Lpad(Converter.FormatNumber(TotalGeralProdServ.ToString(), 2), ' ', 14));
            Report.PrintText(linha, 92, Converter.Lpad(Converter.FormatNumber(TotalGeralAcrescimo.ToString(), 2), ' ', 11));
            Report.PrintText(linha, 106, Converter.Lpad(Converter.FormatNumber(TotalGeralDesconto.ToString(), 2), ' ', 11));
            Report.PrintText(linha, 120, Converter.Lpad(Converter.FormatNumber((TotalGeralValorProduto + TotalGeralValorServico).ToString(), 2), ' ', 14));

            #region Info Adicional
            // A multiline TextBox is used only to split the notes through its Lines property. Each
            // line is printed in 135-character chunks: a 200-character line gives 200 / 135 = 1,
            // raised to 2, printing characters 0–134 and then 135–199; an empty line still prints
            // one empty row.
            if (atendimento.Observacoes != string.Empty) {
                TextBox Obs1 = new TextBox();
                Obs1.Multiline = true;
                Obs1.Text = atendimento.Observacoes;
                foreach (string Texto in Obs1.Lines) {
                    int cont = Texto.Length / 135;
                    if (cont % 135 != 0)
                        cont = cont + 1;
                    else if (cont == 0) cont = 1;

                    for (int i = 1; i <= cont; i++)
                        Report.PrintText(++linha, 0, Converter.toSemAcento(Texto.Substring((i - 1) * 135, (Texto.Length - (135 * (i - 1))) >= 135 ? 135 : Texto.Length - (135 * (i - 1)))));
                }
            }
            Report.PrintText(++linha, 0, new string('-', 135));
            #endregion Info Adicional

            #region Personalizado (CondicData = Data de Devolução)
            // Runs only when a return date is set: prints a sentence with that date and, when
            // CondicObs has text, that text with #cliente#, #data# (day, month name and year) and
            // #empresa# replaced.
            if (atendimento.CondicData != null) {
                string InfoCliente = string.Format("Data combinada para devolução: {0}.", Convert.ToDateTime(atendimento.CondicData).ToShortDateString());
                if (!string.IsNullOrWhiteSpace(atendimento.CondicObs))
                    InfoCliente += "\n\n" + atendimento.CondicObs
                    .Replace("#cliente#", Cliente.Nome)
                        .Replace("#data#", Convert.ToDateTime(atendimento.CondicData).ToString(@"dd \de MMMM \de yyyy"))
                        .Replace("#empresa#", EmitentePadrao.RazaoSocial);
                // InfoCliente always begins with the date sentence, so this block runs whenever
                // CondicData is set; lines are chunked like the notes above.
                if (!string.IsNullOrWhiteSpace(InfoCliente)) {
                    TextBox Obs1 = new TextBox();
                    string Texto1 = string.Empty;
                    Obs1.Multiline = true;
                    Obs1.Text = InfoCliente;
                    foreach (string Texto in Obs1.Lines) {
                        int cont = Texto.Length / 135;
                        if (cont % 135 != 0)
                            cont = cont + 1;
                        else if (cont == 0) cont = 1;

                        for (int i = 1; i <= cont; i++)
                            Report.PrintText(++linha, 0, Converter.toSemAcento(Texto.Substring((i - 1) * 135, (Texto.Length - (135 * (i - 1))) >= 135 ? 135 : Texto.Length - (135 * (i - 1)))));
                    }
                    Report.PrintText(++linha, 0, new string('-', 135));
                }
            }
            #endregion Personalizado

            #region Formas de Pagamento
            // The null-conditional check skips the block both when FormaPagto is null and when it
            // is empty.
            if (atendimento.FormaPagto?.Count > 0) {
                Report.PrintText(++linha, 0, " DESCRICAO DA FORMA DE PAGAMENTO | VAL. PRINCIPAL | Q.PAR. | VAL. PARCELA | OBSERVACOES");
                Report.PrintText(++linha, 0, "---------------------------------+----------------+--------+--------------+------------------------------------------------------------");
                foreach (AtendimentosFormaPagto FormaPagto in atendimento.FormaPagto) {
                    // Description and observations are padded and then cut to 31 and 58 columns;
                    // value, installment count and installment value are right-aligned in fixed
                    // widths.
                    Report.PrintText(++linha, 1, Converter.Rpad(FormaPagto.Descricao, ' ', 31).Substring(0, 31) + " |");
                    Report.PrintText(linha, 35, Converter.Lpad(FormaPagto.Valor.ToString("N2"), ' ', 14) + " |");
                    Report.PrintText(linha, 52, Converter.Lpad(FormaPagto.QtdParcela.ToString(), ' ', 4) + " x |");
                    Report.PrintText(linha, 61, Converter.Lpad(FormaPagto.ValorParcela.ToString("N2"), ' ', 12) + " |");
                    Report.PrintText(linha, 76, Converter.Rpad(FormaPagto.Observacoes, ' ', 58).Substring(0, 58));
                }
                Report.PrintText(++linha, 0, new string('-', 135));
            }
            #endregion Formas de Pagamento

            #region Info Adicional Automática
            // Text from Config.AutoInfoAtendimentos is added to every printout when set, split and
            // chunked the same way as the notes.
            if (!string.IsNullOrWhiteSpace(Config.AutoInfoAtendimentos)) {
                TextBox Obs1 = new TextBox();
                Obs1.Multiline = true;
                Obs1.Text = Config.AutoInfoAtendimentos;
                foreach (string Texto in Obs1.Lines) {
                    int cont = Texto.Length / 135;
                    if (cont % 135 != 0)
                        cont = cont + 1;
                    else if (cont == 0) cont = 1;

                    for (int i = 1; i <= cont; i++)
                        Report.PrintText(++linha, 0, Converter.toSemAcento(Texto.Substring((i - 1) * 135, (Texto.Length - (135 * (i - 1))) >= 135 ? 135 : Texto.Length - (135 * (i - 1)))));
                }
                Report.PrintText(++linha, 0, new string('-', 135));
            }
            #endregion Info Adicional Automática

            #region Linha Assinatura
            // linha += 2 leaves two blank rows above the signatures. Both names are
            // accent-stripped and cut to 36 characters; padding of 57 minus the user name length
            // starts the client name at column 21 + 57 = 78, where the second dash run begins (21
            // + 36 + 21).
            if (Config.xLinhaAssin) {
                linha += 2;
                string Usuario = UsuarioAtual.Nome;
                if (Converter.toSemAcento(Usuario).Length > 36) Usuario = Converter.toSemAcento(Usuario).Substring(0, 36); else Usuario = Converter.toSemAcento(Usuario);
                Space = 57 - Usuario.Length;
                if (Converter.toSemAcento(NomeCliente).Length > 36) NomeCliente = Converter.toSemAcento(NomeCliente).Substring(0, 36); else NomeCliente = Converter.toSemAcento(NomeCliente);
                Report.PrintText(++linha, 0, new string(' ', 21) + new string('-', 36) + new string(' ', 21) + new string('-', 36));
                Report.PrintText(++linha, 0, Codigo.BoldOn + new string(' ', 21) + Usuario + new string(' ', Space) + NomeCliente + Codigo.BoldOff);
                Report.PrintText(++linha, 0, new string(' ', 21) + "FUNCIONARIO/ATENDENTE" + new string(' ', 36) + "CLIENTE");
            }
            #endregion Linha Assinatura

            #region Linhas Fim de Página
            // Writes a blank cell on each remaining row up to 31, so a short report still spans
            // rows 0 through 31; reports already past row 31 get nothing added.
            if (linha < 31) {
                for (int j = linha + 1; j <= 31; j++) {
                    Report.PrintText(j, 0, " ");
                }
            }
            #endregion

            #endregion

            // EndJob runs outside the try; only failures from PrintJob are shown in the message
            // box.
            Report.EndJob();
            try {
                Report.PrintJob();
            }
            catch (Exception Excecao) {
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir o Atendimento.\nA mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + Excecao.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region NÃO FISCAL: CHAMADAS

        /// <summary>
        /// Uses the same model codes as ImprimirTicket: 90, 91 and 92 to their own methods, any
        /// other value of zero or more to AtendimentoNaoFiscal_Bematech, and negatives to
        /// AtendimentoNaoFiscal_Generica.
        /// </summary>
        public void AtendimentoNaoFiscal(Int64 _idAtendimento, Int32 ModeloMiniImpressora) {
            if (ModeloMiniImpressora == 90)
                AtendimentoNaoFiscal_EpsonTMT20(_idAtendimento);
            else if (ModeloMiniImpressora == 91)
                AtendimentoNaoFiscal_Elgin(_idAtendimento);
            else if (ModeloMiniImpressora == 92)
                AtendimentoNaoFiscal_JetWayJP800(_idAtendimento);
            else if (ModeloMiniImpressora > -1)
                AtendimentoNaoFiscal_Bematech(_idAtendimento);
            else
                AtendimentoNaoFiscal_Generica(_idAtendimento);
        }

        #endregion 


        #endregion
    }
}
