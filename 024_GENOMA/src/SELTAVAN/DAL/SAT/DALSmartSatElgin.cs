using ComunicacaoSAT.Interfaces;
using SELTAVAN.DAL.Base.Classes;
using SELTAVAN.Modelos.SAT;
using SELTAVAN.Modelos.Util;
using ComunicacaoSAT.Classes;

namespace SELTAVAN.DAL.SAT
{
    public class DALSmartSatElgin : DataAccessSatBase<SELTAVAN.Modelos.SAT.SmartSatElgin>
    {
        /// <summary>
        /// A new device object is created on every access, built with the activation code taken
        /// from Config.
        /// </summary>
        protected override IComunicacaoSat EquipamentoSat => new ComunicacaoSAT.Classes.SmartSatElgin<CodigoSessaoAleatorioSAT>(Config.CodigoAtivacaoSAT);
    }
}
