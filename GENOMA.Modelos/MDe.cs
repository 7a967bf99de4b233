/*
 * One event recorded against an NFe key, with a readable description derived from the numeric
 * Evento.
 */
using System;

namespace GENOMA.Modelos
{
    public class MDe
    {
        public long idMDe { get; set; }
				public string ChaveNFe { get; set; }
				public Int16 Sequencia { get; set; }
				public String Protocolo { get; set; }
				public String dhRegEvento { get; set; }
				public DateTime Emissao { get; set; }
				public Int32 Evento { get; set; }
				public string DescricaoEvento {
					get {
						// Only four codes have labels; any other Evento, including 0 when unset,
						// yields "Evento inválido".
						switch (this.Evento) {
							case 210200:
								return "Confirmacao da Operacao";
							case 210210:
								return("Ciencia da Operacao");
							case 210220:
								return "Desconhecimento da Operacao";
							case 210240:
								return "Operacao nao Realizada";
							default:
								return "Evento inválido";
						}
					}			
				}
				public string Justificativa { get; set;}
				public long idDFiscal { get; set; }

				public override string ToString() {
				    // Produces for example "210200 - Confirmacao da Operacao".
				    return string.Format("{0} - {1}", this.Evento, this.DescricaoEvento);
				}


    }
}
