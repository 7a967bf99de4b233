using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GENOMA.Suporte;

namespace Suporte
{
    public static class TypeFileExtension
    {
        /// <summary>
        /// Shared by all SaveAs calls, including the recursive ones; a child call sets it so the
        /// parent call can stop too.
        /// </summary>
        private static bool salvamentoInterrompido;

        public static void SaveAs(this IEnumerable<TypeFile> arquivosParaSalvar,string path)
        {
            // Each call, recursive ones included, clears the flag first, so the check after the
            // recursive call below sees only that call's outcome.
            salvamentoInterrompido = false;
            // A null or empty list ends the call, which also ends the recursion at leaf nodes
            // whose SubArquivos is null.
            if (!arquivosParaSalvar?.Any() ?? true)
                return;

            foreach (var arq in arquivosParaSalvar.Reverse())
            {
                var nomeCompletoParaSalvar = Path.Combine(path, Path.GetFileName(arq.NomeArquivo));
                if (File.Exists(nomeCompletoParaSalvar))
                {
                    // When the target is the source file itself, the whole call returns, so the
                    // remaining items of this list are not visited.
                    if (nomeCompletoParaSalvar.Equals(arq.NomeArquivoCompleto))
                        return;

                    if (Win32Processes.AbertoEmOutroProcesso(nomeCompletoParaSalvar))
                    {
                        MessageBox.Show($"Arquivo {Path.GetFileName(arq.NomeArquivoCompleto)} está sendo usado por outro processo!\n\nVai ter que fazer a substituição pelo modo antigo.\n\nComo faziam os Neandertais. 🦕", "Use o menu 'Abrir path do sistema'", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        salvamentoInterrompido = true;
                        return;
                    }

                    if (!CurrentUserSecurity.HasAccess(nomeCompletoParaSalvar, System.Security.AccessControl.FileSystemRights.FullControl))
                    {
                        MessageBox.Show($"Falha de acesso ao arquivo {Path.GetFileName(arq.NomeArquivoCompleto)}.\n\nTá sem moral, heim\n\nVai ter que fazer a substituição pelo modo antigo.\n\nComo faziam os Neandertais. 🦕", "Use o menu 'Abrir path do sistema'", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        salvamentoInterrompido = true;
                        return;
                    }
                }

                // Children are saved first, into the same target folder rather than a subfolder,
                // so a folder's contents are gone before the folder is tested for emptiness below.
                arq.SubArquivos.SaveAs(path);
                if (salvamentoInterrompido)
                    return;

                // Folders and zip files are not written as bytes; only their expanded children
                // reach the target.
                if (!arq.IsDirectory && !arq.IsZip)
                    File.WriteAllBytes(nomeCompletoParaSalvar, arq.Content);

                if (string.IsNullOrEmpty(arq.NomeArquivoCompleto))
                    continue;

                // An original without full control stays in place and the loop moves on, with no
                // message.
                if (!CurrentUserSecurity.HasAccess(arq.NomeArquivoCompleto, System.Security.AccessControl.FileSystemRights.FullControl))
                {
                    continue;
                }

                if (File.Exists(arq.NomeArquivoCompleto))
                    File.Delete(arq.NomeArquivoCompleto);

                // A folder is removed only once empty, which happens after its children were saved
                // and deleted above.
                if (Directory.Exists(arq.NomeArquivoCompleto) && !Directory.EnumerateFileSystemEntries(arq.NomeArquivoCompleto).Any())
                    Directory.Delete(arq.NomeArquivoCompleto);
            }
        }
    }

    public class TypeFile
    {
        /// <summary>
        /// Built from an empty path, so the constructor returns early and every property stays at
        /// its default.
        /// </summary>
        public static TypeFile Empty = new TypeFile(string.Empty);

        public static bool IsNullOrEmpty(TypeFile instance)
        {
            // A null instance counts as empty, and so does any instance with no full path and no
            // or empty content, such as one built from a path that does not exist.
            return instance?.Equals(TypeFile.Empty) ?? true;
        }

        public TypeFile(string nomeArquivoCompleto)
        {
            // A missing path leaves the instance equal to Empty instead of throwing.
            if (string.IsNullOrEmpty(nomeArquivoCompleto))
                return;

            if (!File.Exists(nomeArquivoCompleto) && !Directory.Exists(nomeArquivoCompleto))
                return;

            NomeArquivoCompleto = nomeArquivoCompleto;
            NomeArquivo = Path.GetFileName(nomeArquivoCompleto);
            // This is a flag test: any attributes that include Directory count as a folder.
            IsDirectory = System.IO.File.GetAttributes(nomeArquivoCompleto).HasFlag(System.IO.FileAttributes.Directory);

            if (!IsDirectory)
            {
                Content = File.ReadAllBytes(nomeArquivoCompleto);
                // For a file that is not a zip the archive cannot be opened, so SubArquivos
                // becomes an empty array.
                SubArquivos = DescompactarArquivo(nomeArquivoCompleto)?.ToArray();
                IsZip = IsZipFile(nomeArquivoCompleto);
            }
            else
            {
                SubArquivos = VarrerPasta(NomeArquivoCompleto).ToArray();
            }           
        }

        public IEnumerable<TypeFile> TodosArquivos => VarrerArquivos(new[] { this });

        private IEnumerable<TypeFile> VarrerArquivos(IEnumerable<TypeFile> arquivos)
        {
            if (!arquivos?.Any() ?? true)
                return Enumerable.Empty<TypeFile>();

            IList<TypeFile> arquivosContidos = new List<TypeFile>();
            foreach (var arquivo in arquivos)
            {
                // Each kept item is a copy with only bytes and name, without the full path or
                // children; a zip appears itself and also through its entries.
                if (!arquivo.IsDirectory)
                    arquivosContidos.Add(new TypeFile(arquivo.Content, arquivo.NomeArquivo));

                // Depth-first: a node's flattened descendants follow it before the next sibling.
                arquivosContidos = arquivosContidos.Concat(VarrerArquivos(arquivo.SubArquivos)).ToList();
            }

            return arquivosContidos;
        }

        public TypeFile(byte[] conteudo, string nomeArquivo)
        {
            Content = conteudo;
            NomeArquivo = nomeArquivo;
        }

        public TypeFile(string conteudo, string nomeArquivo)
        {
            Content = Encoding.UTF8.GetBytes(conteudo);
            NomeArquivo = nomeArquivo;
        }

        public string NomeArquivo { get; set; }

        public string NomeArquivoCompleto { get; set; }

        public byte[] Content { get; set; }

        public bool IsDirectory { get; private set; }

        public IEnumerable<TypeFile> SubArquivos { get; set; }

        public bool IsZip { get; private set; }

        public bool Existe => !string.IsNullOrEmpty(NomeArquivoCompleto) && (File.Exists(NomeArquivoCompleto) || Directory.Exists(NomeArquivoCompleto));

        public override string ToString()
        {
            // For a file named "a.zip" with entries "x" and "y", the result is "a.zip" followed by
            // one indented bullet line per entry.
            return SubArquivos?.Any() ?? false ? $"{this.NomeArquivo}{Environment.NewLine}   • {string.Join($"{Environment.NewLine}   • ", SubArquivos)}" : NomeArquivo;
        }

        public override bool Equals(object obj)
        {
            // Null content is compared as an empty array, so two nodes with the same path and no
            // content are equal.
            return obj is TypeFile file && 
                file.NomeArquivoCompleto == NomeArquivoCompleto &&
                (file.Content ?? new byte[0]).SequenceEqual(Content ?? new byte[0]);
        }

        public override int GetHashCode()
        {
            // A constant hash puts every instance in one bucket, leaving hash-based collections to
            // decide through Equals.
            return 0;
        }

        private IEnumerable<TypeFile> VarrerPasta(string pasta)
        {
            if (!System.IO.File.GetAttributes(pasta).HasFlag(System.IO.FileAttributes.Directory))
                yield break;

            // Files are listed before subfolders.
            var files = Directory.GetFiles(pasta).Concat(Directory.GetDirectories(pasta)).ToArray();
            foreach (var file in files)
            {
                bool isDirectory = System.IO.File.GetAttributes(file).HasFlag(System.IO.FileAttributes.Directory);
                // The path constructor already scans the entry; the initializer and the line below
                // then set IsDirectory, SubArquivos and IsZip again.
                var typeFile = new TypeFile(file)
                {
                    IsDirectory = isDirectory,
                    SubArquivos = isDirectory ? ((IEnumerable<TypeFile>)VarrerPasta(file)).ToArray() : DescompactarArquivo(file)
                };
                typeFile.IsZip = IsZipFile(file);

                yield return typeFile;
            }
        }

        private bool IsZipStream(Stream stream)
        {
            try
            {
                // Opening the archive and reading Entries parses the zip directory, so any non-zip
                // content throws here and yields false.
                var zip = new ZipArchive(stream);
                var entries = zip.Entries;
                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool IsZipFile(string fileName)
        {
            try
            {
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                {
                    return IsZipStream(stream);
                }
            }
            catch
            {
                return false;
            }
        }

        private IEnumerable<TypeFile> DescompactarArquivo(Stream stream)
        {
            ReadOnlyCollection<ZipArchiveEntry> entries;
            // Only opening the archive is guarded; an error while reading an entry is not caught.
            try
            {
                entries = new ZipArchive(stream).Entries;
            }
            catch
            {
                yield break;
            }

            foreach (var entry in entries)
            {
                // ExternalAttributes is read through reflection and cast to FileAttributes, so its
                // Directory flag marks folder entries.
                var att = (FileAttributes)entry.GetType().GetProperty("ExternalAttributes").GetValue(entry);

                using (var ms = new MemoryStream())
                {
                    entry.Open().CopyTo(ms);

                    // The entry's bytes are copied to memory so they can be tested as a zip and
                    // expanded again, giving nested archives their own children.
                    var isZip = IsZipStream(ms);
                    var bytes = ms.ToArray();

                    // Entries keep their full path inside the archive as NomeArquivo and get no
                    // NomeArquivoCompleto.
                    var item = new TypeFile(bytes, entry.FullName)
                    {
                        IsDirectory = att.HasFlag(FileAttributes.Directory),
                        IsZip = isZip,
                        SubArquivos = DescompactarArquivo(ms)?.ToArray()
                    };
                    yield return item;
                }
            }
        }

        private IEnumerable<TypeFile> DescompactarArquivo(string arquivo)
        {
            // ToArray runs inside the using block because the iterator reads the archive lazily
            // and needs the file stream still open.
            using (Stream stream = new FileStream(arquivo, FileMode.Open, FileAccess.Read))
            {
                return DescompactarArquivo(stream).ToArray();
            }
        }
    }
}
