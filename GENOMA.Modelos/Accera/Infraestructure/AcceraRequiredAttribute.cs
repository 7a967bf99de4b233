/*
 * Attribute that marks a property with a CampoObrigatorio flag, set through the constructor.
 */
using System;

namespace GENOMA.Modelos.Accera.Infraestructure
{
    public class AcceraRequiredAttribute : System.Attribute
    {
        public AcceraRequiredAttribute(bool campoObrigatorio)
        {
            this.CampoObrigatorio = campoObrigatorio;
        }

        public bool CampoObrigatorio { get; set; }
    }
}
