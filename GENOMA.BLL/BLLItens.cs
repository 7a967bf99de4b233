/*
 * Business layer for items. Inserts and updates are validated here before they go to the DALItens
 * held in DataAccess. Queries, bulk updates by filter, stock moves, and barcode and composition
 * edits are otherwise passed straight to the data layer. Validar builds a user-facing text in the
 * public Mensagem field and returns true when the item is invalid, and Incluir and Alterar call it
 * first and throw that text. Paint bases are turned into one item per size they carry. Some
 * members build their own DALItens or DALItensComposicao instead of using DataAccess, while the
 * constructor taking a Conexoes passes it to the base class and to both helper business objects.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;

namespace GENOMA.BLL
{
    /// <summary>
    /// Em todas os trechos que '.Length - 1' encontre-se utilizamos porque o total de enters
    /// só pode ser considerado '- 1'.
    /// </summary>
    public class BLLItens : BusinessBase<Itens, DALItens>
    {
        /// <summary>
        /// Result of the last Validar call: empty when the item is valid, otherwise the full text
        /// that Incluir and Alterar throw.
        /// </summary>
        public string Mensagem = string.Empty;

        /// <summary>
        /// Used by Validar to find the default emitente when Util.EmitentePadrao is null.
        /// </summary>
        public BLLEmitentes BLLEmitente { get; set; } = new BLLEmitentes();

        /// <summary>
        /// Loads the barcode list attached to each item returned by the list overload of
        /// ExibirPorDescricao.
        /// </summary>
        public BLLItensCodBarras BLLItensCodBarras { get; set; } = new BLLItensCodBarras();

        public BLLItens() : base()
        {
        }
     
        /// <summary>
        /// Gives the connection to the base class and rebuilds both helper objects with it,
        /// replacing the parameterless instances created by the property initializers.
        /// </summary>
        public BLLItens(Conexoes conexao) : base(conexao)
        {
            BLLEmitente = new BLLEmitentes(conexao);
            BLLItensCodBarras = new BLLItensCodBarras(conexao);
        }

        /// <summary>
        /// ToList runs the iterator once, here, so callers get a fixed list instead of a lazy
        /// sequence that would rebuild the items on every enumeration.
        /// </summary>
        public IEnumerable<Itens> ConverterBaseTintaEmItens(IEnumerable<TintaBase> bases)
        => ConverterBaseTintaEmItensEnumerable(bases).ToList();

        private IEnumerable<Itens> ConverterBaseTintaEmItensEnumerable(IEnumerable<TintaBase> bases)
        {
            foreach (var @base in bases)
            {
                // One template per base is filled with the shared fields and then overwritten for
                // each size; each size is yielded as a Clone, so the next size's assignments land
                // on the template and not on the object already yielded.
                var item = Itens.Empty;

                item.NCM = @base.NCM;
                item.idEmitente = Util.EmitentePadrao.idEmitente;
                // Indexes the first barcode entry, so the template must carry at least one; its id
                // is reset to 0.
                item.ListaItensCodBarras[0].idCodBarras = 0;

                // Each size flag set on the base yields its own item, in the order GL, LT, QT. A
                // base with no flags yields nothing.
                if (@base.TamanhosDaBase.HasFlag(TamanhoBase.Galao))
                {
                    item.idItem = @base.IdItem_GL;
                    item.Descricao = @base.NomeBase_GL;
                    item.Quantidade = @base.Quantidade_GL;

                    yield return (Itens)item.Clone();
                }

                if (@base.TamanhosDaBase.HasFlag(TamanhoBase.Lata))
                {
                    item.idItem = @base.IdItem_LT;
                    item.Descricao = @base.NomeBase_LT;
                    item.Quantidade = @base.Quantidade_LT;

                    yield return (Itens)item.Clone();
                }

                if (@base.TamanhosDaBase.HasFlag(TamanhoBase.Litro))
                {
                    item.idItem = @base.IdItem_QT;
                    item.Descricao = @base.NomeBase_QT;
                    item.Quantidade = @base.Quantidade_QT;

                    yield return (Itens)item.Clone();
                }
            }
        }

        public bool Validar(Itens itens)
        {
            // Reset first because every check below appends to it.
            Mensagem = string.Empty;

            #region Verifica os campos vazios e obrigatórios
            // Each missing required field appends its label followed by '#', the separator split
            // on further down.
            if (itens.Descricao.Trim() == string.Empty) Mensagem += "Descrição#";
            // Tipo 9 requires the ISS tax situation and the service-list item; every other type
            // requires Origem and the ICMS tax situation instead.
            if (itens.Tipo == 9)
            {
                if (itens.SITTRIBISS.Trim() == string.Empty) Mensagem += "Situação Tributária do ISS#";
                if (itens.listaServico <= 0) Mensagem += "Item da Lista de Serviços (Lei Complementar 116/03)#";
            }
            else
            {
                if (string.IsNullOrWhiteSpace(itens.idTabelaA)) Mensagem += "Origem#";
                if (string.IsNullOrWhiteSpace(itens.idTabelaB)) Mensagem += "Situação Tributária do ICMS#";
            }

            // Fuel items also need a positive ANP product code.
            if (itens.xCombustivel)
            {
                if (itens.cProdANP <= 0) Mensagem += "Código de produto da ANP#";
            }

            // With UsaPauta set, the researched value must be positive.
            if (itens.UsaPauta && itens.ValPauta <= 0)
            {
                Mensagem += "Valor real pesquisado#";
            }

            if (itens.xCodNFe && string.IsNullOrEmpty(itens.cProd))
            {
                Mensagem += "Código a ser usado na impressão de NF-e#";
            }

            // Example: "Descrição#Origem#" splits into ["Descrição", "Origem", ""], the loop
            // rebuilds it as "Descrição, Origem." and Length - 1 = 2 picks the plural sentence;
            // with nothing missing the split is [""], the loop leaves Mensagem empty and Length -
            // 1 = 0 keeps it empty.
            string[] _erros = Mensagem.Split('#');
            Mensagem = string.Empty;

            // The first piece starts the text, later non-empty pieces are joined with ", ", and
            // the empty piece after the last '#' adds the closing period.
            foreach (string item in _erros)
                if (Mensagem != string.Empty)
                {
                    if (item != string.Empty)
                        Mensagem += ", " + item;
                    else
                        Mensagem += ".";
                }
                else Mensagem = item;
            #endregion

            if (_erros.Length - 1 > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if ((_erros.Length - 1) == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // From here on the checks append whole sentences, most of them inserting a line break
            // first only when the text already holds something.
            if (itens.Descricao.Length > 100)
            {
                if (Mensagem != string.Empty) Mensagem += "\n";
                Mensagem += "Descrição deve ter no máximo 100 caracteres.\n";
            }

            // The eight-digit NCM limit applies only to items whose Tipo is not 9 and only when
            // the configuration enables NF-e; a null Util.Config counts as disabled.
            if (itens.Tipo != 9 && (Util.Config?.UsaNFe ?? false) && itens.NCM > 99999999)
            {
                if (Mensagem != string.Empty) Mensagem += "\n";
                Mensagem += "NCM inválido.\n";
            }

            if (itens.ALIQT_ISS > 5)
            {
                if (Mensagem != string.Empty) Mensagem += "\n";
                Mensagem += "A alíquota máxima de incidência do ISS foi fixada em 5% pelo art. 8, II,  da Lei Complementar 116/2003.\n";
            }

            #region Unidades de medida

            // A null list and an empty list both fail this check.
            if (!(itens?.ListaItensCodBarras?.Any() ?? false))
            {
                if (Mensagem != string.Empty) Mensagem += "\n";
                Mensagem += "É necessário informar pelo menos uma unidade de medida.\n";
            }

            // Exactly one unit must have Fator 1: zero, two or more all add the same sentence, and
            // a null list counts as zero.
            int fator1 = 0;

            foreach (var item in itens.ListaItensCodBarras ?? new List<ItensCodBarras>())
                if (item.Fator == 1) fator1++;

            if (fator1 != 1)
            {
                Mensagem += "Unidade de medida com fator 1 deve ser informada uma vez.\n";
            }

            // Reports a missing unit symbol once, stopping at the first unit without idMedida.
            foreach (var item in itens.ListaItensCodBarras ?? new List<ItensCodBarras>())
                if (string.IsNullOrEmpty(item.idMedida))
                {
                    Mensagem += "É necessário informar a sigla da unidade de medida.\n";
                    break;
                }

            // Compares each non-blank trimmed barcode with every later one; the first repeat adds
            // one sentence and ends the scan, and blank codes are never counted as duplicates.
            for (int i = 0; i < (itens.ListaItensCodBarras?.Count ?? 0); i++)
            {
                string auxiliar = itens.ListaItensCodBarras[i].Codigo.Trim();
                if (auxiliar != string.Empty)
                {
                    bool _duplicado = false;
                    for (int j = i + 1; j < itens.ListaItensCodBarras.Count; j++)
                    {
                        if (itens.ListaItensCodBarras[j].Codigo.Trim() == auxiliar)
                        {
                            _duplicado = true;
                            break;
                        }
                    }

                    if (_duplicado)
                    {
                        if (Mensagem != string.Empty) Mensagem += "\n";
                        Mensagem += "Uma ou mais unidade de medida possui o mesmo código de barras.\n";
                        break;
                    }
                }
            }
            #endregion

            // Items flagged as made by the company need at least one composition row; a null
            // DtComposicao counts as empty.
            if (itens.EhProdutoFabricadoPelaEmpresa && (itens.DtComposicao == null || itens.DtComposicao.Rows.Count <= 0))
                if (itens.DtComposicao == null || itens.DtComposicao.Rows.Count <= 0)
                {
                    Mensagem += "É necessário informar pelo menos um item para composição.\nSe este não é um produto composto, desmarque esta opção na guia Complemento.\n";
                }

            // Prefers the cached default emitente and falls back to asking BLLEmitente when it is
            // null.
            var emitente = Util.EmitentePadrao?.idEmitente ?? BLLEmitente.EmitentePadrao().idEmitente;
            // When Item1 is true, the data layer's text in Item2 is added as an error, set apart
            // by a blank line if other errors come before it.
            var verif = VerificarExistenciaDescricao(itens.Descricao, itens.idItem, emitente);
            if (verif.Item1)
            {
                if (!string.IsNullOrEmpty(Mensagem)) Mensagem += $"\n\n{verif.Item2}\n";
                else Mensagem = $"{verif.Item2}\n";
            }     

            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";

            // True means invalid, and the caller should read Mensagem.
            return Mensagem != string.Empty;
        }

        public Itens Incluir(Itens itens)
        {
            // Validation runs first; an invalid item throws a plain Exception carrying Mensagem,
            // and nothing is written.
            if (Validar(itens))
                throw new Exception(Mensagem);

            return DataAccess.Incluir(itens);
        }

        /// <summary>
        /// Same validate-then-throw rule as Incluir, applied before the update.
        /// </summary>
        public void Alterar(Itens itens)
        {
            if (Validar(itens))
                throw new Exception(Mensagem);

            DataAccess.Alterar(itens);
        }

        public void AlterarReferencia(long idItem, string Referencia)
        {
            DataAccess.AlterarReferencia(idItem, Referencia);
        }

        public void AlterarQuantidade(long idItem, decimal Quantidade, int idEmitente, long idPessoa, string Obs, int idAjust)
        {
            // Rejects a zero or negative id before any stock change reaches the data layer.
            if (idItem <= 0) throw new Exception("Nenhum item selecionado.");
            DataAccess.AlterarQuantidade(idItem, Quantidade, idEmitente, idPessoa, Obs, idAjust);
        }

        /// <summary>
        /// This and the bulk Alterar methods below hand a filter string to the data layer, which
        /// selects the items to update; no validation happens in this class.
        /// </summary>
        public bool AlterarICMS(Itens Item, string filtro)
        => DataAccess.AlterarICMS(Item, filtro);

        public bool AlterarIPI(Itens Item, string filtro)
        => DataAccess.AlterarIPI(Item, filtro);

        public bool AlterarISSQN_SitTrib(string sitTrib, string filtro)
        => DataAccess.AlterarISSQN_SitTrib(sitTrib, filtro);

        public bool AlterarISSQN_Aliquota(decimal aliquota, string filtro)
        => DataAccess.AlterarISSQN_Aliquota(aliquota, filtro);

        public bool AlterarISSQN_CNAE(string cnae, string filtro)
        => DataAccess.AlterarISSQN_CNAE(cnae, filtro);

        public bool AlterarISSQN_ListaServico(int listaServ, string filtro)
        => DataAccess.AlterarISSQN_ListaServico(listaServ, filtro);

        public bool AlterarPISCOFINS(Itens Item, string filtro)
        => DataAccess.AlterarPISCOFINS(Item, filtro);

        public bool AlterarCFOP(Itens Item, string filtro)
        => DataAccess.AlterarCFOP(Item, filtro);

        public bool AlterarTributacaoCompra(Itens Item, string filtro, string tipo)
        => DataAccess.AlterarTributacaoCompra(Item, filtro, tipo);

        public bool AlterarComissao(decimal comissao_a, decimal comissao_t, string filtro)
        => DataAccess.AlterarComissao(comissao_a, comissao_t, filtro);

        public bool AlterarMargem(bool manter, decimal margem, string referencia, string filtro, bool aplicarTodos, bool aplicarSeMaior)
        => DataAccess.AlterarMargem(manter, margem, referencia, filtro, aplicarTodos, aplicarSeMaior);

        public bool AlterarControlaQtdMinima(bool ControlaQtdMinima, string filtro)
        => DataAccess.AlterarControlaQtdMinima(ControlaQtdMinima, filtro);

        public bool AlterarDestacar(bool destacar, string filtro)
        => DataAccess.AlterarDestacar(destacar, filtro);

        /// <summary>
        /// Builds its own DALItens with the parameterless constructor instead of going through
        /// DataAccess, as do several list and lookup methods below.
        /// </summary>
        public bool AlterarTicket(bool impTicket, string filtro)
        {
            DALItens dALItens = new DALItens();
            return dALItens.AlterarTicket(impTicket, filtro);
        }

        public bool AlterarLocalItem(string localitem, string filtro)
        => DataAccess.AlterarLocalItem(localitem, filtro);

        public bool AlterarCombustivel(bool combustivel, int cProdANP, string DescANP, string CODIF, string filtro, bool indImport, short? cUFOrig)
        => DataAccess.AlterarCombustivel(combustivel, cProdANP, DescANP, CODIF, filtro, indImport, cUFOrig);

        public bool AlterarGenero(long idGenero, string filtro)
        => DataAccess.AlterarGenero(idGenero, filtro);

        public bool AlterarGrupoSubgrupo(long idGrupo, string filtro)
        => DataAccess.AlterarGrupoSubgrupo(idGrupo, filtro);

        public bool AlterarDescontoMaximo(decimal desconto, string filtro)
        => DataAccess.AlterarDescontoMaximo(desconto, filtro);

        public bool AlterarStatus(bool Inativo, string filtro)
        => DataAccess.AlterarStatus(Inativo, filtro);

        public bool AlterarNCM(string NCM, string CEST, string filtro)
        => DataAccess.AlterarNCM(NCM, CEST, filtro);

        public bool AlterarMarca(int idMarca, string filtro)
        => DataAccess.AlterarMarca(idMarca, filtro);

        public bool AlterarFCP(decimal pFCP, string filtro)
        => DataAccess.AlterarFCP(pFCP, filtro);

        public bool AlterarCustos(int alterar, int tipo, decimal valor, string acao, bool alteraPreco, string filtro)
        {
            var resultado = DataAccess.AlterarCustos(alterar, tipo, valor, acao, alteraPreco, filtro);
            return resultado;
        }

        public void Excluir(long idItem)
        => DataAccess.Excluir(idItem);

        /// <summary>
        /// Composition rows go through a new DALItensComposicao on each call rather than through
        /// DataAccess.
        /// </summary>
        public void ComposicaoAddOrUpdate(ItensComposicao itenComposicao)
        {
            DALItensComposicao dalItensComposicao = new DALItensComposicao();
            dalItensComposicao.ComposicaoAddOrUpdate(itenComposicao);
        }

        public void ComposicaoRemove(long idPrincipal, long idItem)
        {
            DALItensComposicao dalItensComposicao = new DALItensComposicao();
            dalItensComposicao.ComposicaoRemove(idPrincipal, idItem);
        }

        public void CodBarrasAdd(ItensCodBarras itenCodBarra)
        {
            DataAccess.CodBarrasAdd(itenCodBarra);
        }

        public void CodBarrasUpdate(ItensCodBarras itenCodBarra)
        {
            DataAccess.CodBarrasUpdate(itenCodBarra);
        }

        public void CodBarrasRemove(int idCodBarras, long idItem)
        => DataAccess.CodBarrasRemove(idCodBarras, idItem);

        public List<ItensCodBarras> ItensListarCodBarras(long idItem)
        {
            DALItens dALItens = new DALItens();
            return dALItens.ItensListarCodBarras(idItem);
        }

        public DataTable ItensListarCodBarrasCombo(long idItem)
        {
            DALItens dALItens = new DALItens();
            return dALItens.ItensListarCodBarrasCombo(idItem);
        }

        public ItensCodBarras ExibirItemCodBarra(long idItem, int idCodBarras)
        => DataAccess.ExibirItemCodBarra(idItem, idCodBarras);

        public ItensCodBarras ExibirItemCodBarraFator1(long idItem)
        => DataAccess.ExibirItemCodBarraFator1(idItem);

        public ItensCodBarras ExibirItemCodBarraAuxiliar(int idAuxiliar)
        => DataAccess.ExibirItemCodBarraAuxiliar(idAuxiliar);


        /// <summary>
        /// Wraps the description in a one-element list and returns the first match, or null when
        /// nothing is found.
        /// </summary>
        public Itens ExibirPorDescricao(string descricao)
        => ExibirPorDescricao(new List<string>() { descricao })?.FirstOrDefault();

        public IEnumerable<Itens> ExibirPorDescricao(IEnumerable<string> descricoes)
        {
            // ToList materializes the query so the loop below can replace each item's barcode list
            // in place.
            var itens = DataAccess.ExibirPorDescricao(descricoes).ToList();

            itens?.ForEach(item =>
            {
                // Runs one barcode lookup per item found and replaces whatever list the data layer
                // attached.
                var cods = BLLItensCodBarras.ExibirPorIdItem(item.idItem).ToList();
                item.ListaItensCodBarras = cods;
            });

            return itens;
        }

        public DataTable ItensListarComposicao(long idItem)
        {
            DALItensComposicao dalComp = new DALItensComposicao();
            return dalComp.ItensListarComposicao(idItem);
        }

        public DataTable Relatorio(string filtro, int idTabelaPreco)
        => DataAccess.Relatorio(filtro, idTabelaPreco);

        public DataTable Relatorio(int tipo, int idTabelaPreco)
        => DataAccess.Relatorio(tipo, idTabelaPreco);


        public DataTable RelatInventario(long idItem)
        => DataAccess.RelatInventario(idItem);

        public DataTable RelatInventario(short RefMes, short RefAno, string filtro)
        => DataAccess.RelatInventario(RefMes, RefAno, filtro);

        public List<MesAno> InventarioReferencias()
        => DataAccess.InventarioReferencias();

        public DataTable ItensQtdMinima()
        => DataAccess.ItensQtdMinima();

        public DataTable ListarItens(PreferenciasLocalizarItem preferencias)
        => DataAccess.ListarItens(preferencias);

        public DataTable ListarItensNFCeVR(bool servicos)
        => DataAccess.ListarItensNFCeVR(servicos);

        public List<ItensPDV> ListarItensPDV(bool servicos)
        {
            DALItens dALItens = new DALItens();
            return dALItens.ListarItensPDV(servicos);
        }

        /// <summary>
        /// Lista os itens para etiqueta
        /// </summary>
        /// <param name="codigos">códigos do item auxiliar</param>
        public DataTable ListaItensEtiquetas(string codigos, string filtro, string ordem, short qtdDigDescricao, int idTabelaPreco)
        => DataAccess.ListaItensEtiquetas(codigos, filtro, ordem, qtdDigDescricao, idTabelaPreco);

        /// <summary>
        /// Lista os itens para etiqueta
        /// </summary>
        public DataTable ListaItensEtiquetas(long idDFiscal, string ordem, short qtdDigDescricao, int idTabelaPreco)
        => DataAccess.ListaItensEtiquetas(idDFiscal, ordem, qtdDigDescricao, idTabelaPreco);

        public DataTable ListarParaCombos()
        => DataAccess.ListarParaCombos();

        /// <summary>
        /// Usado para código de barras. Le um idAuxiliar e captura o id do pai do código de barras.
        /// </summary>
        public long idItemFromAuxiliar(long idAuxiliar)
        => DataAccess.idItemFromAuxiliar(idAuxiliar);

        /// <summary>
        /// Usado para código de barras. Le um idAuxiliar e captura o idCodBarras.
        /// </summary>
        public int idCodBarrasFromAuxiliar(long idAuxiliar)
        => DataAccess.idCodBarrasFromAuxiliar(idAuxiliar);

        public DataTable RelacaoItensComposicao(long idItem, bool industrializado)
        {
            DALItensComposicao dALItensComposicao = new DALItensComposicao();
            return dALItensComposicao.RelacaoItensComposicao(idItem,industrializado);
        }

        public DataTable RelacaoItensSimilaridade(long idItem)
        => DataAccess.RelacaoItensSimilaridade(idItem);
            
        public Itens Exibir(long idItem)
        => DataAccess.Exibir(idItem);

        public Itens Exibir(long idItem, int idCodBarras)
        => DataAccess.Exibir(idItem, idCodBarras);

        public Itens Exibir(long idItem, int idCodbarras, long idAtendimento, long idPessoa, bool carregarCodBarras, bool carregarComposicao, bool carregarSimilares)
        => DataAccess.Exibir(idItem, idCodbarras, idAtendimento, idPessoa
            , carregarCodBarras, carregarComposicao, carregarSimilares);

        /// <summary>
        /// Without a fator argument, entries with fator 1 are requested.
        /// </summary>
        public List<Itens> ExibirFator(long idItem, int fator = 1)
        => DataAccess.ExibirFator(idItem, fator);

        /// <summary>
        /// Calls with one or two arguments bind to the earlier Exibir overloads, because C# prefers
        /// a candidate that needs no omitted optional parameters; this one is reached with three or
        /// four arguments and always loads barcodes, composition and similar items.
        /// </summary>
        public Itens Exibir(long idItem, int idCodBarras = 1, long idAtendimento = 0, long idPessoa = 0)
        => DataAccess.Exibir(idItem, idCodBarras, idAtendimento, idPessoa, true, true, true);

        public Tuple<bool, string> VerificarExistenciaDescricao(string Descricao, long idItem, int idEmitente)
        => DataAccess.VerificarExistenciaDescricao(Descricao, idItem, idEmitente);

        /// <summary>
        /// Reads Util.EmitentePadrao directly, without the fallback to BLLEmitente that Validar
        /// applies.
        /// </summary>
        public Tuple<bool, string> VerificarExistenciaDescricao(string Descricao, long idItem)
        => VerificarExistenciaDescricao(Descricao, idItem, Util.EmitentePadrao.idEmitente);

        public long RetornarPrimeiroId(string Descricao)
        => DataAccess.RetornarPrimeiroId(Descricao);

        public ItensCodBarras ExibirItemCodBarra(string CodBarras)
        {
            DALItens dALItens = new DALItens();
            return dALItens.ExibirItemCodBarra(CodBarras);
        }

        public DataTable ListarFatores(long idItem)
        => DataAccess.ListarFatores(idItem);

        public void IncluirSimilar(long idItem1, long idItem2)
        {
            DataAccess.IncluirSimilar(idItem1, idItem2);
        }

        public void ExcluirSimilar(long idItem1, long idItem2)
        {
            DataAccess.ExcluirSimilar(idItem1, idItem2);
        }

        public List<ItensSimilares> ListarSimilares(long idItem, decimal Fator, bool exibirItemPrincipal)
        => DataAccess.ListarSimilares(idItem, Fator, exibirItemPrincipal);

        public DataTable QtdPorEmitente(long idItem)
        => DataAccess.QtdPorEmitente(idItem);

        public DataTable RelatConfereEstoque(DateTime dataInicial, DateTime dataFinal, string filtro)
        => DataAccess.RelatConfereEstoque(dataInicial, dataFinal, filtro);

        public DataTable RelatMovimentacao(long idItem, DateTime dataInicial, DateTime dataFinal)
        => DataAccess.RelatMovimentacao(idItem, dataInicial, dataFinal);

        public bool EstoqueAdd(long idItem, int idCodBarras, decimal Quantidade)
        => DataAccess.EstoqueAdd(idItem, idCodBarras, Quantidade);
        public bool EstoqueAdd(long idItem, int idCodBarras, decimal Quantidade, decimal Custo)
        => DataAccess.EstoqueAdd(idItem, idCodBarras, Quantidade,Custo);

        public bool EstoqueRemove(AtendimentosItensConsumo atendimentoItemConsumo)
        => DataAccess.EstoqueRemove(atendimentoItemConsumo);

        public bool EstoqueRemove(DocumentosFiscaisItens documentosFiscaisItens)
        => DataAccess.EstoqueRemove(documentosFiscaisItens);

        public bool EstoqueRemove(AtendimentosItens atendimentoItem)
        => DataAccess.EstoqueRemove(atendimentoItem);

        public bool CarcacaEstoqueRemove(DocumentosFiscaisItens documentosFiscaisItens)
        => DataAccess.CarcacaEstoqueRemove(documentosFiscaisItens);

        /// <summary>
        /// A negative price is rejected; any exception, including one from the data layer, is
        /// re-thrown as a plain Exception that keeps only the message.
        /// </summary>
        public void AlterarPreco(long idItem, decimal Preco)
        {
            try
            {
                if (Preco < 0) throw new Exception("Preço de venda não pode ser negativo.");
                DataAccess.AlterarPreco(idItem, Preco);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Same negative-price rule and message-only re-throw as AlterarPreco.
        /// </summary>
        public void AlterarPrecoMargem(long idItem, decimal Preco, decimal Margem)
        {
            try
            {
                if (Preco < 0) throw new Exception("Preço de venda não pode ser negativo.");
                DataAccess.AlterarPrecoMargem(idItem, Preco, Margem);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        /// <summary>
        /// Price is checked before cost, so when both are negative only the price message is
        /// reported.
        /// </summary>
        public void AlterarPrecoCusto(long idItem, decimal Preco, decimal Custo)
        {
            try
            {
                if (Preco < 0) throw new Exception("Preço de venda não pode ser negativo.");
                if (Custo < 0) throw new Exception("Custo não pode ser negativo.");
                DataAccess.AlterarPrecoCusto(idItem, Preco, Custo);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public bool InventarioProsoft(string caminho, short RefMes, short RefAno, string filtro, OrigemValorInventarioExportacao origem)
        => DataAccess.InventarioProsoft(caminho, RefMes, RefAno, filtro, origem);

        public bool InventarioDominio(string caminho, short RefMes, short RefAno, long codEmp, OrigemValorInventarioExportacao origem)
        => DataAccess.InventarioDominio(caminho, RefMes, RefAno, codEmp, origem);

        public DataTable RelatItensBalanca()
        => DataAccess.RelatItensBalanca();

        public decimal QtdDisponivel(long idItem, int idCodBarras)
        => DataAccess.QtdDisponivel(idItem, idCodBarras);

        public DataTable ItensSKU()
        => DataAccess.ItensSKU();

        /// <summary>
        /// Atualiza a empresa na API de estoque a partir da empresa 0
        /// </summary>
        public string APIEstoque_AtualizaEmitente()
        => DataAccess.APIEstoque_AtualizaEmitente();

        /// <summary>
        /// Atualiza produto na API de estoque
        /// </summary>
        public string APIEstoque_AtualizaProduto(zApiProduto produto)
        => DataAccess.APIEstoque_AtualizaProdutoAsync(produto, CancellationToken.None).Result;

        /// <summary>
        /// Exclui produto na API de estoque
        /// </summary>
        public string APIEstoque_ExcluirProduto(string skus)
        => DataAccess.APIEstoque_ExcluirProduto(skus); 

        /// <summary>
        /// Atualiza produto na API de estoque
        /// </summary>
        public void APIEstoque_AtualizaProduto(long idItem)
        => DataAccess.APIEstoque_AtualizaProduto(idItem);

        /// <summary>
        /// Lê a List<> do eStoque que serão gravados na base via GENOMA
        /// </summary>
        public List<zApiProduto> APIEstoque_ListaSKU(string sku)
        => DataAccess.APIEstoque_ListaSKU(sku);

        public DataTable ListaAlteracoes(DateTime dataini, DateTime datafim, string filtro)
        => DataAccess.ListaAlteracoes(dataini, datafim, filtro);

        public DataSet ListarItensFatores()
        => DataAccess.ListarItensFatores();

        public List<ItemSugestaoCompra> ListaItensSugestaoCompra(long idFornecedor, DateTime dataProjecao, string codGrupo)
        => DataAccess.ListaItensSugestaoCompra(idFornecedor, dataProjecao, codGrupo);

        /// <summary>
        /// Uses a fresh DALItens, as do RegistrarAlteracaoCustoMedio and ItensDataSharing below.
        /// </summary>
        public List<CustoMedioUpdateItem> ListaItensParaAlteracaoCustoMedio(List<long> ids)
        {
            DALItens dalItens = new DALItens();
            return dalItens.ListaItensParaAlteracaoCustoMedio(ids);
        }

        public void RegistrarAlteracaoCustoMedio(CustoMedioUpdate cmu)
        {
            DALItens dalItens = new DALItens();
            dalItens.RegistrarAlteracaoCustoMedio(cmu);
        }

        /// <summary>
        /// Returns null, not an empty list, when data sharing is not configured; otherwise the
        /// search runs over the configured Bases.
        /// </summary>
        public List<DadosItensDataSharing> ItensDataSharing(CampoBuscaDataSharing campo, string texto)
        {
            if (!Util.Config.ExisteDataSharing) return null;

            DALItens dalItens = new DALItens();
            return dalItens.ItensDataSharing(campo, texto, Util.Config.Bases);
        }
    }
}
