using Auxiliar;
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class MDFeSeguros
    {
        public int idMDFeSeg { get; set; }

        public long idMDFe { get; set; }

        public int RespSeg { get; set; }

        public string CNPJResp { get; set; }// CNPJ: Preenchimento obrigatório se responsável pelo seguro for igual a 2 (Responsável pela contrataçăo do servio de transporte)ou 3 (Transportadora que emite o MDF-e, nos casos em que o emitente do MDFe também for o responsável pelo seguro. Utilizar os modais Aéreo ou Aquaviário

        public string CNPJResp_SemFormatacao => CNPJResp.toSoLetrasNumeros();

        public string XSeg { get; set; }// Nome da Seguradora 

        public string CNPJXSeg { get; set; }// CNPJ da Seguradora 

        public string CNPJXSeg_SemFormatacao => CNPJXSeg.toSoLetrasNumeros();

        public string NApol { get; set; }// Número da Apólice de Seguro 


        public List<string> Averbacoes { get; set; }
    }
}
