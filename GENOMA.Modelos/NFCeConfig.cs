
/*
 * Per-emitente NFCe settings with separate homologação and produção numbering and CSC values.
 * tpAmb picks which pair CSC and IdCSC expose, with 2 meaning Homologacao.
 */
namespace GENOMA.Modelos
{
    public class NFCeConfig : GENOMA.Modelos.Base.Classes.ModelBase, INFConfig
    {
        public int idEmitente { get; set; }
        public int Homologacao_NumInicial { get; set; }
        public int Homologacao_idCSC { get; set; }
        public string Homologacao_CSC { get; set; }
        public int Producao_Serie { get; set; }
        public int Producao_NumInicial { get; set; }
        public int Producao_idCSC { get; set; }
        public string Producao_CSC { get; set; }
        public bool UsaTEF { get; set; }
        public bool UsaGETCARD { get; set; }
        public int idGerenciadora { get; set; }
        /// <summary>
        /// A plain cast of idGerenciadora, so an int with no matching TipoTEF member still yields a
        /// value.
        /// </summary>
        public Enums.TipoTEF TipoGerenciadora => (Enums.TipoTEF)idGerenciadora;
        public string CSC => Homologacao ? Homologacao_CSC : Producao_CSC;
        /// <summary>
        /// Picks by Homologacao and pads to six digits, e.g. Producao_idCSC 1 gives "000001"; any
        /// tpAmb other than 2 uses the produção values.
        /// </summary>
        public string IdCSC => (Homologacao ? Homologacao_idCSC : Producao_idCSC).ToString("D6");
        public short tpAmb { get; set; }
        public bool Homologacao => tpAmb == 2;
        /// <summary>
        /// Both this and Homologacao are false when tpAmb is neither 1 nor 2.
        /// </summary>
        public bool Produção => tpAmb == 1;
        public short tpEmis { get; set; }
        public string vProc { get; set; }
        public int Impressao { get; set; }
        public string ImpressoraPorta { get; set; }
        public int ImpressoraBematech { get; set; }
        public short tpImpressao { get; set; }
        /// <summary>
        /// Reading always returns 4, and assignments are discarded.
        /// </summary>
        public short tpImp { get => 4; set { } }
        public string JustCont { get; set; }
        public string vQRCode { get; set; }
        public bool xInfRespTec { get; set; }
        public bool ImprimirDireto { get; set; }
        public bool ContForcada { get; set; }
    }
}
