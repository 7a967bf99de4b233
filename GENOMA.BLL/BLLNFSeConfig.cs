/*
 * Keeps the NFS-e configuration for an issuer, using the shared business base class and its
 * data-access member. The RPS update advances the numbers in memory and then saves them.
 */
using GENOMA.Modelos;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLNFSeConfig : BusinessBase<NFSeConfig, DALNFSeConfig>
    {
        public BLLNFSeConfig() { }

        public BLLNFSeConfig(Conexoes conexao) : base(conexao) { }
        public void Incluir(NFSeConfig nConf)
        {
            this.DataAccess.IncluirAlterar(nConf);
        }
        public void AtualizarRPSLote(NFSeConfig nFSeConfig)
        {


            // Both counters go up by one on the caller's object, so RPS_NumIni 10 and RPS_Lote 3
            // become 11 and 4. Those new values are saved, and the caller's object reflects them.
            nFSeConfig.RPS_NumIni++;

            nFSeConfig.RPS_Lote++;


            this.DataAccess.AtualizarRPSLote(nFSeConfig.RPS_NumIni, nFSeConfig.RPS_Lote);
        }
        public NFSeConfig Exibir(int idEmitente)
        {
            return this.DataAccess.Exibir(idEmitente);
        }
    }
}
