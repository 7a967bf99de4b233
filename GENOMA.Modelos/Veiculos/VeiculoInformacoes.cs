/*
 * Aggregates a vehicle's identity, model, extra registration details and last service visit. The
 * nested objects are separate references that may be null. Several values, such as Placa, Renavam,
 * Chassi, Municipio and UF, also exist in VeiculoExtras, and nothing here synchronizes the two
 * copies.
 */
using System;

namespace GENOMA.Modelos.Veiculos {
    public class VeiculoInformacoes {

        #region CAMPOS

        public String Placa { get; set; }
        /// <summary>
        /// ToString relies on this reference to print the brand and model.
        /// </summary>
        public GENOMA.Modelos.Veiculos.VeiculoModelos Modelo { get; set; }
        public GENOMA.Modelos.Veiculos.VeiculoExtras Extra { get; set; }
        public GENOMA.Modelos.Veiculos.VeiculoUltimoAtendimento UltimoAtendimento { get; set; }
        /// <summary>
        /// Value types default to 0 when unset, so an unknown year reads as 0.
        /// </summary>
        public Int32 Ano { get; set; }
        public Int32 AnoModelo { get; set; }
        public String Submodelo { get; set; }
        public String Versao { get; set; }
        public String Renavam { get; set; }
        public String Frota { get; set; }
        public String Chassi { get; set; }
        public String CodigoSituacao { get; set; }
        public String Cor { get; set; }
        public String MarcaModelo { get; set; }
        public String MensagemRetorno { get; set; }
        public String Municipio { get; set; }
        public String Origem { get; set; }
        public String Situacao { get; set; }
        public String UF { get; set; }
        public Boolean GravadoBD { get; set; }

        public DateTime Cadastro { get; set; }
        public DateTime Atualizacao { get; set; }

        #endregion

        #region SOBREPOSIÇÕES

        /// <summary>
        /// For example, with Placa "ABC1234" and a Modelo whose Marca is "X" and Descricao is "Y",
        /// this gives "ABC1234 - X Y". A null Modelo gives "ABC1234 - ".
        /// </summary>
        public override String ToString() { return string.Format("{0} - {1}", this.Placa, this.Modelo); }

        #endregion
    }
}
