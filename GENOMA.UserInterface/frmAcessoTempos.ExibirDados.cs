using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
	public partial class frmAcessoTempos : Form
	{
		private IContainer components;

		private PanelControl panelControl1;

		private XtraTabControl tabTempo;

		private XtraTabPage tpDados;

		private Panel panel1;

		private SimpleButton btGravar;

		private SimpleButton btCancelar;

		private Panel pnCabecalho;

		private Label lblTitulo;

		private CheckBox chkIntervalo1;

		private zCaixaHoras txtInicioGeral1;

		private zPainel pnDomingo;

		private Label lbl1;

		private RadioButton optImpedir1;

		private Panel pnGeral;

		private LabelControl labelControl38;

		private zPainel pnSabado;

		private zCaixaHoras txtFimIntervalo7;

		private LabelControl labelControl39;

		private zCaixaHoras txtInicioIntervalo7;

		private LabelControl labelControl40;

		private CheckBox chkIntervalo7;

		private LabelControl labelControl41;

		private zCaixaHoras txtFimGeral7;

		private LabelControl labelControl42;

		private zCaixaHoras txtInicioGeral7;

		private LabelControl labelControl43;

		private RadioButton optPeriodo7;

		private LabelControl labelControl44;

		private RadioButton optLiberar7;

		private LabelControl labelControl45;

		private RadioButton optImpedir7;

		private LabelControl labelControl46;

		private Label lbl7;

		private LabelControl labelControl47;

		private zPainel pnSexta;

		private zCaixaHoras txtFimIntervalo6;

		private LabelControl labelControl48;

		private zCaixaHoras txtInicioIntervalo6;

		private LabelControl labelControl49;

		private CheckBox chkIntervalo6;

		private LabelControl labelControl50;

		private zCaixaHoras txtFimGeral6;

		private LabelControl labelControl51;

		private zCaixaHoras txtInicioGeral6;

		private LabelControl labelControl52;

		private RadioButton optPeriodo6;

		private LabelControl labelControl53;

		private RadioButton optLiberar6;

		private LabelControl labelControl54;

		private RadioButton optImpedir6;

		private LabelControl labelControl55;

		private Label lbl6;

		private LabelControl labelControl56;

		private zPainel pnQuinta;

		private zCaixaHoras txtFimIntervalo5;

		private LabelControl labelControl57;

		private zCaixaHoras txtInicioIntervalo5;

		private LabelControl labelControl58;

		private CheckBox chkIntervalo5;

		private LabelControl labelControl59;

		private zCaixaHoras txtFimGeral5;

		private LabelControl labelControl60;

		private zCaixaHoras txtInicioGeral5;

		private LabelControl labelControl61;

		private RadioButton optPeriodo5;

		private LabelControl labelControl62;

		private RadioButton optLiberar5;

		private LabelControl labelControl63;

		private RadioButton optImpedir5;

		private LabelControl labelControl64;

		private Label lbl5;

		private LabelControl labelControl29;

		private zPainel pnQuarta;

		private zCaixaHoras txtFimIntervalo4;

		private LabelControl labelControl30;

		private zCaixaHoras txtInicioIntervalo4;

		private LabelControl labelControl31;

		private CheckBox chkIntervalo4;

		private LabelControl labelControl32;

		private zCaixaHoras txtFimGeral4;

		private LabelControl labelControl33;

		private zCaixaHoras txtInicioGeral4;

		private LabelControl labelControl34;

		private RadioButton optPeriodo4;

		private LabelControl labelControl35;

		private RadioButton optLiberar4;

		private LabelControl labelControl36;

		private RadioButton optImpedir4;

		private LabelControl labelControl37;

		private Label lbl4;

		private LabelControl labelControl20;

		private zPainel pnTerca;

		private zCaixaHoras txtFimIntervalo3;

		private LabelControl labelControl21;

		private zCaixaHoras txtInicioIntervalo3;

		private LabelControl labelControl22;

		private CheckBox chkIntervalo3;

		private LabelControl labelControl23;

		private zCaixaHoras txtFimGeral3;

		private LabelControl labelControl24;

		private zCaixaHoras txtInicioGeral3;

		private LabelControl labelControl25;

		private RadioButton optPeriodo3;

		private LabelControl labelControl26;

		private RadioButton optLiberar3;

		private LabelControl labelControl27;

		private RadioButton optImpedir3;

		private LabelControl labelControl28;

		private Label lbl3;

		private LabelControl labelControl11;

		private zPainel pnSegunda;

		private zCaixaHoras txtFimIntervalo2;

		private LabelControl labelControl12;

		private zCaixaHoras txtInicioIntervalo2;

		private LabelControl labelControl13;

		private CheckBox chkIntervalo2;

		private LabelControl labelControl14;

		private zCaixaHoras txtFimGeral2;

		private LabelControl labelControl15;

		private zCaixaHoras txtInicioGeral2;

		private LabelControl labelControl16;

		private RadioButton optPeriodo2;

		private LabelControl labelControl17;

		private RadioButton optLiberar2;

		private LabelControl labelControl18;

		private RadioButton optImpedir2;

		private LabelControl labelControl19;

		private Label lbl2;

		private LabelControl labelControl2;

		private zCaixaHoras txtFimIntervalo1;

		private LabelControl labelControl9;

		private zCaixaHoras txtInicioIntervalo1;

		private LabelControl labelControl10;

		private LabelControl labelControl8;

		private zCaixaHoras txtFimGeral1;

		private LabelControl labelControl7;

		private LabelControl labelControl6;

		private RadioButton optPeriodo1;

		private LabelControl labelControl5;

		private RadioButton optLiberar1;

		private LabelControl labelControl4;

		private LabelControl labelControl3;

		private LabelControl labelControl1;

		private zPainel zPainel8;

		private Label label13;

		private LabelControl labelControl71;

		private Label label14;

		private LabelControl labelControl68;

		private Label label15;

		private LabelControl labelControl69;

		private Label label16;

		private LabelControl labelControl70;

		private Label label12;

		private LabelControl labelControl67;

		private Label label11;

		private LabelControl labelControl66;

		private Label label10;

		private LabelControl labelControl65;

		private Label label9;

		private LabelControl labelControl72;

		private Label label8;

		private int idAG = 0;

		public frmAcessoTempos(int idAcessoGrupo)
		{
			InitializeComponent();
			ExibirDados(idAcessoGrupo);
		}

		private void ExibirDados(int idAcessoGrupo)
		{
			idAG = idAcessoGrupo;
			BLL.BLLAcesso bLLAcesso = new BLL.BLLAcesso();
			Modelos.AcessoTempos[] array = bLLAcesso.Exibir(Modelos.Util.EmitentePadrao.idEmitente, idAcessoGrupo);
			if (array != null)
			{
				foreach (Modelos.AcessoTempos acessoTempos in array)
				{
					switch (acessoTempos.idSemana)
					{
					case 1:
						optImpedir1.Checked = acessoTempos.ImpedirAcesso;
						optLiberar1.Checked = acessoTempos.DiaTodo;
						optPeriodo1.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral1).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral1).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral1).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral1).Text = string.Empty;
						}
						chkIntervalo1.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo1);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo1).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo1).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo1).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo1).Text = string.Empty;
						}
						break;
					case 2:
						optImpedir2.Checked = acessoTempos.ImpedirAcesso;
						optLiberar2.Checked = acessoTempos.DiaTodo;
						optPeriodo2.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral2).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral2).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral2).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral2).Text = string.Empty;
						}
						chkIntervalo2.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo2);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo2).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo2).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo2).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo2).Text = string.Empty;
						}
						break;
					case 3:
						optImpedir3.Checked = acessoTempos.ImpedirAcesso;
						optLiberar3.Checked = acessoTempos.DiaTodo;
						optPeriodo3.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral3).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral3).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral3).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral3).Text = string.Empty;
						}
						chkIntervalo3.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo3);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo3).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo3).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo3).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo3).Text = string.Empty;
						}
						break;
					case 4:
						optImpedir4.Checked = acessoTempos.ImpedirAcesso;
						optLiberar4.Checked = acessoTempos.DiaTodo;
						optPeriodo4.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral4).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral4).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral4).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral4).Text = string.Empty;
						}
						chkIntervalo4.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo4);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo4).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo4).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo4).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo4).Text = string.Empty;
						}
						break;
					case 5:
						optImpedir5.Checked = acessoTempos.ImpedirAcesso;
						optLiberar5.Checked = acessoTempos.DiaTodo;
						optPeriodo5.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral5).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral5).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral5).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral5).Text = string.Empty;
						}
						chkIntervalo5.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo5);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo5).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo5).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo5).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo5).Text = string.Empty;
						}
						break;
					case 6:
						optImpedir6.Checked = acessoTempos.ImpedirAcesso;
						optLiberar6.Checked = acessoTempos.DiaTodo;
						optPeriodo6.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral6).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral6).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral6).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral6).Text = string.Empty;
						}
						chkIntervalo6.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo6);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo6).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo6).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo6).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo6).Text = string.Empty;
						}
						break;
					case 7:
						optImpedir7.Checked = acessoTempos.ImpedirAcesso;
						optLiberar7.Checked = acessoTempos.DiaTodo;
						optPeriodo7.Checked = (!acessoTempos.ImpedirAcesso && !acessoTempos.DiaTodo);
						if (acessoTempos.InicioGeral.HasValue)
						{
							((Control)txtInicioGeral7).Text = acessoTempos.InicioGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioGeral7).Text = string.Empty;
						}
						if (acessoTempos.FimGeral.HasValue)
						{
							((Control)txtFimGeral7).Text = acessoTempos.FimGeral.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimGeral7).Text = string.Empty;
						}
						chkIntervalo7.Checked = acessoTempos.Intervalo;
						VerificarChkIntervalo(chkIntervalo7);
						if (acessoTempos.InicioIntervalo.HasValue)
						{
							((Control)txtInicioIntervalo7).Text = acessoTempos.InicioIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtInicioIntervalo7).Text = string.Empty;
						}
						if (acessoTempos.FimIntervalo.HasValue)
						{
							((Control)txtFimIntervalo7).Text = acessoTempos.FimIntervalo.Value.ToString().Substring(0, 5);
						}
						else
						{
							((Control)txtFimIntervalo7).Text = string.Empty;
						}
						break;
					}
				}
			}
		}

		private void VerificarChkIntervalo(object sender)
		{
			CheckBox checkBox = (CheckBox)sender;
			bool flag;
			switch (checkBox.Name.Substring(checkBox.Name.Length - 1, 1))
			{
			case "1":
				((Control)txtFimIntervalo1).Enabled = (((Control)txtInicioIntervalo1).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo1).Focus();
				}
				break;
			case "2":
				((Control)txtFimIntervalo2).Enabled = (((Control)txtInicioIntervalo2).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo2).Focus();
				}
				break;
			case "3":
				((Control)txtFimIntervalo3).Enabled = (((Control)txtInicioIntervalo3).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo3).Focus();
				}
				break;
			case "4":
				((Control)txtFimIntervalo4).Enabled = (((Control)txtInicioIntervalo4).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo4).Focus();
				}
				break;
			case "5":
				((Control)txtFimIntervalo5).Enabled = (((Control)txtInicioIntervalo5).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo5).Focus();
				}
				break;
			case "6":
				((Control)txtFimIntervalo6).Enabled = (((Control)txtInicioIntervalo6).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo6).Focus();
				}
				break;
			case "7":
				((Control)txtFimIntervalo7).Enabled = (((Control)txtInicioIntervalo7).Enabled = (flag = checkBox.Checked));
				if (checkBox.Checked)
				{
					((Control)txtInicioIntervalo7).Focus();
				}
				break;
			}
		}

		private void chkIntervalo_CheckedChanged(object sender, EventArgs e)
		{
			VerificarChkIntervalo(sender);
		}
	}
}
