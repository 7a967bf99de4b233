/*
 * Builds an outgoing email for one or more service records. The sender configuration is taken from
 * the current user's profile, or from the default emitter when the profile has none. The subject
 * and recipient depend on how many records and distinct people are involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public class BLLEmailAtendimento
    {
        public Emails ObterEmail(EmailAtendimento emailAtendimento)
        {
            if (emailAtendimento == null)
                throw new ArgumentNullException(nameof(emailAtendimento));

            // The user's profile email takes precedence over the default emitter's. When neither
            // is set, the method throws before any field is assigned.
            var email = UsuarioAtual.Perfil.MeuEmail ?? EmitentePadrao.MeuEmail;
            if (email == null)
                throw new ApplicationException(
                    "Email não configurado no perfil de usuário ou emitente do sistema.");

            // Sets the subject suffix: more than one record gives "S", making "ATENDIMENTOS". One
            // record gives " 123", making "ATENDIMENTO 123". A null list gives a lone space.
            var numeroAtendimento = emailAtendimento.Atendimentos?.Count() > 1
                    ? "S" : $" {emailAtendimento?.Atendimentos?.FirstOrDefault()?.idAtendimento}";

            var pessoasDest = emailAtendimento.Atendimentos?
                    .Select(x => x.Pessoa).Distinct(Pessoas.Comparer)
                    .ToList();

            email.CorpoEmail = emailAtendimento.CorpoEmail;
            email.Anexos = emailAtendimento.Anexos;
            email.Assunto = $"ATENDIMENTO{numeroAtendimento} - {emailAtendimento.Emitente?.NomeFantasia}".ToUpper();

            // With more than one distinct person, under Pessoas.Comparer, Destinatarios is null.
            // Otherwise it holds the single person's email, or a null entry when there is none.
            email.Destinatarios = (pessoasDest?.Count > 1) ? null
                : new Destinatario { Emails = new[] { pessoasDest?.FirstOrDefault()?.Email } };

            return email;
        }
    }
}
