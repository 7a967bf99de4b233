/*
 * User profile model holding screen display preferences, a background image and personal SMTP
 * settings, from which two computed properties build ready-to-use objects. ImagemExibir runs
 * ImagemFundo through ImageTransparency with the Transparencia percentage on every read. MeuEmail
 * assembles an Emails sender from the SMTP fields only when Email is filled.
 */
using Auxiliar;
using GENOMA.Modelos.Base.Classes;
using System.Drawing;

namespace GENOMA.Modelos
{
    /// <summary>
    /// User profile with display preferences and personal SMTP settings.
    /// </summary>
    public class PerfilUsuario : ModelBase
    {
        public long idPessoa { get; set; }
        public bool ExibirDadosTopo { get; set; }
        public bool ExibirDadosRodape { get; set; }
        public bool ExibirData { get; set; }
        public bool ExibirLembretes { get; set; }
        public bool ExibirPlanoFundo { get; set; }
        public Bitmap ImagemFundo { get; set; }
        /// <summary>
        /// Read by ImagemExibir as a percentage and divided by 100 to give an opacity.
        /// </summary>
        public short Transparencia { get; set; }
        /// <summary>
        /// Returns the background image with opacity Transparencia/100, e.g. 40 gives 0.4; null
        /// when no image is set.
        /// </summary>
        public System.Drawing.Bitmap ImagemExibir
        {
            get
            {
                if (ImagemFundo != null)
                {
                    var r = ImagemFundo;
                    // Dividing by 100.0f keeps the fraction; integer division would turn 40/100
                    // into 0.
                    r = ImageTransparency.ChangeOpacity(r, Transparencia / 100.0f);
                    return r;
                }
                else
                    return null;
            }
        }
        public string Email { get; set; }
        public string SMTPHost { get; set; }
        public int Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool SSL { get; set; }
        public bool EmailTemplate { get; set; }
        public short MenuEstilo { get; set; }
        public bool ExibirDetalhesRelatAtend { get; set; }

        /// <summary>
        /// Builds sender settings only when Email has non-blank text, otherwise null.
        /// </summary>
        public Emails MeuEmail
        {
            get
            {
                Emails r;
                // An Email of only spaces also yields null, so callers must handle a missing
                // sender. The other fields use ?.Trim(), so a null host, user or password stays
                // null instead of throwing.
                if (!string.IsNullOrWhiteSpace(Email))
                    r = new Emails()
                    {
                        Remetente = Email.Trim(),
                        SmtpHost = SMTPHost?.Trim(),
                        Porta = Porta,
                        Usuario = this.Usuario?.Trim(),
                        Senha = Senha?.Trim(),
                        HabilitarSSL = SSL
                    };
                else
                    r = null;
                return r;
            }
        }
    }
}
