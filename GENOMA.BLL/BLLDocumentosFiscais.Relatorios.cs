/*
 * Business-layer partial of BLLDocumentosFiscais that hands observation edits, value
 * apportionment, report queries, RPS/NFS-e lookups and NFC-e contingency listings to ObjDFiscal,
 * returning its results unchanged. The print methods work differently: they load the recipient and
 * address through ObjPessoa, place text at fixed row and column positions on a MatrixReporter job
 * using Epson control codes, and send it to a printer path read from Util.Config. Every print job
 * runs in the same order: set Output, StartJob, the PrintText calls, EndJob, then PrintJob.
 * Numeric columns are right-aligned by subtracting the length of the formatted text from a fixed
 * column.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using MatrixReporter;
using System;
using System.Collections.Generic;
using System.Data;

namespace GENOMA.BLL
{
    public partial class BLLDocumentosFiscais : BusinessBase<DocumentosFiscais, DALDocumentosFiscais>
	{
        #region ÁREA ALTERAÇÕES

        /// <summary>
        /// When Validar returns false the method simply returns without calling ObjDFiscal, so no
        /// exception or return value tells the caller that nothing was saved.
        /// </summary>
        public void AlterarObs(DocumentosFiscaisObs obs)
        {
            if (!Validar(obs)) return;
            ObjDFiscal.AlterarObs(obs);          
        }

        #endregion

        #region ÁREA DELEÇÕES
        /// <summary>
        /// Removes one observation identified by the document id plus the observation's short key;
        /// the overload below selects by a field name string instead.
        /// </summary>
        public void ExcluirObs(long idDFiscal, short idDFiscalObs)
        {
            ObjDFiscal.ExcluirObs(idDFiscal, idDFiscalObs);
        }

        /// <summary>
        /// Same removal, but the observation is chosen by the campo string rather than by its
        /// numeric key; both overloads go straight to ObjDFiscal.
        /// </summary>
        public void ExcluirObs(long idDFiscal, string campo)
        {
            ObjDFiscal.ExcluirObs(idDFiscal, campo);
        }
        #endregion

        #region ÁREA EXIBIÇÕES

        /// <summary>
        /// Returns a single observation by its composite key; the overload below returns every
        /// observation of the document as a list.
        /// </summary>
        public DocumentosFiscaisObs ExibirObs(long idDFiscal, short idDFiscalObs)
        {
            return ObjDFiscal.ExibirObs(idDFiscal, idDFiscalObs);
        }
        public List<DocumentosFiscaisObs> ExibirObs(long idDFiscal)
        {
            return ObjDFiscal.ExibirObs(idDFiscal);
        }

        #endregion

        #region ÁREA CONSULTAS

        /// <summary>
        /// Returns the observations of the document as a DataTable, in contrast to ExibirObs(long),
        /// which returns them as typed objects.
        /// </summary>
        public DataTable ListarObs(long idDFiscal)
        {
            return ObjDFiscal.ListarObs(idDFiscal);
        }

        #endregion

        #region ÁREA ATUALIZAÇÕES

        /// <summary>
        /// Percentual and Valor are both passed through untouched; how they are combined and spread
        /// over the items is decided inside ObjDFiscal, as it is for the three sibling methods
        /// below.
        /// </summary>
        public void RatearDesconto(long idDFiscal, decimal Percentual, decimal Valor)
        {
            ObjDFiscal.RatearDesconto(idDFiscal, Percentual, Valor);
        }
        public void RatearFrete(long idDFiscal, decimal Percentual, decimal Valor)
        {
            ObjDFiscal.RatearFrete(idDFiscal, Percentual, Valor);
        }
        public void RatearSeguro(long idDFiscal, decimal Percentual, decimal Valor)
        {
            ObjDFiscal.RatearSeguro(idDFiscal, Percentual, Valor);
        }
        public void RatearOutrasDespesas(long idDFiscal, decimal Percentual, decimal Valor)
        {
            ObjDFiscal.RatearOutrasDespesas(idDFiscal, Percentual, Valor);
        }

        /// <summary>
        /// Takes a single value and a Local string in place of the percentage/value pair used by
        /// the other apportionment methods.
        /// </summary>
        public void RatearValoresNF(long idDFiscal, decimal Valor, string Local)
        {
            ObjDFiscal.RatearValoresNF(idDFiscal, Valor, Local);
        }

        #endregion

        #region ÁREA RELATÓRIOS
        /// <summary>
        /// Takes the same parameters as RelatItensCurvaABCQtd; the time-of-day bounds are nullable
        /// and are passed on as they are, null included.
        /// </summary>
        public DataTable RelatItensCurvaABC(DateTime dataInicial, DateTime dataFinal, TimeSpan? horaInicial, TimeSpan? horaFinal, List<string> idItens, string grupo)
        {
            return ObjDFiscal.RelatItensCurvaABC(dataInicial, dataFinal, horaInicial, horaFinal, idItens, grupo);
        }

        public DataTable RelatItensCurvaABCQtd(DateTime dataInicial, DateTime dataFinal, TimeSpan? horaInicial, TimeSpan? horaFinal, List<string> idItens, string grupo)
        {
            return ObjDFiscal.RelatItensCurvaABCQtd(dataInicial, dataFinal, horaInicial, horaFinal, idItens, grupo);
        }

        public string NumSerieFromNumECF(int NumECF)
        {
            return ObjDFiscal.NumSerieFromNumECF(NumECF);
        }

        /// <summary>
        /// Quantidade de itens que não tem CFOP de ISSQN incidente
        /// </summary>
        /// <param name="idsDFiscal">Ids dos DFiscais</param>
        /// <returns></returns>
        public int qtdItensNaoISSQN(long[] idsDFiscal)
        {
            return ObjDFiscal.qtdItensNaoISSQN(idsDFiscal);
        }
        public DataTable Transferencias()
        {
            return ObjDFiscal.Transferencias();
        }

        public DataTable RelatCFOPUtilizados(TipoCFOP tc)
        {
            return ObjDFiscal.RelatCFOPUtilizados(tc);
        }

        public List<string> RelatNOUtilizadas(string filtro)
        {
            return ObjDFiscal.RelatNOUtilizadas(filtro);
        }
        public DataTable RelatItensInseridos(string filtro)
        {
            return ObjDFiscal.RelatItensInseridos(filtro);
        }

        public DataTable RelatItensInseridosAgrupados(string filtro)
        {
            return ObjDFiscal.RelatItensInseridosAgrupados(filtro);
        }

        public DataTable RelatItensRetirados(string filtro)
        {
            return ObjDFiscal.RelatItensRetirados(filtro);
        }

        public DataTable RelatItensRetiradosAgrupados(string filtro)
        {
            return ObjDFiscal.RelatItensRetiradosAgrupados(filtro);
        }

        /// <summary>
        /// Returns nothing; whatever this report produces comes from ObjDFiscal, since no value is
        /// handed back here.
        /// </summary>
        public void RelatItensRetiradosGrupo(DateTime dataInicial, DateTime dataFinal, string TituloPeriodo, string filtro)
        {
            ObjDFiscal.RelatItensRetiradosGrupo(dataInicial, dataFinal, TituloPeriodo, filtro);
        }

        /// <summary>
        /// Same parameter set as RelatItensRetiradosGrupo and likewise returns nothing.
        /// </summary>
        public void RelatItensRetiradosCaixaGrupo(DateTime dataInicial, DateTime dataFinal, string TituloPeriodo, string filtro)
        {
            ObjDFiscal.RelatItensRetiradosCaixaGrupo(dataInicial, dataFinal, TituloPeriodo, filtro);
        }
        
        public List<DadosItensMesmoDocFiscal> RelatItensMesmoDFiscal(long idDFiscal)
        {
            return ObjDFiscal.RelatItensMesmoDFiscal(idDFiscal);
        }

        public List<DocumentosFiscais> RelatRefNFCeMesmoDFiscal(long idDFiscal)
        {
            return ObjDFiscal.RelatRefNFCeMesmoDFiscal(idDFiscal);
        }

        public DataTable RelatRefNFsMesmoDFiscal(long idDFiscal)
        {
            return ObjDFiscal.RelatRefNFsMesmoDFiscal(idDFiscal);
        }

        public List<RelatFinanceiro> RelatFinanceiroPorDocFiscal(long idDFiscal, string tipo)
        {
            return ObjDFiscal.RelatFinanceiroPorDocFiscal(idDFiscal, tipo);
        }

        public List<Atendimentos> RelatAtendimentosPorDocFiscal(long idDFiscal)
        {
            return ObjDFiscal.RelatAtendimentosPorDocFiscal(idDFiscal);
        }

        public List<DocumentosFiscais> RelatDocFiscaisMesmaNatOp(string NatOp, string filtro)
        {
            return ObjDFiscal.RelatDocFiscaisMesmaNatOp(NatOp, filtro);
        }



        /// <summary>
        /// Filters by item, attendant and date range; the same shape is used by RelatDFiscalVendTec
        /// below with a technician id.
        /// </summary>
        public List<AtendItensVendas> RelatDFiscalVendAtend(long idItem, long idAtendente, DateTime dataInicial, DateTime dataFinal)
        {
            return ObjDFiscal.RelatDFiscalVendAtend(idItem, idAtendente, dataInicial, dataFinal);
        }

        public DataTable ListaDFiscalChaves(List<string> chaves)
        {
            return ObjDFiscal.ListaDFiscalChaves(chaves);
        }

        public List<DadosVendTec> RelatDFiscalVendTec(long idItem, long idTecnico, DateTime dataInicial, DateTime dataFinal)
        {
            return ObjDFiscal.RelatDFiscalVendTec(idItem, idTecnico, dataInicial, dataFinal);
        }

        public DataTable RelatCuponsEmitidos(DateTime dtIni, DateTime dtFim, int status, string filtro)
        {
            return ObjDFiscal.RelatCuponsEmitidos(dtIni, dtFim, status, filtro);
        }

        public List<DadosNFCe> ListarNFCePorEmissao(DateTime dataIni, DateTime dataFim)
        {
            return ObjDFiscal.ListarNFCePorEmissao(dataIni, dataFim);
        }

        public DataTable ResumoCFOP(TipoCFOP tipo, DestinoCFOP destino, DateTime dataIni, DateTime dataFim, string filtro)
        {
            return ObjDFiscal.ResumoCFOP(tipo, destino, dataIni, dataFim, filtro);
        }

        public DataTable RelatNatOperacao(string filtro)
        {
            return ObjDFiscal.RelatNatOperacao(filtro);
        }

        public DataTable RelatItensPessoa(long idPessoa, DateTime dataIni, DateTime dataFim, string tipo)
        {
            return ObjDFiscal.RelatItensPessoa(idPessoa, dataIni, dataFim, tipo);
        }

        public List<ObjNFEntradaItem> ListaItensMargemPreco(long idDFiscal)
        {
            return ObjDFiscal.ListaItensMargemPreco(idDFiscal);
        }

        public DataTable RelatItensPessoaDetalhado(long idPessoa, long idItem, DateTime dataIni, DateTime dataFim)
        {
            return ObjDFiscal.RelatItensPessoaDetalhado(idPessoa, idItem, dataIni, dataFim);
        }

        #endregion

        #region ÁREA COMPONENTES

        /// <summary>
        /// Prints a service invoice on a dot-matrix form. Recipient data comes from ObjPessoa, item
        /// lines from ListarItens and ExibirItem. Item rows start at row 23, and the totals go to
        /// rows 40 to 42. The ISS rate, services total and ISS total are accumulated from the
        /// items, while the grand total comes from DFiscal.TotalNota. Only failures in PrintJob are
        /// rewrapped; exceptions raised earlier by the lookups or by Reporter calls reach the
        /// caller unchanged.
        /// </summary>
        public void ImprimirNFMatricial(DocumentosFiscais DFiscal)
        {
            //Verificando o CPF ou CNPJ do Destinatario para informar na Nota Fiscal
            var destinatario = ObjPessoa.Exibir(DFiscal.idPessoa);
            // The address is looked up by both the person and the document's idEndereco, so the
            // address printed is the one chosen on the document, not simply the person's first
            // one.
            Enderecos Endereco = ObjPessoa.ExibirEndereco(DFiscal.idPessoa, DFiscal.idEndereco);

            //Instanciando a classe do Reporter 
            var rep = new Reporter();
            //Instanciando a classe de códigos do Epson
            var codigos = new EpsonCodes();
            // Output must be set before StartJob so the job goes to the invoice printer path from
            // configuration.
            rep.Output = GENOMA.Modelos.Util.Config.CaminhoImpressoraNotaFiscal;

            // StartJob opens the job; all PrintText calls below add to it, and nothing reaches the
            // printer until PrintJob.
            rep.StartJob();

            //Setando o caractere para a Arial Condensed 10
            rep.PrintText(10, 8, codigos.CondensedOn + "X");
            //Data da emissão
            rep.PrintText(13, 50, DFiscal.Emissao.ToShortDateString());
            //Nome do Destinatario
            rep.PrintText(14, 11, Auxiliar.Converter.toSemAcento(DFiscal.Nome));
            //Numero do Endereco
            rep.PrintText(14, 100, Endereco.Numero);
            //Logradouro e Bairro
            string LogBairro = string.Empty;
            // Tipo "U" builds an urban line such as "Rua A - Centro". Any other value builds a
            // rural line from TipoRural, NomeRural and Logradouro.
            if (Endereco.Tipo == "U")
                LogBairro = Auxiliar.Converter.toSemAcento(Endereco.Logradouro + " - " + Endereco.Bairro);
            else
                LogBairro = Auxiliar.Converter.toSemAcento(Endereco.TipoRural + " " + Endereco.NomeRural + " - " + Endereco.Logradouro);
            // Cuts the line to at most 55 characters so it fits its field: a 70-character line
            // prints only its first 55, and a 30-character line prints whole.
            rep.PrintText(16, 11, LogBairro.Substring(0, (LogBairro.Length > 55 ? 55 : LogBairro.Length)));
            //UF
            rep.PrintText(16, 73, Endereco.idUF);
            //Telefone
            rep.PrintText(16, 100, !string.IsNullOrEmpty(destinatario.TelefoneRes) ? destinatario.TelefoneRes : !string.IsNullOrEmpty(destinatario.Celular) ? destinatario.Celular : destinatario.TelefoneCom);
            //Cidade
            rep.PrintText(17, 11, Endereco.Cidade);
            //CNPJ ou CPF
            rep.PrintText(19, 11, destinatario.CPFCNPJ);
            //Inscrição Municipal
            rep.PrintText(19, 55, destinatario.IM);            
            //Inscrição Estadual ou Isento
            if (Endereco.Tipo == "U")
                rep.PrintText(19, 87, destinatario.IEIsento ? "ISENTO" : destinatario.IE);
            else //Inscrição Estadual Rural
                rep.PrintText(19, 87, (string.IsNullOrEmpty(Endereco.IE)) ? "ISENTO" : Endereco.IE);
            //Venda à Vista?
            rep.PrintText(20, 20, DFiscal.FormaPagamento == 1 ? "A VISTA" : DFiscal.FormaPagamento == 2 ? "A PRAZO" : "OUTROS");
            //Data da emissão
            rep.PrintText(20, 104, DFiscal.Emissao.ToShortDateString());


            // Pegando os Itens do DFiscal
            DataTable itens = ListarItens(DFiscal.idDFiscal);
            //Posição em que vai se imprimir a linha do item
            int posItem = 23;
            //Vai receber sempre, em determinadas partes do cálculo, a posição em que se inicia a impressão do conteúdo
            int posIni = 0;
            // The ISS rate printed on the form; it stays 0 until an item with a positive ALIQT_ISS
            // is found.
            decimal aliq = 0;
            // Running sum of every item's ValorTotal, printed as the services total on row 40.
            decimal totalServ = 0;
            // Running sum of every item's ValorISS, printed on row 41.
            decimal valISSTOT = 0;
            // Each row of the list supplies only idDFiscalItem; the full item is loaded with
            // ExibirItem, which is one extra lookup per item.
            foreach (DataRow r in itens.Rows)
            {
                // The DataRow value is converted to int, so the item key must fit in an Int32.
                DocumentosFiscaisItens obj = ExibirItem(DFiscal.idDFiscal, Convert.ToInt32(r["idDFiscalItem"]));

                // Right-aligns the quantity by making its start column 9 minus the text length:
                // "1,500" (5 characters) starts at column 4, and "12,500" starts at 3, so the
                // right edges line up.
                posIni = 9 - obj.QtdeComercial.ToString("N3").Length;
                rep.PrintText(posItem, posIni, obj.QtdeComercial.ToString("N3"));

                rep.PrintText(posItem, 13, obj.UnidComercial);

                string descricao = Auxiliar.Converter.toSemAcento(obj.Descricao);
                // The description is cut to 66 characters after accents are removed, so the cut is
                // measured on the converted text.
                rep.PrintText(posItem, 21, descricao.Substring(0, (descricao.Length > 66 ? 66 : descricao.Length)));

                // Unit price is right-aligned against column 101 and the line total below against
                // column 119, using the same length-subtraction rule as the quantity.
                posIni = 101 - obj.VUnitComercial.ToString("N2").Length;
                rep.PrintText(posItem, posIni, obj.VUnitComercial.ToString("N2"));

                posIni = 119 - obj.ValorTotal.ToString("N2").Length;
                rep.PrintText(posItem, posIni, obj.ValorTotal.ToString("N2"));

                //Incrementando o Item
                posItem++;

                //Carregando a aliquota se ainda não foi carregada
                if (aliq <= 0m)
                    aliq = obj.ALIQT_ISS;

                // While aliq is zero or less, each item's rate overwrites it, so the first
                // positive rate wins: with item rates 0, 5 and 3, aliq ends as 5.
                valISSTOT += obj.ValorISS;
                //Aumentando o valor do total de serviços
                totalServ += obj.ValorTotal;
            }

            // The rate goes on row 40, right-aligned to column 70, on the same row as the services
            // total at column 119.
            posIni = 70 - aliq.ToString("N2").Length;
            rep.PrintText(40, posIni, aliq.ToString("N2"));

            posIni = 119 - totalServ.ToString("N2").Length;
            rep.PrintText(40, posIni, totalServ.ToString("N2"));

            posIni = 119 - valISSTOT.ToString("N2").Length;
            rep.PrintText(41, posIni, valISSTOT.ToString("N2"));

            // The grand total comes from the document's own TotalNota, not from the item sums
            // calculated above, so the two may differ.
            posIni = 119 - DFiscal.TotalNota.ToString("N2").Length;
            rep.PrintText(42, posIni, DFiscal.TotalNota.ToString("N2"));

            // EndJob closes the job; PrintJob is only called after it.
            rep.EndJob();

            // Only PrintJob sits inside the try block, so only printing failures are turned into
            // the user-facing message.
            try
            {
                rep.PrintJob();
            }
            catch (Exception ex)
            {
                // The new exception carries just ex.Message embedded in its text; the original
                // exception object is not passed on.
                throw new Exception("Ocorreu um erro ao tentar imprimir a Nota Fiscal.\n" +
                                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                                    "Verifique a mensagem ou entre em contato com o suporte técnico.");
            }


        }

        /// <summary>
        /// Second invoice layout on the same printer path. Compared with ImprimirNFMatricial it
        /// adds the invoice number at the top and bottom, prints quantities with no decimals, and
        /// allows 46 description characters. It also prints up to four observation lines, takes the
        /// services total from the document, and prints ISS from configuration only when
        /// DestacarISS is set.
        /// </summary>
        public void ImprimirNFMatricial2(DocumentosFiscais DFiscal)
        {
            //Verificando o CPF ou CNPJ do Destinatario para informar na Nota Fiscal
            var destinatario = ObjPessoa.Exibir(DFiscal.idPessoa);
            // Loads the document's chosen address, as in ImprimirNFMatricial.
            Enderecos Endereco = ObjPessoa.ExibirEndereco(DFiscal.idPessoa, DFiscal.idEndereco);

            //Instanciando a classe do Reporter 
            var rep = new Reporter();           
            //Instanciando a classe de códigos do Epson
            var codigos = new EpsonCodes();
            // The same configured printer path as ImprimirNFMatricial; only the positions and
            // content differ.
            rep.Output = GENOMA.Modelos.Util.Config.CaminhoImpressoraNotaFiscal;

            rep.StartJob();

            //Reporter Ok
            //Setando o caractere para a Arial Condensed 10
            rep.PrintText(11, 8, codigos.CondensedOn + "X");
            //Reporter Ok
            //Data da emissão
            rep.PrintText(13, 40, DFiscal.Emissao.ToShortDateString());
            //Numero da NF
            rep.PrintText(13, 80, DFiscal.Numero.ToString("000000000"));
            //Reporter Ok
            //Nome do Destinatario
            rep.PrintText(15, 15, Auxiliar.Converter.toSemAcento(DFiscal.Nome));
            //Reporter Ok
            //Logradouro e Bairro
            string LogBairro = string.Empty;
			// Unlike the first layout, the urban line also contains the house number, e.g. "Rua A,
			// 10 - Centro", because this form has no separate number field.
			if (Endereco.Tipo == "U")
				LogBairro = Auxiliar.Converter.toSemAcento(Endereco.Logradouro + ", " + Endereco.Numero + " - " + Endereco.Bairro);
			else
				LogBairro = Auxiliar.Converter.toSemAcento(Endereco.TipoRural + " " + Endereco.NomeRural + " - " + Endereco.Logradouro);

            // Limited to 55 characters, as in the first layout.
            rep.PrintText(16, 12, LogBairro.Substring(0, (LogBairro.Length > 55 ? 55 : LogBairro.Length)));
            //Reporter Ok
            //Telefone
            rep.PrintText(16, 75, !string.IsNullOrEmpty(destinatario.TelefoneRes) ? destinatario.TelefoneRes : !string.IsNullOrEmpty(destinatario.Celular) ? destinatario.Celular : destinatario.TelefoneCom);
            //Reporter Ok
            //Cidade
            rep.PrintText(18, 12, Endereco.Cidade);
            //Reporter Ok
            //UF
            rep.PrintText(18, 85, Endereco.idUF);
            //Reporter Ok
            //CNPJ ou CPF
            rep.PrintText(19, 13, destinatario.CPFCNPJ);
            //Reporter Ok
            //Inscrição Municipal
            rep.PrintText(19, 49, destinatario.IM);
            //Reporter Ok
            //Inscrição Estadual ou Isento
            if (Endereco.Tipo == "U")
				rep.PrintText(19, 71, destinatario.IEIsento ? "ISENTO" : destinatario.IE);
			else //Inscrição Estadual Rural
				rep.PrintText(19, 71, (string.IsNullOrEmpty(Endereco.IE)) ? "ISENTO" : Endereco.IE);
            //Reporter Ok
            //Venda à Vista?
            rep.PrintText(21, 18, DFiscal.FormaPagamento == (int)FormasPagamentoNFe.a_vista ? "A VISTA" : DFiscal.FormaPagamento == (int)FormasPagamentoNFe.a_prazo ? "A PRAZO" : "OUTROS");


            // Pegando os Itens do DFiscal
            DataTable itens = ListarItens(DFiscal.idDFiscal);
            //Posição em que vai se imprimir a linha do item
            int posItem = 23;
            //Vai receber sempre, em determinadas partes do cálculo, a posição em que se inicia a impressão do conteúdo
            int posIni = 0;
            // Item rows start at row 23 and move down one row per item; the observation lines
            // begin at row 35.
            foreach (DataRow r in itens.Rows)
            {
                DocumentosFiscaisItens obj = ExibirItem(DFiscal.idDFiscal,Convert.ToInt32(r["idDFiscalItem"]));
                //Reporter Ok
                posIni = 9 - obj.QtdeComercial.ToString("N0").Length;
                rep.PrintText(posItem, posIni, obj.QtdeComercial.ToString("N0"));
                //Reporter Ok
                rep.PrintText(posItem, 13, obj.UnidComercial);
                //Reporter Ok
                string descricao = Auxiliar.Converter.toSemAcento(obj.Descricao);
                // Descriptions are cut to 46 characters here, narrower than the 66 of the first
                // layout, to leave room for the price columns at 79 and 94.
                rep.PrintText(posItem, 21, descricao.Substring(0, (descricao.Length > 46 ? 46 : descricao.Length)));
                //Reporter Ok
                posIni = 79 - obj.VUnitComercial.ToString("N2").Length;
                // Unit price is right-aligned to column 79 and the line total below to column 94.
                rep.PrintText(posItem, posIni, obj.VUnitComercial.ToString("N2"));
                posIni = 94 - obj.ValorTotal.ToString("N2").Length;
                rep.PrintText(posItem, posIni, obj.ValorTotal.ToString("N2"));

                //Incrementando o Item
                posItem++;
            }


			//Colocando as observações no relatório
			if (!string.IsNullOrEmpty(DFiscal.Linha1))
                rep.PrintText(35, 20, Auxiliar.Converter.toSemAcento(DFiscal.Linha1));
            // Each observation line prints only when it is non-empty, so blank lines leave their
            // row untouched instead of printing an empty string.
            if (!string.IsNullOrEmpty(DFiscal.Linha2))
                rep.PrintText(36, 20, Auxiliar.Converter.toSemAcento(DFiscal.Linha2));
            if (!string.IsNullOrEmpty(DFiscal.Linha3))
                rep.PrintText(37, 20, Auxiliar.Converter.toSemAcento(DFiscal.Linha3));
            if (!string.IsNullOrEmpty(DFiscal.Linha4))
                rep.PrintText(38, 20, Auxiliar.Converter.toSemAcento(DFiscal.Linha4));

			// Total de Serviços
			posIni = 94 - DFiscal.TotalServicos.ToString("N2").Length;
			// The services total here comes from DFiscal.TotalServicos rather than from summing
			// the items as in the first layout.
			rep.PrintText(39, posIni, DFiscal.TotalServicos.ToString("N2"));			
			// ISS is printed only when the document asks for it. The label uses
			// Config.PercentualISSQN, while the amount uses Config.PercentualISSQNPor100, and
			// these two configuration values are read separately.
			if (DFiscal.DestacarISS)
			{
				rep.PrintText(41, 58, string.Format("ISSQN: {0}%", GENOMA.Modelos.Util.Config.PercentualISSQN.ToString("N2")));
				// Amount equals TotalServicos times PercentualISSQNPor100: with a total of 1000.00
				// and a factor of 0.05 it prints 50.00, right-aligned to column 94.
				posIni = 94 - (DFiscal.TotalServicos * GENOMA.Modelos.Util.Config.PercentualISSQNPor100).ToString("N2").Length;
				rep.PrintText(41, posIni, (DFiscal.TotalServicos * GENOMA.Modelos.Util.Config.PercentualISSQNPor100).ToString("N2"));
			}

			// Total da Nota
			posIni = 94 - DFiscal.TotalNota.ToString("N2").Length;
            // The grand total on row 42 comes from TotalNota, right-aligned to column 94 like the
            // other amounts.
            rep.PrintText(42, posIni, DFiscal.TotalNota.ToString("N2"));
            //Reporter Ok
            rep.PrintText(46, 80, DFiscal.Numero.ToString("000000000"));
            //Reporter Ok
            rep.PrintText(51, 1, new string(' ', 1));
            // Closes the job before printing, in the same order as the first layout.
            rep.EndJob();

            // As before, only PrintJob failures are rewrapped.
            try
            {
                rep.PrintJob();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao tentar imprimir a Nota Fiscal.\n" +
                                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                                    "Verifique a mensagem ou entre em contato com o suporte técnico.");
            }
        }

        /// <summary>
        /// Prints an address envelope for the document's recipient on the envelope printer. The
        /// name comes from the person record, not from DFiscal.Nome as on the invoice. The address
        /// uses three lines starting at row 13, and their order depends on whether the address is
        /// urban or rural.
        /// </summary>
        public void ImprimirEnvelope(DocumentosFiscais DFiscal)
        {
            //Instanciando o Objeto
            Pessoas destinatario = ObjPessoa.Exibir(DFiscal.idPessoa);
            // Uses the document's idEndereco, so the envelope matches the address chosen on the
            // invoice.
            Enderecos Endereco = ObjPessoa.ExibirEndereco(DFiscal.idPessoa, DFiscal.idEndereco);
            //Codigos de Referencia
            EpsonCodes codigos = new EpsonCodes();
            Reporter rep = new Reporter();

            // The envelope uses its own configured printer path, separate from the invoice
            // printer.
            rep.Output = GENOMA.Modelos.Util.Config.CaminhoImpressoraEnvelope;
            rep.StartJob();

            //Setando caractere para a Arial Normal
            rep.PrintText(1, 1, codigos.CondensedOff);
            //Nome do Destinatario
            rep.PrintText(12, 15, Auxiliar.Converter.toSemAcento(destinatario.Nome));

            //Endereço urbano
            if (Endereco.Tipo == "U")
            {
                //Logradouro e numero
                rep.PrintText(13, 15, Auxiliar.Converter.toSemAcento(Endereco.Logradouro + ", " + Endereco.Numero));
                //Cidade e UF
                rep.PrintText(14, 15, Auxiliar.Converter.toSemAcento(Endereco.Cidade + " - " + Endereco.idUF));
                //CEP e Bairro
                rep.PrintText(15, 15, Auxiliar.Converter.toSemAcento(Endereco.CEP + " - " + Endereco.Bairro));
            }
            //Endereço rural
            else
            {
                //Tipo e nome da fazenda
                rep.PrintText(13, 15, Auxiliar.Converter.toSemAcento(Endereco.TipoRural + " " + Endereco.NomeRural));
                //Logradouro e CEP
                rep.PrintText(14, 15, Auxiliar.Converter.toSemAcento(Endereco.Logradouro + " - CEP: " + Endereco.CEP));
                //Cidade e UF
                rep.PrintText(15, 15, Auxiliar.Converter.toSemAcento(Endereco.Cidade + " - " + Endereco.idUF));
            }

            //Alinhando para a Esquerda
            rep.PrintText(33, 15, new string(' ', 1));

            // EndJob comes before PrintJob, as in the invoice methods.
            rep.EndJob();

            // Only PrintJob failures become the envelope error message; lookup errors reach the
            // caller directly.
            try
            {
                rep.PrintJob();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao tentar imprimir o Envelope de Endereçamento.\n" +
                                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                                    "Verifique a mensagem ou entre em contato com o suporte técnico.");
            }
        }

        /// <summary>
        /// Same envelope layout, but the person and address are supplied by the caller instead of
        /// being looked up from a fiscal document, so no ObjPessoa calls are made.
        /// </summary>
        public void ImprimirEnvelope(Pessoas pessoa, Enderecos endereco)
        {
            //Codigos de Referencia
            EpsonCodes codigos = new EpsonCodes();
            Reporter rep = new Reporter();

            // Same envelope printer path as the other overload.
            rep.Output = GENOMA.Modelos.Util.Config.CaminhoImpressoraEnvelope;
            rep.StartJob();

            //Setando caractere para a Arial Normal
            rep.PrintText(1, 1, codigos.CondensedOff);
            //Nome do Destinatario
            rep.PrintText(12, 15, Auxiliar.Converter.toSemAcento(pessoa.Nome));

            //Endereço urbano
            if (endereco.Tipo == "U")
            {
                //Logradouro e numero
                rep.PrintText(13, 15, Auxiliar.Converter.toSemAcento(endereco.Logradouro + ", " + endereco.Numero));
                //Cidade e UF
                rep.PrintText(14, 15, Auxiliar.Converter.toSemAcento(endereco.Cidade + " - " + endereco.idUF));
                //CEP e Bairro
                rep.PrintText(15, 15, Auxiliar.Converter.toSemAcento(endereco.CEP + " - " + endereco.Bairro));
            }
            //Endereço rural
            else
            {
                //Tipo e nome da fazenda
                rep.PrintText(13, 15, Auxiliar.Converter.toSemAcento(endereco.TipoRural + " " + endereco.NomeRural));
                //Logradouro e CEP
                rep.PrintText(14, 15, Auxiliar.Converter.toSemAcento(endereco.Logradouro + " - CEP: " + endereco.CEP));
                //Cidade e UF
                rep.PrintText(15, 15, Auxiliar.Converter.toSemAcento(endereco.Cidade + " - " + endereco.idUF));
            }

            //Alinhando para a Esquerda
            rep.PrintText(33, 15, new string(' ', 1));

            // The job is closed here and printed below with the same error wrapping.
            rep.EndJob();

            try
            {
                rep.PrintJob();
            }
            catch (Exception ex)
            {
                throw new Exception("Ocorreu um erro ao tentar imprimir o Envelope de Endereçamento.\n" +
                                    "A mensagem abaixo poderá ajudá-lo a identificar o problema:\n\n" + ex.Message + "\n\n" +
                                    "Verifique a mensagem ou entre em contato com o suporte técnico.");
            }
        }

        /// <summary>
        /// Builds a fiscal document from contract data and its taxation settings by delegating
        /// entirely to ObjDFiscal; the result is returned unchanged.
        /// </summary>
        public DocumentosFiscais ContratoToDFiscal(
            ContratosToDFiscal contratoToDFiscal,
            ContratosTributacoes contratoTributacao,
            string infoContribuinte)
        {
            return ObjDFiscal.ContratoToDFiscal(
                contratoToDFiscal,
                contratoTributacao,
                infoContribuinte
                );
        }

        /// <summary>
        /// Two overloads look up RPS return data, one by lot number and one by protocol string.
        /// </summary>
        public DataTable RelatRetornoRPS(int numLote)
        {
            return ObjDFiscal.RelatRetornoRPS(numLote);
        }

        public DataTable RelatRetornoRPS(string protocolo)
        {
            return ObjDFiscal.RelatRetornoRPS(protocolo);
        }

        /// <summary>
        /// Looks up NFS-e return data by protocol, parallel to the RPS protocol overload above.
        /// </summary>
        public DataTable RelatRetornoNFSe(string protocolo)
        {
            return ObjDFiscal.RelatRetornoNFSe(protocolo);
        }

        /// <summary>
        /// Relação das NF no intervalo de idDFiscal informado
        /// </summary>
        public DataTable RelacaoNFPorIdDFiscal(long id1, long id2)
        {
            return ObjDFiscal.RelacaoNFPorIdDFiscal(id1, id2);
        }

        /// <summary>
        /// Relação das NF no intervalo de números informado
        /// </summary>
        public DataTable RelacaoNFPorNumero(int num1, int num2)
        {
            return ObjDFiscal.RelacaoNFPorNumero(num1, num2);
        }

        /// <summary>
        /// Atualiza o número da NFSe do documento fiscal
        /// </summary>
        public void AtualizarNumeroNFSe(long idDFiscal, int numero)
        {
            ObjDFiscal.AtualizarNumeroNFSe(idDFiscal, numero);
        }

        /// <summary>
        /// Relação das NFSe no intervalo de números informado
        /// </summary>
        public DataTable RelacaoNFSePorNumero(int num1, int num2)
        {
            return ObjDFiscal.RelacaoNFSePorNumero(num1, num2);
        }

        /// <summary>
        /// Returns ObjDFiscal's answer for the document; no extra logic is applied here.
        /// </summary>
        public bool CFOPsTratamentoDistintos(long idDFiscal)
        {
            return ObjDFiscal.CFOPsTratamentoDistintos(idDFiscal);
        }

        /// <summary>
        /// All DIFAL inputs (year, origin, base, FCP, origin and destination UF) pass straight
        /// through, and the computed DIFAL object is returned as is.
        /// </summary>
        public DIFAL CalcularDIFAL(int ano, int origem, decimal bc, decimal fcp, string ufo, string ufd)
        {
            return ObjDFiscal.CalcularDIFAL(ano, origem, bc, fcp, ufo, ufd);
        }

        public DataTable RelatDIFAL(string filtro)
        {
            // With no dates given, the current time is passed as both bounds together with false,
            // while the dated overload passes true; ObjDFiscal decides what the flag does with the
            // dates.
            return ObjDFiscal.RelatDIFAL(DateTime.Now, DateTime.Now, false, filtro);
        }

        public DataTable RelatDIFAL(DateTime dataIni, DateTime dataFim, string filtro)
        {
            return ObjDFiscal.RelatDIFAL(dataIni, dataFim, true, filtro);
        }

        public DataTable RelatDIFALResumido(string filtro)
        {
            // Same pattern as RelatDIFAL(filtro): the current time as both dates, with the flag
            // false.
            return ObjDFiscal.RelatDIFALResumido(DateTime.Now, DateTime.Now, false, filtro);
        }

        public DataTable RelatDIFALResumido(DateTime dataIni, DateTime dataFim, string filtro)
        {
            // Passes the caller's dates with the flag true, matching the detailed DIFAL overload.
            return ObjDFiscal.RelatDIFALResumido(dataIni, dataFim, true, filtro);
        }

        #endregion

        #region Contingência NFCe        
        /// <summary>
        /// Lista as NFCe da base de dados geradas em contingência.
        /// </summary>
        /// <param name="dataini">Data Inicial</param>
        /// <param name="datafim">Data Final</param>
        public List<DadosReenviarNFCe> ListarNFCeContingencia(DateTime? dataini, DateTime? datafim)
        {
            // Both dates are nullable and are forwarded as they are, null included.
            return ObjDFiscal.ListarNFCeContingencia(dataini, datafim);
        }

        /// <summary>
        /// Quantidade de NFCe que não foram enviadas, ou que estejam em processamento
        /// </summary>
        public int QtdNFCeContProc()
        {
            return ObjDFiscal.QtdNFCeContProc();
        }

        /// <summary>
        /// Uses non-nullable dates, unlike ListarNFCeContingencia, so the caller must always give a
        /// range.
        /// </summary>
        public List<DadosReenviarNFCe> ListarNFCeCancDevolv(DateTime dataIni, DateTime dataFim)
        {
            return ObjDFiscal.ListarNFCeCancDevolv(dataIni, dataFim);
        }
        #endregion
    }
}
