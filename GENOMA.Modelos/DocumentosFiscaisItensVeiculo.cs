/*
 * Vehicle detail attached to one item of a fiscal document, addressed by the idDFiscal and
 * idDFiscalItem pair. The coded attributes are shorts or strings with no validation, and the
 * weights and CMT are decimals. Nothing here checks that anoMod and anoFab agree.
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisItensVeiculo
    {
        public long idDFiscal { get; set; }
        public int idDFiscalItem { get; set; }
        public short tpOp { get; set; }
        public string chassi { get; set; }
        public string cCor { get; set; }
        public string xCor { get; set; }
        public string pot { get; set; }
        public string cilin { get; set; }
        public decimal pesoL { get; set; }
        public decimal pesoB { get; set; }
        public string nSerie { get; set; }
        public short tpComb { get; set; }
        public string nMotor { get; set; }
        public decimal CMT { get; set; }
        public string dist { get; set; }
        public short anoMod { get; set; }
        public short anoFab { get; set; }
        public string tpPint { get; set; }
        public short tpVeic { get; set; }
        public short espVeic { get; set; }
        /// <summary>
        /// Kept apart from chassi, and neither value is checked against the other.
        /// </summary>
        public string VIN { get; set; }
        public short condVeic { get; set; }
        public int cMod { get; set; }
        public short cCorDENATRAN { get; set; }
        public short lota { get; set; }
        public short tpRest { get; set; }
    }
}
