using GENOMA.DAL;
using GENOMA.Modelos;
using System.Data;

namespace GENOMA.BLL
{
    /// <summary>
    /// Item genres (Generos); every call hands on to a fresh DALGeneros.
    /// </summary>
    public class BLLGeneros
    {
        public void Incluir(Generos genero) => new DALGeneros().Incluir(genero);

        public void Alterar(Generos genero) => new DALGeneros().Alterar(genero);

        public void Excluir(long idGenero) => new DALGeneros().Excluir(idGenero);

        /// <summary>
        /// idGenero and Descricao of every genre; without the argument the genre 1 ("not informed")
        /// is left out, as the DAL does for false.
        /// </summary>
        public DataTable Relatorio(bool exibir_linha_genero_nao_informado = false) => new DALGeneros().Relatorio(exibir_linha_genero_nao_informado);

        public Generos Exibir(long idGenero) => new DALGeneros().Exibir(idGenero);
    }
}
