/*
 * Flat row of precomputed values for showing an atendimento item in a grid, with no logic of its
 * own. AtendimentosItens.ItensDataGrid fills it by copying fields. Tecnico receives the
 * comma-joined technician names, and Atendente and LocalItem receive names or empty strings.
 */
using System;
namespace GENOMA.Modelos
{
    public class ItensDataGridView
    {
        public int idAtendimentoItem { get; set; }
        public long idAtendimento { get; set; }
        public long idItem { get; set; }
        public string CodBarras { get; set; }
        public int NCM { get; set; }
        public string Descricao { get; set; }
        public string idMedida { get; set; }
        public decimal Quantidade { get; set; }
        public decimal ValorUnitario { get; set; }
        /// <summary>
        /// Subtotal, Desconto, Acrescimo and Total are stored copies. They are not recalculated
        /// when Quantidade or ValorUnitario changes here.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Total { get; set; }
        public long idAtendente { get; set; }
        public string Atendente { get; set; }
        public long idTecnico { get; set; }
        public string Tecnico { get; set; }
        public short Tipo { get; set; }
        public int idCodBarras { get; set; }
        public bool Cancelado { get; set; }
        public DateTime Atualizacao { get; set; }
        public long idAuxiliar { get; set; }
        public string InfoAdicional { get; set; }
        public long idDFiscal { get; set; }
        public string Marca { get; set; }
        public decimal Estoque { get; set; }
        /// <summary>
        /// AtendimentosItens.ItensDataGrid does not set Lote, Fabricacao, Validade or
        /// xIndustrializado, so rows built there keep null or false.
        /// </summary>
        public string Lote { get; set; }
        public DateTime? Fabricacao { get; set; }
        public DateTime? Validade { get; set; }
        public bool xIndustrializado { get; set; }
        public decimal PesoBruto { get; set; }
        public decimal PesoLiquido { get; set; }
        public string LocalItem { get; set; }

    }
}
