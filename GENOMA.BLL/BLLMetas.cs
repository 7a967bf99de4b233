/*
 * Passes goal-related operations straight through to DALMetas for three record kinds. Indicators
 * are keyed by one id, indicator classes by indicator and class ids, and goals by goal and
 * indicator ids. Each method builds its own DALMetas and returns its result unchanged, so the
 * class keeps no state and calls may come in any order. No validation happens here; any checks or
 * errors come from the data layer.
 */
using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;

namespace GENOMA.BLL
{
    public class BLLMetas
    {
        #region MetasIndicadores
        /// <summary>
        /// Incluir and Alterar are overloaded by model type, so the static type of the argument
        /// decides which of the three record kinds is written.
        /// </summary>
        public void Incluir(MetasIndicadores indicador)
        {
            DALMetas metas = new DALMetas();
            metas.Incluir(indicador);
        }

        public void Alterar(MetasIndicadores indicador)
        {
            DALMetas metas = new DALMetas();
            metas.Alterar(indicador);
        }

        public void ExcluirMetasIndicadores(int idIndicador)
        {
            DALMetas metas = new DALMetas();
            metas.ExcluirMetasIndicadores(idIndicador);
        }

        public MetasIndicadores ExibirMetasIndicadores(int idIndicador)
        {
            DALMetas metas = new DALMetas();
            return metas.ExibirMetasIndicadores(idIndicador);
        }

        public List<MetasIndicadores> ListaIndicadores()
        {
            DALMetas metas = new DALMetas();
            return metas.ListaIndicadores();
        }

        /// <summary>
        /// exibirSelecione is forwarded as is, and this layer does not change the returned table.
        /// </summary>
        public DataTable RelatIndicadores(bool exibirSelecione)
        {
            DALMetas metas = new DALMetas();
            return metas.RelatIndicadores(exibirSelecione);
        }
        #endregion

        #region MetasIndicadoresClasse
        public void Incluir(MetasIndicadoresClasse indicadorClasse)
        {
            DALMetas metas = new DALMetas();
            metas.Incluir(indicadorClasse);
        }

        public void Alterar(MetasIndicadoresClasse indicadorClasse)
        {
            DALMetas metas = new DALMetas();
            metas.Alterar(indicadorClasse);
        }

        /// <summary>
        /// Both ids are needed because a class entry is identified by its indicator plus its class.
        /// </summary>
        public void ExcluirMetasIndicadoresClasse(int idIndicador, int idClasse)
        {
            DALMetas metas = new DALMetas();
            metas.ExcluirMetasIndicadoresClasse(idIndicador, idClasse);
        }

        public MetasIndicadoresClasse ExibirMetasIndicadoresClasse(int idIndicador, int idClasse)
        {
            DALMetas metas = new DALMetas();
            return metas.ExibirMetasIndicadoresClasse(idIndicador, idClasse);
        }

        /// <summary>
        /// Lists only the classes under the given indicator, unlike ListaIndicadores, which takes
        /// no filter.
        /// </summary>
        public List<MetasIndicadoresClasse> ListaIndicadoresClasse(int idIndicador)
        {
            DALMetas metas = new DALMetas();
            return metas.ListaIndicadoresClasse(idIndicador);
        }

        public DataTable RelatIndicadoresClasse(int idIndicador)
        {
            DALMetas metas = new DALMetas();
            return metas.RelatIndicadoresClasse(idIndicador);
        }
        #endregion

        #region Metas
        public void Incluir(Metas meta)
        {
            DALMetas metas = new DALMetas();
            metas.Incluir(meta);
        }

        public void Alterar(Metas meta)
        {
            DALMetas metas = new DALMetas();
            metas.Alterar(meta);
        }

        /// <summary>
        /// Here and in ExibirMetas, a goal is addressed by the pair of goal id and indicator id.
        /// </summary>
        public void ExcluirMetas(int idMeta, int idIndicador)
        {
            DALMetas metas = new DALMetas();
            metas.ExcluirMetas(idMeta, idIndicador);
        }

        public Metas ExibirMetas(int idMeta, int idIndicador)
        {
            DALMetas metas = new DALMetas();
            return metas.ExibirMetas(idMeta, idIndicador);
        }

        public List<Metas> ListaMetas()
        {
            DALMetas metas = new DALMetas();
            return metas.ListaMetas();
        }

        public DataTable RelatMetas()
        {
            DALMetas metas = new DALMetas();
            return metas.RelatMetas();
        }

        /// <summary>
        /// This overload of RelatMetas is limited to one month and year. The values are passed on
        /// unchecked, so any range check on mes lives in DALMetas.
        /// </summary>
        public DataTable RelatMetas(int mes, int ano)
        {
            DALMetas metas = new DALMetas();
            return metas.RelatMetas(mes, ano);
        }

        /// <summary>
        /// The period bounds go to DALMetas as given, and bounds in the wrong order are not caught
        /// here.
        /// </summary>
        public DataTable Painel(DateTime dataIni, DateTime dataFim)
        {
            DALMetas metas = new DALMetas();
            return metas.Painel(dataIni, dataFim);
        }

        public DataTable MetasReferencias()
        {
            DALMetas metas = new DALMetas();
            return metas.MetasReferencias();
        }
        #endregion
    }
}
