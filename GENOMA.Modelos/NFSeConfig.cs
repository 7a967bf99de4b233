/*
 * Holds one emitter's NFS-e settings and inherits ModelBase. The special tax regime is stored as a
 * plain int. A wrapper property converts that int to and from the RegimeEspecialTributacao enum
 * through the member's short display name, and a text property derives its display description
 * from the wrapper.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;

namespace GENOMA.Modelos
{
    public class NFSeConfig : ModelBase
    {
        public int idEmitente { get; set; }

        public bool Homologacao { get; set; }

        public string RPS_Serie { get; set; }

        public int RPS_NumIni { get; set; }

        public int RPS_Lote { get; set; }

        public string Prefeitura_Login { get; set; }

        public string Prefeitura_Senha { get; set; }

        public bool EnviaEmail { get; set; }

        public int RegimeTributario { get; set; }

        public int RegimeTributarioEspecial { get; set; }

        public string RegimeTributarioEspecialExtenso 
        { 
            // Read-only and recalculated on every access by going through the wrapper, so it
            // follows any change to RegimeTributarioEspecial.
            get => EnumExtension.GetDisplayDescription(this.RegimeTributarioEspecialWrapper);
        }

        public Enums.RegimeEspecialTributacao RegimeTributarioEspecialWrapper
        { 
            get => EnumExtension.GetEnumByShortName<RegimeEspecialTributacao>(this.RegimeTributarioEspecial);
            // The setter parses the enum member's short name as an int, so every member assigned
            // here needs a numeric short name. Otherwise int.Parse throws FormatException.
            set => this.RegimeTributarioEspecial = int.Parse(value.GetDisplayShortName());
        }

        public TiposWebServiceFake TiposWebServiceFake { get; set; }
        
        public bool IncentivoCultural { get; set; }
        
        public bool IncentivoFiscal { get; set; }
    }
}
