using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A barcode of an item with its unit, for the supplier item link.
    /// </summary>
    public class DadosItensCodBarrasFornItens
    {
        public long idItem { get; set; }
        public int idCodBarras { get; set; }
        public short Tipo { get; set; }
        public string Descricao { get; set; }
        public string Codigo { get; set; }
        public string idMedida { get; set; }
        public decimal Fator { get; set; }
        public string MedidaDescricao { get; set; }
    }
}
