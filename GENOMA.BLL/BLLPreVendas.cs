/*
 * Business layer for pre-sales and their items. Each data method creates a new DALPreVendas,
 * forwards its arguments and returns the DAL's result unchanged, so nothing is kept between calls.
 * The only check made here is the attendant test in IncluirItem. PreVendaNaoFiscal picks one of
 * three private printing routines from the printer model value. Each routine reloads the pre-sale
 * through ExibirPorID and builds a non-fiscal receipt: header, an optional customer block, item
 * lines with increase and discount adjustments, and totals. It then sends the receipt to its
 * device and shows a message box if sending fails.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.DAL;
using Auxiliar;

namespace GENOMA.BLL
{
    /// <summary>
    /// Holds no fields, so an instance can be created wherever it is needed and discarded after one
    /// call.
    /// </summary>
    public class BLLPreVendas
    {
        /// <summary>
        /// Inserir uma pré-venda no banco de dados. Com o idPreVenda = 0
        /// </summary>
        /// <param name="pv"></param>
        public void Incluir(PreVendas pv)
        {
            // Passes the model straight to the data layer; unlike IncluirItem, nothing is
            // validated here.
            DALPreVendas vendas = new DALPreVendas();
            vendas.Incluir(pv);
        }


        /// <summary>
        /// Inserir uma pré-venda no banco de dados. Com o idPreVenda = 0
        /// </summary>
        /// <param name="pv"></param>
        public void IncluirGerarNumero(PreVendas pv)
        {
            // Same pass-through as Incluir but calling the DAL's IncluirGerarNumero, so any
            // difference between the two inserts is decided in DALPreVendas.
            DALPreVendas vendas = new DALPreVendas();
            vendas.IncluirGerarNumero(pv);
        }


        public void Alterar(PreVendas pv)
        {
            // Saves the changed pre-sale through the DAL without any checks in this layer.
            DALPreVendas vendas = new DALPreVendas();
            vendas.Alterar(pv);
        }




        /// <summary>
        /// Função que cancela a pré-venda
        /// </summary>
        /// <param name="idPreVenda"></param>
        public void Cancelar(long idPreVenda)
        {
            // Cancellation is done entirely by the DAL; the current state of the pre-sale is not
            // checked here.
            DALPreVendas vendas = new DALPreVendas();
            vendas.Cancelar(idPreVenda);
        }


        /// <summary>
        ///  Retorna a PreVenda buscando-a pelo ID (chave primária)
        /// </summary>
        /// <param name="idPreVenda"></param>
        /// <returns></returns>
        public PreVendas ExibirPorID(long idPreVenda)
        {
            DALPreVendas vendas = new DALPreVendas();
            // Both lookups share DALPreVendas.Exibir; the BuscarPreVendaPor value tells it whether
            // the long is the primary key or the sale number. Every printing routine below depends
            // on this ID lookup.
            return vendas.Exibir(idPreVenda, BuscarPreVendaPor.idPreVenda);
        }


        /// <summary>
        ///  Retorna a PreVenda buscando-a pelo número da mesma
        /// </summary>
        /// <param name="Numero"></param>
        /// <returns></returns>
        public PreVendas ExibirPorNumero(long Numero)
        {
            DALPreVendas vendas = new DALPreVendas();
            // Same Exibir call as ExibirPorID, but the value is matched against the pre-sale
            // number instead of the key.
            return vendas.Exibir(Numero, BuscarPreVendaPor.Numero);
        }


        public long ExistePreVenda(long Numero)
        {
            DALPreVendas vendas = new DALPreVendas();
            // Returns the DAL's long result for the given number without interpreting it.
            return vendas.ExistePreVenda(Numero);
        }


        public PreVendas Mesclar(long[] IDs, int idEmitente)
        {
            DALPreVendas vendas = new DALPreVendas();
            // The IDs array and emitente are forwarded as given; an empty array or repeated IDs
            // are not screened in this layer, and the DAL builds and returns the merged pre-sale.
            return vendas.Mesclar(IDs, idEmitente);
        }


        public long PreVendaToAtendimento(long idPreVenda, long idAtendimento, long idContaCaixa, long idCaixa, bool isDAV)
        {
            DALPreVendas vendas = new DALPreVendas();
            // All five values, including the isDAV flag, go to the DAL unchanged, and its long
            // result is returned as is.
            return vendas.PreVendaToAtendimento(idPreVenda, idAtendimento, idContaCaixa, idCaixa, isDAV);
        }





        public List<Modelos.Dados.DadosPreVendas> ListaPreVendasAbertas()
        {
            DALPreVendas vendas = new DALPreVendas();
            // Returns the DAL's list of open pre-sales as DadosPreVendas rows.
            return vendas.ListaPreVendasAbertas();
        }


        public List<PreVendas> ListaPreVendas(DateTime dataini, DateTime datafim)
        {
            DALPreVendas vendas = new DALPreVendas();
            // The date range is forwarded as given; nothing here checks that dataini comes before
            // datafim.
            return vendas.ListaPreVendas(dataini, datafim);
        }




        /// <summary>
        /// Faz a impressão de uma pré-venda não fiscal
        /// </summary>
        /// <param name="_idPreVenda"></param>
        /// <param name="ModeloMiniImpressora"></param>
        public void PreVendaNaoFiscal(long _idPreVenda, int ModeloMiniImpressora)
        {
            // Model value 90 routes to the Epson USB routine, any other value from 0 upward goes
            // to the Bematech routine, and negative values fall back to the generic MatrixReporter
            // routine. For example, -1 prints through the generic routine and 0 through Bematech.
            if (ModeloMiniImpressora == 90)
            {
                PreVendaNaoFiscal_EpsonTMT20(_idPreVenda);
            }
            else if (ModeloMiniImpressora > -1)
            {
                PreVendaNaoFiscal_Bematech(_idPreVenda);
            }
            else
            {
                PreVendaNaoFiscal_Generica(_idPreVenda);
            }
        }


        #region Impressora nao fiscal Epson TMT 20 USB


        /// <summary>
        /// Builds the receipt as tag-marked text in a StringBuilder for InterfaceEpson, laid out
        /// for 64 condensed columns to match the '=' and '-' rules. Everything before the final try
        /// runs unguarded, so a failed lookup or a null text field throws to the caller instead of
        /// reaching the message box.
        /// </summary>
        private void PreVendaNaoFiscal_EpsonTMT20(long _idPreVenda)
        {
            // Obtem a pré-venda
            PreVendas _v = this.ExibirPorID(_idPreVenda);


            int EspacoLivre;
            StringBuilder _cupom = new StringBuilder();


            // Cabeçalho
            _cupom.Append("<ce><b>" + Util.EmitentePadrao.NomeFantasia.ToUpper() + "</b></ce>\n");
            // Header fields are printed as stored, apart from upper-casing; unlike the other two
            // routines, no accent removal or length cap is applied.
            _cupom.Append("<ce><c>" + Util.EmitentePadrao.RazaoSocial.ToUpper() + "</c></ce>\n");
            _cupom.Append("<ce><c>" + Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + ", " + Util.EmitentePadrao.Bairro + "</c></ce>\n");
            _cupom.Append("<ce><c>" + Util.EmitentePadrao.Cidade + "-" + Util.EmitentePadrao.idEstado + " Fone: " + Util.EmitentePadrao.Fone + "</c></ce>\n");
            _cupom.Append("<c>" + new string('=', 64) + "</c>\n");
            _cupom.Append("<ce><b><e>*** PRE-VENDA ***</e></b></ce>\n");
            _cupom.Append("<ce><b><e>NAO COMPROVA PAGAMENTO</e></b></ce>\n");
            _cupom.Append("<c>" + new string('=', 64) + "</c>\n");


            // Linha por cima do numero e data de abertura
            EspacoLivre = 36 - _v.Numero.ToString().Length;
            // The gap brings the line to 64 columns. With a ten-character date and number 1234: 10
            // + 10 + 32 spaces + 8 + 4 = 64.
            _cupom.Append("<c>ABERTURA: " + _v.Abertura.ToShortDateString()  + new string(' ', EspacoLivre) + "NUMERO: <b>" + _v.Numero.ToString() + "</b></c>\n");


            // The customer block and the column headings print only when the pre-sale is not for
            // the configured default consumer; for that consumer only a divider precedes the
            // items.
            if (_v.idPessoa != Util.Config.idConsumidor)
            {
                _cupom.Append("<c>" + new string('-', 64) + "</c>\n");


                // Names longer than 55 characters are cut to their first 47.
                if (_v.Nome.Length > 55)
                    _cupom.Append("<c>" + _v.Nome.Substring(0, 47) + "</c>\n");
                else
                    _cupom.Append("<c>" + _v.Nome + "</c>\n");


                _cupom.Append("<c>CODIGO/IDENTIFICACAO: " + _v.idPessoa.ToString() + "/" + _v.idAuxiliar.ToString() + "</c>\n");


                // Endereço
                if (!string.IsNullOrWhiteSpace(_v.EnderecoExtenso))
                    _cupom.Append("<c>" + _v.EnderecoExtenso + "</c>\n");


                /// CNPJ/CPF
                _cupom.Append("<c>CPF/CNPJ: " + _v.CPFCNPJ + "</c>\n");


                _cupom.Append("<c>" + new string('-', 64) + "</c>\n");
                _cupom.Append("<c><b>N.  CODIGO        DESCRICAO DO ITEM</b></c>\n");
                // These two heading lines mirror the two lines printed for each item: number, code
                // and description, then quantity, unit price and subtotal.
                _cupom.Append("<c><b>    QUANTIDADE X VALOR UNITARIO                    SUBTOTAL (R$)</b></c>\n");
            }


            //Imprime linha divisória
            _cupom.Append("<c>" + new string('-', 64) + "</c>\n");


            // Running totals over non-cancelled items; of these, only xSomaQtd and xLiquido reach
            // the printed totals.
            decimal xBruto = 0, xAcrescimo = 0, xDesconto = 0, xLiquido = 0, xSomaBruta = 0, xSomaQtd = 0;
            string xAtendente = string.Empty;


            // Itens
            foreach (PreVendasItens Item in _v.Itens)
            {
                decimal Qtd = Item.Quantidade;
                decimal Unit = Item.ValorUnitario;
                decimal Bruto = Item.Quantidade * Item.ValorUnitario;
                decimal Desconto = Item.DescontoTotal;
                decimal Acrescimo = Item.AcrescimoTotal;
                // The net value is gross + increase - discount, taken before any Zerar setting
                // runs. Liquido is not touched afterwards, so the settings never change the
                // printed total.
                decimal Liquido = Bruto + Acrescimo - Desconto;


                // The Zerar flags fold the increase, the discount or both into the gross and
                // recompute the unit price, so the folded amount no longer prints. Example with
                // Qtd 2, unit 10, discount 3, increase 1 (gross 20, net 18): both flags give gross
                // 18 and unit 9. Only ZerarAcrescimo gives gross 21 and unit 10.5, and the
                // discount still prints. Only ZerarDesconto gives gross 17 and unit 8.5. A
                // quantity of zero makes the division throw DivideByZeroException.
                if (Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                {
                    Bruto = Liquido;
                    Unit = Bruto / Qtd;
                    Desconto = 0;
                    Acrescimo = 0;
                }
                else if (Util.Config.ZerarAcrescimo && !Util.Config.ZerarDesconto)
                {
                    Bruto = Bruto + Acrescimo;
                    Unit = Bruto / Qtd;
                    Acrescimo = 0;
                }
                else if (!Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                {
                    Bruto = Bruto - Desconto;
                    Unit = Bruto / Qtd;
                    Desconto = 0;
                }




                // Overwritten on every item, so the footer shows the last item's attendant,
                // cancelled or not, and an empty string when there are no items.
                xAtendente = Auxiliar.Converter.toSemAcento(Item.AtendenteNome);
                if (xAtendente.Length > 53)
                    xAtendente = xAtendente.Substring(0, 53);


                // Fixed widths: a 3-digit line number and a 13-digit code, with the description
                // cut to 46, give 3+1+13+1+46 = 64 columns. The amount line is 14 + 3 + 14 + 1 +
                // 32 = 64, and each adjustment line is 18 + 13 + 1 + 32 = 64.
                string xNrLinha = Item.idPreVendaItem.ToString("000");
                string xCodBarra = Item.idItem.ToString("0000000000000");
                string xDescricao = Item.Descricao;
                if (xDescricao.Length > 46)
                    xDescricao = xDescricao.Substring(0, 46);
                string xQtd = Auxiliar.Converter.Lpad(Qtd.ToString("N3"), ' ', 14);
                string xUnitario = Auxiliar.Converter.Lpad(Unit.ToString("N2"), ' ', 14);
                string xBrutoStr = Auxiliar.Converter.Lpad(Bruto.ToString("N2"), ' ', 32);
                string xLiquidoStr = Auxiliar.Converter.Lpad(Liquido.ToString("N2"), ' ', 32);
                string xAcrescimoStr = Auxiliar.Converter.Lpad("+" + Acrescimo.ToString("N2"), ' ', 13);
                string xDescontoStr = Auxiliar.Converter.Lpad("-" + Desconto.ToString("N2"), ' ', 13);


                _cupom.Append("<c>" + xNrLinha + " " + xCodBarra + " " + xDescricao + "</c>\n");
                // The gross is emphasised only when no increase or discount is left to print;
                // otherwise the net on the adjustment line carries the emphasis.
                _cupom.Append("<c>" + xQtd + " X " + xUnitario + " " + (Acrescimo + Desconto > 0 ? xBrutoStr : "<b>" + xBrutoStr + "</b>") + "</c>\n");


                // Acrescimo
                if (Acrescimo > 0)
                    _cupom.Append("<c>       acrescimo: " + xAcrescimoStr + " <b>" + xLiquidoStr + "</b></c>\n");


                // Desconto
                if (Desconto > 0)
                    _cupom.Append("<c>        desconto: " + xDescontoStr + " <b>" + xLiquidoStr + "</b></c>\n");


                // Cancelled items still print, followed by a marker line, but are left out of
                // every running total.
                if (Item.Cancelado)
                {
                    _cupom.Append("<c>" + string.Format("            ********** ITEM {0} CANCELADO **********            ", xNrLinha) + "</c>\n");
                }
                else
                {
                    xBruto = xBruto + Bruto;
                    xLiquido = xLiquido + Liquido;
                    xSomaQtd = xSomaQtd + Qtd;
                    xSomaBruta = xSomaBruta + Bruto;
                    xAcrescimo = xAcrescimo + Acrescimo;
                    xDesconto = xDesconto + Desconto;
                }
            }


            // Imprime linha divisória
            _cupom.Append("<c>" + new string('-', 64) + "</c>\n");


            //Imprime total e soma de itens
            string Iqtd = Auxiliar.Converter.Lpad(xSomaQtd.ToString("N2"), ' ', 49);
            // Both total lines fill 64 columns, 15 + 49 and 18 + 46. The item total is the sum of
            // quantities, not a count of lines.
            _cupom.Append("<c>TOTAL DE ITENS:" + Iqtd + "</c>\n");


            //Imprime total da venda
            string _total = Auxiliar.Converter.Lpad(xLiquido.ToString("C2"), ' ', 46);
            _cupom.Append("<b><c>TOTAL DA PREVENDA:" + _total + "</b></c>\n");


            _cupom.Append("<c>" + new string('=', 64) + "</c>\n");
            _cupom.Append("<c>ATENDENTE: " + xAtendente + "</c>\n");
            // The timestamp is BLLGeral.DataHoraServidor formatted with the general short
            // date-time pattern.
            _cupom.Append("<c>DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g") + "</c>\n");
            _cupom.Append("<c>" + new string('=', 64) + "</c>\n");


            try
            {
                // The closing tag is added inside the try, after three blank lines, so it is the
                // last thing in the text sent.
                _cupom.Append("\n\n\n<gui></gui>");
                int _Retorno = InterfaceEpson.IniciaPorta("USB");
                // Text is sent only when IniciaPorta returns 1, and FechaPorta runs whatever the
                // return value. A return other than 1 shows nothing to the user.
                if (_Retorno == 1) InterfaceEpson.ImprimeTextoTag(_cupom.ToString());
                InterfaceEpson.FechaPorta();
            }
            catch (Exception ex)
            {
                // Only exceptions thrown by the port calls reach here; the exception's message is
                // shown inside the dialog text.
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir a Pré-venda.\n" + "A mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }


        #endregion




        #region Impressoras nao fiscais de EPSON em porta serial e BEMATECH

        /// <summary>
        /// Impressão de pré-venda não fiscal para impressoras genericas a serial, onde todos os formatos devem ser feitos dentro do software
        /// </summary> 
        /// <param name="_idPreVenda"></param>
        private void PreVendaNaoFiscal_Generica(long _idPreVenda)
        {
            // Obtem a pré-venda
            Modelos.PreVendas _v = this.ExibirPorID(_idPreVenda);


            // cI is the row index. It starts at -1, so the first ++cI gives row 0 and each later
            // print takes the next row; every line below relies on this pre-increment.
            int cI = -1;
            int EspacoLivre;
            MatrixReporter.Reporter _reporta = new MatrixReporter.Reporter();
            Auxiliar.TermicaNaoFiscalCodigos _t = new Auxiliar.TermicaNaoFiscalCodigos();


            // Inicia a impressão no arquivo
            _reporta.Output = Util.Config.CaminhoImpressoraAtendimento;
            // Output must point at the configured destination before StartJob. The job is closed
            // with EndJob and only then sent with PrintJob.
            _reporta.StartJob();


            // Imprime o cabeçalho da pré-venda
            string x = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia);
            // The bold header name is cut to 47 characters, the same width the bold total lines
            // use, while the condensed lines below use 56.
            if (x.Length > 47)
                _reporta.PrintText(++cI, 1, _t.Negrito(x.Substring(0, 47)));
            else
                _reporta.PrintText(++cI, 1, _t.Negrito(x));


            // Imprime a razao social
            string Xrazao = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial);
            if (Xrazao.Length > 56)
                _reporta.PrintText(++cI, 1, _t.Condensado(Xrazao.Substring(0, 56))); 
            else
                _reporta.PrintText(++cI, 1, _t.Condensado(Xrazao));


            //Endereço
            string XEndereco = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro);
            if (XEndereco.Length > 56)
                _reporta.PrintText(++cI, 1, _t.Condensado(XEndereco.Substring(0, 56))); 
            else
                _reporta.PrintText(++cI, 1, _t.Condensado(XEndereco));


            // Telefone
            string XRodapeCab = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.Fone);
            if (XRodapeCab.Length > 56)
                _reporta.PrintText(++cI, 1, _t.Condensado(XRodapeCab.Substring(0, 56))); 
            else
                _reporta.PrintText(++cI, 1, _t.Condensado(XRodapeCab));


            _reporta.PrintText(++cI, 1, _t.Condensado(new string('=', 56)));
            // Centering is delegated to TermicaNaoFiscalCodigos, using the normal font and the
            // configured printer model.
            _reporta.PrintText(++cI, 1, _t.Negrito(_t.Centralizar("*** PRE-VENDA ***", Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
            _reporta.PrintText(++cI, 1, _t.Negrito(_t.Centralizar("NAO COMPROVA PAGAMENTO", Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
            _reporta.PrintText(++cI, 1, _t.Condensado(new string('=', 56)));


            // Linha por cima do numero e data de abertura
            EspacoLivre = 22 - _v.Numero.ToString().Length;
            // With a 16-character general date-time and number 1234: 10 + 16 + 18 spaces + 8 + 4 =
            // 56 columns.
            _reporta.PrintText(++cI, 1, _t.Condensado("ABERTURA: " + _v.Abertura.ToString("g") + new string(' ', EspacoLivre) + "NUMERO: " + _t.Negrito(_v.Numero.ToString())));


            if (_v.idPessoa != Util.Config.idConsumidor)
            {
                //Imprime linha divisória
                _reporta.PrintText(++cI, 1, _t.Condensado(new string('-', 56)));


                // The "CLIENTE: " prefix plus at most 47 name characters gives 56 columns.
                if (_v.Nome.Length > 47)
                    _reporta.PrintText(++cI, 1, _t.Condensado("CLIENTE: " + _v.Nome.Substring(0, 47)));
                else
                    _reporta.PrintText(++cI, 1, _t.Condensado("CLIENTE: " + _v.Nome));


                _reporta.PrintText(++cI, 1, _t.Condensado("CODIGO/IDENTIFICACAO: " + _v.idPessoa.ToString() + "/" + _v.idAuxiliar.ToString()));


                // Endereço
                if (!string.IsNullOrWhiteSpace(_v.EnderecoExtenso))
                    _reporta.PrintText(++cI, 1, _t.Condensado(_v.EnderecoExtenso));


                /// CNPJ/CPF
                _reporta.PrintText(++cI, 1, _t.Condensado("CPF/CNPJ: " + _v.CPFCNPJ));
            }



            //Imprime linha divisória
            _reporta.PrintText(++cI, 1, _t.Condensado(new string('-', 56)));
            // Unlike the Epson routine, the column headings print for every pre-sale, including
            // the default consumer.
            _reporta.PrintText(++cI, 1, _t.Condensado("N.  CODIGO        DESCRICAO DO ITEM"));
            _reporta.PrintText(++cI, 1, _t.Condensado("    QUANTIDADE X VALOR UNITARIO            SUBTOTAL (R$)"));
            _reporta.PrintText(++cI, 1, _t.Condensado(new string('-', 56)));


            // No separate gross total is kept here; only the net and quantity sums are printed.
            decimal xAcrescimo = 0, xDesconto = 0, xLiquido = 0, xSomaBruta = 0, xSomaQtd = 0;
            string xAtendente = string.Empty;


            // Itens
            foreach (Modelos.PreVendasItens Item in _v.Itens)
            {
                decimal Qtd = Item.Quantidade;
                decimal Unit = Item.ValorUnitario;
                decimal Bruto = Item.Quantidade * Item.ValorUnitario;
                decimal Desconto = Item.DescontoTotal;
                decimal Acrescimo = Item.AcrescimoTotal;
                decimal Liquido = Bruto + Acrescimo - Desconto;


                // Same Zerar adjustments and division by quantity as the Epson routine. A zero
                // quantity throws outside any try, so it reaches the caller.
                if (Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                {
                    Bruto = Liquido;
                    Unit = Bruto / Qtd;
                    Desconto = 0;
                    Acrescimo = 0;
                }
                else if (Util.Config.ZerarAcrescimo && !Util.Config.ZerarDesconto)
                {
                    Bruto = Bruto + Acrescimo;
                    Unit = Bruto / Qtd;
                    Acrescimo = 0;
                }
                else if (!Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                {
                    Bruto = Bruto - Desconto;
                    Unit = Bruto / Qtd;
                    Desconto = 0;
                }




                // "ATENDENTE: " plus at most 45 characters gives 56 columns; as in the Epson
                // routine, the last item's attendant wins.
                xAtendente = Auxiliar.Converter.toSemAcento(Item.AtendenteNome);
                if (xAtendente.Length > 45)
                    xAtendente = xAtendente.Substring(0, 45);


                // Widths for 56 columns: 3+1+13+1+38 on the first line, 14+3+14+1+24 on the amount
                // line, and 15+17+1+23 on each adjustment line.
                string xNrLinha = Item.idPreVendaItem.ToString("000");
                string xCodBarra = Item.idItem.ToString("0000000000000");
                string xDescricao = Item.Descricao;
                if (xDescricao.Length > 38)
                    xDescricao = xDescricao.Substring(0, 38);
                string xQtd = Auxiliar.Converter.Lpad(Qtd.ToString("N3"), ' ', 14);
                string xUnitario = Auxiliar.Converter.Lpad(Unit.ToString("N2"), ' ', 14);
                string xBrutoStr = Auxiliar.Converter.Lpad(Bruto.ToString("N2"), ' ', 24);
                string xLiquidoStr = Auxiliar.Converter.Lpad(Liquido.ToString("N2"), ' ', 23);
                string xAcrescimoStr = Auxiliar.Converter.Lpad("+" + Acrescimo.ToString("N2"), ' ', 17);
                string xDescontoStr = Auxiliar.Converter.Lpad("-" + Desconto.ToString("N2"), ' ', 17);


                _reporta.PrintText(++cI, 1, _t.Condensado(xNrLinha + " " + xCodBarra + " " + xDescricao));
                // Same emphasis rule as the Epson routine: bold gross only when no adjustment line
                // follows.
                _reporta.PrintText(++cI, 1, _t.Condensado(xQtd + " X " + xUnitario + " " + (Acrescimo + Desconto > 0 ? xBrutoStr : _t.Negrito(xBrutoStr))));


                // Acrescimo
                if (Acrescimo > 0)
                    _reporta.PrintText(++cI, 1, _t.Condensado("    acrescimo: " + xAcrescimoStr + " " + _t.Negrito(xLiquidoStr)));


                // Desconto
                if (Desconto > 0)
                    _reporta.PrintText(++cI, 1, _t.Condensado("    desconto:  " + xDescontoStr + " " + _t.Negrito(xLiquidoStr)));


                // Cancelled items print a marker and are excluded from the totals.
                if (Item.Cancelado)
                {
                    _reporta.PrintText(++cI, 1, _t.Condensado(string.Format("        ********** ITEM {0} CANCELADO **********        ", xNrLinha)));
                }
                else
                {
                    xLiquido = xLiquido + Liquido;
                    xSomaQtd = xSomaQtd + Qtd;
                    xSomaBruta = xSomaBruta + Bruto;
                    xAcrescimo = xAcrescimo + Acrescimo;
                    xDesconto = xDesconto + Desconto;
                }
            }


            // Imprime linha divisória
            _reporta.PrintText(++cI, 1, _t.Condensado(new string('-', 56)));


            //Imprime total e soma de itens
            string Iqtd = Auxiliar.Converter.Lpad(xSomaQtd.ToString("N2"), ' ', 32);
            // Both bold totals are 47 wide, 15 + 32 and 19 + 28, matching the bold header width.
            _reporta.PrintText(++cI, 1, _t.Negrito("TOTAL DE ITENS:" + Iqtd));


            //Imprime total da venda
            string _total = Auxiliar.Converter.Lpad(xLiquido.ToString("C2"), ' ', 28);
            _reporta.PrintText(++cI, 1, _t.Negrito("TOTAL DA PRE-VENDA:" + _total));


            _reporta.PrintText(++cI, 1, _t.Condensado(new string('=', 56)));
            _reporta.PrintText(++cI, 1, _t.Condensado("ATENDENTE: " + xAtendente));
            _reporta.PrintText(++cI, 1, _t.Condensado("DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g")));
            _reporta.PrintText(++cI, 1, _t.Condensado(new string('=', 56)));
            // The cut command takes the last row before EndJob closes the job.
            _reporta.PrintText(++cI, 1, _t.Guilhotina());
            _reporta.EndJob();


            try
            {
                // Only sending the finished job is guarded; exceptions thrown while building it
                // reach the caller.
                _reporta.PrintJob();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir a Pré-venda.\n" + "A mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Impressão de pré-venda não fiscal para impressoras BEMATECH
        /// </summary> 
        /// <param name="_idPreVenda"></param>
        private void PreVendaNaoFiscal_Bematech(long _idPreVenda)
        {

            // Everything, including the lookup, sits inside the try, so any failure in this
            // routine ends in the message box rather than an exception to the caller.
            try
            {

                // Obtem a pré-venda
                Modelos.PreVendas _v = this.ExibirPorID(_idPreVenda);


                int EspacoLivre;
                // A one-space string prefixed to every line of this receipt.
                string cI = new string(' ', 1);


                // Constroi cupom
                StringBuilder cupom = new StringBuilder();
                Auxiliar.TermicaNaoFiscalCodigos _t = new Auxiliar.TermicaNaoFiscalCodigos();


                // Imprime o cabeçalho da pré-venda
                string x = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.NomeFantasia);
                // Widths in this routine are 49 for bold lines and 66 for condensed lines.
                if (x.Length > 49)
                    cupom.AppendLine(cI + _t.Negrito(x.Substring(0, 49)));
                else
                    cupom.AppendLine(cI + _t.Negrito(x));


                // Imprime a razao social
                string Xrazao = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.RazaoSocial);
                if (Xrazao.Length > 66)
                    cupom.AppendLine(cI + _t.Condensado(Xrazao.Substring(0, 66))); 
                else
                    cupom.AppendLine(cI + _t.Condensado(Xrazao));


                //Endereço
                string XEndereco = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.Logradouro + ", " + Util.EmitentePadrao.Numero + " - " + Util.EmitentePadrao.Bairro);
                if (XEndereco.Length > 66)
                    cupom.AppendLine(cI + _t.Condensado(XEndereco.Substring(0, 66)));
                else
                    cupom.AppendLine(cI + _t.Condensado(XEndereco));


                // Telefone
                string XRodapeCab = Auxiliar.Converter.toSemAcento(Util.EmitentePadrao.Fone);
                if (XRodapeCab.Length > 66)
                    cupom.AppendLine(cI + _t.Condensado(XRodapeCab.Substring(0, 66))); 
                else
                    cupom.AppendLine(cI + _t.Condensado(XRodapeCab));


                cupom.AppendLine(cI + _t.Condensado(new string('=', 66)));
                cupom.AppendLine(cI + _t.Negrito(_t.Centralizar("*** PRE-VENDA ***", Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                cupom.AppendLine(cI + _t.Negrito(_t.Centralizar("NAO COMPROVA PAGAMENTO", Auxiliar.tFonte.Normal, Util.Config.ModeloMiniImpressora)));
                cupom.AppendLine(cI + _t.Condensado(new string('=', 66)));


                // Linha por cima do numero e data de abertura
                EspacoLivre = 38 - _v.Numero.ToString().Length;
                // With a ten-character date and number 1234: 10 + 10 + 34 spaces + 8 + 4 = 66
                // columns.
                cupom.AppendLine(cI + _t.Condensado("ABERTURA: " + _v.Abertura.ToShortDateString() + new string(' ', EspacoLivre) + "NUMERO: " + _t.Negrito(_v.Numero.ToString()) ));


                if (_v.idPessoa != Util.Config.idConsumidor)
                {
                    //Imprime linha divisória
                    cupom.AppendLine(cI + _t.Condensado(new string('-', 66)));


                    // The "CLIENTE: " prefix plus at most 57 name characters gives 66 columns.
                    if (_v.Nome.Length > 57)
                        cupom.AppendLine(cI + _t.Condensado("CLIENTE: " + _v.Nome.Substring(0, 57)));
                    else
                        cupom.AppendLine(cI + _t.Condensado("CLIENTE: " + _v.Nome));


                    cupom.AppendLine(cI + _t.Condensado("CODIGO/IDENTIFICACAO: " + _v.idPessoa.ToString() + "/" + _v.idAuxiliar.ToString()));


                    // Endereço
                    if (!string.IsNullOrWhiteSpace(_v.EnderecoExtenso))
                        cupom.AppendLine(cI + _t.Condensado(_v.EnderecoExtenso));


                    /// CNPJ/CPF
                    cupom.AppendLine(cI + _t.Condensado("CPF/CNPJ: " + _v.CPFCNPJ));
                }



                //Imprime linha divisória
                cupom.AppendLine(cI + _t.Condensado(new string('-', 66)));
                cupom.AppendLine(cI + _t.Condensado("N.  CODIGO        DESCRICAO DO ITEM"));
                cupom.AppendLine(cI + _t.Condensado("    QUANTIDADE X      VALOR UNITARIO                 SUBTOTAL (R$)"));
                cupom.AppendLine(cI + _t.Condensado(new string('-', 66)));


                decimal xBruto = 0, xAcrescimo = 0, xDesconto = 0, xLiquido = 0, xSomaBruta = 0, xSomaQtd = 0;


                string xAtendente = string.Empty;


                // Itens
                foreach (Modelos.PreVendasItens Item in _v.Itens)
                {
                    decimal Qtd = Item.Quantidade;
                    decimal Unit = Item.ValorUnitario;
                    decimal Bruto = Item.Quantidade * Item.ValorUnitario;
                    decimal Desconto = Item.DescontoTotal;
                    decimal Acrescimo = Item.AcrescimoTotal;
                    decimal Liquido = Bruto + Acrescimo - Desconto;


                    // Same Zerar adjustments as the other routines; here a zero quantity is caught
                    // by the surrounding try.
                    if (Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                    {
                        Bruto = Liquido;
                        Unit = Bruto / Qtd;
                        Desconto = 0;
                        Acrescimo = 0;
                    }
                    else if (Util.Config.ZerarAcrescimo && !Util.Config.ZerarDesconto)
                    {
                        Bruto = Bruto + Acrescimo;
                        Unit = Bruto / Qtd;
                        Acrescimo = 0;
                    }
                    else if (!Util.Config.ZerarAcrescimo && Util.Config.ZerarDesconto)
                    {
                        Bruto = Bruto - Desconto;
                        Unit = Bruto / Qtd;
                        Desconto = 0;
                    }
                    


                    // As in the other routines, the footer shows the attendant of the last item
                    // processed.
                    xAtendente = Auxiliar.Converter.toSemAcento(Item.AtendenteNome);
                    if (xAtendente.Length > 65) 
                        xAtendente = xAtendente.Substring(0, 65);


                    // Widths for 66 columns: 3+1+13+1+48 on the first line, 14+3+19+1+29 on the
                    // amount line, and 15+21+1+29 on each adjustment line.
                    string xNrLinha = Item.idPreVendaItem.ToString("000");
                    string xCodBarra = Item.idItem.ToString("0000000000000");
                    string xDescricao = Item.Descricao;
                    if (xDescricao.Length > 48)
                        xDescricao = xDescricao.Substring(0, 48);
                    string xQtd = Auxiliar.Converter.Lpad(Qtd.ToString("N3"), ' ', 14);
                    string xUnitario = Auxiliar.Converter.Lpad(Unit.ToString("N2"), ' ', 19);
                    string xBrutoStr = Auxiliar.Converter.Lpad(Bruto.ToString("N2"), ' ', 29);
                    string xLiquidoStr = Auxiliar.Converter.Lpad(Liquido.ToString("N2"), ' ', 29);
                    string xAcrescimoStr = Auxiliar.Converter.Lpad("+" + Acrescimo.ToString("N2"), ' ', 21);
                    string xDescontoStr = Auxiliar.Converter.Lpad("-" + Desconto.ToString("N2"), ' ', 21);


                    cupom.AppendLine(cI + _t.Condensado(xNrLinha + " " + xCodBarra + " " + xDescricao));
                    // Bold gross only when no increase or discount line follows it.
                    cupom.AppendLine(cI + _t.Condensado(xQtd + " X " + xUnitario + " " + (Acrescimo + Desconto > 0 ? xBrutoStr : _t.Negrito(xBrutoStr))));


                    // Acrescimo
                    if (Acrescimo > 0)
                        cupom.AppendLine(cI + _t.Condensado("     acrescimo:" + xAcrescimoStr + " " + _t.Negrito(xLiquidoStr)));


                    // Desconto
                    if (Desconto > 0)
                        cupom.AppendLine(cI + _t.Condensado("      desconto:" + xDescontoStr + " " + _t.Negrito(xLiquidoStr)));


                    // Cancelled items print a marker and are excluded from every total.
                    if (Item.Cancelado)
                    {
                        cupom.AppendLine(cI + _t.Condensado(string.Format("             ********** ITEM {0} CANCELADO **********             ", xNrLinha)));
                    }
                    else
                    {
                        xBruto = xBruto + Bruto;
                        xLiquido = xLiquido + Liquido;
                        xSomaQtd = xSomaQtd + Qtd;
                        xSomaBruta = xSomaBruta + Bruto;
                        xAcrescimo = xAcrescimo + Acrescimo;
                        xDesconto = xDesconto + Desconto;
                    }
                }



                // Imprime linha divisória
                cupom.AppendLine(cI + _t.Condensado(new string('-', 66)));


                //Imprime total e soma de itens
                string Iqtd = Auxiliar.Converter.Lpad(xSomaQtd.ToString("N2"), ' ', 51);
                // 15 + 51 = 66 for the quantity total; the bold net total below is 19 + 47 = 66.
                cupom.AppendLine(cI + _t.Condensado("TOTAL DE ITENS:" + Iqtd));


                //Imprime total da venda
                string _total = Auxiliar.Converter.Lpad(xLiquido.ToString("C2"), ' ', 47);
                cupom.AppendLine(cI + _t.Negrito("TOTAL DA PRE-VENDA:" + _total));


                cupom.AppendLine(cI + _t.Condensado(new string('=', 66)));
                cupom.AppendLine(cI + _t.Condensado("ATENDENTE: " + xAtendente));
                cupom.AppendLine(cI + _t.Condensado("DATA E HORA DA IMPRESSAO: " + GENOMA.BLL.BLLGeral.DataHoraServidor.ToString("g")));
                cupom.AppendLine(cI + _t.Condensado(new string('=', 66)));
                // The cut command is appended as the last line of the text.
                cupom.AppendLine(cI + _t.Guilhotina());


                // The model is configured before the port opens. FormataTX then sends the whole
                // receipt in one call and the port is closed, all within the try.
                BematechNaoFiscal.ConfiguraModeloImpressora(Util.Config.ModeloMiniImpressora);
                BematechNaoFiscal.IniciaPorta(Util.Config.CaminhoImpressoraAtendimento);
                BematechNaoFiscal.FormataTX(cupom.ToString(), 3, 0, 0, 0, 0);
                BematechNaoFiscal.FechaPorta();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Ocorreu um erro ao tentar imprimir a Pré-venda.\n" + "A mensagem abaixo poderá ajudá-lo a identificar o problema:" + "\n\n" + ex.Message + "\n\nVerifique a mensagem ou entre em contato com o suporte técnico.", "Falha na Impressão...", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
            }
        }

        #endregion




        // ITENS DA PRÉ-VENDA
        public void IncluirItem(PreVendasItens item)
        {
            // Every item needs an attendant: an ID of zero or below throws before the DAL is
            // touched.
            if (item.idAtendente <= 0)
            {
                throw new Exception("É necessário selecionar um atendente.");
            }

            DALPreVendas c = new DALPreVendas();
            c.IncluirItem(item);
        }


        public void AlterarItem(PreVendasItens item)
        {
            DALPreVendas c = new DALPreVendas();
            // Forwards the changed item to the DAL with no attendant check, unlike IncluirItem.
            c.AlterarItem(item);
        }


        public int CancelarItem(PreVendasItens item)
        {
            DALPreVendas c = new DALPreVendas();
            // Returns the DAL's int result unchanged.
            return c.CancelarItem(item);
        }


        public PreVendasItens ExibirItem(long idPreVenda, int idPreVendaItem)
        {
            DALPreVendas c = new DALPreVendas();
            // An item is addressed by its pre-sale ID together with its item number.
            return c.ExibirItem(idPreVenda, idPreVendaItem);
        }
    }
}
