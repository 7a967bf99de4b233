/*
 * Holds one item line of an atendimento (quantities, prices, discounts, technicians, deliveries
 * and fiscal fields) and derives display and money values on read. Discount, surcharge and
 * subtotal are rounded to two places away from zero. Total, DescAcre and ItensDataGrid use those
 * rounded values, while ValorUnitarioReal starts from the raw unit price. The first grid column
 * follows the global Util.Config setting. Tipo is stored as a short and mapped to Enums.TipoItem
 * through each member's display short name.
 */
using Auxiliar;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using static GENOMA.Modelos.Enums;
namespace GENOMA.Modelos
{
    public partial class AtendimentosItens : ModelBase
    {
        [Display(Description = "CodPrimeiraColuna")]
        public string CodPrimeiraColuna
        {
            get
            {
                var cod = string.Empty;
                // The code shown depends on shared configuration, so the same item can show a
                // different code when that setting changes. A setting that matches no case leaves
                // the empty string.
                switch (Util.Config.AtendimentoPrimeiraColunaItens)
                {
                    case Enums.AtendimentoPrimeiraColunaItens.CodigoAuxiliar:
                        // D13 left-pads with zeros to 13 digits, so 42 becomes 0000000000042.
                        cod = idAuxiliar.ToString("D13");
                        break;
                    case Enums.AtendimentoPrimeiraColunaItens.CodigoDeBarras:
                        cod = CodBarras;
                        break;
                    case Enums.AtendimentoPrimeiraColunaItens.CodigoInternoNoSistema:
                        cod = idItem.ToString("D13");
                        break;
                    case Enums.AtendimentoPrimeiraColunaItens.NumeroSequencialDoItem:
                        cod = idAtendimentoItem.ToString();
                        break;
                    case Enums.AtendimentoPrimeiraColunaItens.Referencia:
                        cod = Referencia ?? "";
                        break;
                    case Enums.AtendimentoPrimeiraColunaItens.SKU:
                        cod = SKU ?? "";
                        break;
                }
                // CodBarras is copied without a null check. This line turns null into an empty
                // string and trims spaces for every case.
                return cod?.Trim() ?? "";
            }
        }
        [Display(Description = "idAtendimento")]
        public long idAtendimento { get; set; }

        [Display(Description = "idAtendimentoItem")]
        public int idAtendimentoItem { get; set; }

        [Display(Description = "idItem")]
        public long idItem { get; set; }

        [Display(Description = "idCodBarras")]
        public int idCodBarras { get; set; }

        [Display(Description = "idAuxiliar")]
        public int idAuxiliar { get; set; }

        [Display(Description = "idCarcaca")]
        public long idCarcaca { get; set; }

        [Display(Description = "CodBarras")]
        public string CodBarras { get; set; }

        [Display(Description = "idMedida")]
        public string idMedida { get; set; }

        [Display(Description = "idDFiscal")]
        public long idDFiscal { get; set; }

        [Display(Description = "Descricao")]
        public string Descricao { get; set; }

        [Display(Description = "InfoAdicional")]
        public string InfoAdicional { get; set; }

        [Display(Description = "Quantidade")]
        public decimal Quantidade { get; set; }

        [Display(Description = "QtdAnterior")]
        public decimal QtdAnterior { get; set; }

        [Display(Description = "Estoque")]
        public decimal Estoque { get; set; }

        [Display(Description = "ValorUnitario")]
        public decimal ValorUnitario { get; set; }

        /// <summary>
        /// The raw value is stored unrounded and only the getter rounds, so 1.005 reads back as
        /// 1.01.
        /// </summary>
        private decimal desconto = 0;
        [Display(Description = "DescontoTotal")]
        public decimal DescontoTotal { get => Math.Round(desconto, 2, MidpointRounding.AwayFromZero); set => desconto = value; }

        /// <summary>
        /// Same rule as the discount: stored raw, rounded to two places on read.
        /// </summary>
        private decimal acrescimo = 0;
        [Display(Description = "AcrescimoTotal")]
        public decimal AcrescimoTotal { get => Math.Round(acrescimo, 2, MidpointRounding.AwayFromZero); set => acrescimo = value; }

        /// <summary>
        /// Rounded away from zero: 3 × 1.335 = 4.005 gives 4.01.
        /// </summary>
        public decimal Subtotal => Math.Round(Quantidade * ValorUnitario, 2, MidpointRounding.AwayFromZero);

        /// <summary>
        /// Positive when the surcharge exceeds the discount, negative when the discount is larger.
        /// </summary>
        public decimal DescAcre => AcrescimoTotal - DescontoTotal;

        [Display(Description = "idAtendente")]
        public long idAtendente { get; set; }
        public Pessoas Atendente { get; set; }

        [Display(Description = "idTecnico")]
        public long idTecnico { get; set; }

        public decimal PrecoMinimo { get; set; }

        [Display(Description = "Tipo")]
        public short Tipo { get; set; }
        /// <summary>
        /// Reading looks up the enum member whose display short name matches Tipo. Writing parses
        /// that short name with short.Parse, which throws if it is not numeric.
        /// </summary>
        public Enums.TipoItem TipoWrapper { get => EnumExtension.GetEnumByShortName<Enums.TipoItem>(Tipo); set => Tipo = short.Parse(value.GetDisplayShortName()); }
        public string TipoItem => TipoWrapper.GetDisplayDescription();
        /// <summary>
        /// Both flags are false when Tipo maps to any other TipoItem member.
        /// </summary>
        public bool EhTipoProduto => TipoWrapper == Enums.TipoItem.Produto;
        public bool EhTipoServico => TipoWrapper == Enums.TipoItem.Servico;

        [Display(Description = "Cancelado")]
        public bool Cancelado { get; set; }

        [Display(Description = "Custo")]
        public decimal Custo { get; set; }

        [Display(Description = "CustoMedio")]
        public decimal CustoMedio { get; set; }

        [Display(Description = "Observacoes")]
        public string Observacoes { get; set; }
        public decimal QtdDevolvida { get; set; }
        /// <summary>
        /// Only the names reach the grid, through NomesTecnicosVirgula.
        /// </summary>
        public long[] idsTecnicos { get; set; }
        public string[] NomesTecnicos { get; set; }
        /// <summary>
        /// A null array gives an empty string. Otherwise the names are joined with a comma and a
        /// space.
        /// </summary>
        public string NomesTecnicosVirgula => NomesTecnicos != null ? String.Join(", ", NomesTecnicos) : String.Empty;
        public Itens Item { get; set; }

        [Display(Description = "Referencia")]
        public string Referencia { get; set; }

        [Display(Description = "SKU")]
        public string SKU { get; set; }
        /// <summary>
        /// Built from the rounded parts: subtotal 30.00, discount 3.00 and surcharge 0.50 give
        /// 27.50.
        /// </summary>
        public decimal Total => (Subtotal - DescontoTotal + AcrescimoTotal);
        public decimal ValorUnitarioReal
        {
            get
            {
                // Guards the division below, which would throw on zero. Zero or negative
                // quantities report 0.
                if (Quantidade <= 0) return 0;

                // Starts from the unrounded unit price and does not round the quotient. Example: 3
                // × 10.00 − 3.00 + 0 = 27, and 27 divided by 3 gives 9.
                return (ValorUnitario * Quantidade - DescontoTotal + AcrescimoTotal) / Quantidade;
            }
        }

        /// <summary>
        /// Change since QtdAnterior, negative when the quantity was reduced.
        /// </summary>
        public decimal QtdAlterada => Quantidade - QtdAnterior;

        [Display(Description = "PesoBruto")]
        public decimal PesoBruto { get; set; }
        [Display(Description = "PesoLiquido")]
        public decimal PesoLiquido { get; set; }

        [Display(Description = "xPed")]
        public string xPed { get; set; }

        [Display(Description = "nItemPed")]
        public string nItemPed { get; set; }

        [Display(Description = "idProducao")]
        public long idProducao { get; set; }

        [Display(Description = "xImpTicket")]
        public bool xImpTicket { get; set; }
        public StatusServico Status { get; set; }
        public AtendConfItens ItemConferido { get; set; }
        /// <summary>
        /// A null ItemConferido counts as 0. An item with Quantidade 0 then reads as checked, and
        /// any other unchecked item does not.
        /// </summary>
        public bool Conferido => (ItemConferido?.Quantidade ?? 0) == Quantidade;
        public DateTime Atualizacao { get; set; }
        /// <summary>
        /// A new snapshot on every read; later edits to the item do not reach an already built grid
        /// row. A missing Atendente gives an empty name.
        /// </summary>
        public ItensDataGridView ItensDataGrid => new ItensDataGridView
        {
            idAtendimentoItem = idAtendimentoItem,
            idAtendimento = idAtendimento,
            idItem = idItem,
            CodBarras = CodBarras,
            NCM = NCM,
            Descricao = Descricao,
            idMedida = idMedida,
            Quantidade = Quantidade,
            ValorUnitario = ValorUnitario,
            Subtotal = Subtotal,
            Desconto = DescontoTotal,
            Acrescimo = AcrescimoTotal,
            Total = Total,
            idAtendente = idAtendente,
            Atendente = Atendente?.Nome ?? String.Empty,
            idTecnico = idTecnico,
            Tecnico = NomesTecnicosVirgula,
            Tipo = Tipo,
            idCodBarras = idCodBarras,
            Cancelado = Cancelado,
            Atualizacao = Atualizacao,
            idAuxiliar = idAuxiliar,
            InfoAdicional = InfoAdicional,
            idDFiscal = idDFiscal,
            Marca = Marca,
            Estoque = Estoque,
            PesoBruto = PesoBruto,
            PesoLiquido = PesoLiquido,
            LocalItem = Item?.LocalItem ?? String.Empty,
        };
        /// <summary>
        /// COMENTÁRIO
        /// 0 = Entrega em Balcão
        /// 1 = Entrega na Loja
        /// 2 = Entrega no Pronto atendimento
        /// 3 = Entrega Entrega terceirizada
        /// 4 = Entrega em endereco de cliente (futuro)
        /// </summary>
        [Display(Description = "TipoEntrega")]
        public string TipoEntrega { get; set; }
        /// <summary>
        /// Endereco opcional de entrega do item.
        /// Caso não preenchido, entrega no endereco do atendimento ou no cadastro principal do cliente.
        /// </summary>
        [Display(Description = "idEnderecoEntrega")]
        public int idEnderecoEntrega { get; set; }
        [Display(Description = "Executado")]
        public DateTime? Executado { get; set; }
        [Display(Description = "idPessoa")]
        public long idCliente { get; set; }
        [Display(Description = "idEndereco")]
        public long idEnderecoCliente { get; set; }
        [Display(Description = "Marca")]
        public string Marca { get; set; }
        //Fiscal
        [Display(Description = "NCM")]
        public int NCM { get; set; }
        //Entregas
        public List<AtendimentosItensEntrega> Entregas { get; set; }
        /// <summary>
        /// Null Entregas counts as nothing delivered. QtdAEntregar below goes negative if
        /// deliveries exceed Quantidade.
        /// </summary>
        public decimal QtdEntregue => Entregas?.Sum(x => x.Quantidade) ?? 0;
        public decimal QtdAEntregar => Quantidade - QtdEntregue;

        /// <summary>
        /// Joins eight values with '|' in this order, using current-culture default formatting, so
        /// decimals carry the culture's separator.
        /// </summary>
        public override string ToString() => String.Format("{0}|{1}|{2}|{3}|{4}|{5}|{6}|{7}", idAtendimentoItem, CodBarras, Descricao, Quantidade, ValorUnitario, Subtotal, DescAcre, Total);
    }
}
