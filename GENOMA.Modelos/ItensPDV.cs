/*
 * Holds an item as loaded for point-of-sale use, with codes, prices, limits, quantities, flags, a
 * picture, price tables and composition parts. PrecoComposicao sums the parts, and GetItens maps
 * the item to an Itens with a nested ItensCodBarras. TabelaPrecoPDV and ComposicaoPDV are the row
 * types of its two lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GENOMA.Modelos
{
    public class ItensPDV
    {
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public int NCM { get; set; }
        public string Codigo { get; set; }
        public string CodigosRelacionados { get; set; }
        public string SKU { get; set; }
        public string Referencia { get; set; }
        public string Descricao { get; set; }
        public string infAdic { get; set; }
        public decimal Preco { get; set; }
        public decimal PrecoMinimo { get; set; }
        public decimal Custo { get; set; }
        public decimal CustoMedio { get; set; }
        public decimal DescontoAutomatico { get; set; }
        public decimal DescontoMaximo { get; set; }
        public decimal Quantidade { get; set; }
        public decimal QtdAtend { get; set; }
        public decimal QtdPendente { get; set; }
        public decimal QtdDisponivel { get; set; }
        public string Obs { get; set; }
        public string Busca { get; set; }
        public string LocalItem { get; set; }
        public bool usaKit { get; set; }
        public Int16 Tipo { get; set; }
        public string idMedida { get; set; }
        public bool Fracao { get; set; }
        public bool xSolInfAdic { get; set; }
        public string Sugerir { get; set; }
        public long idCarcaca { get; set; }
        public Image Foto { get; set; }
        public List<TabelaPrecoPDV> TabelaPrecos { get; set; }
        public List<ComposicaoPDV> Composicao { get; set; }
        /// <summary>
        /// Sums quantity times price over Composicao, so parts of 2 × 3.50 and 1 × 10.00 give
        /// 17.00. An empty list gives 0, and a null list makes Sum throw.
        /// </summary>
        public decimal PrecoComposicao => Composicao.Sum(x => x.Quantidade * x.Preco);

        /// <summary>
        /// Builds a new Itens on each call and copies only some fields. Codigo, idMedida and Fracao
        /// go only into the nested ItensCodBarras, while SKU, Referencia, infAdic, Obs, the price
        /// tables and the composition are not carried over.
        /// </summary>
        public Itens GetItens()
        {
            // idItem and idCodBarras are written to both the item and its ItensCodBarras so the
            // two agree. QtdAtend becomes QtdAtendimento, and Foto is the same Image reference,
            // not a copy.
            Itens item = new Itens
            {
                idItem = idItem,
                idCodBarras = idCodBarras,
                ItemCodBarra = new ItensCodBarras
                {
                    idItem = this.idItem,
                    idCodBarras = this.idCodBarras,
                    Fracao = this.Fracao,
                    Codigo = this.Codigo,
                    idMedida = this.idMedida
                },
                Quantidade = Quantidade,
                QtdAtendimento = QtdAtend,
                QtdPendente = QtdPendente,
                Descricao = Descricao,
                Preco = Preco,
                PrecoMinimo = PrecoMinimo,
                DescontoMaximo = DescontoMaximo,
                Custo = Custo,
                CustoMedio = CustoMedio,
                Tipo = Tipo,
                NCM = NCM,
                xSolInfAdic = xSolInfAdic,
                Foto = Foto
            };

            return item;
        }

        public override String ToString()
        {
            return Descricao;
        }
    }

    /// <summary>
    /// A row with a named price for an item; ToString returns Descricao.
    /// </summary>
    public class TabelaPrecoPDV
    {
        public long idItem { get; set; }
        public string Descricao { get; set; }
        public decimal Preco { get; set; }

        public override string ToString()
        {
            return Descricao;
        }
    }

    /// <summary>
    /// One part of a composition, with the parent id, part id, quantity, unit price and an order
    /// number; PrecoComposicao uses Quantidade and Preco.
    /// </summary>
    public class ComposicaoPDV
    {
        public long idPrincipal { get; set; }
        public long idItem { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Preco { get; set; }
        public Int16 Ordem { get; set; }
    }
}
