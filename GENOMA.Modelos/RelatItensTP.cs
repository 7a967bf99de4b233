/*
 * Extends Itens with the columns of an item report: barcode, genre, price-list, cost, stock,
 * location, brand, group and tax fields. Each property names its source column in Display
 * Description and its caption in Display Name, and all but two repeat that caption in a Grid
 * attribute. Values are plain stored properties, with none derived from another here; the barcode
 * fator, for instance, is kept as a string, and totals such as CustoTotal must arrive already
 * computed.
 */
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [Description("RelatItensTP(null)")]
    public class RelatItensTP : Itens
    {
        /// <summary>
        /// Recebe valores de itenscodbarras.CodBarras.
        /// </summary>
        [Grid("Código de Barras")]
        [Display(Description = "CodBarras", Name = "Código de Barras")]
        public string CodigoBarras { get; set; }

        /// <summary>
        /// Recebe valores de itenscodbarras.fator.
        /// </summary>
        [Grid("Fator")]
        [Display(Description = "fator", Name = "Fator")]
        public string CodigoBarrasFator { get; set; }

        /// <summary>
        /// Recebe valores de itenscodbarras.venda.
        /// </summary>
        [Grid("Venda")]
        [Display(Description = "venda", Name = "Venda")]
        public bool CodigoBarrasVenda { get; set; }

        /// <summary>
        /// Carries Display but no Grid attribute, so unlike its barcode neighbours it has no Grid
        /// caption; it is typed bool under the idMedida description.
        /// </summary>
        [Display(Description = "idMedida", Name = "Medida")]
        public bool CodigoBarrasIdMedida { get; set; }

        /// <summary>
        /// Recebe valores de generos.DescGenero.
        /// </summary>
        [Grid("Descrição do gênero")]
        [Display(Description = "DescGenero", Name = "Descrição do gênero")]
        public string DescricaoGenero { get; set; }

        /// <summary>
        /// Recebe valores de generos.infAdic.
        /// </summary>
        [Grid("Informações adicionais")]
        [Display(Description = "infAdic", Name = "Informações adicionais")]
        public string InformacaoAdicional { get; set; }

        /// <summary>
        /// Browsable(false) hides it from property grids and other ComponentModel browsers, and
        /// with no Grid attribute it is the one column here that is neither browsable nor
        /// captioned.
        /// </summary>
        [Display(Description = "NCMErro", Name = "NCM Erro")]
        [Browsable(false)]
        public string NCMErro { get; set; }

        /// <summary>
        /// Recebe valores de itens.obs.
        /// </summary>
        [Grid("Aplicação")]
        [Display(Description = "obs", Name = "Aplicação")]
        public string Observacoes { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.qtdMinima.
        /// </summary>
        [Grid("Qtd. mínima")]
        [Display(Description = "qtdMinima", Name = "Qtd. mínima")]
        public decimal qtdMinima { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.qtdMaxima.
        /// </summary>
        [Grid("Qtd. máxima")]
        [Display(Description = "qtdMaxima", Name = "Qtd. máxima")]
        public decimal qtdMaxima { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.precounitario.
        /// </summary>
        [Grid("Preço unitário")]
        [Display(Description = "precounitario", Name = "Preço unitário")]
        public decimal PrecoUnitario { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.preco.
        /// </summary>
        [Grid("Preço")]
        [Display(Description = "preco", Name = "Preço")]
        public decimal Preco { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.precominimo.
        /// </summary>
        [Grid("Preço mínimo")]
        [Display(Description = "precominimo", Name = "Preço mínimo")]
        public decimal PrecoMinimo { get; set; }

        /// <summary>
        /// Unlike the neighbouring price fields, Pauta has no summary naming its source table; it
        /// maps by the Description name Pauta alone.
        /// </summary>
        [Grid("Pauta")]
        [Display(Description = "Pauta", Name = "Pauta")]
        public decimal ValPauta { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.custounitario.
        /// </summary>
        [Grid("Custo unitário")]
        [Display(Description = "custounitario", Name = "Custo unitário")]
        public decimal CustoUnitario { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.customediounitario.
        /// </summary>
        [Grid("Custo médio unitário")]
        [Display(Description = "customediounitario", Name = "Custo médio unitário")]
        public decimal CustoMedioUnitario { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.custo.
        /// </summary>
        [Grid("Custo")]
        [Display(Description = "custo", Name = "Custo")]
        public decimal Custo { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.customedio.
        /// </summary>
        [Grid("Custo médio")]
        [Display(Description = "customedio", Name = "Custo médio")]
        public decimal CustoMedio { get; set; }

        /// <summary>
        /// Recebe valores de itenspreco.descontoautomatico.
        /// </summary>
        [Grid("Desc. automático")]
        [Display(Description = "descontoautomatico", Name = "Desc. automático")]
        public decimal DescontoAutomatico { get; set; }

        /// <summary>
        /// Recebe valores de itens.quantidade.
        /// </summary>
        [Grid("Quantidade estoque")]
        [Display(Description = "quantidade", Name = "Quantidade estoque")]
        public decimal Quantidade { get; set; }

        /// <summary>
        /// QtdAtendimento and QtdPendente sit beside the stock and available quantities but are
        /// independent stored values, and QtdDisponivel is not computed from them here.
        /// </summary>
        [Grid("Quantidade atendimento")]
        [Display(Description = "qtdAtend", Name = "Quantidade atendimento")]
        public decimal QtdAtendimento { get; set; }

        [Grid("Quantidade pendente de entrada")]
        [Display(Description = "QtdPendente", Name = "Quantidade pendente de entrada")]
        public decimal QtdPendente { get; set; }

        /// <summary>
        /// Recebe valores de itens.qtdDisponivel.
        /// </summary>
        [Grid("Quantidade disponível")]
        [Display(Description = "qtdDisponivel", Name = "Quantidade disponível")]
        public decimal QtdDisponivel { get; set; }

        /// <summary>
        /// Recebe valores de local.localitem.
        /// </summary>
        [Grid("Local do item")]
        [Display(Description = "localitem", Name = "Local do item")]
        public string LocalItem { get; set; }

        /// <summary>
        /// Recebe valores de marcas.marca.
        /// </summary>
        [Grid("Marca")]
        [Display(Description = "marca", Name = "Marca")]
        public string Marca { get; set; }

        /// <summary>
        /// Stored as a string, so the report gets supplier text and no id to join on.
        /// </summary>
        [Grid("Último fornecedor")]
        [Display(Description = "UltimoFornec", Name = "Último fornecedor")]
        public string UltimoFornec { get; set; }

        /// <summary>
        /// Recebe valores de grupos.grupo.
        /// </summary>
        [Grid("Grupo")]
        [Display(Description = "grupo", Name = "Grupo")]
        public string Grupo { get; set; }

        /// <summary>
        /// Recebe valores de grupos.codigo.
        /// </summary>
        [Grid("Código do Grupo")]
        [Display(Description = "codigo", Name = "Código do Grupo")]
        public string CodigoGrupo { get; set; }

        /// <summary>
        /// Totals are stored, not derived: changing Custo, CustoMedio or Quantidade leaves
        /// CustoTotal and CustoMedioTotal as they were.
        /// </summary>
        [Grid("Custo total")]
        [Display(Description = "custototal", Name = "Custo total")]
        public decimal CustoTotal { get; set; }

        [Grid("Custo médio total")]
        [Display(Description = "customediototal", Name = "Custo médio total")]
        public decimal CustoMedioTotal { get; set; }

        /// <summary>
        /// CST codes are strings, so any leading zeros in a code are kept.
        /// </summary>
        [Grid("CST ICMS")]
        [Display(Description = "csticms", Name = "CST ICMS")]
        public string CstIcms { get; set; }

        /// <summary>
        /// Shown as its own Grid column, so this model lists inactive items alongside active ones
        /// and does no filtering.
        /// </summary>
        [Grid("Inativo")]
        [Display(Description = "inativo", Name = "Inativo")]
        public bool Inativo { get; set; }

        /// <summary>
        /// Purchase-side CST kept beside CstIcms; the two are separate strings with no link between
        /// them in this class.
        /// </summary>
        [Grid("CST ICMS Compra")]
        [Display(Description = "CSTICMSCompra", Name = "CST ICMS Compra")]
        public string CstIcmsCompra { get; set; }
    }
}
