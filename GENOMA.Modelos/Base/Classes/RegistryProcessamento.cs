/*
 * Registry model holding a processing status, an interval and the connection fields. The status is
 * stored as an int and read or written as an enum through StatusProcessamentoWrapper. The password
 * lives in PasswordEncriptado, and PasswordWrapper passes each read and write through
 * Auxiliar.Converter. Conexao packs these fields into a Conexoes or unpacks one into them.
 * Equality uses only Nome and DataBase.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Base.Classes
{
    public class RegistryProcessamento : ModelRegistryBase
    {
        [Display(Description = "StatusProcessamento")]
        public int StatusProcessamento { get; set; } = 1;
        public Enums.StatusProcessamento StatusProcessamentoWrapper
        {
            get
            {
                return (Enums.StatusProcessamento)StatusProcessamento;
            }
            set
            {
                StatusProcessamento = (int)value;
            }
        }

        [Display(Description = "IntervaloProcessamento")]
        public int IntervaloProcessamento { get; set; }
        [Display(Description = "Nome")]
        public string Nome { get; set; }
        [Display(Description = "Server")]
        public string Server { get; set; }
        [Display(Description = "DataBase")]
        public string DataBase { get; set; }
        [Display(Description = "User")]
        public string User { get; set; }
        [Display(Description = "Password")]
        public string PasswordEncriptado { get; set; }
        public string PasswordWrapper
        {
            get => Auxiliar.Converter.DeCripto(PasswordEncriptado);
            set => PasswordEncriptado = Auxiliar.Converter.EnCripto(value);
        }

        /// <summary>
        /// Each read builds a new Conexoes, so editing the returned object changes nothing here
        /// until it is assigned back.
        /// </summary>
        public Conexoes Conexao
        {
            get
            {
                return new Conexoes
                {
                    Nome = Nome,
                    DataBase = DataBase,
                    Password = PasswordWrapper,
                    Server = Server,
                    User = User
                };
            }
            set
            {
                Nome = value?.Nome;
                DataBase = value?.DataBase;
                // Assigning null clears all five fields, and the null password still goes through
                // the wrapper's converter.
                PasswordWrapper = value?.Password;
                Server = value?.Server;
                User = value?.User;
            }
        }

        /// <summary>
        /// Example: status 1 with interval 500 gives "1 - " plus the status description plus " |
        /// 500 Milissegundos".
        /// </summary>
        public override string ToString() => StatusProcessamento + " - " + StatusProcessamentoWrapper.GetDisplayDescription() + " | " + IntervaloProcessamento + " Milissegundos";
        public override bool Equals(object obj)
        {
            var other = (obj as RegistryProcessamento);
            // A null or non-RegistryProcessamento obj compares as null names, so it equals a
            // registry whose Nome and DataBase are both null.
            return Nome == other?.Nome && DataBase == other?.DataBase;
        }
        public override int GetHashCode() => 0;

    }
}
