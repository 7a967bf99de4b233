/*
 * Pairs one AcessoTipo with one AcessoGrupos; both references stay null until they are assigned.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class AcessoPorGrupo
    {
        public AcessoTipo Acesso { get; set; }

        public AcessoGrupos Grupo { get; set; }

    }
}
