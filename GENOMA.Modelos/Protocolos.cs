/*
 * A protocol record for a person and address under one emitente, with issue date, subject,
 * nullable receipt date and a file kept as a name plus raw bytes.
 */
using System;
using Auxiliar;

namespace GENOMA.Modelos
{
    public class Protocolos
    {
        public long idProtocolo { get; set; }
        public int idEmitente { get; set; }
        public long idPessoa { get; set; }
        public int idEndereco { get; set; }
        public DateTime Emissao { get; set;}
        public string Assunto { get; set; }
        public DateTime? DataRecebimento { get; set; }
        public string ArquivoNome { get; set; }
        public Byte[] Arquivo { get; set; }
    }
}
