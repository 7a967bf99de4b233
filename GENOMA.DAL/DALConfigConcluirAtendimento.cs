/*
 * Data access for ConfigConcluirAtendimento. All behaviour is inherited from
 * DataAccessRegistryBase<ConfigConcluirAtendimento>, and this class declares no members.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALConfigConcluirAtendimento : DataAccessRegistryBase<ConfigConcluirAtendimento>
    {

    }
}
