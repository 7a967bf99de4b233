/*
 * Data shapes for atendimento records exchanged through an API. An atendimento holds a list of
 * items, and each item points at a UnidadeMedida whose Produto carries the item type. The
 * atendimento's totals are computed from the items on every read rather than stored.
 * UpdateAtendimentoAPI carries a batch of status changes for one company, and
 * RespostaAtendimentoAPI wraps a success flag, a message and the resulting atendimento.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos.API
{
    public class AtendimentosAPI
    {
        public string Id { get; set; }
        public long IdGenoma { get; set; }
        public DateTime Abertura { get; set; }
        public long UsuarioGenomaId { get; set; }
        public int IdEnderecoGenoma { get; set; }
        public long IdPessoaGenoma { get; set; }
        public string Observacao { get; set; }
        public string InformacaoInterna { get; set; }
        public AtendimentoStatus Status { get; set; }
        public List<AtendimentosItensAPI> Itens { get; set; }
        public decimal TotalProdutos
        {
            get
            {
                // Sums only items whose product type is Produto. A null Itens list yields 0, but
                // an item with a null UnidadeMedida or Produto throws. Example: Produto items with
                // totals 10 and 5.50 give 15.50.
                return this.Itens?.Where(x => x.UnidadeMedida.Produto.Tipo == TipoItemAPI.Produto)?.Sum(x => x.Total) ?? 0;
            }
        }

        public decimal TotalServicos
        {
            get
            {
                // Same rule as TotalProdutos but for Servico items; an item of any other type is
                // counted in neither total.
                return this.Itens?.Where(x => x.UnidadeMedida.Produto.Tipo == TipoItemAPI.Servico)?.Sum(x => x.Total) ?? 0;
            }
        }

        public decimal Total
        {
            get
            {
                // Each part filters by type, so items that are neither Produto nor Servico never
                // reach this sum.
                return TotalProdutos + TotalServicos;
            }
        }
    }

    public class AtendimentosItensAPI
    {
        public int Id { get; set; }
        public long IdAtendimentoGenoma { get; set; }
        public string AtendimentoId { get; set; }
        public string UnidadeMedidaId { get; set; }//id do genoma
        public UnidadeMedida UnidadeMedida { get; set; }
        public long AtendenteId { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }

        public decimal Total
        {
            get
            {
                // Discount and surcharge are whole-line amounts, not per unit. Example: 3 × 2.50 −
                // 1.00 + 0.25 = 6.75.
                return (Quantidade * ValorUnitario) - Desconto + Acrescimo;
            }
        }
    }

    public class UpdateAtendimentoAPI
    {
        public string EmpresaId { get; set; }
        public List<AtendimentosStatusAPI> AtendimentosStatus { get; set; }
    }

    public class AtendimentosStatusAPI
    {
        public string Id { get; set; }
        public long GenomaId { get; set; }
        public AtendimentoStatus Status { get; set; }
        public long RowVer { get; set; }

    }

    public class RespostaAtendimentoAPI
    {
        public bool Sucesso { get; set; }

        public string Mensagem { get; set; }


        public AtendimentosAPI Atendimento { get; set; }
    }
}
