/*
 * Shared base for cloud JSON data access that appends a list segment to the URL when saving or
 * deleting a batch.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.Cloud.Interfaces;
using GENOMA.Modelos.Cloud.Interfaces;
using System;
using System.Collections.Generic;

namespace GENOMA.DAL.Cloud.Base
{
    public abstract class DataAccessCloudBase<TCloud> : DataAccessJsonBase<TCloud>, IDataAccessCloud<TCloud>
       where TCloud : class, ICloud, new()
    {
        #region Constantes
        private const String URL_LISTA = "list";
        #endregion

        /// <summary>
        /// Each read builds a new one-element array holding URL_LISTA.
        /// </summary>
        protected override IEnumerable<string> ComplementoURL_GravarLista => new String[] { URL_LISTA };
        protected override IEnumerable<string> ComplementoURL_ExcluirLista => new String[] { URL_LISTA };
    }
}
