/*
 * Generic SQL Server access for one model type builds SELECT, INSERT, UPDATE and DELETE text from
 * reflection over attributes and runs it through SqlCommand. The table name comes from the class's
 * DescriptionAttribute, and column names come from each property's DisplayAttribute Description.
 * MontarWhere turns criteria into WHERE text, and GetParametersFromClass turns the same criteria,
 * merged with DefaultWhere, into matching parameters. Reads and inserts that return rows go
 * through MontarList, which materializes every row before closing the connection. The two-argument
 * Exibir stores a column filter on the instance, and later Exibir calls keep using it.
 */
using GENOMA.DAL.Base.Infraestructure.Extensions;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;
using static GENOMA.Modelos.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Text;

namespace GENOMA.DAL.Base.Classes
{
    public class DataAccessBaseDB<TModel> : IDataAccessDB<TModel> where TModel : class, IModel, new()
    {
        private readonly Conexoes conexao = new Conexoes();
        /// <summary>
        /// Column filter set by the two-argument Exibir. It is never reset, so later Exibir calls
        /// on the same object keep selecting only those columns. While it is null, Exibir selects
        /// *.
        /// </summary>
        private IEnumerable<PropertyInfoAttribute<DisplayAttribute, GridAttribute>> fields = null;

        /// <summary>
        /// A blank Server or the literal (LocalDB) selects LocalDB with integrated security. Any
        /// other server uses the SQL login from Conexoes. The empty string results only if the
        /// constructor assigned null.
        /// </summary>
        protected string StringDeConexao =>
            conexao != null ? 
                string.IsNullOrEmpty(conexao.Server) || conexao.Server == "(LocalDB)" ? 
                    $"Server = (localdb)\\v11.0; Database = {conexao.DataBase}; Integrated Security = true" : 
                    $"Server = {conexao.Server}; Database = {conexao.DataBase}; User Id = {conexao.User}; Password = {conexao.Password};" : string.Empty;

        /// <summary>
        /// A class-level DescriptionAttribute overrides the table name; without one, a class named
        /// Cliente maps to table Cliente.
        /// </summary>
        protected string TableName => (typeof(TModel).GetCustomAttribute(typeof(DescriptionAttribute)) as DescriptionAttribute)?.Description ?? typeof(TModel).Name;

        /// <summary>
        /// Criteria a derived class can force into every WHERE and parameter list built here; the
        /// base supplies none. If this is non-empty, MontarWhere emits a WHERE even when callers
        /// pass no criteria.
        /// </summary>
        public virtual IEnumerable<IWhereCollection<TModel>> DefaultWhere => Enumerable.Empty<IWhereCollection<TModel>>();

        public DataAccessBaseDB()
        {
            // Replaces the Conexoes created by the field initializer with the shared Util.conexao.
            conexao = Util.conexao;
        }

        public DataAccessBaseDB(Conexoes conexao)
        {
            // A null argument falls back to the shared Util.conexao.
            this.conexao = conexao ?? Util.conexao;
        }

        public virtual IEnumerable<TModel> Exibir(IEnumerable<PropertyInfoAttribute<DisplayAttribute, GridAttribute>> fields, params IWhereCollection<TModel>[] where)
        {
            this.fields = fields;
            return Exibir(where);
        }

        public virtual IEnumerable<TModel> Exibir(params IWhereCollection<TModel>[] @where)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("SELECT");

            // Keeps DisplayAttribute properties whose name matches a name in fields, ignoring
            // case. With fields null, null == true is false, so the array comes out empty.
            PropertyInfoAttribute<DisplayAttribute>[] properties = typeof(TModel).GetPropertiesAttributes<DisplayAttribute>()
                .Where(prop => this.fields?.Any(propField => propField.PropertyInfo.Name.Equals(prop.PropertyInfo.Name, StringComparison.OrdinalIgnoreCase)) == true)
                .ToArray();
            // An empty selection falls back to SELECT *. Otherwise each kept property's Display
            // Description becomes a column, one per line.
            string display = properties != null && properties.Any() ? string.Join(", \n", properties?.Select(displayProperty => displayProperty.Attribute.Description)) : "*";
            sb.AppendLine(display);
            sb.AppendLine($"FROM {TableName}");

            sb.AppendLine(MontarWhere(where));
            // Parameters come from a fresh TModel plus DefaultWhere and the caller's criteria, the
            // same set MontarWhere turned into @names, so each placeholder gets a value.
            return MontarList(sb.ToString(), new TModel().GetParametersFromClass<TModel>(DefaultWhere.Concat(@where).ToArray()));
        }

        public virtual IEnumerable<TModel> Gravar(IEnumerable<TModel> instances)
        {
            // Null or all-null input returns an empty sequence without touching the database.
            if (instances?.Any(x => x != null) != true) return Enumerable.Empty<TModel>();

            // SQL Server caps a command at 2100 parameters, so each batch gets at most 2099
            // divided by the parameter count of one row, and never more than the 1000 rows a
            // VALUES clause allows. For example, 10 mapped columns give
            // batches of 209 rows. A model with no mapped parameters would make this a division by
            // zero.
            var sqlRes = instances.FragmentarPor(Math.Min(1000, 2099 / instances.GetParametersFromClass(false).Count())).Select(framentedList => framentedList).ToArray();

            // Every batch but the last is inserted without reading anything back; only the last
            // batch carries the follow-up SELECT.
            sqlRes.SkipLast().ToList().ForEach(x => GravarLista(x));

            string table = TableName;
            PropertyInfoAttribute<DisplayAttribute> autoGenerateAttribute = instances.FirstOrDefault().GetType().GetPropertiesAttributes<DisplayAttribute>()
                .FirstOrDefault(prop => prop.Attribute.GetAutoGenerateField() == true);

            // With an identity column, the last batch ends with a SELECT of the newest N rows by
            // that column descending. N is the total instance count, not the last batch's size:
            // 250 rows split 209 and 41 read back the top 250.
            IEnumerable<TModel> selectId = GravarLista(sqlRes.LastOrDefault(), autoGenerateAttribute != null ? $"SELECT TOP {instances.Count()} * FROM {table} ORDER BY {autoGenerateAttribute.Attribute.Description} DESC;" : null);

            // Reversing turns the descending read-back into ascending key order. If nothing came
            // back, the input instances are returned instead.
            TModel[] queryRes = selectId?.Reverse().ToArray();
            return queryRes != null && queryRes.Any(x => x != null) ? queryRes : instances;
        }

        public virtual TModel Gravar(TModel instance)
        {
            var sqlRes = Gravar(new[] { instance });
            // A null instance gives an empty result from the overload above, so FirstOrDefault
            // yields null.
            return sqlRes != null ? sqlRes.FirstOrDefault() : default(TModel);
        }

        public virtual TModel Alterar(TModel instance, params IWhereCollection<TModel>[] where)
        {
            if (instance == null) throw new ArgumentNullException("instance");

            StringBuilder sb = new StringBuilder();

            sb.AppendLine($"UPDATE {TableName} SET");

            // Each mapped property becomes a SET assignment to the placeholder of the first field
            // of its ParameterType.
            var @params = instance.GetParametersFromClass(false);
            sb.AppendLine(string.Join("," + Environment.NewLine, @params.Select(x => x.FieldName + " = " + x.Fields.FirstOrDefault().FieldParam)));

            sb.AppendLine(MontarWhere(where));
            // Criteria parameters are appended to the SET parameters, and duplicates as judged by
            // ParameterType.Distinct are removed before binding.
            @params = @params.Concat(instance.GetParametersFromClass(DefaultWhere.Concat(where).ToArray())).Distinct(ParameterType.Distinct).ToArray();

            SqlConnection conn = new SqlConnection(StringDeConexao);
            conn.Open();

            SqlCommand command = MontarCommand(new SqlCommand(sb.ToString(), conn), @params);
            command.ExecuteNonQuery();
            conn.Close();

            // Returns the same instance it was given; nothing is read back from the database.
            return instance;
        }

        public virtual void Excluir(params IWhereCollection<TModel>[] @where)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine($"DELETE {TableName}");

            sb.AppendLine(MontarWhere(where));
            // DefaultWhere and the given criteria both supply parameters here, matching the
            // WHERE text written by MontarWhere.
            IList<ParameterType> parametros = new TModel().GetParametersFromClass(DefaultWhere.Concat(where).ToArray());

            SqlConnection connection = new SqlConnection(StringDeConexao);
            SqlCommand command = MontarCommand(new SqlCommand(sb.ToString(), connection), parametros);

            connection.Open();
            command.ExecuteNonQuery();
            connection.Close();
        }

        public virtual void Excluir(TModel instance) => Excluir(new[] { instance });

        public virtual void Excluir(IEnumerable<TModel> instances)
        {
            if (instances?.Any(x => x != null) != true) return;

            // Rows are deleted by their generated key, in batches that stay under SQL Server's
            // 2100-parameter limit.
            var sqlRes = instances.Where(x => x != null).FragmentarPor(2000);
            var chave = typeof(TModel).GetPropertiesAttributes<DisplayAttribute>().FirstOrDefault(prop => prop.Attribute.GetAutoGenerateField() == true);

            foreach (var fragmento in sqlRes)
            {
                var valores = fragmento.Select(x => chave.PropertyInfo.GetValue(x)).ToList();
                using (var connection = new SqlConnection(StringDeConexao))
                {
                    // A batch of three keys produces IN (@chave0, @chave1, @chave2), with each
                    // value bound to its index in order.
                    var command = new SqlCommand($"DELETE FROM {TableName} WHERE {chave.Attribute.Description} IN ({string.Join(", ", valores.Select((v, i) => "@chave" + i))})", connection);
                    for (int i = 0; i < valores.Count; i++)
                        command.Parameters.AddWithValue("@chave" + i, valores[i]);
                    connection.Open();
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Runs arbitrary SQL with optional parameters and discards any results.
        /// </summary>
        public virtual void Execute(string sql, IEnumerable<ParameterType> param = null)
        {
            SqlConnection sqlConnection = new SqlConnection(StringDeConexao);
            sqlConnection.Open();
            SqlCommand command = MontarCommand(new SqlCommand(sql, sqlConnection), param);
            command.ExecuteNonQuery();

            sqlConnection.Close();
        }

        /// <summary>
        /// Command execution errors and row mapping errors are each wrapped in an
        /// ApplicationException that carries the SQL text.
        /// </summary>
        protected IEnumerable<TModel> MontarList(string sql, IEnumerable<ParameterType> param = null)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);
            conn.Open();
            SqlCommand command = MontarCommand(new SqlCommand(sql, conn), param);

            SqlDataReader reader;

            try
            {
                reader = command.ExecuteReader();
            }
            catch (Exception erro)
            {
                // Closed here because the finally below covers only the mapping step.
                conn.Close();
                throw new ApplicationException($"Erro ao executar comando sql:\n {sql}", erro);
            }
            try
            {
                // ToArray forces the whole read before the finally closes the reader and the
                // connection, so callers never hold a live reader.
                return reader.MontarLista<TModel>().ToArray();
            }
            catch (Exception erro)
            {
                throw new ApplicationException($"Erro ao montar lista de objetos referente ao comando sql:\n {sql}", erro);
            }
            finally
            {
                conn.Close();
                reader.Close();
                conn.Dispose();
                command.Dispose();
            }
        }

        private SqlCommand MontarCommand(SqlCommand cmd, IEnumerable<ParameterType> paramList)
        {
            // Every command built here gets a 120-second timeout.
            cmd.CommandTimeout = 120;

            // A null list leaves the command without parameters. Otherwise every field of every
            // ParameterType is bound under its FieldParam name.
            if (paramList == null) { }
            else paramList.ToList()?.
                ForEach(prop => { prop.Fields?.ToList().ForEach(field => { cmd.Parameters.AddWithValue(field.FieldParam, field.FieldValue); }); });

            return cmd;
        }

        protected string MontarWhere(params IWhereCollection<TModel>[] @where)
        {
            // Drops criteria that WhereCollection.IsNullOrEmpty reports as empty.
            IWhereCollection<TModel>[] whereCollection = @where != null ? (@where)?.Where(whr => !WhereCollection<TModel>.IsNullOrEmpty(whr))?.ToArray() : new IWhereCollection<TModel>[0];
            // Returns no WHERE at all only when no caller criteria remain and DefaultWhere is
            // empty.
            if (whereCollection?.Any(x => x != null) != true && !DefaultWhere.Any()) return string.Empty;

            var lastWhereParams = whereCollection.LastOrDefault()?.Agrupar;
            // If the last criterion has no nested group, its trailing Operador is cleared so the
            // clause does not end with a connector. This changes the caller's object.
            if (lastWhereParams?.Any(x => x != null) != true && whereCollection.LastOrDefault() != null) whereCollection.LastOrDefault().Operador = null;

            // DefaultWhere criteria come first, then the caller's, all inside one parenthesized
            // group.
            return $"WHERE {MontarWhereRecursivo(DefaultWhere.Concat(whereCollection).ToArray())}";
        }

        private string MontarWhereRecursivo(params IWhereCollection<TModel>[] whereCollection)
        {
            if (whereCollection == null) return string.Empty;

            StringBuilder sb = new StringBuilder();

            foreach (var criteria in whereCollection)
            {
                // Criteria equal to WhereCollection.Empty are skipped.
                if (criteria == WhereCollection<TModel>.Empty) { continue; }

                // The column resolves from the criterion's Field member to that property's Display
                // Description, falling back to the property name.
                var fieldName = typeof(TModel).GetProperty(criteria.Field?.GetMemberName() ?? string.Empty);
                var displayName = (fieldName?.GetCustomAttribute(typeof(DisplayAttribute)) as DisplayAttribute)?.Description ??
                    fieldName?.Name;

                string valueParameter = string.Empty;
                // IsNull criteria take no value placeholder. Otherwise it is @ plus the first
                // param's Alias, or @ plus the column: column Nome without an alias yields @Nome.
                if (!criteria.Criteria.HasFlag(Criteria.IsNull))
                    valueParameter = string.IsNullOrEmpty(criteria.Params?.FirstOrDefault()?.Alias) ?
                        $"@{displayName}" :
                        $"@{criteria.Params?.FirstOrDefault()?.Alias}";

                // CustomWhere replaces the generated comparison text entirely.
                string where = criteria.CustomWhere ?? $"{displayName} {criteria.Criteria.GetDisplayDescription()} {valueParameter}";

                sb.Append($"{where} {criteria.Operador?.GetDisplayDescription()}".Trim());
                // The nested Agrupar group is built recursively and comes back parenthesized.
                // OperadorPosGrupo then joins it to the next criterion.
                sb.AppendLine(MontarWhereRecursivo(criteria.Agrupar));
                sb.Append($" {criteria.OperadorPosGrupo.GetDisplayDescription()} ");
            }

            string whereFinalResult = sb.ToString();
            // An empty group returns blank text, so a criterion without Agrupar adds no empty
            // parentheses.
            if (string.IsNullOrWhiteSpace(whereFinalResult)) return whereFinalResult;

            return $"({whereFinalResult})";
        }

        /// <summary>
        /// Builds one multi-row INSERT ... VALUES for the batch, optionally followed by
        /// sqlComplement. It runs through MontarList so rows from a trailing SELECT are returned.
        /// </summary>
        private IEnumerable<TModel> GravarLista(IEnumerable<TModel> instances, string sqlComplement = null)
        {
            if (instances?.Any(x => x != null) != true) return Enumerable.Empty<TModel>();

            string table = TableName;

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("INSERT INTO " + table);
            sb.AppendLine("(");

            IEnumerable<ParameterType> @params = instances.GetParametersFromClass(false);
            sb.AppendLine(string.Join("," + Environment.NewLine, @params.Select(x => x.FieldName)));
            sb.AppendLine(")");

            sb.AppendLine("VALUES");
            sb.Append("(");
            // Field placeholders are grouped by Index, and each group forms one VALUES tuple; two
            // Index values with columns A and B give two tuples of two placeholders each.
            var fieldParams = @params.SelectMany(x => x.Fields).GroupBy(x => x.Index)
                .Select(x => x.ToArray());
            sb.Append(string.Join("), " + Environment.NewLine + "(", fieldParams.Select(x => string.Join(", ", x.Select(y => y.FieldParam)))));

            sb.AppendLine(");");
            // A null sqlComplement appends only an empty line.
            sb.AppendLine(sqlComplement);

            return MontarList(sb.ToString(), @params);
        }
    }
}
