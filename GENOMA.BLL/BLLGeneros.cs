using GENOMA.DAL;
using GENOMA.Modelos;
using System;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Item genres (Generos); every call hands on to a fresh DALGeneros, Incluir and Alterar once
    /// the description is given.
    /// </summary>
    public class BLLGeneros
    {
        /// <summary>The description is required, as in BLLItensMarca and BLLDepartamentos.</summary>
        private static void Validar(Generos genero)
        {
            if (string.IsNullOrWhiteSpace(genero.Descricao))
                throw new Exception("Descrição é um campo obrigatório, e não deve ficar em branco.\n");
        }

        public void Incluir(Generos genero) { Validar(genero); new DALGeneros().Incluir(genero); }

        public void Alterar(Generos genero) { Validar(genero); new DALGeneros().Alterar(genero); }

        public void Excluir(long idGenero) => new DALGeneros().Excluir(idGenero);

        /// <summary>
        /// idGenero and Descricao of every genre; without the argument the genre 1 ("not informed")
        /// is left out, as the DAL does for false.
        /// </summary>
        public DataTable Relatorio(bool exibir_linha_genero_nao_informado = false) => new DALGeneros().Relatorio(exibir_linha_genero_nao_informado);

        public Generos Exibir(long idGenero) => new DALGeneros().Exibir(idGenero);
    }
}
