/*
 * Carries an error body returned by the API and combines its filled-in fields into one readable
 * message for display.
 */
using System;
using System.Collections.Generic;

namespace SolsaLor.Classes.SicrediAPI {
    public class ErrorSicredi {
        public DateTime timestamp { get; set; }
        public string path { get; set; }
        public string error { get; set; }
        public int code { get; set; }
        public string message { get; set; }

        public string status { get; set; }
        public string mensagem { get; set; }
        public string descricao { get; set; }
        public string requestId { get; set; }

        /// <summary>
        /// Joins code, descricao, message and mensagem in that order, one per line, skipping a code
        /// of zero or below and any empty text; status, error and path are left out. For example,
        /// code 400 with only message "x" gives "Código: 400" and "x" on two lines, and an empty
        /// object gives an empty string.
        /// </summary>
        public string MensagemErro {
            get {
                List<string> Mensagem = new List<string>();
                if (this.code > 0)
                    Mensagem.Add($"Código: {this.code}");
                if (!string.IsNullOrEmpty(this.descricao))
                    Mensagem.Add(this.descricao);
                if (!string.IsNullOrEmpty(this.message))
                    Mensagem.Add(this.message);
                if (!string.IsNullOrEmpty(this.mensagem))
                    Mensagem.Add(this.mensagem);
                return string.Join("\r\n", Mensagem);
            }
        }
    }
}
