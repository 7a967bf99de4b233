/*
 * Data access for ConfigAccera rows through DataAccessBaseDB. Besides the constructors, it adds
 * only a search on the Grupos column.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALConfigAccera : DataAccessBaseDB<ConfigAccera>
    {
        public DALConfigAccera()
        {

        }

        public DALConfigAccera(Conexoes conexao) : base(conexao)
        {
        }

        /// <summary>
        /// Busca registros que possui os grupos em configuração
        /// </summary>
        public IEnumerable<ConfigAccera> ExibirPorGrupo(string grupos)
        {
            // Matches grupos anywhere inside Grupos as a substring. Single quotes are doubled
            // first, so O'B becomes O''B and stays inside the SQL literal.
            return Exibir(
                WhereCollection<ConfigAccera>.CreateWhere($"Grupos LIKE '%{grupos?.Replace("'", "''")}%'"));
        }
    }
}
