/*
 * Data access for RegistroSerializacao, relying entirely on the inherited base behaviour.
 */
namespace GENOMA.DAL.Accera
{
    public class DALRegistroSerializacao : GENOMA.DAL.Base.Classes.DataAccessBaseDB<GENOMA.Modelos.Accera.RegistroSerializacao>
    {
    }
}
