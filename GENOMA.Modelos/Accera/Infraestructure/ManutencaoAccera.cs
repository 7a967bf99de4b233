/*
 * Serializable class with no members beyond a parameterless constructor.
 */
using System;

namespace GENOMA.Modelos.Accera.Infraestructure
{
    [Serializable]
    public class ManutencaoAccera
    {
        public ManutencaoAccera() { }
    }
}
