/*
 * Holds one Accera table as a header (Cabecalho) plus a list of items, and converts it to and from
 * line-based text. Content writes the header's MyLine, then one line per item built from the
 * table's and the item's properties, then a closing "E". CreateInstance reads the same shape back
 * into this instance. CnpjRevenda, DataInicial and DataFinal read and write through Cabecalho, so
 * it must be set before they are used. Both Add overloads give items an owner table that shares
 * this header object.
 */
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes;
using GENOMA.Modelos.Accera.Infraestructure.AcceraTypes.ReflectionTypes;
using GENOMA.Modelos.Accera.Infraestructure.AcceraExtensions;
using GENOMA.Modelos.Accera.Infraestructure;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Accera.Base.Infraestructure;
using GENOMA.Modelos.Base.Infraestructure.Types;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Accera.Base.Interfaces;

namespace GENOMA.Modelos.Accera.Base.Classes
{
    public class AcceraTabelaBase<TItensAccera> : AcceraClass, ITabelaAccera<TItensAccera>
        where TItensAccera : IItensAccera, new()
    {
        public override string ToString() => $"{Cabecalho} - {Itens.Count} itens";
        public virtual string Nomenclatura => $"{DateTimeAccera.Now}";

        [Display(Description = "Codigo", AutoGenerateField = true)]
        public long Codigo { get; set; }

        public override string CnpjFornecedor { get; set; }

        [Display(Description = "Cnpj")]
        public string CnpjRevenda { get => Cabecalho.Cnpj; set => Cabecalho.Cnpj = value; }

        [Display(Description = "DataInicial")]
        public DateTimeAccera DataInicial { get => Cabecalho.DataInicial; set => Cabecalho.DataInicial = value; }

        [Display(Description = "DataFinal")]
        public DateTimeAccera DataFinal
        {
            get => Cabecalho.DataFinal;
            set
            {
                // For Estoques tables, the single date set here also becomes the header's
                // DataInicial.
                if (TabelaAccera == Enums.TabelasAccera.Estoques) Cabecalho.DataInicial = value;
                Cabecalho.ExibicaoDataArquivo = value;
                // DataFinal is kept only when TabelaAccera is among the PossuiDataFinal flags.
                // Otherwise it is set to null, so the header's MyLine prints just the one display
                // date.
                Cabecalho.DataFinal = Enums.TabelasAccera.PossuiDataFinal.HasFlag(TabelaAccera) ? value : null;
            }
        }

        [Display(Description = "TipoTabela")]
        public string TipoTabela { get => TabelaAccera.GetDisplayDescription(); set { } }

        public CabecalhoAccera Cabecalho { get; set; } = new CabecalhoAccera();

        public IList<TItensAccera> Itens { get; set; } = new List<TItensAccera>();

        /// <summary>
        /// Derived table classes override this; the base returns the enum's default value.
        /// </summary>
        public virtual Enums.TabelasAccera TabelaAccera { get; }

        public string Content
        {
            get
            {
                if (Cabecalho == null) throw new System.ApplicationException("Cabeçalho não pode ser nulo");
                var sb = new StringBuilder();
                sb.AppendLine(Cabecalho.MyLine); // Package cabecalho
                Itens?.ToList().ForEach(item => { // Package Itens
                    if (item == null) throw new System.ApplicationException("Não pode haver item nulo");
                    // Table properties come before item properties on every line, and CR and LF
                    // are stripped so an item never spans more than one line.
                    var content = MyProperties.Concat(item.MyProperties).ExtrairValores().Replace("\r", "").Replace("\n", "") ?? "";
                    sb.AppendLine(content);
                });
                // The trailer "E" is appended without a newline, so the text ends on it.
                sb.Append("E");
                return sb.ToString();
            }
        }

        public void Add(TItensAccera itemAccera)
        {
            if (itemAccera == null) throw new System.ArgumentNullException(nameof(itemAccera));
            // The owner is a separate table holding this table's Cabecalho reference, so the item
            // sees header changes but not this table's Itens.
            var owner = new AcceraTabelaBase<AcceraItensBase>() { Cabecalho = this.Cabecalho };
            itemAccera.Owner = owner;
            this.Itens.Add(itemAccera);
        }

        public void Add(IEnumerable<TItensAccera> itens)
        {
            var owner = new AcceraTabelaBase<AcceraItensBase>() { Cabecalho = this.Cabecalho };
            // A null current list or a null incoming list counts as empty, and Itens is replaced
            // by a new list rather than appended to in place; the owner is handed to the ToList
            // extension.
            this.Itens = (this.Itens ?? Enumerable.Empty<TItensAccera>()).Concat(itens?.ToList() ?? Enumerable.Empty<TItensAccera>())
                .ToList(owner);
        }

        public ITabelaAccera<TItensAccera> CreateInstance(string content)
        {
            if (string.IsNullOrWhiteSpace(content)) throw new System.ApplicationException("Arquivo Vazio.");
            // Prepara dados
            var retorno = this;
            var linhas = content.Split('\n').ToList();
            var cabecalho = linhas.FirstOrDefault();
            linhas.Remove(cabecalho);
            // Trailing blank lines left by a final newline are dropped, then the trailer line.
            while (linhas.Count > 0 && string.IsNullOrWhiteSpace(linhas[linhas.Count - 1])) linhas.RemoveAt(linhas.Count - 1);
            if (linhas.Count > 0) linhas.RemoveAt(linhas.Count - 1); // Remove a linha referente ao ZTrailler Max 999.999 registros

            // Preenche valores do cabecalho
            var p = cabecalho.Split(';');
            // Field 0, the tag, is skipped; fields 1 and 2 are required and a fourth is optional,
            // e.g. "H;C;A" leaves DataFinal null while "H;C;A;B" sets it to B.
            retorno.Cabecalho = new CabecalhoAccera()
            {
                Cnpj = p[1],
                DataInicial = p[2],
                DataFinal = p.Length > 3 ? p[3] : null,
            };

            //Preenche valores dos itens
            linhas.ForEach(linha =>
            {
                var item = new TItensAccera();
                // Column i of a line maps to properties[i] of this ordered list, so a line with
                // more fields than properties throws ArgumentOutOfRangeException.
                var properties = retorno.MyProperties.Concat(item.MyProperties).OrdenarAccera().ToList();
                var linhaCompleta = linha.Split(';');
                for (int i = 0; i < linhaCompleta.Length; i++)
                {
                    // Columns whose property refuses values are skipped but still take up their
                    // position.
                    if (!properties[i].PropriedadeAceitaReceberValores) continue;
                    var type = properties[i].PropertyInfo.PropertyType;
                    var valor = System.Nullable.GetUnderlyingType(type) ?? type;
                    object valorConvertido = null;
                    // ZType subclasses parse the raw text themselves through SetValue. Other types
                    // go through Convert.ChangeType, and an empty field becomes null.
                    if (valor.BaseType == typeof(ZType))
                    {
                        var CourseObject = (ZType)System.Activator.CreateInstance(properties[i].PropertyInfo.PropertyType);
                        CourseObject.SetValue(linhaCompleta[i]);
                        valorConvertido = CourseObject;
                    }
                    else
                    {
                        valorConvertido = string.IsNullOrEmpty(linhaCompleta[i]) ? null : System.Convert.ChangeType(linhaCompleta[i], valor);
                    }
                    properties[i].PropertyInfo.SetValue(properties[i].AcceraObject, valorConvertido);
                }
                // These run after the column loop, so they overwrite any parsed values with the
                // header's DataInicial and CnpjRevenda.
                item.SetDataArquivo(retorno.DataInicial);
                item.CnpjRevenda = retorno.CnpjRevenda;
                retorno.Itens.Add(item);
            });
            return retorno;
        }
        public ITabelaAccera<TItensAccera> DistinctItens()
        {
            // Itens is replaced by the extension's result, and this is returned so the call can be
            // chained.
            this.Itens = this.Itens.DistinctItensAccera(this);
            return this;
        }

        public Vendas<ConfigAcceraVoid> TabelaDependente { get; set; }
    }
}
