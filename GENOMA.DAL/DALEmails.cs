/*
 * Sends an HTML e-mail over SMTP using the server settings, credentials, addresses and attachments
 * carried on one Emails instance. Plain attachments are added as they are, and flagged ones are
 * packed into one zip per NomeArquivoZipParaAgrupar group. If the attachments together exceed
 * 20,000,000 bytes, they are all dropped. Every group is then zipped again, saved to the temp
 * folder and uploaded, and a link block for each zip is appended to the body. The instance is
 * returned after Send.
 */
using System;
using System.IO;
using System.Linq;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using ICSharpCode.SharpZipLib.Zip;
using System.Net;
using System.Net.Mail;
using System.Net.Mime;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALEmails
    {
        public GENOMA.Modelos.Emails EnviarEmail(GENOMA.Modelos.Emails instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            using (SmtpClient client = new SmtpClient(instance.SmtpHost, instance.Porta))
            {
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(instance.Usuario, instance.Senha);
                client.EnableSsl = instance.HabilitarSSL;
                // Timeout is in milliseconds, so int.MaxValue (2,147,483,647 ms, about 24.8 days)
                // lets the synchronous Send run that long before it times out.
                client.Timeout = int.MaxValue;

                // The @NomeDestinatario placeholder in the body is replaced with the recipient
                // name. Destinatarios is passed as one string, which MailMessage splits on commas
                // into separate addresses.
                MailMessage message = new MailMessage(instance.Remetente, (string)instance.Destinatarios, instance.Assunto, instance.CorpoEmail.ToString().Replace("@NomeDestinatario", instance.NomeDestinatario));
                message.IsBodyHtml = true;
                // Materialized once, so the three passes below enumerate the same attachment list.
                instance.Anexos = instance.Anexos?.ToList();

                MemoryStream ms = null;
                instance.Anexos?
                        .Where(x => !x.EhArquivoZip)
                        .ToList()
                        .ForEach(anexo =>
                        {
                            ms = new MemoryStream(anexo.Content);
                            // The MIME type is the short display name of the attachment's
                            // TipoDeAnexo value.
                            ContentType mecontenttype = new ContentType(anexo.TipoDeAnexo.GetDisplayShortName());
                            Attachment attachment = new Attachment(ms, mecontenttype);
                            attachment.ContentDisposition.FileName = anexo.NomeArquivo;
                            message.Attachments.Add(attachment);
                        });

                ZipOutputStream outStream = null;
                // Each distinct NomeArquivoZipParaAgrupar becomes one zip named after that key.
                // Inside it, each file is stored under its NomePastaZip folder.
                instance.Anexos?
                        .Where(x => x.EhArquivoZip)
                        .GroupBy(x => x.NomeArquivoZipParaAgrupar)
                        .ToList()
                        .ForEach(grpAnexo =>
                        {
                            ms = new MemoryStream();
                            outStream = new ZipOutputStream(ms);

                            grpAnexo.ToList()
                            .ForEach(anexo =>
                            {
                                outStream.PutNextEntry(new ZipEntry(anexo.NomePastaZip + @"\" + anexo.NomeArquivo));
                                outStream.Write(anexo.Content, 0, anexo.Content.Length);
                                outStream.CloseEntry();
                            });

                            // Because the zip stream does not own ms, closing it writes the
                            // archive's closing records but leaves ms open. Rewinding to 0 lets
                            // the Attachment read the whole archive.
                            outStream.IsStreamOwner = false;
                            outStream.Close();
                            ms.Position = 0;

                            ContentType mecontenttype = new ContentType("application/zip");
                            Attachment attachment = new Attachment(ms, mecontenttype);
                            attachment.ContentDisposition.FileName = grpAnexo.Key + ".zip";
                            message.Attachments.Add(attachment);
                        });

                // Sums the stream lengths in bytes after zipping, so zipped groups count at their
                // compressed size.
                if (message.Attachments.Sum(x => x.ContentStream.Length) > (20 * 1000 * 1000))
                {
                    message.Attachments.Clear();
                    // This pass groups every attachment, zipped or not, so files sent as plain
                    // attachments above are also packed into zips here.
                    instance.Anexos?
                            .GroupBy(x => x.NomeArquivoZipParaAgrupar)
                            .ToList()
                            .ForEach(
                            grpAnexo =>
                            {
                                ms = new MemoryStream();
                                outStream = new ZipOutputStream(ms);

                                foreach (var anexo in grpAnexo.ToList())
                                {
                                    outStream.PutNextEntry(new ZipEntry(anexo.NomePastaZip + @"\" + anexo.NomeArquivo));
                                    outStream.Write(anexo.Content, 0, anexo.Content.Length);
                                    outStream.CloseEntry();

                                    // When the group has a name, upload happens only at the
                                    // group's last element, so the whole group yields one zip. A
                                    // null key uploads after every file, each in its own zip named
                                    // after that file. For example, three files keyed Notas give
                                    // Notas.zip, while a.xml and b.xml with a null key give a.zip
                                    // and b.zip.
                                    if (grpAnexo.Key != null && grpAnexo.ToList().LastOrDefault() != anexo)
                                        continue;

                                    outStream.IsStreamOwner = false;
                                    outStream.Close();
                                    ms.Position = 0;

                                    // Slashes become underscores so the name stays a single file
                                    // name inside the temp folder.
                                    string nomeArquivoZip = (grpAnexo.Key ?? Path.GetFileNameWithoutExtension(anexo.NomeArquivo)).Replace('/', '_') + ".zip";
                                    string filePath = Path.Combine(Path.GetTempPath(), nomeArquivoZip);

                                    using (FileStream fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                                        ms.WriteTo(fileStream);

                                    // The upload is waited for, so its link is in the body before Send; it runs on
                                    // the thread pool so that a caller on the UI thread does not block its awaits.
                                    string url = System.Threading.Tasks.Task.Run(() => Auxiliar.BriviliaFTP.LinkXML(filePath, Util.EmitentePadrao.CNPJ_SemFormatacao)).GetAwaiter().GetResult();

                                    string icon = "https://instalar.example/zip40.png";

                                    // Appends one fixed-width table per zip, holding an icon and a
                                    // link to the uploaded URL labelled with the zip name.
                                    message.Body += @"<div><table style='width:396px;height:50px;background-color:rgb(245,245,245);font-family:arial;font-weight:bold;border:1px solid rgb(221,221,221);'><tr><td style='text-align: center;'><img style='border:none' src='" + icon + @"'></td><td style='text-align: left; font-size: 13;'><a href='" + url + @"' style='text-decoration-line:none;' aria-label='" + nomeArquivoZip + @"' target='_blank'><span dir='ltr'>" + nomeArquivoZip + @"</span></a></td></tr></table></div>
";

                                    // Starts a fresh stream and zip writer so the next file of a
                                    // null-key group goes into a new archive.
                                    ms = new MemoryStream();
                                    outStream = new ZipOutputStream(ms);
                                }
                            });

                    outStream.Close();
                }

                client.Send(message);
            }
            return instance;
        }
    }
}
