/*
 * Carries the vehicle fields that the plate lookup reply returns under basico.dados, filled by
 * Newtonsoft.Json through property-name matching. Placas.Buscar reads only a few of them: ano,
 * anoModelo, cor, marcamodelo, municipio, origem, uf, modelo, marca and logo. The rest are
 * deserialized and left unused here.
 */
using System.Collections.Generic;

namespace ConsultaPlaca
{
    public class Dados
    {
        public string marcamodelo { get; set; }
        public string mensagemRetorno { get; set; }
        public string final_chassi { get; set; }
        public string modelo { get; set; }
        public string marca { get; set; }
        public string cor { get; set; }
        /// <summary>
        /// Buscar treats an empty value here as a plate that was not found, and otherwise parses it
        /// as the vehicle year.
        /// </summary>
        public string ano { get; set; }
        public string anoModelo { get; set; }
        public string municipio { get; set; }
        public string uf { get; set; }
        public string origem { get; set; }
        public string placa_modelo_novo { get; set; }
        public string placa_modelo_antigo { get; set; }
        public string especie { get; set; }
        public string tipo { get; set; }
        public string combustivel { get; set; }

        public string data { get; set; }

        public bool atualizado { get; set; }

        public string motor { get; set; }

        public string cmc { get; set; }
        public string cmt { get; set; }
        public string cilindradas { get; set; }
        public string lotacao { get; set; }
        public string qtdEixos { get; set; }
        public string pbt { get; set; }
        public string potencia { get; set; }
        public string tipoVeiculo { get; set; }
        public string procedencia { get; set; }
        public string tipoCarroceria { get; set; }
        public string segmento { get; set; }
        public string sub_segmento { get; set; }
        public List<string> modelo_lista { get; set; }
        /// <summary>
        /// Typed as object, so each entry is whatever JSON shape the reply holds.
        /// </summary>
        public List<object> marca_alternativa { get; set; }
        /// <summary>
        /// Image URL that Buscar downloads and shrinks into the brand logo.
        /// </summary>
        public string logo { get; set; }
    }
}
