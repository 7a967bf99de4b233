/*
 * Business base for JSON-backed models. Any write, delete or read that makes the data access throw
 * UnauthorizedAccessException is retried once after re-authenticating. Each successful call clears
 * DataAccess.ExtraResource, so a value placed there applies to one call only. Autenticar comes
 * from each subclass, and the retry can succeed only if it leaves the data access able to repeat
 * the same call.
 */
using GENOMA.Modelos;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;

namespace GENOMA.BLL.Base.Classes
{
    /// <summary>
    /// Define uma classe básica de negócio
    /// </summary>
    public abstract class BusinessJsonBase<TModelJson, TDataAccess> : BusinessBase<TModelJson, TDataAccess>, IBusinessJson<TModelJson, TDataAccess> where TModelJson : class, IModelJson, new() where TDataAccess : class, DAL.Base.Interfaces.IDataAccesJson<TModelJson>, new()
    {
        /// <summary>
        /// Called only after an UnauthorizedAccessException; it runs once per failed call, and a
        /// failure on the retry is not caught.
        /// </summary>
        protected abstract void Autenticar();

        public BusinessJsonBase():base()
        {
        }

        public BusinessJsonBase(Conexoes conexao) : base(conexao)
        {
        }

        public override IEnumerable<TModelJson> Gravar(IEnumerable<TModelJson> instances)
        {
            // Example: the first Gravar throws UnauthorizedAccessException, Autenticar runs, the
            // second Gravar succeeds and ExtraResource is reset before returning. If the second
            // call also throws, the exception reaches the caller and ExtraResource keeps its
            // value.
            try
            {
                var result = base.Gravar(instances);
                // Cleared only after success, so ExtraResource is still set for the retry that
                // follows Autenticar.
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                var result = base.Gravar(instances);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
        }

        public override TModelJson Gravar(TModelJson instance)
        {
            try
            {
                var result = base.Gravar(instance);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                var result = base.Gravar(instance);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
        }

        public override TModelJson Alterar(TModelJson instance, params IWhereCollection<TModelJson>[] where)
        {
            try
            {
                var result = base.Alterar(instance, where);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                var result = base.Alterar(instance, where);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
        }

        /// <summary>
        /// The single-instance Excluir in BusinessBase is not virtual and is not wrapped here, so
        /// it gets no re-authentication and no ExtraResource reset.
        /// </summary>
        public override void Excluir(IEnumerable<TModelJson> instances)
        {
            try
            {
                base.Excluir(instances);
                DataAccess.ExtraResource = String.Empty;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                base.Excluir(instances);
                DataAccess.ExtraResource = String.Empty;
            }
        }

        public override void Excluir(params IWhereCollection<TModelJson>[] where)
        {
            try
            {
                base.Excluir(where);
                DataAccess.ExtraResource = String.Empty;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                base.Excluir(where);
                DataAccess.ExtraResource = String.Empty;
            }
        }

        /// <summary>
        /// Not an override: this query-parameter read calls DataAccess directly, but it follows the
        /// same retry and reset steps.
        /// </summary>
        public IEnumerable<TModelJson> Exibir(IQueryParamJson<TModelJson> instance)
        {
            try
            {
                var result = DataAccess.Exibir(instance);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                var result = DataAccess.Exibir(instance);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
        }

        public override IEnumerable<TModelJson> Exibir(params IWhereCollection<TModelJson>[] where)
        {
            try
            {
                var result = base.Exibir(where);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
            catch (UnauthorizedAccessException)
            {
                Autenticar();
                var result = base.Exibir(where);
                DataAccess.ExtraResource = String.Empty;
                return result;
            }
        }
    }
}
