/*
 * Exposes insert, update and per-emitter lookup of NFC-e configuration through the DataAccess
 * object supplied by BusinessBase, and adds no logic of its own.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLNFCeConfig : BusinessBase<NFCeConfig, DALNFCeConfig>
    {
        public BLLNFCeConfig() { }

        /// <summary>
        /// Lets the caller pick the Conexoes handed to the base class, instead of using the
        /// parameterless default.
        /// </summary>
        public BLLNFCeConfig(Conexoes conexao) : base(conexao)
        {

        }

        public void Incluir(NFCeConfig nConf)
        {
            DataAccess.Incluir(nConf);
        }

        public void Alterar(NFCeConfig nConf)
        {
            DataAccess.Alterar(nConf);
        }

        public NFCeConfig Exibir(int idEmitente)
        {
            return DataAccess.Exibir(idEmitente);
        }
    }
}
