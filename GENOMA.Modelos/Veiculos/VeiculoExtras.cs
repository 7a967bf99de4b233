/*
 * Holds extra vehicle registration details, all as plain strings, so no value is parsed or
 * validated here. Each property carries a DisplayName attribute. Components that read properties
 * through TypeDescriptor, such as PropertyGrid or grid column generation, show that Portuguese
 * label instead of the property name. ToString returns Placa, so a list showing these objects
 * displays the plate.
 */
using System;
using System.ComponentModel;

namespace GENOMA.Modelos.Veiculos {
    public class VeiculoExtras {

        #region CAMPOS

        /// <summary>
        /// Editing a label changes only what is displayed. The property name used in code and
        /// bindings stays the same.
        /// </summary>
        [DisplayName("Caixa/Câmbio")]
        public String CaixaCambio { get; set; }

        [DisplayName("Capacidade Máxima de Tração")]
        public String CapMaximaTracao { get; set; }

        [DisplayName("Carroceria")]
        public String Carroceria { get; set; }

        [DisplayName("Chassi")]
        public String Chassi { get; set; }

        [DisplayName("Cilindradas")]
        public String Cilindradas { get; set; }

        [DisplayName("Combustível")]
        public String Combustivel { get; set; }

        [DisplayName("DI")]
        public String DI { get; set; }

        [DisplayName("Eixo Traseiro (Diferencial)")]
        public String EixoTraseiroDif { get; set; }

        /// <summary>
        /// Although it holds a count, it is a string, so numeric use needs parsing and must handle
        /// empty or non-numeric text.
        /// </summary>
        [DisplayName("Número de Eixos")]
        public String Eixos { get; set; }

        [DisplayName("Espécie")]
        public String Especie { get; set; }

        [DisplayName("Grupo")]
        public String Grupo { get; set; }

        [DisplayName("Detalhe do Modelo")]
        public String ModeloDetalhe { get; set; }

        [DisplayName("Município")]
        public String Municipio { get; set; }

        [DisplayName("Nacionalidade")]
        public String Nacionalidade { get; set; }

        [DisplayName("Peso Bruto Total")]
        public String PesoBrutoTotal { get; set; }

        [DisplayName("Placa")]
        public String Placa { get; set; }

        /// <summary>
        /// Kept separate from Placa and PlacaModeloNovo. Nothing here keeps the three plate fields
        /// consistent.
        /// </summary>
        [DisplayName("Placa (Modelo Antigo)")]
        public String PlacaModeloAntigo { get; set; }

        [DisplayName("Placa (Modelo Novo)")]
        public String PlacaModeloNovo { get; set; }

        /// <summary>
        /// A string like Eixos, so any arithmetic on it must parse it first.
        /// </summary>
        [DisplayName("Quantidade de Passageiros")]
        public String QuantidadePassageiro { get; set; }

        [DisplayName("RENAVAM")]
        public String Renavam { get; set; }

        /// <summary>
        /// Restrictions use four fixed slots rather than a collection, so a fifth restriction has
        /// nowhere to go.
        /// </summary>
        [DisplayName("Restrição 1")]
        public String Restricao_1 { get; set; }

        [DisplayName("Restrição 2")]
        public String Restricao_2 { get; set; }

        [DisplayName("Restrição 3")]
        public String Restricao_3 { get; set; }

        [DisplayName("Restrição 4")]
        public String Restricao_4 { get; set; }

        [DisplayName("S. Especie")]
        public String SEspecie { get; set; }

        [DisplayName("Segmento")]
        public String Segmento { get; set; }

        [DisplayName("Situação do Chassi")]
        public String SituacaoChassi { get; set; }

        [DisplayName("Situação do Veículo")]
        public String SituacaoVeiculo { get; set; }

        [DisplayName("Subsegmento")]
        public String SubSegmento { get; set; }

        [DisplayName("Terceiro Eixo")]
        public String TerceiroEixo { get; set; }

        [DisplayName("Tipo de Carroceria")]
        public String TipoCarroceria { get; set; }

        [DisplayName("Tipo de Doc. Faturado")]
        public String TipoDocFaturado { get; set; }

        [DisplayName("Tipo de Doc. Importadora")]
        public String TipoDocImportadora { get; set; }

        [DisplayName("Tipo de Doc. Proprietário")]
        public String TipoDocProp { get; set; }

        [DisplayName("Tipo de Montagem")]
        public String TipoMontagem { get; set; }

        [DisplayName("Tipo de Veículo")]
        public String TipoVeiculo { get; set; }

        /// <summary>
        /// UF, UFFaturado and UFPlaca are independent fields that may differ.
        /// </summary>
        [DisplayName("UF")]
        public String UF { get; set; }

        [DisplayName("UF (Faturado)")]
        public String UFFaturado { get; set; }

        [DisplayName("UF (Placa)")]
        public String UFPlaca { get; set; }

        #endregion

        #region SOBREPOSIÇÕES

        /// <summary>
        /// Returns null when Placa was never set.
        /// </summary>
        public override String ToString() { return this.Placa; }

        #endregion
    }
}
