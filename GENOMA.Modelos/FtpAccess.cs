using System.Net;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace GENOMA.Modelos
{
    /// <summary>
	/// Seta as propriedades necessárias para usar a classe que manipula arquivos no servidor ftp.
	/// </summary>
	public class FtpAccess {

		public FtpAccess()
        {

		}

		// armazena credenciais do usuário no servidor
        public ICredentials NetworkCredential { get; set; }

        // armazena endereço de FTP; pode ser ftp.exemplo.com ou 127.0.0.1 se o servidor
        // FTP estiver rodando na sua estação local ou o nome da máquina
        // seguido de um diretório abaixo da home desse usuário 
        // nesse caso exigira que ele usa um login/senha válido
        // em casa ser assim, só endereço será diferente.
		// exemplo: meu_pc/Informatica/Chamados/Anexos/00001/
        public string CaminhoCompletoFTP { get; set; }

		/// <summary>
		/// Nome do arquivo a ser transferido para o servidor
		/// </summary>
        public string NomeArquivoFTP { get; set; }

        /// <summary>
        /// Retorna o caminho, incluindo nome do arquivo completo no ftp
        /// </summary>
        public string NomeArquivoCompletoFTP
        {
            // The "/" is always added, so a path already ending in "/" gives "//" before the name.
            // A null path gives "/" plus the name.
            get { return CaminhoCompletoFTP + "/" + NomeArquivoFTP; }
        }

        public string CaminhoCompletoArquivo { get; set; }

        public string NomeArquivo { get; set; }

        /// <summary>
        /// Nome do arquivo que será salvo no Servidor FTP e para mapeamento do arquivo na estação
        /// </summary>
        public string NomeArquivoCompleto
        {
            // Path.Combine throws on a null part, so CaminhoCompletoArquivo and NomeArquivo must
            // both be set before this is read.
            get { return Path.Combine(CaminhoCompletoArquivo, NomeArquivo) ?? ""; }
            set
            {
                // Splits a full path back into its parts. For example, "C:\Anexos\a.txt" gives
                // "C:\Anexos" and "a.txt". A root path gives a null directory.
                CaminhoCompletoArquivo = Path.GetDirectoryName(value);
                // Assigning this setter replaces both CaminhoCompletoArquivo and NomeArquivo at
                // once.
                NomeArquivo = Path.GetFileName(value);
            }
        }

        /// <summary>
        /// Tipo de encoding do dados tranferidos 
        /// padrão UTF8
        /// </summary>
        public Encoding Encoding { get; set; } = Encoding.UTF8;

        /// <summary>
        /// Mode arquvivo vazio da chamar o delete automático do servidor FTP
        /// </summary>
        public bool PermitirArquivoVazio { get; set; } = false;

        /// <summary>
        /// Habilita o dele automático do servidor FTP
        /// </summary>
        public bool PermitirDeletar { get; set; } = false;
	}
}
