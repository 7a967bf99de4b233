/*
 * Per-emitente NFe settings: environment, certificate warning, DANFE options, vProc, email and
 * freight defaults.
 */
namespace GENOMA.Modelos
{
    public class NFeConfig : GENOMA.Modelos.Base.Classes.ModelBase, INFConfig
    {
        public int idEmitente { get; set; }
        public short tpAmb { get; set; }
        /// <summary>
        /// Compares tpAmb with 2 here and with 1 below, so any other value makes both false.
        /// </summary>
        public bool Homologacao => tpAmb == 2;
        public bool Producao => tpAmb == 1;
        public short AvisoExpiraCertificado { get; set; }
        public string DanfeCanhoto { get; set; }
        public short tpImp { get; set; }
        public string DanfeTipoDesconto { get; set; }
        public string vProc { get; set; }
        public bool EmissaoPaP { get; set; }
        public bool xDesistir { get; set; }
        public short AutoModFrete { get; set; }
        public bool xRemoverAcentosAssuntoEmail { get; set; }
    }
}
