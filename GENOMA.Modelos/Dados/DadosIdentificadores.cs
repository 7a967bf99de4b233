/*
 * A plain row of the identifier strings of one sale, with no checks on any of them.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// The identifiers (vehicle, fleet...) of a sale.
    /// </summary>
    public class DadosIdentificadores
    {
        public string Identificador1 { get; set; }
        public string Identificador2 { get; set; }
        public string Identificador3 { get; set; }
        public string Identificador4 { get; set; }
        public string Identificador5 { get; set; }
        public string Frota { get; set; }
        public string Cor { get; set; }
        public string Renavam { get; set; }
        /// <summary>
        /// Chassi and Autorizacao have no matching constant in
        /// ListaTodosAtendimentos.ColunasVinculo, unlike the other eight properties.
        /// </summary>
        public string Chassi { get; set; }
        public string Autorizacao { get; set; }
    }
}
