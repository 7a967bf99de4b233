/*
 * Binds the SAT data access to the Elgin SmartSat driver; each EquipamentoSat read constructs a
 * new driver from Config.CodigoAtivacaoSAT.
 */
using ComunicacaoSAT.Interfaces;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.SAT;
using static GENOMA.Modelos.Util;
using ComunicacaoSAT.Classes;

namespace GENOMA.DAL.SAT
{
    public class DALSmartSatElgin : DataAccessSatBase<GENOMA.Modelos.SAT.SmartSatElgin>
    {
        protected override IComunicacaoSat EquipamentoSat => new ComunicacaoSAT.Classes.SmartSatElgin<CodigoSessaoAleatorioSAT>(Config.CodigoAtivacaoSAT);
    }
}
