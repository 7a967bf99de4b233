using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class AnexoArquivo
    {
        /// <summary>
        /// Override de Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Comparison is ordinal and case-sensitive on both name and extension. The id and
            // content are ignored.
            var param = obj as AnexoArquivo;
            // A non-null argument with a null NomeArquivo or ExtensaoArquivo throws.
            return param?.NomeArquivo.Equals(NomeArquivo) == true && param?.ExtensaoArquivo.Equals(ExtensaoArquivo) == true;                
        }

        //Override de GetHashCode
        public override int GetHashCode()
        {
            // Throws when either part is null. The sum wraps on overflow in the default unchecked
            // context.
            return NomeArquivo.GetHashCode() + ExtensaoArquivo.GetHashCode();
        }

        //Override de Tostring
        public override string ToString()
        {
            // No separator is added, so any dot must come from ExtensaoArquivo.
            return NomeArquivo + ExtensaoArquivo;
        }

        //idAnexoArquivo
        public int IdAnexoArquivo { get; set; }

        //idChamado
        public int IdChamado { get; set; }

        //Definição do caminho absoluto
        //Usado para o download do arquivo
        public string CaminhoCompletoArquivo { get; set; }

        //NomeArquivo
        [Required]
        public string NomeArquivo { get; set; }

        //ExtensaoArquivo
        [Required]
        public string ExtensaoArquivo { get; set; }

        //FileContent
        [Required]
        public string FileContent { get; set; }
    }
}
