/*
 * Gathers NF-e helpers: validating and storing a number-range inutilization, choosing the state
 * code for the web-service lookup, and preparing the document folders. PrepararPastaXMLs resolves
 * the root folder, asking the user when needed, then creates the fixed subfolders and writes the
 * logo files. It then refreshes the NF-e and MDF-e schema folders from zips next to the
 * executable, writing them from embedded resources when absent. Each zip is extracted to a "_temp"
 * folder and compared through PastasSaoIguais and FilesAreEquals. The live folder is replaced only
 * on a difference, and the temp folder is deleted afterwards.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public class BLLNFe
    {
        #region Inutilizacao
        /// <summary>
        /// Holds the text built by the last Validar call. IncluirInutilizacao reads it right after
        /// validating, so both calls must happen in that order on the same instance.
        /// </summary>
        private string Mensagem { get; set; }

        /// <summary>
        /// Returns true when errors were found, not when the data is valid. Missing fields are
        /// collected as "Name#" tokens and turned into a comma list ending in a period, with a
        /// singular or plural suffix. Length and range rules are appended afterwards, each block
        /// separated by a blank line.
        /// </summary>
        private bool Validar(NFeInutilizacao inutil)
        {
            Mensagem = string.Empty;
            if (inutil.NumInicial <= 0) Mensagem += "Número inicial#";
            if (inutil.NumFinal <= 0) Mensagem += "Número Final#";
            if (inutil.Ano <= 0) Mensagem += "Ano#";
            if (inutil.Justificativa.Trim() == string.Empty) Mensagem += "Justificativa#";

            // Example: NumInicial 0 and Ano 0 give "Número inicial#Ano#", which splits into three
            // parts, the last one empty. The loop yields "Número inicial, Ano.", and Length - 1 =
            // 2 picks the plural sentence.
            string[] split = Mensagem.Split('#');
            Mensagem = string.Empty;

            foreach (string str in split)
            {
                if (Mensagem != string.Empty)
                {
                    if (str != string.Empty) Mensagem += ", " + str;
                    else Mensagem += ".";
                }
                else Mensagem = str;
            }

            // With no missing fields, the split yields one empty part, so Length - 1 is 0 and
            // Mensagem is reset to empty.
            if (split.Length - 1 > 1) Mensagem += "\nSão campos obrigatórios e não devem ficar em branco.";
            else if (split.Length - 1 == 1) Mensagem += "\nÉ um campo obrigatório e não deve ficar em branco.";
            else Mensagem = string.Empty;

            // This is checked apart from the blank check, so an empty justification reports both
            // the missing field and the 15 to 200 character rule.
            if (inutil.Justificativa.Length < 15 || inutil.Justificativa.Length > 200)
            {
                if (Mensagem != string.Empty) Mensagem += "\n\n";
                Mensagem += "Justificativa deve ter entre 15 e 200 caracteres.\n";
            }

            // Equal start and end numbers pass, which allows a range of a single number.
            if (inutil.NumInicial > inutil.NumFinal)
            {
                if (Mensagem != string.Empty) Mensagem += "\n\n";
                Mensagem += "O Número Inicial deve ser menor ou igual ao Número Final.\n";
            }

            // Appended only when some rule failed, so an empty Mensagem still means no errors.
            if (Mensagem != string.Empty) Mensagem += "\nVerifique e tente novamente.";

            return Mensagem != string.Empty;
        }

        /// <summary>
        /// When validation fails, this throws with the built message and nothing reaches DALNFe.
        /// </summary>
        public void IncluirInutilizacao(NFeInutilizacao inutil)
        {
            if (Validar(inutil)) throw new Exception(Mensagem);
            DALNFe nfe = new DALNFe();
            nfe.IncluirInutilizacao(inutil);
        }
        #endregion
        #region WebService
        /// <summary>
        /// For SVCAN and SVCRS emission, the state code is replaced by "CN" or "CR" before the
        /// lookup. Any other emission type uses UF unchanged, and tpAmb and Servico pass through as
        /// given.
        /// </summary>
        public string WebService(string UF, int tpAmb, string Servico, TipoEmissaoNFe tpEmit)
        {
            DALNFe nfe = new DALNFe();
            string ufCont = UF;
            switch (tpEmit)
            {
                case TipoEmissaoNFe.SVCAN: ufCont = "CN"; break;
                case TipoEmissaoNFe.SVCRS: ufCont = "CR"; break;
                default: ufCont = UF; break;
            }
            return nfe.WebService(ufCont, tpAmb, Servico);
        }
        #endregion

        #region XmlSources
        /// <summary>
        /// Returns the root folder path, or an empty string when no existing folder was chosen; the
        /// folder structure is built only after that check. It may throw ApplicationException when
        /// a schema zip cannot be written.
        /// </summary>
        public static string PrepararPastaXMLs(bool solicitarCaminho, System.Drawing.Image logoNFePadrao)
        {
            //Verifica se o caminho dos arquivos está se enderecado
            string localArquivos = Config.GetDFeFileDirectories.Principal;
            // The dialog opens when asked for, or when the stored root is empty or missing; the
            // chosen path is saved only when the dialog is confirmed.
            if (solicitarCaminho || string.IsNullOrEmpty(Config.GetDFeFileDirectories.Principal) || (!System.IO.Directory.Exists(Config.GetDFeFileDirectories.Principal)))
            {
                using (FolderBrowserDialog dialog = new FolderBrowserDialog())
                {
                    dialog.ShowNewFolderButton = true;
                    dialog.Description = "Selecione o local onde serão armazenados os arquivos dos DFe's:";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        localArquivos = dialog.SelectedPath;
                        Config.GetDFeFileDirectories.Principal = dialog.SelectedPath;
                    }
                }
            }

            //Se nao houver caminho destino, cancela a operacao
            if (string.IsNullOrEmpty(localArquivos) || (!System.IO.Directory.Exists(localArquivos))) return string.Empty;

            //Cria a estrutura de diretorios se ela nao existir
            if (!System.IO.Directory.Exists(localArquivos))
                System.IO.Directory.CreateDirectory(localArquivos);

            // All paths hang off the root: "Arquivos" with its subfolders, and two schema folders
            // beside it. PDF has its own MDFe and NFSe subfolders.
            string strPastaArquivos = System.IO.Path.Combine(localArquivos, "Arquivos");
            string strPastaSchemas = System.IO.Path.Combine(localArquivos, "SchemasNFe");
            string strPastaSchemasMDFe = System.IO.Path.Combine(localArquivos, "SchemasMDFe");
            string strPastaArquivosAssinados = System.IO.Path.Combine(strPastaArquivos, "Assinados");
            string strPastaArquivosClasseCCe = System.IO.Path.Combine(strPastaArquivos, "CCe");
            string strPastaArquivosRetornoServico = System.IO.Path.Combine(strPastaArquivos, "DownloadNFe");
            string strPastaArquivosGerados = System.IO.Path.Combine(strPastaArquivos, "Gerados");
            string strPastaArquivosPDF = System.IO.Path.Combine(strPastaArquivos, "PDF");
            string strPastaArquivosLogs = System.IO.Path.Combine(strPastaArquivos, "LogNFe");
            string strPastaArquivosLogsNFCe = System.IO.Path.Combine(strPastaArquivos, "LogNFCe");
            string strPastaArquivosLogsMDFe = System.IO.Path.Combine(strPastaArquivos, "LogMDFe");
            string strPastaArquivosLotes = System.IO.Path.Combine(strPastaArquivos, "Lotes");
            string strPastaArquivosProcNFe = System.IO.Path.Combine(strPastaArquivos, "procNFe");
            string strPastaArquivosProcNFCe = System.IO.Path.Combine(strPastaArquivos, "procNFCe");
            string strPastaArquivosProcMDFe = System.IO.Path.Combine(strPastaArquivos, "procMDFe");
            string strPastaArquivosTemp = System.IO.Path.Combine(strPastaArquivos, "tempNFe");
            string strPastaArquivosTempNFCe = System.IO.Path.Combine(strPastaArquivos, "tempNFCe");
            string strPastaArquivosTempMDFe = System.IO.Path.Combine(strPastaArquivos, "tempMDFe");
            string strPastaMdfeDACTE = System.IO.Path.Combine(strPastaArquivosPDF, "MDFe");
            string strPastaNfsDanfse = System.IO.Path.Combine(strPastaArquivosPDF, "NFSe");


            // Each folder is created only if missing, so repeat calls keep existing content.
            // Arquivos and PDF are created before their own subfolders.
            if (!System.IO.Directory.Exists(strPastaArquivos)) System.IO.Directory.CreateDirectory(strPastaArquivos);
            if (!System.IO.Directory.Exists(strPastaSchemas)) System.IO.Directory.CreateDirectory(strPastaSchemas);
            if (!System.IO.Directory.Exists(strPastaSchemasMDFe)) System.IO.Directory.CreateDirectory(strPastaSchemasMDFe);
            if (!System.IO.Directory.Exists(strPastaArquivosAssinados)) System.IO.Directory.CreateDirectory(strPastaArquivosAssinados);
            if (!System.IO.Directory.Exists(strPastaArquivosClasseCCe)) System.IO.Directory.CreateDirectory(strPastaArquivosClasseCCe);
            if (!System.IO.Directory.Exists(strPastaArquivosRetornoServico)) System.IO.Directory.CreateDirectory(strPastaArquivosRetornoServico);
            if (!System.IO.Directory.Exists(strPastaArquivosGerados)) System.IO.Directory.CreateDirectory(strPastaArquivosGerados);
            if (!System.IO.Directory.Exists(strPastaArquivosPDF)) System.IO.Directory.CreateDirectory(strPastaArquivosPDF);
            if (!System.IO.Directory.Exists(strPastaArquivosLogs)) System.IO.Directory.CreateDirectory(strPastaArquivosLogs);
            if (!System.IO.Directory.Exists(strPastaArquivosLogsNFCe)) System.IO.Directory.CreateDirectory(strPastaArquivosLogsNFCe);
            if (!System.IO.Directory.Exists(strPastaArquivosLogsMDFe)) System.IO.Directory.CreateDirectory(strPastaArquivosLogsMDFe);
            if (!System.IO.Directory.Exists(strPastaArquivosLotes)) System.IO.Directory.CreateDirectory(strPastaArquivosLotes);
            if (!System.IO.Directory.Exists(strPastaArquivosProcNFe)) System.IO.Directory.CreateDirectory(strPastaArquivosProcNFe);
            if (!System.IO.Directory.Exists(strPastaArquivosProcNFCe)) System.IO.Directory.CreateDirectory(strPastaArquivosProcNFCe);
            if (!System.IO.Directory.Exists(strPastaArquivosProcMDFe)) System.IO.Directory.CreateDirectory(strPastaArquivosProcMDFe);
            if (!System.IO.Directory.Exists(strPastaArquivosTemp)) System.IO.Directory.CreateDirectory(strPastaArquivosTemp);
            if (!System.IO.Directory.Exists(strPastaArquivosTempNFCe)) System.IO.Directory.CreateDirectory(strPastaArquivosTempNFCe);
            if (!System.IO.Directory.Exists(strPastaArquivosTempMDFe)) System.IO.Directory.CreateDirectory(strPastaArquivosTempMDFe);
            if (!System.IO.Directory.Exists(strPastaMdfeDACTE)) System.IO.Directory.CreateDirectory(strPastaMdfeDACTE);
            if (!System.IO.Directory.Exists(strPastaNfsDanfse)) System.IO.Directory.CreateDirectory(strPastaNfsDanfse);

            // The emitter's stored logo overwrites logo.jpg when present. Otherwise, the supplied
            // default is written only when logo.jpg already exists.
            string strCaminhoLogoNFe = System.IO.Path.Combine(strPastaArquivos, "logo.jpg");
            if (EmitentePadrao.LogoNFe != null) EmitentePadrao.LogoNFe.Save(strCaminhoLogoNFe, ImageFormat.Jpeg);
            else if (File.Exists(strCaminhoLogoNFe)) logoNFePadrao?.Save(strCaminhoLogoNFe, ImageFormat.Jpeg);

            // logoNFCe.jpg is written from the default only while it is absent, so an existing
            // file is kept. A null default skips the write.
            if (!File.Exists(System.IO.Path.Combine(strPastaArquivos, "logoNFCe.jpg"))) logoNFePadrao?.Save(System.IO.Path.Combine(strPastaArquivos, "logoNFCe.jpg"), ImageFormat.Jpeg);

            //Descompactar os schemas se ela existir
            ICSharpCode.SharpZipLib.Zip.FastZip fzfmScriptNovo = new ICSharpCode.SharpZipLib.Zip.FastZip();
            // The zips are looked up in the application start folder, not in the chosen root.
            string strArquivoSchemaEmpresa = System.IO.Path.Combine(Application.StartupPath, "schemas.zip");
            string strArquivoSchemaMDFeEmpresa = System.IO.Path.Combine(Application.StartupPath, "schemasmdfe.zip");

            // An absent zip is restored from the embedded resource and checked again, so a failed
            // write surfaces as ApplicationException rather than an extraction error.
            if (!System.IO.File.Exists(strArquivoSchemaEmpresa))
            {
                System.IO.File.WriteAllBytes(strArquivoSchemaEmpresa, GENOMA.BLL.Properties.Resources.schemas);

                if (!System.IO.File.Exists(strArquivoSchemaEmpresa))
                    throw new ApplicationException("Não foi possível localizar arquivo de schemas.");
            }

            if (!File.Exists(strArquivoSchemaMDFeEmpresa))
            {
                File.WriteAllBytes(strArquivoSchemaMDFeEmpresa, GENOMA.BLL.Properties.Resources.schemasmdfe);

                if (!File.Exists(strArquivoSchemaMDFeEmpresa))
                    throw new System.ApplicationException("Não foi possível localizar arquivo de schemas MDFe.");
            }

            // Extracting to a sibling "_temp" folder keeps the live schemas untouched until a
            // difference is confirmed.
            string strPastaSchemasExtraida = strPastaSchemas + "_temp";
            string strPastaSchemasMDFeExtraida = strPastaSchemasMDFe + "_temp";

            // The ".*" filter is a regular expression that matches every entry.
            fzfmScriptNovo.ExtractZip(strArquivoSchemaEmpresa, strPastaSchemasExtraida, ".*");
            fzfmScriptNovo.ExtractZip(strArquivoSchemaMDFeEmpresa, strPastaSchemasMDFeExtraida, ".*");

            // The folder is replaced only when contents differ, so unchanged schemas are not
            // rewritten on each call.
            if (!PastasSaoIguais(strPastaSchemas, strPastaSchemasExtraida))
            {
                //Deleta primeiro todos os arquivos pois se o schema antigo for com extensão MAIÚSCULA não irá subscrever o novo schema com extensão minúscula ou mixed
                string[] sPrimeiraPasta = System.IO.Directory.GetFiles(strPastaSchemas, "*.*", System.IO.SearchOption.AllDirectories);
                foreach (string sArquivo in sPrimeiraPasta)
                {
                    System.IO.FileInfo sArquivoInfo = new System.IO.FileInfo(sArquivo);
                    // Read-only flags are cleared first so that DeleteDirectory can remove those
                    // files.
                    if (sArquivoInfo.IsReadOnly) sArquivoInfo.IsReadOnly = false;
                }
                Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(strPastaSchemas, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);

                //Agora copia a pasta temporaria para a destino (schemas)
                Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(strPastaSchemasExtraida, strPastaSchemas);
            }

            if (!PastasSaoIguais(strPastaSchemasMDFe, strPastaSchemasMDFeExtraida))
            {
                string[] sPrimeiraPasta = System.IO.Directory.GetFiles(strPastaSchemasMDFe, "*.*", System.IO.SearchOption.AllDirectories);
                foreach (string sArquivo in sPrimeiraPasta)
                {
                    System.IO.FileInfo sArquivoInfo = new System.IO.FileInfo(sArquivo);
                    if (sArquivoInfo.IsReadOnly) sArquivoInfo.IsReadOnly = false;
                }
                Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(strPastaSchemasMDFe, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
                // Same delete-then-copy order as for the NF-e schemas, so old files whose names
                // differ only in case are removed before the copy.
                Microsoft.VisualBasic.FileIO.FileSystem.CopyDirectory(strPastaSchemasMDFeExtraida, strPastaSchemasMDFe);
            }

            // The temp folders are removed whether or not a copy took place.
            Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(strPastaSchemasExtraida, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);
            Microsoft.VisualBasic.FileIO.FileSystem.DeleteDirectory(strPastaSchemasMDFeExtraida, Microsoft.VisualBasic.FileIO.DeleteDirectoryOption.DeleteAllContents);

            return localArquivos;
        }

        /// <summary>
        /// Compara o conteúdo de duas pastas pelo nome do arquivo e tamanho do conteúdo
        /// </summary>
        /// <param name="primeiraPasta">Caminho da Primeira Pasta</param>
        /// <param name="segundaPasta">Caminho da Segunda Pasta</param>
        /// <returns><b>TRUE</b> se as pastas tem o mesmo conteúdo ou <b>FALSE</b> se não</returns>
        private static bool PastasSaoIguais(string primeiraPasta, string segundaPasta)
        {
            //Mesmo diretorio nao precisa comparar
            if (primeiraPasta.Equals(segundaPasta)) return true;

            // Only top-level files are listed, so the contents of subfolders take no part in the
            // comparison.
            string[] arquivosPrimeiraPasta = System.IO.Directory.GetFiles(primeiraPasta);
            string[] arquivosSegundaPasta = System.IO.Directory.GetFiles(segundaPasta);

            //Se a quantidade de arquivos forem diferentes, retorna FALSE
            if (arquivosPrimeiraPasta.Length != arquivosSegundaPasta.Length) return false;

            //Verifica se o nome dos arquivos são os mesmos, se nao for, retornar FALSE
            if (!arquivosPrimeiraPasta.Select(x => System.IO.Path.GetFileName(x)).SequenceEqual(arquivosSegundaPasta.Select(x => System.IO.Path.GetFileName(x))))
                return false;

            //Verifica se os arquivos têm o mesmo conteúdo, se pelo menos 1 arquivo for diferente, retorna FALSE
            foreach (string arquivoPrimeiraPasta in arquivosPrimeiraPasta)
            {
                // After the count and name checks, each name has a match, and every pair is then
                // compared block by block.
                string arquivoSegundaPastaIgualPrimeira = 
                    arquivosSegundaPasta.FirstOrDefault(x => (System.IO.Path.GetFileName(x)) == (System.IO.Path.GetFileName(arquivoPrimeiraPasta)));

                //Se nao for igual, retorna FALSE
                if (!FilesAreEquals(arquivoPrimeiraPasta, arquivoSegundaPastaIgualPrimeira)) return false;
            }

            //Tudo certo, as pastas devem ser iguais
            return true;
        }

        //Quanto de dados a ser lido de cada vez (lendo todo o arquivo deve dar problema de perfomance e memória)
        private const int BYTES_TO_READ = sizeof(Int64);

        /// <summary>
        /// Compares two files in 8-byte blocks (sizeof(Int64)) and stops at the first block that
        /// differs. Empty paths or different lengths return false. The same full path, ignoring
        /// case, returns true without reading.
        /// </summary>
        private static bool FilesAreEquals(string caminhoPrimeiro, string caminhoSegundo)
        {
            //Se o caminho de algum for vazio, retorna false, pois ele não existe
            if (String.IsNullOrEmpty(caminhoPrimeiro)) return false;
            if (String.IsNullOrEmpty(caminhoSegundo)) return false;

            System.IO.FileInfo arquivoPrimeiro = new System.IO.FileInfo(caminhoPrimeiro);
            System.IO.FileInfo arquivoSegundo = new System.IO.FileInfo(caminhoSegundo);

            //Se os dois arquivos são de tamanhos diferentes com certeza não são iguais
            if (arquivoPrimeiro.Length != arquivoSegundo.Length) return false;

            //Mesmo arquivo nao precisa comparar
            if (String.Equals(arquivoPrimeiro.FullName, arquivoSegundo.FullName, StringComparison.OrdinalIgnoreCase)) return true;

            // Example: a 20-byte file needs Ceiling(20 / 8) = 3 rounds, while a zero-length file
            // needs none and is reported equal.
            int iCiclos = (int)Math.Ceiling((double)arquivoPrimeiro.Length / BYTES_TO_READ);

            using (System.IO.FileStream streamPrimeiro = arquivoPrimeiro.OpenRead())
            {
                using (System.IO.FileStream streamSegundo = arquivoSegundo.OpenRead())
                {
                    byte[] arPrimeiro = new byte[BYTES_TO_READ];
                    byte[] arSegundo = new byte[BYTES_TO_READ];

                    // Each round reads the next block from both streams at the same offset and
                    // compares the two as one Int64 value.
                    for (int i = 0; i < iCiclos; i++)
                    {
                        streamPrimeiro.Read(arPrimeiro, 0, BYTES_TO_READ);
                        streamSegundo.Read(arSegundo, 0, BYTES_TO_READ);

                        //Se o valor convertido para Int64 for diferente, retorna FALSE sem precisar ler 
                        //o resto do arquivo, assim o Framework nao precisa jogar o resto do arquivo na memória
                        if (BitConverter.ToInt64(arPrimeiro, 0) != BitConverter.ToInt64(arSegundo, 0)) return false;
                    }
                }
            }

            //Comparou todo o arquivo e nao encontrou deferenças então retorna TRUE
            return true;
        }
        #endregion
    }
}
