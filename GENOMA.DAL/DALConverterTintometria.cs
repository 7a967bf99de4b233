/*
 * Data access for ConverterTintometria through DataAccessBaseDB<ConverterTintometria>. The two
 * constructors only forward to the base class, and the second passes a Conexoes value on.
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
    public class DALConverterTintometria : DataAccessBaseDB<ConverterTintometria>
    {
        public DALConverterTintometria()
        {

        }

        public DALConverterTintometria(Conexoes conexao) : base(conexao)
        {
        }
    }
}
