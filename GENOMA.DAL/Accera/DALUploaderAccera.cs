/*
 * Data access for UploaderAccera, using the inherited base behaviour and optionally a given
 * connection.
 */
namespace GENOMA.DAL.Accera
{
    public class DALUploaderAccera : GENOMA.DAL.Base.Classes.DataAccessBaseDB<GENOMA.Modelos.Accera.UploaderAccera>
    {
        public DALUploaderAccera() { }
        public DALUploaderAccera(GENOMA.Modelos.Conexoes conexao) : base(conexao) { }
    }
}
