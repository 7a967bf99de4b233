/*
 * Provides the generic DataAccessBaseDB operations for TabelaEmitentePadrao, using either the
 * default connection or a given Conexoes.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;


namespace GENOMA.DAL
{
    public class DALEmitentePadrao : DataAccessBaseDB<TabelaEmitentePadrao>
    {
        public DALEmitentePadrao() : base() { }
        public DALEmitentePadrao(Conexoes conexao) : base(conexao) { }
    }
}
