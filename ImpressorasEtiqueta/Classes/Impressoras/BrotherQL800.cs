/*
 * Prints labels on a fixed-name printer through the bpac COM Document. Imprimir picks an .lbx
 * template for the chosen roll model and, if the template is not there yet, writes it into the
 * current directory from embedded resources. It then opens the template, fills its named text
 * objects for each item and prints that item's copies as a job of its own. Configurada only
 * compares the printer name bpac reports with the constant, and IsValid accepts any data.
 */
using bpac;
using ImpressorasEtiqueta.Interfaces;
using ImpressorasEtiqueta.Properties;
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using PrintOptionConstants = bpac.PrintOptionConstants;

namespace ImpressorasEtiqueta.Classes.Impressoras
{
    /// <summary>
    /// Roll models: continuo selects the modeloContinuo template, and every other value selects the
    /// modeloPadrao one.
    /// </summary>
    public enum modeloBrother
    {
        [Display(Description = "Contínua 62mm")] continuo,
        [Display(Description = "29mm x 90mm")] modelo29x90
    }

    public class BrotherQL800 : IImpressoraEtiqueta
    {
        private modeloBrother modelo;
        private const string NOME_IMPRESSORA = "Brother QL-800";

        public BrotherQL800(modeloBrother modelo)
        {
            this.modelo = modelo;
        }

        public bool Configurada()
        {
            // Any COM failure while creating or querying the document counts as not configured.
            try
            {
                Document doc = new Document();
                return doc.GetPrinterName() == NOME_IMPRESSORA;
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                return false;
            }
        }

        public void Imprimir(IDadosImpressao dadosImpressao)
        {

            string modeloPath = Path.Combine(Environment.CurrentDirectory, $"{(modelo == modeloBrother.continuo ? "modeloContinuo" : "modeloPadrao")}.lbx");
            // An existing file is reused as it is, so a template already on disk takes precedence
            // over the embedded resource.
            if (!File.Exists(modeloPath)) File.WriteAllBytes(modeloPath, modelo == modeloBrother.continuo ? Resources.modeloContinuo : Resources.modeloPadrao);

            Document doc = new Document();
            // If the template cannot be opened, nothing is printed and no error is raised.
            if (doc.Open(modeloPath))
            {
                doc.SetPrinter(NOME_IMPRESSORA, true);
                // Each item prints its Quantidade of labels, in a separate print job.
                dadosImpressao.ListaItens.ToList().ForEach(itemEtiqueta =>
                {
                    doc.GetObject("objDescricao").Text = itemEtiqueta.Descricao;
                    doc.GetObject("objCodBarras").Text = itemEtiqueta.CodBarras;
                    doc.GetObject("objPreco").Text = itemEtiqueta.Preco?.ToString("C2") ?? "R$ 0,00";

                    doc.StartPrint("", PrintOptionConstants.bpoDefault);
                    doc.PrintOut(itemEtiqueta.Quantidade, PrintOptionConstants.bpoDefault);
                    doc.EndPrint();
                });
                doc.Close();
            }
        }

        public bool IsValid(out string message, IDadosImpressao dadosImpressao)
        {
            message = "";
            return true;
        }
    }
}
