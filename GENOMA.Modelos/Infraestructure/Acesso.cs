/*
 * Provides folder names, derived paths, and process and service names as static members. The
 * derived paths are built by joining constants with backslashes under the machine-wide common
 * documents folder: first the system folder, then its application and generated-files subfolders.
 * Changing a NOME_ constant therefore moves every path built from it. The output folder in
 * PASTA_DA_RENVALIA_ACCERA is a fixed absolute path and is not derived from the others.
 */
using System;
using System.Windows.Forms;

namespace GENOMA.Modelos.Infraestructure {
    /// <summary>
    /// Folder, process and service names for the web sender upload tool and the Renvalia export
    /// folder.
    /// </summary>
    public static class Acesso {
        public const string NOME_PASTA_WEBSENDER = @"WebSender";
        public const string PROCESS_ACCERA_NAME = "BriviliaWebSender";

        /// <summary>
        /// Recomputed on each read. For example, it yields the common documents path followed by
        /// "\WebSender".
        /// </summary>
        public static string PASTA_DO_SISTEMA_ACCERA => Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + "\\" + NOME_PASTA_WEBSENDER;

        public const string NOME_PASTA_RENVALIA_ACCERA = @"Renvalia";

        public static string PASTA_APPLICATION_ACCERA => PASTA_DO_SISTEMA_ACCERA + @"\" + NOME_PASTA_INSTALACAO_DO_SISTEMA;

        public const string NOME_PASTA_GERADO_ACCERA = @"Gerado";

        /// <summary>
        /// Sibling of the application folder, at the common documents path plus
        /// "\WebSender\Gerado".
        /// </summary>
        public static string PASTA_DE_ARQUIVOS_GERADOS_MANUAIS_ACCERA => PASTA_DO_SISTEMA_ACCERA + @"\" + NOME_PASTA_GERADO_ACCERA;

        public const string NOME_PASTA_INSTALACAO_DO_SISTEMA = @"Application";

        /// <summary>
        /// @"C:\RenvaLiaClient\documents\out"
        /// </summary>
        public static string PASTA_DA_RENVALIA_ACCERA => @"C:\RenvaLiaClient\documents\out";

        public static int ZERO_BYTES = 0;

        /// <summary>
        /// A static field, so it is evaluated once at type initialization, unlike the =&gt;
        /// properties. It ends with the application folder, a backslash, the process name and
        /// ".exe".
        /// </summary>
        public static string CAMINHO_EXECUTAVEL_WEB_SENDER = PASTA_APPLICATION_ACCERA + "\\" + PROCESS_ACCERA_NAME + ".exe";

        public static int HORA_UPLOAD_ACCERA = 20;

        public const string CLOUD_SERVICE_NAME = "GenomaCloudService";
        public const string LEITOR_ARQUIVOS_SERVICE_NAME = "ServicoLeitorArquivos";
        public const string ACCERA_UPLOADER_SERVICE_NAME = "BriviliaWebSenderService";

        public const double DIAS_PARA_APAGAR_ARQUIVOS_DE_LEITURA = 0;
        public const string NOME_PASTA_ARQUIVOS_JA_LIDOS = "JaLido";
    }
}
