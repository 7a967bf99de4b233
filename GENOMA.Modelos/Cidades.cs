/*
 * City model with an id, a municipal code type, a name and a linked state.
 */
using GENOMA.Modelos.Base.Infraestructure.Types;

namespace GENOMA.Modelos
{
    public class Cidades
    {
        public int idCidade { get; set; }
        public TypeCodigoMunicipio codCidade { get; set; }
        public string Descricao { get; set; }
        public Estados Estado { get; set; }
        /// <summary>
        /// Gives Descricao, a slash and the state's id; with no Estado the text ends in a bare
        /// slash.
        /// </summary>
        public override string ToString() => Descricao + "/" + Estado?.idEstado;
    }
}
