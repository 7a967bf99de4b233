/*
 * Business rules for the items of an atendimento, plus payment details, classes and reports. Most
 * methods pass their arguments straight to ObjAtend. The methods that add or change an item first
 * run ValidarItem. ValidarItem writes its findings into the shared Mensagem field and returns true
 * when there are problems. Callers then throw that text as the exception message. Edits and
 * deletions can also be blocked when the loaded atendimento reports FaturadoFechadoCancelado, or
 * when an item has already been checked (conferido).
 */
using GENOMA.Modelos;
using GENOMA.DAL;
using System.Collections.Generic;
using System.Data;
using GENOMA.Modelos.Dados;
using Auxiliar;
using System;
using System.Linq;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public partial class BLLAtendimentos : GENOMA.BLL.Base.Classes.BusinessBase<Atendimentos, DALAtendimentos>
    {
        /// <summary>
        /// Returns true when the item has problems, not when it is valid. Each missing field name
        /// is added to Mensagem followed by '#', and that list is then turned into readable text.
        /// The method can also change the item itself: TipoEntrega becomes "I" when there is no
        /// delivery address and Config.PermiteDadosIncompletos allows it.
        /// </summary>
        public bool ValidarItem(AtendimentosItens atendimentoItem)
        {
            // Mensagem is instance state read by IncluirItem, IncluirItemDevolucao and AlterarItem
            // after this call, so it must be cleared first or earlier errors would leak into this
            // result.
            Mensagem = string.Empty;
            string[] campos = null;

            if (atendimentoItem.Descricao.Trim() == string.Empty)
                Mensagem += "Descrição#";

            if (atendimentoItem.Quantidade <= 0)
                Mensagem += "Quantidade#";

            if (atendimentoItem.ValorUnitario <= 0)
                Mensagem += "Valor Unitário#";

            // The atendente is only required when Config.MultiplosAtendentes is on. Otherwise an
            // idAtendente of zero passes.
            if (atendimentoItem.idAtendente == 0 && Config.MultiplosAtendentes)
                Mensagem += "Atendente#";

            if (!(atendimentoItem.idItem > 0)) // Se não foi selecionado o produto, não permite gravar
            {
                // Loads the atendimento through Exibir to read its Tipo. An item without an idItem
                // is accepted only when Tipo is "OR" and Config.ItemInexistOR is set. Any other
                // combination adds the error.
                if (this.Exibir(atendimentoItem.idAtendimento).Tipo != "OR" || !Config.ItemInexistOR)
                    Mensagem += "Necessário selecionar um Item#";
            }

            if (Mensagem != "")
            {
                // Every field name ends with '#', so the split yields one trailing empty entry and
                // the number of names is Length - 1. For example, "Descrição#Quantidade#" gives
                // three entries, which means two fields.
                campos = this.Mensagem.Split(new char[] { '#' });
                if ((campos.Length - 1) > 1)
                    Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
                else if ((campos.Length - 1) == 1)
                    Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
                else
                    Mensagem = "";

                // The message is rebuilt from the split entries alone. The first name is taken as
                // is, each further name is prefixed with ", ", and the trailing empty entry adds a
                // final ".". "Descrição#Quantidade#" therefore becomes "Descrição, Quantidade.".
                Mensagem = "";
                foreach (string campo in campos)
                    if (Mensagem != "")
                    {
                        if (campo != "")
                            Mensagem = Mensagem + ", " + campo;
                        else
                            Mensagem += ".";
                    }
                    else
                        Mensagem = campo;
            }

            // The positive checks on price and quantity come first so the division below never
            // divides by zero. The discount is measured as a percentage of the subtotal. With a
            // unit price of 10, quantity 2 and a discount of 19.90, the rate is 1990 / 20 = 99.5,
            // which is above 99 and is rejected.
            if (atendimentoItem.ValorUnitario > 0 && atendimentoItem.Quantidade > 0 && (((atendimentoItem.DescontoTotal * 100) / (atendimentoItem.ValorUnitario * atendimentoItem.Quantidade)) > 99))
            {
                // The largest allowed discount is 99% of the subtotal, formatted with two decimals
                // as currency in the current culture. In the example above this is 20 × 99 / 100 =
                // 19.80.
                string maximo = ((atendimentoItem.ValorUnitario * atendimentoItem.Quantidade) * 99 / 100).ToString("C2");
                // A blank line separates this message from any field errors gathered above.
                if (Mensagem != "")
                    Mensagem += "\n\n";
                Mensagem += "O desconto deve ser de no máximo " + maximo + " para este item.\n\nNão será possível aplicar desconto maior que 99% sobre o subtotal.";
            }

            // Delivery "E" needs an idEnderecoEntrega greater than zero. The downgrade to "I"
            // changes the caller's object, which then reaches ObjAtend in its changed form.
            if (atendimentoItem.TipoEntrega == "E" && !(atendimentoItem.idEnderecoEntrega > 0))
            {
                if (Config.PermiteDadosIncompletos)
                    atendimentoItem.TipoEntrega = "I";
                else
                    Mensagem += "\nÉ necessário selecionar um endereço para entrega.";
            }

            // The closing instruction is added once, only when some error text exists.
            if (Mensagem != "")
                Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != "";
        }

        /// <summary>
        /// A failed validation throws with the built Mensagem before anything is saved. Otherwise
        /// the DateTime returned by ObjAtend.IncluirItem is passed back to the caller.
        /// </summary>
        public DateTime IncluirItem(AtendimentosItens atendimentoItem, bool isDAV, bool DAVImpresso, string CPFCNPJ = null)
        {
            if (ValidarItem(atendimentoItem))
                throw new Exception(Mensagem);
            return ObjAtend.IncluirItem(atendimentoItem, CPFCNPJ);
        }
        
        /// <summary>
        /// Uses the same validation as IncluirItem. The item is then recorded against idOrigem
        /// through ObjAtend.IncluirItemDevolucao.
        /// </summary>
        public DateTime IncluirItemDevolucao(AtendimentosItens atendimentoItem, long idOrigem)
        {
            if (ValidarItem(atendimentoItem))
                throw new Exception(Mensagem);
            return ObjAtend.IncluirItemDevolucao(atendimentoItem, idOrigem);
        }
        
        /// <summary>
        /// Validation runs before the state checks, so field errors are reported even for a closed
        /// atendimento. The state checks run only when verificarAlteracao is true.
        /// </summary>
        public DateTime AlterarItem(AtendimentosItens atendimentoItens, bool isDAV, bool DAVImpresso, bool verificarAlteracao)
        {
            if (ValidarItem(atendimentoItens))
                throw new Exception(Mensagem);

            if (verificarAlteracao)
            {
                // The atendimento is reloaded from ObjAtend so the checks below use its stored
                // state, not the caller's copy.
                Atendimentos atendimento = ObjAtend.Exibir(atendimentoItens.idAtendimento, false);

                if (atendimento.FaturadoFechadoCancelado)
                {
                    throw new Exception("Atendimento faturado, fechado ou cancelado,\nnão pode ser alterado.");
                }

                // The "finished" block applies only when Config.AtendParcial is enabled. Without
                // that setting, a Finalizado atendimento can still be edited here.
                if (Config.AtendParcial && atendimento.Finalizado)
                    throw new Exception("A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.");
            }

            return ObjAtend.AlterarItem(atendimentoItens);
        }

        /// <summary>
        /// Changes the delivery address and type for several items in one call. verificarAlteracao
        /// is passed on to ObjAtend, and no check is made in this layer.
        /// </summary>
        public DateTime AlterarItemEntrega(long idAtendimento, List<int> idsAtendItens, int? idEnderecoEntrega, EntregaTipo tipo, bool verificarAlteracao)
        {
            return ObjAtend.AlterarItemEntrega(idAtendimento, idsAtendItens, idEnderecoEntrega, tipo, verificarAlteracao);
        }

        /// <summary>
        /// Overload for a single item that only passes on the executado flag.
        /// </summary>
        public DateTime AlterarItemEntrega(long idAtendimento, int idAtendItem, bool executado)
        {
            return ObjAtend.AlterarItemEntrega(idAtendimento, idAtendItem, executado);
        }

        public void RegistrarTipoEntrega(long idAtendimento, EntregaTipo tipo)
        {
            ObjAtend.RegistrarTipoEntrega(idAtendimento, tipo);
        }

        /// <summary>
        /// Zero and negative ids are rejected before ObjAtend is called. The message uses the same
        /// wording as the required-field text built in ValidarItem.
        /// </summary>
        public void AlterarAtendente(long idAtendimento, long idAtendente)
        {
            if (!(idAtendente > 0))
                throw new Exception("Atendente.\n É um campo obrigatório e não deve ficar em branco.");

            ObjAtend.AlterarAtendente(idAtendimento, idAtendente);
        }

        public bool AlterarQuantidadeDescontoAcrescimo(List<AtendimentosItens> lista)
        {
            return ObjAtend.AlterarQuantidadeDescontoAcrescimo(lista);
        }

        /// <summary>
        /// Two guards come before deletion: the atendimento must not be invoiced, closed or
        /// cancelled, and VerificarConferencia must return empty text. Non-empty text names who
        /// checked the item and is shown in the exception.
        /// </summary>
        public Tuple<bool, int, DateTime> ExcluirItem(long idAtendimento, int idAtendimentoItem, bool ultimo = false)
        {
            Atendimentos atendimento = ObjAtend.Exibir(idAtendimento, false);

            if (atendimento.FaturadoFechadoCancelado)
            {
                throw new Exception("Atendimento faturado, fechado ou cancelado,\nnão pode ser alterado.");
            }

            string msg = ObjAtend.VerificarConferencia(idAtendimento, idAtendimentoItem);
            if (!string.IsNullOrEmpty(msg))
            {
                throw new Exception("Item conferido por:\n" + msg);
            }

            return ObjAtend.ExcluirItem(idAtendimento, idAtendimentoItem, ultimo);
        }

        /// <summary>
        /// Unlike ExcluirItem, this bulk deletion runs no status or conferência check in this
        /// layer.
        /// </summary>
        public DateTime ExcluirItens(long idAtendimento, List<int> idAtendItens)
        {
            return ObjAtend.ExcluirItens(idAtendimento, idAtendItens);
        }

        /// <summary>
        /// The atendimento loaded for the status check is passed to ObjAtend.CancelarItem as an
        /// object, not as its id. The Cancelado flag is passed along unchanged.
        /// </summary>
        public DateTime CancelarItens(long idAtendimento, int idAtendimentoItem, bool Cancelado, bool isDAV, bool DAVImpresso)
        {
            Modelos.Atendimentos atendimento = ObjAtend.Exibir(idAtendimento, false);

            if (atendimento.FaturadoFechadoCancelado)
            {
                throw new Exception("Atendimento faturado, fechado ou cancelado,\nnão pode ser alterado.");
            }

            return ObjAtend.CancelarItem(atendimento, idAtendimentoItem, Cancelado);
        }

        /// <summary>
        /// Calls ExcluirItem with item id 0 and ultimo set to true, so the same status and
        /// conferência checks run before the deletion.
        /// </summary>
        public Tuple<bool, int, DateTime> ExcluirUltimoItem(long idAtendimento, int idAtendimentoItem)
        {
            return ExcluirItem(idAtendimento, 0, true);
        }

        public List<AtendimentosItens> RelacaoItensAtendimento(List<long> ids)
        {
            return ObjAtend.RelacaoItensAtendimento(ids);
        }

        public DadosAnalise RelacaoItensAnalise(string ids)
        {
            return ObjAtend.RelacaoItensAnalise(ids);
        }

        public List<AtendimentosItens> RelacaoItensDevolvidos(List<long> ids)
        {
            return ObjAtend.RelacaoItensDevolvidos(ids);
        }

        public List<DadosAtendEntrega> RelatItensEntregaRetirada(long idAtendimento)
        {
            return ObjAtend.RelatItensEntregaRetirada(idAtendimento);
        }

        public List<DadosItensMesmoAtend> RelatItensMesmoAtendimento(long idAtendimento)
        {
            return ObjAtend.RelatItensMesmoAtendimento(idAtendimento);
        }

        public DataTable RelatItensMesclagem(long[] IDs)
        {
            return ObjAtend.RelatItensMesclagem(IDs);
        }
        public List<AtendimentosItens> ListaAtendItens(long idAtendimento)
        {
            return ObjAtend.ListaAtendItens(idAtendimento);
        }

        /// <summary>
        /// The catch throws a new plain Exception with only the original message, so callers lose
        /// the original exception type and stack trace.
        /// </summary>
        public Tuple<decimal, decimal, decimal, decimal> TotaisAtend(long idAtendimento)
        {
            try
            {
                return ObjAtend.TotaisAtend(idAtendimento);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Uses the same rethrow pattern as TotaisAtend. The tipo, percentual and valorFinal
        /// arguments are passed to ObjAtend unchanged.
        /// </summary>
        public void AplicarAcreDescGeral(long idAtendimento, string tipo, decimal percentual, decimal valorFinal)
        {
            try
            {
                ObjAtend.AplicarAcreDescGeral(idAtendimento, tipo, percentual, valorFinal);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Overload for several atendimentos that returns a DataTable instead of the typed list
        /// returned for a single id.
        /// </summary>
        public DataTable ListaAtendItens(List<long> idAtendimentos)
        {
            return ObjAtend.ListaAtendItens(idAtendimentos);
        }

        public List<string> ListaAtendItensConfEstoque(List<long> idAtendimentos) => ObjAtend.ListaAtendItensConfEstoque(idAtendimentos);

        public List<DadosDetalhesFinanceiros> RelatFinanceiroPorAtendimento(long idAtendimento) => ObjAtend.RelatFinanceiroPorAtendimento(idAtendimento);

        public DataTable RelatVendaRapida(string filtro)
        {
            return ObjAtend.RelatVendaRapida(filtro);
        }

        public DataTable RelatAtendNFCe(bool faturados, DateTime? dataIni, DateTime? dataFim)
        {
            return ObjAtend.RelatAtendNFCe(faturados, dataIni, dataFim);
        }

        public DataTable RelatAtendTecnicos(string filtro) => ObjAtend.RelatAtendTecnicos(filtro);

        public AtendimentosItens ExibirItem(long idAtendimento, int idAtendimentoItem)
        {
            return ObjAtend.ExibirItem(idAtendimento, idAtendimentoItem);
        }

        /// <summary>
        /// Both optional filters are passed on as given: a null item id and ApenasComTicket set to
        /// false are sent to RelacaoDeItensDoAtendimento unchanged.
        /// </summary>
        public List<AtendimentosItens> ExibirItens(long idAtendimento, int? idAtendimentoItem = null, bool ApenasComTicket = false) => ObjAtend.RelacaoDeItensDoAtendimento(idAtendimento, idAtendimentoItem, ApenasComTicket);

        public long RetornarIdPrimeiroAtendente(long idAtendimento) => ObjAtend.RetornarIdPrimeiroAtendente(idAtendimento);

        public List<ItensValidarPrecoQuantidadePDV> AbaixoPrecoMinimo(long idAtendimento, decimal PorcentagemDesconto, TipoItem tipoItem)
        {
            return ObjAtend.AbaixoPrecoMinimo(idAtendimento, PorcentagemDesconto, tipoItem);
        }

        public List<ItensValidarPrecoQuantidadePDV> ListarItensParaValidarPDV(long idAtendimento)
        {
            return ObjAtend.ListarItensParaValidarPDV(idAtendimento);
        }

        /// <summary>
        /// Both the percentage and the value of the discount are passed to ObjAtend. How the two
        /// are combined is left to that call.
        /// </summary>
        public DateTime AplicarDescontoGeral(long idAtendimento, decimal PorcentagemDesconto, TipoItem tipoItem, bool isDAV, bool DAVImpresso, decimal valDesconto)
        {
            return ObjAtend.AplicarDescontoGeral(idAtendimento, PorcentagemDesconto, tipoItem, valDesconto);
        }

        /// <summary>
        /// Mirrors AplicarDescontoGeral for a general surcharge.
        /// </summary>
        public DateTime AplicarAcrescimoGeral(long idAtendimento, decimal PorcentagemAcrescimo, TipoItem tipoItem, bool isDAV, bool DAVImpresso, decimal valAcrescimo)
        {
            return ObjAtend.AplicarAcrescimoGeral(idAtendimento, PorcentagemAcrescimo, tipoItem, valAcrescimo);
        }

        public Atendimentos AtualizarPrecoVenda(long idAtendimento)
        {
            return ObjAtend.AtualizarPrecoVenda(idAtendimento);
        }

        /// <summary>
        /// The limpar flag is passed on with nItemPed for the single item identified by both ids.
        /// </summary>
        public void Gravar_nItemPed(long idAtendimento, int idAtendimentoItem, string nItemPed, bool limpar)
        {
            ObjAtend.Gravar_nItemPed(idAtendimento, idAtendimentoItem, nItemPed, limpar);
        }

        public List<AtendimentosItens> ListarItensxPed(long idAtendimento)
        {
            return ObjAtend.ListarItensxPed(idAtendimento);
        }

        /// <summary>
        /// Saves purchase-order data for a list of items and returns the success flag from
        /// ObjAtend.
        /// </summary>
        public bool GravarDadosPedCompra(long idAtendimento, List<AtendimentosItens> itens, bool limpar)
        {
            return ObjAtend.GravarDadosPedCompra(idAtendimento, itens, limpar);
        }

        #region Gestão/Manutenção de Fundos

        /// <summary>
        /// Inclui nova classe
        /// </summary>
        /// <param name="classe"></param>
        public void IncluirClasse(AtendimentosClasse classe)
        {
            ObjAtend.IncluirClasse(classe);
        }

        /// <summary>
        /// Altera Classe
        /// </summary>
        /// <param name="classe"></param>
        public void AlterarClasse(AtendimentosClasse classe)
        {
            ObjAtend.AlterarClasse(classe);
        }

        /// <summary>
        /// Exclui classe
        /// </summary>
        /// <param name="idClasse"></param>
        public void ExcluirClasse(int idClasse)
        {
            ObjAtend.ExcluirClasse(idClasse);
        }

        /// <summary>
        /// Exibe dados da classe
        /// </summary>
        /// <param name="idClasse"></param>
        /// <returns></returns>
        public AtendimentosClasse ExibirClasse(int idClasse)
        {
            return ObjAtend.ExibirClasse(idClasse);
        }

        /// <summary>
        /// Lista classes no datatable
        /// </summary>
        /// <returns></returns>
        public DataTable ListarClasses()
        {
            return ObjAtend.ListarClasses();
        }
        /// <summary>
        /// Retorna se o detalhe do pagamento é válido
        /// </summary>
        /// <param name="adp"></param>
        /// <returns></returns>
        private bool valido(DetalhesPagto adp)
        {
            // For tPag values 3 and 4, cAut_Opc must be non-blank and exactly six characters long.
            // Any other tPag passes without checking it. A failure is reported by throwing, not by
            // returning false.
            if (new int[] { 3, 4 }.Contains((int)adp.tPag))
                if (string.IsNullOrWhiteSpace(adp.cAut_Opc) || adp.cAut_Opc.Length != 6)
                    throw new Exception("É necessário informar uma Autorização válida.");

            return true;
        }

        public void IncluirDetalhePagto(DetalhesPagto adp)
        {
            // valido either returns true or throws, so any rejection reaches the caller as the
            // exception from valido.
            if (!this.valido(adp))
                return;

            ObjAtend.IncluirDetalhePagto(adp);
        }
        /// <summary>
        /// Wraps the single tPag in a list so both overloads share the same ObjAtend call. An NSU
        /// of 0 is passed when none is given.
        /// </summary>
        public void ExcluirDetalhePagto_tPag(long idAtendimento, short tPag, int NSU = 0) => ObjAtend.ExcluirDetalhePagto_tPag(idAtendimento, new List<short> { tPag }, NSU);
        public void ExcluirDetalhePagto_tPag(long idAtendimento, List<short> tPags, int NSU = 0) => ObjAtend.ExcluirDetalhePagto_tPag(idAtendimento, tPags, NSU);
        public void ExcluirDetalhePagto(long idAtendimento) => ObjAtend.ExcluirDetalhePagto(idAtendimento);
        public List<DetalhesPagtoResumo> RelatAtendDetalhesPagto(long idAtendimento) => ObjAtend.RelatAtendDetalhesPagto(idAtendimento);
        /// <summary>
        /// A null list, or one with no id greater than zero, returns an empty list without calling
        /// ObjAtend.
        /// </summary>
        public List<Titulos> RelatTitulosToNFFaturaAvulsa(List<long> idsAtend, long idPessoa = 0, bool duplicatas = false)
        {
            if (idsAtend is null || !idsAtend.Any(x => x > 0))
                return new List<Titulos>();
            return ObjAtend.RelatTitulosToNFFaturaAvulsa(idsAtend, idPessoa, duplicatas);
        }
        public TipoDetalhesPagto TipoPagtos(long idAtendimento) => ObjAtend.TipoPagtos(idAtendimento);
        /// <summary>
        /// The enum value is cast to short and wrapped in a one-element list. idDFiscal is then
        /// passed as the first argument of the list overload.
        /// </summary>
        public List<DetalhesPagto> RelatAtendDetalhesPagtos(long idDFiscal, MeiosPagto meioPagto) => RelatAtendDetalhesPagtos(idDFiscal, new List<short> { (short)meioPagto });
        /// <summary>
        /// A null tPags is passed to ObjAtend as is.
        /// </summary>
        public List<DetalhesPagto> RelatAtendDetalhesPagtos(long idAtendimento, List<short> tPags = null) => ObjAtend.RelatAtendDetalhesPagtos(idAtendimento, tPags);
        public List<DetalhesPagto> ListarDPagtoDANFCe(long idAtendimento) => ObjAtend.ListarDPagtoDANFCe(idAtendimento);
        public List<DetalhesPagto> ListarDetalhePagtoNSU(long idAtendimento, int NSU) => ObjAtend.ListarDetalhePagtoNSU(idAtendimento, NSU);
        public List<DetalhesPagto> ListaDetalhesPagto(long idAtendimento) => ObjAtend.ListaDetalhesPagto(idAtendimento);
        #endregion

        /// <summary>
        /// Report of atendimentos imported into NF-e between the two dates. tipo and filtroStatus
        /// are passed on as given.
        /// </summary>
        public DataTable RelatImportAtendNFe(DateTime dataIni, DateTime dataFim, TipoFechamentoItens tipo, string filtroStatus)
        {
            return ObjAtend.RelatImportAtendNFe(dataIni, dataFim, tipo, filtroStatus);
        }

        public DadosIdentificadores Identificadores(string ident1)
        {
            return ObjAtend.Identificadores(ident1);
        }

        /// <summary>
        /// Looks up atendimentos by ident1, filtered by the given status. Both are passed to
        /// ObjAtend unchanged.
        /// </summary>
        public List<Atendimentos> BuscaPorIdent1(string ident1, StatusAtend status)
        {
            return ObjAtend.BuscaPorIdent1(ident1, status);
        }

        public DataTable ListaAtendAbertos()
        {
            return ObjAtend.ListaAtendAbertos();
        }

        public DataTable ListaDAVsAbertos(string filtro)
        {
            return ObjAtend.ListaDAVsAbertos(filtro);
        }

        /// <summary>
        /// Returns the long produced by ObjAtend.ImportarDAV for the destination atendimento.
        /// </summary>
        public long ImportarDAV(long idAtendimentoDestino)
        {
            return ObjAtend.ImportarDAV(idAtendimentoDestino);
        }

        /// <summary>
        /// Returns the long produced by ObjAtend.ClonarAtendimento for the destination atendimento.
        /// </summary>
        public long ClonarAtendimento(long idAtendimentoDestino)
        {
            return ObjAtend.ClonarAtendimento(idAtendimentoDestino);
        }

        public int idEnderecoFromDAV(int DAV)
        {
            return ObjAtend.idEnderecoFromDAV(DAV);
        }

        /// <summary>
        /// Counterpart of idEnderecoFromDAV that looks up the address by the linked DAV number
        /// instead.
        /// </summary>
        public int idEnderecoFromDAVVinculado(int DAVVinculado)
        {
            return ObjAtend.idEnderecoFromDAVVinculado(DAVVinculado);
        }
    }
}
