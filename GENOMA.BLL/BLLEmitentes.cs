/*
 * Validates issuer data before it is inserted or updated through the DataAccess object that
 * BusinessBase provides. The other operations pass straight through to it. Validar first lists the
 * blank required fields in one sentence, then adds each length-limit failure. Incluir and Alterar
 * throw that text whenever it is not empty.
 */
using System;
using GENOMA.DAL;

namespace GENOMA.BLL
{
    public class BLLEmitentes : BLL.Base.Classes.BusinessBase<Modelos.Emitentes, DALEmitentes>
    {
        #region Variáveis
        /// <summary>
        /// Public, so callers can read the text built by the last Validar call; it is empty when
        /// that call found nothing.
        /// </summary>
        public string Mensagem { get; set; }
        #endregion

        #region Construtor 
        /// <summary>
        /// Passes the given connection to BusinessBase; the parameterless constructor below lets
        /// the base decide the connection.
        /// </summary>
        public BLLEmitentes(Modelos.Conexoes conexao) : base(conexao) { }
        public BLLEmitentes() : base() { }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns true when there are errors, not when the issuer is valid. It changes the object
        /// it is given, because a certificate name over 100 characters is cut down before any check
        /// runs.
        /// </summary>
        public bool Validar(Modelos.Emitentes emitente)
        {
            if (emitente.NomeCertificado.Length > 100)
                emitente.NomeCertificado = emitente.NomeCertificado.Substring(0, 100);
            Mensagem = string.Empty;
            if (emitente.RazaoSocial.Trim() == string.Empty) Mensagem += "Razão Social#";
            if (emitente.NomeFantasia.Trim() == string.Empty) Mensagem += "Nome Fantasia#";
            if (emitente.Logradouro.Trim() == string.Empty) Mensagem += "Logradouro#";
            if (emitente.Numero.Trim() == string.Empty) Mensagem += "Número#";
            if (emitente.Bairro.Trim() == string.Empty) Mensagem += "Bairro#";
            if (emitente.CEP.Trim() == string.Empty) Mensagem += "CEP#";
            if (emitente.Fone.Trim() == string.Empty) Mensagem += "Telefone#";
            // The state registration is required only when the issuer is not marked as exempt from
            // it.
            if ((!emitente.IEIsento) && (string.IsNullOrEmpty(emitente.IE.Trim()))) Mensagem += "Inscrição Estadual#";
            if (emitente.CNPJ.Trim() == string.Empty) Mensagem += "CNPJ#";
            // RegimeTributario is compared with an empty string without trimming, so a value of
            // only spaces passes this check.
            if (emitente.RegimeTributario.Equals("")) Mensagem += "Regime Tributário#";

            // Each missing field ends with '#', so the number of pieces minus one is the number of
            // missing fields. For "Razão Social#CEP#" the pieces are "Razão Social", "CEP" and a
            // final empty one, which gives a count of 2. The loop joins them into "Razão Social,
            // CEP.", and the final empty piece supplies the period.
            int countMensagem = Mensagem.Split('#').Length - 1;
            string[] listaMensagem = Mensagem.Split('#');
            Mensagem = string.Empty;
            foreach (string msg in listaMensagem)
            {
                if (Mensagem != string.Empty)
                {
                    if (msg != string.Empty)
                        Mensagem = Mensagem + ", " + msg;
                    else
                        Mensagem += ".";
                }
                else
                    Mensagem = msg;

            }
            // The sentence is plural for two or more missing fields and singular for one. With
            // none, the message is reset to empty.
            if (countMensagem > 1)
                Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (countMensagem == 1)
                Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else
                Mensagem = string.Empty;

            // Two newlines separate the required-field sentence from the length messages that
            // follow.
            if (Mensagem != string.Empty)
                Mensagem += "\n\n";

            if (emitente.RazaoSocial.Length > 100)
                Mensagem += "Razão Social deve ter no máximo 100 caracteres.\n";

            if (emitente.NomeFantasia.Length > 100)
                Mensagem += "Nome Fantasia deve ter no máximo 100 caracteres.\n";

            if (emitente.Apelido.Length > 25)
                Mensagem += "Apelido deve ter no máximo 25 caracteres.\n";
            if (emitente.Logradouro.Length > 100)
                Mensagem += "Logradouro deve ter no máximo 100 caracteres.\n";
            if (emitente.Numero.Length > 10)
                Mensagem += "Numero deve ter no máximo 10 caracteres.\n";
            if (emitente.Bairro.Length > 100)
                Mensagem += "Bairro deve ter no máximo 100 caracteres.\n";
            if (emitente.CEP.Length > 8)
                Mensagem += "CEP deve ter no máximo 8 caracteres.\n";
            if (emitente.Fone.Length > 25)
                Mensagem += "Telefone deve ter no máximo 25 caracteres.\n";
            if (emitente.IE.Length > 18)
                Mensagem += "Inscrição Estadual deve ter no máximo 18 caracteres.\n";
            if (emitente.InscMunicipal.Length > 18)
                Mensagem += "Inscrição Municipal deve ter no máximo 18 caracteres.\n";
            if (emitente.CNPJ.Length > 18)
                Mensagem += "CNPJ deve ter no máximo 18 caracteres.\n";
            if (emitente.CNAE.Length > 8)
                Mensagem += "CNAE deve ter no máximo 8 caracteres.\n";
            // The closing instruction is added only when at least one problem was found, so an
            // empty message still means the issuer is valid.
            if (Mensagem != string.Empty)
                Mensagem += "\nVerifique e tente novamente.";
            return Mensagem != string.Empty;
        }
        public void Incluir(Modelos.Emitentes emitentes)
        {
            if (Validar(emitentes))
                throw new Exception(Mensagem);
            DataAccess.Incluir(emitentes);
        }
        public void Alterar(Modelos.Emitentes emitentes)
        {
            if (Validar(emitentes))
                throw new Exception(Mensagem);
            DataAccess.Alterar(emitentes);
        }
        public Modelos.Emitentes EmitentePadrao() => DataAccess.EmitentePadrao();
        public string EmitenteCNPJ() => DataAccess.EmitenteCNPJ();
        public void ModificarModulo() => DataAccess.ModificarModulo();
        #endregion
    }
}
