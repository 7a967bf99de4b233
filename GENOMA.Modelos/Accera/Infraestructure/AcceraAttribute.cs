/*
 * Gives a property its column position. MyProperties and OrdenarAccera read Ordem to sort output
 * fields.
 */
using System;

namespace GENOMA.Modelos.Accera.Infraestructure
{
    public class AcceraAttribute : System.Attribute
    {
        public AcceraAttribute(int ordem)
        {
            this.Ordem = ordem;
        }

        public int Ordem { get; set; }
    }
}
