/*
 * The header record of an Accera table, tagged "H" and written as the first line of the table's
 * Content.
 */
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;
using GENOMA.Modelos.Base.Infraestructure.Types;

namespace GENOMA.Modelos.Accera.Base.Classes
{
    public class CabecalhoAccera : AcceraItensBase
    {
        public override string MINHA_TAG => "H";

        public string MyLine
        {
            get
            {
                // With no DataFinal, one date is printed (ExibicaoDataArquivo, or else
                // DataInicial), e.g. "H;C;D"; otherwise both dates are printed, "H;C;A;B".
                var datas = ((ZType)DataFinal == (ZType)null ? (ExibicaoDataArquivo ?? DataInicial).ToString() : $"{DataInicial}{';'}{DataFinal}");
                return $"{MINHA_TAG}{';'}{Cnpj}{';'}{datas}";
            }
        }
        public string Cnpj { get; set; }
        public DateTimeAccera DataInicial { get; set; }
        public DateTimeAccera DataFinal { get; set; }
        public DateTimeAccera ExibicaoDataArquivo { get; set; }

        public override string ToString() => $"CNPJ: {Cnpj:D14}";
    }
}
