/*
 * Resets input controls on a screen by walking its container tree recursively. Tab controls
 * recurse into each page. Tab pages, DevExpress panel controls, WinForms panels and group boxes
 * reset their children, and any child of no handled kind is passed back in, so nested containers
 * are reached. Text boxes are emptied, zCaixaValores set to "0", combo boxes moved to their first
 * item and tree views to their first root node.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserGeral {
    public static class Utilidades {

        /// <summary>
        /// obj is typed object so any child can be passed in; an object matching none of the
        /// container types, such as a Label, is left alone.
        /// </summary>
        public static void LimparTelas(object obj, bool PosicionarTreeView) {

            if (obj is XtraTabControl) {
                foreach (XtraTabPage t in ((XtraTabControl)obj).TabPages) {
                    LimparTelas(t, PosicionarTreeView);
                }
            }
            // On tab pages tree views are always positioned, whatever PosicionarTreeView says.
            if (obj is XtraTabPage) {
                foreach (object c in ((XtraTabPage)obj).Controls) {
                    // zCaixaValores is tested within the same condition so that it receives "0"
                    // rather than an empty string.
                    if (c is TextBox || c is zCaixaValores) {
                        if (c is zCaixaValores)
                            ((TextBox)c).Text = "0";
                        else ((TextBox)c).Text = string.Empty;

                    }
                    else if (c is ComboBox) {
                        // Empty lists are skipped, because setting SelectedIndex to 0 on them
                        // would be out of range.
                        if (((ComboBox)c).Items.Count > 0) ((ComboBox)c).SelectedIndex = 0;
                    }
                    else if (c is TreeView) {
                        if (((TreeView)c).Nodes.Count > 0) ((TreeView)c).SelectedNode = ((TreeView)c).Nodes[0];
                    }

                    else LimparTelas(c, PosicionarTreeView);
                }
            }
            else if (obj is PanelControl) {
                foreach (object c in ((PanelControl)obj).Controls) {
                    if (c is TextBox || c is zCaixaValores) {
                        if (c is zCaixaValores)
                            ((TextBox)c).Text = "0";
                        else ((TextBox)c).Text = string.Empty;
                    }
                    else if (c is ComboBox) {
                        if (((ComboBox)c).Items.Count > 0) ((ComboBox)c).SelectedIndex = 0;
                    }
                    else if (PosicionarTreeView && c is TreeView) {
                        if (((TreeView)c).Nodes.Count > 0) ((TreeView)c).SelectedNode = ((TreeView)c).Nodes[0];
                    }
                    else LimparTelas(c, PosicionarTreeView);
                }
            }
            else if (obj is Panel) {
                foreach (object c in ((Panel)obj).Controls) {
                    if (c is TextBox || c is zCaixaValores) {
                        if (c is zCaixaValores)
                            ((TextBox)c).Text = "0";
                        else ((TextBox)c).Text = string.Empty;
                    }
                    else if (c is ComboBox) {
                        if (((ComboBox)c).Items.Count > 0) ((ComboBox)c).SelectedIndex = 0;
                    }
                    else if (PosicionarTreeView && c is TreeView) {
                        if (((TreeView)c).Nodes.Count > 0) ((TreeView)c).SelectedNode = ((TreeView)c).Nodes[0];
                    }

                    else LimparTelas(c, PosicionarTreeView);
                }
            }
            else if (obj is GroupBox) {
                // Group boxes reset only text boxes and zCaixaValores; combo boxes and tree views
                // inside them go to the recursive call and stay as they are.
                foreach (object c in ((GroupBox)obj).Controls) {
                    if (c is TextBox || c is zCaixaValores) {
                        if (c is zCaixaValores)
                            ((TextBox)c).Text = "0";
                        else ((TextBox)c).Text = string.Empty;
                    }
                    else LimparTelas(c, PosicionarTreeView);
                }
            }
        }
    }
}
