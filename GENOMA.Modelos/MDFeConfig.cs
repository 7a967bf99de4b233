/*
 * Per-emitente MDFe settings on top of ModelBase: tpAmb, tpEmis and AvisoExpiraCertificado as
 * short codes.
 */
namespace GENOMA.Modelos
{
    public class MDFeConfig : GENOMA.Modelos.Base.Classes.ModelBase
    {
        public int idEmitente { get; set; }
        public short tpAmb { get; set; }
        public short AvisoExpiraCertificado { get; set; }
        public short tpEmis { get; set; }
    }
}
