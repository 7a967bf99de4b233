using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An item of a sale (AtendimentosItens) with the barcode's unit and factor.
    /// </summary>
    public class DadosItensMesmoAtend
    {
        public int idAtendimentoItem { get; set; }
        public long idItem { get; set; }
        public short Tipo { get; set; }
        public decimal Fator { get; set; }
        public string idMedida { get; set; }
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
        public decimal QtdAnterior { get; set; }
        public decimal ValorUnitario { get; set; }
        public decimal AcrescimoTotal { get; set; }
        public decimal DescontoTotal { get; set; }
        public decimal Custo { get; set; }
        public string xPed { get; set; }
        public string nItemPed { get; set; }
        public bool Cancelado { get; set; }
        public short CFOP { get; set; }

        public decimal ValorTotal => Quantidade * ValorUnitario;
        public decimal TotalDosAcrescimos => AcrescimoTotal;
        public decimal TotalFinal => ValorTotal + AcrescimoTotal - DescontoTotal;
        public decimal UnitarioFinal => Quantidade != 0 ? TotalFinal / Quantidade : 0;
        /// <summary>
        /// The description with the unit sold when it holds more than one, e.g. "Luva (CX c/ 30)".
        /// </summary>
        public string DescricaoFinal => Fator > 1 ? $"{Descricao} ({idMedida?.Trim()} c/ {Fator:0.###})" : Descricao;
    }
}
