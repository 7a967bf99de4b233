using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;

namespace GENOMA.DAL.Base.Classes
{
    public class DataAccessRegistryBase<TModel> : Interfaces.IDataAccessRegistry<TModel> where TModel : class, IModel, new()
    {
        //Defina o dicionario de campos ou propriedades da Classe
        private readonly Dictionary<string, object> fields;
        private readonly string NomeEntidade;


        //Defina o número de clientes que poderão estar utilizando o data base concomitantemente ao mesmo tempo
        private const short NUMERO_INICIAL_DO_SEMAFORO = 1;
        //Defina a pasta base que será utiizada para gravar os registros 
        private const string NOME_PASTA_BASE_DO_REGISTRO = "GENOMABASE";
        // Defina o nome da pasta utilizada para recuperar a área de usuario default de administradores dos computadores - Utilizado para criar registro em HK CURRENT USER
        private const string NOME_USUARIO_DEFAULT_ADMIN = ".DEFAULT";


        //Detecte se o execultavel esta rodando com privilegios de administrador 
        private static readonly bool isRunAsAdmin = IsRunAsAdmin();
        // Delcare o semafaro responsavel por reservar o acesso concorrente entre varios clientes
        private static readonly SemaphoreSlim semaforo = new SemaphoreSlim(NUMERO_INICIAL_DO_SEMAFORO);


        //Auxilia na query de busca de registros no Registro do Windows
        private IEnumerable<TModel> Filtrar(IEnumerable<TModel> lista, IWhereCollection<TModel>[] whereCollection,
                                            IEnumerable<TModel> listaFiltrada = null, IWhereCollection<TModel> lastWhere = null)
        {
            // With no conditions left, returns the accumulated result, or the input unfiltered
            // when no condition was ever applied.
            if (whereCollection?.Any() != true) return listaFiltrada ?? lista;
            var where = whereCollection.FirstOrDefault();
            // Nested conditions in Agrupar are applied first and narrow the list before this
            // condition is tested.
            lista = Filtrar(lista, @where.Agrupar);

            var registrosFiltrados = lista.Where(x =>
            {
                var property = x.GetType().GetProperties().FirstOrDefault(y => @where.Field.GetMemberName() == y.Name);
                return property?.GetValue(x)?.Equals(@where.Params.FirstOrDefault().Value) == true;
            });


            // The operator of the previous condition decides how it combines with this one: And
            // keeps matches of this condition that also match the previous one, Or appends both
            // results.
            if (lastWhere?.Operador == Operador.And)
                listaFiltrada = registrosFiltrados?.Where(x =>
                {
                    var property = x.GetType()?.GetProperties()?.FirstOrDefault(y => lastWhere.Field.GetMemberName() == y.Name);
                    return property?.GetValue(x)?.Equals(lastWhere.Params.FirstOrDefault().Value) == true;
                });
            else
                listaFiltrada = lastWhere?.Operador == Operador.Or
                    ? (registrosFiltrados?.Concat(listaFiltrada)) : registrosFiltrados;

            // Recurses on the remaining conditions, passing this condition so the next step knows
            // which operator joins them.
            listaFiltrada = Filtrar(lista, whereCollection.Where(x => !x.Equals(@where)).ToArray(), listaFiltrada, @where);

            // Concatenation under Or can repeat a record, so duplicates are removed here using the
            // model's equality.
            return listaFiltrada.Distinct().ToList();
        }

        //Seta a lista de propriedades serializadas de uma determinada instancia
        private void SetKeyValue(string keyName, string[] values)
        {
            var baseEntidade = GetDefaultKey().CreateSubKey(NomeEntidade);
            baseEntidade.SetValue(keyName, values, RegistryValueKind.MultiString);
            baseEntidade.Close();
        }

        //Recupera a lista de propriedades serializadas de uma determinada instancia
        private string[] GetKeyValue(string keyName)
        {
            var baseEntidade = GetDefaultKey().CreateSubKey(NomeEntidade);
            try
            { return (string[])baseEntidade?.GetValue(keyName); }
            finally { baseEntidade?.Close(); }
        }


        //Realiza a gravação de instancias no Registro do windows
        private IEnumerable<TModel> GravarRegistros(IEnumerable<TModel> instances)
        {
            int qtdCampos = fields.Count();
            // Flattens every record's fields into one sequence and regroups by position modulo the
            // field count, so each group holds one field's values across all records. With 3
            // fields and 2 records, items 0..5 go to groups 1,2,0,1,2,0. New instances come first,
            // so their values lead each column.
            var registros = instances.Concat(ExibirRegistros())
                .SelectMany(x => x.GetFieldsFromClass()).Select((x, i) => new { x, i })
                .GroupBy(x => (x.i + 1) % qtdCampos).Select(g => g.Select(x => x.x).ToArray()).ToList();

            registros?.ForEach(x =>
            {
                // Each group is written as one multi-string value named after the field, so a
                // record is the set of entries sharing an index across all field values.
                var keyName = x.FirstOrDefault().Key;
                var values = x.Select(y => y.Value?.ToString() ?? string.Empty).ToArray();
                SetKeyValue(keyName, values);
            });

            return instances;
        }


        //Altera a lista de instancias serializadas no Registro do Windows
        private TModel AlterarRegistros(TModel instance, params IWhereCollection<TModel>[] whereCollection)
        {
            var registros = ExibirRegistros();
            var registrosAlterados = Filtrar(registros, whereCollection);

            // Every matched record is replaced by the same instance, so N matches yield N copies
            // of it, and Distinct in Filtrar only collapses them when the model's equality says
            // they are equal.
            var objetosAtualizados = registros.Except(registrosAlterados)
                .Concat(registrosAlterados.Select(_ => instance)).ToList();
            // The whole entity key is dropped before rewriting, because GravarRegistros also
            // appends what is already stored and would otherwise duplicate it.
            ExcluirRegistros();
            GravarRegistros(objetosAtualizados);
            return instance;
        }

        //Deleta a lista de instancias serializadas no Registro do Windows
        private void ExcluirRegistros(params IWhereCollection<TModel>[] where)
        {
            // With no condition, the whole entity key is removed; the error when it does not exist
            // is ignored.
            if (where?.Any() != true)
            {
                try
                { GetDefaultKey().DeleteSubKeyTree(NomeEntidade); }
                catch { }
                return;
            }

            var registros = ExibirRegistros();
            // Records matching the filter are removed; the rest are rewritten after the key is
            // cleared.
            var registrosRestantes = registros.Except(Filtrar(registros, where));
            if (GetDefaultKey().OpenSubKey(NomeEntidade) != null)
                GetDefaultKey().DeleteSubKeyTree(NomeEntidade);
            GravarRegistros(registrosRestantes);
            return;
        }

        //Exibe a lista de instancias serializadas no Registro do Windows
        private IEnumerable<TModel> ExibirRegistros(params IWhereCollection<TModel>[] where)
        {
            var modelo = new TModel();
            IEnumerable<TModel> lista = new List<TModel>();
            var registroLimpo = new Dictionary<string, string[]>();

            // Reads one multi-string value per model field and builds the record list from them.
            var fieldsInModel = modelo.GetFieldsFromClass();
            modelo.GetFieldsFromClass()
                .ToList().ForEach(x =>
                {
                    var valor = GetKeyValue(x.Key);
                    lista = lista.SetValues(x.Key, valor);
                });

            return Filtrar(lista, where);
        }


        //Recupera a chave padrão do Registro do Win a depender da permissão vigente
        private RegistryKey GetDefaultKey()
            => isRunAsAdmin ? Registry.Users.CreateSubKey(NOME_USUARIO_DEFAULT_ADMIN)
                .CreateSubKey(NOME_PASTA_BASE_DO_REGISTRO) : Registry.CurrentUser.CreateSubKey(NOME_PASTA_BASE_DO_REGISTRO);

        //Detecta se o repositorio está rodando com privilegios de administrador 
        private static bool IsRunAsAdmin()
        {
            try
            {
                WindowsIdentity id = WindowsIdentity.GetCurrent();
                WindowsPrincipal principal = new WindowsPrincipal(id);
                return principal.IsInRole(WindowsBuiltInRole.Administrator);
            }
            catch { return false; }
        }





        /*  Método: Gravar
         *  Detalhes: Grava a instancia serializada no registro do Windows de forma sincrona*/
        public virtual TModel Gravar(TModel instance) => Gravar(new[] { instance }).FirstOrDefault();

        /*  Método: Gravar
         *  Detalhes: Grava as instancias serializadas no registro do Windows de forma sincrona*/
        public virtual IEnumerable<TModel> Gravar(IEnumerable<TModel> instances)
        {
            // A single-slot semaphore allows one operation at a time across all instances of this
            // closed generic type, because the static field is per TModel.
            semaforo.Wait();
            try
            { return GravarRegistros(instances); }
            finally { semaforo.Release(); }
        }




        /*  Método: Alterar
         *  Detalhes: Altera as instancias serializadas através do registro do Windows de forma sincrona*/
        public virtual TModel Alterar(TModel instance, params IWhereCollection<TModel>[] whereCollection)
        {
            semaforo.Wait();
            try
            { return AlterarRegistros(instance, whereCollection); }
            finally { semaforo.Release(); }
        }

        /*  Método: Excluir
         *  Detalhes: Exclui as instancias informadas do registro do Windows de forma sincrona*/
        public void Excluir(IEnumerable<TModel> instances)
        {
            semaforo.Wait();
            try
            {
                // A stored record goes when its fields, written as GravarRegistros writes them, equal
                // those of a given instance; the rest are rewritten after the key is cleared.
                string Valores(TModel x) => string.Join("\0", x.GetFieldsFromClass().Select(y => y.Value?.ToString() ?? string.Empty));
                var excluir = new HashSet<string>(instances.Where(x => x != null).Select(Valores));
                var registrosRestantes = ExibirRegistros().Where(x => !excluir.Contains(Valores(x))).ToList();
                if (GetDefaultKey().OpenSubKey(NomeEntidade) != null)
                    GetDefaultKey().DeleteSubKeyTree(NomeEntidade);
                GravarRegistros(registrosRestantes);
            }
            finally { semaforo.Release(); }
        }

        /*  Método: Excluir
         *  Detalhes: Exclui as instancias serializadas do registro do Windows de forma sincrona*/
        public virtual void Excluir(params IWhereCollection<TModel>[] where)
        {
            semaforo.Wait();
            try
            { ExcluirRegistros(where); }
            finally { semaforo.Release(); }
        }




        /*  Método: Exibir
         *  Detalhes: Recupera as instancias serializadas atraveds do registro do Windows de forma sincrona*/
        public virtual IEnumerable<TModel> Exibir(params IWhereCollection<TModel>[] where)
        {
            semaforo.Wait();
            try
            { return ExibirRegistros(where); }
            finally { semaforo.Release(); }
        }

        /*  Método: Excluir
         *  Detalhes: Exclui as instancias serializadas do registro do Windows de forma sincrona*/
        public void Excluir(TModel instance) => Excluir(new[] { instance });




        /* Construtor: DataAccessRegistryBase
         *  Detalhes:
           Cria uma instrancia de TModel afim de recuperar os campos do tipo a ser tratado
           Recupera no atrributo Description a descripção para da entidade a ser tratada */
        public DataAccessRegistryBase()
        {
            fields = new TModel().GetFieldsFromClass();
            // The registry subkey name comes from the model's Description attribute, or the type
            // name when the attribute is absent.
            NomeEntidade = (typeof(TModel).GetCustomAttributes(true)
                .FirstOrDefault(x => x is DescriptionAttribute) as DescriptionAttribute)?.Description ?? typeof(TModel).Name;
        }
    }
}
