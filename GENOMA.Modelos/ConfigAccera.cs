/*
 * A configuration record that inherits ModelBase and holds a CNPJ stored as a long, a Grupos text,
 * an optional last-export time and a folder path.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class ConfigAccera : Base.Classes.ModelBase
    {
        /// <summary>
        /// Because the CNPJ is stored as a long, any leading zeros are not kept.
        /// </summary>
        [Display(Description = "CNPJ")]
        public long CNPJ { get; set; }

        [Display(Description = "Grupos")]
        public string Grupos { get; set; }

        [Display(Description = "UltimaExportacao")]
        public DateTime? UltimaExportacao { get; set; }

        [Display(Description = "FilesFolder")]
        public string FilesFolder { get; set; }
    }
}
