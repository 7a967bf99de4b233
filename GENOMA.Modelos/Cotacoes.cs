/*
 * Models a quote with its items and follow-up agenda, and derives its totals from the item list on
 * every read. Each item's ValTotal is quantity times unit price, and the quote splits the sum of
 * those by tipoItem into products and services, then adds the two back together.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class Cotacoes
    {
        public int idEmitente { get; set; }
        public long idCotacao { get; set; }
        public CotacoesStatus Status { get; set; }
        public long idAtendente { get; set; }
        public string NomeAtendente { get; set; }
        public long idPessoa { get; set; }
        public string Nome { get; set; }
        public string FoneRes { get; set; }
        public string FoneCom { get; set; }
        public string Celular { get; set; }
        public string Email { get; set; }
        public string Contato { get; set; }
        public string Obs { get; set; }
        public DateTime? DataFechamento { get; set; }
        public DateTime? DataCancelamento { get; set; }
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }
        public List<CotacoesItens> Itens { get; set; }
        public List<CotacoesAgenda> Agenda { get; set; }

        public decimal TotalProdutos
        {
            // Items with tipoItem 9 go to TotalServicos and every other value goes here, so Total
            // equals the sum of all ValTotal values. An empty list gives 0, while a null Itens
            // makes Where throw.
            get { return this.Itens.Where(x => x.tipoItem != 9).Sum(x => x.ValTotal); }
        }

        public decimal TotalServicos
        {
            get { return this.Itens.Where(x => x.tipoItem == 9).Sum(x => x.ValTotal); }
        }

        public decimal Total
        {
            get { return this.TotalProdutos + this.TotalServicos; }
        }
    }

    public class CotacoesItens
    {
        public long idCotacao { get; set; }
        public int idCotacaoItem { get; set; }
        public long idItem { get; set; }
        public int NCM { get; set; }
        public int idCodBarras { get; set; }
        public int tipoItem { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValUnitario { get; set; }
        public decimal ValTotal
        {
            // Recomputed on each read with no rounding: Quantidade 2.5 and ValUnitario 4 give 10.
            get { return this.Quantidade * this.ValUnitario; }
        }
    } 
}
