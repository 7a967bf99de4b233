/*
 * Describes a vehicle with plate, state, body and wheel types, tare, RENAVAM and trailer flag,
 * plus owner details, capacities and timestamps. ToString shows the plate.
 */
using System;

namespace GENOMA.Modelos
{
    public class VeiculosMDFe
    {
        public int idVeiculo { get; set; }
        public long idPessoa { get; set; }
        public string NomePessoa { get; set; }
        public bool Reboque { get; set; }
        public string Placa { get; set; }
        public Estados UF { get; set; }
        public short TipoCarroceria { get; set; }
        public short TipoRodado { get; set; }
        public decimal Tara { get; set; }
        public string RENAVAM { get; set; }
        public bool xNaoProprio { get; set; }
        //Cargas-----
        public string CPFCNPJ { get; set; }
        public int RNTRC { get; set; }
        public string Nome { get; set; }
        public string IE { get; set; }
        public Estados IEUF { get; set; }
        public short tpProp { get; set; }
        public decimal CapacidadeKG { get; set; }
        public decimal CapacidadeM3 { get; set; }
        //---
        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }

        //-----------------------
        public override string ToString()
        {
            // Lists and combo boxes that call ToString display the plate; a null Placa makes this
            // return null.
            return Placa;
        }
    }
}
