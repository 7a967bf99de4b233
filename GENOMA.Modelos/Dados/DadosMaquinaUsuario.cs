using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A user's settings on one machine.
    /// </summary>
    public class DadosMaquinaUsuario
    {
        public long idPessoa { get; set; }
        public bool ExibirDadosTopo { get; set; }
        public bool ExibirDadosRodape { get; set; }
        public bool ExibirData { get; set; }
        public bool ExibirLembretes { get; set; }
        public bool ExibirPlanoFundo { get; set; }
        public System.Drawing.Image ImagemFundo { get; set; }
        public short Transparencia { get; set; }
        public string Email { get; set; }
        public string SMTPHost { get; set; }
        public int Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool SSL { get; set; }
        public bool EmailTemplate { get; set; }
        public short MenuEstilo { get; set; }
        public bool ExibirDetalhesRelatAtend { get; set; }
        public string NomeMaquina { get; set; }

        /// <summary>
        /// The user's session is on this machine: the name stored at login (cut to 30 characters)
        /// is this machine's name. An empty name means the user was logged out.
        /// </summary>
        public bool MesmaMaquina => !string.IsNullOrEmpty(NomeMaquina) && NomeMaquina == (Environment.MachineName.Length > 30 ? Environment.MachineName.Substring(0, 30) : Environment.MachineName);
    }
}
