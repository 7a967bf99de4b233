/*
 * Database access for ItensCodBarras that also fits the IDataAccesJson interface, adding
 * constructors and an ExtraResource property to the database base.
 */
using System;
using System.Collections.Generic;
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.DAL.Cloud
{
    public class DALUnidadeMedidaCloud : DataAccessBaseDB<ItensCodBarras>, IDataAccesJson<ItensCodBarras>
    {
        public DALUnidadeMedidaCloud() { }
        /// <summary>
        /// Hands the given Conexoes to the base constructor.
        /// </summary>
        public DALUnidadeMedidaCloud(Conexoes conexao) : base(conexao) { }

        public String ExtraResource { get; set; }

        public IEnumerable<ItensCodBarras> Exibir(IQueryParamJson<ItensCodBarras> instance)
        {
            throw new NotImplementedException();
        }
    }
}
