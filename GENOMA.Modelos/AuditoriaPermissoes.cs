/*
 * Plain record with no logic: idEmitente, user and master person ids, a Chave string, a timestamp
 * and the machine name.
 */
using System;
namespace GENOMA.Modelos
{
    public class AuditoriaPermissoes
    {
        public int idEmitente { get; set; }
        public long idAuditoriaPermissao { get; set; }
        public long idPessoaUser { get; set; }
        public long idPessoaMaster { get; set; }
        public string Chave { get; set; }
        public DateTime DataHora { get; set; }
        public string Maquina { get; set; }
    }
}
