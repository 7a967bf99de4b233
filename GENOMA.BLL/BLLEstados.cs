/*
 * Static business rules for states: insert and update run Validar and throw its message when Item1
 * is false. Delete, listing and lookups call the static DAL.DALEstados directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.Modelos;

namespace GENOMA.BLL
{
    public static class BLLEstados
    {
        #region Variveis
        #endregion

        #region Métodos
        /// <summary>
        /// Unlike the other validators, Item1 here is true when the state is valid. Description, a
        /// non-zero code, a non-blank abbreviation and a country with a non-zero id are all
        /// required.
        /// </summary>
        static Tuple<bool, string> Validar(Estados estado)
        {
            string mensagem = string.Empty;
            if (estado.Descricao.Trim() == string.Empty) mensagem += "Descrição Estado#";
            if (estado.codEstado == 0) mensagem += "Código do Estado#";
            if (estado.idEstado.Trim() == string.Empty) mensagem += "Sigla#";
            // A state with no country object is treated the same as a country id of 0, so it
            // fails.
            if ((estado.Pais?.idPais ?? 0) == 0) mensagem += "País#";
            string[] msg = mensagem.Split('#');
            mensagem = string.Join(", ", msg) + ".";
            // The number of pieces minus one is the number of missing fields. With none missing,
            // the text is cleared, so Item1 becomes true.
            if (msg.Length - 1 > 1) mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (msg.Length - 1 == 1) mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else mensagem = string.Empty;
            return new Tuple<bool, string>(string.IsNullOrEmpty(mensagem), mensagem);
        }

        public static void Incluir(Estados estado)
        {
            Tuple<bool, string> valido = Validar(estado);
            if (!valido.Item1) throw new Exception(valido.Item2);
            DAL.DALEstados.Incluir(estado);
        }

        public static void Alterar(Estados estado)
        {
            Tuple<bool, string> valido = Validar(estado);
            if (!valido.Item1) throw new Exception(valido.Item2);
            DAL.DALEstados.Alterar(estado);
        }

        public static void Excluir(string idEstado) => DAL.DALEstados.Excluir(idEstado);

        public static List<Estados> ListarEstados(string idEstado = "", bool linhaSelecione = false, bool carregarCidades = false) => DAL.DALEstados.ListarEstados(idEstado, linhaSelecione, carregarCidades);

        /// <summary>
        /// Lists with the given abbreviation as the filter and the default flags, and returns the
        /// first match or null.
        /// </summary>
        public static Estados Exibir(string idEstado) => ListarEstados(idEstado).FirstOrDefault();

        /// <summary>
        /// Looks the state up by its numeric code rather than by its abbreviation.
        /// </summary>
        public static Estados Exibir(short codEstado) => DAL.DALEstados.Exibir(codEstado);

        #endregion
    }
}
