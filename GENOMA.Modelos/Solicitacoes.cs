using System;

namespace GENOMA.Modelos
{
    /// <summary>
    /// A user's request for a permission (table Solicitacoes), answered by a superior. Status:
    /// 'A' granted, 'U' used (see DALSolicitacoes).
    /// </summary>
    public class Solicitacoes
    {
        public long idSolicitacao { get; set; }
        public AcessoTipo Permissao { get; set; }
        public long idUsuario { get; set; }
        public string Usuario { get; set; }
        public string InfoUsuario { get; set; }
        public long idSuperior { get; set; }
        public string Superior { get; set; }
        public string InfoSuperior { get; set; }
        public string Status { get; set; }
        public DateTime DataSolicitacao { get; set; }
        public DateTime? DataRetorno { get; set; }
        public DateTime? DataUso { get; set; }
    }
}
