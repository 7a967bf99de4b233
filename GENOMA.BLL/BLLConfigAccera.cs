/*
 * Business rules for the Accera configuration, keyed by CNPJ, whose Grupos field holds a
 * comma-separated list of group names. Saving merges new groups into an existing row, or inserts a
 * row when the CNPJ is new. Removing groups rewrites the list and deletes the whole row once no
 * group is left. Every update and delete is matched by CNPJ through a Where filter.
 */
using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public class BLLConfigAccera : BusinessBase<ConfigAccera, DALConfigAccera>
    {
        public BLLConfigAccera()
        {

        }

        public BLLConfigAccera(Conexoes conexao) : base(conexao)
        {

        }

        /// <summary>
        /// Finds the first configuration that ExibirPorGrupo returns and removes from it every name
        /// in the comma-separated grupo, matching names exactly with no trimming. For example,
        /// Grupos "A,B,C" and grupo "B" become "A,C"; with grupo "A,B,C" the list becomes empty and
        /// the row is deleted.
        /// </summary>
        public void ExcluirGrupo(string grupo)
        {
            var config = ExibirPorGrupo(grupo)?.FirstOrDefault();
            if (config == null) return;
            config.Grupos = string.Join(",", config.Grupos.Split(',').Except(grupo.Split(',')));

            if (string.IsNullOrWhiteSpace(config.Grupos))
                Excluir(Where<ConfigAccera>().Create(x => x.CNPJ, config.CNPJ));
            else
                Alterar(config, Where<ConfigAccera>().Create(x => x.CNPJ, config.CNPJ));
        }

        /// <summary>
        /// Updates the row whose CNPJ equals the instance's CNPJ; a null instance passes a null
        /// key.
        /// </summary>
        public ConfigAccera Alterar(ConfigAccera instance) => DataAccess.Alterar(instance, Where<ConfigAccera>().Create(x => x.CNPJ, instance?.CNPJ));

        /// <summary>
        /// Prepends the incoming groups to the stored ones without removing duplicates, so "X"
        /// saved over "A,B" is stored as "X,A,B". The caller's instance is changed in place.
        /// </summary>
        public ConfigAccera GravarOuAlterar(ConfigAccera instance)
        {

            var wh = Where<ConfigAccera>().Create(x => x.CNPJ, instance.CNPJ);

            var config = Exibir(wh).FirstOrDefault();

            if (config != null) {
                instance.Grupos = instance.Grupos + "," + config.Grupos;
                config = Alterar(instance, wh);
            }
            else {
                config = Gravar(instance);
            }

            return config;
        }

        public IEnumerable<ConfigAccera> ExibirPorGrupo(string grupos)
            => DataAccess.ExibirPorGrupo(grupos);

    }
}
