using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An item of a sale with its delivery situation.
    /// </summary>
    public class DadosAtendEntrega
    {
        public int IdAtendimentoItem { get; set; }
        public long IdItem { get; set; }
        public string Descricao { get; set; }
        public string IdMedida { get; set; }
        public decimal Quantidade { get; set; }
        public decimal PesoBruto { get; set; }
        public decimal PesoLiquido { get; set; }
        public string Situacao { get; set; }
    }
}
