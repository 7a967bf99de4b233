/*
 * Loads authorized ECF records from config.xml in the application's startup folder and exposes
 * them as ECFAutorizado objects. The constructor reads the file once into a DataSet. Each read of
 * ECFItem then builds a fresh array from the "ECFs" table, passes every column through
 * Auxiliar.Converter.DeCripto, and also stores that array in the public ecf field.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace GENOMA.Modelos
{
    public class ECFsAutorizados
    {
        public ECFAutorizado[] ecf;
        DataSet ds = new DataSet();

        public ECFsAutorizados()
        {
            // With no config.xml the DataSet stays empty, so ECFItem later returns an empty list
            // because the "ECFs" table does not exist.
            if (!File.Exists(Path.Combine(Application.StartupPath, "config.xml")))
                return;
            // ReadXml infers the tables from the file, and a malformed file makes the constructor
            // throw.
            ds.ReadXml(Path.Combine(Application.StartupPath, "config.xml"));
        }

        public ECFAutorizado[] ECFItem
        {
            get
            {
                if (ds.Tables["ECFs"] == null)
                    return ecf = new ECFAutorizado[0];
                // Sized to the row count before filling, so two rows in ECFs yield a two-element
                // array. Every row must have all seven columns, because the DataRow indexer throws
                // for a missing one.
                ecf = new ECFAutorizado[ds.Tables["ECFs"].Rows.Count];
                int i = 0;

                foreach (DataRow dr in ds.Tables["ECFs"].Rows)
                {
                    var item = new ECFAutorizado();
                    item.Fabricante = Auxiliar.Converter.DeCripto(dr["Fabricante"].ToString());
                    item.Modelo = Auxiliar.Converter.DeCripto(dr["Modelo"].ToString());
                    item.VersaoSB = Auxiliar.Converter.DeCripto(dr["VersaoSB"].ToString());
                    item.NumSerie = Auxiliar.Converter.DeCripto(dr["NumSerie"].ToString());
                    item.MFAdicional = Auxiliar.Converter.DeCripto(dr["MFAdicional"].ToString());
                    item.NumECF = Auxiliar.Converter.DeCripto(dr["NumECF"].ToString());
                    item.NumUsuario = Auxiliar.Converter.DeCripto(dr["NumUsuario"].ToString());
                    ecf[i++] = item;
                }

                return ecf;
            }
        }
    }

    public class ECFAutorizado
    {
        public string Fabricante { get; set; }
        public string Modelo { get; set; }
        public string VersaoSB { get; set; }
        public string NumSerie { get; set; }
        public string MFAdicional { get; set; }
        public string NumECF { get; set; }
        public string NumUsuario { get; set; }
    }
}
