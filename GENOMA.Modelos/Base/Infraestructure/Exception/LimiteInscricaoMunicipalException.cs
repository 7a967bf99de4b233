/*
 * Exception with no message or data of its own; its type alone signals the case.
 */
using Newtonsoft.Json;
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Exception
{
    public class LimiteInscricaoMunicipalException : System.Exception
    {
        public LimiteInscricaoMunicipalException()
        {
        }
    }
}
