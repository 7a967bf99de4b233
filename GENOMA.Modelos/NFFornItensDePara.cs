/*
 * Maps a supplier's item code and description, tied to a CPFCNPJ, to an internal idItem and
 * idCodBarras. Unit, Fator and descriptive fields sit alongside the mapping.
 */
namespace GENOMA.Modelos
{
    public class NFFornItensDePara
    {
        public string CPFCNPJ { get; set; }
        public long idItem { get; set; } = default(long);
        public int idCodBarras { get; set; } = default(int);
        public string codFornItem { get; set; } //Provider's Item Code
        public string desFornItem { get; set; } //Provider's Item Description
        public short Tipo { get; set; }
        public string Descricao { get; set; }
        public string Codigo { get; set; }
        public string idMedida { get; set; }
        public decimal Fator { get; set; }
        public string MedidaDescricao { get; set; }
        public string idMedidaFator1 { get; set; }
        /// <summary>
        /// Defaults to false. idItem and idCodBarras likewise start at 0 until set.
        /// </summary>
        public bool Sugestao { get; set; } = false;

    }
}
