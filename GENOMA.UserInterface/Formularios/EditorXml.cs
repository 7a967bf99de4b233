using System.Windows.Forms;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.UserInterface.Formularios
{
    /// <summary>
    /// Edição de um XML de classe T no frmXmlEditor: o original ao lado do que está sendo editado.
    /// Cada "aplicar" ou "gravar" remonta a classe pelo texto; devolve a última montada, ou null
    /// quando nada foi montado (tela fechada sem aplicar, ou texto que não forma a classe).
    /// </summary>
    public static class EditorXml<T> where T : class, IXmlClass
    {
        public static T Editar(T original, T editado)
        {
            T resultado = null;
            using (var frm = new frmXmlEditor(original, editado))
            {
                frm.MontarClasse += (s, e) =>
                {
                    try { frm.XmlClassEditado = resultado = GenericXmlClass.BuildThroughXml<T>(e.DataItem); }
                    catch { frm.XmlClassEditado = resultado = null; }
                };
                frm.ShowDialog();
            }
            return resultado;
        }
    }
}
