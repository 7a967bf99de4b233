/*
 * Gives LogErroCloud the JSON data access base, adding no behavior.
 */
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.DAL.Cloud
{
    public class DALLogErroCloud : DAL.Base.Classes.DataAccessJsonBase<LogErroCloud>
    {
    }
}
